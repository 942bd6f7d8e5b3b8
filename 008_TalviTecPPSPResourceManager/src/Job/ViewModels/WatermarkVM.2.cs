/*
 * Exposes a watermark model to a resource list view: nearly every property reads or writes the
 * model directly, and the command methods open a properties dialog built on that model in new,
 * edit, delete, copy, save, load or redisplay mode. The constructor makes sure the model's list is
 * filled, either through the list model's LoadAsync or, in local data mode, through
 * GetLocalResourceList when the watermark file exists. It then selects the item named selectName,
 * inside the load callback when a load was started, or at once when the list already exists. Last,
 * the list is wrapped in a keyword filter and the preview-enable event is hooked.
 */
using System;
using System.Windows;

using Telerik.Windows.Controls;

using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.Views;

using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Foundation.Collections;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// WatermarkVM
    /// </summary>
    public class WatermarkVM : SettingCommonVM
    {
        /// <summary>
        /// プロパティ/ダイアログクラス
        /// </summary>
        private WatermarkProps propDlg = null;

        /// <summary>
        /// キー名
        /// </summary>
        private string _KeyName = "WatermarkView";
        /// <summary>
        /// 透かしモードモデルクラス
        /// </summary>
        private WatermarkModel _waterModel;
        /// <summary>
        /// selectName is optional; when it is null no item is selected, and when no item in the
        /// list has that name the selection is left as the model already holds it.
        /// </summary>
        public WatermarkVM(WatermarkModel model, string selectName = null)
            : base(model)
        {
            KeyName = _KeyName;

            _waterModel = model;
            this.IsCopyVisibleMode = Visibility.Collapsed;

            // Two paths: with a resource info item list, work is done only for the entry whose
            // name equals the currently selected resource set, and the for loop is left after that
            // entry, so at most one load starts; if no entry matches, the list is neither loaded
            // nor selected. Without an item list, the model's list is created here when it is
            // missing.
            if (ResourceInfo.Items != null)
            {
                int count = ResourceInfo.Items.Count;
                for (int i = 0; i < count; i++)
                {
                    // string.CompareTo compares under the current culture; a result of 0 means the
                    // entry name equals the selected resource set name.
                    if (ResourceInfo.Items[i].Name.CompareTo(TalviTec.PPSP.Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet) == 0)
                    {
                        // A null list means nothing is loaded yet; this path does not create the
                        // list itself but starts loading and leaves the selection to the callback.
                        if (jobRecList == null)
                        {
                            if (_waterModel.IsLocalDataMode == false)
                            {
                                WatermarkListModel listModel = _waterModel.waterListModel;
                                // The callback runs once loading finishes and, unlike the later
                                // callbacks, applies the selection without checking the result
                                // flag.
                                listModel.LoadAsync((bool result2) =>
                                {
                                    if (selectName != null)
                                    {
                                        // Walks the list counting positions so JobRecListIndex
                                        // matches the item's place; the first name match wins. For
                                        // names A, B, C and selectName C, ii reaches 2. Change
                                        // notices are raised here because these properties only
                                        // forward to the model and raise none themselves.
                                        int ii = 0;
                                        foreach (WatermarkItemModel items in jobRecList)
                                        {
                                            if (items.JobRecListName == selectName)
                                            {
                                                JobRscListSelect = items;
                                                JobRecListIndex = ii;
                                                this.OnPropertyChanged("JobRscListSelect");
                                                this.OnPropertyChanged("JobRecListIndex");
                                                break;
                                            }
                                            ii++;
                                        }
                                    }
                                });
                                // Leaves the for loop, so the local file path and the warning
                                // below are skipped.
                                break;
                            }

                            // Local data mode: the list is read from the local watermark resource
                            // only when its file exists; otherwise the warning below is shown and
                            // nothing is selected.
                            if (FileAccessor.Exists(ResourceType.WATERMARK))
                            {
                                _waterModel.GetLocalResourceList((bool result) =>
                                {
                                    if (result)
                                    {
                                        if (selectName != null)
                                        {
                                            // The list is checked for null before the walk, so a
                                            // successful read that leaves no list selects nothing.
                                            if (jobRecList != null)
                                            {
                                                int ii = 0;
                                                foreach (WatermarkItemModel items in jobRecList)
                                                {
                                                    if (items.JobRecListName == selectName)
                                                    {
                                                        JobRscListSelect = items;
                                                        JobRecListIndex = ii;
                                                        this.OnPropertyChanged("JobRscListSelect");
                                                        this.OnPropertyChanged("JobRecListIndex");
                                                        break;
                                                    }
                                                    ii++;
                                                }
                                            }

                                        }
                                    }
                                });
                                break;
                            }
                            // Shown with a message key when the local watermark file is missing;
                            // the list stays unloaded.
                            AsyncMessage.ShowWarningMessage(null, 1, "printerDriverApplication_file_notFound_msg", new object[0]);
                            break;
                        }

                        // List already present: the selection is applied at once, before
                        // FilteredList and its filter are set up below.
                        if (selectName != null)
                        {
                            int ii = 0;
                            foreach (WatermarkItemModel items in jobRecList)
                            {
                                if (items.JobRecListName == selectName)
                                {
                                    JobRscListSelect = items;
                                    JobRecListIndex = ii;
                                    this.OnPropertyChanged("JobRscListSelect");
                                    this.OnPropertyChanged("JobRecListIndex");
                                    break;
                                }
                                ii++;
                            }
                        }
                        break;
                    }
                }
            }
            else
            {
                // No resource info items: the list is created and stored on the model, so the
                // jobRecList property returns it, before loading fills it.
                if (_waterModel.jobRecList == null)
                {
                    _waterModel.jobRecList = new WatermarkListModel(_waterModel);
                    if (_waterModel.IsLocalDataMode == false)
                    {

                        // On this path the selection is applied only when loading reports success.
                        _waterModel.jobRecList.LoadAsync((bool result2) =>
                        {
                            if (result2)
                            {
                                if (selectName != null)
                                {
                                    int ii = 0;
                                    foreach (WatermarkItemModel items in jobRecList)
                                    {
                                        if (items.JobRecListName == selectName)
                                        {
                                            JobRscListSelect = items;
                                            JobRecListIndex = ii;
                                            this.OnPropertyChanged("JobRscListSelect");
                                            this.OnPropertyChanged("JobRecListIndex");
                                            break;
                                        }
                                        ii++;
                                    }
                                }
                            }
                        });

                    }
                    else
                    {
                        // Same rule as in the first path: local data is read only if the watermark
                        // file exists, else a warning is shown.
                        if (FileAccessor.Exists(ResourceType.WATERMARK))
                        {
                            _waterModel.GetLocalResourceList((bool result) =>
                            {
                                if (result)
                                {
                                    if (selectName != null)
                                    {
                                        if (jobRecList != null)
                                        {
                                            int ii = 0;
                                            foreach (WatermarkItemModel items in jobRecList)
                                            {
                                                if (items.JobRecListName == selectName)
                                                {
                                                    JobRscListSelect = items;
                                                    JobRecListIndex = ii;
                                                    this.OnPropertyChanged("JobRscListSelect");
                                                    this.OnPropertyChanged("JobRecListIndex");
                                                    break;
                                                }
                                                ii++;
                                            }
                                        }
                                    }
                                }
                            });
                        }
                        else
                        {
                            AsyncMessage.ShowWarningMessage(null, 1, "printerDriverApplication_file_notFound_msg", new object[0]);
                        }
                    }
                }
                else if (selectName != null)
                {
                    int ii = 0;
                    foreach (WatermarkItemModel items in jobRecList)
                    {
                        if (items.JobRecListName == selectName)
                        {
                            JobRscListSelect = items;
                            JobRecListIndex = ii;
                            this.OnPropertyChanged("JobRscListSelect");
                            this.OnPropertyChanged("JobRecListIndex");
                            break;
                        }
                        ii++;
                    }
                }

            }

            // Filterクラスの初期化
            this.FilteredList = new FilteredCollection<WatermarkItemModel>(this.jobRecList);
            // 文字列絞込み処理
            this.FilteredList.FilterAction = (WatermarkItemModel item, string kwd) =>
            {
                // An empty or null keyword keeps every item; otherwise an item stays when its name
                // or comment contains the keyword, ignoring case under the current culture.
                // Keyword logo keeps an item named Company LOGO and also one whose comment holds
                // Logo.
                return
                    string.IsNullOrEmpty(kwd) ||
                    item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
            };

            // When preview enabling changes and exactly one item is selected, that item becomes
            // the model's selection; with none or several selected, the selection stays as it is.
            JobInfo.Current.EnablePreviewChanged += (s, e) =>
                {
                    if (this.JobRscListSelectedCount == 1)
                    {
                        // The as cast yields null when the selected item is not a
                        // WatermarkItemModel, and that null is then stored as the selection.
                        this.JobRscListSelect = this.JobRscListSelectedItems[0] as WatermarkItemModel;
                    }
                };
        }

        /// <summary>
        /// FilteredListを取得します。
        /// </summary>
        public FilteredCollection<WatermarkItemModel> FilteredList
        {
            // Assigned only in the constructor; SetSearchKeyword depends on it having been set.
            private set;
            get;
        }

        #region Public Methods

        /// <summary>
        /// 検索キーワードをセットします。
        /// </summary>
        /// <param name="keyword">検索キーワード</param>
        public override void SetSearchKeyword(string keyword)
        {
            // Hands the keyword to the collection whose FilterAction, set in the constructor,
            // decides which items match it.
            this.FilteredList.SearchKeyword = keyword;
        }

        /// <summary>
        /// 新規登録操作メソッド
        /// </summary>
        public override void NewCommandExecute(object parameter)
        {
            // A new record has no source item, so the dialog gets null where the other commands
            // pass the model's current selection.
            WatermarkProps dlg = this.propDlg ?? new WatermarkProps(null, _waterModel);
            dlg.ShowNew();
        }
        /// <summary>
        /// 編集操作実行メソッド
        /// </summary>
        public override void EditCommandExecute(object parameter)
        {
            // Edit, delete, copy, save, load and redisplay all build the dialog from the selection
            // held by the model when the command runs, so the item acted on is whatever
            // JobRscListSelect was last set to.
            WatermarkProps dlg = propDlg ?? new WatermarkProps(_waterModel.JobRscListSelect, _waterModel);
            dlg.ShowEdit();
        }
        /// <summary>
        /// 削除操作実行メソッド
        /// </summary>
        public override void DeleteCommandExecute(object parameter)
        {
            WatermarkProps dlg = propDlg ?? new WatermarkProps(_waterModel.JobRscListSelect, _waterModel);
            dlg.ShowDelete();
        }
        /// <summary>
        /// コピー操作実行メソッド
        /// </summary>
        public override void CopyCommandExecute(object parameter)
        {
            WatermarkProps dlg = propDlg ?? new WatermarkProps(_waterModel.JobRscListSelect, _waterModel);
            dlg.ShowCopy();
        }
        /// <summary>
        /// 保存メッセージボックス
        /// </summary>
        public override void SaveCommandExecute(object parameter)
        {
            WatermarkProps dlg = propDlg ?? new WatermarkProps(_waterModel.JobRscListSelect, _waterModel);
            dlg.ShowSave();
        }
        /// <summary>
        /// 読み込みメッセージボックス
        /// </summary>
        public override void LoadCommandExecute(object parameter)
        {
            WatermarkProps dlg = propDlg ?? new WatermarkProps(_waterModel.JobRscListSelect, _waterModel);
            dlg.ShowLoad();
        }
        /// <summary>
        /// リソースファイルの再読み込みを行います。
        /// </summary>
        /// <param name="parameter">任意のパラメータ</param>
        public override void RedispCommandExecute(object parameter)
        {
            WatermarkProps dlg = propDlg ?? new WatermarkProps(_waterModel.JobRscListSelect, _waterModel);
            dlg.ReDisplay();
        }
        #endregion

        #region プロパティ

        /// <summary>
        /// 透かしモードリストモデルクラス取得
        /// </summary>
        public WatermarkListModel jobRecList
        {
            // Reads the model's list on each access, so a list the constructor creates on the
            // model is seen here.
            get { return _waterModel.jobRecList; }
        }

        /// <summary>
        /// 透かしリストレコード名取得設定
        /// </summary>
        public string JobRecListName
        {
            get { return _waterModel.JobRecListName; }
            set { _waterModel.JobRecListName = value; }
        }
        /// <summary>
        /// 透かしリストレコードコメント取得設定
        /// </summary>
        public string JobRecListComment
        {
            get { return _waterModel.JobRecListComment; }
            set { _waterModel.JobRecListComment = value; }
        }
        /// <summary>
        /// 透かしリストレコード
        /// </summary>
        public WatermarkItemModel JobRscListSelect
        {
            // These properties only forward to the model and raise no change notice; code that
            // sets them must call OnPropertyChanged itself, as the constructor's selection walk
            // does.
            get { return _waterModel.JobRscListSelect; }
            set { _waterModel.JobRscListSelect = value; }
        }
        /// <summary>
        /// 透かしリストセレクトインデックス
        /// </summary>
        public int JobRecListIndex
        {
            get { return _waterModel.JobRecListIndex; }
            set { _waterModel.JobRecListIndex = value; }
        }
        /// <summary>
        /// 新規登録ボタンの利用可否フラグ
        /// </summary>
        public bool IsBtnRscNew
        {
            // The button flags live on the model, so the view model keeps no state of its own for
            // them.
            get { return _waterModel.IsBtnRscNew; }
            set { _waterModel.IsBtnRscNew = value; }
        }
        /// <summary>
        /// 編集ボタンの利用可否フラグ
        /// </summary>
        public bool IsBtnRscEdit
        {
            get { return _waterModel.IsBtnRscEdit; }
            set { _waterModel.IsBtnRscEdit = value; }
        }
        /// <summary>
        /// 削除ボタンの利用可否フラグ
        /// </summary>
        public bool IsBtnRscDelete
        {
            get { return _waterModel.IsBtnRscDelete; }
            set { _waterModel.IsBtnRscDelete = value; }
        }
        /// <summary>
        /// コピーボタンの利用可否フラグ
        /// </summary>
        public bool IsBtnRscCopy
        {
            get { return _waterModel.IsBtnRscCopy; }
            set { _waterModel.IsBtnRscCopy = value; }
        }
        /// <summary>
        /// 保存ボタンの利用可否フラグ
        /// </summary>
        public bool IsBtnRscSave
        {
            get { return _waterModel.IsBtnRscSave; }
            set { _waterModel.IsBtnRscSave = value; }
        }
        /// <summary>
        /// 読み込みボタンの利用可否フラグ
        /// </summary>
        public bool IsBtnRscLoad
        {
            get { return _waterModel.IsBtnRscLoad; }
            set { _waterModel.IsBtnRscLoad = value; }
        }


        /// <summary>
        /// リソースビュー左部ツリーアイテム数
        /// </summary>
        public string JobRecListCount
        {
            get { return _waterModel.JobRecListCount; }
        }

        #endregion
    }
}
