namespace TalviTec.PPSP.JobProperty.Comparer
{
    using System;
    using System.Collections.Generic;
    using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;

    /// <summary>
    /// エクセプションページの順序用Comparerクラス
    /// </summary>
    public class ExceptionsComparer : IComparer<SpecialPagesItemModel>
    {
        /// <summary>
        /// 比較処理
        /// </summary>
        /// <param name="x">比較対象のデータ</param>
        /// <param name="y">比較対象のデータ</param>
        /// <returns>小さい方：-1, 同じ：0, 大きい方：1</returns>
        public int Compare(SpecialPagesItemModel x, SpecialPagesItemModel y)
        {
            // Orders only by the lowest page of each range, so two entries that start on the same
            // page compare equal whatever their upper bounds are. For example, entries starting on
            // pages 3 and 7 sort as 3 then 7. A null x or y is not handled here.
            return x.ExceptionsPageRangeMin.CompareTo(y.ExceptionsPageRangeMin);
        }
    }
}
