/*
 * Keeps the list of trapping style resources for the current resource set and rebuilds it from the
 * job service. LoadAsync picks a resource set from the shared TrappingModel, requests the
 * TrappingStyle resource list, refills the list with items numbered from 1, fires a count-refresh
 * event and reports success through the callback. When the service returns a nonzero detail code,
 * that code is written back to the TrappingModel. CompareSort orders items by JobRecListName,
 * ascending when _nSort is 1 and descending for any other value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP;
using TalviTec.PPSP.Common;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Printer.Models;
using TalviTec.PPSP.Framework.Queue;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.Framework.Job.Models;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.ResourceSet;



namespace TalviTec.PPSP.ResourceManager.Job.Models
{

    public class TrappingListModel : ListModel<TrappingItemModel>
    {
		/// <summary>
		/// Shared with the owning model: it supplies IsJobProp and the resource set name on load,
		/// and receives nResultDetail when a load fails.
		/// </summary>
		TrappingModel _model;
        /// <summary>
        /// Starts as an item over an empty PropDict, so the getter returns a non-null item until a
        /// caller sets another one.
        /// </summary>
        TrappingItemModel _JobRecTrappingItem;
        InkStyleItemModel _InkStyleItemModel;
        /// <summary>
        /// Sort direction for CompareSort: 1 means ascending by name, and any other value reverses
        /// every comparison.
        /// </summary>
        int _nSort = 1;

        public TrappingListModel(TrappingModel model)
        {
            _model = model;
            _JobRecTrappingItem = new TrappingItemModel(new TalviTec.PPSP.PrintService.PropDict());
        }
        public TrappingItemModel JobRecTrappingItem
        {
            get { return _JobRecTrappingItem; }
            set { _JobRecTrappingItem = value; }
        }
        public InkStyleItemModel JobRecInkStyleItem
        {
            get { return _InkStyleItemModel; }
            set { _InkStyleItemModel = value; }
        }
        // 一覧データ・ローカルモード時は、ローカルパスから読み込む
        public override void LoadAsync(Action<bool> completed)
        {
            // Loads only for cut-sheet devices and only when a callback was given; on a device of
            // another feed type, or with no resource set, completed receives false.
            if (TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].IsCutSheet)
            {
                if (completed != null)
                {
                    // An empty name is treated as no resource set selected, and completed then
                    // receives false.
                    string resourceSet = "";
                    if (_model != null)
                    {
                        // A job-property context uses the job's own resource set.
                        resourceSet = _model.IsJobProp ? _model.JobPropResourceSet : ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                        if (resourceSet != "")
                        {
                            int resourceType = (int)JobResourceType.TrappingStyle;
                            // The callback passes the result, whether the service call succeeded
                            // (bRes), and a detail code where 0 means success.
                            ServiceLocator.Job.GetJobResourceList(resourceType, resourceSet, (result, bRes, nDetail) =>
                            {
                                if (!bRes)
                                {
                                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                    completed(false);
                                }
                                else
                                {
                                    // A nonzero detail code is a failure even though the call
                                    // itself succeeded.
                                    if (nDetail == 0)
                                    {
                                        int nCount = result.Length;
                                        if (nCount != 0)
                                        {
                                            // Select is lazy, so each PropDict is wrapped as the
                                            // foreach runs after Clear, not before it.
                                            var resourceList = ((object[])result.item).Select(x => new TrappingItemModel((PropDict)x));
                                            Clear();
                                            int nResCount = 1;
                                            foreach (var item in resourceList)
                                            {
                                                // Ids follow the service's order from 1; for three
                                                // results the items get JobRecListId 1, 2 and 3.
                                                item.JobRecListId = nResCount;
                                                Add(item);
                                                ++nResCount;
                                            }
                                        }
                                        else
                                        {
                                            Clear();
                                        }
                                        // イベント：ListModel件数表示更新
                                        ServerEvent EventData = new ServerEvent { type = "JobResourceListCountRefresh" };
                                        // Raised for both empty and non-empty results, so the
                                        // count display updates even when the list was only
                                        // cleared.
                                        ServiceLocator.Event.DispatchEvent(EventData);

                                        if (completed != null)
                                            completed(true);
                                    }
                                    else // 例外エラー
                                    {
                                        // Stored on the model so code that gets false can read why
                                        // the load failed.
                                        _model.nResultDetail = nDetail;
                                        completed(false);
                                    }
                                }
                            });
                        }
                        else
                        {
                            completed(false);
                        }
                    }
                }
            }
            else if (completed != null)
            {
                completed(false);
            }
        }
        /// <summary>
        /// Nulls sort first when ascending and last when descending; two nulls compare equal, and
        /// two items compare with string CompareTo on JobRecListName.
        /// </summary>
        private int CompareSort(TrappingItemModel x, TrappingItemModel y)
        {
            int nResult = 0;
            if (x == null)
            {
                // If x is null and y is null, they're equal. 
                if (y == null)
                    nResult = 0;
                // If x is null and y is not null, y is greater. 
                else
                {
                    // In ascending order a null x is placed before a non-null y.
                    if( _nSort == 1 )
                        nResult = -1;
                    else
                        nResult = 1;
                }
            }
            else
            {
                // If x is not null and y is null, x is greater. 
                if (y == null)
                {
                    if (_nSort == 1)
                        nResult = 1;
                    else
                        nResult = -1;
                }
                else
                {
                    // If x is not null and y is not null, use the CompareTo method 
                    // on the x Name. 
                    if ( _nSort == 1 )
                        nResult = x.JobRecListName.CompareTo(y.JobRecListName);
                    else
                        nResult = y.JobRecListName.CompareTo(x.JobRecListName);
                }
            }
            // Negative puts x before y, positive puts it after, and zero means equal.
            return nResult;
        }
    }
}
