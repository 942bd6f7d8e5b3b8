/*
 * Code-behind for the RIP type help page; the constructor only loads its XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class RIPType : TalviTec.PPSP.Controls.UserControl
    {
        public RIPType()
        {
            InitializeComponent();
        }
    }
}
