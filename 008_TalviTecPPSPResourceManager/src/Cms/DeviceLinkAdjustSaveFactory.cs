using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;
using TalviTec.PPSP.Foundation.Resources.Messages;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class DeviceLinkAdjustSaveFactory : DialogFactory<DeviceLinkAdjustSaveModel, DeviceLinkAdjustSaveVM, DeviceLinkAdjustSaveView>
    {
        private PrintService.PropDict _props = new PrintService.PropDict();

        public DeviceLinkAdjustSaveFactory(PrintService.PropDict props)
        {
            Title = ApplicationStrings.deviceLinkAdjustSave_title;
            Width = 400;
            // The props passed in replace the empty default dictionary.
            _props = props;
        }

        public override void ShowDialog(Action<string, object> calleback)
        {
            // StartOpening returning true means the dialog must not be opened again, so nothing is
            // loaded or shown.
            if (StartOpening())
            {
                return;
            }
            var saveModel = new DeviceLinkAdjustSaveModel(this, _props);
            // The view is built only after the model has loaded; on failure an error is shown and
            // CancelOpening releases the opening state so a later call can try again.
            saveModel.Load(delegate(bool result)
            {
                if (result)
                {
                    var saveVm = new DeviceLinkAdjustSaveVM(saveModel);
                    CreateDialogView(saveVm, calleback);
                }
                else
                {
                    AsyncMessage.ShowErrorMessage(null, "deviceLink_saveAdjust_failed");
                    CancelOpening();
                }
            });
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        public override void ShowDialog()
        {
            if (this.StartOpening())
            {
                return;
            }
        }
    }
}
