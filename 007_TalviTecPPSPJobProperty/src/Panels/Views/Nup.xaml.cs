using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// A user control that provides UI and behavior for Nup panel.
    /// </summary>
    public partial class Nup : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the Nup class.
        /// </summary>
        public Nup()
        {
            // Loads the XAML-defined Nup panel; the control adds no behaviour of its own.
            InitializeComponent();
        }
    }
}
