/*
 * Keeps layout items in front-to-back order, so index 0 is the frontmost item. ZOrder rewrites
 * every IndexZ from its position, so the first item gets Count-1 and the last gets 0. MoveItem
 * finds the selected items by their IndexZ value, so those values must be unique and match the
 * current order before it is called. Adding and deleting both change positions, and both can then
 * renumber through ZOrder.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels
{
    public class LayoutItemListVM : ObservableCollection<TalviTec.PPSP.ResourceManager.Job.Models.ILayoutItem>
    {
        public LayoutItemListVM(IList<ILayoutItem> list)
        {
            Initialize(list);
        }

        private void Initialize(IList<ILayoutItem> list)
        {
            if (this.Any())
                this.Clear();

            // Highest IndexZ first, which matches the front-first layout that ZOrder produces.
            var orderedList = list.OrderByDescending(l => l.IndexZ).ToList();
            orderedList.ForEach(item => this.Add(item));
        }

        public void MoveItem(IList<ILayoutItem> itemList, CustomLayoutEnum.ITEM_ARRANGE type)
        {
            // Selection is reduced to IndexZ values, and SingleOrDefault in each move throws if
            // two items share one.
            var indices = itemList.Select(i => i.IndexZ).OrderByDescending(i => i).ToList();

            switch (type)
            {
                case CustomLayoutEnum.ITEM_ARRANGE.TOP: //最前面へ移動
                    MoveToFirst(indices);
                    break;
                case CustomLayoutEnum.ITEM_ARRANGE.UP: //前面へ移動
                    MoveToPrevious(indices);
                    break;
                case CustomLayoutEnum.ITEM_ARRANGE.DOWN: //背面へ移動
                    MoveToNext(indices);
                    break;
                case CustomLayoutEnum.ITEM_ARRANGE.BOTTOM: //最背面へ移動
                    MoveToLast(indices);
                    break;
            }
            // IndexZ is left untouched during the moves, so each lookup by the old value still
            // finds its item; renumbering happens once at the end.
            ZOrder();
        }

        private void MoveToFirst(List<uint> list)
        {
            // Ascending order puts the backmost selected item at 0 first, and each one in front of
            // it is then inserted before it. The selected items end up at the front in their
            // previous relative order.
            foreach (var zIndex in list.OrderBy(i => i))
            {
                var item = this.SingleOrDefault(o => o.IndexZ == zIndex);
                if (item != null)
                {
                    RemoveItem(IndexOf(item));
                    InsertItem(0, item);
                }
            }
        }

        private void MoveToPrevious(IList<uint> list)
        {
            // Marks the first slot the next item may move into, so selected items never jump over
            // one another. Example: with positions 0 and 1 both selected, the item at 0 gets
            // v=-1<0 and stays, top becomes 1, and the item at 1 gets v=0<1 and also stays.
            int top = 0;
            foreach (var zIndex in list)
            {
                var item = this.SingleOrDefault(o => o.IndexZ == zIndex);
                if (item != null)
                {
                    int index = IndexOf(item);
                    int v = index - 1;
                    // An item already at the front, or directly behind a selected item that stayed, stays there.
                    if (v < top) v = index;

                    RemoveItem(IndexOf(item));
                    InsertItem(v, item);
                    top = v + 1;
                }
            }
        }

        private void MoveToNext(IList<uint> list)
        {
            // Mirror of top in MoveToPrevious: items are handled backmost first, and bottom is the
            // last slot the next item may take.
            int bottom = Count - 1;
            foreach (var zIndex in list.OrderBy(i => i))
            {
                var item = this.SingleOrDefault(o => o.IndexZ == zIndex);
                if (item != null)
                {
                    int index = IndexOf(item);
                    int v = index + 1;
                    // An item already at the back, or directly in front of a selected item that stayed, stays there.
                    if (v > bottom) v = index;

                    RemoveItem(IndexOf(item));
                    InsertItem(v, item);
                    bottom = v - 1;
                }
            }
        }

        private void MoveToLast(IList<uint> list)
        {
            // The list is sorted frontmost first, so that item is appended first and the ones
            // behind it follow, which keeps their relative order at the back.
            foreach (var zIndex in list)
            {
                var item = this.SingleOrDefault(o => o.IndexZ == zIndex);
                if (item != null)
                {
                    RemoveItem(IndexOf(item));
                    Add(item);
                }
            }
        }

        public void AddItems(IList<ILayoutItem> itemList, bool updateZOrder)
        {
            // Each item goes to index 0, so the last item in itemList ends up frontmost. When
            // updateZOrder is false, IndexZ values are left as they were.
            foreach (var item in itemList)
                this.Insert(0, item);

            if (!updateZOrder) return;

            ZOrder();
        }

        public void DeleteItems(IList<ILayoutItem> itemList)
        {
            foreach (var item in itemList)
            {
                // The flag is set even when the item is not in this collection, because Remove
                // then simply returns false.
                item.Deleted = true;
                this.Remove(item);
            }
            ZOrder();
        }

        public void ZOrder()
        {
            // Example: with 3 items, the positions 0, 1 and 2 get IndexZ 2, 1 and 0.
            int n = this.Count - 1;
            for (int i = 0; i < this.Count; i++)
                this[i].IndexZ = (uint)n--;
        }
    }
}
