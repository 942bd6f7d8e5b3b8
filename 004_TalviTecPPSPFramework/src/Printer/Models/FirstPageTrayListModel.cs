/*
 * Edits the paper source list for a device so that the section and cover trays come first and the
 * slip and booklet bypass trays come last.
 */
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Framework.Printer.Models
{
    /// <summary>
    /// 1ページのみのトレイを表示する
    /// </summary>
    public class FirstPageTrayListModel : PaperSourceListModel
    {
        #region Constructor and properties    
        public FirstPageTrayListModel(uint id) : base(id)
        {
        }
        
        /// <summary>
        /// 表示する給紙トレイを追加する
        /// </summary>
       public override void EditItemModelList()
        {
            var item_section = new PaperSourceItemModel(CommonInfoEnum.COMM_TRAY.SECTION);
            var item_cover = new PaperSourceItemModel(CommonInfoEnum.COMM_TRAY.COVER);
            var item_slip = new PaperSourceItemModel(CommonInfoEnum.COMM_TRAY.BYPASS_SLIP);
            var item_booklet = new PaperSourceItemModel(CommonInfoEnum.COMM_TRAY.BYPASS_BOOKLET);

            // Inserting at 0 and then 1 puts the section tray first and the cover tray second,
            // ahead of every existing item, while the two bypass trays are appended after them
            // all.
            this.Insert(0, item_section);
            this.Insert(1, item_cover);
            this.Add(item_slip);
            this.Add(item_booklet);
        }
        #endregion
    }
}
