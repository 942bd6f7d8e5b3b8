using System;
using System.Collections.Generic;
using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;

namespace TalviTec.PPSP.JobProperty.Comparer
{
    /// <summary>
    /// Sorts inserts in ascending order of InsertsIndex.
    /// </summary>
    public class InsertsComparer : IComparer<SpecialPagesItemModel>
    {
        /// <summary>
        /// Compares two inserts by their InsertsIndex.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(SpecialPagesItemModel x,SpecialPagesItemModel y)
        {
            // The arguments are not checked for null, so a null item throws.
            return x.InsertsIndex.CompareTo(y.InsertsIndex);
        }
    }
}
