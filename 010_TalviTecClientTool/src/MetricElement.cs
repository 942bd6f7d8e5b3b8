namespace TalviTec.ClientTool
{
    /// <summary>
    /// 単位変換で表示する小数点以下の桁数（要素ごと）
    /// </summary>
    public enum MetricElement : uint
    {
        /// <summary>
        /// 用紙サイズなどのページプロパティ
        /// </summary>
        PageProperty = 2
    }
}
