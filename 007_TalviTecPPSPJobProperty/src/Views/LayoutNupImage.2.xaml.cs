namespace TalviTec.PPSP.JobProperty.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// LayoutNupImage.xaml の相互作用ロジック
    /// </summary>
    public partial class LayoutNupImage : IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the LayoutNupImage class.
        /// </summary>
        public LayoutNupImage()
        {
            // Builds the view's controls from its markup.
            this.InitializeComponent();
        }
    }
}
