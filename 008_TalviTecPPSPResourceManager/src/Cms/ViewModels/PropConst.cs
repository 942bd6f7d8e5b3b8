/*
 * Republishes four CEP_MEASURETOOL values as constants of a static class; each constant equals the
 * enum member named by its suffix.
 */
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// 校正作成画面で判定に使う測色器
    /// </summary>
    public static class PropConst
    {
        public const CEP_MEASURETOOL CEP_MEASURETOOL_LIS2 = CEP_MEASURETOOL.LIS2;
        public const CEP_MEASURETOOL CEP_MEASURETOOL_LISns = CEP_MEASURETOOL.LISns;
        public const CEP_MEASURETOOL CEP_MEASURETOOL_LIS310 = CEP_MEASURETOOL.LIS310;
        public const CEP_MEASURETOOL CEP_MEASURETOOL_IS310TR = CEP_MEASURETOOL.IS310TR;
    }
}
