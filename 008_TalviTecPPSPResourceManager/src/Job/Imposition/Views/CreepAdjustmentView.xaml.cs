/*
 * Code-behind for the creep adjustment panel. It only builds the XAML content, which is an empty
 * LayoutRoot grid.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;


namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// CreepAdjustmentView.xaml 用インターフェイス コード
    /// </summary>
    public partial class CreepAdjustmentView : TalviTec.PPSP.Controls.UserControl
    {
        public CreepAdjustmentView()
        {
            InitializeComponent();
        }
    }
}
