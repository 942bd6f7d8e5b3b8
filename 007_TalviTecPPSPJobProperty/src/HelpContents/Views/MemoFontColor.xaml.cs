/*
 * Code-behind for the MemoFontColor help page; the constructor only loads its XAML-defined content
 * via InitializeComponent.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    public partial class MemoFontColor : TalviTec.PPSP.Controls.UserControl
    {
        public MemoFontColor()
        {
            this.InitializeComponent();
        }
    }
}
