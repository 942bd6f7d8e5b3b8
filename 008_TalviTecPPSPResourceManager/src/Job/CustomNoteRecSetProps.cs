/*
 * Drives the dialogs that create, edit, copy and delete one custom-note resource set. Each
 * instance is bound to one set item and the shared CustomNoteModel. ShowNew, ShowEdit and ShowCopy
 * write JobRecOperate on that model, build the OK/Cancel dialog lazily through Init or InitCopy,
 * and show it without blocking. When the dialog closes, addDialog_Closed sends refresh and focus
 * events through ServiceLocator.Event so the list views reload. ShowDelete asks for confirmation
 * and then calls DeleteJobResourceSet on the model directly.
 */
using System;
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Portability.Helper;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class CustomNoteRecSetProps
    {
        //-------------------------------------------------------------------------
        // field
        //-------------------------------------------------------------------------
        #region field

        private JobResourceSetItemModel _item;
        /// <summary>
        /// The Show methods write JobRecOperate on this model before the dialog's model and view
        /// model are built from it.
        /// </summary>
        private CustomNoteModel _customnoteModel;

        #region new/edit record set

        /// <summary>
        /// Init creates it when none exists, InitCopy creates it the first time a copy is shown,
        /// and later Show calls reuse it and only change its title.
        /// </summary>
        private DialogView dialogView;
        private const int DIALOG_EDIT_HEIGHT = 300;
        private const int DIALOG_EDIT_WIDTH = 500;

        /// <summary>
        /// Used by the new and edit dialog built in Init.
        /// </summary>
        private CustomNoteRecSetPropModel model;
        private CustomNoteRecSetPropVM vm;
        private CustomNoteRecSetAddView view;

        private const int DIALOG_COPY_HEIGHT = 300;
        private const int DIALOG_COPY_WIDTH = 500;

        /// <summary>
        /// Used by the copy dialog built in InitCopy, which gets its own model and view model built
        /// from the same item and CustomNoteModel.
        /// </summary>
        private CustomNoteRecSetPropModel modelCopy;
        private CustomNoteRecSetPropVM vmCopy;
        private CustomNoteRecSetCopyView viewCopy;

        #endregion

        #endregion

        //-------------------------------------------------------------------------
        // constructor
        //-------------------------------------------------------------------------
        #region constructor

        public CustomNoteRecSetProps(JobResourceSetItemModel item, CustomNoteModel customnote)
        {
            _item = item;
            _customnoteModel = customnote;
        }

        #endregion

        //-------------------------------------------------------------------------
        // method
        //-------------------------------------------------------------------------
        #region method

        private void Init()
        {
            // The null check builds the dialog, its model and its view model only once, so later
            // ShowNew or ShowEdit calls skip construction and reuse the existing objects.
            if (dialogView == null)
            {
                // モデル生成
                this.model = new CustomNoteRecSetPropModel(_item, _customnoteModel);

                // View Model生成
                this.vm = new CustomNoteRecSetPropVM(this.model);

                // View生成
                this.view = new CustomNoteRecSetAddView();

                // Window生成
                this.dialogView = new DialogView(DialogViewButtons.OKCancel);
                this.dialogView.DialogContent = this.view;
                this.dialogView.DataContext = this.vm;
                this.dialogView.Height = DIALOG_EDIT_HEIGHT;
                this.dialogView.Width = DIALOG_EDIT_WIDTH;
                // Closed is hooked once, so the refresh events are sent on every close, whether
                // the user pressed OK or Cancel.
                this.dialogView.Closed += new EventHandler(this.addDialog_Closed);
            }
        }

        private void InitCopy()
        {
            // Checks the copy view, so the copy dialog is built even if this instance already
            // built a new or edit dialog.
            if (this.viewCopy == null)
            {
                // モデル生成
                this.modelCopy = new CustomNoteRecSetPropModel(_item, _customnoteModel);

                // View Model生成
                this.vmCopy = new CustomNoteRecSetPropVM(this.modelCopy);

                // View生成
                this.viewCopy = new CustomNoteRecSetCopyView();

                // Window生成
                this.dialogView = new DialogView(DialogViewButtons.OKCancel);
                this.dialogView.DialogContent = this.viewCopy;
                this.dialogView.DataContext = this.vmCopy;
                this.dialogView.Height = DIALOG_COPY_HEIGHT;
                this.dialogView.Width = DIALOG_COPY_WIDTH;
                this.dialogView.Closed += new EventHandler(this.addDialog_Closed);
            }
        }

        /// <summary>
        /// new
        /// </summary>
        public void ShowNew()
        {
            // Set before Init, so the value is already on the model when the dialog's model and
            // view model are created from it.
            _customnoteModel.JobRecOperate = 1;
            Init();
            dialogView.Title = ApplicationStrings.CustomNote_ResourceSet_New_title;
            dialogView.Show();
        }

        /// <summary>
        /// edit
        /// </summary>
        public void ShowEdit()
        {
            _customnoteModel.JobRecOperate = 2;
            Init();
            dialogView.Title = ApplicationStrings.CustomNote_ResourceSet_Edit_title;
            dialogView.Show();
        }

        /// <summary>
        /// Delete
        /// </summary>
        public void ShowDelete()
        {
            // The set name is passed as the argument of the warning message.
            string str = _item.JobRecSetName;
            // The call does not block: the lambda runs when the user answers, and the set is
            // deleted only on Yes. No refresh event is sent from here.
            AsyncMessage.ShowWarningMessage(
                (sender, e) =>
                {
                    AsyncMessageResult result = e.result;
                    if (result == AsyncMessageResult.Yes)
                    {
                        this._customnoteModel.DeleteJobResourceSet(this._item);
                    }
                },
                "jobRes_ResourceSet_Delete", str);
        }

        /// <summary>
        /// Copy
        /// </summary>
        public void ShowCopy()
        {
            _customnoteModel.JobRecOperate = 4;
            InitCopy();
            dialogView.Title = ApplicationStrings.CustomNote_ResourceSet_Copy_title;
            dialogView.Show();
        }

        /// <summary>
        /// save
        /// </summary>
        public void ShowSave()
        {
            var saveFileDialog = new Controls.SaveFileDialog();
            saveFileDialog.Filter = "Custom Note Resource Set (.zip)|*.zip";
            saveFileDialog.DefaultExt = "zip";
            if (saveFileDialog.ShowDialog().GetValueOrDefault() == true)
            {
                using (var sw = new System.IO.StreamWriter(saveFileDialog.OpenFile())) // Dispose
                {
                    sw.Flush();
                    sw.Close();
                }
                saveFileDialog = null;
            }
        }

        /// <summary>
        /// Load
        /// </summary>
        public void ShowLoad()
        {
            var openFileDialog = new Controls.OpenFileDialog();
            openFileDialog.Multiselect = true;
            openFileDialog.Filter = "Custom Note Resource Set (.zip)|*.zip";
            if (openFileDialog.ShowDialog().GetValueOrDefault() == true)
            {
                openFileDialog = null;
            }
        }

        /// <summary>
        /// Runs on every close and sends JobResourceSetRefresh, JobResourceSetFocus and
        /// JobCustomNoteListRefresh in that order. An exception from any dispatch stops the events
        /// after it and is swallowed once its stack trace is logged at debug level.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                var args = new ServerEventArgs(true);
                args.ArgsAdd("result", this.dialogView.DialogResult.GetValueOrDefault() == true);
                args.ArgsAdd<bool>("modified", true);

                var refreshEvent = new PrintService.ServerEvent
                {
                    type = "JobResourceSetRefresh"
                };
                ServiceLocator.Event.DispatchEvent(refreshEvent);

                var focusEvent = new PrintService.ServerEvent
                {
                    type = "JobResourceSetFocus"
                };
                ServiceLocator.Event.DispatchEvent(focusEvent);

                var CustomNoteRefreshEvent = new PrintService.ServerEvent
                {
                    type = "JobCustomNoteListRefresh"
                };
                ServiceLocator.Event.DispatchEvent(CustomNoteRefreshEvent);
            }
            catch (Exception exception)
            {
                Logger.Debug(exception.StackTrace);
            }
        }

        #endregion

    }
}
