namespace TalviTec.PPSP.Common.Types
{
	/// <summary>
	/// リソース状態情報ポートのサーバーイベントログで定義されている装置状態の値を定義する列挙型
	/// </summary>
    public enum ServerEventLevel : uint
	{
		/// <summary>
		/// ERROR
		/// </summary>
		ERR = 1,
		/// <summary>
		/// WARN
		/// </summary>
		WARN,
		/// <summary>
		/// INFO
		/// </summary>
		INFO,
		/// <summary>
		/// DEBUG
		/// </summary>
		DEBUG
	}
}
