/*
 * Help page control whose only work is loading its markup, an empty user control.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class OffsetStacking : TalviTec.PPSP.Controls.UserControl
    {
        public OffsetStacking()
        {
            InitializeComponent();
        }
    }
}
