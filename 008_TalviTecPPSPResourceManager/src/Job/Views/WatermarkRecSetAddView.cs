namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	/// <summary>
	/// ウォーターマークのレコードセット追加ビュー
	/// </summary>
	public class WatermarkRecSetAddView : RecSetAddCommonView
	{
		/// <summary>
		/// 初期化
		/// </summary>
		public WatermarkRecSetAddView()
		{
		}
	}
}
