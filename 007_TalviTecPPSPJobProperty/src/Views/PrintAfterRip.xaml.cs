/*
 * Code-behind for the print-after-RIP view. The constructor only loads the XAML layout, so all
 * behaviour lives in the markup and bindings.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using Controls;
    
    /// <summary>
    /// PrintAfterRip.xaml の相互作用ロジック
    /// </summary>
    public partial class PrintAfterRip : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public PrintAfterRip()
        {
            this.InitializeComponent();
        }
    }
}
