namespace TalviTec.PPSP.Common.Types
{
	/// <summary>
	/// サーバイベントログのイベントが転送メソッド実行時に発行された場合における転送メソッドの結果を定義する列挙型
	/// </summary>
    public enum ReceiveLogResult : uint
	{
		/// <summary>
		/// 指定されたイベントは発行されていないか、イベントが発行されていても転送元情報と転送先情報が設定されていません
		/// </summary>
		RESULT_INIT = 0,
		/// <summary>
		/// receiveJobTicketメソッド実行時にエラーが発生
		/// </summary>
		RECEIVE_JOBTICKET_ERROR,
		/// <summary>
		/// receiveJobTicketメソッド実行時に警告が発生
		/// </summary>
		RECEIVE_JOBTICKET_WARNING,
		/// <summary>
		/// receiveJobTicketメソッド実行時、実行は正常終了
		/// </summary>
		RECEIVE_JOBTICKET_COMPLETED,
		/// <summary>
		/// receiveJobResourcesメソッド実行時にエラーが発生
		/// </summary>
		RECEIVE_JOBRESOURCES_ERROR,
		/// <summary>
		/// receiveJobResourcesメソッド実行時に警告が発生
		/// </summary>
		RECEIVE_JOBRESOURCES_WARNING,
		/// <summary>
		/// sendreceiveJobResourcesJobResoucesメソッド実行時、実行は正常終了
		/// </summary>
		RECEIVE_JOBRESOURCES_COMPLETED,
		/// <summary>
		/// receiveJobTicket、receiveJobResourcesメソッド実行時に、いずれもエラーではないが警告が発生
		/// </summary>
		RECEIVE_WARNING,
		/// <summary>
		/// receiveJobTicket、receiveJobResourcesメソッド実行時に、少なくとも一方はエラーが発生
		/// </summary>
		RECEIVE_ERROR
	}
}
