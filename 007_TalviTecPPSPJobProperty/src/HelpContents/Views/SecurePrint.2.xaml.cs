namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// SecurePrint.xaml の相互作用ロジック
    /// </summary>
    public partial class SecurePrint
    {
        /// <summary>
        /// Initializes a new instance of the SecurePrint class.
        /// </summary>
        public SecurePrint()
        {
            // Builds the help panel's content from its markup.
            this.InitializeComponent();
        }
    }
}
