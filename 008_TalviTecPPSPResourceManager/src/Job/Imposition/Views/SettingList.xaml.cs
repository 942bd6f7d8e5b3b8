/*
 * Opens the editor for a setting when the data grid is double-clicked. It runs the
 * ImpositionEditorViewModel's SettingEditCommand with the view's DataContext as the parameter, but
 * only when the command can execute and the view model is not in read-only mode.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    using System.Windows.Controls;
    using System.Windows.Input;
    using TalviTec.PPSP.ResourceManager.Job.ViewModels;
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
    public partial class SettingList : TalviTec.PPSP.Controls.UserControl
    {
        public SettingList()
        {
            InitializeComponent();
        }

        private void dataGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            ImpositionEditorViewModel _vm =
                  this.DataContext as ImpositionEditorViewModel;
            if (_vm != null && _vm.SettingEditCommand.CanExecute(this.DataContext))
            {
                if (!_vm.IsReadOnlyMode)
                {
                    _vm.SettingEditCommand.Execute(this.DataContext);
                }
            }
        }
    }
}
