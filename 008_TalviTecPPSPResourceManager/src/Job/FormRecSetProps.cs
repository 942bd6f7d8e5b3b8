/*
 * Opens dialogs to create, edit and copy a form's job resource set, asks for confirmation before
 * deleting one, and shows save and load file pickers for .fom files. Each instance holds one form
 * model and one set item. ShowNew, ShowEdit and ShowCopy first store an operation code on the form
 * model, then build the dialog on first use and show it with a matching title. One DialogView
 * field serves all three and is built once per instance. When it closes, addDialog_Closed
 * dispatches a focus event and then a list refresh event.
 */
using System;
using System.Windows.Interactivity;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Job
{
    public class FormRecSetProps
    {
        private const int DIALOG_EDIT_HEIGHT = 300;
        private const int DIALOG_EDIT_WIDTH = 500;

        private const int DIALOG_COPY_HEIGHT = 300;
        private const int DIALOG_COPY_WIDTH = 500;
        
        /// <summary>
        /// Created lazily by Init or InitCopy and never reset, so later Show calls reopen the same
        /// window; Init and InitCopy set its content and view model on each call.
        /// </summary>
        TalviTec.PPSP.Framework.Views.DialogView dialogView = null;
        private Models.JobResourceSetItemModel _item;
        private Models.FormModel _formModel;
        Models.FormRecSetPropModel model = null;
        ViewModels.FormRecSetPropVM vm = null;
        Views.FormRecSetAddView view = null;
        Models.FormRecSetPropModel modelCopy = null;
        ViewModels.FormRecSetPropVM vmCopy = null;
        Views.FormRecSetCopyView viewCopy = null;

        public FormRecSetProps(Models.JobResourceSetItemModel item,Models.FormModel form)
        {
            _item = item;
            _formModel = form;
        }
        private void Init()
        {
            // The null guard makes repeated ShowNew or ShowEdit calls reuse the dialog, and Closed
            // is subscribed only when the dialog is first built, so the handler is attached once.
            if (view == null) {
                model = new Models.FormRecSetPropModel(_item,_formModel);
                vm = new ViewModels.FormRecSetPropVM(model);
                view = new Views.FormRecSetAddView();
            }
            if (dialogView == null) {
                dialogView = new TalviTec.PPSP.Framework.Views.DialogView(DialogViewButtons.OK|DialogViewButtons.Cancel);
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
            dialogView.DialogContent = view;
            dialogView.DataContext = vm;
            dialogView.Height = DIALOG_EDIT_HEIGHT;
            dialogView.Width = DIALOG_EDIT_WIDTH;
        }

        private void InitCopy()
        {
            if (viewCopy == null) {
                // Builds a separate model and view model from the same item and form, using the
                // copy size constants.
                modelCopy = new Models.FormRecSetPropModel(_item, _formModel);
                vmCopy = new ViewModels.FormRecSetPropVM(modelCopy);
                viewCopy = new Views.FormRecSetCopyView();
            }
            if (dialogView == null) {
                dialogView = new TalviTec.PPSP.Framework.Views.DialogView(DialogViewButtons.OK | DialogViewButtons.Cancel);
                dialogView.Closed += new EventHandler(addDialog_Closed);
            }
            dialogView.DialogContent = viewCopy;
            dialogView.DataContext = vmCopy;
            dialogView.Height = DIALOG_COPY_HEIGHT;
            dialogView.Width = DIALOG_COPY_WIDTH;
        }
        public void ShowNew()
        {
            // The operation code is stored on the shared form model before Init, so it is already
            // set while the dialog is created and shown; edit uses 2 and copy uses 4.
            _formModel.JobRecOperate = 1;
            Init();
            dialogView.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.Form_ResourceSet_New_title;
            dialogView.Show();
        }
        public void ShowEdit()
        {
            _formModel.JobRecOperate = 2;
            Init();
            dialogView.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.Form_ResourceSet_Edit_title;
            dialogView.Show();
        }
        public void ShowDelete()
        {
            var name = _item.JobRecSetName;

            // Deletion runs only inside the callback and only when the user answers OK; any other
            // answer leaves the set untouched. The message is looked up by key and shows the set
            // name read before the prompt.
            TalviTec.PPSP.Framework.AsyncMessage.ShowWarningMessage(
                (sender, e) => {
                    TalviTec.PPSP.Framework.AsyncMessageResult messageResult = e.result;
                    if (TalviTec.PPSP.Framework.AsyncMessageResult.OK == messageResult)
                    {
                        _formModel.DeleteJobResourceSet(_item);     
                    }
                },
                "jobRes_ResourceSet_Delete", name);
        }
        public void ShowCopy()
        {
            _formModel.JobRecOperate = 4;
            InitCopy();
            dialogView.Title = TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.Form_ResourceSet_Copy_title;
            dialogView.Show();
        }

        public void ShowSave()
        {
            // Create a file
            Controls.SaveFileDialog dlg = new Controls.SaveFileDialog();
            // The filter uses the usual description|pattern pair, so only .fom files are listed.
            dlg.Filter = "Form Resource Set (.fom)|*.fom";
            dlg.DefaultExt = "fom";
            if (dlg.ShowDialog() == true)
            {
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(dlg.OpenFile()))
                {
                    sw.Flush();
                    sw.Close();
                }

                dlg = null;
            }
        }

        public void ShowLoad()
        {
            // Create OpenFileDialog
            Controls.OpenFileDialog dlg = new Controls.OpenFileDialog();

            // Set filter for file extension
            dlg.Multiselect = true;
            dlg.Filter = "Form Resource Files (.fom)|*.fom";

            // Display OpenFileDialog by calling ShowDialog method
            Nullable<bool> result = dlg.ShowDialog();

            if (result == true)
            {
            dlg = null;
            }

        }
        /// <summary>
        /// Runs on every close, whether the user chose OK or Cancel, and always sends
        /// JobRecSetFocus before JobFormListRefresh through the shared event service. Any exception
        /// is caught and only its stack trace is logged at debug level, so a failing dispatch never
        /// reaches the dialog.
        /// </summary>
        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                TalviTec.PPSP.Services.ServerEventArgs args = new TalviTec.PPSP.Services.ServerEventArgs(true);
                args.ArgsAdd<bool>("result", dialogView.DialogResult == true);
                args.ArgsAdd<bool>("modified", true);
                
                TalviTec.PPSP.PrintService.ServerEvent ev = new TalviTec.PPSP.PrintService.ServerEvent();
                ev.type = "JobRecSetFocus";
                TalviTec.PPSP.Services.ServiceLocator.Event.DispatchEvent(ev);

                TalviTec.PPSP.PrintService.ServerEvent ev2 = new TalviTec.PPSP.PrintService.ServerEvent();
                ev2.type = "JobFormListRefresh";
                TalviTec.PPSP.Services.ServiceLocator.Event.DispatchEvent(ev2);
            }
            catch(Exception ex)
            {
                TalviTec.PPSP.Foundation.Logger.Debug(ex.StackTrace);
            }
        }
    }
}
