/*
 * View model for the imposition resource list. It keeps no list state of its own: the list,
 * selection, index and button flags are read and written on the shared ImpositionManagerModel, so
 * dialogs opened with that model see the same values. The constructor loads the list from the
 * server or, in local-data mode, from a local file, then highlights the entry whose name matches
 * selectName and wraps the list in a keyword-filtered collection. Menu commands open the editor,
 * copy, export and import dialogs, choosing the touch-panel factory when the pointing device is a
 * touch panel, or delete the selected entries after confirmation.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Foundation.Localization;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// ジョブ用リソースマネージャの割付け編集画面制御を行います。
    /// </summary>
    public class ImpositionManagerVM : SettingCommonVM
    {
        #region " フィールド "
        private ImpositionManagerModel _impModel;
        /// <summary>
        /// The constructor copies this into the inherited KeyName before doing anything else.
        /// </summary>
        private string _KeyName = "ImpositionManagerView";
        #endregion // フィールド

        /// <summary>
        /// ImpositionManagerVMに新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="model">割付けより製造モデル</param>
        /// <param name="selectName">選択名</param>
        public ImpositionManagerVM(ImpositionManagerModel model, string selectName = null)
            : base(model)
        {
            KeyName = _KeyName;
            _impModel = model;
            // A list already on the model is reused as it stands; it is loaded, through one of two
            // paths, only when it is null.
            if (jobRecList == null)
            {
                if (!_impModel.IsLocalDataMode)
                {
                    // Server mode: the highlight runs inside the LoadAsync callback, after the
                    // load has reported back, and iterates the list the model holds at that point.
                    _impModel.impListModel.LoadAsync(result =>
                    {
                        if (selectName != null)
                        {
                            // 選択項目の情報をハイライトする
                            int i = 0;
                            // Picks the first entry whose name equals selectName exactly
                            // (case-sensitive) and records it together with its position. For
                            // example, "B" over [A, B, C] gives JobRecListIndex 1. The setters
                            // here only forward to the model, so this view model raises both
                            // change notifications itself.
                            foreach (ImpositionListItemModel item in jobRecList)
                            {
                                if (item.JobRecListName == selectName)
                                {
                                    JobRscListSelect = item;
                                    JobRecListIndex = i;
                                    OnPropertyChanged("JobRscListSelect");
                                    OnPropertyChanged("JobRecListIndex");
                                    break;
                                }
                                i++;
                            }
                        }
                    });
                }
                else
                {
                    // Local mode depends on the ImpositionOutputList file; when the file is
                    // absent, a warning is shown and no load is attempted.
                    if (FileAccessor.Exists(ResourceType.ImpositionOutputList))
                    {
                        _impModel.GetLocalResourceList(result =>
                        {
                            // Unlike the server path, the highlight here also requires a
                            // successful load and a non-null list.
                            if (result && selectName != null && jobRecList != null)
                            {
                                // 選択項目の情報をハイライトする
                                int i = 0;
                                foreach (ImpositionListItemModel item in jobRecList)
                                {
                                    if (item.JobRecListName == selectName)
                                    {
                                        JobRscListSelect = item;
                                        JobRecListIndex = i;
                                        OnPropertyChanged("JobRscListSelect");
                                        OnPropertyChanged("JobRecListIndex");
                                        break;
                                    }
                                    i++;
                                }
                            }
                        });
                    }
                    else
                    {
                        // ファイル未存在時はエラー表示
                        AsyncMessage.ShowWarningMessage(null, 1, "printerDriverApplication_file_notFound_msg");
                    }
                }

            }
            else if (selectName != null)
            {
                // 選択項目の情報をハイライトする
                int i = 0;
                // With a list already present, the highlight runs at once and synchronously, using
                // the same first-exact-match rule.
                foreach (ImpositionListItemModel item in jobRecList)
                {
                    if (item.JobRecListName == selectName)
                    {
                        JobRscListSelect = item;
                        JobRecListIndex = i;
                        OnPropertyChanged("JobRscListSelect");
                        OnPropertyChanged("JobRecListIndex");
                        break;
                    }
                    i++;
                }
            }

            // This runs before any asynchronous load above has reported back; the collection is
            // given whatever list the model holds at this moment.
            FilteredList = new FilteredCollection<ImpositionListItemModel>(jobRecList);
            FilteredList.FilterAction = (item, kwd) =>
                                       {
                                           // A null or empty keyword matches every item. Otherwise
                                           // an item passes when the keyword occurs anywhere in
                                           // its name or comment, ignoring case under the current
                                           // culture. For example, "up" matches a name "2UP Book".
                                           return string.IsNullOrEmpty(kwd)
                                              || item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                                              || item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
                                       };
        }

        /// <summary>
        /// 絞り込み表示用のカスタムリストを取得します。
        /// </summary>
        public FilteredCollection<ImpositionListItemModel> FilteredList
        {
            get;
            private set;
        }

        /// <summary>
        /// ジョブ記録リスト一覧を取得または設定します。
        /// </summary>
        public ImpositionListModel jobRecList
        {
            // This and the following properties read and write the model directly, so the model,
            // not this view model, holds the state.
            set { _impModel.jobRecList = value; }
            get { return _impModel.jobRecList; }
        }

        /// <summary>
        ///  ジョブ記録リスト名取得設定のsetプロパティです。
        /// </summary>
        public string JobRecListName
        {
            set { _impModel.JobRecListName = value; }
            get { return _impModel.JobRecListName; }
        }

        /// <summary>
        ///  ジョブ記録リストコメント設定取得のsetプロパティです。
        /// </summary>
        public string JobRecListComment
        {
            set { _impModel.JobRecListComment = value; }
            get { return _impModel.JobRecListComment; }
        }

        /// <summary>
        /// ジョブ記録リスト選択設定のsetプロパティです。
        /// </summary>
        public ImpositionListItemModel JobRscListSelect
        {
            set { _impModel.JobRscListSelect = value; }
            get { return _impModel.JobRscListSelect; }
        }

        /// <summary>
        /// ジョブ記録リスト名選択先頭位置設定のgetプロパティです。
        /// </summary>
        public int JobRecListIndex
        {
            set { _impModel.JobRecListIndex = value; }
            get { return _impModel.JobRecListIndex; }
        }

        /// <summary>
        /// リソースリスト「新規」ボタンの使用可否情報を取得または設定します。
        /// </summary>
        public bool IsBtnRscNew
        {
            set { _impModel.IsBtnRscNew = value; }
            get { return _impModel.IsBtnRscNew; }
        }

        /// <summary>
        /// リソースリスト「編集」ボタンの使用可否情報を取得または設定します。
        /// </summary>
        public bool IsBtnRscEdit
        {
            set { _impModel.IsBtnRscEdit = value; }
            get { return _impModel.IsBtnRscEdit; }
        }

        /// <summary>
        /// リソースリスト「削除」ボタンの使用可否情報を取得または設定します。
        /// </summary>
        public bool IsBtnRscDelete
        {
            set { _impModel.IsBtnRscDelete = value; }
            get { return _impModel.IsBtnRscDelete; }
        }

        /// <summary>
        /// リソースリスト「コピー」ボタンの使用可否情報を取得または設定します。
        /// </summary>
        public bool IsBtnRscCopy
        {
            set { _impModel.IsBtnRscCopy = value; }
            get { return _impModel.IsBtnRscCopy; }
        }

        /// <summary>
        /// リソースリスト「ファイルへ保存」ボタンの使用可否情報を取得または設定します。
        /// </summary>
        public bool IsBtnRscSave
        {
            set { _impModel.IsBtnRscSave = value; }
            get { return _impModel.IsBtnRscSave; }
        }

        /// <summary>
        /// リソースリスト「ファイルから読み込み」の使用可否情報を取得または設定します。
        /// </summary>
        public bool IsBtnRscLoad
        {
            set { _impModel.IsBtnRscLoad = value; }
            get { return _impModel.IsBtnRscLoad; }
        }

        /// <summary>
        /// 登録リストの総数を取得します。
        /// </summary>
        public string JobRecListCount
        {
            // Read-only here; the count string comes straight from the model.
            get { return _impModel.JobRecListCount; }
        }

        /// <summary>
        /// The resource set New and Edit work against: in a job property context the job's own
        /// set, otherwise the set selected in the list. The selected set is read in both cases.
        /// </summary>
        private string EditorResourceSet
        {
            get
            {
                var set = ResourceSetInfo.Current.RscSetList.SelectedResourceSet;
                if (_impModel.IsJobProp)
                {
                    set = _impModel.JobPropResourceSet;
                }
                return set;
            }
        }

        #region メニュー実装

        /// <summary>
        /// キーワードをセットします
        /// </summary>
        /// <param name="keyword">検索キーワード</param>
        public override void SetSearchKeyword(string keyword)
        {
            // The keyword is handed to FilteredList, where the FilterAction set in the constructor
            // tests each item against it.
            this.FilteredList.SearchKeyword = keyword;
        }

        /// <summary>
        /// 新規
        /// </summary>
        /// <param name="parameter">CommandParameter</param>
        public override void NewCommandExecute(object parameter)
        {
            // The resource set is read once and given to whichever factory ends up being used.
            var set = EditorResourceSet;
            ImpositionEditorFactory factory = new ImpositionEditorFactory(_impModel, set);
            // A touch panel gets the touch editor; otherwise the standard factory opens the New
            // dialog, and its ShowNewDialog marks the operation as new on the shared model before
            // showing.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touchpanel)
            {
                ImpositionEditorTouchFactory factoryTouch = new ImpositionEditorTouchFactory(_impModel, set);
                factoryTouch.ShowNewDialog();
            }
            else
            {
                factory.ShowNewDialog();
            }
        }


        /// <summary>
        /// 編集
        /// </summary>
        /// <param name="parameter">CommandParameter</param>
        public override void EditCommandExecute(object parameter)
        {
            //選択リストの存在チェック
            if (_impModel != null && _impModel.JobRscListSelect != null)
            {
                //選択リストのチェック
                string strMessageKey = string.Empty;
                // Both this and the message key are passed by ref to the permission check and then
                // used as the warning's key and arguments.
                object[] messageArgs = null;
                //編集可能かのチェック
                if (!_impModel.IsEditPermitSelectedRsc(ref strMessageKey, ref messageArgs))
                {
                    //編集不可の時エラーメッセージ
                    AsyncMessage.ShowWarningMessage(
                        (s, e) =>
                        {
                        },
                        1,
                        strMessageKey, messageArgs);
                    // A refused edit stops here, before any factory or dialog is created.
                    return;
                }

                // The selected entry's name and comment are passed to the factory, which hands
                // them to the editor model it creates.
                string listName = _impModel.JobRscListSelect.JobRecListName;
                string comment = _impModel.JobRscListSelect.JobRecListComment;
                var set = EditorResourceSet;
                ImpositionEditorFactory factory = new ImpositionEditorFactory(_impModel,
                                                                              set, listName, comment);
                // The same touch-panel choice as for New; the standard factory's ShowEditDialog
                // marks the operation as edit and picks the title from the user's edit authority.
                if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touchpanel)
                {
                    ImpositionEditorTouchFactory factoryTouch = new ImpositionEditorTouchFactory(_impModel,
                                                                                                 set, listName, comment);
                    factoryTouch.ShowEditDialog();
                }
                else
                {
                    factory.ShowEditDialog();
                }
            }
        }

        /// <summary>
        /// 削除
        /// </summary>
        /// <param name="parameter">CommandParameter</param>
        public override void DeleteCommandExecute(object parameter)
        {
            ShowDelete();
        }

        /// <summary>
        /// コピー
        /// </summary>
        /// <param name="parameter">CommandParameter</param>
        public override void CopyCommandExecute(object parameter)
        {
            // Exactly one selected item opens the single copy dialog on the current selection; any
            // other count, including zero, opens the multi-copy dialog with the whole selected
            // collection.
            int multiCnt = JobRscListSelectedItems.Count;
            if (multiCnt == 1)
            {
                ShowCopy();
            }
            else
            {
                ShowMultiCopy();
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="parameter">CommandParameter</param>
        public override void SaveCommandExecute(object parameter)
        {
            ShowSave();
        }


        /// <summary>
        /// 読込
        /// </summary>
        /// <param name="parameter">CommandParameter</param>
        public override void LoadCommandExecute(object parameter)
        {
            ShowLoad();
        }


        /// <summary>
        /// 再表示
        /// </summary>
        /// <param name="parameter">CommandParameter</param>
        public override void RedispCommandExecute(object parameter)
        {
            // Reloads the list through the model, the same refresh the editor dialog triggers when
            // it closes.
            _impModel.JobResourceListRefresh();
        }

           /// <summary>
        /// ジョブ記録リストの削除処理
        /// </summary>
        private void ShowDelete()
        {
            int selectCnt = _impModel.JobRscListSelectedItems.Count;
            // With nothing selected, no confirmation is shown and nothing is deleted.
            if (selectCnt > 0)
            {
                // Names are collected before the dialog opens, so the deletion uses the selection
                // as it was when Delete was pressed.
                List<string> listNames = new List<string>();
                foreach (var item in _impModel.JobRscListSelectedItems)
                {
                    listNames.Add(item.JobRecListName);
                }
                AsyncMessage.ShowWarningMessageForMultiSelection(
                    (sender, e) =>
                    {
                        // Yes deletes every collected name in one call; any other answer sets all
                        // six resource-list button flags back to true.
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            _impModel.DeleteJobResourceList(RscType.Imposition, listNames);
                        }
                        else
                        {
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
            // The single copy works on JobRscListSelect, the focused entry, not on the
            // multi-selection.
            string title = ApplicationStrings.Imposition_Resource_Copy_title;
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touchpanel)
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

        public void ShowMultiCopy()
        {

            // The multi-copy title is the copy title with the multi-copy suffix appended, and only
            // the standard factory is used here.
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
            List<string> listNames = new List<string>();
            // With nothing selected, listNames stays empty and is still passed to the export
            // dialog.
            if (selectCnt > 0)
            {
                foreach (var item in _impModel.JobRscListSelectedItems)
                {
                    listNames.Add(item.JobRecListName);
                }
            }
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touchpanel)
            {
                // Export uses the resource set selected in the list rather than EditorResourceSet,
                // along with the model's current list comment.
                JobResTouchExportFactory f = new JobResTouchExportFactory(RscType.Imposition, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, listNames, _impModel.JobRecListComment);
                f.Title = title;
                f.ShowDialog();
            }
            else
            {
                JobResExportFactory f = new JobResExportFactory(RscType.Imposition, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, listNames, _impModel.JobRecListComment);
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

            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touchpanel)
            {
                // Import targets the set selected in the list, and does not need any entry to be
                // selected.
                JobResTouchImportFactory f = new JobResTouchImportFactory(RscType.Imposition, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                f.Title = title;
                f.ShowDialog();
            }
            else
            {
                JobResImportFactory f = new JobResImportFactory(RscType.Imposition, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                f.Title = title;
                f.ShowDialog();
            }
        }
        #endregion メニュー実装
    
}
}
