/*
 * Opens the new, edit, copy, backup and restore dialogs for one job resource set, and asks for
 * confirmation before deleting it. Each Show method first writes its operation code into the
 * shared common model. It then builds the dialog through its Init variant, sets the title and
 * shows the dialog. All variants store their window in the one dialogView field, so the first Show
 * call on an instance decides the dialog's content. Later Show calls on the same instance reuse
 * that window. Closing any of these dialogs dispatches a JobPageListRefresh event.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job
{
	public class JobRecSetProps
    {
		/// <summary>
		/// Edit and copy dialogs are 500 by 300, backup 500 by 500, and restore the largest at 700
		/// by 700.
		/// </summary>
		private const int DIALOG_EDIT_HEIGHT = 300;
		private const int DIALOG_EDIT_WIDTH = 500;
		private const int DIALOG_COPY_HEIGHT = 300;
		private const int DIALOG_COPY_WIDTH = 500;
		private const int DIALOG_BACKUP_HEIGHT = 500;
		private const int DIALOG_BACKUP_WIDTH = 500;
		private const int DIALOG_RESTORE_HEIGHT = 700;
		private const int DIALOG_RESTORE_WIDTH = 700;
        //Dialog
        DialogView dialogView;
        /// <summary>
        /// The selected set handed to the prop models by every dialog except restore; ShowDelete
        /// reads its name, so it must not be null on that path.
        /// </summary>
        private JobResourceSetItemModel _item;
        /// <summary>
        /// Shared with the caller; its JobRecOperate value tells the prop models which operation
        /// the open dialog performs.
        /// </summary>
        private JobRecSetCommonModel _recsetModel;
	   //new  edit  delete
        private JobResourceSetCommonPropModel model = null;
        private JobRecSetPropVM vm = null;
		private RecSetAddCommonView view = null;
		//copy
		private JobResourceSetCommonPropModel modelCopy = null;
		private JobRecSetPropVM vmCopy = null;
		private RecSetCopyCommonView viewCopy = null;
		//backup
		private JobResourceSetCommonPropModel modelBackup = null;
		private JobRecSetPropVM vmBackup = null;
		private RecSetBackupView viewBackup = null;
		//restore
		private JobResourceSetCommonPropModel modelRestore = null;
		private JobRecSetPropVM vmRestore = null;
		private RecSetRestoreView viewRestore = null;


        public JobRecSetProps(JobResourceSetItemModel item,JobRecSetCommonModel model)
        {
			_item = item;
            _recsetModel = model;
        }
        
        
        /// <summary>
        /// The dialog is created only inside the Load callback, and only when Load reports true; a
        /// false result leaves dialogView null. ShowNew and ShowEdit call it only while there is no
        /// dialog yet, and the callback shows the new dialog itself through ShowDialog.
        /// </summary>
        private void Init()
        {
            this.model = new JobResourceSetCommonPropModel(this._item, this._recsetModel);
            this.model.Load(
            (result) =>
            {
                if (result)
                {
                    this.vm = new JobRecSetPropVM(model);
                    this.view = new RecSetAddCommonView();
                    this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel)
                    {
                        DialogContent = view,
                        DataContext = vm,
                        Height = DIALOG_EDIT_HEIGHT,
                        Width = DIALOG_EDIT_WIDTH
                    };
                    this.dialogView.Closed += addDialog_Closed;
                    ShowDialog();
                }
            });
        }
        /// <summary>
        /// Titles the new/edit dialog from JobRecOperate (edit, otherwise new) and shows it.
        /// </summary>
        private void ShowDialog()
        {
            this.dialogView.Title = _recsetModel.JobRecOperate == (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.EDIT ? ApplicationStrings.ResourceSet_Edit_title : ApplicationStrings.ResourceSet_New_title;
            this.dialogView.Show();
        }
        /// <summary>
        /// Same pattern as Init but without a Load step: the prop model, view model and copy view
        /// are built at once.
        /// </summary>
        private void InitCopy()
		{
			if (dialogView == null)
			{
				this.modelCopy = new JobResourceSetCommonPropModel(this._item, this._recsetModel);
				this.vmCopy = new JobRecSetPropVM(modelCopy);
				this.viewCopy = new RecSetCopyCommonView();
				this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel)
				{
					DialogContent = viewCopy,
					DataContext = vmCopy,
					Height = DIALOG_COPY_HEIGHT,
					Width = DIALOG_COPY_WIDTH
				};
				this.dialogView.Closed += addDialog_Closed;
			}
		}
		/// <summary>
		/// Builds the backup dialog synchronously in the same way as InitCopy, using the taller
		/// backup size.
		/// </summary>
		private void InitBackup()
		{
			if (dialogView == null)
			{
				this.modelBackup = new JobResourceSetCommonPropModel(this._item, this._recsetModel);
				this.vmBackup = new JobRecSetPropVM(modelBackup);
				this.viewBackup = new RecSetBackupView();
				this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel)
				{
					DialogContent = viewBackup,
					DataContext = vmBackup,
					Height = DIALOG_BACKUP_HEIGHT,
					Width = DIALOG_BACKUP_WIDTH
				};
				this.dialogView.Closed += addDialog_Closed;
			}
		}
		/// <summary>
		/// Passes null instead of the selected item, so the restore model is built from the common
		/// model alone. The restore view also receives the view model in its constructor, as well
		/// as through DataContext.
		/// </summary>
		private void InitRestore()
		{
            if (dialogView == null)
            {
                this.modelRestore = new JobResourceSetCommonPropModel(null, this._recsetModel);
                this.vmRestore = new JobRecSetPropVM(modelRestore);
                this.viewRestore = new RecSetRestoreView(vmRestore);
                this.dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel)
                {
                    DialogContent = viewRestore,
                    DataContext = vmRestore,
                    Height = DIALOG_RESTORE_HEIGHT,
                    Width = DIALOG_RESTORE_WIDTH
                };
                this.dialogView.Closed += addDialog_Closed;
            }
		}

		//New
		public void ShowNew()
        {
            // The operation code is written before Init, so it is already in place on _recsetModel
            // when Init builds and loads the prop model from it.
            _recsetModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.NEW;

			if (this.dialogView == null)
			{
				Init();
				return;
			}
            ShowDialog();
        }

        //Edit
        public void ShowEdit()
        {
            _recsetModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.EDIT;

            if (this.dialogView == null)
            {
                Init();
                return;
            }
            ShowDialog();
        }

        //Delete
        public void ShowDelete()
        {
            // Deleting needs no dialog of its own; the set's name is passed as the argument for
            // the "jobRes_ResourceSet_Delete" warning text.
            string _name = _item.JobRecSetName;

            AsyncMessage.ShowWarningMessage(
                (object sender, AsyncMessageNotifyEventArgs e) =>
                {
                    AsyncMessageResult AKey = e.result;
                    // Only Ok deletes; any other answer leaves the set untouched.
                    if (AKey == AsyncMessageResult.OK)
                    {
                        // No dialog closes on this path, so addDialog_Closed does not run and this
                        // class dispatches no JobPageListRefresh for a delete.
                        _recsetModel.DeleteJobResourceSet(_item);
                    }
                }
                ,"jobRes_ResourceSet_Delete", _name);
        }

        //Copy
        public void ShowCopy()
        {
            // Copy, backup and restore follow the same order as ShowNew: record the operation,
            // build the dialog, then set the title and show it.
            _recsetModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.COPY;

            InitCopy();
            this.dialogView.Title = ApplicationStrings.ResourceSet_Copy_title;
            this.dialogView.Show();
   
        }

        //Backup
        public void ShowBackup()
        {
            _recsetModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.BACKUP;

            InitBackup();
            this.dialogView.Title = ApplicationStrings.ResourceSet_Backup_title;
            this.dialogView.Show();
          
        }
        //Restore
        public void ShowRestore()
        {
            _recsetModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.RESTORE;

            InitRestore();
            this.dialogView.Title = ApplicationStrings.ResourceSet_Restore_title;
            this.dialogView.Show();
           
        }

        /// <summary>
        /// Sends a single JobPageListRefresh whether the user pressed Ok or Cancel.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            ////refersh the datagrid from db
            try
            {
               
                ServerEventArgs param = new ServerEventArgs(true);
                // A null DialogResult (window closed without a choice) is recorded as false.
                param.ArgsAdd("result", dialogView.DialogResult == true ? true : false);
                param.ArgsAdd("modified", true);
                var data = new ServerEvent
                {
                    type = "JobPageListRefresh"
                };

                ServiceLocator.Event.DispatchEvent(data);

            }
            catch (Exception ex)
            {
                // A dispatch failure is only logged, so closing the dialog never throws.
                Logger.Debug(ex.StackTrace);
            }
          
        }

    }
}
