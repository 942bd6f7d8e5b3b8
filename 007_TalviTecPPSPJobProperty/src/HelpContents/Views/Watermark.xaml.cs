/*
 * Watermark help panel; the constructor only loads its markup.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class Watermark : UserControl
    {
        public Watermark()
        {
            InitializeComponent();
        }
    }
}
