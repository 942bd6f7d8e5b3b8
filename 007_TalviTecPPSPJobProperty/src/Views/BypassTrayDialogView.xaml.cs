/*
 * Code-behind for the single-column bypass tray dialog view. It only calls InitializeComponent, so
 * behaviour is defined by the XAML.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using Controls;
    
    /// <summary>
    /// BypassTrayDialogView.xaml の相互作用ロジック
    /// </summary>
    public partial class BypassTrayDialogView : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public BypassTrayDialogView()
        {
            this.InitializeComponent();
        }
    }
}
