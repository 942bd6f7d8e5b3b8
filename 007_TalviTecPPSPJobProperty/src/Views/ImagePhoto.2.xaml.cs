namespace TalviTec.PPSP.JobProperty.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// Interaction logic for ImagePhoto.xaml
    /// </summary>
    public partial class ImagePhoto : UserControl, IJobProperty
    {
        /// <summary>
        /// Initializes a new instance of the ImagePhoto class.
        /// </summary>
        public ImagePhoto()
        {
            // Loads the layout from ImagePhoto.xaml, whose root must stay the controls UserControl
            // to match this base class.
            this.InitializeComponent();
        }
    }
}
