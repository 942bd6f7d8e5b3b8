using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Help content="Job Comment"
    /// </summary>
    public partial class JobComment : UserControl
    {
        /// <summary>
        /// Construct metedod
        /// </summary>
        public JobComment()
        {
            // Loads the job comment help content.
            InitializeComponent();
        }
    }
}
