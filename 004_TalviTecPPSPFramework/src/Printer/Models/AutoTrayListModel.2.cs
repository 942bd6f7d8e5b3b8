/*
 * A tray list that adds an Auto entry at the top and both multipurpose tray entries at the end,
 * and hides insert-only and front insert trays.
 */
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class AutoTrayListModel : PaperSourceListModel
    {
        public AutoTrayListModel(uint id)
            : base(id)
        {
        }

        public override void EditItemModelList()
        {
            // Inserting at index 0 keeps Auto first, whatever items the list already holds.
            this.Insert(0, new PaperSourceItemModel(CommonInfoEnum.COMM_TRAY.Auto));

            this.Add(new PaperSourceItemModel(CommonInfoEnum.COMM_TRAY.MultipurposeTray));
            this.Add(new PaperSourceItemModel(CommonInfoEnum.COMM_TRAY.MultipurposeTrayFromBypass));
        }

        public override bool IsVisibleItem(FeederTrayItemModel trayItem)
        {
            if (trayItem.SourceType == CommonInfoEnum.COMM_TRAY.InsertOnly) return false;
            if (trayItem.SourceType == CommonInfoEnum.COMM_TRAY.FrontInsert) return false;
            return true;
        }
    }
}
