namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// キャリブレーション用チャート種類（測色器ごと）
    /// </summary>
    public enum CEP_CHART_CALIGRATEION : uint
    {
        /// <summary>
        /// Starts at 1 in the order of CEP_CALIB_MESCHART; the two i1Pro charts follow.
        /// </summary>
        IO2_TYPE_105 = 1,
        IO2_TYPE_100,
        IO2_TYPE_252,
        IO2_TYPE_288,
        I1PRO_TYPE_100,
        I1PRO_TYPE_288
    }
}
