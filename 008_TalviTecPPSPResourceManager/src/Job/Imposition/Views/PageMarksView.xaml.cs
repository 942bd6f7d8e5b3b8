/*
 * Code-behind for a page-marks user control whose markup holds only an empty layout grid; the
 * constructor loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    public partial class PageMarksView : TalviTec.PPSP.Controls.UserControl
    {
        public PageMarksView()
        {
            InitializeComponent();
        }
    }
}
