using System.Collections.Generic;
using TalviTec.PPSP.Services;


namespace TalviTec.PPSP.Framework.Printer.Models
{
	/// <summary>
	/// カラーキャリブレーション用の排紙先リストモデル
	/// </summary>
	public class CalibOutputListModel : PaperDestinationListModel
	{
		#region Constructor


		/// <summary>
		/// コンストラクタ　カラーキャリブ用
		/// </summary>
		public CalibOutputListModel(uint iotId)
			: base(iotId, false)
		{
		}

		#endregion Constructor

		#region Methods

		/// <summary>
		/// Tray List Itemの表示有無の判定
		/// </summary>
		/// <param name="trayItem">給紙トレイItem</param>
		/// <returns>
		///  true  :表示する
		///  false :表示しない
		/// </returns>
		public override bool IsVisibleItem(PaperDestinationItemModel trayItem)
		{
			// Hides the TYPE5TRAY output destination from the calibration output list.
			if (trayItem.DestinationType == CommonInfoEnum.COMM_OUTPUTTYPE.TYPE5TRAY)
			{
				return false;
			}
			return true;
		}

		#endregion Methods
	}
}
