using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// A user control that provides UI and behavior for slip sheet panel.
    /// </summary>
    public partial class SlipSheet : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the SlipSheet class.
        /// </summary>
        public SlipSheet()
        {
            // Loads the XAML-defined slip sheet panel; the control adds no behaviour of its own.
            InitializeComponent();
        }
    }
}
