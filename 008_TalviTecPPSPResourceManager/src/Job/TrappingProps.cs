/*
 * Opens and coordinates the dialogs for trapping resource lists: the new and edit property
 * dialogs, single and multi-item copy, export, import, and a delete that asks for confirmation
 * first. Each public Show method calls StartOpening and returns at once if it reports true.
 * Otherwise it builds content through one of the Init methods, sets the title, shows the window
 * and calls CancelOpening. All modes share one dialogView field. Every window built gets
 * addDialog_Closed, which dispatches list refresh and focus events when the window closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.ResourceManager.Common.ViewModels;
using TalviTec.PPSP.Portability.Helper;
using Telerik.Windows.Zip;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// StartOpening and CancelOpening are not defined in this class, so they are inherited from
    /// DialogFactory; the generic arguments match the model, view model and view that Init creates.
    /// </summary>
    public class TrappingProps : DialogFactory<TrappingPropModel, TrappingPropVM, TrappingPropView>
    {
        //Window
        private const int DIALOG_HEIGHT = 800;
        /// <summary>
        /// The property dialog is 800 by 800, the copy dialogs 500 by 500, and the export and
        /// import dialogs 750 wide by 660 high.
        /// </summary>
        private const int DIALOG_WIDTH = 800;
        private const int DIALOG_COPY_HEIGHT = 500;
        private const int DIALOG_COPY_WIDTH = 500;
        private const int DIALOG_EXPIMP_HEIGHT = 660;
        private const int DIALOG_EXPIMP_WIDTH = 750;

        /// <summary>
        /// One window is shared by every mode. Init, InitCopy and InitMultiCopy build it only while
        /// it is still null, so the first of them to run on an instance decides its content.
        /// InitExport and InitImport replace it on every call.
        /// </summary>
        private DialogView dialogView;

        /// <summary>
        /// Only the first constructor sets _item and only the second sets _items; the other stays
        /// null. New, edit and single copy therefore need the item constructor, and multi-copy
        /// needs the list one.
        /// </summary>
        private TrappingItemModel _item ;
        private TrappingModel _trapModel;
        private IList _items;

        public TrappingProps(TrappingItemModel item, TrappingModel trap)
        {
            _item = item;
            _trapModel = trap;
        }

        public TrappingProps(IList items, TrappingModel trapModel)
        {
            _items = items;
            _trapModel = trapModel;
        }

        /// <summary>
        /// These are created inside the Load callback, so they stay null until the model has loaded
        /// successfully.
        /// </summary>
        private TrappingPropModel model;
        private TrappingPropVM vm;
        private TrappingPropView view;

        /// <summary>
        /// Builds the property dialog asynchronously: the model loads first, and the window is
        /// created only when Load reports true. completed receives true when a dialog exists,
        /// whether just built or already present, and false when loading failed; in that case
        /// dialogView stays null.
        /// </summary>
        private void Init(Action<bool> completed)
        {
            if (dialogView == null)
            {
                model = new TrappingPropModel(_item, _trapModel);
                model.Load(delegate(bool result)
                {
                    if (result)
                    {
                        vm = new TrappingPropVM(model);
                        view = new TrappingPropView();
                        dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                        dialogView.DialogContent = view;
                        dialogView.DataContext = vm;

                        //Dialog Size
                        dialogView.Height = DIALOG_HEIGHT;
                        dialogView.Width = DIALOG_WIDTH;

                        //OK cancel button setting
                        dialogView.Closed += new EventHandler(addDialog_Closed);
                        completed(true);
                    }
                    else
                        completed(false);
                });
            }
            else completed(true);
        }

        private TrappingCopyModel modelCopy;
        private TrappingCopyVM vmCopy;
        private TrappingCopyView viewCopy;

        /// <summary>
        /// Same layout as Init, but synchronous and built from the single item, with no load step,
        /// so ShowCopy can show the window straight after it returns.
        /// </summary>
        private void InitCopy()
        {
            if (dialogView == null)
            {
                modelCopy = new TrappingCopyModel(_item, _trapModel);
                vmCopy = new TrappingCopyVM(modelCopy);
                viewCopy = new TrappingCopyView();
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;

                //Dialog Size
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;

                //OK cancel button setting
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }
        private void InitMultiCopy()
        {
            if (dialogView == null)
            {
                // The copy model receives the list from the second constructor instead of the
                // single item.
                modelCopy = new TrappingCopyModel(_items, _trapModel);
                vmCopy = new TrappingCopyVM(modelCopy);
                viewCopy = new TrappingCopyView();
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;

                //Dialog Size
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;

                //OK cancel button setting
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        private JobResExportCommonModel modelExport;
        private JobResExportCommonVM vmExport;
        private JobResExportCommonView viewExport;
        /// <summary>
        /// Unlike the property and copy builders, this method has no null check and builds a new
        /// window every time it is called.
        /// </summary>
        private void InitExport()
        {
            // 2012/10/19 export list name

            int lCount = _trapModel.JobRscListSelectedItems.Count;
            List<string> listNameList = new List<string>();

            if (lCount > 0)
            {
                foreach (TrappingItemModel model in _trapModel.JobRscListSelectedItems)
                {
                    listNameList.Add(model.JobRecListName);
                }
            }

            // The trap export type is passed as its int value, together with the set name and the
            // list comment from the trapping model.
            modelExport = new JobResExportCommonModel((int)JobResourceType.TrpRsc,
                                                        _trapModel.JobRecSetName,
                                                        listNameList,
                                                        _trapModel.JobRecListComment);

            vmExport = new JobResExportCommonVM(modelExport);
            // Only the exact string "Client" selects the client source; any other value, null
            // included, selects the server source.
            if ("Client" == AppSettings.Current.TrappingSource)
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Server;
            }
            // Only an empty stored folder falls back to the folder selection's default path; any
            // other value is used as stored. The server folder below follows the same rule.
            if (AppSettings.Current.TrappingClientFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.TrappingClientFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
            }
            if (AppSettings.Current.TrappingServerFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.TrappingServerFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
            }

            viewExport = new JobResExportCommonView();
            dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
            dialogView.DialogContent = viewExport;
            dialogView.DataContext = vmExport;

            //Dialog Size
            dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width = DIALOG_EXPIMP_WIDTH;

            //OK cancel button setting
            dialogView.Closed += new EventHandler(addDialog_Closed);
        }

        private JobResImportCommonModel modelImport;
        private JobResImportCommonVM vmImport;
        private JobResImportCommonView viewImport;
        /// <summary>
        /// Mirrors InitExport but uses the file selection instead of the folder selection. The
        /// import model gets the set name and the set collection rather than the selected list
        /// names, and the view is constructed with its view model.
        /// </summary>
        private void InitImport()
        {
            modelImport = new JobResImportCommonModel((int)JobResourceType.TrpRsc,
                                                       _trapModel.JobRecSetName,
                                                       _trapModel.jobRecSet);

            vmImport = new JobResImportCommonVM(modelImport);
            if ("Client" == AppSettings.Current.TrappingSource)
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Server;
            }
            if (AppSettings.Current.TrappingClientFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.TrappingClientFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
            }
            if (AppSettings.Current.TrappingServerFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.TrappingServerFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
            }

            viewImport = new JobResImportCommonView(vmImport);
            dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
            dialogView.DialogContent = viewImport;
            dialogView.DataContext = vmImport;

            //Dialog Size
            dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width = DIALOG_EXPIMP_WIDTH;

            //OK cancel button setting
            dialogView.Closed += new EventHandler(addDialog_Closed);
        }

        public void ShowNew()
        {
            //Check Already Showed
            if (StartOpening()) return;

            // CancelOpening runs inside the callback whether or not the load succeeded, so a
            // failed load still reaches it, but the window is not shown.
            Init(delegate(bool result)
            {
                if (result)
                {
                    //dialog settings
                    dialogView.Title = ApplicationStrings.Trapping_Resource_New_title;

                    //shows dialog
                    dialogView.Show();
                }
                CancelOpening();
            });
        }

        public void ShowEdit()
        {
            //Check Already Showed
            if (StartOpening()) return;

            Init(delegate(bool result)
            {
                if (result)
                {
                    //「編集」権限を持たない場合は、参照になる。
                    dialogView.DisableContentExecute(dialogView.DialogContent, "TrappingPropView");
                    if (!SystemState.LogonState.HasAuthority("TrappingView_Edit"))
                    {
                        dialogView.Title = ApplicationStrings.Trapping_Resource_Reference_title;
                    }
                    else
                    {
                        dialogView.Title = ApplicationStrings.Trapping_Resource_Edit_title;
                    }
                    dialogView.Show();
                }
                CancelOpening();
            });
        }

        public void ShowDelete()
        {
            //Check Already Showed
            if (StartOpening()) return;

            // Nothing is shown when the selection is empty, but CancelOpening below is still
            // reached.
            int lCount = _trapModel.JobRscListSelectedItems.Count;

            if (lCount > 0)
            {
                List<string> names = new List<string>();

                foreach (TrappingItemModel model in _trapModel.JobRscListSelectedItems)
                {
                    names.Add(model.JobRecListName);
                }

                // The callback captures the names list, so deletion uses the selection as it stood
                // when the warning was raised. For three selected items, lCount is 3 and all three
                // names go to the multi-selection warning.
                AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        _trapModel.DeleteJobResourceList(names);
                    }
                    else
                    {
                        // On any answer other than CommandOk, the six resource buttons are set to
                        // enabled.
                        _trapModel.IsBtnRscNew = true;
                        _trapModel.IsBtnRscEdit = true;
                        _trapModel.IsBtnRscDelete = true;
                        _trapModel.IsBtnRscCopy = true;
                        _trapModel.IsBtnRscSave = true;
                        _trapModel.IsBtnRscLoad = true;
                    }
                }, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, lCount);
            }

            CancelOpening();
        }


        public void ShowCopy()
        {
            //Check Already Showed
            if (StartOpening()) return;

            // InitCopy is synchronous, so the window can be shown immediately after it returns.
            InitCopy();
            dialogView.Title = ApplicationStrings.Trapping_Resource_Copy_title;
            dialogView.Show();

            CancelOpening();
        }

        public void ShowMultiCopy()
        {
            //Check Already Showed
            if (StartOpening()) return;

            InitMultiCopy();
            // The multi-copy title is the copy title followed by the multi-copy suffix string.
            dialogView.Title = ApplicationStrings.Trapping_Resource_Copy_title + ApplicationStrings.jobRes_MultiCopy_title;
            dialogView.Show();

            CancelOpening();
        }

        public void ShowSave()
        {
            //Check Already Showed
            if (StartOpening()) return;

            // InitExport always replaces dialogView, so each save opens a newly built export
            // dialog.
            InitExport();
            dialogView.Title = ApplicationStrings.Trapping_Resource_Export_title;
            dialogView.Show();

            CancelOpening();
        }

        public void ShowLoad()
        {
            //Check Already Showed
            if (StartOpening()) return;

            // InitImport also always replaces dialogView, so each load opens a newly built import
            // dialog.
            InitImport();
            dialogView.Title = ApplicationStrings.Trapping_Resource_Import_title;
            dialogView.Show();

            CancelOpening();
        }

        public void ReDisplay()
        {
           // Hands the refresh to the trapping model; this launcher holds no list state of its
           // own.
           _trapModel.JobResourceListRefresh(true,null);
        }

        /// <summary>
        /// Runs for every window this launcher builds. JobTrapListRefresh is dispatched before
        /// JobTrapListFocus, so listeners receive the refresh request first. Any exception is
        /// caught and only its stack trace is logged at debug level, so this handler never lets an
        /// exception escape.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs ctlPaletteCloseArg = new ServerEventArgs(true);
                ctlPaletteCloseArg.ArgsAdd("result", dialogView.DialogResult == true);
                ctlPaletteCloseArg.ArgsAdd("modified", true);

                // 2012/10/26 focus select 追加
                ServerEvent svrEventFocus = new ServerEvent { type = "JobTrapListRefresh" };
                ServiceLocator.Event.DispatchEvent(svrEventFocus);
                ServerEvent svrEventFocusItem = new ServerEvent { type = "JobTrapListFocus" };
                ServiceLocator.Event.DispatchEvent(svrEventFocusItem);
            }
            catch (System.Exception ex)
            {
                Logger.Debug(ex.StackTrace);
            }
        }
    }
}
