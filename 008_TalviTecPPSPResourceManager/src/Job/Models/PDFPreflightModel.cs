/*
 * Holds the state of the PDF preflight resource screen. A refresh, run on the
 * JobResourceListRefresh event or called directly, takes the selected resource set from
 * RecsetListModel. It then creates the PDFPreflightListModel if needed and fetches that set's
 * preflight resources into it. Setting JobRscListSelect pushes the item into that list model and
 * recomputes which buttons are enabled. The name and comment properties read and write through the
 * selected item. A refresh must run before a non-null item is selected, because selecting writes
 * into pdfModel.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    public class PDFPreflightModel : SettingCommonModel
    {
        PDFPreflightItemModel _pdfItem = null;
        /// <summary>
        /// This is the resource set the list is shown for. It starts as an empty item, so its name
        /// stays null until a refresh adopts a selected set.
        /// </summary>
        JobResourceSetItemModel _distItem = new JobResourceSetItemModel(new PropDict());
        public PDFPreflightListModel pdfModel;
        ObservableCollection<PDFPreflightItemModel> _jobPDFPreflight = new ObservableCollection<PDFPreflightItemModel>();

        public PDFPreflightModel()
            : base()
        {
            //対象のリソースIDを保存 
            this.JobRecType = (int)JobResourceSetItemModel.JOB_RESOURCE_ID.PDF_PREFLIGHT;

            //リソースリストの再表示
            ServiceLocator.Event.AddEventHandler("JobResourceListRefresh", JobResourceListRefresh);
        }

        private void JobResourceListRefresh(ServerEventArgs e)
        {
            JobResourceListRefresh();
        }

        public void JobResourceListRefresh()
        {
            //リソースセットを選択している場合
            if (_distItem == null)
            {
                _distItem = new JobResourceSetItemModel(new PropDict());
            }
            // When no set is selected in RecsetListModel, the previous set, or the empty one, is
            // kept.
            if (RecsetListModel.JobRecSetItem != null)
            {
                _distItem = RecsetListModel.JobRecSetItem;
            }
            //リソースセット名をメッセージ出力へ渡す
            JobRecSetName = _distItem.JobRecSetName;
            // New and Load are enabled on every refresh, whatever is selected.
            IsBtnRscNew = true;
            IsBtnRscLoad = true;
            OnPropertyChanged("IsBtnRscNew");
            OnPropertyChanged("IsBtnRscLoad");

            if (pdfModel == null)
            {
                pdfModel = new PDFPreflightListModel(this);
            }
            // With a null set name no fetch is made, and the list keeps its earlier contents.
            if (_distItem.JobRecSetName != null)
            {
                pdfModel.GetJobResourcePDFPreflightList(_distItem.JobRecSetName);
            }
            OnPropertyChanged("jobRecList");
            OnPropertyChanged("JobRecListCount");
        }
        /// <summary>
        /// PDFプリフライトのリソースの削除
        /// </summary>
        /// <param name="lists">リソースのリスト</param>
        public void DeleteJobResourceList(List<string> lists)
        {
            int id = (int)JobResourceSetItemModel.JOB_RESOURCE_ID.PDF_PREFLIGHT;

            // Deletes only when at least one item is selected. The names come from lists, not from
            // the selection, and are deleted from the set currently shown.
            int selected = this.JobRscListSelectedItems.Count;
            if (selected > 0)
            {
                this.DeleteJobResource(id, _distItem.JobRecSetName, lists, false, false, false);
            }
        }
        public PDFPreflightItemModel JobRscListSelect
        {
            get { return this._pdfItem; }
            set
            {
                this._pdfItem = value;
                // A null selection is replaced by a blank placeholder with empty strings, so after
                // the first assignment this property never returns null. All selection-dependent
                // buttons are turned off.
                if (this._pdfItem == null)
                {
                    _pdfItem = new PDFPreflightItemModel(new PropDict());
                    _pdfItem.JobRecListName = "";
                    _pdfItem.JobRecListComment = "";
                    _pdfItem.JobRecListDateTime = "";
                    this.IsBtnRscEdit = false;
                    this.IsBtnRscDelete = false;
                    this.IsBtnRscCopy = false;
                    this.IsBtnRscSave = false;
                    _JobRecListComment = "";
                }
                else
                {
                    pdfModel.JobRecPDFPreflightItem = _pdfItem;
                    this.IsBtnRscEdit = true;
                    this.IsBtnRscSave = true;
                    // Names containing "#" can be edited and saved but not deleted or copied. For
                    // example, "A#1" disables Delete and Copy, while "A1" enables them.
                    if (_pdfItem.JobRecListName.Contains("#"))
                    {
                        this.IsBtnRscDelete = false;
                        this.IsBtnRscCopy = false;
                    }
                    else
                    {
                        this.IsBtnRscDelete = true;
                        this.IsBtnRscCopy = true;
                    }
                }
                this.OnPropertyChanged("IsBtnRscEdit");
                this.OnPropertyChanged("IsBtnRscDelete");
                this.OnPropertyChanged("IsBtnRscCopy");
                this.OnPropertyChanged("IsBtnRscSave");
                this.OnPropertyChanged("JobRecListComment");
            }
        }

        string _JobRecListName = "";
        public String JobRecListName
        {
            get
            {
                // The getter re-reads the selected item's name on each call and caches it. The
                // field's own value is returned only while no item has been selected yet.
                if (_pdfItem != null)
                {
                    _JobRecListName = _pdfItem.JobRecListName;
                }
                return _JobRecListName;
            }
            set
            {
                _JobRecListName = value;
                // Writes into the selected item as well, so editing here changes that item
                // directly.
                if (_pdfItem != null)
                {
                    JobRscListSelect.JobRecListName = _JobRecListName;
                }
            }
        }
        string _JobRecListComment = "";
        public String JobRecListComment
        {
            get
            {
                if (_pdfItem != null)
                {
                    _JobRecListComment = _pdfItem.JobRecListComment;
                }
                return _JobRecListComment;
            }
            set
            {
                _JobRecListComment = value;
                if (_pdfItem != null)
                {
                    JobRscListSelect.JobRecListComment = _JobRecListComment;
                }
            }
        }

        /// <summary>
        /// リソースリスト用モデル
        /// </summary>
        public PDFPreflightListModel jobRecList
        {
            get { return pdfModel; }
            set { pdfModel = value; }
        }

        /// <summary>
        /// リソースリスト数
        /// </summary>
        public String JobRecListCount
        {
            get
            {
                // Reads "0" until the first refresh creates the list model.
                int count = 0;
                if (pdfModel != null)
                {
                    count = pdfModel.Count;
                }
                return count.ToString();
            }
        }


    }
}
