namespace TalviTec.PPSP.ResourceManager.Compare
{
    using System;
    using System.Collections.Generic;
    using TalviTec.PPSP.Framework.Models;

    /// <summary>
    /// x座標グラフを比較するインターフェースを実装します。
    /// </summary>
    public class PointComparer : IComparer<ControlPointItem>
    {
        /// <summary>
        /// 2つのオブジェクトを比較します。
        /// </summary>
        /// <param name="x">比較対象の第1の ControlPointItem</param>
        /// <param name="y">比較対象の第 2 の ControlPointItem</param>
        /// <returns>1:x>yの場合,0：x=y ，-1：x＜ｙの場合</returns>
        public int Compare(ControlPointItem x, ControlPointItem y)
        {
            // Orders points by InValue alone; points with equal InValue compare as equal, whatever
            // their other values.
            return x.InValue.CompareTo(y.InValue);
        }
    }
}
