#region Using directives

using System;
using System.Collections.Generic;

using TalviTec.PPSP.JobProperty.InsertsAndExceptions.Models;

#endregion

namespace TalviTec.PPSP.JobProperty.Comparer
{
    /// <summary>
    /// 例外ページ項目を開始ページの昇順に並べ替えるクラスです。
    /// </summary>
    public class ExceptionsComparer : System.Collections.Generic.IComparer<SpecialPagesItemModel>
    {
        /// <summary>
        /// シートモデルを格納して2つのシートモデルを比較します。
        /// </summary>
        /// <param name="x">Collapaseの例外Listコレクション</param>
        /// <param name="y">Collapaseの例外Listコレクション</param>
        /// <returns>
        /// 以下に、値に基づく戻り値の条件を示します。 
		/// 値							条件
		/// 負数						xがyより小さい。
		/// ゼロ						xがyと等しい。
		/// 正数						xがyより大きい。 
        /// </returns>
        public int Compare(SpecialPagesItemModel x, SpecialPagesItemModel y)
        {
			//開始値の見て並び変える
			return x.ExceptionsPageRangeMin.CompareTo(y.ExceptionsPageRangeMin);
        }
    }
}
