/*
 * Code-behind for the PrintCoverPage help view, with no logic of its own beyond running
 * InitializeComponent to load its XAML content.
 */
using System.Windows.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// PrintCoverPage.xaml の相互作用ロジック
    /// </summary>
    public partial class PrintCoverPage : TalviTec.PPSP.Controls.UserControl
    {
        public PrintCoverPage()
        {
            this.InitializeComponent();
        }
    }
}
