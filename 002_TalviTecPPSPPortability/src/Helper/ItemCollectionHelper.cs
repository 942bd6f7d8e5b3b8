/*
 * Bounds-checked item lookup that returns null instead of throwing for a negative index or one at
 * or beyond Count.
 */
using System;
using System.Linq;
using System.Windows.Controls;

namespace TalviTec.PPSP.Portability.Helper
{
    /// <summary>
    /// 指定位置にアイテムが無い場合に、nullを返却する
    /// </summary>
    public static class ItemCollectionHelper
    {
        public static object ElementAtOrDefault(ItemCollection collection, int index)
        {
            return (index >= 0 && index < collection.Count) ? collection.GetItemAt(index) : null;
        }
    }
}
