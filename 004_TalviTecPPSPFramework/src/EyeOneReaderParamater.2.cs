/*
 * Holds the measurement conditions passed to the color-measurement device: the chart name, the
 * measurement mode, which result kinds to produce and the illumination. Because it is a struct,
 * every assignment copies it.
 */
namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// 測色器の測定条件クラス
    /// </summary>
    public struct EyeOneReaderParamater
    {
        /// <summary>基準Data</summary>
        public string colorChart;
        /// <summary>測色器の言語</summary>
        public EyeOneReaderLanguage language
        {
            get {
                // Worked out from the current locale on every read: ja-JP gives Japanese, and
                // every other locale gives US English.
                switch (AppSettings.Current.CurrentLocale)
                {
                    case "ja-JP":
                        return EyeOneReaderLanguage.Jpn;
                    case "en-US":
                        return EyeOneReaderLanguage.EnUS;
                    default:
                        return EyeOneReaderLanguage.EnUS;
                }
            }
        }
        /// <summary> 測定方式 </summary>
        public EyeOneMeasurementMode measuremantMode;
        /// <summary> CIELab </summary>
        public bool IsCIELab;
        /// <summary> ステータスA状態かの判断 </summary>
        public bool IsDenstyStatusA;
        /// <summary> ステータスT状態かの判断 </summary>
        public bool IsDensityStatusT;
        /// <summary> 分光反射率かの判断 </summary>
        public bool IsSpectrum;
        /// <summary> 光源 </summary>
        public EyeOneIlluminationConditions illuminationConditions;
    }
}
