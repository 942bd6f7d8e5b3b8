/*
 * Opens the device link feedback dialog for one device. The constructor picks a larger size and a
 * touch-specific title for touch input and relabels the OK and Close buttons. ShowDialog builds a
 * model that receives this factory, and creates the view only after the model's Load succeeds. OK
 * starts disabled, and SetOKButtonStatus can change it once a view exists.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Common.Types;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.Cms;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class DeviceLinkProfFeedBackFactory : DialogFactory<DeviceLinkProfFeedBackModel, DeviceLinkProfFeedBackVM, DeviceLinkProfFeedBackView>
    {
        const int WIDTH = 700;
        const int HEIGHT = 480;

        int _iotId;

        public void SetOKButtonStatus(bool isEnable)
        {
            // Before CreateDialogView has run there is no view, so calls made then change nothing.
            if(_dialogView != null)
            {
                this._dialogView.EnableButton(DialogViewButtonIndex.OK, isEnable);
            }
        }

        public DeviceLinkProfFeedBackFactory(int iotId)
        {
            _iotId = iotId;

            // Touch input gets 800x580 instead of the 700x480 used otherwise.
            if (SystemConfiguration.Current.PointingDevice == PointingDeviceType.Touch)
            {
                Height = 580;
                Width = 800;
                Title = ApplicationStrings.deviceLink_RepeatedFinal_Touch_title;
            }
            else
            {
                Height = HEIGHT;
                Width = WIDTH;
                Title = ApplicationStrings.deviceLink_RepeatedFinal_title;
            }

            // The button set combines OK, Close and Default as bit flags.
            Buttons = (int)DialogViewButtons.OK | (int)DialogViewButtons.Close | (int)DialogViewButtons.Default;
            
            this.CustomizedButtonLabels(DialogViewButtonIndex.OK, "deviceLink_FeedBack_FeedBackBtn");
            this.CustomizedButtonLabels(DialogViewButtonIndex.Close, "deviceLink_FeedBack_FinalBtn");
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // A true result from StartOpening ends the call before any model is created.
            if (StartOpening())
            {
                return;
            }

            var model = new DeviceLinkProfFeedBackModel(this,  _iotId);

            model.Load(completed =>
            {
                if (completed == true)
                {
                    var vm = new DeviceLinkProfFeedBackVM(model);
                    CreateDialogView(vm, callerback);
                    // This must run after CreateDialogView, which creates the view these calls
                    // use. OK is disabled and the Default button index becomes the default button.
                    this.SetOKButtonStatus(false);
                    this._dialogView.SetDefaultButton(DialogViewButtonIndex.Default);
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
