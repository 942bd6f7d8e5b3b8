using CommonInfoEnum = TalviTec.PPSP.Services.CommonInfoEnum;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// 表紙給紙トレイを含む用紙トレイのリスト
    /// </summary>
    public class CoverPageTrayListModel : PaperSourceListModel
    {
        public CoverPageTrayListModel(uint id) : base(id) { }

        /// <summary>
        /// The cover auto entry is inserted at index 0 so it always leads the tray list.
        /// </summary>
        public override void EditItemModelList()
        {
            Insert(0, new PaperSourceItemModel(CommonInfoEnum.COMM_TRAY.COMM_TRAY_COVER_AUTO));
        }

        public override bool IsVisibleItem(FeederTrayItemModel trayItem)
        {
            // MPT / STACK へのパーティション給紙は対応できない
            return !(trayItem.SourceType == CommonInfoEnum.COMM_TRAY.COMM_TRAY_MPTRAY
                || trayItem.SourceType == CommonInfoEnum.COMM_TRAY.COMM_TRAY_STACK2);
        }
    }
}
