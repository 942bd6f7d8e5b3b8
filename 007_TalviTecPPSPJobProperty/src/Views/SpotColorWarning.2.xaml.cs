/*
 * Code-behind for the spot color warning view, which implements IJobProperty and only loads its
 * XAML layout.
 */
namespace TalviTec.PPSP.JobProperty.Views
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// SpotColorWarning.xaml の相互作用ロジック
    /// </summary>
    public partial class SpotColorWarning : IJobProperty
    {
        /// <summary>
        /// SpotColorWarning は属性値を格納するオブジェクトを初期化します。
        /// </summary>
        public SpotColorWarning()
        {
            this.InitializeComponent();
        }
    }
}
