/*
 * Code-behind for the PrintEmailHeader help view; the constructor loads its XAML markup through
 * InitializeComponent.
 */
using System.Windows.Controls;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// PrintEmailHeader.xaml 的交互逻辑
    /// </summary>
    public partial class PrintEmailHeader : TalviTec.PPSP.Controls.UserControl
    {
        public PrintEmailHeader()
        {
            this.InitializeComponent();
        }
    }
}
