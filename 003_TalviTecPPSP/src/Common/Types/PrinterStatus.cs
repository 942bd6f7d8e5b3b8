namespace TalviTec.PPSP.Common.Types
{
	/// <summary>
	/// 装置情報ポートで定義されている装置状態を定義する列挙型
	/// </summary>
    public enum PrinterStatus : uint
	{
		/// <summary>
		/// 処理ユニットの実行を開始していません
		/// </summary>
		IDLE = 3,
		/// <summary>
		/// 処理ユニットが 1 つ以上の処理を実行しています
		/// </summary>
		PROCESSING,

		/// <summary>
		/// 処理ユニットが停止しています
		/// </summary>
		STOPPED
	}
}
