using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Job.Models;
using TalviTec.PPSP.ResourceManager.Job.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job
{
    /// <summary>
    /// Opens the page layout dialog, either standalone (parameterless ShowDialog) or as a job
    /// property dialog bound to a chosen resource set (ShowDialog with a callback).
    /// </summary>
    public class PaginationFactory : DialogFactory<PaginationModel, PaginationVM, PaginationFactoryView>
    {
        private string _strRecSetName;
        private bool _IsLocalDataMode;
        public PaginationFactory()
            : this(false)
        {
        }

        public PaginationFactory(bool isProp)
        {
            // Used until SetJobPropRecSetName is called; only the job property path passes it to
            // the model.
            _strRecSetName = "SYSTEM_DEFAULT";
            this.Title = ApplicationStrings.paginationSetting_title;
            // A job property dialog offers only OK and Cancel; otherwise Apply is added as
            // well.
            this.Buttons = (int)(isProp ? DialogViewButtons.OKCancel : DialogViewButtons.OKCancel | DialogViewButtons.Apply);
            this.Width = 950;
            this.Height = 600;

        }
        public void SetJobPropRecSetName(string strRecSetName)
        {
            _strRecSetName = strRecSetName;
        }
        public void SetJobPropIsLocalDataMode(bool bMode)
        {
            _IsLocalDataMode = bMode;
        }
        public override void ShowDialog()
        {
            // StartOpening returning true means the dialog is already opening or open, so a second
            // request is dropped.
            if (StartOpening())
            {
                return;
            }
            PaginationModel model = new PaginationModel(0);
            model.Load((result) =>
            {
                if (result)
                {
                    PaginationVM viewModel = new PaginationVM(model);
                    CreateDialogView(viewModel, null, false);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    // CancelOpening must run on every failed load, or StartOpening keeps refusing
                    // later requests.
                    CancelOpening();
                }
            });
            return;
        }


        public override void ShowDialog(Action<string, object> action)
        {
            ShowDialog(action, null);
        }

        public void ShowDialog(Action<string, object> action, string selectName = null)
        {
            if (StartOpening())
            {
                return;
            }
            // Local data is used only when the application runs standalone and local data mode was
            // set; otherwise the service is called.
            bool bLocalData = ((ServiceLocator.Standalone) && (_IsLocalDataMode)) ? true : false;
            PaginationModel model = new PaginationModel(this, bLocalData);
            model.IsJobProp = true;
            model.JobPropResourceSet = _strRecSetName;
            model.Load((result) =>
            {
                if (result)
                {
                    PaginationVM viewModel = new PaginationVM(model, selectName);
                    PaginationFactoryView view = new PaginationFactoryView(viewModel);
                    CreateDialogView(viewModel, view, action, false);
                    // The handler is attached after CreateDialogView because DialogView is not
                    // available before it.
                    DialogView.Closed += new EventHandler(addDialog_Closed);
                }
                else
                {
                    CancelOpening();
                    // nResultDetail is read only on failure, to pick the message: a missing
                    // resource set names the set, local mode warns about a missing file, and
                    // anything else is a generic service error.
                    int nResultDetail = model.nResultDetail;

                    if (nResultDetail == (int)SettingCommonModel.JOB_RESOURCE_ERROR.RSCSET_NOT_EXIST)
                    {
                        AsyncMessage.ShowErrorMessage(null, "jobRes_ResourceList_Recset_NotExist_Error", new object[] { _strRecSetName });
                    }
                    else if (model.IsLocalDataMode)
                    {
                        AsyncMessage.ShowWarningMessage(null, "printerDriverApplication_file_notFound_msg");
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage(null, "serviceCall_error");

                    }
                }
            });
        }

        private void addDialog_Closed(object sender, EventArgs e)
        {
            try
            {
                ServerEventArgs evt = new ServerEventArgs(true);
                // The built event args are never dispatched; the only effect here is removing the
                // refresh handler.
                evt.ArgsAdd<bool>("result", DialogView.DialogResult == true);
                evt.ArgsAdd<bool>("modified", true);
                ServiceLocator.Event.RemoveEventHandler("JobRecSetRefresh", FactoryClosed);
            }
            catch (Exception ex)
            {
                // Failures while closing are only logged, so closing the dialog never throws.
                Logger.Debug(ex.StackTrace);
            }
        }
        private void FactoryClosed(ServerEventArgs e)
        {
        }
    }
}
