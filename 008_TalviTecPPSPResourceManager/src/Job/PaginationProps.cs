#region

using System;
using System.Collections;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using System.Collections.Generic;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;

#endregion

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// Builds and shows the job resource dialogs for one page-output item or for a set of selected
    /// items; each instance holds at most one dialog, kept in dialogView.
    /// </summary>
    public class PaginationProps : DialogFactory<PaginationPropModel, PaginationPropVM, PaginationPropView>
    {
        #region Member Variable

        private PaginationItemModel _item;
        private PaginationModel _pageModel;
        private IList _items;
        private DialogView dialogView;

        #region Properties

        private PaginationPropModel model;
        private PaginationPropVM vm;
        private PaginationPropView view;

        private PaginationCopyModel modelCopy;
        private PaginationCopyVM vmCopy;
        private PaginationCopyView viewCopy;

        private JobResExportCommonModel modelExport;
        private JobResExportCommonVM vmExport;
        private JobResExportCommonView viewExport;

        private JobResImportCommonModel modelImport;
        private JobResImportCommonVM vmImport;
        private JobResImportCommonView viewImport;

        #endregion

        #region Constant

        private const int DIALOG_HEIGHT = 800;
        private const int DIALOG_WIDTH = 850;
        private const int DIALOG_COPY_HEIGHT = 500;
        private const int DIALOG_COPY_WIDTH = 500;
        private const int DIALOG_EXPIMP_HEIGHT = 730;
        private const int DIALOG_EXPIMP_WIDTH = 800;

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Single-item form, used for new, edit and copy of one entry.
        /// </summary>
        public PaginationProps(PaginationItemModel item, PaginationModel page)
        {
            _item = item;
            _pageModel = page;
        }

        /// <summary>
        /// 複数削除用ショートカット
        /// </summary>
        /// <param name="items"></param>
        /// <param name="pageModel"></param>
        public PaginationProps(IList items, PaginationModel pageModel)
        {
            _items = items;
            _pageModel = pageModel;
        }

        #endregion

        #region Method

        #region Dialog

        /// <summary>
        /// Reuses an existing dialog when one is already built, so a second call only reports
        /// success and does not attach Closed twice.
        /// </summary>
        private void Init(Action<bool> completed)
        {
            if (dialogView != null)
            {
                completed(true);
                return;
            }
            // ダイアログ作成
            model = new PaginationPropModel(_item, _pageModel);
            // The dialog is built only after the model has loaded; on a failed load nothing is
            // created and completed gets false.
            model.Load(delegate(bool result)
            {
                if (result)
                {
                    // ダイアログ
                    vm = new PaginationPropVM(model);
                    view = new PaginationPropView();
                    dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Help);
                    dialogView.DialogContent = view;
                    dialogView.DataContext = vm;
                    dialogView.Height = DIALOG_HEIGHT;
                    dialogView.Width = DIALOG_WIDTH;
                    dialogView.Closed += addDialog_Closed;
                    completed(true);
                }
                else
                {
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Edit first fetches the current item from the page model and replaces _item with it, so
        /// the dialog shows the fetched values rather than those passed to the constructor.
        /// </summary>
        private void InitEdit(Action<bool> completed)
        {
            if (dialogView != null)
            {
                completed(true);
                return;
            }
            _pageModel.GetJobResource(delegate(PaginationItemModel item, bool result)
            {
                if (result)
                {
                    _item = item;

                    // ダイアログ作成
                    model = new PaginationPropModel(_item, _pageModel);
                    model.Load(delegate(bool result2)
                    {
                        if (result2)
                        {
                            // ダイアログ
                            vm = new PaginationPropVM(model); 
                            view = new PaginationPropView();
                            dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Help);
                            dialogView.DialogContent = view;
                            dialogView.DataContext = vm;
                            dialogView.Height = DIALOG_HEIGHT;
                            dialogView.Width = DIALOG_WIDTH;
                            dialogView.Closed += addDialog_Closed;

                            completed(true);
                        }
                        else
                        {
                            completed(false);
                        }
                    });
                }
                else
                {
                    completed(false);
                }
            });
        }

        /// <summary>
        /// Unlike Init and InitEdit this runs synchronously, so the caller can set the title and
        /// show the dialog right after it returns.
        /// </summary>
        private void InitCopy()
        {
            if (dialogView == null)
            {
                // ダイアログ作成
                // ダイアログ作成
                modelCopy = new PaginationCopyModel(_item, _pageModel);
                vmCopy = new PaginationCopyVM(modelCopy);
                viewCopy = new PaginationCopyView();
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Help);
                dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;
                dialogView.Closed += addDialog_Closed;
            }
        }

        /// <summary>
        /// Takes the list from the multi-item constructor; with the single-item constructor _items
        /// is null here.
        /// </summary>
        private void InitMultiCopy()
        {
            if (dialogView == null)
            {
                // ダイアログ作成
                // ダイアログ作成
                modelCopy = new PaginationCopyModel(_items, _pageModel);
                vmCopy = new PaginationCopyVM(modelCopy);
                viewCopy = new PaginationCopyView();
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Help);
                dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;
                dialogView.Closed += addDialog_Closed;
            }
        }

        /// <summary>
        /// Always builds a new dialog and replaces dialogView, with no reuse check, so each call
        /// subscribes a fresh Closed handler.
        /// </summary>
        private void InitExport()
        {
                // Only the names of the selected items are passed on; with nothing selected the
                // export model gets an empty name list.
                int count = _pageModel.JobRscListSelectedItems.Count;
                var listNames = new System.Collections.Generic.List<string>();
                if (count > 0)
                {
                    foreach (PaginationItemModel item in _pageModel.JobRscListSelectedItems)
                    {
                        listNames.Add(item.JobRecListName);
                    }
                }

                // ダイアログ作成
                modelExport = new JobResExportCommonModel(14, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, listNames, _pageModel.JobRecListComment);
                vmExport = new JobResExportCommonVM(modelExport);

                // フォルダ選択
                if ("Client" == AppSettings.Current.PaginationSource)
                {
                    vmExport.FolderSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    vmExport.FolderSelection.SourceType = FileSelectionSourceType.Server;
                }

                // An empty setting falls back to the default client path; the server path below
                // follows the same rule.
                if (AppSettings.Current.PaginationClientFolder != "")
                {
                    vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.PaginationClientFolder;
                }
                else
                {
                    vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
                }

                if (AppSettings.Current.PaginationServerFolder != "")
                {
                    vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.PaginationServerFolder;
                }
                else
                {
                    vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
                }

                viewExport = new JobResExportCommonView();
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Help);
                dialogView.DialogContent = viewExport;
                dialogView.DataContext = vmExport;
                dialogView.Height = DIALOG_EXPIMP_HEIGHT;
                dialogView.Width = DIALOG_EXPIMP_WIDTH;
                dialogView.Closed += addDialog_Closed;
        }

        /// <summary>
        /// Same folder rules as export, but applied to FileSelection, since import picks files
        /// instead of a folder.
        /// </summary>
        private void InitImport()
        {
                // ダイアログ作成
                modelImport = new JobResImportCommonModel(14, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
                vmImport = new JobResImportCommonVM(modelImport);

                // フォルダ選択
                if ("Client" == AppSettings.Current.PaginationSource)
                {
                    vmImport.FileSelection.SourceType = FileSelectionSourceType.Client;
                }
                else
                {
                    vmImport.FileSelection.SourceType = FileSelectionSourceType.Server;
                }

                if (AppSettings.Current.PaginationClientFolder != "")
                {
                    vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.PaginationClientFolder;
                }
                else
                {
                    vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
                }

                if (AppSettings.Current.PaginationServerFolder != "")
                {
                    vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.PaginationServerFolder;
                }
                else
                {
                    vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
                }

                viewImport = new JobResImportCommonView();
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Help);
                dialogView.DialogContent = viewImport;
                dialogView.DataContext = vmImport;
                dialogView.Height = DIALOG_EXPIMP_HEIGHT;
                dialogView.Width = DIALOG_EXPIMP_WIDTH;
                dialogView.Closed += addDialog_Closed;
        }

        #endregion

        #region Button Action

        public void ShowNew()
        {
            // StartOpening returning true skips the call, so a dialog already opening is not
            // opened twice; each path that goes on ends in CancelOpening.
            if (StartOpening()) return;

            Init(delegate(bool result)
            {
                if (result)
                {
                    dialogView.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.Pagination_Resource_New_title;
                    dialogView.Show();
                }
                // Runs on failure too, so a failed load still clears the opening state.
                CancelOpening();
            });
        }

        public void ShowEdit()
        {
            if (StartOpening()) return;

            InitEdit(delegate(bool result)
            {
                if (result)
                {
                    // Runs before the title is chosen; the title then only shows whether the user
                    // holds the edit authority.
                    dialogView.DisableContentExecute(dialogView.DialogContent, "PaginationPropView");
                    if (!TalviTec.PPSP.Foundation.SystemState.LogonState.HasAuthority("PaginationView_Edit"))
                    {
                        dialogView.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.Pagination_Resource_Reference_title;
                    }
                    else
                    {
                        dialogView.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.Pagination_Resource_Edit_title;
                    }
                    dialogView.Show();
                    // Called only on success; when InitEdit fails the opening state is not cleared
                    // here.
                    CancelOpening();
                }
            });
        }

        public void ShowDelete()
        {
            if (StartOpening()) return;

            // Names are copied before the confirmation shows, so the delete acts on the selection
            // as it was when the dialog opened.
            int num = _pageModel.JobRscListSelectedItems.Count;
            if (num > 0)
            {
                var names = new System.Collections.Generic.List<string>();
                foreach (PaginationItemModel item in _pageModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }

                AsyncMessage.ShowWarningMessageForMultiSelection(delegate(object sender, AsyncMessageNotifyEventArgs e)
                {
                    switch (e.result)
                    {
                        case AsyncMessageResult.Yes:
                            //削除処理
                            _pageModel.DeleteJobResourceList(14, names);
                            break;
                        // Any result other than Yes re-enables all list buttons.
                        default:
                            //キャンセル
                            _pageModel.IsBtnRscNew = true;
                            _pageModel.IsBtnRscEdit = true;
                            _pageModel.IsBtnRscDelete = true;
                            _pageModel.IsBtnRscCopy = true;

                            _pageModel.IsBtnRscSave = true;
                            _pageModel.IsBtnRscLoad = true;
                            break;
                    }
                }, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, num);
            }
            // Runs right after the confirmation is shown, without waiting for the user's answer.
            CancelOpening();
        }

        public void ShowCopy()
        {
            if (StartOpening()) return;

            InitCopy();
            dialogView.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.Pagination_Resource_Copy_title;
            dialogView.Show();
            CancelOpening();
        }

        public void ShowMultiCopy()
        {
            if (StartOpening()) return;

            InitMultiCopy();
            // The multi-copy title is the single-copy title with the multi-copy suffix appended.
            dialogView.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.Pagination_Resource_Copy_title + TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.jobRes_MultiCopy_title;
            dialogView.Show();
            CancelOpening();
        }

        public void ShowSave()
        {
            if (StartOpening()) return;

            InitExport();
            dialogView.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.Pagination_Resource_Export_title;
            dialogView.Show();
            CancelOpening();
        }

        public void ShowLoad()
        {
            if (StartOpening()) return;

            InitImport();
            dialogView.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.Pagination_Resource_Import_title;
            dialogView.Show();
            CancelOpening();
        }

        public void ReDisplay()
        {
            _pageModel.JobResourceListRefresh(null);
        }

        #endregion

        /// <summary>
        /// Shared Closed handler for every dialog type; it always sends the two refresh events,
        /// whether the user pressed OK or Cancel.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                // この呼び出しでイベントが上位に上がる
                ServerEventArgs eventArgs  = new ServerEventArgs(true);
                // サブダイアログを閉じた際、キャンセルか否かを判別できるようにしておく
                eventArgs.ArgsAdd("result", dialogView.DialogResult == true);
                // modified is always true, even when the dialog was cancelled.
                eventArgs.ArgsAdd("modified", true);

                // ジョブプロパティの一覧更新イベント
                TalviTec.PPSP.PrintService.ServerEvent serverEvent = new TalviTec.PPSP.PrintService.ServerEvent { type = "JobPageListRefresh" };
                // The list refresh is sent before the focus event, so focus is applied to the
                // refreshed list.
                ServiceLocator.Event.DispatchEvent(serverEvent);
                
                // ジョブリソースのプロパティの一覧更新イベント
                TalviTec.PPSP.PrintService.ServerEvent serverEventFocus = new TalviTec.PPSP.PrintService.ServerEvent { type = "JobPageListFocus" };
                ServiceLocator.Event.DispatchEvent(serverEventFocus);

            }
            catch (Exception exception)
            {
                // Errors are only logged, so a failure while closing never reaches the caller.
                Logger.Debug(exception.StackTrace);
            }

        }
        #endregion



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
                this.dialogView = new DialogView(DialogViewButtons.OKCancel);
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
    }
}
