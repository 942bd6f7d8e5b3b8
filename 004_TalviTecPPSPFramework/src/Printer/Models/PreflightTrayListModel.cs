using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.Framework.Printer.Models
{
	/// <summary>
	/// Source tray list for preflight that hides the large capacity and high volume feeder trays.
	/// </summary>
	public class PreflightTrayListModel : PaperSourceListModel
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PreflightTrayListModel(uint id)
			: base(id)
		{
		}

		/// <summary>
		/// Tray List Itemの表示有無の判定
		/// </summary>
		/// <param name="trayItem">給紙トレイItem</param>
		/// <returns>
		///  true  :表示する
		///  false :表示しない
		/// </returns>
		public override bool IsVisibleItem(FeederTrayItemModel trayItem)
		{
			if (trayItem.SourceType == CommonInfoEnum.COMM_TRAY.LARGE_CAPACITY_FEEDER_05 ||
				trayItem.SourceType == CommonInfoEnum.COMM_TRAY.HIGH_VOLUME_FEEDER_05)
			{
				return false;
			}
			return true;
		}
	}
}
