/*
 * Holds the clear-pattern resources saved for one job set as a numbered list. LoadAsync takes the
 * set name from the shared ClearPatternModel and asks the job service for resources of the
 * clear-pattern classification. It then rebuilds the list with running numbers from 1 and
 * dispatches a JobResourceListCountRefresh event before reporting success. Refresh renumbers rows
 * by position and keeps any "*" mark. A standalone item and info pair, linked at construction, is
 * kept for a job record.
 */
using System;
using System.Linq;

using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{	public class ClearPatternListModel : ListModel<ClearPatternItemModel>
	{
        private ClearPatternModel _model;
        private ClearPatternItemModel _JobRecClearPatternItem;
        private ClearPatternInfoItemModel _JobRecClearPatternInfoItem;

        /// <summary>
        /// Chooses the order CompareSort uses; any value other than name-ascending gives name
        /// descending.
        /// </summary>
        private int _nSort = (int)JobControlEnum.SORT_CLEARPATTERN_LIST_JOB_RES_LIST_NAME;	// Name Ascending Order

        public ClearPatternListModel(ClearPatternModel model)
        {
            _model = model;
            _JobRecClearPatternItem = new ClearPatternItemModel(new PropDict());
            _JobRecClearPatternInfoItem = new ClearPatternInfoItemModel(new PropDict());
            // Links the item to the info model so both properties reach the same info object; the
            // two setters below replace each field on its own and do not relink them.
            _JobRecClearPatternItem.ClearPatternInfo = _JobRecClearPatternInfoItem;
        }

        public ClearPatternItemModel JobRecClearPatternItem { get { return _JobRecClearPatternItem; } set { _JobRecClearPatternItem = value; } }
        public ClearPatternInfoItemModel JobRecClearPatternInfoItem { get { return _JobRecClearPatternInfoItem; } set { _JobRecClearPatternInfoItem = value; } }

        /// <summary>
        /// Does nothing when completed is null, and reports false when there is no model or when
        /// the job set name is empty; otherwise the list changes only inside the service
        /// callback.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            if (completed != null)
            {
                String strJobSetName_ = "";
                if (_model != null)
                {
                    strJobSetName_ = _model.JobRecSetName;
                    if (strJobSetName_ != "")
                    {
                        Int32 nJobRecTypeId = (Int32)JobResourceType.CptRsc;
                        ServiceLocator.Job.GetJobResourceList(nJobRecTypeId, strJobSetName_, (result, bRes) =>
                        {
                            // A false flag from the service reports completed(false) and leaves the
                            // list untouched, with no count event.
                            if (!bRes)
                            {
                                completed(false);
                            }
                            else
                            {
                                Int32 nLength = result.Length;
                                if (nLength > 0)
                                {
                                    // Each returned PropDict becomes one item, so result.item must
                                    // hold an object array of PropDict for the cast to succeed.
                                    var query = from PropDict x in (object[])result.item select new ClearPatternItemModel(x);
                                    this.Clear();

                                    // Numbers run from 1 in the order the service returned them:
                                    // three results get ids 1, 2 and 3 with texts "1", "2" and
                                    // "3". Each item gets its own empty info model.
                                    Int32 nCount = 1;
                                    foreach (ClearPatternItemModel item in query)
                                    {
                                        item.ClearPatternInfo = new ClearPatternInfoItemModel(new PropDict());

                                        item.JobRecListId = nCount;
                                        item.JobRecListIdStr = nCount.ToString();
                                        this.Add(item);
                                        ++nCount;
                                    }
                                }
                                else { this.Clear(); }

                                // Raised for both empty and non-empty results so listeners reread
                                // the count, and before completed(true) so they already see the
                                // new list.
                                ServerEvent eve = new ServerEvent();
                                eve.type = "JobResourceListCountRefresh";
                                ServiceLocator.Event.DispatchEvent(eve);

                                if (completed != null)
                                {
                                    completed(true);
                                }
                            }
                        });
                    }
                    else completed(false);
                }
                else completed(false);
            }
        }
        /// <summary>
        /// Sets every row's id to its position plus one and rewrites only rows whose id is off. A
        /// row whose text holds "*" keeps the mark: at index 2 a row showing "* 5" becomes id 3 and
        /// "* 3", while a plain "5" there becomes "3".
        /// </summary>
        public void Refresh()
        {
            int nCount = Items.Count();

            for(int nIndex = 0; nIndex < nCount; ++nIndex)
            {
                    if (Items[nIndex].JobRecListIdStr.Contains("*"))
                    {
                        if (Items[nIndex].JobRecListId != (nIndex + 1))
                        {
                            Items[nIndex].JobRecListId = (nIndex + 1);
                            Items[nIndex].JobRecListIdStr = "* " + Items[nIndex].JobRecListId.ToString() ;
                        }
                    }
                    else
                    {
                        if (Items[nIndex].JobRecListId != (nIndex + 1))
                        {
                            Items[nIndex].JobRecListId = (nIndex + 1);
                            Items[nIndex].JobRecListIdStr = Items[nIndex].JobRecListId.ToString() ;
                        }
                    }
            }
        }

        /// <summary>
        /// Orders by JobRecListName, ascending when _nSort is the name-ascending value and
        /// otherwise descending by swapping the operands. A null item sorts first when ascending
        /// and last when descending, and two nulls are equal.
        /// </summary>
        private int CompareSort(ClearPatternItemModel x, ClearPatternItemModel y)
        {
            int result = 0;

            if (null == x)
            {
                if (null == y)
                {
                    result = 0;    // both null -> equal
                }
                else if ((Int32)JobControlEnum.SORT_CLEARPATTERN_LIST_JOB_RES_LIST_NAME == _nSort)
                {
                    result = -1;   // nullは小さいとする /nullx-y
                }
                else
                {
                    result = 1;
                }
            }
            else if (null == y)
            {
                if ((Int32)JobControlEnum.SORT_CLEARPATTERN_LIST_JOB_RES_LIST_NAME == _nSort)
                {
                    result = 1;
                }
                else
                {
                    result = -1;   // nullは小さいとする /x-null
                }
            }

            else if ((Int32)JobControlEnum.SORT_CLEARPATTERN_LIST_JOB_RES_LIST_NAME == _nSort)
            {
                result = x.JobRecListName.CompareTo(y.JobRecListName);
            }
            else
            {
                result = (y.JobRecListName).CompareTo(x.JobRecListName);
            }
            return result;
        }
	}
}
