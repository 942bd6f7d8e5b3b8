/*
 * Opens the colour profile settings dialog for a job. The constructor takes the job model from the
 * given view model and fixes the size at 1000 by 550, the title and the OK, Cancel and Help
 * buttons. ShowDialog builds a CMSProfileSettingModel over that job model and loads it
 * asynchronously. Only a successful load wraps it in a CMSProfileSettingVM and creates the view
 * with the caller's callback. A failed load shows an error message and cancels the opening.
 */
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.JobProperty.Views;
using TalviTec.PPSP.Framework;
using System;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.Framework.Views;


namespace TalviTec.PPSP.JobProperty
{
    /// <summary>
    /// class CMSProfileSettingFactory
    /// </summary>
    public class CMSProfileSettingFactory : DialogFactory<CMSProfileSettingModel, CMSProfileSettingVM, CMSProfileSettingView>
    {
        /// <summary>
        /// Job model taken at construction; every ShowDialog call builds a fresh settings model
        /// over it.
        /// </summary>
        private JobPropsBaseModel _model = null;
        /// <summary>
        /// contructor
        /// </summary>
        /// <param name="vm"></param>
        public CMSProfileSettingFactory(JobPropsViewModel vm)
        {
            _model = vm.Model;
            Width = 1000d;
            Height = 550d;
            Title = JobPropertyStrings.CMSProfileSetting_Dlg_title;
            Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Help);
        }

        /// <summary>
        /// コールバックなしでのダイアログ表示はサポートされません。
        /// </summary>
        public override void ShowDialog()
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// show dialog
        /// </summary>
        /// <param name="callerback">callback CommonDialogView.dialogCallBack</param>
        public override void ShowDialog(Action<string, Object> callerback)
        {
            // When StartOpening returns true, nothing is built or shown.
            if (StartOpening())
            {
                return;
            }

            CMSProfileSettingModel m = new CMSProfileSettingModel(this, _model);
            // The view is created inside the Load callback, so nothing appears until loading
            // reports its result.
            m.Load((result) =>
            {
                if (result)
                {
                    CMSProfileSettingVM vm = new CMSProfileSettingVM(m);
                    CreateDialogView(vm, callerback);
                }
                else
                {
                    TalviTec.PPSP.Framework.AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    // Pairs with the StartOpening call at the top on the path where no view is
                    // created.
                    CancelOpening();
                    return;
                }
            });
        }

        /// <summary>
        /// set the buttons of the input profile dialog
        /// </summary>
        private void SetInputProfileDialog()
        {
            Buttons = (int)(DialogViewButtons.OK | DialogViewButtons.Cancel | DialogViewButtons.Help);
        }
    }
}
