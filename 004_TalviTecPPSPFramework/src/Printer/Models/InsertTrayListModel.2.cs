/*
 * Insert tray list whose edit step appends the insert tray and then the bypass tray after any
 * entries already in the list.
 */
using TalviTec.PPSP.Services.CommonInfoEnum;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class InsertTrayListModel : PaperSourceListModel
    {
        public InsertTrayListModel(uint id) : base(id)
        {
        }

        public override void EditItemModelList()
        {
            this.Add(new PaperSourceItemModel(COMM_TRAY.COMM_TRAY_INSERT));
            this.Add(new PaperSourceItemModel(COMM_TRAY.COMM_TRAY_BYPASS));
        }
    }
}
