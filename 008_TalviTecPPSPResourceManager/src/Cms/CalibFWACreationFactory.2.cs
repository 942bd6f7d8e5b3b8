/*
 * Builds and opens the FWA calibration dialog for a new, updated or confirmed calibration. The
 * constructor only stores its arguments and sets the window size, title and buttons. ShowDialog
 * then builds a CalibFWACreationModel from those fields and loads it asynchronously. On success a
 * CalibFWACreationVM wraps the model and the base class creates the view. On failure it shows an
 * error chosen by the command and by the model's isConTargetFile and isConScan flags, then cancels
 * the opening. StartOpening guards both ShowDialog overloads, so a call made while a dialog is
 * already opening or open returns at once.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Framework.Util;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Services.CEPCalibSeqStructures;
using TalviTec.PPSP.Services.CEPCalibStructures;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// FWA calibration creation dialog factory
    /// </summary>
    public class CalibFWACreationFactory : DialogFactory<CalibFWACreationModel, CalibFWACreationVM, CalibFWACreationView>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="isTarget">TRUE if FWA creation was setting of target</param>
        public CalibFWACreationFactory(bool isTarget, CEP_CALIB_CALIBMODE command, UInt32 iotId, string printer, 
            CALIB_TYPE type, string lutName = "", bool registColorDevice = false)
        {
            // The arguments are only stored here; nothing is loaded until ShowDialog builds the
            // model from these fields.
            this._isTarget = isTarget;
            this._command = command;
            this._iotId = iotId;
            this._printer = printer;
            this._lutName = lutName;

            Width = 650;
            Height = 570;
            switch (this._command)
            {
                case CEP_CALIB_CALIBMODE.CEP_CALIB_NEW:
                    Title = ApplicationStrings.calibFWACreation_newCalib_title;
                    break;
                case CEP_CALIB_CALIBMODE.CEP_CALIB_UPDATE:
                    Title = ApplicationStrings.calibCreation_updateCalib_title;
                    break;
                case CEP_CALIB_CALIBMODE.CEP_CALIB_CONFIRM:
                    Title = ApplicationStrings.calibCreation_confirmPrintCalib_title;
                    break;
                // Any command other than NEW, UPDATE or CONFIRM falls back to the new-calibration
                // title, so the dialog always gets a title.
                default:
                    Title = ApplicationStrings.calibFWACreation_newCalib_title;
                    break;
            }

            this._type = type;

            // The window carries no standard dialog buttons, and the close button is also removed
            // once the view has been created in ShowDialog.
            Buttons = ChildWindowButton.None;
            this._registColorDevice = registColorDevice;
        }

        /// <summary>
        /// Show dialog
        /// </summary>
        /// <param name="callerback"></param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            //if alread opend. no  more open
            if (base.StartOpening())
                return;

            // The model receives this factory as well as the stored arguments. The load is
            // asynchronous, so the rest of this method runs in its callback.
            var model = new CalibFWACreationModel(this._isTarget, this, this._iotId, this._command, this._printer, this._type, this._lutName);
            model.Load(result =>
            {
                // The view is only created after a successful load, so a model that failed to load
                // is never shown.
                if (result)
                {
                    var viewData = new CalibFWACreationVM(model);
                    base.CreateDialogView(viewData, callerback, false);
                    //Not use close button
                    base.DialogView.HasCloseButton = false;
                }
                else
                {
                    // On failure the message depends on the command and, for UPDATE and CONFIRM,
                    // on which input the model reports as missing.
                    Logger.Error("CalibFWACreationModel load failed.");
                    switch (this._command)
                    {
                        case CEP_CALIB_CALIBMODE.CEP_CALIB_NEW:
                            // For NEW the caller is notified only when the factory was created for
                            // colour-device registration, by calling callerback(null, null) from
                            // the message's callback. Otherwise the caller receives nothing.
                            AsyncMessage.ShowErrorMessage((s, e) =>
                            {
                                if (this._registColorDevice)
                                {
                                    callerback(null, null);
                                }
                            }, "calib_creation_error");                  
                            break;
                        case CEP_CALIB_CALIBMODE.CEP_CALIB_UPDATE:
                            // The target file is checked before the scan adjustment file, so when
                            // both are missing only the target file is named. For example,
                            // isConTargetFile false and isConScan false give the message with
                            // targetFile and the update button label.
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
                        case CEP_CALIB_CALIBMODE.CEP_CALIB_CONFIRM:
                            // Uses the same order as UPDATE, but the message names the
                            // confirm-print title as the action that cannot run.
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
                    // Releases the opening state taken by StartOpening so a later ShowDialog call
                    // can try again. Only the failure path releases it here.
                    base.CancelOpening();
                }
            });
        }

        /// <summary>
        /// Show dialog
        /// </summary>
        public override void ShowDialog()
        {
            //if alread opend. no  more open
            if (base.StartOpening())
                return;
        }

        #region private property

        /// <summary>
        /// TRUE if FWA creation was setting of target
        /// </summary>
        bool _isTarget = false;

        /// <summary>
        /// TRUE if called while registering a color device
        /// </summary>
        bool _registColorDevice = false;

        /// <summary>
        /// iot ID
        /// </summary>
        private UInt32 _iotId = 1;

        /// <summary>
        /// command
        /// </summary>
        private CEP_CALIB_CALIBMODE _command = CEP_CALIB_CALIBMODE.CEP_CALIB_NEW;
        
        /// <summary>
        /// calibration type
        /// </summary>
        private CALIB_TYPE _type = CALIB_TYPE.FWA;

        /// <summary>
        /// LUT name
        /// </summary>
        private string _lutName = String.Empty;

        /// <summary>
        /// printer
        /// </summary>
        private string _printer = String.Empty;

        #endregion
    }
}
