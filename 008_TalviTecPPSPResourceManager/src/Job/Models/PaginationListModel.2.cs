/*
 * Loads a job's pagination resources from the job service into this list and numbers them from 1
 * in the order they arrive, replacing whatever the list held before. The resource set name comes
 * from the PaginationModel given to the constructor, and LoadAsync reads it only when called, so
 * that model must be filled first. The outcome is reported through the completed callback, with
 * false after a failed service call. After a successful load, a refresh event lets the resource
 * manager update its count. A private comparer orders items by name, ascending or descending
 * according to a sort flag.
 */
using System;
using System.Linq;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class PaginationListModel : ListModel<PaginationItemModel>
    {
        private PaginationModel _model;
        private PaginationItemModel _JobRecPaginationItem;
        /// <summary>
        /// Read by CompareSort: 1 means ascending and any other value descending.
        /// </summary>
        private int _nSort = 1;          // 1:ASC, 0:DESC
        //Constructor
        public PaginationListModel(PaginationModel model)
        {
            _model = model;
            // Starts as an item backed by an empty property dictionary, so the property is not
            // null unless the setter assigns null.
            _JobRecPaginationItem = new PaginationItemModel(new PropDict());
        }
        public PaginationItemModel JobRecPaginationItem
        {
            get { return _JobRecPaginationItem; }
            set { _JobRecPaginationItem = value; }
        }

        public override void LoadAsync(Action<bool> completed)
        {
            // Without a callback no request is made; when the model is null or its set name is
            // empty, the callback reports false.
            if (null != completed)
            {
                string JobRecSetName = "";
                if (_model != null)
                {
                    JobRecSetName = _model.JobRecSetName;
                    if (JobRecSetName != "")
                    {
                        int nCount = 14;
                        ServiceLocator.Job.GetJobResourceList(nCount, JobRecSetName, (result, bRes) =>
                        {
                            if (!bRes)
                            {
                                AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                completed(false);
                                return;
                            }
                            // An empty result clears the list so that items from an earlier load
                            // do not remain.
                            int nLen = result.Length;
                            if (0 == nLen)
                            {
                                Clear();
                            }
                            else
                            {
                                // The query is lazy, so each cast to PropDict runs only in the
                                // loop below, after Clear.
                                var list = from object x in (object[])result.item
                                           select new PaginationItemModel((PropDict)x);
                                Clear();
                                // Ids follow server order and restart at 1 on every load: three
                                // results get 1, 2 and 3.
                                int jobRecListId = 1;
                                foreach (var item in list)
                                {
                                    item.JobRecListId = jobRecListId;
                                    Add(item);
                                    jobRecListId++;
                                }
                            }

                            // Refresh the list of the Resource manager
                            var refreshEvent = new ServerEvent()
                            {
                                type = "JobResourceListCountRefresh"
                            };
                            // Sent after every successful load, including an empty one, and never
                            // after a failed call.
                            ServiceLocator.Event.DispatchEvent(refreshEvent);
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
        }
        // Compares sort
        private int CompareSort(PaginationItemModel x, PaginationItemModel y)
        {
            // Two nulls are equal. A null item comes before a non-null one when ascending and
            // after it when descending. Non-null items compare by JobRecListName, with the
            // operands swapped for descending, so "A" against "B" gives a negative result when
            // ascending and a positive one when descending.
            int result = 0;
            if (x == null)
            {
                if (y == null) result = 0;
                else if (1 == _nSort) result = -1;
                else result = 1;
            }
            else
            {
                if (y == null)
                {
                    if (1 == _nSort) result = 1;
                    else result = -1;
                }
                else if (1 == _nSort) result = x.JobRecListName.CompareTo(y.JobRecListName);
                else result = y.JobRecListName.CompareTo(x.JobRecListName);
            }
            return result;
        }
    }
}
