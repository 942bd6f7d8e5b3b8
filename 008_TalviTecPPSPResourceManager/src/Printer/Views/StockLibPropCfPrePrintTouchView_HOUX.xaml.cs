namespace TalviTec.PPSP.ResourceManager.Printer.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// Interaction logic for StockLibPropCfPrePrintTouchView_HOUX.xaml.
    /// </summary>
    public partial class StockLibPropCfPrePrintTouchView_HOUX : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StockLibPropCfPrePrintTouchView_HOUX"/> class.
        /// </summary>
        public StockLibPropCfPrePrintTouchView_HOUX()
        {
            // This loads the markup from the paired XAML file. Its root element is the UserControl
            // from TalviTec.PPSP.Controls, which must stay the same type as this class's base.
            this.InitializeComponent();
        }
    }
}
