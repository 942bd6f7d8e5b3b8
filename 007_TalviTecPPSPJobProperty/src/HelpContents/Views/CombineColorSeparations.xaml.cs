namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// CombineColorSeparations.xaml の相互作用ロジック
    /// </summary>
    public partial class CombineColorSeparations
    {
        /// <summary>
        /// Initializes a new instance of the CombineColorSeparations class.
        /// </summary>
        public CombineColorSeparations()
        {
            // Builds the help panel's content from its markup.
            this.InitializeComponent();
        }
    }
}
