/*
 * Opens a dialog that shows JDF job information for the job held by the view model. ShowDialog
 * first calls StartOpening, then asks the job service asynchronously using the job id and member
 * id. In the callback, a successful result that contains the "JdfJobInformation" entry is wrapped
 * in a model and view model and passed to CreateDialogView. Any other outcome shows a warning and
 * calls CancelOpening.
 */
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Portability;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using System;
using System.Windows;

namespace TalviTec.PPSP.JobProperty
{
    public class JdfInfoDialogFactory : DialogFactory<JdfJobInfoModel, JdfJobInfoVM, JdfJobInformation>
    {
        private JobPropsViewModel _vm;
        public JdfInfoDialogFactory(JobPropsViewModel vm)
        {
            this._vm = vm;
            Width = 800;
            Height = 600;
            Buttons = 32;
            Title = JobPropertyStrings.JdfJobInfo_Title;
        }
        public override void ShowDialog()
        {
            // When StartOpening returns true, the method returns at once and sends no request.
            if (StartOpening())
            {
                return;
            }
            // The dialog is created inside this callback, not when ShowDialog returns, because the
            // reply arrives later.
            ServiceLocator.Job.GetJdfJobInfo(_vm.Id, _vm.Model.MemberId, delegate(ServiceResult result, PropDict dict)
            {
                if (result == ServiceResult.OK)
                {
                    if (dict.Contains("JdfJobInformation"))
                    {
                        var jdfJobInfo = new JdfJobInfoModel(dict.Get<string>("JdfJobInformation"));
                        var viewModel = new JdfJobInfoVM(jdfJobInfo);

                        CreateDialogView(viewModel);
                    }
                    else
                    {
                        // Both failure paths show the same warning and call CancelOpening to end
                        // the opening that StartOpening began.
                        AsyncMessage.ShowWarningMessage(null, 1, "jdfJobInfo_Failed");
                        CancelOpening();
                    }                    
                }
                else
                {
                    AsyncMessage.ShowWarningMessage(null, 1, "jdfJobInfo_Failed");
                    CancelOpening();
                }
            });

        }
    }
}
