namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// Interaction logic for NupLayout.xaml
    /// </summary>
    public partial class NupLayout : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NupLayout"/> class.
        /// </summary>
        public NupLayout()
        {
            // Loads the XAML help content for the N-up layout option.
            this.InitializeComponent();
        }
    }
}
