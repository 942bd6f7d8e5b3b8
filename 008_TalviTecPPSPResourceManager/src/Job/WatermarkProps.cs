/*
 * Builds and shows the watermark resource dialogs for new, edit, copy, export and import, and a
 * confirmation for delete. Each dialog pairs a model, a view model and a view inside the single
 * shared dialogView field. Each public Show method first calls StartOpening and returns at once if
 * it reports true; otherwise it runs its Init step, sets a title, shows the dialog and then calls
 * CancelOpening. The watermark item and parent watermark model passed to the constructor feed
 * every dialog model. Each dialog built routes its Closed event to one handler that dispatches a
 * watermark list refresh event.
 */
namespace TalviTec.PPSP.ResourceManager.Job
{
    using System;
    using System.Collections.Generic;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.ResourceManager.Job.Models;
    using TalviTec.PPSP.ResourceManager.Job.ViewModels;
    using TalviTec.PPSP.ResourceManager.Job.Views;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.Framework.ResourceSet;
    using TalviTec.PPSP.Framework.Models.FileSelection;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Services;
    using Resources = TalviTec.PPSP.Foundation.Resources;

    /// <summary>
    /// 透かし編集ダイアログ作成クラス.
    /// </summary>
    public class WatermarkProps : DialogFactory<
        WatermarkPropEditModel,
    WatermarkPropEditVM,
    WatermarkView
    >
    {
        /// <summary>ダイアログの高さ.</summary>
        private const int DIALOG_HEIGHT = 790;

        /// <summary>ダイアログの幅.</summary>
        private const int DIALOG_WIDTH = 800;

        /// <summary>編集ダイアログの高さ.</summary>
        private const int DIALOG_EDIT_HEIGHT = 500;

        /// <summary>編集ダイアログの幅.</summary>
        private const int DIALOG_EDIT_WIDTH = 750;

        /// <summary>コピーダイアログの高さ.</summary>
        private const int DIALOG_COPY_HEIGHT = 500;

        /// <summary>コピーダイアログの幅.</summary>
        private const int DIALOG_COPY_WIDTH = 500;

        /// <summary>エクスポート・インポートダイアログの高さ.</summary>
        private const int DIALOG_EXPIMP_HEIGHT = 768;

        /// <summary>エクスポート・インポートダイアログの幅.</summary>
        private const int DIALOG_EXPIMP_WIDTH = 800;

        /// <summary>ダイアログ定義.</summary>
        private DialogView dialogView;

        // 候補へ登録するためのModelへアクセスするために独自に確保
        /// <summary>候補選択制御モデル.</summary>
        private WatermarkItemModel _item;

        /// <summary>Resource親モデル.</summary>
        private WatermarkModel _waterModel;

        #region WatermarkPropEditView用画面情報
        /// <summary>編集モデル.</summary>
        private WatermarkPropEditModel _editmodel;

        /// <summary>編集VM.</summary>
        private WatermarkPropEditVM _editvm;

        /// <summary>編集View.</summary>
        private WatermarkPropEditView _editview;

        /// <summary>新規View.</summary>
        private WatermarkPropAddView _addview;
        #endregion

        #region WatermarkCopyView用画面情報 
        /// <summary>コピーモデル.</summary>
        private WatermarkCopyModel modelCopy;

        /// <summary>コピーVM.</summary>
        private WatermarkCopyVM vmCopy;

        /// <summary>コピーView.</summary>
        private WatermarkCopyView viewCopy;
        #endregion

        #region JobResExportCommonView用画面情報 
        /// <summary>エクスポートモデル.</summary>
        private JobResExportCommonModel modelExport;

        /// <summary>エクスポートVM.</summary>
        private JobResExportCommonVM vmExport;

        /// <summary>エクスポートView.</summary>
        private JobResExportCommonView viewExport;
        #endregion

        #region JobResImportCommonView用画面情報 
        /// <summary>インポートモデル.</summary>
        private JobResImportCommonModel modelImport;

        /// <summary>インポートVM.</summary>
        private JobResImportCommonVM vmImport;

        /// <summary>インポートView.</summary>
        private JobResImportCommonView viewImport;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="WatermarkProps"/> class.
        /// </summary>
        /// <param name="item">Item.</param>
        /// <param name="water">透かしモデル.</param>
        public WatermarkProps(WatermarkItemModel item, WatermarkModel water)
        {
            // The item and parent model are only stored here; no dialog is built until a Show
            // method runs, and every later model (edit, copy) receives this same pair.
            _item = item;
            _waterModel = water;
        }

        #region method

        /// <summary>
        /// 透かしダイアログ初期化処理.
        /// </summary>
        private void Init()
        {
            // The dialog is built only while dialogView is still null, so a second call on the
            // same instance keeps whatever dialog already exists, including one left by InitEdit
            // or InitCopy, and ShowNew then just retitles and reshows it.
            if (this.dialogView == null)
            {
                // The new-item dialog uses the edit model and edit view model but shows the add
                // view as its content, and it is the largest of these dialogs at 790 high by 800
                // wide.
                this._editmodel = new WatermarkPropEditModel(this._item, this._waterModel);
                this._editvm = new WatermarkPropEditVM(this._editmodel);
                this._addview = new WatermarkPropAddView();

                // モデル、VM、Viewの割り当て
                this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                this.dialogView.DialogContent = this._addview;
                this.dialogView.DataContext = this._editvm;

                this.dialogView.Height = DIALOG_HEIGHT;
                this.dialogView.Width = DIALOG_WIDTH;

                // クローズメソッドを登録
                this.dialogView.Closed += new EventHandler(this.addDialog_Closed);
            }
        }

        /// <summary>
        /// 編集用透かし初期化処理.
        /// </summary>
        private void InitEdit()
        {
            // Same null gate as Init: an instance that already holds any dialog skips loading
            // entirely and ShowEdit works on that existing dialog.
            if (dialogView == null)
            {
                _editmodel = new WatermarkPropEditModel(this._item, this._waterModel);
                // Load reports through its callback; the view model, view and dialog are created
                // only when it passes true, so on false dialogView stays null and ShowEdit cancels
                // the opening instead of showing anything.
                _editmodel.Load((result) =>
                {
                    if (result)
                    {
                        this._editvm = new WatermarkPropEditVM(this._editmodel);
                        this._editview = new WatermarkPropEditView();

                        // モデル、VM、Viewの割り当て
                        this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                        // The edit view is sized 500 high by 750 wide, smaller than the new-item
                        // dialog that shares the same model type.
                        this.dialogView.DialogContent = this._editview;
                        this.dialogView.DataContext = this._editvm;

                        this.dialogView.Height = DIALOG_EDIT_HEIGHT;
                        this.dialogView.Width = DIALOG_EDIT_WIDTH;

                        // クローズメソッドを登録
                        this.dialogView.Closed += new EventHandler(this.addDialog_Closed);
                    }
                });
          }
        }

        /// <summary>
        /// 透かしコピー初期化処理.
        /// </summary>
        private void InitCopy()
        {
            if (dialogView == null)
            {
                // The copy model gets the same item and parent model as the other dialogs; like
                // Init and InitEdit this runs only while dialogView is null.
                modelCopy = new WatermarkCopyModel(this._item, this._waterModel);
                vmCopy = new WatermarkCopyVM(modelCopy);
                viewCopy = new WatermarkCopyView();

                // モデル、VM、Viewの割り当て
                this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                this.dialogView.DialogContent = this.viewCopy;
                this.dialogView.DataContext = this.vmCopy;

                this.dialogView.Height = DIALOG_COPY_HEIGHT;
                this.dialogView.Width = DIALOG_COPY_WIDTH;

                // クローズメソッドを登録
                this.dialogView.Closed += new EventHandler(this.addDialog_Closed);
            }
        }

        /// <summary>
        /// エクスポート初期化処理
        /// </summary>
        private void InitExport()
        {
            // Names of the selected list items are collected in selection order; with nothing
            // selected the list stays empty and is still passed to the export model.
            int cnt = this._waterModel.JobRscListSelectedItems.Count;
            List<string> names = new List<string>();
            if (cnt > 0)
            {
                foreach (WatermarkItemModel item in this._waterModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }
            }

            // The export model is keyed by the watermark resource ID and the currently selected
            // resource set, with the parent model's list comment passed alongside the names.
            modelExport = new JobResExportCommonModel((int)SettingCommonModel.JOB_RESOURCE_ID.WATERMARK, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, names, this._waterModel.JobRecListComment);
            vmExport = new JobResExportCommonVM(modelExport);

            /////////////////////////////////////////////////////////////////////////////////////
            // エクスポート時の格納場所初期化
            if ("Client" == AppSettings.Current.WatermarkSource)
            {
                // Only the exact, case-sensitive string "Client" selects the client side; any
                // other stored value, such as "client" or an empty string, takes the server
                // branch.
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Server;
            }

            // エクスポートクライアントの格納場所初期化
            if (AppSettings.Current.WatermarkClientFolder != "")
            {
                // A saved client folder is used as is; only a setting equal to the empty string
                // falls back to the folder selection's default client path.
                vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.WatermarkClientFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
            }

            // エクスポートサーバの格納場所初期化
            if (AppSettings.Current.WatermarkServerFolder != "")
            {
                // Same rule for the server side: a setting of "" yields DefaultServerPath, any
                // other value is used directly.
                vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.WatermarkServerFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
            }
            /////////////////////////////////////////////////////////////////////////////////////
            viewExport = new JobResExportCommonView();

            // モデル、VM、Viewの割り当て
            dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
            // There is no null check here, unlike the new, edit and copy builders, so every export
            // replaces the shared dialogView with a freshly built dialog that has its own Closed
            // subscription.
            dialogView.DialogContent = this.viewExport;
            dialogView.DataContext = this.vmExport;

            dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width = DIALOG_EXPIMP_WIDTH;

            // クローズメソッドを登録
            dialogView.Closed += new EventHandler(this.addDialog_Closed);
        }

        /// <summary>
        /// インポート初期化処理
        /// </summary>
        private void InitImport()
        {
            /////////////////////////////////////////////////////////////////////////////////////
            modelImport = new JobResImportCommonModel((int)SettingCommonModel.JOB_RESOURCE_ID.WATERMARK, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            // The import model takes only the resource ID and the selected resource set; no item
            // names or comment are passed, unlike export.
            vmImport = new JobResImportCommonVM(modelImport);

            // インポート時の格納場所初期化
            if ("Client" == AppSettings.Current.WatermarkSource)
            {
                // Import applies the same Client/Server and folder fallback rules as export, but
                // on the view model's FileSelection rather than FolderSelection.
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Server;
            }

            // インポートクライアントの格納場所初期化
            if (AppSettings.Current.WatermarkClientFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.WatermarkClientFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
            }

            // インポートサーバの格納場所初期化
            if (AppSettings.Current.WatermarkServerFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.WatermarkServerFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
            }
            /////////////////////////////////////////////////////////////////////////////////////

            viewImport = new JobResImportCommonView();

            // モデル、VM、Viewの割り当て
            dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
            // As with export, each import builds a new dialog and overwrites the shared dialogView
            // field.
            dialogView.DialogContent = this.viewImport;
            dialogView.DataContext = this.vmImport;

            // Export and import share one size, 768 high by 800 wide.
            dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width = DIALOG_EXPIMP_WIDTH;

            // クローズメソッドを登録
            dialogView.Closed += new EventHandler(this.addDialog_Closed);
        }

        /// <summary>
        /// 透かし（新規）ダイアログ初期化処理.
        /// </summary>
        public void ShowNew()
        {
            // When StartOpening reports true the method returns before building or showing
            // anything, and CancelOpening is not called on that path.
            if (this.StartOpening())
            {
                return;
            }

            // 初期化処理
            Init();

            // ダイアログタイトルを初期化
            this.dialogView.Title
                = Resources.Messages.ApplicationStrings.Watermark_Resource_New_title;

            // 表示する
            this.dialogView.Show();

            this.CancelOpening();
        }

        /// <summary>
        /// 透かし編集ダイアログ初期化処理
        /// </summary>
        public void ShowEdit()
        {
            if (this.StartOpening())
            {
                return;
            }

            // 初期化処理
            InitEdit();

            // dialogView is assigned only by the Load callback on success, so a null here means no
            // edit dialog was produced; CancelOpening is still called before returning, keeping it
            // paired with StartOpening as on every other path past that check.
            if (this.dialogView == null)
            {
                this.CancelOpening();
                return;
            }

            // 管理者でないなら編集メニューを無効化
            dialogView.DisableContentExecute(
                dialogView.DialogContent,
                "WatermarkPropEditView");

            // ダイアログタイトルを初期化
            if (SystemState.LogonState.HasAuthority(
                "WatermarkView_Edit") == false)
            {
                // 一般ユーザ
                this.dialogView.Title
                    = Resources.Messages.ApplicationStrings.Watermark_Resource_Reference_title;
            }
            else
            {
                // 管理者ユーザ
                this.dialogView.Title
                    = Resources.Messages.ApplicationStrings.Watermark_Resource_Edit_title;
            }

            // 表示する
            this.dialogView.Show();

            // The same dialog is shown for users with and without the WatermarkView_Edit
            // authority; only the title differs, reference for those without it and edit for those
            // with it.
            this.CancelOpening();
        }

        /// <summary>
        /// 透かし削除ダイアログ初期化処理.
        /// </summary>
        public void ShowDelete()
        {
            if (this.StartOpening())
            {
                return;
            }

            // The confirmation is offered only when at least one list item is selected; with none,
            // nothing is shown and the method goes straight to CancelOpening.
            int cnt = this._waterModel.JobRscListSelectedItems.Count;
            if (cnt > 0)
            {
                // The names are captured before the message is shown, so the callback deletes by
                // this list even if the selection changes while the message is open.
                List<string> names = new List<string>();
                foreach (WatermarkItemModel item in this._waterModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }

                // The callback receives the user's answer; on Yes the captured names are passed to
                // DeleteJobResourceList under the watermark resource ID, and on any other result
                // the list buttons are reset instead.
                AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        //削除処理実施
                        _waterModel.DeleteJobResourceList((int)SettingCommonModel.JOB_RESOURCE_ID.WATERMARK, names);

                    }
                    else
                    {
                        // Cancelの場合最初のボタン制御をもとにもどす。
                        _waterModel.IsBtnRscNew = true;
                        _waterModel.IsBtnRscEdit = true;
                        _waterModel.IsBtnRscDelete = true; // 選択状態なので有効
                        // Copy is the only list button left disabled after a declined delete; new,
                        // edit, delete, save and load are all enabled.
                        _waterModel.IsBtnRscCopy = false;
                        _waterModel.IsBtnRscSave = true;
                        _waterModel.IsBtnRscLoad = true;
                    }
                },
                "jobRes_ResourceList_Delete",
                "jobRes_ResourceList_Multi_Main",
                names,
                cnt);
            }

            // CancelOpening is reached whether or not a confirmation was shown.
            this.CancelOpening();
        }

        /// <summary>
        /// 透かしコピーダイアログ初期化処理.
        /// </summary>
        public void ShowCopy()
        {
            if (this.StartOpening())
            {
                return;
            }

            // 初期化処理
            InitCopy();

            // ダイアログタイトルを初期化
            this.dialogView.Title
                = Resources.Messages.ApplicationStrings.Watermark_Resource_Copy_title;

            // 表示する
            this.dialogView.Show();

            // The copy dialog is titled and shown on every call, but it is built only if no dialog
            // existed yet, per InitCopy.
            this.CancelOpening();
        }

        /// <summary>
        /// エクスポートダイアログ初期化処理.
        /// </summary>
        public void ShowSave()
        {
            // Because InitExport always rebuilds, each export reflects the selection and settings
            // current at the time of the call.
            if (this.StartOpening())
            {
                return;
            }

            // 初期化処理
            InitExport();

            // ダイアログタイトルを初期化
            this.dialogView.Title
                = Resources.Messages.ApplicationStrings.Watermark_Resource_Export_title;

            // 表示する
            this.dialogView.Show();

            this.CancelOpening();
        }

        /// <summary>
        /// インポートダイアログ初期化処理.
        /// </summary>
        public void ShowLoad()
        {
            // InitImport likewise rebuilds on each call, rereading the selected resource set and
            // the stored watermark folder settings.
            if (this.StartOpening())
            {
                return;
            }

            // 初期化処理
            InitImport();

            // ダイアログタイトルを初期化
            this.dialogView.Title
                = Resources.Messages.ApplicationStrings.Watermark_Resource_Import_title;

            // 表示する
            this.dialogView.Show();

            this.CancelOpening();
        }

        public void ReDisplay()
        {
            // orgSelItem is reset to null before JobResourceListRefresh runs, so the refresh
            // starts without that stored item; the refresh itself is also given null.
            this._waterModel.orgSelItem = null;
            this._waterModel.JobResourceListRefresh(null);
        }

        /// <summary>
        /// OKボタンを押下した時またはキャンセルボタンを押下した時の処理を行う
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベント機能</param>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                // DialogResult is nullable; a dialog closed without a result is treated as false,
                // for example closing via the window rather than OK gives result false, while
                // modified is always set to true.
                ServerEventArgs args = new ServerEventArgs(true);
                args.ArgsAdd<bool>("result", this.dialogView.DialogResult.HasValue ? this.dialogView.DialogResult.Value : false);
                args.ArgsAdd<bool>("modified", true);

                // The refresh event is dispatched on every close, OK or Cancel alike, and for
                // every dialog kind built by this class.
                var itemEvent = new ServerEvent { type = "JobWaterListRefresh" };
                ServiceLocator.Event.DispatchEvent(itemEvent);
            }
            catch (Exception exp)
            {
                // Any exception while building or dispatching the event is logged at debug level
                // with only its stack trace and not rethrown, so the close handler never
                // propagates a failure.
                Logger.Debug(exp.StackTrace);
            }
        }

        #endregion
    }
}
