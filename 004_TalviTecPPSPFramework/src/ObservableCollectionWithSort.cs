/*
 * An observable collection that can sort itself in place. It uses the routine passed to the
 * constructor, or an insertion sort based on the items' CompareTo when no routine is given.
 */
using System;
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.Framework
{
    public class ObservableCollectionWithSort<T> : ObservableCollection<T> where T : IComparable<T>
    {
        public delegate void SortAlgorithm(ObservableCollectionWithSort<T> collection);
        private SortAlgorithm sort;
        public ObservableCollectionWithSort() : base() { }
        public ObservableCollectionWithSort(SortAlgorithm sort)
        {
            this.sort = sort;
        }

        public void Sort()
        {
            if (sort != null)
            {
                sort(this);
            }
            else
            {
                Sort(this);
            }
        }

        private void Sort(ObservableCollection<T> collection)
        {
            int j;
            T temp;
            temp = default(T);
            for (int i = 1; i < collection.Count; i++)
            {
                temp = collection[i];
                // Moves each larger item one slot to the right, and stops at an equal item, so the
                // sort is stable. For example, [3,1,2] becomes [1,3,2] and then [1,2,3]. Each
                // indexer write raises a Replace notification.
                for (j = i; j > 0 && collection[j - 1].CompareTo(temp) > 0; j--)
                {
                    collection[j] = collection[j - 1];
                }

                collection[j] = temp;
            }
        }
    }
}
