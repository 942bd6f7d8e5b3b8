using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for ReverseOrderFinishing.xaml
    /// </summary>
    public partial class ReverseOrderFinishing : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public ReverseOrderFinishing()
        {
            // Loads the help layout from the matching XAML; the control has no other state, so
            // everything shown comes from the markup.
            InitializeComponent();
        }
    }
}
