namespace TalviTec.PPSP.JobProperty.Summary
{
    /// <summary>
    /// サマリー項目のモデル。
    /// </summary>
    public class SummaryItemModel
    {
        /// <summary>
        /// 項目の内容のモデル。
        /// </summary>
        public object ContentModel { get; set; }
    }
}
