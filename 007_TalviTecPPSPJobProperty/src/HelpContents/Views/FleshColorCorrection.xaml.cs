using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for FleshColorCorrection.xaml
    /// </summary>
    public partial class FleshColorCorrection : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public FleshColorCorrection()
        {
            // Loads this help layout from XAML; no code-behind state exists, so the text and
            // visuals live in the markup.
            InitializeComponent();
        }
    }
}
