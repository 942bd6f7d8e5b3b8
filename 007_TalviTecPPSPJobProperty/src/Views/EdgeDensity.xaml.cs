/*
 * IJobProperty view whose code-behind only calls InitializeComponent. Every control and binding is
 * defined in the accompanying XAML, and the data context is provided by the hosting container.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using TalviTec.PPSP.Controls;
    using TalviTec.PPSP.JobProperty.ViewModels;
    using TalviTec.PPSP.JobProperty.Controls;
    using TalviTec.PPSP.Framework;
    using UserControl = TalviTec.PPSP.Controls.UserControl;

    /// <summary>
    /// エッジ調整プロパティのクラスです。
    /// </summary>
    public partial class EdgeDensity : UserControl, IJobProperty
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EdgeDensity()
        {
            InitializeComponent();
        }
    }
}
