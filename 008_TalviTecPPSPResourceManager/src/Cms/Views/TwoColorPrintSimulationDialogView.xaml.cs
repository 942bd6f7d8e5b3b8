using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    public partial class TwoColorPrintSimulationDialogView : UserControl
    {
        /// <summary>
        /// The view's layout is only an empty root grid.
        /// </summary>
        public TwoColorPrintSimulationDialogView()
        {
            this.InitializeComponent();
        }
    }
}
