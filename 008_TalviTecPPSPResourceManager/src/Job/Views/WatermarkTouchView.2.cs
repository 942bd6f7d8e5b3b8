/*
 * Touch-screen list view for watermark resources: the constructor builds a WatermarkModel set to
 * the watermark resource type, wraps it in a WatermarkVM and makes that the data context, and
 * ScrollSelectView then brings the model's selected record into view in the inherited record grid.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Views
{
	using TalviTec.PPSP.ResourceManager.Job.Models;
	using TalviTec.PPSP.ResourceManager.Job.ViewModels;


	/// <summary>
	/// ウォーターマークのタッチUI
	/// </summary>
	public class WatermarkTouchView : SettingCommonTouchView
	{
  		/// <summary>
		/// ウォーターマークモデル
		/// </summary>
		private WatermarkModel _waterModel;

		/// <summary>
		/// ウォーターマークモデル用ビューモデル
		/// </summary>
		private WatermarkVM _waterVM;

		/// <summary>
		/// 初期化
		/// </summary>
		public WatermarkTouchView()
		{
			// モデル
			_waterModel = new WatermarkModel();
			_waterModel.SetModel((int)TypeRes.Watermark);
			// ビューモデル
			_waterVM = new WatermarkVM(_waterModel, null);
			// 表示データセット
			base.DataContext = _waterVM;
		}

		/// <summary>
		/// 選択したレコードセットへスクロールする
		/// </summary>
		public void ScrollSelectView()
		{
			// Columns[0] is read before the selection check, so the grid needs at least one column
			// even when nothing is selected.
			System.Windows.Controls.DataGridColumn selectColumn = dgRecList.Columns[0];
			if (_waterModel.JobRscListSelect != null)
			{
				// With no selected record the grid is left where it is.
				dgRecList.ScrollIntoView(_waterModel.JobRscListSelect, selectColumn);
			}
		}

    }
}
