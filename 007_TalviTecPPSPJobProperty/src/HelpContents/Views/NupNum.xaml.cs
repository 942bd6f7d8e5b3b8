/*
 * Help page: the constructor loads its markup, which defines no content at all.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class NupNum : TalviTec.PPSP.Controls.UserControl
    {
        public NupNum()
        {
            InitializeComponent();
        }
    }
}
