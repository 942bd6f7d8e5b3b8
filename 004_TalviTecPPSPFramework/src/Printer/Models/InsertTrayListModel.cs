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
        /// These entries follow the device's trays, in this order.
        /// </summary>
        public override void EditItemModelList()
        {
            Add(new PaperSourceItemModel(CommonInfoEnum.COMM_TRAY.OPT_1));
            Add(new PaperSourceItemModel(CommonInfoEnum.COMM_TRAY.BANNER));
            // The stock library and custom stock choices, which PaperTrayCommand opens.
            Add(new PaperSourceItemModel(CommonInfoEnum.COMM_TRAY.CUSTOM_PARAMETER));
            Add(new PaperSourceItemModel(CommonInfoEnum.COMM_TRAY.OTHER_TRAY_1));
        }
    }
}
