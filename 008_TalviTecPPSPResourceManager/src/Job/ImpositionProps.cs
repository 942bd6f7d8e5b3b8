/*
 * Creates and shows the dialogs for page-layout resources: new and edit share one props dialog,
 * and copy, multi-copy, export and import each build their own model, view model and view. Each
 * dialog sits in one DialogView, and the shared dialogView field limits a factory instance to
 * building one dialog. Every Show path is bracketed by StartOpening and CancelOpening; when
 * StartOpening returns true, nothing is built. Copy, export and import switch to touch-specific
 * factories when the pointing device is Touch. Export and import take their starting folder and
 * source type from the imposition settings. Closing any built dialog dispatches list-refresh and
 * focus server events.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using System;
using System.Collections;
using System.Collections.Generic;
using Telerik.Windows.Controls;
using FrameworkStrings = TalviTec.PPSP.Foundation.Resources;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// 刷り早組合せ登録 ダイアログ。
    /// </summary>
    public class ImpositionProps : DialogFactory<TalviTec.PPSP.ResourceManager.Job.Models.ImpositionPropsModel, TalviTec.PPSP.ResourceManager.Job.ViewModels.ImpositionPropsVM, TalviTec.PPSP.ResourceManager.Job.Views.ImpositionPropsView>
    {
        #region Constants

        /// <summary>
        /// Sizes are half of the listed values, all even, so integer division is exact: 850 by 900
        /// for props, 500 by 500 for copy, 650 by 750 for export and import.
        /// </summary>
        const int DIALOG_HEIGHT = 1700 / 2;
        const int DIALOG_WIDTH = 1800 / 2;
        const int DIALOG_COPY_HEIGHT = 1000 / 2;
        const int DIALOG_COPY_WIDTH = 1000 / 2;
        const int DIALOG_EXPIMP_HEIGHT = 1300 / 2;
        const int DIALOG_EXPIMP_WIDTH = 1500 / 2;
        #endregion

        /// <summary>
        /// Shared by all dialog kinds; each Init method builds only while it is null, so a second
        /// Show call on the same instance reuses the existing dialog.
        /// </summary>
        DialogView dialogView;

        /// <summary>
        /// Single resource for the new, edit and copy dialogs; the list constructor leaves it null.
        /// </summary>
        private ImpositionListItemModel _item;
        private ImpositionManagerModel _impModel;
        /// <summary>
        /// Set only by the list constructor; multi-copy reads the manager's selection when it
        /// builds its copy model.
        /// </summary>
        private IList _items;

        #region Constructor
        public ImpositionProps(ImpositionListItemModel item, ImpositionManagerModel impModel)
        {
            _item = item;
            _impModel = impModel;
        }
        public ImpositionProps(IList items, ImpositionManagerModel impModel)
        {
            _items = items;
            _impModel = impModel;
        }

        #endregion Constructor

        #region "Private""
        private TalviTec.PPSP.ResourceManager.Job.Models.ImpositionPropsModel model;
        private TalviTec.PPSP.ResourceManager.Job.ViewModels.ImpositionPropsVM vm;
        private TalviTec.PPSP.ResourceManager.Job.Views.ImpositionPropsView view;

        // コピー用
        private TalviTec.PPSP.ResourceManager.Job.Models.ImpositionCopyModel modelCopy;
        private TalviTec.PPSP.ResourceManager.Job.ViewModels.ImpositionCopyVM vmCopy;
        private TalviTec.PPSP.ResourceManager.Job.Views.ImpositionCopyView viewCopy;

        // エクスポート用
        private TalviTec.PPSP.ResourceManager.Job.Models.JobResExportCommonModel modelExport;
        private TalviTec.PPSP.ResourceManager.Job.ViewModels.JobResExportCommonVM vmExport;
        private TalviTec.PPSP.ResourceManager.Job.Views.JobResExportCommonView viewExport;

        // インポート用
        private TalviTec.PPSP.ResourceManager.Job.Models.JobResImportCommonModel modelImport;
        private TalviTec.PPSP.ResourceManager.Job.ViewModels.JobResImportCommonVM vmImport;
        private TalviTec.PPSP.ResourceManager.Job.Views.JobResImportCommonView viewImport;
        /// <summary>
        /// Model、ViewModel、Viewの初期化。
        /// </summary>
        private void Init()
        {
            // The props dialog is built inside model.Load's callback and only when Load reports
            // true. ShowNew and ShowEdit show the dialog straight after Init only when that
            // callback has built it before Init returns.
            if (dialogView == null)
            {
                // 起動した際にModelを作成。
                model = new TalviTec.PPSP.ResourceManager.Job.Models.ImpositionPropsModel(_item, _impModel);
                model.Load((result) =>
                 {
                     if (result == true)
                     {
                         // ViewModelを作成します。
                         vm = new TalviTec.PPSP.ResourceManager.Job.ViewModels.ImpositionPropsVM(model);
                         // Viewを作成します。
                         view = new TalviTec.PPSP.ResourceManager.Job.Views.ImpositionPropsView();

                         // ダイアログを作成し、カスタムViewをContentにセット。
                         dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                         dialogView.DialogContent = view;
                         // VMをDataContextにセット。
                         dialogView.DataContext = vm;

                         // ダイアログの設定 ---
                         // サイズ
                         dialogView.Height = DIALOG_HEIGHT;
                         dialogView.Width = DIALOG_WIDTH;
                         // ----------
                         // ダイアログが閉じた時のイベントを記述。
                         dialogView.Closed += addDialog_Closed;
                     }
                 }
                    );
            }
        }
        private void InitCopy(string strTitle)
        {
            // Touch devices get a separate copy factory, and the method returns before
            // StartOpening, so the opening bracket below is not entered.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                var factory = new ImpositionTouchCopyFactory(_item, _impModel);
                factory.Title = strTitle;
                factory.ShowDialog();
                return;
            }
            if (dialogView == null)
            {
                // 起動した際にModelを作成。
                if (StartOpening())
                {
                    return;
                }
                // Built from the single item, so the copy model creates its default destination
                // name and makes it unique before the dialog is shown.
                modelCopy = new TalviTec.PPSP.ResourceManager.Job.Models.ImpositionCopyModel(_item, _impModel);

                // ViewModelを作成します。
                vmCopy = new TalviTec.PPSP.ResourceManager.Job.ViewModels.ImpositionCopyVM(modelCopy);

                // Viewを作成します。
                viewCopy = new TalviTec.PPSP.ResourceManager.Job.Views.ImpositionCopyView();

                // ダイアログを作成し、カスタムViewをContentにセット。
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                dialogView.Title = strTitle;
                dialogView.DialogContent = viewCopy;
                // VMをDataContextにセット。
                dialogView.DataContext = vmCopy;

                // ダイアログの設定 ---
                // サイズ
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;
                // ----------
                // ダイアログが閉じた時のイベントを記述。
                dialogView.Closed += addDialog_Closed;
                dialogView.Show();
                // Closes the bracket opened by StartOpening once the dialog is shown.
                CancelOpening();
            }
        }

        /// <summary>
        /// Builds the dialog only; ShowMultiCopy opens the bracket, sets the title and shows it.
        /// </summary>
        private void InitMultiCopy()
        {

            if (dialogView == null)
            {
                // Uses the list constructor, which only builds the preview of the manager's
                // selected names.
                modelCopy = new TalviTec.PPSP.ResourceManager.Job.Models.ImpositionCopyModel(_items, _impModel);

                // ViewModelを作成します。
                vmCopy = new TalviTec.PPSP.ResourceManager.Job.ViewModels.ImpositionCopyVM(modelCopy);

                // Viewを作成します。
                viewCopy = new TalviTec.PPSP.ResourceManager.Job.Views.ImpositionCopyView();

                // ダイアログを作成し、カスタムViewをContentにセット。
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                dialogView.DialogContent = viewCopy;
                // VMをDataContextにセット。
                dialogView.DataContext = vmCopy;

                // ダイアログの設定 ---
                // サイズ
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;
                // ----------
                // ダイアログが閉じた時のイベントを記述。
                dialogView.Closed += addDialog_Closed;
            }
        }

        private void InitExport(string strTitle)
        {
            // Names come from the manager's current selection; with nothing selected, the export
            // models get an empty list.
            int cnt = _impModel.JobRscListSelectedItems.Count;
            List<string> names = new List<string>();
            if (cnt > 0)
            {
                foreach (ImpositionListItemModel indoInfo in _impModel.JobRscListSelectedItems)
                {
                    names.Add(indoInfo.JobRecListName);
                }
            }
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                // Category 2 marks page-layout resources, the same code the copy model uses.
                var factory = new JobResTouchExportFactory(2, _impModel.JobRecSetName, names, _impModel.JobRecListComment);
                factory.Title = strTitle;
                factory.ShowDialog();
                return;
            }
            else
            {
                // 起動した際にModelを作成。
                if (StartOpening())
                {
                    return;
                }

                modelExport = new JobResExportCommonModel(2, _impModel.JobRecSetName, names, _impModel.JobRecListComment);

                // ViewModelを作成します。
                vmExport = new JobResExportCommonVM(modelExport);
                // Only the exact string "Client" selects the client source; any other setting
                // value, including empty, selects the server.
                if ("Client" == AppSettings.Current.ImpositionSource)
                {
                    vmExport.FolderSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    vmExport.FolderSelection.SourceType = FileSelectionSourceType.Server;
                }
                // An empty saved folder falls back to the folder selection's default path, handled
                // separately for the client and the server side.
                if (AppSettings.Current.ImpositionClientFolder != "")
                {
                    vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.ImpositionClientFolder;
                }
                else
                {
                    vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
                }
                if (AppSettings.Current.ImpositionServerFolder != "")
                {
                    vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.ImpositionServerFolder;
                }
                else
                {
                    vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
                }

                // Viewを作成します。
                viewExport = new JobResExportCommonView();
                // ダイアログを作成し、カスタムViewをContentにセット。
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                dialogView.Title = strTitle;
                dialogView.DialogContent = viewExport;
                // VMをDataContextにセット。
                dialogView.DataContext = vmExport;
                // ----------
                // ダイアログの設定 ---
                // サイズ
                dialogView.Height = DIALOG_EXPIMP_HEIGHT;
                dialogView.Width = DIALOG_EXPIMP_WIDTH;
                // ----------
                // ダイアログが閉じた時のイベントを記述。
                dialogView.Closed += addDialog_Closed;
                dialogView.Show();
                CancelOpening();
            }
        }

        /// <summary>
        /// Mirrors InitExport but sets FileSelection instead of FolderSelection, and passes the set
        /// list so the import can pick a target set.
        /// </summary>
        private void InitImport(string strTitle)
        {
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                var factory = new JobResTouchImportFactory(2, _impModel.JobRecSetName, _impModel.jobRecSet);
                factory.Title = strTitle;
                factory.ShowDialog();
                return;
            }
            else
            {
                // 起動した際にModelを作成。
                if (StartOpening())
                {
                    return;
                }
                modelImport = new JobResImportCommonModel(2, _impModel.JobRecSetName, _impModel.jobRecSet);
                // ViewModelを作成します。
                vmImport = new JobResImportCommonVM(modelImport);

                if ("Client" == AppSettings.Current.ImpositionSource)
                {
                    vmImport.FileSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    vmImport.FileSelection.SourceType = FileSelectionSourceType.Server;
                }
                if (AppSettings.Current.ImpositionClientFolder != "")
                {
                    vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.ImpositionClientFolder;
                }
                else
                {
                    vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
                }
                if (AppSettings.Current.ImpositionServerFolder != "")
                {
                    vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.ImpositionServerFolder;
                }
                else
                {
                    vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
                }

                // Viewを作成します。
                viewImport = new JobResImportCommonView(vmImport);
                // ダイアログを作成し、カスタムViewをContentにセット。
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                dialogView.Title = strTitle;
                dialogView.DialogContent = viewImport;
                // VMをDataContextにセット。
                dialogView.DataContext = vmImport;
                // ----------
                // ダイアログの設定 ---
                // サイズ
                dialogView.Height = DIALOG_EXPIMP_HEIGHT;
                dialogView.Width = DIALOG_EXPIMP_WIDTH;
                // ----------
                // ダイアログが閉じた時のイベントを記述。
                dialogView.Closed += addDialog_Closed;
                dialogView.Show();
                CancelOpening();
            }
        }

        /// <summary>
        /// 新規Dialogを表示する
        /// </summary>
        public void ShowNew()
        {
            // 起動した際にModelを作成。
            if (StartOpening())
            {
                return;
            }
            // Model、ViewModel、Viewの初期化。
            Init();
            if (dialogView != null)
            {
                dialogView.Title = FrameworkStrings.Messages.ApplicationStrings.Imposition_Resource_New_title;
                dialogView.Show();
            }
            CancelOpening();
        }

        /// <summary>
        /// 編集Dialogを表示する
        /// </summary>
        public void ShowEdit()
        {
            // 起動した際にModelを作成。
            if (StartOpening())
            {
                return;
            }
            // Model、ViewModel、Viewの初期化。
            Init();
            if (dialogView != null)
            {
                dialogView.Title = FrameworkStrings.Messages.ApplicationStrings.Imposition_Resource_Edit_title;
                dialogView.Show();
            }
            CancelOpening();
        }

        /// <summary>
        /// 削除Dialogを表示する
        /// </summary>
        public void ShowDelete()
        {
            // 起動した際にModelを作成。
            if (StartOpening())
            {
                return;
            }
            // With nothing selected, no confirmation is shown and the call only closes the opening
            // bracket.
            int cnt = _impModel.JobRscListSelectedItems.Count;
            if (cnt > 0)
            {
                // Names are collected before the asynchronous confirmation, so the deletion uses
                // the selection as it was when the dialog opened.
                List<string> names = new List<string>();
                foreach (ImpositionListItemModel indoInfo in _impModel.JobRscListSelectedItems)
                {
                    names.Add(indoInfo.JobRecListName);
                }
                TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    //'はい'ボタンを押してDelete通知
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        // On Yes the manager deletes the listed resources in one request.
                        _impModel.DeleteJobResourceList(names);
                    }
                    else
                    {
                        // Any answer other than Yes turns all six resource-list buttons back on.
                        _impModel.IsBtnRscNew = true;
                        _impModel.IsBtnRscEdit = true;
                        _impModel.IsBtnRscDelete = true;
                        _impModel.IsBtnRscCopy = true;
                        _impModel.IsBtnRscSave = true;
                        _impModel.IsBtnRscLoad = true;
                    }
                }, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, cnt);
            }

            CancelOpening();
        }
        /// <summary>
        /// コピーDialogを表示する
        /// </summary>
        public void ShowCopy()
        {
            // InitCopy does its own opening bracket and touch check, so nothing is wrapped here.
            InitCopy(FrameworkStrings.Messages.ApplicationStrings.Imposition_Resource_Copy_title);
        }
        /// <summary>
        /// MultiコピーDialogを表示する
        /// </summary>
        public void ShowMultiCopy()
        {
            // 起動した際にModelを作成。
            if (StartOpening())
            {
                return;
            }
            InitMultiCopy();

            // The multi-copy title is the copy title followed by the multi-copy suffix.
            dialogView.Title = FrameworkStrings.Messages.ApplicationStrings.Imposition_Resource_Copy_title + FrameworkStrings.Messages.ApplicationStrings.jobRes_MultiCopy_title;
            dialogView.Show();
            CancelOpening();
        }

        /// <summary>
        /// エクスポートDialogを表示する
        /// </summary>
        public void ShowSave()
        {
            InitExport(FrameworkStrings.Messages.ApplicationStrings.Imposition_Resource_Export_title);
        }
        /// <summary>
        /// インポートDialogを表示する
        /// </summary>
        public void ShowLoad()
        {
            InitImport(FrameworkStrings.Messages.ApplicationStrings.Imposition_Resource_Import_title);
        }


        /// <summary>
        /// リソースリストを再表示する
        /// </summary>
        public void ReDisplay()
        {
            // Passing null asks the manager to refresh its resource list with no further callback.
            _impModel.JobResourceListRefresh(null);
        }

        #endregion

        #region Other
        void addDialog_Closed(object sender, EventArgs e)
        {
            // Dispatches a list-refresh event and then a focus event whatever the dialog result
            // was; any exception is only logged at debug level with its stack trace.
            try
            {
                var sendEvt = new TalviTec.PPSP.Services.ServerEventArgs(true);
                sendEvt.ArgsAdd("result", dialogView.DialogResult.GetValueOrDefault(false) == true);
                sendEvt.ArgsAdd("modified", true);
                var evt = new TalviTec.PPSP.PrintService.ServerEvent();
                evt.type = "JobTrapListRefresh";
                TalviTec.PPSP.Services.ServiceLocator.Event.DispatchEvent(evt);

                var evtFocus = new TalviTec.PPSP.PrintService.ServerEvent();
                evtFocus.type = "JobTrapListFocus";
                TalviTec.PPSP.Services.ServiceLocator.Event.DispatchEvent(evtFocus);
            }
            catch (Exception ex)
            {
                TalviTec.PPSP.Foundation.Logger.Debug(ex.StackTrace);
            }
        }
        #endregion
    }
}
