namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using TalviTec.PPSP.Framework.Controls;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.Framework.ResourceSet;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Printer;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.Foundation;

    /// <summary>
    /// ノートリストクラス
    /// </summary>
    public class NoteListModel : ListModel<NoteItemModel>
    {

        #region private メンバ
		/// <summary>
		/// NoteListModel only checks this for null before loading. A null model makes LoadAsync do
		/// nothing.
		/// </summary>
		private NoteModel		_model   = null;
        private NoteItemModel _JobRecNoteItem = null;
        /// <summary>
        /// This is the sort direction used by CompareSort. 1 sorts ascending and any other value
        /// sorts descending.
        /// </summary>
        private int _nSort = 1;
        // 0:none 1:ascend 2:descend
        #endregion
        
        /// <summary>
        /// constructor
        /// </summary>
        public NoteListModel(NoteModel model)
        {
            this._model = model;
            // The item starts with an empty property dictionary, so JobRecNoteItem is never null
            // until a caller assigns it.
            this._JobRecNoteItem = new NoteItemModel(new TalviTec.PPSP.PrintService.PropDict());
        }

        /// <summary>
        /// ノート情報
        /// </summary>
        public NoteItemModel JobRecNoteItem
        {
            get
            {
                return this._JobRecNoteItem;
            }
            set
            {
                this._JobRecNoteItem = value;
            }
        }

        /// <summary>
        /// リスト取得処理。
        /// </summary>
        public override void LoadAsync(Action<bool> completed)
        {
            // The list loads only when the first device is cut-sheet and a callback is given.
            // Otherwise the list is left as is and completed, if given, receives false.
            if ((TalviTec.PPSP.Framework.Printer.DeviceInfo.Items[0].IsCutSheet) && (completed != null))
            {
                // reset
                string selectName = "";
                if (this._model != null)
                {
                    // A job-property context uses the job's own resource set.
                    selectName = this._model.IsJobProp ? this._model.JobPropResourceSet : ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                    // With no resource set, no request is made and completed receives false.
                    if (selectName != "")
                    {
                        int mediaType = 16;

                        ServiceLocator.Job.GetJobResourceList(mediaType, selectName,
                        (result, bRes, nDetail) =>
                        {
                            // On a failed call the list keeps its previous items.
                            if (!bRes)
                            {
                                AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                                completed(false);
                                return;
                            }
                            else
                            {
                                if (result.Length > 0)
                                {
                                    // set RecList Data
                                    IEnumerable<NoteItemModel> tmpListData = result.item.Select<object, NoteItemModel>(x => new NoteItemModel((PropDict)x));
                                    // Add
                                    this.Clear();
                                    // IDs are 1-based positions in server order and are reassigned
                                    // on every load. For example, three results get 1, 2 and 3.
                                    int index = 1;
                                    foreach (NoteItemModel data in tmpListData)
                                    {
                                        data.JobRecListId = index;
                                        this.Add(data);
                                        index++;
                                    }
                                }
                                else
                                {
                                    // An empty result still clears the list, so items from an
                                    // earlier load do not remain.
                                    this.Clear();
                                }

                                //record list count 更新を通知する。
                                ServerEvent even = new ServerEvent();
                                // This event is raised on every successful load, including an
                                // empty one, so listeners can refresh their counts.
                                even.type = "JobResourceListCountRefresh";
                                ServiceLocator.Event.DispatchEvent(even);

                                if (completed != null)
                                {
                                    completed(true);
                                }
                                return;

                            }
                        });//GetJobResourceList
                    }//if (selectName != "")
                    else
                    {
                        completed(false);
                    }
                }//if (this._model != null)
            }
            else if (completed != null)
            {
                completed(false);
            }
        }

        /// <summary>
        /// 比較ソート処理
        /// </summary>
        /// <param name="x">左側オブジェクト</param>
        /// <param name="y">右側オブジェクト</param>
        /// <returns>比較結果</returns>
        private int CompareSort(NoteItemModel x, NoteItemModel y)
        {
            int cmpRes = 0;
            // Null items sort first when ascending and last when descending, so descending is the
            // exact reverse of ascending.
            if (x == null)
            {
                if (y == null)
                {
                    cmpRes = 0;
                }
                else
                {
                    if (this._nSort == 1)
                    {
                        cmpRes = -1;
                    }
                    else
                    {
                        cmpRes = 1;
                    }
                }
            }
            else
            {
                if (y == null)
                {
                    if (this._nSort == 1)
                    {
                        cmpRes = 1;
                    }
                    else
                    {
                        cmpRes = -1;
                    }
                }
                else
                {
                    if (this._nSort == 1)
                    {
                        // Names are compared with culture-sensitive CompareTo. A null name on a
                        // non-null item throws.
                        cmpRes = x.JobRecListName.CompareTo(y.JobRecListName);
                    }
                    else
                    {
                        cmpRes = y.JobRecListName.CompareTo(x.JobRecListName);
                    }
                }
            }

            return cmpRes;
        }
    }
}
