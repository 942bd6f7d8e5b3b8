using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.Panels.Views
{
    /// <summary>
    /// Exceptions Panel
    /// </summary>
    public partial class SpecialPages : UserControl
    {
        /// <summary>
        /// Construct
        /// </summary>
        public SpecialPages()
        {
            // Loads the exceptions panel layout from its XAML.
            InitializeComponent();
        }
    }
}
