/*
 * Opens a dialog for picking a device link color data file for one device, using the id, feedback
 * name and feedback path given to the constructor. ShowDialog passes these values and the factory
 * itself to a model. It creates the view only after the model's Load reports success. On failure
 * it shows an error message and cancels the opening instead.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class DeviceLinkFileSelectFactory : DialogFactory<DeviceLinkFileSelectModel, DeviceLinkFileSelectVM, DeviceLinkFileSelectView>
    {
        /// <summary>
        /// This initializer reads the first device's Id and runs before the constructor body, which
        /// then overwrites the value with iotId. Constructing the factory therefore still needs at
        /// least one entry in DeviceInfo.Items.
        /// </summary>
        private int _iotId = (int)Framework.Printer.DeviceInfo.Items[0].Id;

        private string _feedBackName = string.Empty;

        private string _feedBackPatch = string.Empty;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public DeviceLinkFileSelectFactory(int iotId, string feedBackName, string feedBackPatch)
        {
            this.Title = ApplicationStrings.deviceLink_FeedBack_ColorDataFileTitle;
            this.Width = 800;
            this.Height = 700;
            // OK and Cancel are combined as bit flags into the button set.
            this.Buttons = (int)(DialogViewButtons.OK| DialogViewButtons.Cancel);
            _iotId = iotId;
            _feedBackName = feedBackName;
            _feedBackPatch = feedBackPatch;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            DeviceLinkFileSelectModel model = new DeviceLinkFileSelectModel(this, _iotId, _feedBackName, _feedBackPatch);
            model.Load(result =>
            {
                if (result)
                {
                    DeviceLinkFileSelectVM vm = new DeviceLinkFileSelectVM(model);
                    CreateDialogView(vm, callerback);
                    // The view must exist before the close button can be hidden, so this runs
                    // after CreateDialogView.
                    this.DialogView.HasCloseButton = false;
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                    CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
        }
    }
}
