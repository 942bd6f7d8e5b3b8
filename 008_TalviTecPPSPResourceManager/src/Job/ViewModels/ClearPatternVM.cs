/*
 * Backs the clear-pattern resource screen. It starts loading the resource-set list and, only once
 * that succeeds, the pattern list. It wraps the pattern list in a keyword-filtered collection, and
 * it turns each toolbar command into a ClearPatternProps or ClearPatternDlg call. Most properties
 * pass straight through to the ClearPatternModel, so the model holds the state and the dialogs
 * opened here act on that same model.
 */
using System;
using System.Collections.ObjectModel;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    public class ClearPatternVM : SettingCommonVM
    {
        /// <summary>
        /// Neither field is assigned in this class, so each command below builds a fresh
        /// ClearPatternProps or ClearPatternDlg, and with it a fresh dialog.
        /// </summary>
        private ClearPatternProps propDlg;
		private ClearPatternDlg recsetDlg;
        // リソースモデル
        private ClearPatternModel _clearModel;

        public ClearPatternVM(ClearPatternModel model)
            : base(model)
        {
            _clearModel = model;

            // 初期化処理
            _clearModel.RecsetListModel.LoadAsync((bool result)=>
            {
                // The pattern list loads only after the set list reports success. On failure it is
                // not loaded at all, and the inner callback ignores its own result.
                if (result)
                {
                    _clearModel.clearListModel.LoadAsync((bool result2) => {});
                }
            });

            // Built over the model's jobRecList collection, read through the property further
            // down.
            FilteredList = new TalviTec.PPSP.Foundation.Collections.FilteredCollection<ClearPatternItemModel>(jobRecList);

            FilteredList.FilterAction = (ClearPatternItemModel item, string kwd) =>
            {
                // An empty or null keyword matches every item. Otherwise the keyword must occur in
                // the name or the comment, ignoring case under the current culture; for example,
                // "pat" matches an item named "ClearPattern01".
                return
                    string.IsNullOrEmpty(kwd) ||
                    item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1 ||
                    item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
            };
        }

        public Foundation.Collections.FilteredCollection<ClearPatternItemModel> FilteredList { get; private set; }

        public override void SetSearchKeyword(string keyword)
        {
            // Filtering uses this keyword together with the FilterAction set in the constructor.
            FilteredList.SearchKeyword = keyword;
        }

        public override void NewCommandExecute(object parameter)
        {
            // The new command passes a null item, so the edit model is created without an existing
            // entry.
            ClearPatternItemModel item = null;
            ClearPatternProps prop = propDlg ?? new ClearPatternProps(item,_clearModel);
            prop.ShowNew();
        }

        public override void EditCommandExecute(object parameter)
        {
            // Edit, delete, save, load and redisplay all pass the model's current single
            // selection. Delete and save then read the full selection from the model themselves.
            ClearPatternProps prop = propDlg ?? new ClearPatternProps(_clearModel.JobRscListSelect,_clearModel);
            prop.ShowEdit();
        }

        public override void DeleteCommandExecute(object parameter)
        {
			ClearPatternProps prop = propDlg ?? new ClearPatternProps(_clearModel.JobRscListSelect,_clearModel);
            prop.ShowDelete();
        }
		
		public override void CopyCommandExecute(object parameter)
        {
            // Exactly one selected item opens the single copy. Zero or several items open the
            // multiple copy with the whole selection.
            int cntItems = JobRscListSelectedItems.Count;
            if (cntItems == 1)
            {
                ClearPatternProps prop = propDlg ?? new ClearPatternProps(_clearModel.JobRscListSelect, _clearModel);
                prop.ShowCopy();
            }
            else
            {
                ClearPatternProps prop = propDlg ?? new ClearPatternProps(JobRscListSelectedItems, _clearModel);
                prop.ShowMultiCopy();
            }
        }

		public override void SaveCommandExecute(object parameter)
        {
            ClearPatternProps prop = propDlg ?? new ClearPatternProps(_clearModel.JobRscListSelect,_clearModel);
            prop.ShowSave();
        }
		
		public override void LoadCommandExecute(object parameter)
        {
            ClearPatternProps prop = propDlg ?? new ClearPatternProps(_clearModel.JobRscListSelect,_clearModel);
            prop.ShowLoad();
        }

		public override void RedispCommandExecute(object parameter)
		{
            ClearPatternProps prop = propDlg ?? new ClearPatternProps(_clearModel.JobRscListSelect,_clearModel);
			// Only refreshes the model's list; no dialog is shown.
			prop.ReDisplay();
		}
		
		public override void RecSetEditCommandExecute(object parameter)
        {
			// Set editing goes through ClearPatternDlg with a null item.
			ClearPatternDlg wDlg = recsetDlg ?? new ClearPatternDlg(null,_clearModel);
            wDlg.ShowRecSet();
        }

        public string JobRecSetName
        {
            get { return _clearModel.JobRecSetName; }
            set { _clearModel.JobRecSetName = value; }
        }

        public string JobRecSetMemo
        {
            get { return _clearModel.JobRecSetMemo; }
            set { _clearModel.JobRecSetMemo = value; }
        }

        public ObservableCollection<JobResourceSetItemModel> jobRecSet
        {
            get { return _clearModel.jobRecSet; }
            set { _clearModel.jobRecSet = value; }
        }

        public JobResourceSetItemModel JobRecSetValue
        {
			get{ return _clearModel.JobRecSetSelect; }
			set{ 
					JobResourceSetItemModel setItem = value;
					// A null value, or a model whose resource type is not CptRsc, is
					// ignored. Otherwise the set is selected and its list reloaded. Unlike
					// JobRecSetIndex, this setter raises no change notification.
					if ( setItem != null && _clearModel.JobRecType == (int)JobResourceType.CptRsc )
					{
						_clearModel.JobRecSetSelect = setItem;
						_clearModel.JobResourceListRefresh();
					}
				}
        }

		public int JobRecSetIndex
		{
			get{ return _clearModel.JobRecSetIndex; }
			set
			{ 
				_clearModel.JobRecSetIndex = value;
				// Raises the change on this view model after the model has been updated, so
				// bindings to JobRecSetIndex here see the new value.
				this.OnPropertyChanged("JobRecSetIndex"); 
			}
		}

        public ObservableCollection<ClearPatternItemModel> jobRecList
        {
            get { return _clearModel.jobRecList; }
        }

        public string JobRecListName
        {
            get { return _clearModel.JobRecListName; }
            set { _clearModel.JobRecListName = value; }
        }

        public string JobRecListComment
        {
            get { return _clearModel.JobRecListComment; } 
			set{ 
					_clearModel.JobRecListComment = value;
				}
        }

		public ClearPatternItemModel JobRscListSelect
		{
            get { return _clearModel.JobRscListSelect; }
			set{ _clearModel.JobRscListSelect = value; }
		}

        // 選択されているリソースリストの行Index
		public int JobRecListIndex
		{
			get{ return _clearModel.JobRecListIndex; }
			set{ _clearModel.JobRecListIndex = value; }
		}

		// 編集ボタンのアクティブ判定
		public bool IsBtnRscEdit
		{
			get{ return _clearModel.IsBtnRscEdit; }
			set{ _clearModel.IsBtnRscEdit = value; }
		}
		// 削除ボタンのアクティブ判定
		public bool IsBtnRscDelete
		{
			get{ return _clearModel.IsBtnRscDelete; }
			set{ _clearModel.IsBtnRscDelete = value; }
		}
		// 複写ボタンのアクティブ判定
		public bool IsBtnRscCopy
		{
			get{ return _clearModel.IsBtnRscCopy; }
			set{ _clearModel.IsBtnRscCopy = value; }
		}
		// 保存ボタンのアクティブ判定
		public bool IsBtnRscSave
		{
			get{ return _clearModel.IsBtnRscSave; }
			set{ _clearModel.IsBtnRscSave = value; }
		}
		
        public string JobRecListCount
        {
            get { return _clearModel.JobRecListCount; }
        }
    }
}
