namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// ReplaceRGBBlackWithK.xaml の相互作用ロジック
    /// </summary>
    public partial class ReplaceRGBBlackWithK 
    {
        /// <summary>
        /// Initializes a new instance of the ReplaceRGBBlackWithK class.
        /// </summary>
        public ReplaceRGBBlackWithK()
        {
            // Builds the help panel's content from its markup.
            this.InitializeComponent();
        }
    }
}
