/*
 * Code-behind for the ResourcePassword help page; the constructor only loads its XAML-defined
 * content via InitializeComponent.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class ResourcePassword : TalviTec.PPSP.Controls.UserControl
    {
        public ResourcePassword()
        {
            this.InitializeComponent();
        }
    }
}
