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
        /// コンストラクタ
        /// </summary>
        public DeviceLinkAdjustSaveFactory(PropDict props)
        {
            this.Title = ApplicationStrings.deviceLinkAdjustSave_title;
            this.Width = 400;
            this.Height = 290;
            _props = props;

        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        public override void ShowDialog(System.Action<string, object> calleback)
        {
            // When StartOpening returns true the method returns at once and no model is created.
            if (this.StartOpening())
            {
                return;
            }
            // The same dictionary reference the constructor stored is handed on here.
            DeviceLinkAdjustSaveModel model = new DeviceLinkAdjustSaveModel(this,_props);

            model.Load(delegate(bool result)
            {
                if (result)
                {
                    DeviceLinkAdjustSaveVM vm = new DeviceLinkAdjustSaveVM(model);
                    CreateDialogView(vm, calleback);
                }
                else
                {
                    // エラー発生
                    AsyncMessage.ShowErrorMessage(null, "deviceLink_saveAdjust_failed");
                    // Runs after the error message and only when Load reported false, so no view
                    // model is ever created on this path.
                    this.CancelOpening();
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
