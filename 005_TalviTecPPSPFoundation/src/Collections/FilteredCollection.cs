/*
 * Shows only the items of a source collection that pass FilterAction for the current
 * SearchKeyword, kept in the same order as the source. The constructor subscribes to the source's
 * change events and fills the view. Single adds and removes are applied one item at a time, while
 * replace, move and reset rebuild the view through ApplyFilter. Changing SearchKeyword restarts a
 * timer, so the rebuild runs once after typing pauses. The constructor's fill runs before
 * FilterAction can be assigned, so every source item is shown until ApplyFilter runs again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Threading;

namespace TalviTec.PPSP.Foundation.Collections
{
    public class FilteredCollection<TItem> : ObservableCollection<TItem>
    {
        /// <summary>
        /// Used as the timer interval in DelayedSearch. Keyword changes at 0, 200 and 400 ms give a
        /// single rebuild at 900 ms.
        /// </summary>
        public const int searchDelayMilliseconds = 500;

        public ObservableCollection<TItem> SourceItems { get; private set; }

        /// <summary>
        /// A null delegate lets every item pass, as FilterItem shows.
        /// </summary>
        public Func<TItem, string, bool> FilterAction;

        private DispatcherTimer _timer;

        protected string _searchKeyword = "";

        public FilteredCollection(ObservableCollection<TItem> sourceItems)
        {
            this.SourceItems = sourceItems;

            this.SourceItems.CollectionChanged += SourceItems_CollectionChanged;

            this.ApplyFilter();
        }

        private void SourceItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:

                    // Only the first entry of NewItems is read here.
                    TItem addItem = (TItem)e.NewItems[0];

                    if (!FilterItem(addItem)) return;

                    // When the event fires, the source already holds the new item. Example: the
                    // source becomes [A,B,E,C,D] with [A,C] shown and NewStartingIndex 2. Only A
                    // has a source index below 2, so the count is 1 and E is inserted at 1, giving
                    // [A,E,C].
                    int index = e.NewStartingIndex == -1
                        ? -1
                        : this.Where(x => this.SourceItems.IndexOf(x) < e.NewStartingIndex).Count();

                    // NewStartingIndex is a source index, so it is mapped to the number of shown
                    // items that precede it in the source; -1 or an index past the end appends instead.
                    if (this.Count <= index || index == -1)
                    {
                        this.Add(addItem);
                    }
                    else
                    {
                        this.Insert(index, addItem);
                    }

                    break;

                case NotifyCollectionChangedAction.Remove:

                    TItem removeItem = (TItem)e.OldItems[0];

                    // Items are removed whenever shown, whether or not they pass the current filter.
                    if (this.Contains(removeItem))
                    {
                        this.Remove(removeItem);
                    }

                    break;

                case NotifyCollectionChangedAction.Replace:
                case NotifyCollectionChangedAction.Move:
                case NotifyCollectionChangedAction.Reset:
                    this.ApplyFilter();
                    break;

                default:
                    break;
            }
        }

        public void ApplyFilter()
        {
            // Clear raises a Reset notification, and each Add raises its own Add notification, so
            // bound views see the list emptied and refilled.
            this.Clear();

            IEnumerable<TItem> list = this.SourceItems.Where(x => this.FilterItem(x));

            foreach (TItem item in list)
            {
                this.Add(item);
            }
        }

        public void ApplyFilterToSpecifiedItem(TItem item)
        {
            // 当該アイテムをフィルタリング、フィルターに該当しなければ削除します。
            if (!this.FilterItem(item))
            {
                if (this.Contains(item))
                {
                    this.Remove(item);
                }
            }
            else
            {
                // 該当しているのに、リストに含まれていない場合は挿入する必要あり。
                // そのため、SourceItemをベースに、該当位置を探し、設置する。

                if (!this.Contains(item))
                {
                    // If the item is not in the source, this index is -1. Every shown item then
                    // compares greater, so the item goes first.
                    int index = this.SourceItems.IndexOf(item);

                    bool insert = true;

                    // The first shown item that comes after the item in the source marks where to
                    // insert. The break right after Insert matters, because moving on in the
                    // foreach after the collection changed would throw InvalidOperationException.
                    foreach (var i in this)
                    {
                        if (this.SourceItems.IndexOf(i) > index)
                        {
                            this.Insert(this.IndexOf(i), item);
                            insert = false;
                            break;
                        }
                    }

                    if (insert)
                    {
                        this.Add(item);
                    }

                }
            }
        }

        public bool FilterItem(TItem item)
        {
            if (this.FilterAction != null)
            {
                return this.FilterAction(item, this.SearchKeyword);
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the number of item.
        /// </summary>
        public int ItemNum
        {
            get { return this.Count; }
        }

        /// <summary>
        /// Gets or sets the search keyword.
        /// </summary>
        public string SearchKeyword
        {
            get
            {
                return this._searchKeyword;
            }
            set
            {
                if (!this._searchKeyword.Equals(value))
                {
                    this._searchKeyword = value;

                    // ユーザー操作でフィルタ更新が連続して来るため、
                    // フィルタ適用までのタイムフレームを刻んで、多重実行を防止する

                    DelayedSearch();
                }
            }
        }

        /// <summary>
        /// キーワードフィルタ適用を遅延させる
        /// </summary>
        private void DelayedSearch()
        {
            // The timer is created once and reused. A later keyword change stops a pending
            // countdown and starts it again, so only the last change within 500 ms starts a
            // rebuild.
            if (this._timer == null)
            {
                this._timer = new DispatcherTimer();
                this._timer.Interval = new TimeSpan(0, 0, 0, 0, searchDelayMilliseconds);
                this._timer.Tick += delegate(object sender, EventArgs e)
                {
                    // Stopping inside the Tick handler makes each countdown run ApplyFilter once
                    // rather than every 500 ms.
                    ApplyFilter();
                    this._timer.Stop();
                };
            }
            else
            {
                this._timer.Stop();
            }

            this._timer.Start();
        }
    }
}
