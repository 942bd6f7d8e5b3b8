namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// Interaction logic for CMYKColorCorrection.xaml
    /// </summary>
    public partial class CMYKColorCorrection : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CMYKColorCorrection"/> class.
        /// </summary>
        public CMYKColorCorrection()
        {
            // Loads the XAML help content for the CMYK color correction option.
            this.InitializeComponent();
        }
    }
}
