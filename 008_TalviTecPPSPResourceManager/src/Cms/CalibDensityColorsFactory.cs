/*
 * Opens the calibration dialog that shows density data for one CMYK channel. The constructor fixes
 * the size, sets a title for that channel and gives the dialog a single Close button. ShowDialog
 * builds a CalibDensityColorsModel from the device id and the density data and waits for its
 * asynchronous Load. Only a successful load is wrapped in a view model and turned into a view.
 * ChangeTitle retitles the view once it is open.
 */
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// CalibDensityColorsFactoryクラス
    /// </summary>
    public class CalibDensityColorsFactory : Framework.DialogFactory<CalibDensityColorsModel, CalibDensityColorsVM, CalibDensityColorsView>
    {
        private PropDict _props = new PropDict();
        /// <summary>
        /// Device id read from the first entry of the printer's device list when the factory is
        /// created, then handed to the model in ShowDialog.
        /// </summary>
        private uint _iotId = Framework.Printer.DeviceInfo.Items[0].Id;

        private const int DIALOG_HEIGHT = 590;
        private const int DIALOG_WIDTH = 590;

        private CMYK_DENSITYCLOR_T _cmykDensityColor = new CMYK_DENSITYCLOR_T();
        #region Constructors

        /// <summary>
        /// dialog constructor
        /// </summary>
        /// <param name="cmykDensityColor">色濃度データ</param>
        public CalibDensityColorsFactory(CMYK_DENSITYCLOR_T cmykDensityColor)
        {
            this.Height = DIALOG_HEIGHT;
            this.Width = DIALOG_WIDTH;
            // Kept for ShowDialog, which passes this same object on to the model.
            this._cmykDensityColor = cmykDensityColor;
           
            // viewType is compared as a uint against each CMYK member; a value matching none of
            // the four leaves Title as it was.
            if (cmykDensityColor.viewType.Equals((uint)CMYK_DENSITYCLOR_T.CMYK.C))
            {
                Title = ApplicationStrings.calibrationProperties_c_lbl;
            }
            else if (cmykDensityColor.viewType.Equals((uint)CMYK_DENSITYCLOR_T.CMYK.M))
            {
                Title = ApplicationStrings.calibrationProperties_m_lbl;
            }
            else if (cmykDensityColor.viewType.Equals((uint)CMYK_DENSITYCLOR_T.CMYK.Y))
            {
                Title = ApplicationStrings.calibrationProperties_y_lbl;
            }
            else if (cmykDensityColor.viewType.Equals((uint)CMYK_DENSITYCLOR_T.CMYK.K))
            {
                Title = ApplicationStrings.calibrationProperties_k_lbl;
            }

            Buttons = (int)Framework.Views.DialogViewButtons.Close;
            // Replaces the Close button's caption with the text keyed by close_btn.
            this.CustomizedButtonLabels((int)Framework.Views.DialogViewButtons.Close, "close_btn");
        }
        #endregion

        #region Public methods

        /// <summary>
        /// dialog change title
        /// </summary>
        public void ChangeTitle(uint type)
        {
            // Same mapping as the constructor, but written to the live view, so _dialogView must
            // already exist, which means ShowDialog must have loaded. An unmatched type keeps the
            // current title.
            if (type.Equals((uint)CMYK_DENSITYCLOR_T.CMYK.C))
            {
                this._dialogView.Title = ApplicationStrings.calibrationProperties_c_lbl;
            }
            else if (type.Equals((uint)CMYK_DENSITYCLOR_T.CMYK.M))
            {
                this._dialogView.Title = ApplicationStrings.calibrationProperties_m_lbl;
            }
            else if (type.Equals((uint)CMYK_DENSITYCLOR_T.CMYK.Y))
            {
                this._dialogView.Title = ApplicationStrings.calibrationProperties_y_lbl;
            }
            else if (type.Equals((uint)CMYK_DENSITYCLOR_T.CMYK.K))
            {
                this._dialogView.Title = ApplicationStrings.calibrationProperties_k_lbl;
            }
        }

        public override void ShowDialog(Action<string, object> callerback)
        {
            // When StartOpening returns true the method stops before any model is built.
            if (StartOpening())
            {
                return;
            }

            var model = new CalibDensityColorsModel(this._iotId, this, this._cmykDensityColor);
            model.Load(result =>
            {
                if (result == true)
                {
                    var viewModel = new CalibDensityColorsVM(model, this);
                    CreateDialogView(viewModel, callerback);
                }
                else
                {
                    // On a failed load no view is built and callerback is never called;
                    // CancelOpening pairs with the earlier StartOpening.
                    Logger.Error("CalibDensityColors model load failed.");
                    CancelOpening();
                    return;
                }
            });
        }
        #endregion
    }
}
