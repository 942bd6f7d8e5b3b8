using System;

using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// DeviceLink Profile Adjust keep pure color factory.
    /// </summary>
    public class DeviceLinkProfileAdjustKeepPureColorFactory : DialogFactory<DeviceLinkProfileAdjustModel, DeviceLinkProfileAdjustKeepPureColorVM, DeviceLinkAdjustKeepPureColorView>
    {
        #region Field

        /// <summary>
        /// DeviceLink Profile Adjust keep color model.
        /// </summary>
        private DeviceLinkProfileAdjustModel _model;

        #endregion Field

        #region Constructor

        /// <summary>
        /// DeviceLink Profile Adjust keep pure color constructor.
        /// </summary>
        /// <param name="model">DeviceLink Profile Adjust model.</param>
        public DeviceLinkProfileAdjustKeepPureColorFactory(DeviceLinkProfileAdjustModel model)
            : base()
        {
            // The model is kept and only handed to the view model when the dialog is actually
            // shown.
            this._model = model;
            this.Height = 280;
            this.Title = ApplicationStrings.deviceLinkAjst_preservecolor_title;
        }

        #endregion Constructor

        #region Init

        /// <summary>
        /// Show Dialog.
        /// </summary>
        /// <param name="callerback">Callback event.</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // StartOpening returning true means the dialog is already opening or open, so a second
            // instance is not created.
            if (this.StartOpening())
            {
                return;
            }

            DeviceLinkProfileAdjustKeepPureColorVM vm = new DeviceLinkProfileAdjustKeepPureColorVM(this._model);
            // The final false argument is passed to CreateDialogView as is.
            this.CreateDialogView(vm, "DeviceLinkAdjustKeepPureColorView", callerback, false);
        }

        /// <summary>
        /// Show dialog.
        /// </summary>
        public override void ShowDialog()
        {
            // This overload creates no view model or view; it only performs the opening check.
            if (this.StartOpening())
            {
                return;
            }
        }

        #endregion Init
    }
}
