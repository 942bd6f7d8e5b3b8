using System;
using System.Collections.ObjectModel;
using System.Threading;

namespace TalviTec.PPSP.Framework.Models
{
    /// <summary>
    /// 読み込み処理を持つリストモデルの基底クラス
    /// 作成時に現在の同期コンテキストで読み込みを開始する
    /// </summary>
    /// <typeparam name="TItemModel"></typeparam>
    public abstract class ListModel<TItemModel> : ObservableCollection<TItemModel>
    {
        /// <summary>
        /// アイテムを読み込む
        /// </summary>
        /// <param name="completed"></param>
        public abstract void LoadAsync(Action<bool> completed);

        /// <summary>
        /// Loading is posted to the synchronization context captured here, so it runs after the
        /// derived constructor has finished and sees its fields set.
        /// </summary>
        public ListModel()
        {
            // SynchronizationContext.Current is null on a thread without a context, so the Post
            // call would throw if this is not built on the UI thread.
            SynchronizationContext context = SynchronizationContext.Current;
            context.Post((state) => LoadAsync(null), null);
        }
    }
}
