namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// Interaction logic for PreserveYellowPrimary.xaml
    /// </summary>
    public partial class PreserveYellowPrimary : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PreserveYellowPrimary"/> class.
        /// </summary>
        public PreserveYellowPrimary()
        {
            // Loads the XAML help content for the preserve yellow primary option.
            this.InitializeComponent();
        }
    }
}
