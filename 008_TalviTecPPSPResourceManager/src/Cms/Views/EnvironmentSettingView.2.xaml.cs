/*
 * An empty user control whose code-behind only loads its XAML.
 */
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views {
	/// <summary>
	/// EnvironmentSettingView.2.xaml の相互作用ロジック
	/// </summary>
	public partial class EnvironmentSettingView : UserControl {
		/// <summary>
		/// 環境設定ビューコンストラクタ
		/// </summary>
		public EnvironmentSettingView() {
			InitializeComponent();
		}
	}
}
