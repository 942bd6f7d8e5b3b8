using System;
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Watermark resources of the selected resource set, numbered from 1 in load order.
    /// </summary>
    public class WatermarkListModel : ListModel<WatermarkItemModel>
    {
        private WatermarkModel _model;
        private WatermarkItemModel _JobRecWatermarkItem;
        private WatermarkInfoItemModel _JobRecWatermarkInfoItem;
        private int _nSort = 1;

        public WatermarkListModel(WatermarkModel model)
        {
            this._model = model;

            // Placeholder item with an empty info object linked to it, used for job-record
            // editing.
            _JobRecWatermarkItem = new WatermarkItemModel(new PropDict());
            _JobRecWatermarkInfoItem = new WatermarkInfoItemModel(new PropDict());
            _JobRecWatermarkItem.WatermarkInfo = _JobRecWatermarkInfoItem;
        }

        public WatermarkItemModel JobRecWartermarkItem
        {
            get { return _JobRecWatermarkItem; }
            set { this._JobRecWatermarkItem = value; }
        }

         public WatermarkInfoItemModel JobRecWatermarkInfoItem
        {
            get { return _JobRecWatermarkInfoItem; }
            set { this._JobRecWatermarkInfoItem = value; }
        }

        /// <summary>
        /// Refresh Watermark Info
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            // Loads only when the first device is cut-sheet, a callback is given and a resource set
            // is known (the job's set in job-property mode); otherwise completed receives false.
            if (DeviceInfo.Items[0].IsCutSheet && null != completed)
            {
                string sResourceSetName = "";

                if (_model != null)
                {
                    sResourceSetName = _model.IsJobProp ? _model.JobPropResourceSet : ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                    if (sResourceSetName != "")
                    {
                        // Resource list type 6 is requested for the selected set.
                        ServiceLocator.Job.GetJobResourceList(6, sResourceSetName, delegate(PropArray result, bool bRes, int nDetail)
                        {
                            if (!bRes)
                            {
                                AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                completed(false);
                                return;
                            }

                            // An empty result clears the list but still dispatches the count
                            // refresh and reports success.
                            int nCount = result.Length;
                            if (0 < nCount)
                            {
                                var itemList = result.item.Select(x => new WatermarkItemModel(((PropDict)x)));
                                this.Clear();
                                int nNo = 1;
                                foreach (WatermarkItemModel item in itemList)
                                {
                                    // Each item gets a fresh info object whose WatermarkId equals
                                    // its list number; for example, the third item gets 3.
                                    item.WatermarkInfo = new WatermarkInfoItemModel(new PropDict());

                                    item.JobRecListId = nNo;
                                    item.JobRecListIdStr = nNo.ToString();
                                    item.WatermarkInfo.WatermarkId = nNo;

                                    uint nWatermarkColorType = item.WatermarkColorTypeValue;
                                    string strType = "";
                                    // Color type 1 is full color and 0 is grayscale; any other
                                    // value leaves the text empty.
                                    switch (nWatermarkColorType)
                                    {
                                        case 1:
                                            {
                                                strType = ApplicationStrings.JobRes_Watermark_FullColor;
                                            }
                                            break;
                                        case 0:
                                            {
                                                strType = ApplicationStrings.JobRes_Watermark_Grayscale;
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    item.WatermarkColorTypeStr = strType;
                                    this.Add(item);
                                    nNo++;
                                }
                            }
                            else

                            {
                                this.Clear();
                            }

                            // Listeners are told to recount after every successful load, including
                            // an empty one.
                            ServerEvent evt = new ServerEvent();
                            evt.type = "JobResourceListCountRefresh";
                            ServiceLocator.Event.DispatchEvent(evt);

                            if (null != completed)
                            {
                                completed(true);
                            }
                        });
                    }
                    else
                    {
                        completed(false);
                    }
                }
            }
            else if (null != completed)
            {
                completed(false);
            }
        }

        /// <summary>
        /// Renumbers items to match their position from 1. Items whose label contains "*" keep a "*
        /// " prefix, so the item at index 2 becomes "* 3".
        /// </summary>
        public void Refresh()
        {
            int nListCount = this.Count();
            for (int nIndex = 0; nIndex < nListCount; nIndex++)
            {
                if (Items[nIndex].JobRecListIdStr.Contains("*"))
                {
                    if (Items[nIndex].JobRecListId != (nIndex + 1))
                    {                        
                        Items[nIndex].JobRecListId = (nIndex + 1);
                        Items[nIndex].JobRecListIdStr = "* " + Items[nIndex].JobRecListId.ToString();
                    }
                }
                else
                {
                    if (Items[nIndex].JobRecListId != (nIndex + 1))
                    {
                        Items[nIndex].JobRecListId = (nIndex + 1);
                        Items[nIndex].JobRecListIdStr = Items[nIndex].JobRecListId.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// With _nSort 1, sorts by name ascending with null first; any other value reverses both
        /// the name order and the null placement.
        /// </summary>
        private int CompareSort(WatermarkItemModel x, WatermarkItemModel y)
        {
            int nResult = 0;
            if (x == null)
            {
                if (y == null)
                {
                    // If x is null and y is null, they're
                    // equal. 
                    nResult = 0;
                }
                else
                {
                    if (this._nSort == 1)
                    {
                        // If x is null and y is not null, y
                        // is greater. 
                        nResult = -1;
                    }
                    else
                    {
                        nResult = 1;
                    }
                }
            }
            else
            {
                if (y == null)
                {
                    if (this._nSort == 1)
                    {
                        // If x is not null and y is null, x
                        // is greater. 
                        nResult = 1;
                    }
                    else
                    {
                        nResult = -1;
                    }

                }
                else
                {
                    if (this._nSort == 1)
                    {
                        nResult = x.JobRecListName.CompareTo(y.JobRecListName);
                    }
                    else
                    {
                        nResult = y.JobRecListName.CompareTo(x.JobRecListName);
                    }
                }
            }

            return nResult;
        }
    }
}
