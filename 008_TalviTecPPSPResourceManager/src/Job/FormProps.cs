using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Models.FileSelection;
using TalviTec.PPSP.Framework.ResourceSet;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public  class FormProps
    {
        DialogView dialogView;

        FormItemModel _item;
        FormModel _formModel;

        FormPropEditModel _editmodel;
        FormPropEditVM vmInfo;
        FormPropEditView viewInfo;

        FormPropAddView _addview;

        FormCopyModel modelCopy;
        FormCopyVM vmCopy;
        FormCopyView viewCopy;

        JobResExportCommonModel modelExport;
        JobResExportCommonVM vmExport;
        JobResExportCommonView viewExport;

        JobResImportCommonModel modelImport;
        JobResImportCommonVM vmImport;
        JobResImportCommonView viewImport;

        const int DIALOG_HEIGHT = 790;
        const int DIALOG_WIDTH = 800;
        const int DIALOG_EDIT_HEIGHT = 500;
        const int DIALOG_EDIT_WIDTH = 750;
        const int DIALOG_COPY_HEIGHT = 500;
        const int DIALOG_COPY_WIDTH = 500;
        const int DIALOG_EXPIMP_HEIGHT = 768;
        const int DIALOG_EXPIMP_WIDTH = 800;

        public FormProps(FormItemModel item, FormModel form)
        {
            _item    = item;
            _formModel = form;
        }

        /// <summary>
        /// Only the first of Init, InitEdit or InitCopy to run builds the dialog for this instance,
        /// because all three share dialogView; later calls keep the existing dialog and its
        /// content.
        /// </summary>
        private void Init()
        {
            if (this.dialogView == null)
            {
                _editmodel = new FormPropEditModel(this._item, _formModel);

                vmInfo           = new FormPropEditVM(_editmodel);

                _addview = new FormPropAddView();
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Help);
                dialogView.DialogContent = _addview;
                dialogView.DataContext = vmInfo;
                dialogView.Height = DIALOG_HEIGHT;
                dialogView.Width = DIALOG_WIDTH;
                dialogView.Closed += addDialog_Closed;
            }
        }

        private void InitEdit()
        {
            if (this.dialogView == null)
            {
                _editmodel = new FormPropEditModel(this._item, _formModel);
                // The dialog is created only inside the Load callback and only when it reports
                // success; when loading fails, dialogView stays as it was.
                _editmodel.Load((e) =>
                {
                    if (e)
                    {
                        vmInfo = new FormPropEditVM(_editmodel);

                        viewInfo = new FormPropEditView();
                        dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Help);
                        dialogView.DialogContent = viewInfo;
                        dialogView.DataContext = vmInfo;
                        dialogView.Height = DIALOG_EDIT_HEIGHT;
                        dialogView.Width = DIALOG_EDIT_WIDTH;
                        dialogView.Closed += addDialog_Closed;
                    }
                });
            }
        }

        private void InitCopy()
        {
            if (this.dialogView == null)
            {
                modelCopy = new FormCopyModel(this._item, _formModel);
               
                vmCopy = new FormCopyVM(modelCopy);

                viewCopy = new FormCopyView();
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Help);
                dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;
                dialogView.Closed += addDialog_Closed;
            }
        }

        /// <summary>
        /// Unlike the add, edit and copy setups, this always builds a new dialog, so each export
        /// starts with the current selection and settings.
        /// </summary>
        private void InitExport()
        {
            // With nothing selected, the export model still gets an empty list, not null.
            int cnt = _formModel.JobRscListSelectedItems.Count;
            List<string> listSelecteditems = new List<string>();
            if (cnt > 0)
            {
                foreach (FormItemModel _ti in _formModel.JobRscListSelectedItems)
                {
                    listSelecteditems.Add(_ti.JobRecListName);
                }
            }
            ResourceSetInfo info = ResourceSetInfo.Current;
            string resType = info.RscSetList.SelectedResourceSet;

            // The same type code 9 is passed to the import model and to DeleteJobResourceList, so
            // all three act on the same kind of resource.
            modelExport = new JobResExportCommonModel(9, resType, listSelecteditems, _formModel.JobRecListComment);

            vmExport = new JobResExportCommonVM(modelExport);
            // Any FormSource other than exactly "Client", including null or empty, selects the
            // server side.
            if ("Client" == AppSettings.Current.FormSource)
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                vmExport.FolderSelection.SourceType = FileSelectionSourceType.Server;
            }

            // An empty saved folder falls back to the selector's default path, so the dialog never
            // opens on a blank path.
            if (AppSettings.Current.FormClientFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathClient = AppSettings.Current.FormClientFolder;
            }
            else
            {
                vmExport.FolderSelection.InitialFolderPathClient = vmExport.FolderSelection.DefaultClientPath;
            }

            if (AppSettings.Current.FormServerFolder != "")
            {
                vmExport.FolderSelection.InitialFolderPathServer = AppSettings.Current.FormServerFolder;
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
        /// Like export, import always rebuilds its dialog and takes its source and folders from the
        /// same AppSettings values.
        /// </summary>
        private void InitImport()
        {
            ResourceSetInfo info = ResourceSetInfo.Current;
            string resType = info.RscSetList.SelectedResourceSet;

            modelImport = new JobResImportCommonModel(9, resType);

            vmImport = new JobResImportCommonVM(modelImport);
            // Any FormSource other than exactly "Client" selects the server side.
            if ("Client" == AppSettings.Current.FormSource)
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Client;
            }
            else
            {
                vmImport.FileSelection.SourceType = FileSelectionSourceType.Server;
            }

            // An empty saved folder falls back to the selector's default path.
            if (AppSettings.Current.FormClientFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathClient = AppSettings.Current.FormClientFolder;
            }
            else
            {
                vmImport.FileSelection.InitialFolderPathClient = vmImport.FileSelection.DefaultClientPath;
            }

            if (AppSettings.Current.FormServerFolder != "")
            {
                vmImport.FileSelection.InitialFolderPathServer = AppSettings.Current.FormServerFolder;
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

        public void ShowNew()
        {
            Init();
            this.dialogView.Title = ApplicationStrings.Form_Resource_New_title;
            this.dialogView.Show();
        }

        /// <summary>
        /// The edit view's content actions are disabled before the title is chosen, whatever the
        /// user's authority.
        /// </summary>
        public void ShowEdit()
        {
            InitEdit();
            this.dialogView.DisableContentExecute(this.dialogView.DialogContent, "FormPropEditView");
            // Users without the FormView_Edit authority get the reference title, so the same
            // dialog serves as a read-only view.
            if (SystemState.LogonState.HasAuthority("FormView_Edit") == false)
            {
                this.dialogView.Title = ApplicationStrings.Form_Resource_Reference_title;
            }
            else
            {
                this.dialogView.Title = ApplicationStrings.Form_Resource_Edit_title;
            }
            this.dialogView.Show();
        }

        /// <summary>
        /// Asks for confirmation before deleting every selected form; with no selection, nothing is
        /// shown.
        /// </summary>
        public void ShowDelete()
        {
            int cnt = _formModel.JobRscListSelectedItems.Count;
            if (cnt > 0)
            {
                // The names are collected before the prompt so the message and the delete both use
                // the selection as it stood when the prompt opened.
                List<string> names = new List<string>();
                foreach (FormItemModel _ti in _formModel.JobRscListSelectedItems)
                {
                    names.Add(_ti.JobRecListName);
                }
                AsyncMessage.ShowWarningMessageForMultiSelection(
                        (s, e) =>
                        {
                            if (e.result == TalviTec.PPSP.Framework.AsyncMessageResult.Yes)
                            {
                                //選択されたフォームリソースを全て削除する
                                _formModel.DeleteJobResourceList(9, names);
                            }
                            else
                            {
                                // On any answer other than Yes, the toolbar buttons are set back
                                // to their enabled state, with copy turned off.
                                _formModel.IsBtnRscNew = true;
                                _formModel.IsBtnRscEdit = true;
                                _formModel.IsBtnRscDelete = true;
                                _formModel.IsBtnRscCopy = false;
                                _formModel.IsBtnRscSave = true;
                                _formModel.IsBtnRscLoad = true;
                            }
                        },
                        "jobRes_ResourceList_Delete",
                        "jobRes_ResourceList_Multi_Main",
                        names,
                        cnt);
            }
}

        public void ShowCopy()
        {
            InitCopy();
            this.dialogView.Title = ApplicationStrings.Form_Resource_Copy_title;
            this.dialogView.Show();
        }

        public void ShowSave()
        {
           InitExport();
            this.dialogView.Title = ApplicationStrings.Form_Resource_Export_title;
            this.dialogView.Show();
        }

        public void ShowLoad()
        {
            InitImport();
            this.dialogView.Title = ApplicationStrings.Form_Resource_Import_title;
            this.dialogView.Show();
        }
        
        /// <summary>
        /// orgSelItem is cleared before the refresh so the list does not try to restore the old
        /// selection.
        /// </summary>
        public void ReDisplay()
        {
            _formModel.orgSelItem = null;
            _formModel.JobResourceListRefresh();
        }
        /// <summary>
        /// Shared Closed handler for every dialog built here; it runs whether the user pressed OK
        /// or Cancel.
        /// </summary>
        private void addDialog_Closed(Object sender, EventArgs e)
        {
            try
            {
                TalviTec.PPSP.Services.ServerEventArgs args = new TalviTec.PPSP.Services.ServerEventArgs(true);
                // "result" is true only when DialogResult is true; null and false both give false.
                args.ArgsAdd("result", dialogView.DialogResult.GetValueOrDefault() && dialogView.DialogResult.HasValue);
                args.ArgsAdd("modified", true);
                
                TalviTec.PPSP.PrintService.ServerEvent se = new TalviTec.PPSP.PrintService.ServerEvent();
                se.type = "JobFormListRefresh";
                // The refresh event is dispatched on every close, so the form list reloads even
                // after a cancel.
                ServiceLocator.Event.DispatchEvent(se);
                
            }
            catch (System.Exception ex)
            {
                // Only the stack trace is logged; the exception does not propagate to the closing
                // dialog.
                Logger.Debug(ex.StackTrace);
            }
        }
    }
}
