/*
 * Drives the dialogs for one pagination resource set. Each Show method first records the requested
 * operation on the page model. New, edit and copy then build and show an OK/Cancel dialog; delete
 * asks for confirmation; save and load open file pickers. The edit path and the copy path both
 * build a model, view-model and view around the same item and page model, but both keep the window
 * in the one dialogView field. So switching between the paths rebuilds the dialog for the new
 * path, and every close broadcasts refresh events.
 */
using System;
using System.IO;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Controls;
using System.Windows;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class PaginationRecSetProps
    {
        /// <summary>
        /// Fixed pixel sizes for the edit and copy dialogs; both are currently 500 wide by 300
        /// high.
        /// </summary>
        private const int DIALOG_EDIT_HEIGHT = 300;
        private const int DIALOG_EDIT_WIDTH = 500;
        private const int DIALOG_COPY_HEIGHT = 300;
        private const int DIALOG_COPY_WIDTH = 500;

        /// <summary>
        /// Shared by Init and InitCopy; while it holds the requested path's dialog, neither builds a
        /// new one, and later Show calls only change the title and show it again.
        /// </summary>
        private DialogView dialogView = null;
        private JobResourceSetItemModel _item = null;
        private PaginationModel _pageModel = null;
        private PaginationRecSetPropModel model = null;
        private PaginationRecSetPropVM vm = null;
        private PaginationRecSetAddView view = null;
        private PaginationRecSetPropModel modelCopy = null;
        private PaginationRecSetPropVM vmCopy = null;
        private PaginationRecSetCopyView viewCopy = null;

        public PaginationRecSetProps(JobResourceSetItemModel item, PaginationModel page)
        {
            _item = item;
            _pageModel = page;
        }

        /// <summary>
        /// Builds the add/edit dialog when it is not already the current dialog; the check keeps a
        /// single Closed subscription, so the close handler runs once per close rather than once
        /// per Show call.
        /// </summary>
        private void Init()
        {
            if (dialogView == null || dialogView.DataContext != vm)
            {
                // 모델을 변경시 제대로 반영되도록 
                model = new PaginationRecSetPropModel(_item, _pageModel);
                vm = new PaginationRecSetPropVM(model);
                view = new PaginationRecSetAddView();

                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                dialogView.DialogContent = view;
                dialogView.DataContext = vm;
                dialogView.Height = DIALOG_EDIT_HEIGHT;
                dialogView.Width = DIALOG_EDIT_WIDTH;
                dialogView.Closed += addDialog_Closed;
            }
        }

        /// <summary>
        /// Mirrors Init with the copy view and copy view-model, and is skipped only if the copy
        /// dialog is already the current dialog.
        /// </summary>
        private void InitCopy()
        {
            if (dialogView == null || dialogView.DataContext != vmCopy)
            {
                // 모델을 변경시 제대로 반영되도록 
                modelCopy = new PaginationRecSetPropModel(_item, _pageModel);
                vmCopy = new PaginationRecSetPropVM(modelCopy);
                viewCopy = new PaginationRecSetCopyView();

                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                dialogView.DialogContent = viewCopy;
                dialogView.DataContext = vmCopy;
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;
                dialogView.Closed += addDialog_Closed;
            }
        }

        public void ShowNew()
        {
            // The operation is stored on the page model before the dialog is built or shown, so it
            // is already set when the dialog content is bound.
            _pageModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.NEW;
            Init();
            dialogView.Title = ApplicationStrings.ResourceSet_New_title;
            dialogView.Show();
        }

        public void ShowEdit()
        {
            _pageModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.EDIT;
            Init();
            dialogView.Title = ApplicationStrings.ResourceSet_Edit_title;
            dialogView.Show();
        }

        public void ShowDelete()
        {
            string objName = _item.JobRecSetName;
            // The warning names the set, and the item is removed through the page model only when
            // the user answers Yes; any other answer leaves it untouched.
            AsyncMessage.ShowWarningMessage((sender, e) =>
            {
                AsyncMessageResult result = e.result;

                if (result == AsyncMessageResult.Yes)
                {
                    _pageModel.DeleteJobResourceSet(_item);
                }
            }, "jobRes_ResourceSet_Delete", objName);
        }

        public void ShowCopy()
        {
            _pageModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.COPY;
            InitCopy();
            dialogView.Title = ApplicationStrings.ResourceSet_Copy_title;
            dialogView.Show();
        }

        public void ShowSave()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Pagination Resource Set (.nmb)|*.nmb";
            dlg.DefaultExt = "nrt";
            // Only a confirmed choice opens the chosen file; a cancelled or dismissed dialog
            // returns without touching any file.
            bool? dialogResult = dlg.ShowDialog();
            if (dialogResult == true)
            {
                using (StreamWriter writer = new StreamWriter(dlg.OpenFile()))
                {
                    writer.Flush();
                    writer.Close();
                }
                dlg = null;
            }
        }

        public void ShowLoad()
        {
             OpenFileDialog dlg = new OpenFileDialog();
            // Several .nmb files can be picked at once; a cancelled dialog returns with nothing
            // selected.
            dlg.Multiselect = true;
            dlg.Filter = "Pagination Resource Files (.nmb)|*.nmb";
            bool? dialogResult = dlg.ShowDialog();
            if (dialogResult == true)
            {
                dlg = null;
            }
        }

        /// <summary>
        /// Runs whenever the shared dialog closes, by OK or Cancel alike; it asks the set list to
        /// refocus first and then the page list to refresh.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs args = new ServerEventArgs(true);
                args.ArgsAdd("result", dialogView.DialogResult == true);
                args.ArgsAdd("modified", true);

                ServerEvent evt = new ServerEvent();
                evt.type = "JobRecSetFocus";
                ServiceLocator.Event.DispatchEvent(evt);

                ServerEvent evt1 = new ServerEvent();
                evt1.type = "JobPageListRefresh";
                ServiceLocator.Event.DispatchEvent(evt1);
            }
            catch (Exception ex)
            {
                // Any failure while dispatching is caught and only its stack trace is logged at
                // debug level, so closing the dialog never throws from here.
                Logger.Debug(ex.StackTrace);
            }
        }
    }
}
