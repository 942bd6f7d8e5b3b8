/*
 * Builds this job property panel from its markup only; implementing IJobProperty is what the
 * preset overview scans for.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class AutoSelectTrayPaperTypeNumber : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public AutoSelectTrayPaperTypeNumber()
        {
            InitializeComponent();
        }
    }
}
