using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// 送り込みトレイ選択候補のためのリストを作成。
    /// </summary>
    public class InsertTrayListModel : PaperSourceListModel
    {
        public InsertTrayListModel(uint id) : base(id) { }

        /// <summary>
        /// Only these two trays are offered, in this order.
        /// </summary>
        public override void EditItemModelList()
        {
            Add(new PaperSourceItemModel(CommonInfoEnum.COMM_TRAY.OPT_1));
            Add(new PaperSourceItemModel(CommonInfoEnum.COMM_TRAY.BANNER));
        }
    }
}
