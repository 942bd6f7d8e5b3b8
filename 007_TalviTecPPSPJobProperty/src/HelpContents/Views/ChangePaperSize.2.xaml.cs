using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Help content="Change Paper Size"
    /// </summary>
    public partial class ChangePaperSize : UserControl
    {
        /// <summary>
        /// Construct metedod
        /// </summary>
        public ChangePaperSize()
        {
            // Loads the change paper size help content.
            InitializeComponent();
        }
    }
}
