namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// Interaction logic for ImagePhoto.xaml
    /// </summary>
    public partial class ImagePhoto : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImagePhoto"/> class.
        /// </summary>
        public ImagePhoto()
        {
            // Loads the XAML help content for the image photo option.
            this.InitializeComponent();
        }
    }
}
