/*
 * Code-behind for the trapping ink settings editor; it only loads the XAML layout.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	using TalviTec.PPSP.Controls;


	/// <summary>
	/// プロパティ[トラッピング]の[インク衛星の設定]設定ビュー
	/// </summary>
	public partial class TrappingPropInkStyleEditView : UserControl
	{
		/// <summary>
		/// 初期化
		/// </summary>
		public TrappingPropInkStyleEditView()
		{
			InitializeComponent();
		}
	}
}
