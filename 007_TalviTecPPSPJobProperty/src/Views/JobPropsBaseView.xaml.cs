namespace TalviTec.PPSP.JobProperty.Views
{
    using TalviTec.PPSP.Controls;

    /// <summary>
    /// Interaction logic for JobPropsBaseView.xaml
    /// </summary>
    public partial class JobPropsBaseView : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="JobPropsBaseView"/> class.
        /// </summary>
        public JobPropsBaseView()
        {
            // Loads the shared base layout for job property views; named elements exist only after
            // this call.
            this.InitializeComponent();
        }
    }
}
