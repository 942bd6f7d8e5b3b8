/*
 * Holds the register mark resources of the selected resource set as a numbered list. LoadAsync
 * asks the job service for that set's Register resources. On success it replaces the items,
 * numbers them from 1 in the order received, and dispatches a JobResourceListCountRefresh event
 * before reporting true. Refresh renumbers the items by position and keeps an asterisk prefix on
 * marked labels. CompareSort orders by JobRecListName, ascending when _nSort is 1 and descending
 * otherwise.
 */
using System;
using System.Linq;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;


namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class UserRegistmarkListModel : ListModel<UserRegistmarkItemModel>
    {
        private UserRegistmarkModel _model;
        /// <summary>
        /// Starts as a blank item built from an empty PropDict, so the property is not null before
        /// anything is assigned.
        /// </summary>
        private UserRegistmarkItemModel _JobRecUserRegistmarkItem;
		/// <summary>
		/// Sort direction read by CompareSort: 1 means ascending, and any other value means
		/// descending.
		/// </summary>
		private int _nSort = 1;

        public UserRegistmarkListModel(UserRegistmarkModel model)
        {
            _model = model;
            _JobRecUserRegistmarkItem = new UserRegistmarkItemModel(new PropDict());
        }

        public UserRegistmarkItemModel JobRecUserRegistmarkItem
        {
            get { return _JobRecUserRegistmarkItem; }
            set { _JobRecUserRegistmarkItem = value; }
        }

        /// <summary>
        /// Does nothing when no callback is given; when no model exists or no resource set is
        /// selected, the callback reports false.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            if (completed != null)
            {
                string strRscSetName = "";
                if (_model != null)
                {
                    // The set name comes from the global ResourceSetInfo selection; _model is only
                    // tested for null here and later receives an error detail.
                    strRscSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                    if (strRscSetName != "")
                    {
                        int type = (int)JobResourceCategory.Register;
                        ServiceLocator.Job.GetJobResourceList(type, strRscSetName, (result, bRes, nDetail) =>
                        {
                            // A failed call shows a service error and reports false, and the
                            // current items stay as they were.
                            if (!bRes)
                            {
                                AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                completed(false);
                                return;
                            }

                            // Only a detail code of 0 counts as success; any other code is stored
                            // in the model's nResultDetail, and the items are kept.
                            if (nDetail == 0)
                            {
                                int resultLength = result.Length;
                                if (resultLength > 0)
                                {
                                    var query = from x in (object[])result.item select new UserRegistmarkItemModel((PropDict)x);
                                    this.Clear();

                                    // Example: three resources received get JobRecListId 1, 2 and
                                    // 3 with labels "1", "2" and "3", in service order.
                                    int i = 1;
                                    foreach (UserRegistmarkItemModel item in query)
                                    {
                                        item.JobRecListId = i;
                                        item.JobRecListIdStr = i.ToString();
                                        this.Add(item);
                                        i++;
                                    }
                                }
                                else
                                {
                                    // An empty result clears the list but still dispatches the
                                    // count event and reports true.
                                    this.Clear();
                                }

                                //カウント更新
                                ServerEvent e = new ServerEvent()
                                {
                                    type = "JobResourceListCountRefresh"
                                };
                                ServiceLocator.Event.DispatchEvent(e);
                                if (completed != null)
                                {
                                    completed(true);
                                }
                            }
                            else
                            {
                                this._model.nResultDetail = nDetail;
                                completed(false);
                            }
                        });
                    }
                    else completed(false);
                }
                else completed(false);
            }
        }

        public void Refresh()
        {
            int count = Items.Count<UserRegistmarkItemModel>();

            for (int i = 0; i < count; i++)
            {
                // Only items whose id differs from their position are rewritten. A label
                // containing an asterisk becomes "* " plus the number, so any other text in it is
                // lost. Example: after the first of three items is removed, ids 2 and 3 with
                // labels "2" and "* 3" become 1 and 2 with labels "1" and "* 2".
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

            // A null item sorts before any item in ascending order and after it in descending
            // order, and two nulls compare equal.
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
                    if (_nSort == 1)
                    {
                        // Names are compared with string.CompareTo, which uses the current
                        // culture; descending order swaps the operands instead of negating the
                        // result.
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
