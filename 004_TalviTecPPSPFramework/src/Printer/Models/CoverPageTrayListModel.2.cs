/*
 * Cover page tray list whose edit step inserts the cover-page tray as the first item, at index 0,
 * ahead of existing entries.
 */
using TalviTec.PPSP.Services.CommonInfoEnum;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class CoverPageTrayListModel : PaperSourceListModel
    {
        public CoverPageTrayListModel(uint id) : base(id)
        {
        }

        public override void EditItemModelList()
        {
            this.Insert(0, new PaperSourceItemModel(COMM_TRAY.COMM_TRAY_COVER_PAGE));
        }
    }
}
