using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// job info panel.
    /// </summary>
    public partial class JobInfomation : UserControl
    {
        /// <summary>
        /// Construct
        /// </summary>
        public JobInfomation()
        {
            // Loads the job information panel layout from its XAML.
            InitializeComponent();
        }
    }
}
