namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// カラーキャリブ用測色器種類
    /// ColorReaderParamater.meterType にはこの値の10進文字列が入る。
    /// </summary>
    public enum COLOR_CEP_CALIB_METERTYPE : uint
    {
        /// <summary>
        /// Starts at 1 and counts on implicitly, as COLOR_CEP_CALIB_MESCHART does.
        /// </summary>
        I1PRO_SPOT = 1,
        I1PRO_1SHOT,
        I1PRO_100,
        I1PRO_288,
        I1PRO2_1SHOT,
        I1PRO2_100,
        I1PRO2_288,
        IOT_4COLOR,
        IOT_MULTI,
        IOT_2COLOR,
        IOT1_7COLOR,
        IOT1_6COLOR,
        IOT1_5COLOR,
        IOT1_MULTI,
        IOT2_7COLOR,
        IOT2_6COLOR,
        IOT2_5COLOR,
        IOT2_MULTI
    }
}
