/*
 * Opens a colour measurement dialog for the IOT ID it was given, at 400 by 350 with OK and Cancel
 * buttons. ShowDialog stops at once if StartOpening returns true. Otherwise it builds a model from
 * the factory and the ID, copies WhereFrom into it, and loads the model asynchronously. A
 * successful load creates the view model and the dialog view. A failed load is logged and the
 * opening is cancelled. WhereFrom starts as CMSTAB_OUTPUT and must be set before ShowDialog to
 * take effect.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Framework.Views;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Color measurement factory
    /// </summary>
    public class ColorMeasurementFactory : DialogFactory<ColorMeasurementModel, ColorMeasurementVM, ColorMeasurementView>
    {
        /// <summary>
        /// IOT ID.
        /// </summary>
        private uint _iotId;

        /// <summary>
        /// Where from.
        /// </summary>
        private WHERE_FROM_ENUM _whereFrom = WHERE_FROM_ENUM.CMSTAB_OUTPUT;

        /// <summary>
        /// Where from.
        /// </summary>
        public WHERE_FROM_ENUM WhereFrom
        {
            get
            {
                return this._whereFrom;
            }
            set
            {
                this._whereFrom = value;
            }
        }

        /// <summary>
        /// Color measurement factory
        /// </summary>
        /// <param name="iotId">The IOT ID</param>
        public ColorMeasurementFactory(uint iotId)
        {
            // Takes the IOT ID given by the caller, without reading the device list.
            this._iotId = iotId;
            this.Title = ApplicationStrings.colorMeasurementView_title;

            // Initialize UI
            this.Width = 400d;
            this.Height = 350d;
            this.Buttons = (int)DialogViewButtons.OK | (int)DialogViewButtons.Cancel;
            // The buttons keep their OK and Cancel roles but show text from the given resource
            // keys.
            this.CustomizedButtonLabels((int)DialogViewButtons.OK, "common_start_btn");
            this.CustomizedButtonLabels((int)DialogViewButtons.Cancel, "commonKey_cancel_btn");
        }

        /// <summary>
        /// Show dialog
        /// </summary>
        /// <param name="callerback">The callback</param>
        public override void ShowDialog(Action<string, Object> callerback)
        {
            // A true result ends the call before any model is created.
            if (this.StartOpening())
            {
                return;
            }
            var model = new ColorMeasurementModel(this, this._iotId);
            // WhereFrom is copied only here, so later changes to it do not reach this model.
            model.WhereFrom = this.WhereFrom;

            model.Load(result =>
            {
                if (result)
                {
                    var pm = new ColorMeasurementVM(model);
                    this.CreateDialogView(pm, callerback, false, null);
                }
                else
                {
                    Logger.Error("Get Output properties failed by Other from {0}", result);
                    // In this branch the result is always false; CancelOpening ends the opening
                    // that StartOpening began.
                    this.CancelOpening();
                }
            });
        }
    }
}
