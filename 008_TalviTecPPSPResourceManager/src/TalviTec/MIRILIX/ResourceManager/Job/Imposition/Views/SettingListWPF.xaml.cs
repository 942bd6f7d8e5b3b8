/*
 * Code-behind for the imposition settings list, letting a double-click on the grid start editing
 * through the editor view model.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using TalviTec.MIRILIX.PrintService;
using TalviTec.MIRILIX.ResourceManager.Job.Imposition.ViewModels;

namespace TalviTec.MIRILIX.ResourceManager.Job.Imposition.Views
{
    public partial class SettingList : TalviTec.MIRILIX.Controls.UserControl
    {
        public SettingList()
        {
            InitializeComponent();
        }

        // 行ダブルクリック
        private void dataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // If the data context is not an ImpositionEditorViewModel the double-click does
            // nothing. Editing also needs the edit command to allow it and read-only mode to be
            // off.
            ImpositionEditorViewModel vm = DataContext as ImpositionEditorViewModel;
            if (vm != null)
            {
                // 行ダブルクリック時に編集状態になるかどうか
                if ((vm.SettingEditCommand.CanExecute(DataContext)) && (vm.IsReadOnlyMode == false))
                {
                    // 編集開始
                    vm.SettingEditCommand.Execute(DataContext);
                }

            }
        }

    }
}
