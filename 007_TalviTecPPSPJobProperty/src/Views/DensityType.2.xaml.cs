/*
 * Code-behind for a job property view that implements IJobProperty. It does nothing beyond
 * InitializeComponent, so the controls and their bindings are all declared in the XAML file.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using TalviTec.PPSP.JobProperty.ViewModels;
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.JobProperty.Controls;
    using TalviTec.PPSP.Models;
    using UserControl = TalviTec.PPSP.Controls.UserControl;

    /// <summary>
    /// 地色を消調整の濃度タイプのプロパティ ビュー クラスです。
    /// </summary>
    public partial class DensityType : UserControl, IJobProperty
    {
        /// <summary>
        /// コンストラクタです
        /// </summary>
        public DensityType()
        {
            InitializeComponent();
        }
    }
}
