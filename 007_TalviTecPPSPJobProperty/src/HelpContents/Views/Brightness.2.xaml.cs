using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for Brightness.xaml
    /// </summary>
    public partial class Brightness : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Brightness()
        {
            // Builds the brightness help layout; the control adds no behaviour beyond what its
            // XAML defines.
            InitializeComponent();
        }
    }
}
