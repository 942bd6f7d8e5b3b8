namespace TalviTec.PPSP.ResourceManager.Job
{
    using System.Collections.Generic;
    using TalviTec.PPSP.Foundation;
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.Framework.Models;
    using TalviTec.PPSP.Framework.Views;
    using TalviTec.PPSP.ResourceManager.Job.Models;
    using TalviTec.PPSP.ResourceManager.Job.ViewModels;
    using TalviTec.PPSP.ResourceManager.Job.Views;
    using TalviTec.PPSP.Foundation.Resources.Messages;
    using TalviTec.PPSP.Framework.ResourceSet;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.PrintService;
    using System;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using TalviTec.PPSP.Controls;
    using Telerik.Windows.Controls;
    using TalviTec.PPSP.Framework.ViewModels;
    using TalviTec.PPSP.Portability.Controls;

    /// <summary>
    /// Custom note property dialog factory class.
    /// </summary>
    public class CustomNoteProps : DialogFactory<CustomNotePropModel, CustomNotePropVM, CustomNotePropView>
    {
        #region Private Constants

        /// <summary>
        /// The new-note dialog is the largest of the edit, copy and new dialogs.
        /// </summary>
        private const int DIALOG_HEIGHT = 700;
        private const int DIALOG_WIDTH = 840;
        private const int DIALOG_EDIT_HEIGHT = 600;
        private const int DIALOG_EDIT_WIDTH = 450;
        private const int DIALOG_COPY_HEIGHT = 500;
        private const int DIALOG_COPY_WIDTH = 500;
        private const int DIALOG_EXPIMP_HEIGHT = 730;
        private const int DIALOG_EXPIMP_WIDTH = 800;

        #endregion Private Constants

        #region Private Fields

        private TalviTec.PPSP.Framework.Views.DialogView dialogView;
        private CustomNoteItemModel _item;
        private CustomNoteModel _customnoteModel;
        private CustomNotePropModel model;
        private CustomNotePropVM vm;
        private CustomNotePropView view;
        private CustomNotePropNewView new_view;
        private CustomNoteCopyModel modelCopy;
        private CustomNoteCopyVM vmCopy;
        private CustomNoteCopyView viewCopy;
        private JobResExportCommonModel modelExport;
        private JobResExportCommonVM vmExport;
        private JobResExportCommonView viewExport;
        private JobResImportCommonModel modelImport;
        private JobResImportCommonVM vmImport;
        private JobResImportCommonView viewImport;

        #endregion Private Fields

        public CustomNoteProps(CustomNoteItemModel item, CustomNoteModel customnote)
        {
            _item = item;
            _customnoteModel = customnote;
        }

        /// <summary>
        /// Only claims and checks the opening guard; it shows no dialog itself.
        /// </summary>
        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
        }

        private void InitNew()
        {
            // Reuses an existing dialog, so a second call on this instance keeps the first dialog
            // and its view model.
            if (this.dialogView == null)
            {
                model = new CustomNotePropModel(_item, _customnoteModel);
                vm = new CustomNotePropVM(model);
                new_view = new CustomNotePropNewView();
                this.dialogView = new DialogView(DialogViewButtons.OKCancel);
                this.dialogView.DialogContent = new_view;
                this.dialogView.DataContext = vm;
                this.dialogView.Height = DIALOG_HEIGHT;
                this.dialogView.Width = DIALOG_WIDTH;
                this.dialogView.Closed += new System.EventHandler(addDialog_Closed);
            }
        }

        private void Init()
        {
            if (this.dialogView == null)
            {
                model = new CustomNotePropModel(_item, _customnoteModel);
                vm = new CustomNotePropVM(model);
                view = new CustomNotePropView();
                this.dialogView = new DialogView(DialogViewButtons.OKCancel);
                this.dialogView.DialogContent = view;
                this.dialogView.DataContext = vm;
                this.dialogView.Height = DIALOG_EDIT_HEIGHT;
                this.dialogView.Width = DIALOG_EDIT_WIDTH;
                this.dialogView.Closed += new System.EventHandler(addDialog_Closed);
            }
        }

        private void InitCopy()
        {
            if (this.dialogView == null)
            {
                modelCopy = new CustomNoteCopyModel(_item, _customnoteModel); 
                vmCopy = new CustomNoteCopyVM(modelCopy);
                viewCopy = new CustomNoteCopyView(); 
                this.dialogView = new DialogView(DialogViewButtons.OKCancel);
                this.dialogView.DialogContent = viewCopy;
                this.dialogView.DataContext = vmCopy;
                this.dialogView.Height = DIALOG_COPY_HEIGHT;
                this.dialogView.Width = DIALOG_COPY_WIDTH;
                this.dialogView.Closed += new System.EventHandler(addDialog_Closed);
            }
        }

        /// <summary>
        /// Unlike the other Init methods, export and import always build a fresh dialog, replacing
        /// any earlier one.
        /// </summary>
        private void InitExport()
        {
            // Only the names of the selected notes are exported; with none selected the name list
            // is empty.
            int cnt = _customnoteModel.JobRscListSelectedItems.Count;
            List<string> scanRscListName = new List<string>();
            if (0 < cnt)
            {
                foreach (CustomNoteItemModel item in _customnoteModel.JobRscListSelectedItems)
                {
                    scanRscListName.Add(item.JobRecListName);
                }
            }
            modelExport = new JobResExportCommonModel((int)JobResourceType.Customnote,
                ResourceSetInfo.Current.RscSetList.SelectedResourceSet,
                scanRscListName, _customnoteModel.JobRecListComment);
            vmExport = new JobResExportCommonVM(modelExport);
            // Any setting other than exactly "Client" selects the server as source.
            if ("Client" == AppSettings.Current.CustomNoteSource)
            {
                vmExport.FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
            }
            else
            {
                vmExport.FolderSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
            }
            // An empty saved folder falls back to the default path for that side.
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
            this.dialogView = new DialogView(DialogViewButtons.OKCancel);
            this.dialogView.DialogContent = viewExport;
            this.dialogView.DataContext = vmExport;
            this.dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            this.dialogView.Width = DIALOG_EXPIMP_WIDTH;
            this.dialogView.Closed += new System.EventHandler(addDialog_Closed);
        }

        private void InitImport()
        {
            modelImport = new JobResImportCommonModel((int)JobResourceType.Customnote,
                ResourceSetInfo.Current.RscSetList.SelectedResourceSet);
            vmImport = new JobResImportCommonVM(modelImport);
            if ("Client" == AppSettings.Current.CustomNoteSource)
            {
                vmImport.FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Client;
            }
            else
            {
                vmImport.FileSelection.SourceType = Framework.Models.FileSelection.FileSelectionSourceType.Server;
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
            viewImport = new JobResImportCommonView(); 
            this.dialogView = new DialogView(DialogViewButtons.OKCancel);
            this.dialogView.DialogContent = viewImport;
            this.dialogView.DataContext = vmImport;
            this.dialogView.Height = DIALOG_EXPIMP_HEIGHT;
            this.dialogView.Width = DIALOG_EXPIMP_WIDTH;
            this.dialogView.Closed += new System.EventHandler(addDialog_Closed);
        }

        /// <summary>
        /// Every Show method returns early when StartOpening reports a dialog already opening, and
        /// calls CancelOpening once the dialog is shown.
        /// </summary>
        public void ShowNew()
        {
            if (StartOpening())
            {
                return;
            }
            // InitNew must run before the title is set, because it creates dialogView.
            InitNew();
            this.dialogView.Title = ApplicationStrings.CustomNote_Resource_New_title;
            this.dialogView.Show();
            CancelOpening();
        }

        public void ShowEdit()
        {
            if (StartOpening())
            {
                return;
            }
            //Resource Start
                Init();
                //register execution stop for checkbox&button execution
                this.dialogView.DisableContentExecute(this.dialogView.DialogContent, "CustomNotePropView");
                if (!SystemState.LogonState.HasAuthority("CustomNoteView_Edit"))
                {
                    this.dialogView.Title = ApplicationStrings.CustomNote_Resource_Reference_title;
                }
                else
                {
                    this.dialogView.Title = ApplicationStrings.CustomNote_Resource_Edit_title;
                }
            //resource end 
            this.dialogView.Show();
            CancelOpening();
        }

        public void ShowDelete()
        {
            if (StartOpening())
            {
                return;
            }

            // With nothing selected no confirmation is shown and nothing is deleted.
            int cnt = _customnoteModel.JobRscListSelectedItems.Count;
            if (0 < cnt)
            {
                // Names are captured now so later selection changes do not alter what gets
                // deleted.
                List<string> names = new List<string>();
                foreach (CustomNoteItemModel item in _customnoteModel.JobRscListSelectedItems)
                {
                    names.Add(item.JobRecListName);
                }
                TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessageForMultiSelection(
                    delegate(object sender, AsyncMessageNotifyEventArgs e)
                    {
                        if (e.result == AsyncMessageResult.Yes)
                        {
                            _customnoteModel.DeleteJobResourceList((int)JobResourceType.Customnote, names);
                        }
                        else
                        {
                            // Declining the deletion re-enables all list buttons.
                            _customnoteModel.IsBtnRscNew = true;
                            _customnoteModel.IsBtnRscEdit = true;
                            _customnoteModel.IsBtnRscDelete = true;
                            _customnoteModel.IsBtnRscCopy = true;
                            _customnoteModel.IsBtnRscSave = true;
                            _customnoteModel.IsBtnRscLoad = true;
                        }
                    },
                "jobRes_ResourceList_Delete", "jobRes_ResourceList_Multi_Main", names, cnt);
            }

            CancelOpening();
            return;
        }

        public void ShowCopy()
        {
            if (StartOpening())
            {
                return;
            }
            InitCopy();
            this.dialogView.Title = ApplicationStrings.CustomNote_Resource_Copy_title;
            this.dialogView.Show();
            CancelOpening();
        }

        public void ShowSave()
        {
            if (StartOpening())
            {
                return;
            }
            InitExport();
            this.dialogView.Title = ApplicationStrings.CustomNote_Resource_Export_title;
            this.dialogView.Show();
            CancelOpening();
        }

        public void ShowLoad()
        {
            if (StartOpening())
            {
                return;
            }
            InitImport();
            this.dialogView.Title = ApplicationStrings.CustomNote_Resource_Import_title;
            this.dialogView.Show();
            CancelOpening();
        }
        /// <summary>
        /// Resource List ReDispaly
        /// </summary>
        public void ReDisplay()
        {
            _customnoteModel.JobResourceListRefresh(false, null);
        }

        void addDialog_Closed(object sender, System.EventArgs e)
        {
            try
            {
                ServerEventArgs argList = new ServerEventArgs(true);
                // This argument list is built but not attached to the events dispatched below.
                argList.ArgsAdd<bool>("result", ((this.dialogView.DialogResult == true) ? true : false));
                argList.ArgsAdd<bool>("modified", true);
                // The refresh event goes out before the focus event, so focus is restored on the
                // reloaded list.
                ServerEvent eve = new ServerEvent { type = "JobCustomNoteListRefresh" };
                ServiceLocator.Event.DispatchEvent(eve);

                ServerEvent eve2 = new ServerEvent { type = "JobCustomNoteListFocus" };
                ServiceLocator.Event.DispatchEvent(eve2);

            }
            catch (System.Exception exc)
            {
                Logger.Debug(exc.StackTrace);
            }
        }
    }
}
