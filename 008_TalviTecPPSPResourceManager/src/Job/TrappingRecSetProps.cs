/*
 * Opens the dialogs that act on one trapping resource set: new, edit, copy, delete, save and load.
 * New, edit and copy first record an operation code on the shared trapping model, then build the
 * dialog unless it already holds their view; new and edit share one view, copy uses its own, and
 * all three share one dialog field. Delete asks for confirmation and only then asks the model to
 * delete. Whenever a built dialog closes, two server events are sent so the list refocuses and
 * refreshes.
 */
using System;
using System.Windows.Controls;
using System.Windows;

using TalviTec.PPSP.Controls;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;

using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class TrappingRecSetProps
    {

        /// <summary>
        /// Edit and copy dialogs both come out 500 wide by 300 high.
        /// </summary>
        private const int DIALOG_EDIT_HEIGHT = 300;
        private const int DIALOG_EDIT_WIDTH = 500;
        private const int DIALOG_COPY_HEIGHT = 300;
        private const int DIALOG_COPY_WIDTH = 500;

        /// <summary>
        /// Shared by Init and InitCopy; each rebuilds it when it holds the other one's content.
        /// </summary>
        private DialogView dialogView = null;
        
        private JobResourceSetItemModel _item;
        private TrappingModel _trapModel;

        public TrappingRecSetProps(JobResourceSetItemModel item,TrappingModel trap)
        {
            this._item = item;
            this._trapModel = trap;
        }

        private TrappingRecSetPropModel model;
        private TrappingRecSetPropVM vm;
        private TrappingRecSetAddView view;
        private void Init()
        {

            if (dialogView == null || dialogView.DataContext != vm)
            {
                model = new TrappingRecSetPropModel(_item,_trapModel);
                vm = new TrappingRecSetPropVM(model);
                view = new TrappingRecSetAddView();

                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                dialogView.DialogContent = view;
                dialogView.DataContext = vm;

                dialogView.Height = DIALOG_EDIT_HEIGHT;
                dialogView.Width = DIALOG_EDIT_WIDTH;

                // Attached only when the dialog is built, so the handler is registered once no
                // matter how often the dialog is shown.
                dialogView.Closed += new EventHandler(addDialog_Closed);

            }

        }


        //追加
        private TrappingRecSetPropModel modelCopy;
        private TrappingRecSetPropVM vmCopy;
        private TrappingRecSetCopyView viewCopy;
        /// <summary>
        /// Mirrors Init with the copy view; if Init already built the dialog, this builds it again
        /// with the copy content.
        /// </summary>
        private void InitCopy()
        {

            if (dialogView == null || dialogView.DataContext != vmCopy)
            {
                modelCopy = new TrappingRecSetPropModel(_item,_trapModel);
                vmCopy = new TrappingRecSetPropVM(modelCopy);
                viewCopy = new TrappingRecSetCopyView();

                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;

                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;

                dialogView.Closed += new EventHandler(addDialog_Closed);

            }

        }
        
        public void ShowNew()
        {
            // ShowNew stores 1, ShowEdit 2 and ShowCopy 4 in JobRecOperate before the dialog is
            // built and shown.
            this._trapModel.JobRecOperate = 1;
            Init();
            // The title is set on every call, so a reused dialog shows the title of the last Show
            // method called.
            this.dialogView.Title = ApplicationStrings.jobRes_trapping_recset_new_title;
            this.dialogView.Show();
        }

        public void ShowEdit()
        {
            this._trapModel.JobRecOperate = 2;
            Init();
            this.dialogView.Title = ApplicationStrings.jobRes_trapping_recset_edit_title;
            this.dialogView.Show();
        }

        /// <summary>
        /// Delete uses no dialog of its own and sets no operation code.
        /// </summary>
        public void ShowDelete()
        {
            string name = _item.JobRecSetName;
            // Passes the message key and the set's name; the callback deletes only when the user
            // answers OK, and any other answer leaves the set untouched.
            AsyncMessage.ShowWarningMessage(
                        delegate(object sender, AsyncMessageNotifyEventArgs e)
                        {
                            AsyncMessageResult result = e.result;
                            if (result == AsyncMessageResult.OK)
                            {
                                this._trapModel.DeleteJobResourceSet(_item);
                            }
                        }
                        , "jobRes_ResourceSet_Delete", name);
        }

        public void ShowCopy()
        {
            this._trapModel.JobRecOperate = 4;
            InitCopy();
            this.dialogView.Title = ApplicationStrings.jobRes_trapping_recset_copy_title;
            this.dialogView.Show();
        }

        public void ShowSave()
        {
            SaveFileDialog d = new SaveFileDialog();
            d.Filter = "Trapping Resource Set (.trp)|*.trp";
            d.DefaultExt = "trp";
            // Nothing happens when the user cancels the file dialog.
            if (d.ShowDialog() == true)
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(d.OpenFile());
                try
                {
                    sw.Flush();
                    sw.Close();
                }
                finally 
                {
                    if (sw != null)
                        ((IDisposable)sw).Dispose();
                }
                d = null;
            }
            
        }

        public void ShowLoad()
        {
            OpenFileDialog d = new OpenFileDialog();
            d.Multiselect = true;
            d.Filter = "Trapping Resource Files (.trp)|*.trp";
            if (d.ShowDialog() == true)
            {
                d = null;
            }
        }

        /// <summary>
        /// Runs on every close of the shared dialog, whether the user pressed OK or Cancel.
        /// </summary>
        void addDialog_Closed(object sender, EventArgs e)
        {
            // Any exception while building the arguments or sending the events is caught, and only
            // its stack trace is logged at debug level.
            try
            {
                //Dialog Result 
                ServerEventArgs args = new ServerEventArgs(true);
                // DialogResult is a nullable bool, so comparing it with true turns a null result
                // into false.
                args.ArgsAdd("result", this.dialogView.DialogResult == true);

                //New jobrecset modified
                args.ArgsAdd("modified", true);

                //call back after said because async design,updated
                ServerEvent evt = new ServerEvent { type = "JobRecSetFocus" };
                // JobRecSetFocus is sent before JobTrapListRefresh, and both are sent whatever the
                // dialog result was.
                ServiceLocator.Event.DispatchEvent(evt);

                ServerEvent evt1 = new ServerEvent { type = "JobTrapListRefresh" };
                ServiceLocator.Event.DispatchEvent(evt1);

            }
            catch (Exception eex)
            {
                Logger.Debug(eex.StackTrace);
            }
        }
    }
}
