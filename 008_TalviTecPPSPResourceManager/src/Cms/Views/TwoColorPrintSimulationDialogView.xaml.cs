using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class TwoColorPrintSimulationDialogView : UserControl
    {
        /// <summary>
        /// The view's layout is declared in its XAML, bound to TwoColorPrintSimulationDialogVM.
        /// </summary>
        public TwoColorPrintSimulationDialogView()
        {
            this.InitializeComponent();
        }
    }
}
