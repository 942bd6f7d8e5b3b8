/*
 * Opens the dialogs behind the user registmark resource-list buttons: new, edit or view, copy,
 * delete, export and import. Each Show method asks StartOpening first and returns if it reports
 * true. Otherwise it builds or reuses the dialog, sets a title, shows it and then calls
 * CancelOpening. All dialogs share the single dialogView field. The new, edit and copy builders do
 * nothing if a dialog already exists, so for one instance the first dialog built is reused. Export
 * and import always build a new one. Every dialog's Closed event raises a list-refresh server
 * event.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.ResourceSet.Models;
using TalviTec.PPSP.Framework.ResourceSet;
using static TalviTec.PPSP.Foundation.SystemState;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class UserRegistmarkProps : DialogFactory<UserRegistmarkModel, UserRegistmarkVM, UserRegistmarkView>
    {
        /// <summary>
        /// Each dialog kind has its own fixed size; export and import share one size.
        /// </summary>
        const int DIALOG_HEIGHT = 660;
        const int DIALOG_WIDTH = 800;
        const int DIALOG_EDIT_HEIGHT = 500;
        const int DIALOG_EDIT_WIDTH = 650;
        const int DIALOG_COPY_HEIGHT = 500;
        const int DIALOG_COPY_WIDTH = 500;
        const int DIALOG_EXPIMP_HEIGHT = 730;
        const int DIALOG_EXPIMP_WIDTH = 800;

        /// <summary>
        /// One slot for every dialog kind: once Init, InitEdit or InitCopy fills it, those builders
        /// reuse it, while InitExport and InitImport overwrite it.
        /// </summary>
        private DialogView dialogView = null;
        private UserRegistmarkItemModel _item;
        private UserRegistmarkModel _regmarkModel;
        private UserRegistmarkPropEditModel _editmodel;
        private UserRegistmarkPropEditVM _editvm;
        private UserRegistmarkPropEditView _editview;
        private UserRegistmarkPropAddView _addview;

        private UserRegistmarkCopyModel modelCopy;
        private UserRegistmarkCopyVM vmCopy;
        private UserRegistmarkCopyView viewCopy;
        private JobResExportCommonModel modelExport;
        private JobResExportCommonVM vmExport;
        private JobResExportCommonView viewExport;
        private JobResImportCommonModel modelImport;
        private JobResImportCommonVM vmImport;
        private JobResImportCommonView viewImport;
        public UserRegistmarkProps(UserRegistmarkItemModel item, UserRegistmarkModel regmark)
        {
            _item = item;
            _regmarkModel = regmark;
        }

        /// <summary>
        /// The new-entry dialog is bound to the edit model and view model but shows the add view.
        /// Its model is not loaded first, unlike the edit path.
        /// </summary>
        private void Init()
        {
            if (dialogView == null)
            {
                _editmodel = new UserRegistmarkPropEditModel(_item, _regmarkModel);
                _editvm = new UserRegistmarkPropEditVM(_editmodel);
                _addview = new UserRegistmarkPropAddView();
                dialogView = new DialogView(DialogViewButtons.OKCancel | DialogViewButtons.Apply);
                dialogView.DialogContent = _addview;
                dialogView.DataContext = _editvm;
                dialogView.Height = DIALOG_HEIGHT;
                dialogView.Width = DIALOG_WIDTH;
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        /// <summary>
        /// Load runs before the dialog is built. If it reports false, dialogView stays null, and
        /// ShowEdit then cancels the opening. The dialog is also only ready by ShowEdit if the
        /// callback runs synchronously.
        /// </summary>
        private void InitEdit()
        {
            if (dialogView == null)
            {
                _editmodel = new UserRegistmarkPropEditModel(_item, _regmarkModel);
                // The dialog is built inside the callback, so the null check in ShowEdit relies on
                // this callback having run before Load returns.
                _editmodel.Load(result =>
                {
                    if (result)
                    {
                        _editvm = new UserRegistmarkPropEditVM(_editmodel);
                        _editview = new UserRegistmarkPropEditView();
                        dialogView = new DialogView(DialogViewButtons.OKCancel | DialogViewButtons.Apply);
                        dialogView.DialogContent = _editview;
                        dialogView.DataContext = _editvm;
                        dialogView.Height = DIALOG_EDIT_HEIGHT;
                        dialogView.Width = DIALOG_EDIT_WIDTH;
                        dialogView.Closed += new EventHandler(addDialog_Closed);
                    }
                });
            }
        }

        private void InitCopy()
        {
            if (dialogView == null)
            {
                // The copy model computes its unique default name in its constructor, so the name
                // reflects the list at the time the dialog is first built here.
                modelCopy = new UserRegistmarkCopyModel(_item, _regmarkModel);
                vmCopy = new UserRegistmarkCopyVM(modelCopy);
                viewCopy = new UserRegistmarkCopyView();
                dialogView = new DialogView(DialogViewButtons.OKCancel | DialogViewButtons.Apply);
                dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        private void InitExport()
        {
            // The export list holds the names of all selected rows; with none selected, an empty
            // list goes to the export model.
            int Count = _regmarkModel.JobRscListSelectedItems.Count;
            List<string> ExpJobSelectName = new List<string>();
            if (Count > 0)
            {
                foreach(UserRegistmarkItemModel itmModel in _regmarkModel.JobRscListSelectedItems)
                {
                    ExpJobSelectName.Add(itmModel.JobRecListName);
                }
            }
            modelExport = new JobResExportCommonModel((int)JobResourceType.PmkRsc, ResourceSetInfo.Current.RscSetList.SelectedResourceSet, ExpJobSelectName, _regmarkModel.JobRecListComment);
            vmExport = new JobResExportCommonVM(modelExport);
            // Any setting value other than exactly "Client" selects the server as the source.
            if ("Client" == AppSettings.Current.UserRegistmarkSource)
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Client;
            } else
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Server;
            }
            // An empty configured folder falls back to the selection control's own default path;
            // the client and server folders are resolved separately.
            if (AppSettings.Current.UserRegistmarkClientFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.UserRegistmarkClientFolder;
            } else
            {
                vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
            }
            if (AppSettings.Current.UserRegistmarkServerFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.UserRegistmarkServerFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
            }
            viewExport = new JobResExportCommonView();
            dialogView = new DialogView(DialogViewButtons.OKCancel | DialogViewButtons.Apply);
            dialogView.DialogContent = viewExport;
            dialogView.DataContext = vmExport;
            dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width = DIALOG_EXPIMP_WIDTH;
            dialogView.Closed += new EventHandler(addDialog_Closed);
        }

        private void InitImport()
        {
            // Import gets only the resource type and the selected resource set; the file choice
            // and the folder defaults below decide what is read.
            modelImport = new JobResImportCommonModel((int)JobResourceType.PmkRsc, ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            vmImport = new JobResImportCommonVM(modelImport);
            // The same setting values drive import as export, so both dialogs open on the same
            // source and starting folders.
            if ("Client" == AppSettings.Current.UserRegistmarkSource)
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Server;
            }
            if (AppSettings.Current.UserRegistmarkClientFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.UserRegistmarkClientFolder;
            } else
            {
                vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
            }
            if (AppSettings.Current.UserRegistmarkServerFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.UserRegistmarkServerFolder;
            } else
            {
                vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
            }
            viewImport = new JobResImportCommonView();
            dialogView = new DialogView(DialogViewButtons.OKCancel | DialogViewButtons.Apply);
            dialogView.DialogContent = viewImport;
            dialogView.DataContext = vmImport;
            dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width = DIALOG_EXPIMP_WIDTH;
            dialogView.Closed += new EventHandler(addDialog_Closed);
        }

        /// <summary>
        /// New
        /// </summary>
        public void ShowNew()
        {
            // StartOpening returning true means this opening is refused; every path that proceeds
            // calls CancelOpening after Show, and the failed-edit path calls it instead.
            if (StartOpening())
            {
                return;
            }
            Init();
            // The title is set on every call because a reused dialog may carry another action's
            // title.
            dialogView.Title = ApplicationStrings.UserRegistmark_Resource_New_title;
            dialogView.Show();
            CancelOpening();
        }

        /// <summary>
        /// Edit
        /// </summary>
        public void ShowEdit()
        {
            if (StartOpening())
            {
                return;
            }
            InitEdit();
            // Null here means the model load reported failure, or has not yet called back, so no
            // dialog exists to show.
            if (dialogView == null)
            {
                CancelOpening();
                return;
            }
            // Called for every edit dialog, before the authority check below.
            dialogView.DisableContentExecute(dialogView.DialogContent, "UserRegistmarkPropEditView");
            // Without edit authority the same dialog opens under the reference title instead.
            if (!LogonState.HasAuthority("UserRegistmarkView_Edit"))
            {
                dialogView.Title = ApplicationStrings.UserRegistmark_Resource_Reference_title;
            } else
            {
                dialogView.Title = ApplicationStrings.UserRegistmark_Resource_Edit_title;
            }
            dialogView.Show();
            CancelOpening();
        }

        /// <summary>
        /// Delete
        /// </summary>
        public void ShowDelete()
        {
            if (StartOpening())
            {
                return;
            }
            // With nothing selected, no prompt appears and only CancelOpening runs.
            int Count = _regmarkModel.JobRscListSelectedItems.Count;
            if (Count > 0)
            {
                // Names are copied into a list so the confirmation text and the delete request use
                // the same set even if the selection changes while the prompt is open.
                List<string> tmpList = new List<string>();
                foreach(UserRegistmarkItemModel itmModel in _regmarkModel.JobRscListSelectedItems)
                {
                    tmpList.Add(itmModel.JobRecListName);
                }
                // The callback runs when the user answers; Yes sends one delete request for all
                // listed names.
                AsyncMessage.ShowWarningMessageForMultiSelection(
                    (sender, e) =>
                    {
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            _regmarkModel.DeleteJobResourceList((int)JobResourceType.PmkRsc, tmpList);
                        }
                        else
                        {
                            // Any answer but Yes resets the list toolbar state, with copy switched
                            // off and every other button on.
                            _regmarkModel.IsBtnRscNew = true;
                            _regmarkModel.IsBtnRscEdit = true;
                            _regmarkModel.IsBtnRscDelete = true;
                            _regmarkModel.IsBtnRscCopy = false;
                            _regmarkModel.IsBtnRscSave = true;
                            _regmarkModel.IsBtnRscLoad = true;
                        }
                    },
                    "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", tmpList, Count
                );
            }
            CancelOpening();
        }

        /// <summary>
        /// Copy
        /// </summary>
        public void ShowCopy()
        {
            if (StartOpening())
            {
                return;
            }
            InitCopy();
            dialogView.Title = ApplicationStrings.UserRegistmark_Resource_Copy_title;
            dialogView.Show();
            CancelOpening();
        }

        /// <summary>
        /// Export（OK/Cancelボタンによる使用）
        /// </summary>
        public void ShowSave()
        {
            if (StartOpening())
            {
                return;
            }
            InitExport();
            dialogView.Title = ApplicationStrings.UserRegistmark_Resource_Export_title;
            dialogView.Show();
            CancelOpening();
        }

        /// <summary>
        /// Import（OK/Cancelボタンによる使用）
        /// </summary>
        public void ShowLoad()
        {
            if (StartOpening())
            {
                return;
            }
            InitImport();
            dialogView.Title = ApplicationStrings.UserRegistmark_Resource_Import_title;
            dialogView.Show();
            CancelOpening();
        }

        public void ReDisplay()
        {
            // Reloads the owning model's resource list; it does not touch any open dialog.
            _regmarkModel.JobResourceListRefresh();
        }

        /// <summary>
        /// Runs for every dialog this class builds, on any close, whatever the outcome.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                // Resource List更新
                ServerEventArgs args = new ServerEventArgs(true);
                // Only an explicit true counts as a result, so a null DialogResult is stored as
                // false.
                args.ArgsAdd<bool>("result", dialogView.DialogResult == true);
                args.ArgsAdd<bool>("modified", true);

                ServerEvent ev = new ServerEvent() { type = "JobWaterListRefresh" } ;
                // The event is dispatched by type name; listeners for that type refresh the
                // resource list.
                ServiceLocator.Event.DispatchEvent(ev);
            }
            catch (Exception err)
            {
                // Failures are written to the debug log as a stack trace only and are not shown to
                // the user.
                Logger.Debug(err.StackTrace);
            }
        }
    }
}
