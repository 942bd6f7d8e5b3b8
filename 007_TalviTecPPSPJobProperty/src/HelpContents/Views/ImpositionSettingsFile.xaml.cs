/*
 * Code-behind for the ImpositionSettingsFile help page; the constructor only loads its
 * XAML-defined content via InitializeComponent.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class ImpositionSettingsFile : TalviTec.PPSP.Controls.UserControl
    {
        public ImpositionSettingsFile()
        {
            this.InitializeComponent();
        }
    }
}
