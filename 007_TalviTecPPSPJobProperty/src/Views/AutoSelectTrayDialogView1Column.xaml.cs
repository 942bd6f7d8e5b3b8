/*
 * Code-behind for the one-column auto-select tray dialog view. The constructor only loads the XAML
 * layout, so its behaviour comes from the markup and bindings.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using Controls;
    
    /// <summary>
    /// AutoSelectTrayDialogView1Column.xaml の相互作用ロジック
    /// </summary>
    public partial class AutoSelectTrayDialogView1Column : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public AutoSelectTrayDialogView1Column()
        {
            this.InitializeComponent();
        }
    }
}
