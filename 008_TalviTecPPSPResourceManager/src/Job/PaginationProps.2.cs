/*
 * Builds and shows the dialogs for page-numbering resources: add, edit, single and multiple copy,
 * delete, export and import. Each Show method guards itself with StartOpening, runs one Init
 * method to create a model, view model and view, puts them into a DialogView sized by the
 * constants, sets a title, shows it and then calls CancelOpening. The item or item list given to
 * the constructor and the shared PaginationModel feed those models, while delete and export read
 * the page model's selected items directly. Every dialog built here reports its closing through
 * addDialog_Closed, which asks the page list to refresh and then to take focus.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using WView = TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// ページ編集コントローラー
    /// </summary>
    public class PaginationProps : DialogFactory<PaginationPropModel, PaginationPropVM, PaginationPropView>
    {
        /// <summary>プロパティダイアログの高さ</summary>
        const int DIALOG_HEIGHT = 800;

        /// <summary>プロパティダイアログの幅</summary>
        const int DIALOG_WIDTH = 850;

        /// <summary>コピーダイアログの高さ</summary>
        const int DIALOG_COPY_HEIGHT = 500;

        /// <summary>コピーダイアログの幅</summary>
        const int DIALOG_COPY_WIDTH = 500;

        /// <summary>エクスポートダイアログの高さ</summary>
        const int DIALOG_EXPIMP_HEIGHT = 650;

        /// <summary>エクスポートダイアログの幅</summary>
        const int DIALOG_EXPIMP_WIDTH = 750;

        /// <summary>ダイアログビューオブジェクト</summary>
        private WView.DialogView dialogView;

        #region フィールド宣言

        /// <summary>ページモデル</summary>
        private PaginationItemModel _item;
        

        /// <summary>ページモデル</summary>
        private PaginationModel _pageModel;
        

        /// <summary>ページモデルリスト</summary>
        private IList _items;
        #endregion

        #region 属性定義

        /// <summary>用紙属性のモデル</summary>
        private PaginationPropModel model;

        /// <summary>用紙属性のViewModel</summary>
        private PaginationPropVM vm;

        /// <summary>用紙属性のView</summary>
        private PaginationPropView view;

        /// <summary>用紙属性のモデルコピーダイアログ</summary>
        private PaginationCopyModel modelCopy;

        /// <summary>用紙属性のViewModelコピーダイアログ</summary>
        private PaginationCopyVM vmCopy;

        /// <summary>用紙属性のViewコピーダイアログ</summary>
        private PaginationCopyView viewCopy;

        /// <summary>単体Exportダイアログのモデル</summary>
        private JobResExportCommonModel modelExport;

        /// <summary>単体Exportダイアログのモデル</summary>
        private JobResExportCommonVM vmExport;

        /// <summary>単体Exportダイアログのモデル</summary>
        private JobResExportCommonView viewExport;

        /// <summary>単体Importダイアログのモデル</summary>
        private JobResImportCommonModel modelImport;

        /// <summary>単体Importダイアログのモデル</summary>
        private JobResImportCommonVM vmImport;

        /// <summary>単体Importダイアログのモデル</summary>
        private JobResImportCommonView viewImport;
        #endregion

        #region 構築処理

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="item">リソースリストアイテムモデル</param>
        /// <param name="page">リソースリストモデル</param>
        public PaginationProps(PaginationItemModel item, PaginationModel page)
        {
            // Single-item form, used by add, edit and copy; _items stays null, so InitMultiCopy on
            // such an instance would give its copy model a null list.
            this._item = item;

            this._pageModel = page;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="items">リソースリストアイテムのリスト</param>
        /// <param name="pageModel">リソースリストモデル</param>
        public PaginationProps(IList items, PaginationModel pageModel)
        {
            // List form for multiple copy; _item stays null, so Init, InitEdit and InitCopy on
            // this instance would give their models a null item.
            this._items = items;

            this._pageModel = pageModel;
        }

        #endregion

        #region ShowDialog

        /// <summary>
        /// 画面初期化
        /// </summary>
        private void Init()
        {
            // The dialog is built only once per instance, and dialogView is shared with the copy
            // Init methods, so whichever dialog was built first is the one that later Show calls
            // on the same instance retitle and show again.
            if (this.dialogView == null)
            {
                //用紙属性Model
                this.model = new PaginationPropModel(this._item, this._pageModel);
                //用紙属性ViewModel
                this.vm = new PaginationPropVM(this.model);
                //用紙属性View
                this.view = new PaginationPropView();
                //用紙属性ダイアログ
                this.dialogView = new WView.DialogView(WView.DialogViewButtons.OkCancel);
                // The view is the dialog's content and the view model its DataContext, so bindings
                // inside the property view resolve against the view model.
                this.dialogView.DialogContent = this.view;
                this.dialogView.DataContext = this.vm;
                this.dialogView.Height = DIALOG_HEIGHT;
                this.dialogView.Width = DIALOG_WIDTH;
                // Subscribing inside the null check attaches the Closed handler once per dialog,
                // so one close dispatches one refresh and one focus event.
                this.dialogView.Closed += new EventHandler(this.addDialog_Closed);
            }
        }

        /// <summary>
        /// 編集画面初期化
        /// </summary>
        /// <param name="completed"></param>
        private void InitEdit(Action<bool> completed)
        {
            if (this.dialogView == null)
            {
                //用紙属性Model
                this.model = new PaginationPropModel(this._item, this._pageModel);
                //用紙属性ViewModel
                this.vm = new PaginationPropVM(this.model);
                //用紙属性View
                this.view = new PaginationPropView();
                //用紙属性ダイアログ
                this.dialogView = new WView.DialogView(WView.DialogViewButtons.OkCancel);
                this.dialogView.DialogContent = this.view;
                this.dialogView.DataContext = this.vm;
                // These literal sizes give the same 800 by 850 dialog that DIALOG_HEIGHT and
                // DIALOG_WIDTH give in Init.
                this.dialogView.Height = 800;
                this.dialogView.Width = 850;
                this.dialogView.Closed += new EventHandler(this.addDialog_Closed);
                // The callback receives true on both branches, so ShowEdit's continuation always
                // runs, whether the dialog was built now or earlier.
                completed(true);
            }
            else
            {
                completed(true);
            }
        }

        /// <summary>
        /// コピー画面初期化
        /// </summary>
        private void InitCopy()
        {
            // Builds the copy dialog from the single _item, using the smaller DIALOG_COPY sizes.
            if (this.dialogView == null)
            {
                //用紙属性Model
                this.modelCopy = new PaginationCopyModel(this._item, this._pageModel);
                //用紙属性ViewModel
                this.vmCopy = new PaginationCopyVM(this.modelCopy);
                //用紙属性View
                this.viewCopy = new PaginationCopyView();
                //用紙属性ダイアログ
                this.dialogView = new WView.DialogView(WView.DialogViewButtons.OkCancel);
                this.dialogView.DialogContent = this.viewCopy;
                this.dialogView.DataContext = this.vmCopy;
                this.dialogView.Height = DIALOG_COPY_HEIGHT;
                this.dialogView.Width = DIALOG_COPY_WIDTH;
                this.dialogView.Closed += new EventHandler(this.addDialog_Closed);
            }
        }

        /// <summary>
        /// コピー画面初期化
        /// </summary>
        private void InitMultiCopy()
        {
            // Same as InitCopy except that the copy model receives the _items list from the list
            // constructor, so several resources share one copy dialog.
            if (this.dialogView == null)
            {
                //用紙属性Model
                this.modelCopy = new PaginationCopyModel(this._items, this._pageModel);
                //用紙属性ViewModel
                this.vmCopy = new PaginationCopyVM(this.modelCopy);
                //用紙属性View
                this.viewCopy = new PaginationCopyView();
                //用紙属性ダイアログ
                this.dialogView = new WView.DialogView(WView.DialogViewButtons.OkCancel);
                this.dialogView.DialogContent = this.viewCopy;
                this.dialogView.DataContext = this.vmCopy;
                this.dialogView.Height = DIALOG_COPY_HEIGHT;
                this.dialogView.Width = DIALOG_COPY_WIDTH;
                this.dialogView.Closed += new EventHandler(this.addDialog_Closed);
            }
        }

        /// <summary>
        /// エクスポートダイアログ
        /// </summary>
        private void InitExport()
        {
            // Collects the names of every selected list item in selection order; with no selection
            // the list stays empty and is still given to the export model. Example: selected items
            // named A and B give names [A, B].
            int multi_cnt = this._pageModel.JobRscListSelectedItems.Count;
            List<string> names = new List<string>();
            if (multi_cnt > 0)
            {
                foreach (PaginationItemModel item2 in this._pageModel.JobRscListSelectedItems)
                {
                    names.Add(item2.JobRecListName);
                }
            }

            //Modelのインスタンス化
            this.modelExport = new JobResExportCommonModel(14
                ,this._pageModel.JobRecSetName, names
                , this._pageModel.JobRecListComment);

            //ViewModelのインスタンス化
            this.vmExport = new JobResExportCommonVM(this.modelExport);

            // Clientのデフォルトは「JobRecList」 Serverのデフォルトは取得した値だとなっているが
            // サーバサイド対応ができていないのでここで変更しておく
            if (AppSettings.Current.PaginationSource == "Client")
            {
                // Only the exact value Client picks the client folder; any other value, null
                // included, falls through to the server folder.
                this.vmExport.FolderSelection.SourceType = FileSelectionSourceType.ClientFolder;
            }
            else
            {
                this.vmExport.FolderSelection.SourceType = FileSelectionSourceType.ServerFolder;
            }

            // An empty setting falls back to the selector's default client path; a null setting is
            // not equal to the empty string and is therefore assigned as it is.
            if (AppSettings.Current.PaginationClientFolder != "")
            {
                this.vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.PaginationClientFolder;
            }
            else
            {
                this.vmExport.FolderSelection.InitialFolderPathClient = this.vmExport.FolderSelection.DefaultClientPath;
            }

            // The server path gets the same fallback independently of the client path, so both
            // initial paths are always set whichever source type is active.
            if (AppSettings.Current.PaginationServerFolder != "")
            {
                this.vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.PaginationServerFolder;
            }
            else
            {
                this.vmExport.FolderSelection.InitialFolderPathServer = this.vmExport.FolderSelection.DefaultServerPath;
            }
            

            //Viewのインスタンス化
            this.viewExport = new JobResExportCommonView();
            //ダイアログのViewの初期化
            this.dialogView = new WView.DialogView(WView.DialogViewButtons.OkCancel);
            // Unlike the property and copy paths, export builds a new DialogView on every call
            // without checking dialogView, replacing any dialog left in the field by an earlier
            // call; the Closed handler stays attached to that earlier dialog.
            this.dialogView.DialogContent = this.viewExport;
            this.dialogView.DataContext = this.vmExport;
            this.dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            this.dialogView.Width = DIALOG_EXPIMP_WIDTH;
            this.dialogView.Closed += new EventHandler(this.addDialog_Closed);
        }

        /// <summary>
        /// インポートダイアログ
        /// </summary>
        private void InitImport()
        {
            //Modelのインスタンス化
            this.modelImport = new JobResImportCommonModel(14
                ,this._pageModel.JobRecSetName, this._pageModel.jobRecSet);

            //ViewModelのインスタンス化
            this.vmImport = new JobResImportCommonVM(this.modelImport);

            // Clientのデフォルトは「JobRecList」 Serverのデフォルトは取得した値だとなっているが
            // サーバサイド対応ができていないのでここで変更しておく
            if (AppSettings.Current.PaginationSource == "Client")
            {
                // Import applies the same source choice and folder fallbacks as export, but on the
                // file selector rather than the folder selector.
                this.vmImport.FileSelection.SourceType = FileSelectionSourceType.ClientFolder;
            }
            else
            {
                this.vmImport.FileSelection.SourceType = FileSelectionSourceType.ServerFolder;
            }

            if (AppSettings.Current.PaginationClientFolder != "")
            {
                this.vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.PaginationClientFolder;
            }
            else
            {
                this.vmImport.FileSelection.InitialFolderPathClient = this.vmImport.FileSelection.DefaultClientPath;
            }

            if (AppSettings.Current.PaginationServerFolder != "")
            {
                this.vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.PaginationServerFolder;
            }
            else
            {
                this.vmImport.FileSelection.InitialFolderPathServer = this.vmImport.FileSelection.DefaultServerPath;
            }

            //Viewのインスタンス化
            this.viewImport = new JobResImportCommonView(this.vmImport);
            //ダイアログのViewの初期化
            this.dialogView = new WView.DialogView(WView.DialogViewButtons.OkCancel);
            // The import view already received the view model in its constructor; the same view
            // model is also set as the dialog's DataContext.
            this.dialogView.DialogContent = this.viewImport;
            this.dialogView.DataContext = this.vmImport;
            this.dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            this.dialogView.Width = DIALOG_EXPIMP_WIDTH;
            this.dialogView.Closed += new EventHandler(this.addDialog_Closed);
        }

        #endregion

        #region ページ属性

        /// <summary>
        /// ページの追加ダイアログ表示
        /// </summary>
        public void ShowNew()
        {
            // When StartOpening returns true the method stops here, before any dialog is built;
            // otherwise it ends with the paired CancelOpening call.
            if (this.StartOpening())
            {
                return;
            }

            this.Init();
            this.dialogView.Title = ApplicationStrings.Pagination_Resource_New_title;
            this.dialogView.Show(false, null);

            // CancelOpening follows Show in every Show method; in ShowEdit it sits inside the
            // InitEdit callback instead.
            this.CancelOpening();
        }

        /// <summary>
        /// ページの編集ダイアログ表示
        /// </summary>
        public void ShowEdit()
        {
            if (this.StartOpening())
            {
                return;
            }

            // The dialog is shown from inside the callback; because InitEdit always passes true,
            // this branch always runs and CancelOpening is always reached.
            this.InitEdit((result) =>
            {
                if (result)
                {
                    this.dialogView.DisableContentExecute(this.dialogView.DialogContent, "PaginationPropView");
                    // 参照権限の場合にwindowのタイトルを変更
                    if (!SystemState.LogonState.HasAuthority("PaginationView_Edit"))
                    {
                        // Without the PaginationView_Edit authority the dialog opens under the
                        // reference title; users holding that authority get the edit title.
                        this.dialogView.Title = ApplicationStrings.Pagination_Resource_Reference_title;
                    }
                    else
                    {
                        this.dialogView.Title = ApplicationStrings.Pagination_Resource_Edit_title;
                    }

                    this.dialogView.Show(false, null);

                    this.CancelOpening();
                }
            });

        }

        /// <summary>
        /// ページの削除ダイアログ表示
        /// </summary>
        /// <remarks>複数選択削除</remarks>
        public void ShowDelete()
        {
            if (this.StartOpening())
            {
                return;
            }

            // Only a non-empty selection leads to a prompt; with nothing selected the method goes
            // straight to CancelOpening and deletes nothing.
            int multi_cnt = this._pageModel.JobRscListSelectedItems.Count;
            if (multi_cnt > 0)
            {
                List<string> names = new List<string>();
                foreach (PaginationItemModel item2 in this._pageModel.JobRscListSelectedItems)
                {
                    names.Add(item2.JobRecListName);
                }
                // The warning receives the names and their count for the multi-selection prompt;
                // only a Yes answer leads to deletion.
                AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        // Deletes by name from the list captured before the prompt, so it removes
                        // what was selected when the question was asked.
                        this._pageModel.DeleteJobResourceList(names);
                    }
                    else
                    {
                        // Win7 フォーカス残り対応
                        this._pageModel.IsBtnRscNew = true;
                        // Together with IsBtnRscNew above, any answer other than Yes re-enables
                        // all six list buttons, from new through load, and deletes nothing.
                        this._pageModel.IsBtnRscEdit = true;
                        this._pageModel.IsBtnRscDelete = true;
                        this._pageModel.IsBtnRscCopy = true;
                        this._pageModel.IsBtnRscSave = true;
                        this._pageModel.IsBtnRscLoad = true;
                    }
                },
                    "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main",names, multi_cnt);
            }

            // CancelOpening runs once the prompt has been requested, not from within its callback.
            this.CancelOpening();
        }

        /// <summary>
        /// ページのコピーダイアログ表示
        /// </summary>
        public void ShowCopy()
        {
            if (this.StartOpening())
            {
                return;
            }

            // The title is set after InitCopy, so on a reused dialog the copy title replaces the
            // earlier one.
            this.InitCopy();
            this.dialogView.Title = ApplicationStrings.Pagination_Resource_Copy_title;  //コピー
            this.dialogView.Show(false, null);

            this.CancelOpening();
        }

        /// <summary>
        /// ページのコピーダイアログ表示
        /// </summary>
        public void ShowMultiCopy()
        {
            if (this.StartOpening())
            {
                return;
            }

            this.InitMultiCopy();
            // The multi-copy title is the copy title followed by the multi-copy suffix string.
            this.dialogView.Title = ApplicationStrings.Pagination_Resource_Copy_title + ApplicationStrings.jobRes_MultiCopy_title;  //コピー
            this.dialogView.Show(false, null);

            this.CancelOpening();
        }

        
        /// <summary>
        /// ページのエクスポートダイアログ表示
        /// </summary>
        public void ShowSave()
        {
            if (this.StartOpening())
            {
                return;
            }

            // InitExport rebuilds the dialog on every call, so each export reads the current
            // selection.
            this.InitExport();
            this.dialogView.Title = ApplicationStrings.Pagination_Resource_Export_title; //セーブ
            this.dialogView.Show(false, null);

            this.CancelOpening();
        }

        /// <summary>
        /// ページのインポートダイアログ表示
        /// </summary>
        public void ShowLoad()
        {
            if (this.StartOpening())
            {
                return;
            }

            // InitImport likewise rebuilds its dialog on every call, taking JobRecSetName and
            // jobRecSet from the page model at that moment.
            this.InitImport();
            this.dialogView.Title = ApplicationStrings.Pagination_Resource_Import_title; //ロード
            this.dialogView.Show(false, null);

            this.CancelOpening();
            
        }

        /// <summary>
        /// 再表示
        /// </summary>
        public void ReDisplay()
        {
            // JOB未確定リストがページリストにリストアップされるように変更
            this._pageModel.JobResourceListRefresh(null);
        }

        /// <summary>
        /// Runs whenever any dialog built by this class closes, whatever the dialog result.
        /// </summary>
        void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                Services.ServerEventArgs errorargs = new ServerEventArgs(true);
                // A null DialogResult is stored as false.
                errorargs.ArgsAdd("result", this.dialogView.DialogResult ?? false);
                errorargs.ArgsAdd("modified", true);
                ServerEvent evt;
                evt = new ServerEvent()
                {
                    type = "JobPageListRefresh"
                };
                // The refresh event is dispatched first and the focus event second, for any result
                // including Cancel, so the page list reloads even when nothing changed.
                ServiceLocator.Event.DispatchEvent(evt);

                evt = new ServerEvent()
                {
                    type = "JobPageListFocus"
                };
                ServiceLocator.Event.DispatchEvent(evt);
            }
            catch (Exception ex)
            {
                // Any failure is only logged at debug level with its stack trace, so closing a
                // dialog never throws out of this handler.
                Logger.Debug(ex.StackTrace);
            }
        }
        #endregion
    }
}
