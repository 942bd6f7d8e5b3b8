/*
 * Help page control; the constructor loads its XAML, which declares only an empty user control.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class ReverseOrderFinishing : TalviTec.PPSP.Controls.UserControl
    {
        public ReverseOrderFinishing()
        {
            InitializeComponent();
        }
    }
}
