/*
 * Loads the saved job resource sets of one type from the print service into this list. Each set's
 * save time is converted from seconds since 1970 UTC to a local time string. Items named
 * SYSTEM_DEFAULT are added first, as they arrive. All other items are gathered in the shared list
 * field, sorted by name through CompareSort and appended after them. A separate current item
 * starts as a blank SYSTEM_DEFAULT entry and is replaced by the printer service when a set is
 * selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class JobResourceSetModel : ListModel<JobResourceSetItemModel>
    {
        /// <summary>
        /// Resource type passed to the service on the next LoadAsync call; SetJobresourceType
        /// changes it.
        /// </summary>
        private int _type;
        /// <summary>
        /// Holds non-default items only while a load runs; it is emptied again once they are
        /// appended.
        /// </summary>
        private List<JobResourceSetItemModel> list=null;
        private JobResourceSetItemModel _JobRecSetItem = null;
        /// <summary>
        /// Sort direction for CompareSort: 1 means ascending, any other value descending. Nothing
        /// in this class changes it from 1.
        /// </summary>
        private int _nSort = 1;

        public JobResourceSetModel(int type)
        {
            _type = type;
            _JobRecSetItem = new JobResourceSetItemModel(new PropDict());
            // Must run after the item is created, because it writes into that item and also
            // creates the list that LoadAsync needs.
            JobRecSetItemInit();
        }

        public JobResourceSetItemModel JobRecSetItem
        {
            get { return _JobRecSetItem; }
            set { this._JobRecSetItem = value; }
        }
        private void JobRecSetItemInit()
        {
            _JobRecSetItem.JobRecSetName = "SYSTEM_DEFAULT"; 
            _JobRecSetItem.JobRecSetMemo = "";
            _JobRecSetItem.JobRecSetDateTimeValue = 0;
            _JobRecSetItem.JobRecSetDateTime = "";
            list = new List<JobResourceSetItemModel>();
       }

        /// <summary>
        /// When completed is null nothing happens, not even the service call. When the service
        /// reports failure, the items are left as they were and completed receives false.
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            if (completed != null)
            {
                ServiceLocator.Job.GetJobResourceSetList(_type
                    , (PropArray result, bool bRes) =>
                    {
                        if (bRes)
                        {
                            int nCnt = result.Length;
                            // An empty result skips the rebuild, so the list keeps its previous
                            // items and completed still receives true.
                            if (nCnt != 0)
                            {
                                IEnumerable<JobResourceSetItemModel> tmplist = ((object[])result.item).Select(x => new JobResourceSetItemModel((PropDict)x));
                                // The list is cleared only after the service has answered with
                                // items, so a failed or empty answer keeps the old contents.
                                base.Clear();
                                int i = 1;
                                int nTime = 0;
                                foreach (JobResourceSetItemModel model in tmplist)
                                {
                                    nTime = model.JobRecSetDateTimeValue;
                                    // Example: a value of 3600 gives 1970-01-01 01:00 UTC;
                                    // ConvertTime turns that into local clock time, and ToString
                                    // formats it with the current culture.
                                    DateTime time1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
                                    DateTime date1 = new DateTime();
                                    date1 = time1970.AddSeconds(nTime);
                                    date1 = TimeZoneInfo.ConvertTime(date1, TimeZoneInfo.Local);
                                    model.JobRecSetDateTime = date1.ToString();
                                    // Defaults go straight into the list in service order, ahead
                                    // of every sorted item; Equals is case-sensitive here.
                                    if (model.JobRecSetName.Equals("SYSTEM_DEFAULT"))
                                    {
                                        base.Add(model);
                                    }
                                    else
                                    {
                                        list.Add(model);
                                    }
                                    i++;
                                }
                                list.Sort(new Comparison<JobResourceSetItemModel>(CompareSort));
                                foreach (JobResourceSetItemModel model in list)
                                {
                                    base.Add(model);
                                }
                                // Emptied so the next load starts without items left over from
                                // this one.
                                list.Clear();
                            }

                            if (completed != null)
                            {
                                completed(true);
                            }
                        }
                        else
                        {
                            completed(false);
                        }
                    });
            }
        }

        /// <summary>
        /// ElementAt throws ArgumentOutOfRangeException when index is outside the list.
        /// </summary>
        public JobResourceSetItemModel GetJobResourceSetItem(int index)
        {
            return this.ElementAt(index);
        }
        public void SetJobresourceType(int type)
        {
            _type = type;
        }

        /// <summary>
        /// ソート順を判定する
        /// </summary>
        private int CompareSort(JobResourceSetItemModel x, JobResourceSetItemModel y)
        {
            int iRet = 0;
            // When ascending, null items sort before named ones, and otherwise after them; two
            // nulls compare equal. Example: with _nSort at 1, comparing Alpha with Beta gives a
            // negative result, so Alpha comes first.
            if (x == null)
            {
                if (y == null)
                {
                    iRet = 0;
                }
                else
                {
                    if (_nSort == 1)
                    {
                        iRet = -1;
                    }
                    else
                    {
                        iRet = 1;
                    }
                }
            }
            else
            {
                if (y == null)
                {
                    if (_nSort == 1)
                    {
                        iRet = 1;
                    }
                    else
                    {
                        iRet = -1;
                    }
                }
                else
                {
                    if (_nSort == 1)
                    {
                        // CompareTo uses the current culture's string comparison.
                        iRet = x.JobRecSetName.CompareTo(y.JobRecSetName);
                    }
                    else
                    {
                        iRet = y.JobRecSetName.CompareTo(x.JobRecSetName);
                    }
                }
            }

            return iRet;
        }
        public void SelectJobResourceSet(string selNode)
        {
            // The name is set at once, but the item is replaced only when the printer service
            // calls back. Until then, JobRecSetItem is the old item carrying the new name.
            _JobRecSetItem.JobRecSetName = selNode; 

            ServiceLocator.Printer.GetSelectStkResourceSet(_JobRecSetItem.JobRecSetName
                    ,(PropDict result ) =>
                     {
                            JobResourceSetItemModel tmprec = new JobResourceSetItemModel(result);
                            // A new object replaces the field, so references taken from
                            // JobRecSetItem earlier keep the previous data.
                            this._JobRecSetItem = tmprec;
                     });
             
        }
    }
}
