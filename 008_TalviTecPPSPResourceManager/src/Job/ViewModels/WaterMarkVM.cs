/*
 * Backs the watermark list screen by passing most properties straight through to a WatermarkModel,
 * which holds the record sets, the watermark list, the selection and the button states. The
 * constructor loads the record-set list asynchronously and finds the set whose name equals the
 * model's JobRecSetName. It selects that set by index, then loads the watermark list and can
 * select an item by name. A FilteredCollection over jobRecList gives the searchable list. Each
 * command opens a WatermarkProps dialog on the model and the current selection, and record-set
 * editing opens a WartermarkDlg.
 */
using System.Windows;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// ウォーターマーク 編集用の viewmodel
    /// </summary>
    public class WatermarkVM : SettingCommonVM
    {
        /// <summary>
        /// Each command uses this dialog when the field holds one and otherwise creates a new
        /// WatermarkProps for that call.
        /// </summary>
        private WatermarkProps propDlg;
        /// <summary>
        /// The same rule applies to the record-set dialog used by RecSetEditCommandExecute.
        /// </summary>
        private WartermarkDlg recsetDlg;
        private string _KeyName = "WatermarkView";
        TalviTec.PPSP.ResourceManager.Job.Models.WatermarkModel _waterModel;
        /// <summary>
        /// When selectName is given, it names the watermark to select once the list has loaded,
        /// matched exactly against JobRecListName.
        /// </summary>
        public WatermarkVM(WatermarkModel model, string selectName = null)
			: base(model)
		{
            KeyName = _KeyName;

            _waterModel = model;

            // The copy button starts hidden on this screen.
            IsCopyVisibleMode = Visibility.Collapsed;

            // Both loads are asynchronous, so the constructor returns before the index or the
            // selection is set. A false result leaves the record-set index and the watermark list
            // untouched.
            _waterModel.RecsetListModel.LoadAsync(result =>
            {
                if (!result)
                {
                    return;
                }
                var ncount = _waterModel.RecsetListModel.Count;
                for (int i = 0; i < ncount; i++)
                {
                    // string.CompareTo uses the current culture, and a null JobRecSetName never
                    // compares equal to a name.
                    if (_waterModel.RecsetListModel[i].JobRecSetName.CompareTo(_waterModel.JobRecSetName) == 0)
                    {
                        // Setting the index raises JobRecSetIndex, so the combo box moves to this
                        // set.
                        JobRecSetIndex = i;
                        // The watermark list is loaded only for the first matching set. If no set
                        // name matches, neither the index nor the list is loaded here.
                        _waterModel.waterListModel.LoadAsync(result2 =>
                        {
                            if (selectName != null)
                            {
                                // The loop does not stop at a match, so when several items share
                                // selectName the last one ends up selected.
                                foreach (WatermarkItemModel item in jobRecList)
                                {
                                    if (item.JobRecListName == selectName)
                                    {
                                        JobRscListSelect = item;
                                        // This notice is raised here because the JobRscListSelect
                                        // setter only writes the model and raises none.
                                        OnPropertyChanged("JobRscListSelect");
                                    }
                                }
                            }
                        });
                        // Stops at the first match, so later sets with an equal name are ignored.
                        break;
                    }

                }
            });

        	// Built right after the loads start, over the same jobRecList that the selection loop
        	// searches.
        	FilteredList = new FilteredCollection<WatermarkItemModel>(jobRecList);
			// An empty or null keyword keeps every item. Otherwise an item stays when the keyword
			// occurs in its name or comment, ignoring case: keyword "mark" keeps an item named
			// "Watermark A" and one whose comment is "MARK for proof".
			FilteredList.FilterAction = (item, kwd) =>
				string.IsNullOrEmpty(kwd)
					|| item.JobRecListName.IndexOf(kwd, System.StringComparison.CurrentCultureIgnoreCase) != -1
					|| item.JobRecListComment.IndexOf(kwd, System.StringComparison.CurrentCultureIgnoreCase) != -1;
        }

		/// <summary>
		/// フィルタ検索キーワードで絞り込んだリスト一覧を取得します。
		/// </summary>
		public FilteredCollection<Models.WatermarkItemModel> FilteredList { get; private set; }
		/// <summary>
		/// Searching only changes FilteredList's keyword; jobRecList itself is left as it is.
		/// </summary>
		public override void SetSearchKeyword(string keyword)
		{
			FilteredList.SearchKeyword = keyword;
		}

        /// <summary>
        /// 新規作成
        /// </summary>
        /// <param name="parameter"></param>
        public override void NewCommandExecute(object parameter)
        {
            // A new entry starts from no item, so null is passed instead of the current selection.
            var dlg = propDlg ?? new WatermarkProps(null, this._waterModel);
            dlg.ShowNew();
        }

        /// <summary>
        /// 編集
        /// </summary>
        /// <param name="parameter"></param>
        public override void EditCommandExecute(object parameter)
        {
            // Edit, delete, copy, save, restore and redisplay all pass the current selection,
            // which is null when no row is selected.
            var dlg = propDlg ?? new WatermarkProps(this._waterModel.JobRscListSelect, this._waterModel);
            dlg.ShowEdit();
        }

        /// <summary>
        /// 削除
        /// </summary>
        /// <param name="parameter"></param>
        public override void DeleteCommandExecute(object parameter)
        {
            var dlg = propDlg ?? new WatermarkProps(this._waterModel.JobRscListSelect, this._waterModel);
            dlg.ShowDelete();
        }

        /// <summary>
        /// コピー
        /// </summary>
        /// <param name="parameter"></param>
        public override void CopyCommandExecute(object parameter)
        {
            var dlg = propDlg ?? new WatermarkProps(this._waterModel.JobRscListSelect, this._waterModel);
            dlg.ShowCopy();
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="parameter"></param>
        public override void SaveCommandExecute(object parameter)
        {
            var dlg = propDlg ?? new WatermarkProps(this._waterModel.JobRscListSelect, this._waterModel);
            dlg.ShowSave();
        }

        /// <summary>
        /// 復元
        /// </summary>
        /// <param name="parameter"></param>
        public override void LoadCommandExecute(object parameter)
        {
            var dlg = propDlg ?? new WatermarkProps(this._waterModel.JobRscListSelect, this._waterModel);
            dlg.ShowLoad();
        }

        /// <summary>
        /// 再表示
        /// </summary>
        /// <param name="parameter"></param>
        public override void RedispCommandExecute(object parameter)
        {
            var dlg = propDlg ?? new WatermarkProps(this._waterModel.JobRscListSelect, this._waterModel);
            dlg.ReDisplay();
        }

        /// <summary>
        /// レコードセット編集
        /// </summary>
        /// <param name="parameter"></param>
        public override void RecSetEditCommandExecute(object parameter)
        {
            // Record-set editing is not tied to a watermark item, so only the model is passed.
            var dlg = recsetDlg ?? new WartermarkDlg(null, this._waterModel);
            dlg.ShowRecSet();
        }

        #region プロパティ

        /// <summary>
        /// 指定レコードセット（表示用）
        /// </summary>
		public string JobRecSetName
        {
            // These properties read and write the model directly and raise no change notice of
            // their own; JobRecSetIndex is the only one in this class that does.
            get { return this._waterModel.JobRecSetName; }
            set { this._waterModel.JobRecSetName = value; }
        }

        /// <summary>
        /// 指定レコードセットコメント
        /// </summary>
		public string JobRecSetMemo
        {
            get { return this._waterModel.JobRecSetMemo; }
            set { this._waterModel.JobRecSetMemo = value; }
        }

        /// <summary>
        /// レコードセットの内容
        /// </summary>
		public System.Collections.ObjectModel.ObservableCollection<TalviTec.PPSP.ResourceManager.Job.Models.JobResourceSetItemModel> jobRecSet
        {
            get { return this._waterModel.jobRecSet; }
            set { this._waterModel.jobRecSet = value; }
        }

        /// <summary>
        /// レコードセットコンボボックス選択
        /// </summary>
		public TalviTec.PPSP.ResourceManager.Job.Models.JobResourceSetItemModel JobRecSetValue
        {
            get { return this._waterModel.JobRecSetSelect; }
            set
            {
                var item = (TalviTec.PPSP.ResourceManager.Job.Models.JobResourceSetItemModel)value;
                // A null selection is ignored and the previous set stays. The change also applies
                // only when the model's JobRecType is 6, the value WatermarkView passes to
                // SetModel.
                if (item != null && this._waterModel.JobRecType == 6)
                {
                    // レコードセットコンボボックスの処理
                    this._waterModel.JobRecSetSelect = item;
                    // The set is stored first, so this refresh runs with the newly chosen set.
                    this._waterModel.JobResourceListRefresh(null);
                }
            }
        }

        /// <summary>
        /// コンボボックスのインデックス
        /// </summary>
		public int JobRecSetIndex
        {
            get
            {
                return this._waterModel.JobRecSetIndex;
            }
            set
            {
                this._waterModel.JobRecSetIndex = value;
                // This setter raises a change notice, which lets the constructor move the combo
                // box after the asynchronous load.
                OnPropertyChanged("JobRecSetIndex");
            }
        }

        /// <summary>
        /// リスト一覧
        /// </summary>
		public WatermarkListModel jobRecList
        {
            // Read-only here; FilteredList was built over the object this returned at
            // construction.
            get { return this._waterModel.jobRecList; }
        }

        /// <summary>
        /// 選択名
        /// </summary>
		public string JobRecListName
        {
            get { return this._waterModel.JobRecListName; }
            set { this._waterModel.JobRecListName = value; }
        }

        /// <summary>
        /// 選択コメント
        /// </summary>
		public string JobRecListComment
        {
            get { return this._waterModel.JobRecListComment; }
            set { this._waterModel.JobRecListComment = value; }
        }

        /// <summary>
        /// 選択値
        /// </summary>
		public WatermarkItemModel JobRscListSelect
        {
            get { return this._waterModel.JobRscListSelect; }
            set { this._waterModel.JobRscListSelect = value; }
        }

        /// <summary>
        /// DataGrid　選択行
        /// </summary>
        public int JobRecListIndex
        {
            get { return this._waterModel.JobRecListIndex; }
            set { this._waterModel.JobRecListIndex = value; }
        }


        /// <summary>
        /// 新規作成ボタン
        /// </summary>
        public bool IsBtnRscNew
        {
            // The button enable states are kept in the model; this view model neither computes
            // them nor raises notices for them.
            get { return this._waterModel.IsBtnRscNew; }
            set { this._waterModel.IsBtnRscNew = value; }
        }

        /// <summary>
        /// 編集ボタン
        /// </summary>
        public bool IsBtnRscEdit
        {
            get { return this._waterModel.IsBtnRscEdit; }
            set { this._waterModel.IsBtnRscEdit = value; }
        }

        /// <summary>
        /// 削除ボタン
        /// </summary>
        public bool IsBtnRscDelete
        {
            get { return this._waterModel.IsBtnRscDelete; }
            set { this._waterModel.IsBtnRscDelete = value; }
        }
        /// <summary>
        /// コピーボタン
        /// </summary>
        public bool IsBtnRscCopy
        {
            get { return this._waterModel.IsBtnRscCopy; }
            set { this._waterModel.IsBtnRscCopy = value; }
        }
        /// <summary>
        /// 保存ボタン
        /// </summary>
        public bool IsBtnRscSave
        {
            get { return this._waterModel.IsBtnRscSave; }
            set { this._waterModel.IsBtnRscSave = value; }
        }

        /// <summary>
        /// 復元ボタン
        /// </summary>
        public bool IsBtnRscLoad
        {
            get { return this._waterModel.IsBtnRscLoad; }
            set { this._waterModel.IsBtnRscLoad = value; }
        }

        #endregion
        /// <summary>
        /// リスト件数
        /// </summary>
        public string JobRecListCount
        {
            // A read-only text value, taken unchanged from the model.
            get { return this._waterModel.JobRecListCount; }
        }
    }
}
