namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// RGBWhitePoint.xaml の相互作用ロジック
    /// </summary>
    public partial class RGBWhitePoint
    {
        /// <summary>
        /// Initializes a new instance of the RGBWhitePoint class.
        /// </summary>
        public RGBWhitePoint()
        {
            // Builds the help panel's content from its markup.
            this.InitializeComponent();
        }
    }
}
