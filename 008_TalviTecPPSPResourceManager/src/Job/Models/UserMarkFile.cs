/*
 * Describes one user mark file slot by number, file name, active flag and two reference counts.
 * Reset empties the slot but keeps its number. ToPropDict writes only the active flag and the
 * name, so the number and counts are not passed on.
 */
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// ユーザーマークファイルの枠 1 つ (番号、ファイル名、使用中か)。
    /// </summary>
    public class UserMarkFile
    {
        public uint No { get; set; }

        public string Name { get; set; }

        public bool IsActive { get; set; }

        /// <summary>使用中のマークからの参照数</summary>
        public int ActiveUsedCount { get; set; }

        /// <summary>使用中でないものを含む参照数</summary>
        public int TotalUsedCount { get; set; }

        /// <summary>
        /// 枠を空きに戻す (番号は残す)。
        /// </summary>
        public void Reset()
        {
            Name = null;
            IsActive = false;
            ActiveUsedCount = 0;
            TotalUsedCount = 0;
        }

        /// <summary>
        /// UserMarkFileCollection.Initialize(PropArray) が読むキーで書き出す。
        /// </summary>
        public PropDict ToPropDict()
        {
            PropDict dict = new PropDict();
            // The key names differ from the property names: IsActive goes under UserMark and Name
            // under UserMarkFile.
            dict.Set<bool>("UserMark", IsActive);
            dict.Set<string>("UserMarkFile", Name);
            return dict;
        }
    }
}
