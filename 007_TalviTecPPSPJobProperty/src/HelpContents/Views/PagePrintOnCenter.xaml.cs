/*
 * Code-behind for the PagePrintOnCenter help view; its constructor only loads the XAML layout
 * through InitializeComponent.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.JobProperty.HelpContents.Views
{
    /// <summary>
    /// PagePrintOnCenter.xaml の相互作用ロジック
    /// </summary>
    public partial class PagePrintOnCenter : UserControl
    {
        public PagePrintOnCenter()
        {
            this.InitializeComponent();
        }
    }
}
