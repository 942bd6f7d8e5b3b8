namespace TalviTec.PPSP.Common.Types
{
	/// <summary>
	/// 装置管理情報ポートで定義されているジョブの状態を定義する列挙型
	/// </summary>
    public enum JobStatus : uint
	{
		/// <summary>
		/// 処理中ではないジョブ
		/// </summary>
		IDLE = 3,
		/// <summary>
		/// 処理中のジョブ
		/// </summary>
		PROCESSING,
		/// <summary>
		/// 処理中に停止しているジョブ
		/// </summary>
		STOPPED,
		/// <summary>
		/// 処理に成功したジョブ（処理順待ち状態）
		/// </summary>
		COMPLETED,
		/// <summary>
		/// 処理に失敗したジョブ（処理順待ち状態）
		/// </summary>
		ABORTED,
		/// <summary>
		/// 取消しが完了したジョブ
		/// </summary>
		CANCELED,
		/// <summary>
		/// ジョブの処理、または、プリント ドキュメント生成時に
		/// SHOULD-ABORT 状態の条件が発生している
		/// </summary>
		SHOULD_STOP,
		/// <summary>
		/// ジョブの取消しを実行中のジョブ
		/// </summary>
		CANCELING
	}
}
