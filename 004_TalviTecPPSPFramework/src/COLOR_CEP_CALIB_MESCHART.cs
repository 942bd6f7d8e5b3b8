/*
 * Lists color calibration chart kinds, numbered from one, each name pairing a meter prefix with a
 * chart type.
 */
namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// カラーキャリブ用チャート種類
    /// </summary>
    public enum COLOR_CEP_CALIB_MESCHART : uint
    {
        I1PRO_TYPE_105 = 1,
        I1PRO_TYPE_100,
        I1PRO_TYPE_252,
        I1PRO_TYPE_288,
        I1IO2_TYPE_100,
        I1IO2_TYPE_288
    }
}
