/*
 * Code-behind for the output print chart view; the constructor only loads the XAML content and
 * adds no behaviour.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views
{
    using Controls = TalviTec.PPSP.Controls;

    /// <summary>
    /// OutputPrintChartView
    /// </summary>
    public partial class OutputPrintChartView : Controls.UserControl
    {
        /// <summary>
        /// constructor
        /// </summary>
        public OutputPrintChartView()
        {
            this.InitializeComponent();
        }
    }
}
