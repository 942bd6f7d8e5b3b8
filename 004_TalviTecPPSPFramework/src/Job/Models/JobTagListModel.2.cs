/*
 * Holds the job-management tag names as a list kept in ascending order that follows the server.
 * The constructor subscribes to tag add and delete events, and LoadAsync replaces the whole
 * contents with the server's tag list. Each name is placed by a linear scan before the first
 * existing name that compares greater.
 */
using System;

using TalviTec.PPSP.PrintService;
using PS = TalviTec.PPSP.Services;

using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.Framework.Job.Models
{
    /// <summary>
    /// ジョブ管理機能で扱うタグ一覧
    /// </summary>
    public class JobTagListModel : ListModel<string>
    {
        public JobTagListModel()
            : base()
        {
            //タグ登録
            PS.ServiceLocator.Event.AddEventHandler("TagInfoAdd", tagAddEventReceived);

            //タグ削除
            PS.ServiceLocator.Event.AddEventHandler("TagInfoDelete", tagDeleteEventReceived);
        }

        #region イベントハンドラ
        // サーバーにタグが登録されたイベントを受けて、リストに反映する
        private void tagAddEventReceived(PS.ServerEventArgs e)
        {
            string name = e.args.Get<string>("Name");

            //場所を検索して挿入
            int i;
            // Example: adding "B" to ["A","C"] stops at i=1 and gives ["A","B","C"]. An equal name
            // goes after existing ones, and duplicates are not rejected. This comparison is
            // culture-aware and case-sensitive, while LoadAsync ignores case, so names differing
            // only in case can be ordered differently by the two paths.
            for (i = 0; i < this.Count; ++i)
            {
                if (string.Compare(name, this[i]) < 0)
                {
                    break;
                }
            }
            Insert(i, name);
        }

        // サーバーからタグが削除されたイベントを受けて、リストに反映する
        private void tagDeleteEventReceived(PS.ServerEventArgs e)
        {
            string name = e.args.Get<string>("Name");
            Remove(name);
        }
        #endregion

        /// <summary>
        /// 情報全て取得 (非同期)
        /// </summary>
        /// <param name="completed">API成功時にはtrueが渡され、失敗した時にはfalseが渡される関数。</param>
        public override void LoadAsync(Action<bool> completed)
        {
            PS.ServiceLocator.Job.GetTagList(
                new Action<ServiceResult, PropArray>
                ((ServiceResult result, PropArray array) =>
                {
                    if (result == ServiceResult.OK)
                    {
                        // On success the list is cleared before refilling, so the server's list
                        // replaces the contents rather than merging with them. A null item array
                        // leaves the list empty. On failure the contents stay as they were and
                        // completed gets false. completed may be null.
                        Clear();
                        if (array.item != null)
                        {
                            foreach (PropDict p in (object[])array.item)
                            {
                                string name = p.Get<string>("Name");

                                //場所を検索して挿入
                                int i;
                                for (i = 0; i < this.Count; ++i)
                                {
                                    // Case-insensitive culture order, so "apple" sorts before
                                    // "Banana".
                                    if (string.Compare(name, this[i], StringComparison.CurrentCultureIgnoreCase) < 0)
                                    {
                                        break;
                                    }
                                }
                                Insert(i, name);
                            }
                        }
                        if (completed != null) completed(true);
                    }
                    else
                    {
                        if (completed != null) completed(false);
                    }
                }
                ));
        }
    }
}
