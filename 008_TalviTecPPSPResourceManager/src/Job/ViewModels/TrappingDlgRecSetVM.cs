/*
 * Backs the trapping resource-set screen: its bound properties read and write straight through to
 * one TrappingModel, and its six command handlers each open a TrappingRecSetProps dialog on that
 * same model in a given mode. The view model keeps no list or selection state of its own. Whatever
 * the screen selects through JobRecSetSelect is exactly what the next command hands to the dialog.
 * The base class RecSetCommonVM receives the same model instance.
 */
using System;
using System.Collections.ObjectModel;
using TalviTec.PPSP.ResourceManager.Job.Models;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// トラッピングの印刷設定VMクラス
    /// </summary>
    public class TrappingDlgRecSetVM : RecSetCommonVM
    {
        /// <summary>
        /// 画面の表示
        /// </summary>
        private TrappingRecSetProps propDlg;

        /// <summary>
        /// データ管理クラス
        /// </summary>
        private TrappingModel _trapModel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model">モデルのインスタンス</param>
        public TrappingDlgRecSetVM(TrappingModel model )
            : base (model)
        {
            // Keeps a typed reference to the instance already given to the base constructor, so
            // the trapping-specific members of TrappingModel can be reached without a cast.
            _trapModel = model;
        }

        /// <summary>
        /// リソースが選択された画面の[新規...]ボタンの実行
        /// </summary>
        /// <param name="parameter">Not used</param>
        public override void NewCommandExecute(Object parameter)
        {
            // A propDlg is reused when present; otherwise a new dialog is built with a null item,
            // since a new resource set starts from no existing selection, and ShowNew opens it in
            // create mode.
            TrappingRecSetProps dlg = (propDlg != null) ? propDlg : new TrappingRecSetProps(null, _trapModel);
            dlg.ShowNew();
        }

        /// <summary>
        /// リソースが選択された画面の[編集...]ボタンの実行
        /// </summary>
        /// <param name="parameter">Not used</param>
        public override void EditCommandExecute(Object parameter)
        {
            // Unlike New, edit passes the currently selected resource set, read from the model at
            // click time, so the dialog works on whatever row the list last bound into
            // JobRecSetSelect.
            TrappingRecSetProps dlg = (propDlg != null) ? propDlg : new TrappingRecSetProps(_trapModel.JobRecSetSelect, _trapModel);
            dlg.ShowEdit();
        }

        /// <summary>
        /// リソースが選択された画面の[リソース構成を削除]ボタンの実行
        /// </summary>
        /// <param name="parameter">Not used</param>
        public override void DeleteCommandExecute(Object parameter)
        {
            // Delete, copy, save and load follow the same pattern as edit: build or reuse the
            // dialog around the current selection and the model, then choose the mode through the
            // matching Show call.
            TrappingRecSetProps dlg = (propDlg != null) ? propDlg : new TrappingRecSetProps(_trapModel.JobRecSetSelect, _trapModel);
            dlg.ShowDelete();
        }

        /// <summary>
        /// リソースが選択された画面の[リソース構成をコピー]ボタンの実行
        /// </summary>
        /// <param name="parameter">Not used</param>
        public override void CopyCommandExecute(Object parameter)
        {
            TrappingRecSetProps dlg = (propDlg != null) ? propDlg : new TrappingRecSetProps(_trapModel.JobRecSetSelect, _trapModel);
            dlg.ShowCopy();
        }

        /// <summary>
        /// リソースが選択された画面の[ファイルにエクスポート]ボタンの実行
        /// </summary>
        /// <param name="parameter">Not used</param>
        public override void SaveCommandExecute(Object parameter)
        {
            TrappingRecSetProps dlg = (propDlg != null) ? propDlg : new TrappingRecSetProps(_trapModel.JobRecSetSelect, _trapModel);
            dlg.ShowSave();
        }

        /// <summary>
        /// リソースが選択された画面の[ファイルからインポート]ボタンの実行
        /// </summary>
        /// <param name="parameter">Not used</param>
        public override void LoadCommandExecute(Object parameter)
        {
            TrappingRecSetProps dlg = (propDlg != null) ? propDlg : new TrappingRecSetProps(_trapModel.JobRecSetSelect, _trapModel);
            dlg.ShowLoad();
        }

        /// <summary>
        /// Bind - リソース構成名
        /// </summary>
        public String JobRecSetName
        {
            // Name and memo are not cached here, so reads always show the model's current values,
            // including changes made by a dialog that shares the same model.
            set { _trapModel.JobRecSetName = value; }
            get { return _trapModel.JobRecSetName; }
        }

        /// <summary>
        /// Bind - リソース構成説明
        /// </summary>
        public String JobRecSetMemo
        {
            set { _trapModel.JobRecSetMemo = value; }
            get { return _trapModel.JobRecSetMemo; }
        }

        /// <summary>
        /// Bind - リソース構成一覧
        /// </summary>
        public ObservableCollection<JobResourceSetItemModel> jobRecSet
        {
            // Exposes the model's collection instance, so adds and removes made on it reach the
            // bound list through ObservableCollection change notifications.
            get { return _trapModel.jobRecSet; }
        }

        /// <summary>
        /// Bind - 選択リソース構成
        /// </summary>
        public JobResourceSetItemModel JobRecSetSelect
        {
            // The selection set by the list is written into the model, which is where the edit,
            // delete, copy, save and load commands read it back.
            set { _trapModel.JobRecSetSelect = value; }
            get { return _trapModel.JobRecSetSelect; }
        }

        /// <summary>
        /// Bind - リソース構成一覧インデックス
        /// </summary>
        public int JobRecSetIndex
        {
            // The index and the selected item are forwarded separately, and nothing in this class
            // keeps the two in step.
            set { _trapModel.JobRecSetIndex = value; }
            get { return _trapModel.JobRecSetIndex; }
        }

        /// <summary>
        /// Bind - リソース構成個数
        /// </summary>
        public String JobRecSetCount
        {
            // The count is exposed as a string and has no setter, so the screen cannot change it.
            get { return _trapModel.JobRecSetCount; }
        }

        /// <summary>
        /// Bind - リソースリスト
        /// </summary>
        public ObservableCollection<TrappingItemModel> jobRecList
        {
            // A second, separate list of TrappingItemModel entries, with its own name, comment,
            // selection, index and count members below.
            get { return _trapModel.jobRecList; }
        }

        /// <summary>
        /// Bind - リソース名
        /// </summary>
        public String JobRecListName
        {
            set { _trapModel.JobRecListName = value; }
            get { return _trapModel.JobRecListName; }
        }
        /// <summary>
        /// Bind - リソースコメント
        /// </summary>
        public String JobRecListComment
        {
            set { _trapModel.JobRecListComment = value; }
            get { return _trapModel.JobRecListComment; }
        }

        /// <summary>
        /// Bind - 選択リソースアイテム
        /// </summary>
        public TrappingItemModel JobRscListSelect
        {
            // The selection property is spelled JobRscListSelect while its siblings use
            // JobRecList, and bindings must use this exact name.
            set { _trapModel.JobRscListSelect = value; }
            get { return _trapModel.JobRscListSelect; }
        }

        /// <summary>
        /// Bind - リソース一覧インデックス
        /// </summary>
        public int JobRecListIndex
        {
            set { _trapModel.JobRecListIndex = value; }
            get { return _trapModel.JobRecListIndex; }
        }

        /// <summary>
        /// Bind - 編集ボタンVisible
        /// </summary>
        public bool IsBtnRscEdit
        {
            // The four button flags are plain pass-throughs, so setting one from the view writes
            // the model's flag directly with no check here.
            set { _trapModel.IsBtnRscEdit = value; }
            get { return _trapModel.IsBtnRscEdit; }
        }

        /// <summary>
        /// Bind - 削除ボタンVisible
        /// </summary>
        public bool IsBtnRscDelete
        {
            set { _trapModel.IsBtnRscDelete = value; }
            get { return _trapModel.IsBtnRscDelete; }
        }

        /// <summary>
        /// Bind - コピーボタンVisible
        /// </summary>
        public bool IsBtnRscCopy
        {
            set { _trapModel.IsBtnRscCopy = value; }
            get { return _trapModel.IsBtnRscCopy; }
        }

        /// <summary>
        /// Bind - 保存ボタンVisible
        /// </summary>
        public bool IsBtnRscSave
        {
            set { _trapModel.IsBtnRscSave = value; }
            get { return _trapModel.IsBtnRscSave; }
        }

        /// <summary>
        /// Bind - リソース個数
        /// </summary>
        public String JobRecListCount
        {
            // This count is also a read-only string taken from the model, like JobRecSetCount.
            get { return _trapModel.JobRecListCount; }
        }
    }
}
