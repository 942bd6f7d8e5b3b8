/*
 * Drives the dialogs and prompts for one color-patch job resource set. Each Show method first
 * records the operation on the shared ColorPatchModel, then builds the dialog on first use and
 * shows it. Delete goes through a warning prompt and calls the model only on OK. Closing the
 * dialog sends refresh and focus events through the event service. The edit and copy paths share
 * one dialogView, and each sets its own content on it before showing.
 */
using System;
using System.Linq.Expressions;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.PrintService;

using TalviTec.PPSP.Controls;

using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class ColorPatchRecSetProps
    {
        #region Complete Interface

        //dialog幅
        private const int DIALOG_EDIT_HEIGHT = 300;//set_width + space*2
        private const int DIALOG_EDIT_WIDTH = 500;//set_width + space*2

        private const int DIALOG_COPY_HEIGHT = 300;
        private const int DIALOG_COPY_WIDTH = 500;

        /// <summary>
        /// Built once per instance by Init or InitCopy, whichever runs first. Both skip building
        /// when it already exists, so later Show calls reuse the same window and set its content
        /// and title.
        /// </summary>
        private DialogView dialogView;
        private JobResourceSetItemModel _item;
        private ColorPatchModel _colorpatchModel;

        //for Edit model view modelView
        private ColorPatchRecSetPropModel model;
        private ColorPatchRecSetPropVM vm;
        private ColorPatchRecSetAddView view;

        //for Copy 
        private ColorPatchRecSetPropModel modelCopy;
        private ColorPatchRecSetPropVM vmCopy;
        private ColorPatchRecSetCopyView viewCopy;

        /// <summary>
        /// Only stores the set item and the shared model; no dialog exists until a Show method
        /// runs.
        /// </summary>
        public ColorPatchRecSetProps(JobResourceSetItemModel item, ColorPatchModel colorpatch)
        {
            _item = item;
            _colorpatchModel = colorpatch;
        }

        /// <summary>
        /// __ Propertyattribute ______
        /// </summary>
        private void Init()
        {
            // Wires the new/edit view, its view model and the Closed handler once; ShowNew and
            // ShowEdit share this dialog.
            if (view == null)
            {
                model = new ColorPatchRecSetPropModel(_item, _colorpatchModel);
                vm = new ColorPatchRecSetPropVM(model);
                view = new ColorPatchRecSetAddView();
            }
            if (dialogView == null)
            {
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Help);
                // The size is fixed when the dialog is built, and later Show calls keep it.
                dialogView.Height = DIALOG_EDIT_HEIGHT;
                dialogView.Width = DIALOG_EDIT_WIDTH;
                dialogView.Closed += addDialog_Closed;
            }
            dialogView.DialogContent = view;
            dialogView.DataContext = vm;
        }

        /// <summary>
        /// __ Propertyattribute <depend_Ctpm or Cpsi> ______
        /// </summary>
        private void InitCopy()
        {
            // Same shape as Init but with the copy view; its size still comes from the edit
            // constants.
            if (viewCopy == null)
            {
                modelCopy = new ColorPatchRecSetPropModel(_item, _colorpatchModel);
                vmCopy = new ColorPatchRecSetPropVM(modelCopy);
                viewCopy = new ColorPatchRecSetCopyView();
            }
            if (dialogView == null)
            {
                dialogView = new DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Help);
                dialogView.Height = DIALOG_EDIT_HEIGHT;
                dialogView.Width = DIALOG_EDIT_WIDTH;
                dialogView.Closed += addDialog_Closed;
            }
            dialogView.DialogContent = viewCopy;
            dialogView.DataContext = vmCopy;
        }

        /// <summary>
        /// __ Complete xmlDialog ________
        /// </summary>
        public void ShowNew()
        {
            // The operation is written first, so it is already set on the shared model while Init
            // runs and the dialog is shown.
            _colorpatchModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.NEW;
            Init();
            dialogView.Title = ApplicationStrings.ColorPatch_ResourceSet_New_title;
            dialogView.Show();
        }
        /// <summary>
        /// __ Complete xmlDialog ________
        /// </summary>
        public void ShowEdit()
        {
            // With an existing dialog, an edit after a new keeps the same view and view model and
            // only retitles it.
            _colorpatchModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.EDIT;
            Init();
            dialogView.Title = ApplicationStrings.ColorPatch_ResourceSet_Edit_title;
            dialogView.Show();
        }

        public void ShowDelete()
        {
            string name = _item.JobRecSetName;
            // The set name fills the warning text. Deletion runs only on OK; any other answer
            // leaves the set in place.
            AsyncMessage.ShowWarningMessage(
                            (object sender, AsyncMessageNotifyEventArgs e) =>
                            {
                                AsyncMessageResult result = e.result;
                                if (result == AsyncMessageResult.OK)
                                {
                                    _colorpatchModel.DeleteJobResourceSet(_item);
                                }
                            }
                            , "jobRes_ResourceSet_Delete", name
                            );
        }
        /// <summary>
        /// __ Complete xmlDialog <depend_Ctpm or Cpsi> ________
        /// </summary>
        public void ShowCopy()
        {
            _colorpatchModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.COPY;
            InitCopy();
            dialogView.Title = ApplicationStrings.ColorPatch_ResourceSet_Copy_title;
            dialogView.Show();
        }

        public void ShowSave()
        {
            SaveFileDialog sFileDialog = new SaveFileDialog();

            // Each filter entry pairs a label with a pattern; DefaultExt adds zip when the user
            // types no extension.
            sFileDialog.Filter = "Color Patch Resource Set (.zip)|*.zip";
            sFileDialog.DefaultExt = "zip";

            if (sFileDialog.ShowDialog() == true)
            {
                using (var writer = new StreamWriter(sFileDialog.OpenFile()))
                {
                    writer.Flush();
                    writer.Close();
                }
                sFileDialog = null;
            }
        }

        public void ShowLoad()
        {
            OpenFileDialog sFileDialog = new OpenFileDialog();

            sFileDialog.Multiselect = true;
            sFileDialog.Filter = "Color Patch Resource Set (.zip)|*.zip";
            
            if (sFileDialog.ShowDialog() == true)
            {
                sFileDialog = null;
            }
        }        

        /// <summary>
        /// Runs on every close, OK or Cancel. Three events go out in this order: resource set
        /// refresh, set focus, then resource list refresh.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs dialogResult = new ServerEventArgs(true);
                dialogResult.ArgsAdd("result", dialogView.DialogResult == true);

                dialogResult.ArgsAdd("modified", true);

                ServerEvent servEvent1 = new ServerEvent
                {
                    type = ServiceEvents.JobResourceSetRefresh.ToString(),
                };
                ServiceLocator.Event.DispatchEvent(servEvent1);

                ServerEvent servEvent2 = new ServerEvent
                {
                    type = ServiceEvents.JobResourceSetFocus.ToString(),
                };
                ServiceLocator.Event.DispatchEvent(servEvent2);

                ServerEvent servEvent3 = new ServerEvent
                {
                    type = ServiceEvents.JobResourceListRefresh.ToString(),
                };
                ServiceLocator.Event.DispatchEvent(servEvent3);
            }
            catch (Exception ex)
            {
                // Exceptions are logged with their stack trace and swallowed, so a failing
                // dispatch never escapes the close handler.
                Logger.Debug(ex.StackTrace);
            }
        }
        #endregion
    }
}
