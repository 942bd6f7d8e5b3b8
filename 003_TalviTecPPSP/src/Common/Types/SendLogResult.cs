namespace TalviTec.PPSP.Common.Types
{
	/// <summary>
	/// サーバイベントログのイベントが転送メソッド実行時に発行された場合における転送メソッドの結果を定義する列挙型
	/// </summary>
    public enum SendLogResult : uint
	{
		/// <summary>
		/// 指定されたイベントは発行されていないか、イベントが発行されていても転送元情報と転送先情報が設定されていません
		/// </summary>
		RESULT_INIT = 0,
		/// <summary>
		/// sendJobTicketメソッド実行時にエラーが発生
		/// </summary>
		SEND_JOBTICKET_ERROR,
		/// <summary>
		/// sendJobTicketメソッド実行時に警告が発生
		/// </summary>
		SEND_JOBTICKET_WARNING,
		/// <summary>
		/// sendJobTicketメソッド実行時、実行は正常終了
		/// </summary>
		SEND_JOBTICKET_COMPLETED,
		/// <summary>
		/// sendJobResoucesメソッド実行時にエラーが発生
		/// </summary>
		SEND_JOBRESOURCES_ERROR,
		/// <summary>
		/// sendJobResoucesメソッド実行時に警告が発生
		/// </summary>
		SEND_JOBRESOURCES_WARNING,
		/// <summary>
		/// sendJobResoucesメソッド実行時、実行は正常終了
		/// </summary>
		SEND_JOBRESOURCES_COMPLETED,
		/// <summary>
		/// sendJobTicket、sendJobResouucesメソッド実行時に、いずれもエラーではないが警告が発生
		/// </summary>
		SEND_WARNING,
		/// <summary>
		/// sendJobTicket、sendJobResouucesメソッド実行時に、少なくとも一方はエラーが発生
		/// </summary>
		SEND_ERROR
	}
}
