namespace TalviTec.PPSP.Common.Types
{
	/// <summary>
	/// リソース状態情報ポートで定義されている色校正データと色差中心データの相関チェック結果を表す列挙型
	/// </summary>
    public enum CalibCalcMismatchType : uint
	{
        /// <summary>
        /// Has no initializer, so it is 0, and CALIB, DELTA and BOTH follow as 1, 2 and 3.
        /// </summary>
        NONE,
        /// <summary>
        /// 色校正データの内容が不整合
        /// </summary>
        CALIB,
        /// <summary>
        /// 色差中心データの内容が不整合
        /// </summary>
        DELTA,
        /// <summary>
        /// 色校正データと色差中心データの内容が不整合
        /// </summary>
        BOTH
	}
}
