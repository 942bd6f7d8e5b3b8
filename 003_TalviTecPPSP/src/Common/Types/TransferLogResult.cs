namespace TalviTec.PPSP.Common.Types
{
	/// <summary>
	/// リソース状態情報ポートのサーバーイベントログのイベントが、転送メソッド実行時に発行された場合における転送メソッドの結果を定義する列挙型
	/// </summary>
    public enum TransferLogResult : uint
	{
		/// <summary>
		/// 指定されたイベントは発行されていないか、イベントが発行されていても転送元情報と転送先情報が設定されていません
		/// </summary>
		RESULT_INIT = 0,
		/// <summary>
		/// 転送に失敗
		/// </summary>
		TRANSFER_FAILED,
		/// <summary>
		/// 致命的でないエラーにより、転送先リソース情報が利用できない状態で転送
		/// </summary>
		NON_FATAL_INCOMPLETE,
		/// <summary>
		/// 致命的でないエラーにより指定属性が指定された値ではない状態で転送
		/// </summary>
		NON_FATAL_CHANGED,
		/// <summary>
		/// 転送に成功
		/// </summary>
		SUCCESS
	}
}
