/*
 * Builds this job property panel from its markup only; IJobProperty marks it as a section the
 * preset overview scans.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class FormPrintPosition : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public FormPrintPosition()
        {
            InitializeComponent();
        }
    }
}
