/*
 * Code-behind for a job property view implementing IJobProperty. Its constructor only calls
 * InitializeComponent, leaving the layout, controls and bindings to the XAML definition.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using TalviTec.PPSP.JobProperty.ViewModels;
    using TalviTec.PPSP.JobProperty.Controls;
    using Framework = TalviTec.PPSP.Framework;
    using UserControl = TalviTec.PPSP.Controls.UserControl;

    /// <summary>
    /// 設定が指定されるまで（複合用紙印刷）プロパティ画面のクラスです。
    /// </summary>
    public partial class UseFileProperty : UserControl, IJobProperty
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        public UseFileProperty()
        {
            InitializeComponent();
        }
    }
}
