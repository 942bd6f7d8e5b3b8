/*
 * Shows the error information of the job whose id is given to the constructor, in an 800 by 600
 * dialog with only an OK button. ShowDialog returns at once when StartOpening reports true.
 * Otherwise it asks the job service for the job's error data and handles the reply in a callback.
 * That callback either builds the model and view model and creates the dialog view, or shows a
 * warning and calls CancelOpening.
 */
namespace TalviTec.PPSP.JobProperty
{
    using TalviTec.PPSP.Framework;
    using TalviTec.PPSP.JobProperty.Models;
    using TalviTec.PPSP.JobProperty.ViewModels;
    using TalviTec.PPSP.JobProperty.Views;
    using TalviTec.PPSP.PrintService;
    using TalviTec.PPSP.Services;
    using TalviTec.PPSP.Framework.Views;
    using Messages_JPStrings = TalviTec.PPSP.Foundation.Resources.Messages.JobProperty.JobPropertyStrings;

    /// <summary>
    /// JDFエラー情報ダイアログのファクトリクラス
    /// </summary>
    public class ErrorInfoDialogFactory : DialogFactory<JdfJobInfoModel, JdfJobInfoVM, JdfJobInformation>
    {
        /// <summary>
        /// Job id set only in the constructor and sent to GetJobErrorInfo each time the dialog is
        /// shown.
        /// </summary>
        uint _id;

        /// <summary>
        /// Initializes a new instance of the ErrorInfoDialogFactory class.
        /// </summary>
        public ErrorInfoDialogFactory(uint Id)
        {
            _id = Id;

            this.Width = 800d;
            this.Height = 600d;
            this.Buttons = (int)(DialogViewButtons.OK);
            this.Title = Messages_JPStrings.MessageArea_psError_lbl;
        }

        /// <summary>
        /// ダイアログを表示する
        /// </summary>
        public override void ShowDialog()
        {
            // A true result ends the call here, so no service request is made.
            if (this.StartOpening())
            {
                return;
            }

            ServiceLocator.Job.GetJobErrorInfo(_id, (result, dict) =>
                {
                    if (result == ServiceResult.OK)
                    {
                        // An OK result alone is not enough; a reply without an ErrorInformation
                        // entry is treated the same as a failed call.
                        if (dict.Contains("ErrorInformation"))
                        {
                            JdfJobInfoModel model = new JdfJobInfoModel(dict.Get<string>("ErrorInformation"));
                            JdfJobInfoVM viewModel = new JdfJobInfoVM(model);

                            this.CreateDialogView(viewModel);
                        }
                        else
                        {
                            AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK, "ErrorInfo_Failed");
                            // Each failure path ends with CancelOpening, where the success path
                            // ends with CreateDialogView.
                            this.CancelOpening();
                        }
                    }
                    else
                    {
                        AsyncMessage.ShowWarningMessage(null, (int)ASyncMessageButtons.OK, "ErrorInfo_Failed");
                        this.CancelOpening();
                    }
                });
        }
    }
}
