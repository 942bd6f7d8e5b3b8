/*
 * Drives the new, edit, copy and delete dialogs for one clear-pattern job resource set, plus file
 * pickers for .clr files. Each Show method records the operation on the shared ClearPatternModel,
 * then builds the dialog on first use. Delete asks for confirmation and calls the model only on
 * OK. When the dialog closes, a focus event and a clear-pattern list refresh go out through the
 * event service. The edit and copy paths share one dialogView, and each Show method sets its
 * content.
 */
using System;
using System.Linq.Expressions;
using System.IO;
using System.Windows;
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
    public class ClearPatternRecSetProps
    {
        #region Complete Interface

        //dialog幅
        private const int DIALOG_EDIT_HEIGHT = 300;//set_width + space*2
        private const int DIALOG_EDIT_WIDTH = 500;//set_width + space*2

        private const int DIALOG_COPY_HEIGHT = 300;
        private const int DIALOG_COPY_WIDTH = 500;

        /// <summary>
        /// Created once by Init or InitCopy, whichever runs first; later Show calls reuse it and
        /// set its content and title.
        /// </summary>
        private DialogView dialogView;
        private JobResourceSetItemModel _item;
        private ClearPatternModel _clearModel;

        //for Edit model view modelView
        private ClearPatternRecSetPropModel model;
        private ClearPatternRecSetPropVM vm;
        private ClearPatternRecSetAddView view;

        //for Copy 
        private ClearPatternRecSetPropModel modelCopy;
        private ClearPatternRecSetPropVM vmCopy;
        private ClearPatternRecSetCopyView viewCopy;

        /// <summary>
        /// Only stores the set item and the shared model; no dialog exists until a Show method
        /// runs.
        /// </summary>
        public ClearPatternRecSetProps(JobResourceSetItemModel item, ClearPatternModel clearModel)
        {
            _item = item;
            _clearModel = clearModel;
        }

        /// <summary>
        /// __ Propertyattribute ______
        /// </summary>
        private void Init()
        {
            // Builds the new/edit view, its view model and the Closed handler once; ShowNew and
            // ShowEdit share this dialog.
            if (view == null)
            {
                model = new ClearPatternRecSetPropModel(_item, _clearModel);
                vm = new ClearPatternRecSetPropVM(model);
                view = new ClearPatternRecSetAddView();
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
                modelCopy = new ClearPatternRecSetPropModel(_item, _clearModel);
                vmCopy = new ClearPatternRecSetPropVM(modelCopy);
                viewCopy = new ClearPatternRecSetCopyView();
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
            _clearModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.NEW;
            Init();
            dialogView.Title = ApplicationStrings.ClearPattern_ResourceSet_New_title;
            dialogView.Show();
        }
        /// <summary>
        /// __ Complete xmlDialog ________
        /// </summary>
        public void ShowEdit()
        {
            // With an existing dialog, an edit after a new keeps the same view and view model and
            // only retitles it.
            _clearModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.EDIT;
            Init();
            dialogView.Title = ApplicationStrings.ClearPattern_ResourceSet_Edit_title;
            dialogView.Show();
        }

        public void ShowDelete()
        {
            string name = _item.JobRecSetName;
            // The set name fills the warning text. The model deletes the set only on OK; any other
            // answer leaves it.
            AsyncMessage.ShowWarningMessage(
                            (object sender, AsyncMessageNotifyEventArgs e) =>
                            {
                                AsyncMessageResult result = e.result;
                                if (result == AsyncMessageResult.OK)
                                {
                                    _clearModel.DeleteJobResourceSet(_item);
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
            _clearModel.JobRecOperate = (int)SettingCommonModel.JOB_RESOURCESET_OPERATE.COPY;
            InitCopy();
            dialogView.Title = ApplicationStrings.ClearPattern_ResourceSet_Copy_title;
            dialogView.Show();
        }

        public void ShowSave()
        {
            SaveFileDialog sFileDialog = new SaveFileDialog();

            // Each filter entry pairs a label with a pattern; DefaultExt adds clr when the user
            // types no extension.
            sFileDialog.Filter = "Clear Pattern Resource Set (.clr)|*.clr";
            sFileDialog.DefaultExt = "clr";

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
            sFileDialog.Filter = "Watermark Resource Files (.clr)|*.clr";
            
            if (sFileDialog.ShowDialog() == true)
            {
                sFileDialog = null;
            }
        }

        /// <summary>
        /// Runs on every close, OK or Cancel. It sends a focus event and then a clear-pattern list
        /// refresh, with no resource set refresh event, unlike the color-patch close handler.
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
                    type = ServiceEvents.JobRecSetFocus.ToString(),
                };
                ServiceLocator.Event.DispatchEvent(servEvent1);

                ServerEvent servEvent2 = new ServerEvent
                {
                    type = ServiceEvents.JobClearPatternListRefresh.ToString(),
                };
                ServiceLocator.Event.DispatchEvent(servEvent2);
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
