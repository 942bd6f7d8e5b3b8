using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// Help content="PDF/X Intent"
    /// </summary>
    public partial class PdfXIntent : UserControl
    {
        /// <summary>
        /// Construct metedod
        /// </summary>
        public PdfXIntent()
        {
            // Loads the PDF/X intent help content.
            InitializeComponent();
        }
    }
}
