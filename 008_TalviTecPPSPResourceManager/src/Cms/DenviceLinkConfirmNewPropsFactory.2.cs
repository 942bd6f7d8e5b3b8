/*
 * Opens the dialog that confirms new device link profile settings. It keeps the calling dialog's
 * model and two feedback flags and passes them, with itself, to a new model in ShowDialog. The
 * view is created only after that model's Load succeeds, and then its close button is turned off.
 * Its only buttons are OK, relabelled with a run label, and Default.
 */
using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Portability.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class DenviceLinkConfirmNewPropsFactory : DialogFactory<DenviceLinkConfirmNewPropsModel, DenviceLinkConfirmNewPropsVM, DenviceLinkConfirmNewPropsView>
    {
        const int WIDTH = 550;

        const int HEIGHT = 800;

        TalviTec.PPSP.Framework.Models.DialogModel _dialogModel;

        /// <summary>
        /// Both flags reach the model unchanged. isFeedBackEnd defaults to false for callers that
        /// leave it out.
        /// </summary>
        bool _isFromFeedBack = false;

        bool _isFeedBackEnd = false;

        public DenviceLinkConfirmNewPropsFactory(TalviTec.PPSP.Framework.Models.DialogModel dialogModel, bool isFromFeedBack,bool isFeedBackEnd = false)
        {
            _dialogModel = dialogModel;

            _isFromFeedBack = isFromFeedBack;

            _isFeedBackEnd = isFeedBackEnd;

            Width = WIDTH;

            // Touch input gets a height of 750 instead of 800; the width is the same for both.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                Height = 750;
            }
            else
            {
                Height = HEIGHT;
            }

            // Close is not among the button flags, unlike the feedback dialog.
            Buttons = (int)DialogViewButtons.OK | (int)DialogViewButtons.Default;
            this.CustomizedButtonLabels(DialogViewButtonIndex.OK, "deviceLink_ConfirmNewProps_Run_btn");
            Title = ApplicationStrings.deviceLink_ConfirmNewProps_title;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // A true result from StartOpening ends the call before any model is created.
            if (StartOpening())
            {
                return;
            }

            var model = new DenviceLinkConfirmNewPropsModel(_dialogModel, this,_isFromFeedBack,_isFeedBackEnd);
            model.Load(result =>
            {
                if (result == true)
                {
                    var vm = new DenviceLinkConfirmNewPropsVM(model);
                    // Right after creation the view is cast to ChildWindow and its close button is
                    // turned off. The cast throws if the view is any other type.
                    CreateDialogView(vm, callerback);
                    ((ChildWindow)this.DialogView).HasCloseButton = false;
                }
                else
                {
                    // On failure an error message is shown and the opening is cancelled with no
                    // view created.
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }
    }
}
