/*
 * Opens the user adjustment curve dialog at a fixed 780x400 size over a
 * DeviceLinkProfileAdjustModel supplied by the caller. ShowDialog loads nothing first. It wraps
 * the given model in a view model at once and creates the view.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;

namespace TalviTec.PPSP.ResourceManager.Cms
{

    public class DeviceLinkProfileAdjustUserAdjustmentCurveFactory : DialogFactory<DeviceLinkProfileAdjustModel, DeviceLinkProfileAdjustUserAdjustmentCurveVM, DeviceLinkAdjustUserAdjustmentCurveView>
    {

        #region Method
        /// <summary>
        /// The caller's instance is kept rather than a new model being built, so the dialog's view
        /// model works on the same object the caller holds.
        /// </summary>
        DeviceLinkProfileAdjustModel _model;
        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="model">PrintModel</param>
        public DeviceLinkProfileAdjustUserAdjustmentCurveFactory(DeviceLinkProfileAdjustModel model)
        {
            _model = model;
            Width = 780;
            Height = 400;
            Title = ApplicationStrings.deviceLinkAjst_uac_title;

        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            DeviceLinkProfileAdjustUserAdjustmentCurveVM uac = new DeviceLinkProfileAdjustUserAdjustmentCurveVM(_model);
            // This overload names the view type explicitly as
            // DeviceLinkAdjustUserAdjustmentCurveView.
            CreateDialogView(uac, "DeviceLinkAdjustUserAdjustmentCurveView", callerback);
        }

        public override void ShowDialog()
        {
            if (StartOpening())
            {
                return;
            }
        }
        #endregion
    }
}
