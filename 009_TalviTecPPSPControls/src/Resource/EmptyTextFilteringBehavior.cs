/*
 * Telerik filtering behaviour in which blank search text shows every item that is not escaped,
 * rather than going through the base filtering.
 */
using System.Collections;
using System.Collections.Generic;
using Telerik.Windows.Controls;
using System.Linq;

namespace TalviTec.PPSP.Controls.Resource
{
    /// <summary>
    /// ビハイビア
    /// </summary>
    public class EmptyTextFilteringBehavior : FilteringBehavior
    {
        /// <summary>
        /// 一致するアイテムを返します
        /// </summary>
        public override IEnumerable<object> FindMatchingItems(string searchText, IList items, IEnumerable<object> escapedItems, string textSearchPath, TextSearchMode textSearchMode)
        {
            // Example: items A, B, C with B escaped and search text "  " give A and C; any
            // non-blank text goes to the base method.
            return string.IsNullOrWhiteSpace(searchText) ? items.OfType<object>().Where(x => !escapedItems.Contains(x)) : base.FindMatchingItems(searchText, items, escapedItems, textSearchPath, textSearchMode);
        }
    }
}
