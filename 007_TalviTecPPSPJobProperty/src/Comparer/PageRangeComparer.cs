/*
 * Orders PageRangeItem values by Min ascending, and by Max when the Min values tie; for example,
 * ranges 3–9 and 3–5 sort with 3–5 first.
 */
namespace TalviTec.PPSP.JobProperty.Comparer
{
    using System;
    using System.Collections.Generic;
    using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;

    public class PageRangeComparer : IComparer<PageRangeItem>
    {
        public int Compare(PageRangeItem x, PageRangeItem y)
        {
            int ret;

            ret = x.Min.CompareTo(y.Min);

            if (ret == 0)
            {
                // min値が同じの場合はmax値を比較

                ret = x.Max.CompareTo(y.Max);
            }

            return ret;
        }
    }
}
