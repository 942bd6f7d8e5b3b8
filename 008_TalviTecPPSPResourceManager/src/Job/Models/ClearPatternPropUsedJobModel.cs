/*
 * Backs the dialog that lists the jobs using a clear pattern. The constructor turns each PropDict
 * in the given array into a job list item and fills its display strings from numeric codes for
 * status, data type, RIP type and input protocol. The dialog only deletes, so Load and Apply
 * report success at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class ClearPatternPropUsedJobModel : PropsDialogModel
    {
        private ClearPatternItemModel _clearItem;
        private ClearPatternJobListModel _clearUsedJobList;
        private PropArray _array;

        public ClearPatternPropUsedJobModel(ClearPatternItemModel item, PropArray array)
        {
            //初期設定（プロパティダイアログは「削除」のみのため初期設定はない）
            _clearItem = item;
            _array = array;
            // A null item is replaced by an empty one, so JobRecUsedName returns "" instead of
            // failing.
            if (_clearItem == null)
            {
                _clearItem = new ClearPatternItemModel(new PropDict());
                _clearItem.JobRecListName = "";
                _clearItem.JobRecListComment = "";
                _clearItem.JobRecListDateTime = "";
            }
            //引数がnullでない場合は、元情報をリストに追加する
            if (_array != null)
            {
                // Created only when an array is given; without one, ClearPatternUsedJobList stays
                // null.
                _clearUsedJobList = new ClearPatternJobListModel();
                _clearUsedJobList.Clear();
                // Each element of the array is cast to PropDict before wrapping; an element of any
                // other type makes the cast throw InvalidCastException.
                var ListBind = from ClearPatternJobListItemModel in _array.item
                                   select new ClearPatternJobListItemModel((PropDict)ClearPatternJobListItemModel);
                foreach (ClearPatternJobListItemModel binditem in ListBind)
                {
                    // For example, a JobSize of 120 becomes "120 KB".
                    binditem.JobSizeStr = binditem.JobSize.ToString() + " KB";
                    // Codes other than 0 and 1 leave JobStatusStr and CheckIcon as the new item
                    // had them; only the error status gets an icon.
                    switch (binditem.JobStatus)
                    {
                        case 0: // ジョブステータス スプールド
                            binditem.JobStatusStr = "Spooled";
                            binditem.CheckIcon = "";
                            break;
                        case 1: // ジョブステータス エラー
                            binditem.JobStatusStr = "Error";
                            binditem.CheckIcon = "/TalviTec.PPSP.ResourceManager;component/Resources/Images/Job/Ico16_Error.png";
                            break;
                    }
                    // The data type, RIP type and protocol switches below work the same way: an
                    // unlisted code leaves the string unchanged.
                    switch (binditem.JobDataType)
                    {
                        case 0: //ジョブデータタイプPostscript
                            binditem.JobDataTypeStr = "PS";
                            break;
                        case 1: //ジョブデータタイプPDF
                            binditem.JobDataTypeStr = "PDF";
                            break;
                    }
                    switch (binditem.JobRipType)
                    {
                        case 0: //ジョブRIPタイプCPSI
                            binditem.JobRipTypeStr = "CPSI";
                            break;
                        case 1: //ジョブRIPタイプAPPE
                            binditem.JobRipTypeStr = "APPE";
                            break;
                    }
                    // For example, 12 pages and 3 copies give "12-3".
                    binditem.JobPageNumCopy = binditem.JobPageNum.ToString() + "-" + binditem.JobPageCopy.ToString();
                    switch (binditem.JobInputProtocol)
                    {
                        case 0:
                            binditem.JobInputProtocolStr = "PS Queue";
                            break;
                        case 1:
                            binditem.JobInputProtocolStr = "PDF Queue";
                            break;
                        case 2:
                            binditem.JobInputProtocolStr = "Hot Folder";
                            break;
                    }
                    _clearUsedJobList.Add(binditem);
                }
            }
        }

        public string JobRecUsedName
        {
            get { return _clearItem.JobRecListName; }
        }

        public ClearPatternJobListModel ClearPatternUsedJobList
        {
            get { return _clearUsedJobList; }
        }
        public string ClearPatternUsedJobCount
        {
            // Counted with LINQ on every read and returned as text.
            get { return _clearUsedJobList == null ? "0" : _clearUsedJobList.Count().ToString(); }
        }

        /// <summary>
        /// There is nothing to fetch, so the callback runs synchronously with true.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// The callback always receives true, because this dialog does nothing to validate or
        /// apply.
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            //削除系のみのためApplyの判定も不要
            bool result = true;

            completed(result);
        }
    }
}
