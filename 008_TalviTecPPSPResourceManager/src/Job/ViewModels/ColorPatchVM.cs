/*
 * Exposes the color patch resource list of a ColorPatchModel to the view. When jobRecList is null,
 * the constructor loads through the model. It uses colorpatchModel.LoadAsync normally, or
 * GetLocalResourceList in local data mode. Once a list is available it selects the item whose name
 * matches selectName. FilteredList wraps the list and filters it by a search keyword on name and
 * comment. The command methods open a ColorPatchProps dialog in the matching mode. The properties
 * read and write straight through to the model, which holds all the state.
 */
using System;
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Collections;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job.ViewModels
{
    /// <summary>
    /// カラーパッチ ジョブリソース ビューモデル
    /// </summary>
    public class ColorPatchVM : SettingCommonVM
   {
        /// <summary>
        /// When propDlg is null, each command below builds a fresh ColorPatchProps dialog for that
        /// call.
        /// </summary>
        private ColorPatchProps propDlg;
        private ColorPatchModel _colorpatchModel;        
        /// <summary>
        /// Handed to the base class through KeyName in the constructor.
        /// </summary>
        private string _KeyName = "ColorPatchView";

        /// <summary>
        /// 検索用リストを取得します
        /// </summary>
        public FilteredCollection<ColorPatchItemModel> FilteredList { get; private set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="model"></param>
        public ColorPatchVM(ColorPatchModel model, string selectName = null) : base(model)
        {
            KeyName = _KeyName;

            // インスタンス参照
            _colorpatchModel = (ColorPatchModel)model;

            // jobRecListは、nullの場合は、読みに行く
            if (jobRecList == null)
            {   // リソースリストの読み込み
                // A null list means nothing has been loaded yet; IsLocalDataMode chooses between
                // the service load and locally stored data.
                if (!_colorpatchModel.IsLocalDataMode)
                {
                    // The name search runs after the callback whatever result2 is, and only when
                    // selectName was given.
                    this._colorpatchModel.colorpatchModel.LoadAsync((result2) =>
                    {
                        if (selectName != null)
                        {
                            // The index counts positions in jobRecList, so a match on the third
                            // item sets JobRecListIndex to 2; the first match wins.
                            int nIndex = 0;
                            foreach (ColorPatchItemModel item in jobRecList)
                            {
                                if (item.JobRecListName == selectName)
                                {
                                    // Setting JobRscListSelect writes through to the model's
                                    // selection.
                                    JobRscListSelect = item;
                                    JobRecListIndex = nIndex;

                                    // The setters only forward to the model, so the change is
                                    // announced here for bindings on this view model.
                                    OnPropertyChanged("JobRscListSelect");
                                    OnPropertyChanged("JobRecListIndex");
                                    break;
                                }
                                nIndex++;
                            }
                        }
                    });
                }
                else
                {
                    // ストレージにデータが格納されているかを確認する
                    // ※格納されていない場合は、処理しない ⇒ デフォルト値の表示となる
                    if (FileAccessor.Exists(ResourceType.ColorPatch))
                    {
                        // Runs only when stored color patch data exists; otherwise a warning is
                        // shown and the default values stay on display.
                        _colorpatchModel.GetLocalResourceList((result) =>
                        {
                            // リスト表示の確認
                            if (result &&
                                selectName != null && (jobRecList != null))
                            {
                                // Same name search as above, but only after a successful read that
                                // left jobRecList non-null.
                                int nIndex = 0;
                                foreach (ColorPatchItemModel item in jobRecList)
                                {
                                    if (item.JobRecListName == selectName)
                                    {
                                        JobRscListSelect = item;
                                        JobRecListIndex = nIndex;

                                        OnPropertyChanged("JobRscListSelect");
                                        OnPropertyChanged("JobRecListIndex");
                                        break;
                                    }
                                    nIndex++;
                                }
                            }
                        });
                    }
                    else
                    {
                        // ファイルがない場合
                        AsyncMessage.ShowWarningMessage(null, 01, "printerDriverApplication_file_notFound_msg");
                    }
                }
            }
            else
            {
                // 表示リストから特定のデータの位置を割り出す
                if (selectName != null)
                {
                    // The list already exists, so the selection is set synchronously inside the
                    // constructor.
                    int nIndex = 0;
                    foreach (ColorPatchItemModel item in jobRecList)
                    {
                        if (item.JobRecListName == selectName)
                        {
                            JobRscListSelect = item;
                            JobRecListIndex = nIndex;

                            OnPropertyChanged("JobRscListSelect");
                            OnPropertyChanged("JobRecListIndex");
                            break;
                        }
                        nIndex++;
                    }
                }
            }

            // 検索キーワードで絞り込みをしておく
            FilteredList = new FilteredCollection<ColorPatchItemModel>(jobRecList);
            // An item passes when the keyword is empty or occurs in its name or comment, ignoring
            // case, so the keyword "cmy" matches "CMYK Patch".
            FilteredList.FilterAction = (item, kwd) =>
            {
                return string.IsNullOrEmpty(kwd)
                    || item.JobRecListName.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1
                    || item.JobRecListComment.IndexOf(kwd, StringComparison.CurrentCultureIgnoreCase) != -1;
            };
        }

        /// <summary>
        /// 検索キーワードをビューに通知します
        /// </summary>
        /// <param name="keyword"></param>
        public override void SetSearchKeyword(string keyword)
        {
            // Passes the keyword to FilteredList, whose FilterAction set in the constructor tests
            // each item against it.
            FilteredList.SearchKeyword = keyword;
        }

        /// <summary>
        /// 新規処理表示のコマンド
        /// </summary>
        /// <param name="parameter"></param>
        public override void NewCommandExecute(object parameter)
        {
            // New passes a null item, while every other command below passes the model's current
            // JobRscListSelect.
            ColorPatchProps dlg = propDlg ?? new ColorPatchProps(null, _colorpatchModel);
            dlg.ShowNew();
        }

        /// <summary>
        /// 編集処理表示のコマンド
        /// </summary>
        /// <param name="parameter"></param>
        public override void EditCommandExecute(object parameter)
        {
            // The selection is read from the model when the command runs, not when the view model
            // was built.
            ColorPatchProps dlg = propDlg ?? new ColorPatchProps(_colorpatchModel.JobRscListSelect, _colorpatchModel);
            dlg.ShowEdit();
        }

        /// <summary>
        /// 削除処理表示のコマンド
        /// </summary>
        /// <param name="parameter"></param>
        public override void DeleteCommandExecute(object parameter)
        {
            // Delete, Copy, Save, Load and ReDisplay follow the same pattern and differ only in
            // the dialog method they call.
            ColorPatchProps dlg = propDlg ?? new ColorPatchProps(_colorpatchModel.JobRscListSelect, _colorpatchModel);
            dlg.ShowDelete();
        }

        /// <summary>
        /// コピー処理表示のコマンド
        /// </summary>
        /// <param name="parameter"></param>
        public override void CopyCommandExecute(object parameter)
        {
            ColorPatchProps dlg = propDlg ?? new ColorPatchProps(_colorpatchModel.JobRscListSelect, _colorpatchModel);
            dlg.ShowCopy();
        }

        /// <summary>
        /// ナビゲーションへ保存処理表示のコマンド
        /// </summary>
        /// <param name="parameter"></param>
        public override void SaveCommandExecute(object parameter)
        {
            ColorPatchProps dlg = propDlg ?? new ColorPatchProps(_colorpatchModel.JobRscListSelect, _colorpatchModel);
            dlg.ShowSave();
        }

        /// <summary>
        /// ナビゲーションから読み出し処理表示のコマンド
        /// </summary>
        /// <param name="parameter"></param>
        public override void LoadCommandExecute(object parameter)
        {
            ColorPatchProps dlg = propDlg ?? new ColorPatchProps(_colorpatchModel.JobRscListSelect, _colorpatchModel);
            dlg.ShowLoad();
        }

        /// <summary>
        /// 再表示のコマンド
        /// </summary>
        /// <param name="parameter"></param>
        public override void RedispCommandExecute(object parameter)
        {
            ColorPatchProps dlg = propDlg ?? new ColorPatchProps(_colorpatchModel.JobRscListSelect, _colorpatchModel);
            dlg.ReDisplay();
        }

        /// <summary>
        /// インストール済みリストアイテム
        /// </summary>
        public ColorPatchListModel jobRecList
        {
            // From here on every property forwards to the model and keeps no copy, so changes made
            // through the model show here too.
            get { return _colorpatchModel.jobRecList; }
            set { _colorpatchModel.jobRecList = value; }
        }

        /// <summary>
        /// リソース名
        /// </summary>
        public string JobRecListName
        {
            get { return this._colorpatchModel.JobRecListName; }
            // Name and comment go to the model's own properties, not to the selected item
            // directly.
            set { this._colorpatchModel.JobRecListName = value; }
        }

        /// <summary>
        /// 説明
        /// </summary>
        public string JobRecListComment
        {
            get { return this._colorpatchModel.JobRecListComment; }
            set { this._colorpatchModel.JobRecListComment = value; }

        }
        /// <summary>
        /// 現在の一覧の選択中オブジェクト
        /// </summary>
        public ColorPatchItemModel JobRscListSelect
        {
            get { return this._colorpatchModel.JobRscListSelect; }
            set { this._colorpatchModel.JobRscListSelect = value; }
        }

        /// <summary>
        /// リストインデックス値
        /// </summary>
        public int JobRecListIndex
        {
            get { return this._colorpatchModel.JobRecListIndex; }
            // Writes the index into the model; the constructor raises JobRecListIndex itself after
            // setting it.
            set { _colorpatchModel.JobRecListIndex = value; }
   }

        /// <summary>
        /// 新規ボタンの状態
        /// </summary>
        public bool IsBtnRscNew
        {
            get { return _colorpatchModel.IsBtnRscNew; }
            set { _colorpatchModel.IsBtnRscNew = value; }
        }
        /// <summary>
        /// 編集ボタンの状態
        /// </summary>
        public bool IsBtnRscEdit
        {
            get { return _colorpatchModel.IsBtnRscEdit; }
            set { _colorpatchModel.IsBtnRscEdit = value; }
        }
        /// <summary>
        /// 削除ボタンの状態
        /// </summary>
        public bool IsBtnRscDelete
        {
            get { return _colorpatchModel.IsBtnRscDelete; }
            set { _colorpatchModel.IsBtnRscDelete = value; }
        }
        /// <summary>
        /// コピーボタンの状態
        /// </summary>
        public bool IsBtnRscCopy
        {
            get { return _colorpatchModel.IsBtnRscCopy; }
            set { _colorpatchModel.IsBtnRscCopy = value; }
        }
        /// <summary>
        /// ストレージの状態
        /// </summary>
        public bool IsBtnRscSave
        {
            get { return _colorpatchModel.IsBtnRscSave; }
            set { _colorpatchModel.IsBtnRscSave = value; }
        }
        /// <summary>
        /// 再表示の状態
        /// </summary>
        public bool IsBtnRscLoad
        {
            // Forwarded like the other button flags; the view model stores no button state of its
            // own.
            get { return _colorpatchModel.IsBtnRscLoad; }
            set { _colorpatchModel.IsBtnRscLoad = value; }
        }

        /// <summary>
        /// リソースリストの件数（商品件数ではない）
        /// </summary>
        public string JobRecListCount
        {
            get
            {
                // The count text comes from the model and is read anew on each get.
                return _colorpatchModel.JobRecListCount;
            }
        }
    }
}
