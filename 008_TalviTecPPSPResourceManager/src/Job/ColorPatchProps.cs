/*
 * Builds and opens the color patch resource dialogs for New, Edit, Copy, Export and Import, plus a
 * Delete confirmation message. All of them work from one item model and one list model passed to
 * the constructor. Every Show method calls StartOpening first and returns at once when it reports
 * true. Otherwise it runs its matching Init method, which wraps a model, view model and view in a
 * generic OK/Cancel DialogView sized by that dialog's constants, then sets the title, shows the
 * dialog and calls CancelOpening. New, Edit and Copy keep an existing dialogView, while Export and
 * Import replace it on every call. All dialogs share one Closed handler that dispatches a list
 * refresh event and then a focus event.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// Displays the Color Patch Properties dialog.
    /// </summary>
    public class ColorPatchProps : DialogFactory<ColorPatchPropModel, ColorPatchPropVM, ColorPatchPropView>
    {
         // Constant
        const int DIALOG_HEIGHT = 700;
        /// <summary>
        /// DIALOG_HEIGHT and this width size the New dialog; the pairs below size Edit, Copy, and
        /// the shared Export/Import dialog, in that order.
        /// </summary>
        const int DIALOG_WIDTH = 840;

        const int DIALOG_EDIT_HEIGHT = 600;
        const int DIALOG_EDIT_WIDTH = 450;
        
        const int DIALOG_COPY_HEIGHT = 500;
        const int DIALOG_COPY_WIDTH = 500;

        const int DIALOG_EXPIMP_HEIGHT = 730;
        const int DIALOG_EXPIMP_WIDTH = 800;

        /// <summary>
        /// The generic dialog view.
        /// </summary>
        private Framework.Views.DialogView dialogView;

        //Model
        private ColorPatchItemModel _item = null;
        /// <summary>
        /// The list model shared by every dialog: its selected items feed Export and Delete, its
        /// comment feeds Export, and Delete and ReDisplay act on it directly.
        /// </summary>
        private ColorPatchModel _colorpatchModel;
        /// <summary>
        /// model and vm are shared by New and Edit, and hold whichever of the two was built by the
        /// first Init call on this instance.
        /// </summary>
        private ColorPatchPropModel model;

        private ColorPatchPropVM vm;
        private ColorPatchPropView  view;
        /// <summary>
        /// new_view is used only by InitNew and view only by Init, but both are bound to the same
        /// ColorPatchPropVM type.
        /// </summary>
        private ColorPatchPropNewView  new_view;

        //Copy
        private ColorPatchCopyModel modelCopy;
        private ColorPatchCopyVM vmCopy;
        private ColorPatchCopyView viewCopy;

        //Export
        private JobResExportCommonModel modelExport;
        private JobResExportCommonVM vmExport;
        private JobResExportCommonView viewExport;

        //Import
        private JobResImportCommonModel modelImport;
        private JobResImportCommonVM vmImport;
        private JobResImportCommonView viewImport;

        /// <summary>
        /// Only stores the two models; no model, view or dialog is built until one of the Show
        /// methods runs.
        /// </summary>
        public ColorPatchProps(ColorPatchItemModel item,ColorPatchModel colorpatch)
        {
            _item = item;
            _colorpatchModel = colorpatch;
        }

        /// <summary>
        /// Initiation of job resource list properties.
        /// </summary>
        private void InitNew()
        {
            // If an earlier Show call on this instance already created dialogView, nothing here
            // runs, so that dialog is shown again with its old content and size.
            if (dialogView == null)
            {
                //Model Instance
                model = new ColorPatchPropModel(_item, _colorpatchModel);

                //ViewModel Instance
                vm = new ColorPatchPropVM(model);

                // Create the view to display in the dialog.
                new_view = new ColorPatchPropNewView();

                // Create the generic dialog view and set the view and viewModel.
                dialogView = new Framework.Views.DialogView(
                    Framework.Views.DialogViewButtons.OK | 
                    Framework.Views.DialogViewButtons.Cancel);
                dialogView.DialogContent = new_view;
                dialogView.DataContext = vm;
                dialogView.Height = DIALOG_HEIGHT;
                dialogView.Width = DIALOG_WIDTH;
                // The handler is attached only when the dialog is created, so a reused dialog does
                // not gain a second subscription.
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        /// <summary>
        /// Initiation of job resource list properties.
        /// </summary>
        private void Init()
        {
            // Same pairing as InitNew but with the edit view and the smaller edit size, and it is
            // skipped in the same way when dialogView already exists.
            if (dialogView == null)
            {
                //Model Instance
                model = new ColorPatchPropModel(_item,_colorpatchModel);

                //ViewModel Instance
                vm = new ColorPatchPropVM(model);

                // Create the view to display in the dialog.
                view = new ColorPatchPropView();

                // Create the generic dialog view and set the view and viewModel.
                dialogView = new Framework.Views.DialogView(
                    Framework.Views.DialogViewButtons.OK | 
                    Framework.Views.DialogViewButtons.Cancel);
                dialogView.DialogContent = view;
                dialogView.DataContext = vm;
                dialogView.Height = DIALOG_EDIT_HEIGHT;
                dialogView.Width = DIALOG_EDIT_WIDTH;
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        private void InitCopy()
        {
            // Copy uses its own model and view model, built from the same item and list model as
            // the New and Edit dialogs.
            if (dialogView == null)
            {
                //Model Instance
                modelCopy = new ColorPatchCopyModel(_item, _colorpatchModel);

                //ViewModel Instance
                vmCopy = new ColorPatchCopyVM(modelCopy);

                // Create the view to display in the dialog.
                viewCopy = new ColorPatchCopyView();

                // Create the generic dialog view and set the view and viewModel.
                dialogView = new Framework.Views.DialogView(
                    Framework.Views.DialogViewButtons.OK | 
                    Framework.Views.DialogViewButtons.Cancel);
                dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
        }

        private void InitExport()
        {
            // Collects the names of the selected items in their collection order, for example
            // three selected items give three names; with nothing selected the export model gets
            // an empty list.
            int leng = _colorpatchModel.JobRscListSelectedItems.Count;
            System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
            if (leng > 0)
            {
            	foreach (ColorPatchItemModel item in this._colorpatchModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }    
            }

        	// The export model receives the resource type as an int, the currently selected
        	// resource set, the collected names and the list model's comment.
        	modelExport = new JobResExportCommonModel((int)JobResourceType.ClpRsc,Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet,names,_colorpatchModel.JobRecListComment);
            vmExport = new JobResExportCommonVM(modelExport);
            
            // Only the exact string "Client" selects the client source; any other setting value
            // selects the server.
            if (AppSettings.Current.ColorPatchSource == "Client")
            {
                vmExport.FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
            }
            else
            {
                vmExport.FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
            }

            // An empty client folder setting falls back to the folder selection's own default
            // client path; the server folder below follows the same rule.
            if (AppSettings.Current.ColorPatchClientFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.ColorPatchClientFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
            }

            if (AppSettings.Current.ColorPatchServerFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.ColorPatchServerFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathServer = vmExport.FolderSelection.DefaultServerPath;
            }
            // Create the view to display in the dialog.
            viewExport = new JobResExportCommonView();

            // Create the generic dialog view and set the view and viewModel.
            dialogView = new Framework.Views.DialogView(
                Framework.Views.DialogViewButtons.OK |
                Framework.Views.DialogViewButtons.Cancel);
            // Unlike New, Edit and Copy, there is no null check here, so every call builds a new
            // dialogView and attaches the close handler to that new instance.
            dialogView.DialogContent = viewExport;
            dialogView.DataContext = vmExport;
            dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width = DIALOG_EXPIMP_WIDTH;
            dialogView.Closed += new EventHandler(addDialog_Closed);
        }

        private void InitImport()
        {
            // Import takes no item names, only the resource type and the selected resource set.
            modelImport = new JobResImportCommonModel((int)JobResourceType.ClpRsc, Framework.ResourceSet.ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            vmImport = new JobResImportCommonVM(modelImport);
            
            // Uses the same settings logic as export but on FileSelection instead of
            // FolderSelection, so both dialogs start from the same source and folders.
            if (AppSettings.Current.ColorPatchSource == "Client")
            {
                vmImport.FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
            }
            else
            {
                vmImport.FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
            }

            if (AppSettings.Current.ColorPatchClientFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.ColorPatchClientFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
            }

            if (AppSettings.Current.ColorPatchServerFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.ColorPatchServerFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathServer = vmImport.FileSelection.DefaultServerPath;
            }
            // Create the view to display in the dialog.
            viewImport = new JobResImportCommonView();

            // Create the generic dialog view and set the view and viewModel.
            dialogView = new Framework.Views.DialogView(
                Framework.Views.DialogViewButtons.OK |
                Framework.Views.DialogViewButtons.Cancel);
            dialogView.DialogContent = viewImport;
            dialogView.DataContext = vmImport;
            dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            dialogView.Width = DIALOG_EXPIMP_WIDTH;
            dialogView.Closed += new EventHandler(addDialog_Closed);
        }

        /// <summary>
        /// Open the New dialog.
        /// </summary>
        public void ShowNew()
        {
            // When StartOpening returns true, nothing is built or shown and CancelOpening is not
            // called.
            if (StartOpening())
            {
                return;
            }
            InitNew();
            dialogView.Title = ApplicationStrings.ColorPatch_Resource_New_title;
            dialogView.Show();
            CancelOpening();
        }

        /// <summary>
        /// Open the Edit dialog.
        /// </summary>
        public void ShowEdit()
        {
            if (StartOpening())
            {
                return;
            }
            Init();
            // Disable the user input
            dialogView.DisableContentExecute(dialogView.DialogContent, "ColorPatchPropView");
            // A user without the "ColorPatchView_Edit" authority still gets the same dialog, but
            // it carries the reference title instead of the edit title.
            if (!SystemState.LogonState.HasAuthority("ColorPatchView_Edit")){
                dialogView.Title = ApplicationStrings.ColorPatch_Resource_Reference_title;
            }else{
                dialogView.Title = ApplicationStrings.ColorPatch_Resource_Edit_title;
            }
            dialogView.Show();
            CancelOpening();
        }
     
        /// <summary>
        /// Open the Delete dialog.
        /// </summary>
        public void ShowDelete()
        {
            if (StartOpening())
            {
                return;
            }
            // Gathers the selected names the same way as InitExport; with no selection no message
            // is shown and the method goes straight to CancelOpening.
            int leng = _colorpatchModel.JobRscListSelectedItems.Count;
            if (leng > 0)
            {
                System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
                foreach (ColorPatchItemModel item in _colorpatchModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }

                // Passes two message keys, the name list and its count, and the delegate handles
                // the user's answer.
                AsyncMessage.ShowWarningMessageForMultiSelection(delegate(object sender, AsyncMessageNotifyEventArgs e)
                {
                    if (e.result == AsyncMessageResult.Yes)
                    {
                        // The delete runs only when the user confirms with Yes.
                        _colorpatchModel.DeleteJobResourceList((int)JobResourceType.ClpRsc, names);
                    }
                    else
                    {
                        // Any answer other than Yes sets all six button flags to true; on Yes they
                        // are left for the delete call to handle.
                        _colorpatchModel.IsBtnRscNew = true;
                        _colorpatchModel.IsBtnRscEdit = true;
                        _colorpatchModel.IsBtnRscDelete = true;
                        _colorpatchModel.IsBtnRscCopy = true;
                        _colorpatchModel.IsBtnRscSave = true;
                        _colorpatchModel.IsBtnRscLoad = true;
                    }
                },
                "jobRes_ResourceList_Delete",
                "jobRes_ResourceList_Multi_Main",
                names,
                leng);
            }
            // Runs on both paths: after the message request, and when nothing is selected.
            CancelOpening();
        }

        /// <summary>
        /// Open the Copy dialog.
        /// </summary>
        public void ShowCopy()
        {
            if (StartOpening())
            {
                return;
            }
            InitCopy();
            dialogView.Title = ApplicationStrings.ColorPatch_Resource_Copy_title;
            dialogView.Show();
            CancelOpening();
        }

        /// <summary>
        /// Open the Export dialog.
        /// </summary>
        public void ShowSave()
        {
            if (StartOpening())
            {
                return;
            }
            InitExport();
            dialogView.Title = ApplicationStrings.ColorPatch_Resource_Export_title;
            dialogView.Show();
            CancelOpening();
        }

        /// <summary>
        /// Open the Import dialog.
        /// </summary>
        public void ShowLoad()
        {
            if (StartOpening())
            {
                return;
            }
            InitImport();
            dialogView.Title = ApplicationStrings.ColorPatch_Resource_Import_title;
            dialogView.Show();
            CancelOpening();
        }

        public void ReDisplay()
        {
            // Refreshes the list model directly, without dispatching the events that
            // addDialog_Closed sends.
            _colorpatchModel.JobResourceListRefresh();
        }

        /// <summary>
        /// This is called when dialog is closed.
        /// <param name="sender">The Sender</param>
        /// <param name="e">The event args</param>
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs eventData = new ServerEventArgs(true);

                eventData.ArgsAdd("result", dialogView.DialogResult == true);
                eventData.ArgsAdd("modified", true);

                // The refresh event is dispatched before the focus event, and both are sent
                // whether the dialog ended with OK or Cancel.
                ServerEvent AREvent = new ServerEvent() { type = "JobResourceListRefresh" };

                ServiceLocator.Event.DispatchEvent(AREvent);

                ServerEvent AREvent1 = new ServerEvent() { type = "JobResourceListFocus" };
                ServiceLocator.Event.DispatchEvent(AREvent1);
            }
            catch (Exception ex)
            {
                // A failure while dispatching is only logged at debug level with its stack trace,
                // so the exception never leaves this close handler.
                Logger.Debug(ex.StackTrace);
            }
        }

    }
}
