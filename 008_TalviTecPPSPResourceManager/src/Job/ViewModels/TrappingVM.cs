/*
 * Backs the trapping resource screen. On construction it loads the resource-set list, selects the
 * set whose name matches the model's JobRecSetName, then loads that set's trapping list and may
 * preselect an item by name. The list is wrapped in a FilteredCollection for keyword search. Each
 * resource command builds a TrappingProps dialog around the model and the current selection and
 * calls the matching Show method, while the resource-set command opens a TrappingDlg. All
 * properties pass through to TrappingModel, which holds the state the dialogs also read and
 * change; only JobRecSetIndex and JobRscListSelect raise change notifications here.
 */
using System;
using Telerik.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Collections;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// Trapping　画面
    /// </summary>
    public class TrappingVM : SettingCommonVM
    {
        TrappingProps propDlg;
        TrappingDlg recsetDlg;

        string _KeyName = "TrappingView";
        TrappingModel _trapModel;

        public TrappingVM(TrappingModel model, string selectName = null)
            : base(model)
        {
            KeyName = _KeyName;
            this._trapModel = model;

            // Both loads are asynchronous, so the constructor returns before any set is selected
            // or the list is filled, and the selection code runs later in the callbacks. When this
            // first load fails, nothing is selected.
            _trapModel.RecsetListModel.LoadAsync((result) =>
            {
                if (result)
                {
                    int count = _trapModel.RecsetListModel.Count;
                    for (int i = 0; i < count; i++)
                    {
                        // This is a culture-sensitive, case-sensitive comparison. When no set
                        // matches, JobRecSetIndex is left unchanged and the trapping list is never
                        // loaded.
                        if (this._trapModel.RecsetListModel[i].JobRecSetName.CompareTo(this._trapModel.JobRecSetName) == 0)
                        {
                            // Setting the index raises a JobRecSetIndex notification before the
                            // list load starts.
                            JobRecSetIndex = i;
                            this._trapModel.trapListModel.LoadAsync((result2) =>
                        {
                            // Preselection runs whatever result2 is, and it matches names exactly.
                            // The loop does not stop at a match, so with duplicate names the last
                            // one ends up selected.
                            if (selectName != null)
                            {
                                foreach (var item in jobRecList)
                                {
                                    if (item.JobRecListName == selectName)
                                    {
                                        JobRscListSelect = item;
                                    }
                                }
                            }
                        });
                            // Stops at the first matching set, so a set with the same name later
                            // in the list is never chosen.
                            break;
                        }
                    }
                }
            });
            // The filtered view is built over the jobRecList object current at construction, while
            // the loads above are still running.
            this.FilteredList = new FilteredCollection<TrappingItemModel>(this.jobRecList);
            // An empty or null keyword keeps every item. Otherwise an item stays when the keyword
            // occurs, ignoring case, in its name or its comment; for example, keyword "lo" keeps
            // an item named "Low" and one whose comment is "hello".
            this.FilteredList.FilterAction = (item, kwd) => string.IsNullOrEmpty(kwd)
                || item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                || item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
        }

        public FilteredCollection<TrappingItemModel> FilteredList { get; private set; }

        public override void SetSearchKeyword(string keyword)
        {
            this.FilteredList.SearchKeyword = keyword;
        }

        #region IResoureManager の実装

        #region リソース

        public override void NewCommandExecute(object parameter)
        {
            // New starts from no item, so the dialog gets null plus the model.
            TrappingItemModel newItem = null;
            TrappingProps dlg = this.propDlg;
            if (dlg == null)
            {
                dlg = new TrappingProps(newItem, this._trapModel);
            }
            dlg.ShowNew();
        }
        public override void EditCommandExecute(object parameter)
        {
            // Edit first fetches the resource from the model. The dialog opens only when that
            // fetch succeeds, and it gets the fetched item rather than JobRscListSelect.
            this._trapModel.GetJobResource((Item, result) =>
            {
                if (result)
                {
                    TrappingProps dlg = this.propDlg;
                    if (dlg == null)
                    {
                        dlg = new TrappingProps(Item, this._trapModel);
                    }
                    dlg.ShowEdit();
                }
            });
        }
        public override void DeleteCommandExecute(object parameter)
        {
            TrappingProps dlg = this.propDlg;
            if (dlg == null)
            {
                dlg = new TrappingProps(this._trapModel.JobRscListSelect, this._trapModel);
            }
            dlg.ShowDelete();
        }
        public override void CopyCommandExecute(object parameter)
        {
            // Exactly one selected item opens the single copy dialog on JobRscListSelect. Zero or
            // several selected items go to the multi-copy dialog, which gets the whole selection
            // collection.
            var selected = JobRscListSelectedItems.Count;
            if (selected == 1)
            {

                TrappingProps dlg = this.propDlg;
                if (dlg == null)
                {
                    dlg = new TrappingProps(this._trapModel.JobRscListSelect, this._trapModel);
                }
                dlg.ShowCopy();
                return;
            }
            TrappingProps dlg2 = this.propDlg;
            if (dlg2 == null)
            {
                dlg2 = new TrappingProps(JobRscListSelectedItems, this._trapModel);
            }
            dlg2.ShowMultiCopy();
        }

        public override void SaveCommandExecute(object parameter)
        {
            TrappingProps dlg = this.propDlg;
            if (dlg == null)
            {
                dlg = new TrappingProps(this._trapModel.JobRscListSelect, this._trapModel);
            }
            dlg.ShowSave();
        }
        public override void LoadCommandExecute(object parameter)
        {
            TrappingProps dlg = this.propDlg;
            if (dlg == null)
            {
                dlg = new TrappingProps(this._trapModel.JobRscListSelect, this._trapModel);
            }
            dlg.ShowLoad();
        }
        public override void RedispCommandExecute(object parameter)
        {
            TrappingProps dlg = this.propDlg;
            if (dlg == null)
            {
                dlg = new TrappingProps(this._trapModel.JobRscListSelect, this._trapModel);
            }
            dlg.ReDisplay();
        }
        #endregion
        #region リソースセット

        public override void RecSetEditCommandExecute(object parameter)
        {
            TrappingDlg dlg = this.recsetDlg;
            if (dlg == null)
            {
                // The resource-set dialog gets no item, only the model.
                dlg = new TrappingDlg(null, this._trapModel);
            }
            dlg.ShowRecSet();
        }
        #endregion
        #endregion

        #region プロパティ

        /// <summary>
        /// トラッピング基本項目（String）
        /// </summary>
        public String JobRecSetName
        {
            get
            {
                return _trapModel.JobRecSetName;
            }
            set
            {
                _trapModel.JobRecSetName = value;
            }
        }
        public String JobRecSetMemo
        {
            get
            {
                return _trapModel.JobRecSetMemo;
            }
            set
            {
                _trapModel.JobRecSetMemo = value;
            }
        }

        public System.Collections.ObjectModel.ObservableCollection<JobResourceSetItemModel> jobRecSet
        {
            get
            {
                return _trapModel.jobRecSet;
            }
            set
            {
                _trapModel.jobRecSet = value;
            }
        }
        /// <summary>
        /// Null values are ignored. A set is applied only while the model's JobRecType is TRAPPING,
        /// and applying it stores the selection and refreshes the resource list for that set. The
        /// getter always returns the model's current selection.
        /// </summary>
        public JobResourceSetItemModel JobRecSetValue
        {
            get
            {
                return _trapModel.JobRecSetSelect;
            }
            set
            {
                JobResourceSetItemModel item = value;
                if (item != null)
                {
                    if (this._trapModel.JobRecType == (int)JobResourceSetItemModel.JOB_RESOURCE_ID.TRAPPING)
                    {
                        _trapModel.JobRecSetSelect = item;
                        _trapModel.JobResourceListRefresh();
                    }
                }
            }
        }

        /// <summary>
        /// Raises JobRecSetIndex so bound controls follow the index set from the load callback.
        /// </summary>
        public int JobRecSetIndex
        {
            get { return _trapModel.JobRecSetIndex; }
            set
            {
                _trapModel.JobRecSetIndex = value;
                OnPropertyChanged("JobRecSetIndex");
            }
        }

        public TrappingListModel jobRecList
        {
            get { return _trapModel.jobRecList; }
            set { _trapModel.jobRecList = value; }
        }

        /// <summary>
        /// トラッピングリスト(String)
        /// </summary>
        public String JobRecListName
        {
            get { return _trapModel.JobRecListName; }
            set { _trapModel.JobRecListName = value; }
        }

        public String JobRecListComment
        {
            get { return _trapModel.JobRecListComment; }
            set { _trapModel.JobRecListComment = value; }
        }

        /// <summary>
        /// Raises JobRscListSelect after storing the item in the model; this is how the
        /// constructor's preselection reaches the view.
        /// </summary>
        public TrappingItemModel JobRscListSelect
        {
            get { return _trapModel.JobRscListSelect; }
            set
            {
                _trapModel.JobRscListSelect = value;
                OnPropertyChanged("JobRscListSelect");
            }
        }

        public int JobRecListIndex
        {
            get { return _trapModel.JobRecListIndex; }
            set { _trapModel.JobRecListIndex = value; }
        }

        /// <summary>
        /// These button flags, like the list fields above, pass straight through to the model
        /// without raising change notifications from this view model.
        /// </summary>
        public Boolean IsBtnRscNew
        {
            get { return _trapModel.IsBtnRscNew; }
            set { _trapModel.IsBtnRscNew = value; }
        }
        public Boolean IsBtnRscEdit
        {
            get { return _trapModel.IsBtnRscEdit; }
            set { _trapModel.IsBtnRscEdit = value; }
        }
        public Boolean IsBtnRscDelete
        {
            get { return _trapModel.IsBtnRscDelete; }
            set { _trapModel.IsBtnRscDelete = value; }
        }
        public Boolean IsBtnRscCopy
        {
            get { return _trapModel.IsBtnRscCopy; }
            set { _trapModel.IsBtnRscCopy = value; }
        }
        public Boolean IsBtnRscSave
        {
            get { return _trapModel.IsBtnRscSave; }
            set { _trapModel.IsBtnRscSave = value; }
        }
        public Boolean IsBtnRscLoad
        {
            get { return _trapModel.IsBtnRscLoad; }
            set { _trapModel.IsBtnRscLoad = value; }
        }

        public String JobRecListCount
        {
            get { return _trapModel.JobRecListCount; }
        }
        #endregion
    }

}
