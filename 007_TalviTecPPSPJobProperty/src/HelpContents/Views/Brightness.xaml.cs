/*
 * Help page with no logic; construction loads its markup, an empty user control without children.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class Brightness : TalviTec.PPSP.Controls.UserControl
    {
        public Brightness()
        {
            InitializeComponent();
        }
    }
}
