/*
 * Fetches extended error details for a job from the job service and shows them in an 800×600
 * dialog that has only an OK button. ShowDialog first asks StartOpening whether to go on. The
 * reply arrives in an asynchronous callback, which ends in one of two ways: CreateDialogView, when
 * the reply is OK and holds an "ErrorInformation" string, or a warning followed by CancelOpening.
 */
using System;
using System.Linq;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Services;
using PrintService = TalviTec.PPSP.PrintService;

using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Framework.Views;
using Messages = TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.JobProperty
{
    /// <summary>   Dialog-factory for error information    </summary>
    public class ErrorInfoExDialogFactory : DialogFactory<JdfJobInfoModel, JdfJobInfoVM, JdfJobInformation>
    {
        private uint _id;
        private uint _errorCode;

        public ErrorInfoExDialogFactory(uint Id, uint errorCode)
        {
            _id = Id;
            _errorCode = errorCode;
            this.Width = 800;
            this.Height = 600;
            this.Buttons = (int)(DialogViewButtons.OK);
            this.Title = Messages.JobProperty.JobPropertyStrings.MessageArea_moreInfoError_lbl;
        }

        public override void ShowDialog()
        {
            // A true result from StartOpening ends the call here, so no service request is made.
            if (StartOpening())
            {
                return;
            }

            ServiceLocator.Job.GetJobErrorInfoEx(_id, _errorCode, (result, dict) =>
            {
                if (result == PrintService.ServiceResult.OK)
                {
                    if (dict.Contains("ErrorInformation"))
                    {
                        // The error text is wrapped in a model and then a view model, and that
                        // view model is handed to CreateDialogView.
                        JdfJobInfoModel model = new JdfJobInfoModel(dict.Get<string>("ErrorInformation"));

                        JdfJobInfoVM vm = new JdfJobInfoVM(model);
                        CreateDialogView(vm);
                        return;
                    }
                    else
                    {
                        //__________________________ show Message about Failed. 
                        AsyncMessage.ShowWarningMessage(null, 1, "ErrorInfo_Failed");
                        this.CancelOpening();
                        return;
                    }
                }
                //__________________________ show Message about Failed. 
                AsyncMessage.ShowWarningMessage(null, 1, "ErrorInfo_Failed");

                this.CancelOpening();
            });
        }
    }
}
