namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// Interaction logic for RIPAfterReceiving.xaml
    /// </summary>
    public partial class RIPAfterReceiving : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RIPAfterReceiving"/> class.
        /// </summary>
        public RIPAfterReceiving()
        {
            // Loads the XAML help content for the RIP after receiving option.
            this.InitializeComponent();
        }
    }
}
