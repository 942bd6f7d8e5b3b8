namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// StockLibPropCfBasisTouchView
    /// </summary>
    public partial class StockLibPropCfBasisTouchView : UserControl
    {
        /// <summary>
        /// Not referenced in the shown code.
        /// </summary>
        private const int MAX_INPUT_DATA_LENGTH = 2;

        /// <summary>
        /// Initializes a new instance of the StockLibPropCfBasisTouchView class
        /// </summary>
        public StockLibPropCfBasisTouchView()
        {
            // Builds the stock-property controls declared in the XAML.
            InitializeComponent();
        }

    }

}
