/*
 * Opens the calibration creation dialog for a new calibration, an update, or a printed
 * colour-density check, chosen by the command. The constructor stores its arguments and sets the
 * width, the buttons and a title for the command. ShowDialog passes them to a
 * CalibPlatenCreationModel and waits for its asynchronous Load. On success it builds the view
 * model and view. On failure it shows an error naming whatever the model reported missing, then
 * cancels opening.
 */
using System;

using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using Telerik.Windows.Controls;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// CalibPlatenCreationFactoryクラスの定義
    /// </summary>
    public class CalibPlatenCreationFactory : Framework.DialogFactory<CalibPlatenCreationModel, CalibPlatenCreationVM, CalibPlatenCreationView>
    {
        private bool _isTarget;
        /// <summary>
        /// Read only in the failure handler for CEP_SOLMOD_CREAT, where it decides whether
        /// callerback hears about the failure.
        /// </summary>
        private bool _registColorDevice;
        /// <summary>
        /// These defaults are all overwritten by the constructor before ShowDialog reads them.
        /// </summary>
        private uint _iotId = 1;
        private CEP_CALIB_CALIBMODE _command = CEP_CALIB_CALIBMODE.CEP_SOLMOD_CREAT;
        private CALIB_TYPE _type = CALIB_TYPE.FWA;
        private string _lutName = string.Empty;
        private string _printer = string.Empty;
        #region Constructors

        /// <summary>
        /// dialog constructor
        /// </summary>
        /// <param name="isTarget">newCalibの場合:true/
        /// updateCalibの場合:false/
        /// updateCalibRun、newCalibRunの場合:true</param>
        /// <param name="command">指示</param>
        /// <param name="iotId">IOTID</param>
        /// <param name="printer">プリンタ名</param>
        /// <param name="type">キャリブデータタイプ CALIB_TYPE.FWA or CALIB_TYPE.PRINTER</param>
        /// <param name="lutName">キャリブレーションファイル名</param>
        /// <param name="registColorDevice">登録プリンタ模擬画表示フラグ</param>
        public CalibPlatenCreationFactory(bool isTarget, CEP_CALIB_CALIBMODE command, uint iotId, string printer, CALIB_TYPE type, string lutName = "", bool registColorDevice = false)
        {
            this._isTarget = isTarget;
            this._command = command;
            this._iotId = iotId;
            this._printer = printer;
            this._lutName = lutName;

            Width = 700;
            // Any command other than the three listed falls back to the new-calibration title. For
            // example, CEP_SOLMOD_RENEW gives calibCreation_updateCalib_title.
            switch (this._command)
            {
                case CEP_CALIB_CALIBMODE.CEP_SOLMOD_CREAT:
                    Title = ApplicationStrings.calibCreation_newCalib_title;
                    break;
                case CEP_CALIB_CALIBMODE.CEP_SOLMOD_RENEW:
                    Title = ApplicationStrings.calibCreation_updateCalib_title;
                    break;
                case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_PRN_COLOR_DENSITY_ACQ:
                    Title = ApplicationStrings.calibCreation_confirmPrintCalib_title;
                    break;
                default:
                    Title = ApplicationStrings.calibCreation_newCalib_title;
                    break;
            }

            this._type = type;
            // Buttons takes the raw value 8 here rather than a DialogViewButtons member.
            Buttons = 8;

            this._registColorDevice = registColorDevice;
        }

        #endregion

        #region Public methods

        public override void ShowDialog(Action<string, object> callerback)
        {
            if (StartOpening())
            {
                return;
            }

            // The model receives the factory itself plus every stored argument except
            // _registColorDevice, which stays in the factory.
            var model = new CalibPlatenCreationModel(this._isTarget, this, _iotId, this._command, this._printer, this._type, this._lutName);
            model.Load(result =>
            {
                if (result == true)
                {
                    var viewModel = new CalibPlatenCreationVM(model);
                    CreateDialogView(viewModel, callerback);
                    // Set only after CreateDialogView has run, so it applies to the view just
                    // created and hides that dialog's close button.
                    DialogView.HasCloseButton = false;
                }
                else
                {
                    Logger.Error("CalibPlatenCreationModel load failed.");
                    // Stays null in every branch except CEP_SOLMOD_CREAT, so those other error
                    // messages are shown with no handler attached.
                    AsyncMessageViewBase.NotifyEventHandler node = null;
                    switch (this._command)
                    {
                        case CEP_CALIB_CALIBMODE.CEP_SOLMOD_CREAT:
                            // Handler given to the error message. When it is invoked with
                            // _registColorDevice true it calls callerback(null, null); when the
                            // flag is false, nothing reaches the caller.
                            node = (s, e) =>
                            {
                                if (this._registColorDevice == true)
                                {
                                    callerback(null, null);
                                }
                            };
                            AsyncMessage.ShowErrorMessage(node, "calib_creation_error");
                            break;
                        case CEP_CALIB_CALIBMODE.CEP_SOLMOD_RENEW:
                            // With both flags false the message names the target file and the
                            // scanner together. With one flag false it names just that item, and
                            // with both true it falls back to the generic error. The last argument
                            // is the action label. For example, isConTargetFile false and
                            // isConScanner true gives calib_oneInfoNotExist_run_error with
                            // targetFile and calibMgr_update_button.
                            if (model.isConTargetFile == false && model.isConScanner == false)
                            {
                                AsyncMessage.ShowErrorMessage(node, "calib_twoInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.calibPlatenCreation_scanner_lbl, ApplicationStrings.calibMgr_update_button);
                            }
                            else if (model.isConTargetFile == false)
                            {
                                AsyncMessage.ShowErrorMessage(node, "calib_oneInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.calibMgr_update_button);
                            }
                            else if (model.isConScanner == false)
                            {
                                AsyncMessage.ShowErrorMessage(node, "calib_oneInfoNotExist_run_error", ApplicationStrings.calibPlatenCreation_scanner_lbl, ApplicationStrings.calibMgr_update_button);
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(node, "calib_creation_error");
                            }
                            break;
                        case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_PRN_COLOR_DENSITY_ACQ:
                            // Same checks as the renew case, but every message uses
                            // confirmPrint_title as the action label.
                            if (model.isConTargetFile == false && model.isConScanner == false)
                            {
                                AsyncMessage.ShowErrorMessage(node, "calib_twoInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.calibPlatenCreation_scanner_lbl, ApplicationStrings.confirmPrint_title);
                            }
                            else if (model.isConTargetFile == false)
                            {
                                AsyncMessage.ShowErrorMessage(node, "calib_oneInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.confirmPrint_title);
                            }
                            else if (model.isConScanner == false)
                            {
                                AsyncMessage.ShowErrorMessage(node, "calib_oneInfoNotExist_run_error", ApplicationStrings.calibPlatenCreation_scanner_lbl, ApplicationStrings.confirmPrint_title);
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(node, "calib_creation_error");
                            }
                            break;
                        default:
                            // Any other command gets only the generic creation error.
                            AsyncMessage.ShowErrorMessage(node, "calib_creation_error");
                            break;
                    }
                    // Reached after every failure branch, so each error path pairs with
                    // StartOpening whichever message was chosen.
                    CancelOpening();
                    return;
                }
            });
        }

        #endregion
    }
}
