/*
 * Implements a last-in-first-out stack on top of ObservableCollection, so every push and removal
 * raises change notifications. The newest item is at the end, and when a limit is set the oldest
 * item at index 0 is dropped once the count goes over it.
 */
using System.Linq;
using System.Collections.ObjectModel;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// LIFO方式の単純なコレクションクラス
    /// 制限された個数を超えると最も古いアイテムが削除される
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class StackWithLimit<T> : ObservableCollection<T> where T : class
    {
        /// <summary>
        /// アイテムの制限数に"無制限"を設定するための定数
        /// </summary>
        public const int NONE_LIMIT = 0;

        /// <summary>
        /// Zero, the NONE_LIMIT value, means the stack may grow without bound.
        /// </summary>
        private readonly int _limitSize;

        /// <summary>
        /// デフォルトは"無制限"
        /// </summary>
        public StackWithLimit() : this(NONE_LIMIT)
        {
        }
        
        public StackWithLimit(int limitSize)
        {
            _limitSize = limitSize;
        }
        
        /// <summary>
        /// アイテムを追加する
        /// </summary>
        /// <param name="item"></param>
        public void Push(T item)
        {
            base.Add(item);
            if (_limitSize == NONE_LIMIT)
            {
                return;
            }
            // Example: with a limit of 3 holding A, B and C, pushing D gives four items, so A at
            // index 0 is removed and B, C, D remain.
            if (this.Count > _limitSize)
            {
                this.RemoveAt(0);
            }
        }
        
        /// <summary>
        /// 一番"新しい"アイテムを取り出すが、削除はしない
        /// </summary>
        /// <returns></returns>
        public T Peek()
        {
            // Returns null on an empty stack, since T is a reference type.
            return this.LastOrDefault();
        }

        /// <summary>
        /// 一番"新しい"アイテムを取り出し、削除する
        /// </summary>
        /// <returns></returns>
        public T Pop()
        {
            var item = Peek();
            if (item != null)
            {
                // The newest item is the last one, so Pop removes from the end.
                this.RemoveAt(this.Count - 1);
            }
            return item;
        }
    }
}
