namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// デバイスリンクプロファイル調整の CMYK 値表示形式（DeviceLinkProfileAdjustModel.CmykMode: 0=%/1=0-255）
    /// </summary>
    public enum DeviceLinkProfileAdjustCmykType : int
    {
        /// <summary>
        /// % 表示
        /// </summary>
        BY_PERCENT = 0,
    }
}
