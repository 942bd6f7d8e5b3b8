namespace TalviTec.PPSP.JobProperty.Summary
{
    /// <summary>
    /// サマリー項目の内容のモデル。
    /// </summary>
    public class SummaryContentModel
    {
        /// <summary>
        /// 内容全体の幅。
        /// </summary>
        public double TotalContentWidth { get; set; }
    }
}
