namespace TalviTec.PPSP.Common.Types
{
	/// <summary>
	/// リソース状態情報ポートのサーバーイベントログで定義されているイベントタイプを定義する列挙型
	/// </summary>
    public enum ServerEventType : uint
	{
		/// <summary>
		/// createResourceメソッド実行時のエラー
		/// </summary>
		CREATE_RESOURCE_ERROR = 1,
		/// <summary>
		/// changeResourceメソッド実行時のエラー
		/// </summary>
		CHANGE_RESOURCE_ERROR,
		/// <summary>
		/// getResourceメソッド実行時のエラー
		/// </summary>
		GET_RESOURCE_ERROR,
		/// <summary>
		/// retractResourceメソッド実行時のエラー
		/// </summary>
		RETRACT_RESOURCE_ERROR,
		/// <summary>
		/// putResourceメソッド実行時のエラー
		/// </summary>
		PUT_RESOURCE_ERROR,
		/// <summary>
		/// postNotifactionメソッド実行時のエラー
		/// </summary>
		POST_NOTIFICATION_ERROR,
		/// <summary>
		/// PID1.0の相関チェックに失敗
		/// </summary>
		PID1_CORRESPONDENCE_FAILURE,
		/// <summary>
		/// IPP in PPSP に記載されているエラー
		/// </summary>
		IPPPPSP_ERROR,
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
