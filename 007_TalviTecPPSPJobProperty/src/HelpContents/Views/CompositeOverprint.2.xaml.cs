using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Interaction logic for CompositeOverprint.xaml
    /// </summary>
    public partial class CompositeOverprint : TalviTec.PPSP.Controls.UserControl
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public CompositeOverprint()
        {
            // Builds the help page from its XAML; this constructor does nothing else, so the page
            // is markup only.
            InitializeComponent();
        }
    }
}
