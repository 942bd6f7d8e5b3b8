using System;

using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Portability.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// Dialog for starting or updating a sensor-based calibration; the command picks the title and
    /// the error text on failure.
    /// </summary>
    public class CalibFWACreationFactory : DialogFactory<CalibFWACreationModel, CalibFWACreationVM, CalibFWACreationView>
    {
        private bool _isTarget;
        private CEPCalibSeqStructures.CEP_CALIB_CALIBMODE _command = CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_SOLMOD_CREAT;
        private ViewModels.CALIB_TYPE _type = ViewModels.CALIB_TYPE.FWA;
        private string _lutName = string.Empty;
        private string _printer = string.Empty;
        bool _registColorDevice;

        /// <summary>
        /// Default device id; the constructor always overwrites it.
        /// </summary>
        uint _iotId = 1;
        public CalibFWACreationFactory(bool isTarget, CEPCalibSeqStructures.CEP_CALIB_CALIBMODE command, uint iotId, string printer, ViewModels.CALIB_TYPE type, string lutName = "", bool registColorDevice = false)
        {
            this._isTarget = isTarget;
            this._command = command;
            this._iotId = iotId;
            this._printer = printer;
            this._lutName = lutName;
            this.Width = 650;

            // Unrecognised commands fall back to the new-calibration title.
            switch (this._command)
            {
                case CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_SOLMOD_CREAT:
                    this.Title = ApplicationStrings.calibFWACreation_newCalib_title;
                    break;
                case CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_SOLMOD_RENEW:
                    this.Title = ApplicationStrings.calibCreation_updateCalib_title;
                    break;
                case CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_PRN_COLOR_DENSITY_ACQ:
                    this.Title = ApplicationStrings.calibCreation_confirmPrintCalib_title;
                    break;
                default:
                    this.Title = ApplicationStrings.calibFWACreation_newCalib_title;
                    break;
            }
            this._type = type;
            this.Buttons = 8;
            _registColorDevice = registColorDevice;

        }
        public override void ShowDialog(Action<string, object> callerback)
        {
            if (base.StartOpening())
            {
                return;
            }

            var model = new CalibFWACreationModel(this._isTarget, this, this._iotId, this._command, this._printer, this._type, this._lutName);

            model.Load((result) =>
            {
                if (result)
                {
                    CalibFWACreationVM viewModel = new CalibFWACreationVM(model);
                    this.CreateDialogView(viewModel, callerback, false);
                    // The close button is hidden so the dialog is left through its own buttons.
                    this.DialogView.HasCloseButton = false;

                    return;
                }
                else
                {
                    Logger.Error("CalibFWACreationModel load failed.");

                    // Only the creation failure path gets a callback; other errors are shown with
                    // no handler.
                    AsyncMessageViewBase.NotifyEventHandler callback = null;

                    switch (this._command)
                    {
                        case CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_SOLMOD_CREAT:
                            if (callback == null)
                            {
                                callback = delegate(object s, AsyncMessageNotifyEventArgs e)
                                {
                                    // When a colour device is being registered, dismissing the
                                    // error calls callerback with nulls so the caller can carry
                                    // on.
                                    if (_registColorDevice)
                                    {
                                        callerback(null,null);
                                    }
                                };
                            }
                            AsyncMessage.ShowErrorMessage(callback, "calib_creation_error");
                            break;

                        
                        case CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_SOLMOD_RENEW:
                            // Update and confirm-print report the first missing input: target file
                            // before scan adjustment file, otherwise the generic creation error.
                            if (!model.isConTargetFile)
                            {
                                AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.calibMgr_update_button);
                            }
                            else if (!model.isConScan)
                            {
                                AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.calibFWACreation_scanAdjustFile_lbl, ApplicationStrings.calibMgr_update_button);
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(null, "calib_creation_error");
                            }
                            break;
                        case CEPCalibSeqStructures.CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_PRN_COLOR_DENSITY_ACQ:
                            if (!model.isConTargetFile)
                            {
                                AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.confirmPrint_title);
                            }
                            else if (!model.isConScan)
                            {
                                AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.calibFWACreation_scanAdjustFile_lbl, ApplicationStrings.confirmPrint_title);
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(null, "calib_creation_error");
                            }
                            break;
                        default:
                            AsyncMessage.ShowErrorMessage(null, "calib_creation_error");
                            break;
                    }
                    // Opening is cancelled after the error is shown, for every command.
                    this.CancelOpening();
                }
            });
        }

        public override void ShowDialog()
        {
            if (base.StartOpening())
            {
                return;
            }
        }
    }
}
