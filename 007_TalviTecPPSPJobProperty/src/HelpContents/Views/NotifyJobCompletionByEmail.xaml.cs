namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// Interaction logic for NotifyJobCompletionByEmail.xaml
    /// </summary>
    public partial class NotifyJobCompletionByEmail : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NotifyJobCompletionByEmail"/> class.
        /// </summary>
        public NotifyJobCompletionByEmail()
        {
            // Loads the XAML help content for the job completion e-mail notification option.
            this.InitializeComponent();
        }
    }
}
