/*
 * Common read view of items placed on a face, such as pages and marks, used for listing and
 * sorting by number, type, layer and offset.
 */
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// 面に配置される項目 (ページ、マーク) の一覧表示・並べ替え用の共通部分。
    /// </summary>
    public interface ILayoutItem
    {
        uint ItemNo { get; }

        CustomLayoutEnum.LAYOUT_ITEM_TYPE ItemType { get; }

        /// <summary>重なり順 (大きいほど前面)</summary>
        uint IndexZ { get; set; }

        int OffsetX { get; }

        int OffsetY { get; }

        bool Deleted { get; set; }
    }
}
