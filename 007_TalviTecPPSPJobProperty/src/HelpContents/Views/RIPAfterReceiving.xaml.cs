/*
 * Code-behind for the RIP-after-receiving help page; construction only builds the XAML-defined
 * content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class RIPAfterReceiving : TalviTec.PPSP.Controls.UserControl
    {
        public RIPAfterReceiving()
        {
            InitializeComponent();
        }
    }
}
