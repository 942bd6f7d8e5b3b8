/*
 * Drives the add, edit and copy dialogs for one job resource set item, confirms and performs its
 * deletion, and opens save and load file pickers. Each Show method first records the requested
 * operation on the shared WatermarkModel, then builds the dialog lazily and shows it. The edit and
 * copy dialogs share one DialogView field, so whichever is built first fixes the view this
 * instance shows. Closing the dialog dispatches focus and list-refresh events so the resource
 * screens update.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Services;
using System.IO;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class WatermarkRecSetProps
    {
        const int DIALOG_EDIT_HEIGHT = 300;
        const int DIALOG_EDIT_WIDTH = 500;

        const int DIALOG_COPY_HEIGHT = 300;
        const int DIALOG_COPY_WIDTH = 500;

        /// <summary>
        /// Shared by Init and InitCopy: whichever runs first builds it, and the other then finds it
        /// non-null and builds nothing, so the content, data context and size stay those of the
        /// first.
        /// </summary>
        DialogView dialogView;

        JobResourceSetItemModel _item;
        WatermarkModel _waterModel;

        WatermarkRecSetPropModel model;
        WatermarkRecSetPropVM vm;
        WatermarkRecSetAddView view;

        WatermarkRecSetPropModel modelCopy;
        WatermarkRecSetPropVM vmCopy;
        WatermarkRecSetCopyView viewCopy;

        public WatermarkRecSetProps(JobResourceSetItemModel item, WatermarkModel warter)
        {
            _item = item;
            _waterModel = warter;
        }

        private void Init()
        {
            // This guard keeps repeated ShowNew or ShowEdit calls from building a second dialog or
            // attaching a second Closed handler.
            if (dialogView == null)
            {
                model = new WatermarkRecSetPropModel(_item, _waterModel);
                vm = new WatermarkRecSetPropVM(model);
                view = new WatermarkRecSetAddView();
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                dialogView.DialogContent = view;
                dialogView.DataContext = vm;
                dialogView.Height = DIALOG_EDIT_HEIGHT;
                dialogView.Width = DIALOG_EDIT_WIDTH;
                dialogView.Closed += new EventHandler(addDialog_Closed);

            }

        }
        private void InitCopy()
        {
            if (dialogView == null)
            {
                modelCopy = new WatermarkRecSetPropModel(_item, _waterModel);
                vmCopy = new WatermarkRecSetPropVM(modelCopy);
                viewCopy = new WatermarkRecSetCopyView();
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
            // The operation is written on every call and before Init, so it is already set on the
            // shared WatermarkModel when the model is built from it, and it is set again when the
            // dialog is reused.
            _waterModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.NEW;

            Init();

            dialogView.Title = "New Wartermark Resource Set";

            dialogView.Show();
        }

        public void ShowEdit()
        {
            _waterModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.EDIT;

            Init();

            dialogView.Title = "Edit Wartermark Resource Set";

            dialogView.Show();
        }

        public void ShowDelete()
        {
            string name = this._item.JobRecSetName;
            // Deletion runs only inside the callback and only when the user answers OK; the
            // message key and the set name are passed for the warning text.
            Framework.AsyncMessage.ShowWarningMessage(delegate(object sender, AsyncMessageNotifyEventArgs e)
            {
                if (e.result == AsyncMessageResult.OK)
                {

                    _waterModel.DeleteJobResourceSet(this._item);
                }
            }, "jobRes_ResourceSet_Delete", name);
        }

        public void ShowCopy()
        {
            // Copy uses InitCopy, which pairs the copy view with its own model and view model
            // built from the same item and WatermarkModel.
            _waterModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.COPY;
            InitCopy();
            dialogView.Title = "Copy Watermark Resource Set";
            dialogView.Show();
        }

        public void ShowSave()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Watermark Resource Set (.wtr)|*.wtr";
            dlg.DefaultExt = "wtr";

            // ShowDialog returns a nullable bool, so comparing with true treats both false and
            // null as a cancelled picker.
            if (dlg.ShowDialog() == true)
            {
                using (StreamWriter sw = new StreamWriter(dlg.OpenFile()))
                {
                    sw.Flush();
                    sw.Close();
                }

                dlg = null;
            }
        }

        public void ShowLoad()
        {
            OpenFileDialog dlg = new OpenFileDialog();

            dlg.Multiselect = true;
            dlg.Filter = "Watermark Resource Files (.wtr)|*.wtr";

            if (dlg.ShowDialog() == true)
            {

                dlg = null;
            }
        }

        /// <summary>
        /// 閉じる
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            // Any exception while dispatching is logged with its stack trace at debug level and
            // swallowed, so the Closed handler never throws.
            try
            {
                //Notify the update even to UI
                ServerEventArgs args = new ServerEventArgs(true);
                args.ArgsAdd("result", dialogView.DialogResult == true);
                args.ArgsAdd("modified", true);

                PrintService.ServerEvent eventRefresh = new PrintService.ServerEvent
                {
                    type = "JobRecSetFocus"
                };
                Services.ServiceLocator.Event.DispatchEvent(eventRefresh);

                PrintService.ServerEvent eventListRefresh = new PrintService.ServerEvent
                {
                    type = "JobWaterListRefresh"
                };
                Services.ServiceLocator.Event.DispatchEvent(eventListRefresh);

            }
            catch (Exception ex)
            {
                Foundation.Logger.Debug(ex.StackTrace);
            }
        }
    }
}
