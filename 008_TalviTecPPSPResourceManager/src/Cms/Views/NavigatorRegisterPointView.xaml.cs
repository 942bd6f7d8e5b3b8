/*
 * A user control whose inner fill border takes its background from the
 * NavigatorRegisterPointBackGround property when the template is applied.
 */
using System.Windows;
using System.Windows.Media;
using TalviTec.PPSP.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms.Views {
	/// <summary>
	/// NavigatorRegisterPointView.xaml の相互作用ロジック
	/// </summary>
	public partial class NavigatorRegisterPointView : UserControl {
		/// <summary>
		/// 位置決め点ナビゲーターの背景色
		/// </summary>
		public Brush NavigatorRegisterPointBackGround {
			get; set;
		}

		/// <summary>
		/// 位置決め点ナビゲーターコンストラクタ
		/// </summary>
		public NavigatorRegisterPointView() {
			InitializeComponent();
		}

		/// <summary>
		/// Applies the navigator background.
		/// </summary>
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();

			// The brush is copied only here, so setting the property later has no effect until the
			// template is applied again.
			NavigatorRegisterPointFill.Background = NavigatorRegisterPointBackGround;
		}
	}
}
