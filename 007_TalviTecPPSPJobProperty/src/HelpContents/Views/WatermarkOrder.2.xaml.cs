namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// WatermarkOrder.xaml の相互作用ロジック
    /// </summary>
    public partial class WatermarkOrder
    {
        /// <summary>
        /// Initializes a new instance of the WatermarkOrder class.
        /// </summary>
        public WatermarkOrder()
        {
            // Builds the help panel's content from its markup.
            this.InitializeComponent();
        }
    }
}
