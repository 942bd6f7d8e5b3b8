namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// Interaction logic for DevideByRecords.xaml
    /// </summary>
    public partial class DevideByRecords : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DevideByRecords"/> class.
        /// </summary>
        public DevideByRecords()
        {
            // Loads the XAML help content for the divide by records option.
            this.InitializeComponent();
        }
    }
}
