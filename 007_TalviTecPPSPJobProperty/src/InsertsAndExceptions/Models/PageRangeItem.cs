/*
 * One page range of a special page: the text the user typed, its first and last page, and the
 * range mode. SpecialPagesItemModel builds it from the text, and the comparers sort by it.
 */
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models
{
    public class PageRangeItem : ItemModel
    {
        public PageRangeItem()
        {
            this.Mode = CommonInfoEnum.COMM_PAGE_RANGE.ALL;
        }

        public string Value
        {
            get;
            set;
        }

        public int Max
        {
            get;
            set;
        }

        public int Min
        {
            get;
            set;
        }

        public CommonInfoEnum.COMM_PAGE_RANGE Mode
        {
            get;
            set;
        }
    }
}
