/*
 * Holds the numeric profile types a spot colour request sends as a uint: ICC is 0, colorimetry 1
 * and default 2.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// 特色の要求で使う値
    /// </summary>
    public static class SpotColorUtility
    {
        /// <summary>
        /// 特色の要求で送るプロファイル種別（ProfileType）
        /// </summary>
        public enum SpotColorProfileType : uint
        {
            ICC = 0,
            COLORIMETRY = 1,
            DEFAULT = 2
        }
    }
}
