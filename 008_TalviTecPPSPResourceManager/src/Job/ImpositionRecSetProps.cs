/*
 * Drives the dialogs for one imposition resource set entry and its manager model. ShowNew,
 * ShowEdit and ShowCopy first write an operation code to the manager model, then build a dialog
 * lazily and show it with a title. ShowDelete asks for confirmation and deletes through the
 * manager model. The add and copy builders share one dialogView field, built by whichever runs
 * first; each sets its own view and view model as the dialog's content before it is shown. When
 * that dialog closes, focus and imposition list refresh events are dispatched.
 */
using System;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Controls;


namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// Every dialog opened by an instance works on the item and manager model given to its
    /// constructor.
    /// </summary>
    public class ImpositionRecSetProps
    {
        #region fields
        /// <summary>
        /// Size constants for the edit and copy dialogs; both pairs give 500 wide by 300 high.
        /// </summary>
        private const int DIALOG_EDIT_HEIGHT = 300;
        private const int DIALOG_EDIT_WIDTH = 500;

        private const int DIALOG_COPY_HEIGHT = 300;
        private const int DIALOG_COPY_WIDTH = 500;

        /// <summary>
        /// Shared by Init and InitCopy; it is created once and never cleared.
        /// </summary>
        private DialogView dialogView;
        
        private JobResourceSetItemModel _item;
        private ImpositionManagerModel _impModel;
        #endregion

        private ImpositionRecSetPropModel model;
        private ImpositionRecSetPropVM vm;
        private ImpositionRecSetAddView view;

        private ImpositionRecSetPropModel modelCopy;
        private ImpositionRecSetPropVM vmCopy;
        private ImpositionRecSetCopyView viewCopy;

        public ImpositionRecSetProps(JobResourceSetItemModel item, ImpositionManagerModel impModel)
        {
            _item = item;
            _impModel = impModel;
        }

        private void Init()
        {
            // The add view and its view model are built once; the dialog is shared with InitCopy,
            // so its content is set again on every call.
            if (view == null)
            {
                model = new ImpositionRecSetPropModel(_item, _impModel);
                vm = new ImpositionRecSetPropVM(model);
                view = new ImpositionRecSetAddView();
            }
            if (dialogView == null)
            {
                dialogView = new DialogView(DialogViewButtons.Close | DialogViewButtons.Help | DialogViewButtons.OK);
                dialogView.Height = DIALOG_EDIT_HEIGHT;
                dialogView.Width = DIALOG_EDIT_WIDTH;

                // Closed is hooked only at creation, so later shows of the same dialog reuse this
                // one subscription.
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
            dialogView.DialogContent = view;
            dialogView.DataContext = vm;
        }

        private void InitCopy()
        {
            if (viewCopy == null)
            {
                modelCopy = new ImpositionRecSetPropModel(_item, _impModel);
                vmCopy = new ImpositionRecSetPropVM(modelCopy);
                viewCopy = new ImpositionRecSetCopyView();
            }
            if (dialogView == null)
            {
                dialogView = new DialogView(DialogViewButtons.Close | DialogViewButtons.Help | DialogViewButtons.OK);
                dialogView.Height = DIALOG_COPY_HEIGHT;
                dialogView.Width = DIALOG_COPY_WIDTH;

                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
            dialogView.DialogContent = viewCopy;
            dialogView.DataContext = vmCopy;
        }

        public void ShowNew()
        {
            // The operation code is written to the shared manager model on every call, even when
            // an existing dialog is reused; ShowEdit writes 2 and ShowCopy writes 4 the same way.
            _impModel.JobRecOperate = 1;
            Init();

            dialogView.Title = ApplicationStrings.Imposition_ResourceSet_New_title;
            dialogView.Show(false);
        }

        public void ShowEdit()
        {
            _impModel.JobRecOperate = 2;
            Init();
            
            dialogView.Title = ApplicationStrings.Imposition_ResourceSet_Edit_title;
            dialogView.Show(false);
        }

        public void ShowDelete()
        {
            // Read before the prompt and passed as the argument of the "jobRes_ResourceSet_Delete"
            // warning message.
            string name = _item.JobRecSetName;
            AsyncMessage.ShowWarningMessage((sender, e) =>
            {
                var result = e.result;
                // Any answer other than OK leaves the set untouched.
                if (result == AsyncMessageResult.OK)
                {
                    _impModel.DeleteJobResourceSet(_item);
                }
            }, "jobRes_ResourceSet_Delete", name);
        }

        public void ShowCopy()
        {
            _impModel.JobRecOperate = 4;
            InitCopy();

            dialogView.Title = ApplicationStrings.Imposition_ResourceSet_Copy_title;
            dialogView.Show(false);
        }

        public void ShowSave()
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "Imposition Resource Set (.imp)|*.imp";
            saveDialog.DefaultExt = "imp";
            if (saveDialog.ShowDialog() == true)
            {
                using (var writer = new System.IO.StreamWriter(saveDialog.OpenFile()))
                {
                    writer.Flush();
                    writer.Close();
                }

                saveDialog = null;
            }
        }

        public void ShowLoad()
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Multiselect = true;
            openDialog.Filter = "Imposition Resource Files (.imp)|*.imp";
            if (openDialog.ShowDialog() == true)
            {
                openDialog = null;
            }
        }

        /// <summary>
        /// Runs on every close, whatever the result. It dispatches JobRecSetFocus and then
        /// JobImpositionListRefresh, and any exception raised while building or dispatching them is
        /// caught and its stack trace logged at debug level.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try{
                ServerEventArgs arg = new ServerEventArgs(true);
                arg.ArgsAdd("result", (dialogView.DialogResult == true));
                arg.ArgsAdd("modified", true);

                ServerEvent eventfoucsRecSet = new ServerEvent() { type = ServerEventId.JobRecSetFocus };
                ServiceLocator.Event.DispatchEvent(eventfoucsRecSet);

                ServerEvent eventPage = new ServerEvent() { type = ServerEventId.JobImpositionListRefresh };
                ServiceLocator.Event.DispatchEvent(eventPage);
            }catch(Exception ee){
                Logger.Debug(ee.StackTrace);
            }
        }
    }
}
