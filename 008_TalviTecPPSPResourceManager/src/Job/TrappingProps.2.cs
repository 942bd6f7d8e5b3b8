/*
 * Opens the dialogs for trapping resources: new and edit properties, single and multi-item copy,
 * export, import, and a delete confirmation. Each public Show method returns early when
 * StartOpening returns true, builds its dialog through an Init method, sets a title, shows it and
 * then calls CancelOpening. All dialogs are held in the shared dialogView field and use the same
 * Closed handler, which sends list-refresh and focus events. The property dialog is built
 * asynchronously, because its model must finish Load before the view model and dialog are created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Common.Models;
using TalviTec.PPSP.ResourceManager.Common.ViewModels;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Portability.Controls;
using Telerik.Windows.Zip;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>

    /// 設定(トラッピング)-プロパティダイアログ

    /// </summary>
    public class TrappingProps : DialogFactory<TrappingPropModel, TrappingPropVM, TrappingPropView>
    {

        #region ============ 定数 ============

        //定義ダイアログのサイズ
        private const int DIALOG_HEIGHT = 800;
        private const int DIALOG_WIDTH = 800;



        //複写ダイアログのサイズ
        private const int DIALOG_COPY_HEIGHT = 500;
        private const int DIALOG_COPY_WIDTH = 500;



        //インポート/エクスポートダイアログのサイズ
        private const int DIALOG_EXPIMP_HEIGHT = 730;
        private const int DIALOG_EXPIMP_WIDTH = 800;

        #endregion ========== 定数 ==========


        #region ============ 変数 ============


        //定義ダイアログ
        private DialogView dialogView = null;

        /// <summary>
        /// Set only by the single-item constructor; the property dialog and the single copy dialog
        /// read it.
        /// </summary>
        private TrappingItemModel _item;
        private TrappingModel _trapModel;
        /// <summary>
        /// Set only by the list constructor; only the multi-copy dialog reads it.
        /// </summary>
        private IList _items;


        //プロパティ
        TrappingPropModel model;
        TrappingPropVM vm;
        TrappingPropView view;


        //複写
        private TrappingCopyModel modelCopy;
        private TrappingCopyVM vmCopy;
        private TrappingCopyView viewCopy;


        //インポート/エクスポート
        JobResExportCommonModel modelExport;
        JobResExportCommonVM vmExport;
        JobResExportCommonView viewExport;

        JobResImportCommonModel modelImport;
        JobResImportCommonVM vmImport;
        JobResImportCommonView viewImport;

        #endregion ========== 変数 ==========


        #region ============ 初期化 ============


        /// <summary>

        ///　プロパティの初期化。

        /// </summary>
        private void Init(Action<Boolean> completed)
        {
            // A dialog that is already built is reused as it is, so repeated calls do not create a
            // second window or add a second Closed handler.
            if (dialogView == null)
            {
                //model
                model = new TrappingPropModel(_item, _trapModel);

                // モデルの初期化に成功したならダイアログ共通VMを設定し初期化する
                model.Load(result =>
                {
                    // A failed Load builds nothing, so dialogView stays null and a later call
                    // tries again from the start.
                    if (result)
                    {
                        vm = new TrappingPropVM(model);

                        //view
                        view = new TrappingPropView();

                        //定義ダイアログを生成し、ボタン情報を登録
                        dialogView = new DialogView(
                            DialogViewButtons.OKButton
                                        | DialogViewButtons.CancelButton);

                        //iDialogViewのプロパティを設定
                        dialogView.DialogContent = view;
                        // The view model is the DataContext of the whole dialog, not only of the
                        // embedded view, so the dialog's own bindings can reach it too.
                        dialogView.DataContext = vm;
                        dialogView.Height = DIALOG_HEIGHT;
                        dialogView.Width = DIALOG_WIDTH;

                        // AddChildが閉じたら終了する処理を
                        // 登録する
                        dialogView.Closed += new
                            EventHandler(addDialog_Closed);

                        // 定義ダイアログが初期化できた
                        completed(true);
                    }
                    else
                        // モデルの初期化に失敗したら定義ダイアログは作成しない
                        completed(false);
                });

            }
            // 開き済の場合はinitの呼び出し側の
            // ShowEditで判定を行う
            else
                completed(true);
        }


        /// <summary>

        /// 複写ダイアログの初期化。

        /// </summary>
        private void InitCopy()
        {
            // Like Init, this only builds when no dialog exists; if one was already built, that
            // dialog is shown again with its existing content.
            if (dialogView == null)
            {
                // Built from the single item, unlike InitMultiCopy, which passes the selected list
                // to the same model type.
                modelCopy = new TrappingCopyModel(_item, _trapModel);
                vmCopy = new TrappingCopyVM(modelCopy);
                viewCopy = new TrappingCopyView();
                
                dialogView = new DialogView(
                                DialogViewButtons.OKButton
                                | DialogViewButtons.CancelButton);
                
                //iDialogViewのプロパティを設定
                dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;


                // AddChildが閉じたら終了する処理を登録する
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        
        /// <summary>

        /// 複写ダイアログの初期化。

        /// </summary>
        private void InitMultiCopy()
        {
            if (dialogView == null)
            {
                modelCopy = new TrappingCopyModel(_items, _trapModel);
                vmCopy = new TrappingCopyVM(modelCopy);
                viewCopy = new TrappingCopyView();
                
                dialogView = new DialogView(
                                DialogViewButtons.OKButton
                                | DialogViewButtons.CancelButton);
                
                //iDialogViewのプロパティを設定
                dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;


                // AddChildが閉じたら終了する処理を登録する
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        
        /// <summary>

        /// エクスポートの初期化。

        /// </summary>
        private void InitExport()
        {
            // Reads the list's current selection rather than _item or _items, so the export covers
            // whatever is selected in the list at this moment.
            int count1 = _trapModel.JobRscListSelectedItems.Count;
            List<string> fileNames = new List<string>();

            // With no selection, fileNames stays empty and is still passed to the export model.
            if (count1 > 0)
            {
                foreach (TrappingItemModel item in _trapModel.JobRscListSelectedItems)
                {
                    fileNames.Add(item.JobRecListName);
                }
            }

            modelExport = new JobResExportCommonModel(
                JobLibraryType.Trapping
                ,ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet
                ,fileNames
                ,_trapModel.JobRecListComment
                );

                     
            vmExport = new JobResExportCommonVM(modelExport);
            // The comparison is case-sensitive and is made on the literal, so a null, empty or
            // differently cased setting selects Server.
            if ("Client".Equals(AppSettings.Current.TrappingSource))
            {
                //Clientに設定
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Client;

            }
            else
            {
                //Serverに設定
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Server;
            }

            //InitialPathClient
            if (AppSettings.Current.TrappingClientFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.TrappingClientFolder;
            }
            else
            {
                // An empty saved folder falls back to the view model's own default; for example,
                // TrappingClientFolder "" yields DefaultClientPath.
                vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
            }

            //InitialPathServer
            if (AppSettings.Current.TrappingServerFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.TrappingServerFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
            }


            viewExport = new JobResExportCommonView();

            // Unlike Init and InitCopy, export and import never check for an existing dialog, so
            // each call replaces dialogView with a new window.
            dialogView = new DialogView(DialogViewButtons.OKButton | DialogViewButtons.CancelButton);
            //iDialogViewのプロパティを設定
            dialogView.DialogContent = viewExport;
            dialogView.DataContext = vmExport;
            dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width = DIALOG_EXPIMP_WIDTH;

            // AddChildが閉じたら終了する処理を登録する
            dialogView.Closed += new EventHandler(addDialog_Closed);
        }


        /// <summary>

        /// インポートの初期化。

        /// </summary>
        private void InitImport()
        {
            // Only the library type and the selected resource set are needed; the file to import
            // is chosen later in the dialog.
            modelImport = new JobResImportCommonModel(
                JobLibraryType.Trapping
                ,ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet
                );


            vmImport = new JobResImportCommonVM(modelImport);
            // Uses the same source and folder settings as export, so both dialogs open on the same
            // side and in the same folders.
            if ("Client".Equals(AppSettings.Current.TrappingSource))
            {
                //Clientに設定
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Client;

            }
            else
            {
                //Serverに設定
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Server;
            }

            //InitialPathClient
            if (AppSettings.Current.TrappingClientFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.TrappingClientFolder;
            }
            else
            {
                //Clientのパスはモデルで設定されている標準経路
                vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
            }
            //InitialPathServer
            if (AppSettings.Current.TrappingServerFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.TrappingServerFolder;
            }
            //Serverのパスはモデルで設定されている標準経路
            else
            {
                vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
            }


            viewImport = new JobResImportCommonView();

            dialogView = new DialogView(DialogViewButtons.OKButton | DialogViewButtons.CancelButton);
            //iDialogViewのプロパティを設定
            dialogView.DialogContent = viewImport;
            dialogView.DataContext = vmImport;
            dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width = DIALOG_EXPIMP_WIDTH;

            // AddChildが閉じたら終了する処理を登録する
            dialogView.Closed += new EventHandler(addDialog_Closed);
        }
        #endregion ========== 初期化 ==========


        #region ============ ダイアログ表示 ============


        /// <summary>
        /// Leaves _items unset, so an instance made here is meant for the new, edit, copy, export,
        /// import and delete dialogs.
        /// </summary>
        public TrappingProps(TrappingItemModel item,TrappingModel trap)
        {
            _item = item;
            _trapModel     = trap;
        }

        /// <summary>
        /// Leaves _item unset, so an instance made here is meant for ShowMultiCopy and the
        /// list-based actions.
        /// </summary>
        public TrappingProps(IList items,TrappingModel trapModel)
        {
            _items = items;
            _trapModel = trapModel;
        }


        /// <summary>

        ///　作成ダイアログを開く。

        /// </summary>
        public void ShowNew()
        {
            // When StartOpening returns true, nothing is built or shown and CancelOpening is not
            // called.
            if (StartOpening()) return;
            Init(result =>
            {
                if (result == true)
                {
                    dialogView.Title = ApplicationStrings.Trapping_Resource_New_title;
                    dialogView.Show(false);
                }
                // Called inside the callback so that it runs only after Init has finished, whether
                // or not the dialog could be shown.
                CancelOpening();
            });
        }


        /// <summary>

        ///　編集ダイアログを開く。

        /// </summary>
        public void ShowEdit()
        {
            // Uses the same Init as ShowNew; the two methods differ only in the checks and the
            // title set afterwards.
            if (StartOpening()) return;
            Init(result =>
            {
                if (result == true)
                {
                    //ActionAuthority設定
                    dialogView.DisableContentExecute(dialogView.DialogContent, "TrappingPropView");

                    //参照権限か
                    if (!Foundation.SystemState.LogonState.HasAuthority("TrappingView_Edit"))
                    {
                        // Without the edit authority, the dialog still opens but gets the
                        // reference title.
                        dialogView.Title = ApplicationStrings.Trapping_Resource_Reference_title;
                    }
                    else
                    {
                        dialogView.Title = ApplicationStrings.Trapping_Resource_Edit_title;
                    }

                    
                    dialogView.Show(false);
                }
                CancelOpening();
            });
        }


        /// <summary>

        /// 廃棄ダイアログを開く

        /// </summary>
        public void ShowDelete()
        {
            if (StartOpening()) return;


            // The delete acts on the list's current selection, not on _item.
            int count1 = _trapModel.JobRscListSelectedItems.Count;

            // With nothing selected, no message is shown and the method only calls CancelOpening.
            if (count1 > 0)
            {
                List<string> names = new List<string>();
                foreach (TrappingItemModel item in _trapModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }

                // The names and the count go into the warning text; the delete happens only in the
                // callback after the user answers.
                AsyncMessage.ShowWarningMessageForMultiSelection(
                    (sender, e) => 
                        {
                            // OK deletes all the listed names through the model in one call.
                            if (e.result == AsyncMessageResult.OK)
                            {
                                _trapModel.DeleteJobResourceList(JobLibraryType.Trapping,names); 

                            }
                            else
                            {
                                // Any answer other than OK enables all six list action buttons
                                // again.
                                _trapModel.IsBtnRscNew  = true;
                                _trapModel.IsBtnRscEdit = true;
                                _trapModel.IsBtnRscDelete = true;
                                _trapModel.IsBtnRscCopy = true;
                                _trapModel.IsBtnRscSave = true;
                                _trapModel.IsBtnRscLoad = true;
                            }
                        }
                        , "jobRes_ResourceList_Delete"
                        , "jobRes_ResourceList_Multi_Main"
                        , names
                        , count1);
            }

            // Runs right after the warning is requested, without waiting for the user's answer.
            CancelOpening();

        }


        /// <summary>

        /// 複写ダイアログを開く

        /// </summary>
        public void ShowCopy()
        {
            if (StartOpening()) return;


            // Built synchronously, so the title can be set and the dialog shown straight away.
            InitCopy();
            dialogView.Title = ApplicationStrings.Trapping_Resource_Copy_title;
            dialogView.Show(false);
            CancelOpening();
        }

        /// <summary>

        /// 複数複写ダイアログを開く

        /// </summary>
        public void ShowMultiCopy()
        {
            if (StartOpening()) return;
            InitMultiCopy();
            // The multi-copy title is the single-copy title with an extra suffix appended.
            dialogView.Title = ApplicationStrings.Trapping_Resource_Copy_title
                                + ApplicationStrings.jobRes_MultiCopy_title;
            dialogView.Show(false);
            CancelOpening();

        }


        /// <summary>

        /// エクスポートダイアログを開く

        /// </summary>
        public void ShowSave()
        {
            if (StartOpening()) return;


            // Always creates a new dialog, so an existing dialogView is replaced before its title
            // is set.
            InitExport();
            dialogView.Title = ApplicationStrings.Trapping_Resource_Export_title;
            dialogView.Show(false);
            CancelOpening();
        }


        /// <summary>

        /// インポートダイアログを開く

        /// </summary>
        public void ShowLoad()
        {
            if (StartOpening()) return;


            InitImport();
            dialogView.Title = ApplicationStrings.Trapping_Resource_Import_title;
            dialogView.Show(false);
            CancelOpening();
        }


        /// <summary>

        /// 再表示

        /// </summary>
        public void ReDisplay()
        {
            // Asks the trapping model to reload its list; no dialog is involved.
            _trapModel.JobResourceListRefresh(true, null);
        }

        #endregion ========== ダイアログ表示 ==========


        #region ============ 表示情報管理 ============
        /// <summary>

        /// ChildWindowClosedイベントハンドラ。<br />

        /// ダイアログが閉じられた際に、親画面の一覧を再表示し最新情報に更新する。

        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            // Any exception is logged and swallowed, so closing a dialog never throws out of this
            // handler.
            try
            {
                //一覧画面のRefreshを行う
                ServerEventArgs args = new ServerEventArgs(true);
                args.ArgsAdd<Boolean>("result", ((ChildWindow)dialogView).DialogResult == true ? true : false);
                args.ArgsAdd<Boolean>("modified", true);
                ServerEvent _event = new ServerEvent() { type = "JobTrapListRefresh" };
                // The refresh event is dispatched first and the focus event second, so the list is
                // reloaded before focus is moved.
                ServiceLocator.Event.DispatchEvent(_event);

                //Focus操作の為にIDを発行
                ServerEvent _event1 = new ServerEvent() { type = "JobTrapListFocus" };
                ServiceLocator.Event.DispatchEvent(_event1);
            }
            catch (Exception ex)
            {
                // Only the stack trace is written, at debug level.
                Logger.Debug(ex.StackTrace);
            }
        }
        #endregion ========== 表示情報管理 ==========
    }
}
