/*
 * Holds the registration-mark items of one resource set, loaded asynchronously from the job
 * service by the set name of the owning UserRegistmarkModel. LoadAsync replaces the whole list,
 * numbers items from 1 in server order, then broadcasts JobResourceListCountRefresh so other views
 * can update their counts. Refresh renumbers items after insertions or removals, keeping a leading
 * '* ' marker on any item whose display id carries one. JobRecUserRegistmarkItem holds a separate
 * item, starting empty, that is not part of the list.
 */
using System;
using System.Linq;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class UserRegistmarkListModel : ListModel<UserRegistmarkItemModel>
    {
        private UserRegistmarkModel _model;
        private UserRegistmarkItemModel _JobRecUserRegistmarkItem;
        private int _nSort = 1;

        public UserRegistmarkListModel(UserRegistmarkModel model)
        {
            _model = model;
            // Starting from an empty PropDict means the property is not null until a caller
            // replaces it.
            _JobRecUserRegistmarkItem = new UserRegistmarkItemModel(new PrintService.PropDict());
        }

        public UserRegistmarkItemModel JobRecUserRegistmarkItem
        {
            get
            {
                return _JobRecUserRegistmarkItem;
            }
            set
            {
                _JobRecUserRegistmarkItem = value;
            }
        }

        /// <summary>
        /// No request is made when completed is null, the model is null or the set name is
        /// empty; in the last two cases completed reports false.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            if (completed != null)
            {
                string strJobRecSetName = "";
                int nMode;

                if (_model != null)
                {
                    strJobRecSetName = _model.JobRecSetName;
                    if (strJobRecSetName != "")
                    {
                        //読み取り用リソースリスト取得
                        nMode = 5;
                        ServiceLocator.Job.GetJobResourceList(nMode, strJobRecSetName, delegate(PropArray result, bool bRes)
                        {
                            // On service failure the error is shown, completed gets false and the
                            // list is left unchanged.
                            if (bRes == false)
                            {
                                AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                completed(false);
                                return;
                            }

                            if (result.Length > 0)
                            {
                                // The query is lazy: each PropDict is wrapped only as the loop
                                // below enumerates it, which happens after Clear has run.
                                var resultList = from x in result.item
                                                 select new UserRegistmarkItemModel((PropDict)x);

                                Clear();
                                // Ids follow server order: three results become 1, 2, 3 with
                                // matching display strings, none of which carries a '*' marker.
                                int idCount = 1;
                                foreach (UserRegistmarkItemModel regist in resultList)
                                {
                                    regist.JobRecListId = idCount;
                                    regist.JobRecListIdStr = idCount.ToString();
                                    this.Add(regist);
                                    idCount += 1;
                                }
                            }
                            else
                            {
                                // An empty result still clears the list, so a set with no items on
                                // the server shows nothing.
                                Clear();
                            }

                            //リソース情報更新
                            ServerEvent p = new ServerEvent { type = "JobResourceListCountRefresh" };
                            // Sent only after a successful call, whether or not any items came
                            // back.
                            ServiceLocator.Event.DispatchEvent(p);

                            if (completed != null)
                            {
                                completed(true);
                            }
                        });
                    }
                    else completed(false);
                }
                else completed(false);
            }

            return;
        }


        /// <summary>
        /// Renumbers positions to 1..Count and touches only items whose id differs from their index
        /// plus one. Example: after the second of three items is removed, ids 1 and 3 become 1 and
        /// 2, and a display string '* 3' becomes '* 2'.
        /// </summary>
        public void Refresh()
        {
            //IDのリナンバリング
            int count = Items.Count();
            for (int i = 0; i < count; i++)
            {
                // Any '*' anywhere in the string keeps the marked format, which is rebuilt as '* '
                // followed by the new number.
                if (Items[i].JobRecListIdStr.Contains("*"))
                {
                    if (Items[i].JobRecListId != i + 1)
                    {
                        Items[i].JobRecListId = i + 1;
                        Items[i].JobRecListIdStr = "* " + Items[i].JobRecListId.ToString();
                    }
                }
                else
                {
                    if (Items[i].JobRecListId != i + 1)
                    {
                        Items[i].JobRecListId = i + 1;
                        Items[i].JobRecListIdStr = Items[i].JobRecListId.ToString();
                    }
                }
            }
        }

        private int CompareSort(UserRegistmarkItemModel x, UserRegistmarkItemModel y)
        {
            int nRet = 0;

            if (x == null)
            {
                if (y == null)
                {
                    nRet = 0;
                }
                else
                {
                    if (_nSort == 1)
                    {
                        nRet = -1;
                    }
                    else
                    {
                        nRet = 1;
                    }
                }
            }
            else
            {
                if (y == null)
                {
                    if (_nSort == 1)
                    {
                        nRet = 1;
                    }
                    else
                    {
                        nRet = -1;
                    }
                }
                else
                {
                    // 名前による並び替え
                    if (_nSort == 1)
                    {
                        nRet = x.JobRecListName.CompareTo(y.JobRecListName);
                    }
                    else
                    {
                        nRet = y.JobRecListName.CompareTo(x.JobRecListName);
                    }
                }
            }

            return nRet;
        }
    }
}
