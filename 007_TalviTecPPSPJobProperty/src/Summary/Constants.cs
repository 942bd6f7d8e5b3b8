namespace TalviTec.PPSP.JobProperty.Summary
{
    /// <summary>
    /// サマリー画面の定数。
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// サマリー項目編集ダイアログで内容の幅に加える余白の幅。
        /// </summary>
        public const double SummaryContentMarginWidth = 40;
    }
}
