namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// Interaction logic for Sharpness.xaml
    /// </summary>
    public partial class Sharpness : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Sharpness"/> class.
        /// </summary>
        public Sharpness()
        {
            // Loads the XAML help content for the sharpness option.
            this.InitializeComponent();
        }
    }
}
