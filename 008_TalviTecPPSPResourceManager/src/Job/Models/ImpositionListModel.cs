/*
 * Holds the imposition items of a job resource set as a ListModel and fills them from the job
 * service. LoadAsync takes the set name from the owning ImpositionManagerModel, using either its
 * job-property set or the globally selected set. It requests the imposition resource list,
 * rebuilds the items with 1-based list ids and dispatches a JobResourceListCountRefresh event.
 * Refresh renumbers ids after the order changes and keeps a "* " prefix on marked items, while
 * CompareSort orders items by name in the direction given by _nSort.
 */
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.ResourceSet;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class ImpositionListModel : ListModel<ImpositionListItemModel>
    {
        /// <summary>
        /// The selected set name is captured once here, but LoadAsync reads the set name again into
        /// a local on each call.
        /// </summary>
        public ImpositionListModel(ImpositionManagerModel model)
        {
            _model = model;
            _JobRecImpositionItem = new ImpositionListItemModel(new PropDict());
            _JobRecSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
        }

        private ImpositionManagerModel _model;
        private ImpositionListItemModel _JobRecImpositionItem;
        /// <summary>
        /// A value of 1 means ascending in CompareSort, and any other value reverses the order.
        /// </summary>
        private int _nSort = 1;
        private string _JobRecSetName = "";

        public ImpositionListItemModel JobRecImpositionItem
        {
            get { return _JobRecImpositionItem; }
            set { _JobRecImpositionItem = value; }
        }

        /// <summary>
        /// A null callback makes the whole method do nothing, with no service call. A null _model
        /// or an empty set name reports false at once; otherwise completed runs later from the
        /// service callback.
        /// </summary>
        public override void LoadAsync(System.Action<bool> completed)
        {
            if (completed != null)
            {
                string JobRecSetName = "";
                if (_model != null)
                {
                    if (_model.IsJobProp)
                    {
                        JobRecSetName = _model.JobPropResourceSet;
                    }
                    else
                    {
                        JobRecSetName = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                    }

                    // An empty set name skips the service call, and the callback then reports
                    // false.
                    if (JobRecSetName != "")
                    {
                        // A false success flag shows a service-call error and reports false before
                        // the detail code is looked at.
                        ServiceLocator.Job.GetJobResourceList(
                            (int)SettingCommonModel.JOB_RESOURCE_ID.IMPOSITION, JobRecSetName,
                            (result, bRes, nDetail) =>
                            {
                                if (!bRes)
                                {
                                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                    completed(false);
                                    return;
                                }

                                // Any detail code other than 0 is stored on the owning model
                                // for the caller to turn into a message, and the list is left
                                // untouched.
                                if (nDetail == 0)
                                {
                                    // An empty result clears the list, so a set with no
                                    // impositions still reports true and fires the refresh event.
                                    int size = result.Length;
                                    if (size != 0)
                                    {
                                        // Select is lazy, so each PropDict becomes an item only
                                        // while the foreach below enumerates, which happens after
                                        // Clear has emptied the list.
                                        var list = ((object[])result.item).Select((x) => new ImpositionListItemModel((PropDict)x));

                                        this.Clear();

                                        // Ids follow the order of the response and start at 1:
                                        // three items get 1, 2 and 3, with strings "1", "2" and
                                        // "3".
                                        int cnt = 1;
                                        foreach (var item in list)
                                        {
                                            item.JobRecListId = cnt;
                                            item.JobRecListIdStr = cnt.ToString();
                                            this.Add(item);
                                            cnt++;
                                        }
                                    }
                                    else
                                    {
                                        this.Clear();
                                    }

                                    var evt = new ServerEvent();
                                    evt.type = "JobResourceListCountRefresh";
                                    ServiceLocator.Event.DispatchEvent(evt);

                                    if (completed != null) completed(true);
                                }
                                else
                                {
                                    _model.nResultDetail = nDetail;
                                    completed(false);
                                }
                            });
                    }
                    else completed(false);
                }
                else completed(false);
            }
        }

        /// <summary>
        /// Makes each id match the item's current position. Ids 1, 3, 4 left after a removal become
        /// 1, 2, 3, and a string of "* 3" becomes "* 2". Items already at the right id keep their
        /// string unchanged.
        /// </summary>
        public void Refresh()
        {
            int iCount = this.Count();
            for (int iRow = 0; iRow < iCount; iRow++)
            {
                // A "*" anywhere in the string counts as marked, and the new string is rebuilt as
                // "* " followed by the number.
                if (this.Items[iRow].JobRecListIdStr.Contains("*"))
                {
                    if (this.Items[iRow].JobRecListId != iRow + 1)
                    {
                        this.Items[iRow].JobRecListId = iRow + 1;
                        this.Items[iRow].JobRecListIdStr = "* " + this.Items[iRow].JobRecListId;
                    }
                }
                else
                {
                    if (this.Items[iRow].JobRecListId != iRow + 1)
                    {
                        this.Items[iRow].JobRecListId = iRow + 1;
                        this.Items[iRow].JobRecListIdStr = this.Items[iRow].JobRecListId.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Null items sort first in ascending order (1) and last in descending order;
        /// non-null items compare by JobRecListName.
        /// </summary>
        private int CompareSort(ImpositionListItemModel x, ImpositionListItemModel y)
        {
            // With _nSort 1, (null, item) gives -1, so nulls sort first, and names "A" then "B"
            // give a negative result. With any other _nSort both results flip.
            int ret = 0;
            if (x == null)
            {
                if (y == null)
                {
                    ret = 0;
                }
                else
                {
                    if (_nSort == 1)
                    {
                        ret = -1;
                    }
                    else
                    {
                        ret = 1;
                    }
                }
            }
            else
            {
                if (y == null)
                {
                    if (_nSort == 1)
                    {
                        ret = 1;
                    }
                    else
                    {
                        ret = -1;
                    }
                }
                else
                {
                    if (_nSort == 1)
                    {
                        ret = x.JobRecListName.CompareTo(y.JobRecListName);
                    }
                    else
                    {
                        ret = y.JobRecListName.CompareTo(x.JobRecListName);
                    }
                }
            }
            return ret;
        }
    }
}
