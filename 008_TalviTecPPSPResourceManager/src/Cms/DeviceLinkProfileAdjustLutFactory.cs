/*
 * Sets up and opens the dialog for adjusting a device link profile's LUT, with a fixed title, a
 * 500 by 450 size and only an Apply button. The overload that takes a callback stops early when
 * StartOpening returns true; otherwise it wraps the stored model in a view model and creates the
 * named view with the caller's callback.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class DeviceLinkProfileAdjustLutFactory : DialogFactory<DeviceLinkProfileAdjustModel, DeviceLinkProfileAdjustLutVM, DeviceLinkAdjustLutView>
    {
        private DeviceLinkProfileAdjustModel _model;
        public DeviceLinkProfileAdjustLutFactory(DeviceLinkProfileAdjustModel model)
            : base()
        {
            this._model = model;
            this.Title = ApplicationStrings.deviceLinkAjst_lut_title;
            this.Width = 500;
            this.Height = 450;
            this.Buttons = (int)TalviTec.PPSP.Framework.Views.DialogViewButtons.Apply;
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (this.StartOpening())
            {
                return;
            }
            DeviceLinkProfileAdjustLutVM dlpVM = new DeviceLinkProfileAdjustLutVM(_model);
            this.CreateDialogView(dlpVM, "DeviceLinkAdjustLutView", callerback, false);
        }

        /// <summary>
        /// This overload only calls StartOpening and never creates a view or view model, so callers
        /// that need the dialog shown must use the callback overload.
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
