/*
 * Opens the custom note resource list dialogs for one item and its parent list model: new, edit or
 * view, copy, export and import, plus a delete confirmation. Each public Show method starts with
 * StartOpening and ends with CancelOpening. In between it builds a model, view model and view into
 * the shared dialogView field, sets a title and calls Show. New, edit and copy build the dialog
 * only while dialogView is null, while export and import always rebuild it from the current
 * selection and the AppSettings folders. Every dialog built here reports its closing through
 * addDialog_Closed, which dispatches a refresh event and then a focus event.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using TalviTec.PPSP.Controls;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.ViewModels.Commands;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Collections;
using TalviTec.PPSP.Portability.ComponentModel;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Data;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.UIServices;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// All modes share one dialogView field, and addDialog_Closed reads that field, so it sees the
    /// most recently built dialog.
    /// </summary>
    public class CustomNoteProps : DialogFactory<CustomNotePropModel, CustomNotePropVM, CustomNotePropView>
    {
        // Define size
        private const int DIALOG_HEIGHT = 660;
        private const int DIALOG_WIDTH = 840;

        /// <summary>
        /// Used only by Init, so edit and view windows are 450 wide by 600 high, while new uses the
        /// 840 by 660 pair.
        /// </summary>
        private const int DIALOG_EDIT_HEIGHT = 600;
        private const int DIALOG_EDIT_WIDTH = 450;

        private const int DIALOG_COPY_HEIGHT = 500;
        private const int DIALOG_COPY_WIDTH = 500;

        /// <summary>
        /// Used by both InitExport and InitImport.
        /// </summary>
        private const int DIALOG_EXPIMP_HEIGHT = 660;
        private const int DIALOG_EXPIMP_WIDTH = 840;
        // Declare dialog view
        private DialogView dialogView = null;

        /// <summary>
        /// Handed to the new, edit and copy models; export, import and delete do not read it.
        /// </summary>
        private CustomNoteItemModel _item;
        /// <summary>
        /// Parent list model. It supplies the selected items, the resource set name and comment,
        /// the six button flags reset after a declined delete, and the refresh call used by
        /// ReDisplay.
        /// </summary>
        private CustomNoteModel _customnoteModel;
        
        // Declare model for dialog
        private CustomNotePropModel model = null;

        // Declare view model for dialog
        private CustomNotePropVM vm = null;

        // Declare view for dialog
        private CustomNotePropView view = null;
        /// <summary>
        /// Set only by InitNew, while Init fills view instead; once either has run dialogView is no
        /// longer null, so at most one of the two is set per instance.
        /// </summary>
        private CustomNotePropNewView new_view = null;

        //copy
        private CustomNoteCopyModel modelCopy = null;
        private CustomNoteCopyVM vmCopy = null;
        private CustomNoteCopyView viewCopy = null;

        //export
        private JobResExportCommonModel modelExport = null;
        private JobResExportCommonVM vmExport = null;
        private JobResExportCommonView viewExport = null;

        //import
        private JobResImportCommonModel modelImport = null;
        private JobResImportCommonVM vmImport = null;
        private JobResImportCommonView viewImport = null;


        /// <summary>
        /// Constructor
        /// </summary>
        public CustomNoteProps(CustomNoteItemModel item, CustomNoteModel customnote)
        {
            // Both arguments are stored unchecked; a null customnote throws when ShowDelete,
            // ShowSave or ShowLoad read its selection or name.
            _item = item;
            _customnoteModel = customnote;

        }

        /// <summary>
        /// Initializie New
        /// </summary>
        private void InitNew()
        {
            // Init factory / view
            if (dialogView == null)
            {
                model = new CustomNotePropModel(_item, _customnoteModel);
                vm = new CustomNotePropVM(model);
                new_view = new CustomNotePropNewView();
                dialogView = new DialogView(DialogViewButtons.Execute | DialogViewButtons.Cancel);
                dialogView.DialogContent = new_view;
                dialogView.DataContext = vm;
                dialogView.Height = DIALOG_HEIGHT;
                dialogView.Width = DIALOG_WIDTH;
                // Subscribed once per built dialog, so each close of this dialog runs
                // addDialog_Closed once.
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        /// <summary>
        /// Initializie Edit
        /// </summary>
        private void Init()
        {
            // Init factory / view
            if (dialogView == null)
            {
                model = new CustomNotePropModel(_item, _customnoteModel);
                vm = new CustomNotePropVM(model);
                view = new CustomNotePropView();
                dialogView = new DialogView(DialogViewButtons.Execute | DialogViewButtons.Cancel);
                dialogView.DialogContent = view;
                dialogView.DataContext = vm;
                dialogView.Height = DIALOG_EDIT_HEIGHT;
                dialogView.Width = DIALOG_EDIT_WIDTH;
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        /// <summary>
        /// Initializie Copy
        /// </summary>
        private void InitCopy()
        {
            // Init factory / view
            if (dialogView == null)
            {
                // Copy uses its own model and view model types, built from the same item and list
                // model.
                modelCopy = new CustomNoteCopyModel(_item, _customnoteModel);
                vmCopy = new CustomNoteCopyVM(modelCopy);
                viewCopy = new CustomNoteCopyView();
                dialogView = new DialogView(DialogViewButtons.Execute | DialogViewButtons.Cancel);
                dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        /// <summary>
        /// Initializie Export
        /// </summary>
        private void InitExport()
        {
            // Collects the names of the selected lists in the collection's order; for two selected
            // items A and B, names becomes A then B. With nothing selected, the export dialog
            // still opens with an empty list.
            int selCnt = _customnoteModel.JobRscListSelectedItems.Count;
            List<string> names = new List<string>();
            if (selCnt > 0)
            {
                foreach (CustomNoteItemModel data in _customnoteModel.JobRscListSelectedItems)
                {
                    names.Add(data.JobRecListName);
                }
            }
            // Init factory / view
            modelExport = new JobResExportCommonModel(15, _customnoteModel.JobRecSetName, names, _customnoteModel.JobRecListComment);
            vmExport = new JobResExportCommonVM(modelExport);
            // Any source setting other than exactly "Client", including null, selects the server
            // side.
            if ("Client" == AppSettings.Current.CustomNoteSource)
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Server;
            }
            // An empty folder setting falls back to the selection's default path. A null setting
            // is not equal to "" under this comparison, so it is assigned as is.
            if (AppSettings.Current.CustomNoteClientFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.CustomNoteClientFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
            }
            if (AppSettings.Current.CustomNoteServerFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.CustomNoteServerFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
            }
            viewExport = new JobResExportCommonView();


            dialogView = new DialogView(DialogViewButtons.Execute | DialogViewButtons.Cancel);

            dialogView.DialogContent = viewExport;
            dialogView.DataContext = vmExport;
            dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width = DIALOG_EXPIMP_WIDTH;
            // Each export creates a new DialogView, so this handler goes onto a fresh dialog each
            // time rather than stacking on one.
            dialogView.Closed += new EventHandler(addDialog_Closed);

        }

        /// <summary>
        /// Initializie Import
        /// </summary>
        private void InitImport()
        {
            // Init factory / view
            modelImport = new JobResImportCommonModel(15, _customnoteModel.JobRecSetName, _customnoteModel.jobRecSet);
            vmImport = new JobResImportCommonVM(modelImport);
            // Source and folder defaults follow the same rules as export, applied to FileSelection
            // instead of FolderSelection.
            if ("Client" == AppSettings.Current.CustomNoteSource)
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Server;
            }
            if (AppSettings.Current.CustomNoteClientFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.CustomNoteClientFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
            }
            if (AppSettings.Current.CustomNoteServerFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.CustomNoteServerFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
            }
            // Unlike the export view, this view also receives the view model through its
            // constructor, not only through DataContext.
            viewImport = new JobResImportCommonView(vmImport);
            dialogView = new DialogView(DialogViewButtons.Execute | DialogViewButtons.Cancel);

            dialogView.DialogContent = viewImport;
            dialogView.DataContext = vmImport;
            dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width = DIALOG_EXPIMP_WIDTH;
            dialogView.Closed += new EventHandler(addDialog_Closed);

        }

        /// <summary>
        /// show dialog
        /// </summary>
        public void ShowNew()
        {
            // Each Show method returns at once when StartOpening returns true, and otherwise calls
            // CancelOpening once Show returns.
            if (StartOpening())
                return;
            //Show New
            InitNew();
            dialogView.Title = ApplicationStrings.CustomNote_Resource_New_title;
            dialogView.Show(false, null);
            CancelOpening();
        }
        /// <summary>
        /// Property Display
        /// </summary>
        public void ShowEdit()
        {
            if (StartOpening())
                return;
            Init();
            dialogView.DisableContentExecute(dialogView.DialogContent, "CustomNotePropView");
            // Users without the CustomNoteView_Edit authority get the reference title. Only the
            // title depends on the authority here, since both cases use the same Init.
            if (!SystemState.LogonState.HasAuthority("CustomNoteView_Edit"))
            {
                dialogView.Title = ApplicationStrings.CustomNote_Resource_Reference_title;
            }
            else
            {
                dialogView.Title = ApplicationStrings.CustomNote_Resource_Edit_title;
            }
            dialogView.Show(false, null);
            CancelOpening();
        }

        /// <summary>
        /// Resource List Delete
        /// </summary>
        public void ShowDelete()
        {
            if (StartOpening())
                return;
            // Names are captured before the confirmation opens, so a Yes deletes the lists
            // selected at this moment. With three selected items, names holds three list names and
            // selCnt 3 is passed to the message.
            int selCnt = _customnoteModel.JobRscListSelectedItems.Count;
            List<string> names = new List<string>();
            if (selCnt > 0)
            {
                foreach (CustomNoteItemModel data in _customnoteModel.JobRscListSelectedItems)
                {
                        names.Add(data.JobRecListName);
                }
                AsyncMessage.ShowWarningMessageForMultiSelection((sender, e) =>
                {
                    // Yes deletes and returns; any other answer re-enables all six list buttons on
                    // the parent model.
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        _customnoteModel.DeleteJobResourceList(names);
                        return;
                    }
                    _customnoteModel.IsBtnRscNew = true;
                    _customnoteModel.IsBtnRscEdit = true;
                    _customnoteModel.IsBtnRscDelete = true;
                    _customnoteModel.IsBtnRscCopy = true;
                    _customnoteModel.IsBtnRscSave = true;
                    _customnoteModel.IsBtnRscLoad = true;
                }, "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, selCnt);
            }

            // Also reached when nothing is selected, in which case no message is shown and nothing
            // is deleted.
            CancelOpening();
        }

        /// <summary>
        /// Resource List Copy
        /// </summary>
        public void ShowCopy()
        {
            if (StartOpening())
                return;
            //Copy
            InitCopy();
            dialogView.Title = ApplicationStrings.CustomNote_Resource_Copy_title;
            dialogView.Show(false, null);
            CancelOpening();

        }

        /// <summary>
        /// Resource List Export
        /// </summary>
        public void ShowSave()
        {
            if (StartOpening())
                return;
            //Export
            InitExport();
            dialogView.Title = ApplicationStrings.CustomNote_Resource_Export_title;
            dialogView.Show(false, null);
            CancelOpening();
        }

        /// <summary>
        /// Resource List Import
        /// </summary>
        public void ShowLoad()
        {
            if (StartOpening())
                return;

            //load
            InitImport();
            dialogView.Title = ApplicationStrings.CustomNote_Resource_Import_title;
            dialogView.Show(false, null);
            CancelOpening();
        }

        /// <summary>
        /// Redisplay jobResourceList(jobProp)
        /// </summary>
        public void ReDisplay()
        {
            // Delegates entirely to the parent list model's refresh, passing false.
            _customnoteModel.JobResourceListRefresh(false);
        }
        /// <summary>
        /// Event of Dialog closed
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                var eventArgs = new ServerEventArgs();
                eventArgs.ArgsAdd("result", dialogView.DialogResult == true);
                eventArgs.ArgsAdd("modified", true);

                // The refresh event is dispatched before the focus event, so focus is requested
                // after the list refresh has been signalled.
                var serverEvent = new ServerEvent()
                {
                    type = "JobCustomNoteListRefresh"
                };
                ServiceLocator.Event.DispatchEvent(serverEvent);

                var serverEvent2 = new ServerEvent()
                {
                    type = "JobCustomNoteListFocus"
                };
                ServiceLocator.Event.DispatchEvent(serverEvent2);

            }
            catch (Exception ex)
            {
                // Any failure while dispatching is logged at debug level with only its stack trace
                // and is not rethrown, so the close handler never raises.
                Logger.Debug(ex.StackTrace);
            }
        }

    }
}
