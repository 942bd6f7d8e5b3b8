/*
 * Code-behind for the two-column bypass tray dialog view. The constructor only loads the XAML
 * layout, so its behaviour comes from the markup and its bindings.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using Controls;
    
    /// <summary>
    /// BypassTrayDialogView2Column.xaml の相互作用ロジック
    /// </summary>
    public partial class BypassTrayDialogView2Column : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public BypassTrayDialogView2Column()
        {
            this.InitializeComponent();
        }
    }
}
