namespace TalviTec.PPSP.Framework.Printer.Models
{
    public class SpesialPageTrayListModel : PaperSourceListModel
    {
        public SpesialPageTrayListModel(uint id)
            : base(id)
        {
        }

        /// <summary>
        /// The special tray is placed first, ahead of the base list, and the two "any" entries follow
        /// it.
        /// </summary>
        public override void EditItemModelList()
        {
            this.Insert(0, new PaperSourceItemModel(Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_SPECIAL));
            this.Add(new PaperSourceItemModel(Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_ANY_ALTERNATE));
            this.Add(new PaperSourceItemModel(Services.CommonInfoEnum.COMM_TRAY.COMM_TRAY_ANY));
            // The stock library and custom stock choices, which the inserts, exceptions and cover commands open.
            this.Add(new PaperSourceItemModel(Services.CommonInfoEnum.COMM_TRAY.TRAY_STOCK));
            this.Add(new PaperSourceItemModel(Services.CommonInfoEnum.COMM_TRAY.TRAY_CUSTOM));
        }
    }
}
