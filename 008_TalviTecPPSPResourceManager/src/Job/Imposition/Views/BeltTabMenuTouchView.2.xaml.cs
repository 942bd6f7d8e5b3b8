/*
 * Switches the imposition editor's active settings page when a tab is chosen.
 */
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    using TalviTec.PPSP.Controls;

    public partial class BeltTabMenuTouchView : UserControl
    {
        public BeltTabMenuTouchView()
        {
            InitializeComponent();
        }

        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ImpositionEditorViewModel _vm =
                 this.DataContext as ImpositionEditorViewModel;

            if (_vm != null)
            {
                // The tab index is cast straight to CommonImpositionEnum.SETTINGS, so the tab
                // order must match that enum's order. ChangeView runs only after ActiveSetting has
                // been updated.
                int idx= (sender as TabControl).SelectedIndex;
                _vm.ActiveSetting = (CommonImpositionEnum.SETTINGS)idx;
               _vm.ChangeView();
            }
        }
    }
}
