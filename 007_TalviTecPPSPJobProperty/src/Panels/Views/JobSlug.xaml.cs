using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// A user control that provides UI and behavior for job slug panel.
    /// </summary>
    public partial class JobSlug : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the JobSlug class.
        /// </summary>
        public JobSlug()
        {
            // Loads the XAML-defined job slug panel; the control adds no behaviour of its own.
            InitializeComponent();
        }
    }
}
