/*
 * Drives the imposition list screen. The constructor loads the record-set list asynchronously and
 * picks the entry whose name equals the model's JobRecSetName. It then loads that set's imposition
 * list and, if a name was passed in, selects the matching item. The list is wrapped in a
 * FilteredCollection that matches a keyword against each item's name and comment. Command handlers
 * open the touch or mouse editor, or an ImpositionProps or ImpositionDlg dialog built from the
 * current selection. Nearly every property forwards to the ImpositionManagerModel, which is the
 * state shared with those dialogs.
 */
using System;
using System.Windows.Input;

using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using System.Collections.Generic;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class ImpositionManagerVM : SettingCommonVM
    {
        #region フィールド

        /* プロパティダイアログのコントロール */
        private ImpositionProps propDlg = null;
        private ImpositionDlg recsetDlg = null;

        #endregion

        /// <summary>
        /// Copied into the base class's KeyName by the constructor.
        /// </summary>
        private string _KeyName = "ImpositionManagerView";
        
        
        /// <summary>
        /// The same instance handed to the base class; every property and command below reads and
        /// writes through it.
        /// </summary>
        private ImpositionManagerModel _impModel;

        #region コンストラクタ

        /// <summary>
        /// selectName is optional; when it is non-null, the item with that JobRecListName becomes
        /// the selection once the list has loaded.
        /// </summary>
        public ImpositionManagerVM(ImpositionManagerModel model, string selectName=null)
            : base(model)
        {
            KeyName = _KeyName;

            // ジョブ制御リスト関連
            this._impModel = model;

            // ジョブ制御レコードリスト取得開始
            _impModel.RecsetListModel.LoadAsync((result) =>
            {
                // A failed load leaves JobRecSetIndex untouched and never requests the imposition
                // list.
                if (result)
                {
                    // 取得したレコードセットリストからレコードを取得
                    for (int i = 0; i < _impModel.RecsetListModel.Count; i++)
                    {
                        // String.CompareTo returns 0 only for equal strings; against a null
                        // JobRecSetName it returns non-zero, so no set is chosen and the list load
                        // below never starts.
                        if (_impModel.RecsetListModel[i].JobRecSetName.CompareTo(_impModel.JobRecSetName) == 0)
                        {
                            // Goes through the property rather than the model so that the
                            // JobRecSetIndex change notification reaches the view.
                            this.JobRecSetIndex = i;

                            // 選択したレコードセットのジョブ制御リストを取得する
                            _impModel.impListModel.LoadAsync((result2)=>
                            {
                                if(selectName != null)
                                {
                                    foreach(var item in this.jobRecList)
                                    {
                                        // The loop does not stop at the first hit, so if several
                                        // items share the name, the last one stays selected.
                                        if (item.JobRecListName == selectName)
                                        {
                                            this.JobRscListSelect = item;
                                            // The JobRscListSelect setter only writes to the
                                            // model, so the change has to be announced here for
                                            // the view to update.
                                            OnPropertyChanged("JobRscListSelect");
                                        }
                                    }
                                }
                            });
                            // 取得終了
                            break;
                        }
                    }
                }
            });

            // ジョブ制御リストの検索フィルター関連
            this.FilteredList = new FilteredCollection<ImpositionListItemModel>(this.jobRecList);
            // A null or empty keyword keeps every item. Otherwise an item stays when the keyword
            // occurs in its name or its comment, ignoring case under the current culture. For
            // example, the keyword "a4" keeps an item named "A4 Booklet" and one commented "for A4
            // paper".
            this.FilteredList.FilterAction = (item, kwd) => string.IsNullOrEmpty(kwd) ||
                                                            item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
                                                            item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
        }

        #endregion

        #region プロパティ
        #region 絞り込み

        public FilteredCollection<ImpositionListItemModel> FilteredList { get; private set; }

        #endregion
        #endregion

        #region メソッド
        #region 絞り込み

        /// <summary>
        /// Hands the keyword to FilteredList, whose FilterAction from the constructor decides which
        /// items remain.
        /// </summary>
        public override void SetSearchKeyword(string keyword)
        {
            this.FilteredList.SearchKeyword = keyword;
        }

        #endregion

        #region Commandプロパティ

        /// <summary>
        /// An empty name and comment open a blank editor for a new entry; the touch factory is used
        /// when the configured pointing device is Touch.
        /// </summary>
        public override void NewCommandExecute(object parameter)
        {
            var obj = new ImpositionEditorFactory(_impModel, "", "");
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                var objTouch = new ImpositionEditorTouchFactory(_impModel, "", "");
                objTouch.ShowNewDialog();
            }
            else
            {
                obj.ShowNewDialog();
            }
        }
        /// <summary>
        /// Does nothing when there is no current selection; otherwise the editor opens on the
        /// selected item's name and comment.
        /// </summary>
        public override void EditCommandExecute(object parameter)
        {
            if (_impModel != null && _impModel.JobRscListSelect != null)
            {
                var name = _impModel.JobRscListSelect.JobRecListName;
                var comment = _impModel.JobRscListSelect.JobRecListComment;
                var obj = new ImpositionEditorFactory(_impModel, name, comment);
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
                {
                    var objTouch = new ImpositionEditorTouchFactory(_impModel, name, comment);
                    objTouch.ShowEditDialog();
                }
                else
                {
                    obj.ShowEditDialog();
                }
            }
        }
        public override void DeleteCommandExecute(object parameter)
        {
            // Uses propDlg when it is set, otherwise a new ImpositionProps built on the current
            // selection and the model; the delete, save, load and redisplay handlers all follow
            // this pattern.
            ImpositionProps prop = this.propDlg ?? new ImpositionProps(_impModel.JobRscListSelect, _impModel);
            prop.ShowDelete();
        }
        public override void CopyCommandExecute(object parameter)
        {
            // Exactly one selected item goes to the single-copy dialog built on JobRscListSelect;
            // zero or several items go to the multi-copy dialog built on the whole
            // JobRscListSelectedItems collection.
            if (JobRscListSelectedItems.Count == 1)
            {
                ImpositionProps prop = this.propDlg ?? new ImpositionProps(_impModel.JobRscListSelect, _impModel);
                prop.ShowCopy();
            }
            else
            {
                ImpositionProps prop = this.propDlg ?? new ImpositionProps(this.JobRscListSelectedItems, _impModel);
                prop.ShowMultiCopy();
            }
        }
        public override void SaveCommandExecute(object parameter)
        {
            ImpositionProps prop = this.propDlg ?? new ImpositionProps(_impModel.JobRscListSelect, _impModel);
            prop.ShowSave();
        }
        public override void LoadCommandExecute(object parameter)
        {
            ImpositionProps prop = this.propDlg ?? new ImpositionProps(_impModel.JobRscListSelect, _impModel);
            prop.ShowLoad();
        }
        public override void RedispCommandExecute(object parameter)
        {
            ImpositionProps prop = this.propDlg ?? new ImpositionProps(_impModel.JobRscListSelect, _impModel);
            prop.ReDisplay();
        }

        public override void RecSetEditCommandExecute(object parameter)
        {
            // The record-set dialog receives no list item, only the model.
            ImpositionDlg dig = this.recsetDlg ?? new ImpositionDlg(null, _impModel);
            dig.ShowRecSet();
        }

        #endregion

        #region レコードセット関連

        public string JobRecSetName
        {
            get { return _impModel.JobRecSetName; }
            set { _impModel.JobRecSetName = value; }
        }

        public string JobRecSetMemo
        {
            get { return _impModel.JobRecSetMemo; }
            set { _impModel.JobRecSetMemo = value; }
        }

        /// <summary>
        /// ジョブ制御レコードリスト
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<JobResourceSetItemModel> jobRecSet
        {
            get { return _impModel.jobRecSet; }
            set { _impModel.jobRecSet = value; }
        }

        public JobResourceSetItemModel JobRecSetValue
        {
            get { return _impModel.JobRecSetSelect; }
            set
            {
                JobResourceSetItemModel item = value;
                // The assignment is ignored unless the item is non-null and the model's JobRecType
                // equals 2; when accepted, the model's resource list is refreshed for the new set.
                if (item != null && _impModel.JobRecType == 2)
                {
                    _impModel.JobRecSetSelect = item;
                    _impModel.JobResourceListRefresh(null);
                }
            }
        }

        /// <summary>
        /// Unlike most of the forwarding properties here, its setter raises PropertyChanged, which
        /// the constructor relies on after it locates the record set.
        /// </summary>
        public int JobRecSetIndex
        {
            get { return _impModel.JobRecSetIndex; }
            set
            {
                _impModel.JobRecSetIndex = value;
                OnPropertyChanged("JobRecSetIndex");
            }
        }

        /// <summary>
        /// The constructor wraps the instance current at that moment in FilteredList.
        /// </summary>
        public ImpositionListModel jobRecList
        {
            get { return _impModel.jobRecList; }
            set { _impModel.jobRecList = value; }
        }

        public string JobRecListName
        {
            get { return _impModel.JobRecListName; }
            set { _impModel.JobRecListName = value; }
        }

        public string JobRecListComment
        {
            get { return _impModel.JobRecListComment; }
            set { _impModel.JobRecListComment = value; }
        }

        public ImpositionListItemModel JobRscListSelect
        {
            get { return _impModel.JobRscListSelect; }
            set { _impModel.JobRscListSelect = value; }
        }

        public int JobRecListIndex
        {
            get { return _impModel.JobRecListIndex; }
            set { _impModel.JobRecListIndex = value; }
        }

        public bool IsBtnRscNew
        {
            get { return _impModel.IsBtnRscNew; }
            set { _impModel.IsBtnRscNew = value; }
        }

        public bool IsBtnRscEdit
        {
            get { return _impModel.IsBtnRscEdit; }
            set { _impModel.IsBtnRscEdit = value; }
        }

        public bool IsBtnRscDelete
        {
            get { return _impModel.IsBtnRscDelete; }
            set { _impModel.IsBtnRscDelete = value; }
        }

        public bool IsBtnRscCopy
        {
            get { return _impModel.IsBtnRscCopy; }
            set { _impModel.IsBtnRscCopy = value; }
        }

        public bool IsBtnRscSave
        {
            get { return _impModel.IsBtnRscSave; }
            set { _impModel.IsBtnRscSave = value; }
        }

        public bool IsBtnRscLoad
        {
            get { return _impModel.IsBtnRscLoad; }
            set
            {
                _impModel.IsBtnRscLoad = value;
            }
        }

        /// <summary>
        /// Read-only; the model supplies the count already formatted as a string.
        /// </summary>
        public string JobRecListCount
        {
            get { return _impModel.JobRecListCount; }
        }
        #endregion
        #endregion

           /// <summary>
        /// ジョブ記録リストの削除処理
        /// </summary>
        private void ShowDelete()
        {
            // With nothing selected this does nothing, so no confirmation is shown.
            int selectCnt = _impModel.JobRscListSelectedItems.Count;
            if (selectCnt > 0)
            {
                List<string> listNames = new List<string>();
                foreach (ImpositionListItemModel item in _impModel.JobRscListSelectedItems)
                {
                    listNames.Add(item.JobRecListName);
                }
                AsyncMessage.ShowWarningMessageForMultiSelection(
                    (sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            // Names are gathered before the confirmation so the delete uses the
                            // selection as it was when the prompt opened.
                            _impModel.DeleteJobResourceList((int)ImpositionManagerModel.JOB_RESOURCE_ID.IMPOSITION, listNames);
                        }
                        else
                        {
                            // Cancelling turns every list button back on, as the buttons may have
                            // been disabled while the prompt was open.
                            _impModel.IsBtnRscNew = true;
                            _impModel.IsBtnRscEdit = true;
                            _impModel.IsBtnRscDelete = true;
                            _impModel.IsBtnRscCopy = true;
                            _impModel.IsBtnRscSave = true;
                            _impModel.IsBtnRscLoad = true;
                        }                        
                    },
                    "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", listNames, selectCnt);
            }
        }

        /// <summary>
        /// ジョブ記録リストのコピー処理(選択位置のみ対応)
        /// </summary>
        private void ShowCopy()
        {
            string title = ApplicationStrings.Imposition_Resource_Copy_title;
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                ImpositionTouchCopyFactory f = new ImpositionTouchCopyFactory(_impModel.JobRscListSelect, _impModel);
                f.Title = title;
                f.ShowDialog();
            }
            else
            {
                ImpositionCopyFactory f = new ImpositionCopyFactory(_impModel.JobRscListSelect, _impModel);
                f.Title = title;
                f.ShowDialog();
            }

        }

        /// <summary>
        /// Multi-copy always opens the mouse dialog, whatever the pointing device.
        /// </summary>
        public void ShowMultiCopy()
        {

            string title = ApplicationStrings.Imposition_Resource_Copy_title + ApplicationStrings.jobRes_MultiCopy_title;

            ImpositionCopyFactory f = new ImpositionCopyFactory(JobRscListSelectedItems, _impModel);
            f.Title = title;
            f.ShowDialog();

        }

        /// <summary>
        /// ジョブ記録リストの保存起動処理
        /// </summary>
        public void ShowSave()
        {
            string title = ApplicationStrings.Imposition_Resource_Export_title;
            int selectCnt = _impModel.JobRscListSelectedItems.Count;
            // An empty selection still opens the export dialog, with an empty name list.
            List<string> listNames = new List<string>();
            if (selectCnt > 0)
            {
                foreach (ImpositionListItemModel item in _impModel.JobRscListSelectedItems)
                {
                    listNames.Add(item.JobRecListName);
                }
            }
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                JobResTouchExportFactory f = new JobResTouchExportFactory((int)ImpositionManagerModel.JOB_RESOURCE_ID.IMPOSITION, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, listNames, _impModel.JobRecListComment);
                f.Title = title;
                f.ShowDialog();
            }
            else
            {
                JobResExportFactory f = new JobResExportFactory((int)ImpositionManagerModel.JOB_RESOURCE_ID.IMPOSITION, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, listNames, _impModel.JobRecListComment);
                f.Title = title;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// ジョブ記録リストの呼込起動処理
        /// </summary>
        public void ShowLoad()
        {
            string title = ApplicationStrings.Imposition_Resource_Import_title;

            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                JobResTouchImportFactory f = new JobResTouchImportFactory((int)ImpositionManagerModel.JOB_RESOURCE_ID.IMPOSITION, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                f.Title = title;
                f.ShowDialog();
            }
            else
            {
                JobResImportFactory f = new JobResImportFactory((int)ImpositionManagerModel.JOB_RESOURCE_ID.IMPOSITION, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                f.Title = title;
                f.ShowDialog();
            }
        }
    }
}
