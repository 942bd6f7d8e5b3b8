using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class BeltTabMenuTouchView : TalviTec.PPSP.Controls.UserControl
    {
        public BeltTabMenuTouchView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The tab index is cast straight to SETTINGS, so tab order must match that enum's order.
        /// </summary>
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ImpositionEditorViewModel vm = this.DataContext as ImpositionEditorViewModel;
            if (vm != null)
            {
                int index = (sender as TalviTec.PPSP.Controls.TabControl).SelectedIndex;
                vm.ActiveSetting = (CommonImpositionEnum.SETTINGS)index;
                // ActiveSetting must be set first, since ChangeView switches to the active
                // setting.
                vm.ChangeView();
            }
        }
    }
}
