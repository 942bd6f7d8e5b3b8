using System;
using System.Windows;
using System.Windows.Controls;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.ResourceManager.ResourceSet.Models;
using TalviTec.PPSP.ResourceManager.ResourceSet.ViewModels;
using TalviTec.PPSP.ResourceManager.ResourceSet.Views;
using TalviTec.PPSP.Portability;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;
using Telerik.Windows.Controls;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// LUT creation factory
    /// </summary>
    public class CalibCreationFactory : DialogFactory<CalibCreationModel, CalibCreationVM, Views.CalibCreationView>
    {
        private bool _isTarget;
        /// <summary>
        /// Defaults to 1, but the constructor always overwrites it.
        /// </summary>
        private uint _iotId = 1;
        /// Command for call service(Calib new / during print / run)
        /// -----------------------------------
        /// CEP_CALIB_CALIBMODE_NEW：New (arbitrary paper)
        /// CEP_CALIB_CALIBMODE_UPDATE：During print (preset paper registration)
        /// CEP_CALIB_CALIBMODE_PRINT：Run (smart copy and so on)
        /// -----------------------------------
        private CEP_CALIB_CALIBMODE _command = CEP_CALIB_CALIBMODE.CEP_SOLMOD_CREAT;
        private string _lutName = string.Empty;
        private string _printer = string.Empty;

        private bool _registColorDevice;

        /// <summary>
        /// Initializes a new instance of the CalibCreationFactory
        /// </summary>
        /// <param name="isTarget">is it lut target or not</param>
        /// <param name="command">calibration command type</param>
        /// <param name="lutName">LUT name for update mode</param>
        /// <param name="iotId">Printer Id for update mode</param>
        /// <param name="registColorDevice">register Color Device</param>
        public CalibCreationFactory(bool isTarget, CEP_CALIB_CALIBMODE command, uint iotId, string printer, string lutName = "", bool registColorDevice = false)
        {
            _isTarget = isTarget;
            _command = command;
            // Printer id, printer name and LUT name are passed unchanged to the model at load.
            _iotId = iotId;
            _printer = printer;
            _lutName = lutName;

            this.Width = 720;
            this.Height = 580;
            
            // Unknown modes fall back to the new-calibration title.
            switch (_command)
            {
                case CEP_CALIB_CALIBMODE.CEP_SOLMOD_CREAT:
                    this.Title = ApplicationStrings.calibCreation_newCalib_title;
                    break;

                case CEP_CALIB_CALIBMODE.CEP_SOLMOD_RENEW:
                    this.Title = ApplicationStrings.calibCreation_updateCalib_title;
                    break;

                case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_PRN_COLOR_DENSITY_ACQ:
                    this.Title = ApplicationStrings.calibCreation_confirmPrintCalib_title;
                    break;
                default:
                    this.Title = ApplicationStrings.calibCreation_newCalib_title;
                    break;
            }

            // Raw button flag value; the other factories combine OkButton and CancelButton
            // instead.
            this.Buttons = 8;

            // Decides whether a failed load in NEW mode reports back to the caller.
            _registColorDevice = registColorDevice;
        }

        /// <summary>
        /// Initialize the dialog to be created
        /// </summary>
        /// <param name="callerback">Set the function to be notified when the dialog is closed</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // start opening (if we alrealdy opening, process is done)
            if (this.StartOpening())
            {
                return;
            }

            // create the Model object that is bound to the View
            CalibCreationModel model = new CalibCreationModel(_isTarget, this, _iotId, _command, _printer, _lutName);
            // The view is built only after a successful load; a failure ends with CancelOpening.
            model.Load((CheckCalibResultLoaded) =>
            {
                if (CheckCalibResultLoaded)
                {
                    // create the ViewModel object
                    CalibCreationVM viewModel = new CalibCreationVM(model);

                    // create the dialog View
                    this.CreateDialogView(viewModel, callerback, false);

                    // HasCloseButton set false(×cannot use)
                    ((TalviTec.PPSP.Portability.Controls.ChildWindow)this.DialogView).HasCloseButton = false;
                }
                else
                {
                    // Every failure is logged, then a message is chosen by mode.
                    Logger.Error("CalibCreationModel load failed.");
                    AsyncMessageViewBase.NotifyEventHandler OkAction = null;
                    switch (_command)
                    {
                        case CEP_CALIB_CALIBMODE.CEP_SOLMOD_CREAT:
                            // OkAction is always null here, so this assignment always runs.
                            if (OkAction == null)
                                // Load処理に関しては、値がnullである時NGとなり、提示を行わないと処理に影響が出る為、
                                // callerbackを処理突入とは別の流れで呼出し
                                OkAction = (s, e) => { if(_registColorDevice) callerback(null, null); };

                            // In NEW mode, the message's OK action calls the callback with nulls,
                            // but only when registering a colour device.
                            AsyncMessage.ShowErrorMessage(OkAction, "calib_creation_error");
                            break;

                        case CEP_CALIB_CALIBMODE.CEP_SOLMOD_RENEW:
                            // Update screen
                            if (!model.isConTargetFile)
                            {
                                // A missing target file in update mode gets a specific message
                                // naming the update button.
                                AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error",
                                   ApplicationStrings.targetFile,
                                   ApplicationStrings.calibMgr_update_button);
                            }
                            else
                            {
                            AsyncMessage.ShowErrorMessage(null, "calib_creation_error");
                            }
                            break;

                        case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_PRN_COLOR_DENSITY_ACQ:
                            if (!model.isConTargetFile)
                            {
                                // Same rule for print mode, naming the confirm-print screen.
                                AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error",
                                   ApplicationStrings.targetFile,
                                   ApplicationStrings.confirmPrint_title);
                                break;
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

                    // cancel the open operation
                    this.CancelOpening();
                }
            });
        }

        /// <summary>
        /// Initialize the dialog to be created
        /// </summary>
        public override void ShowDialog()
        {
            // An open already in progress makes this return quietly; otherwise the overload
            // without a callback is unsupported.
            if (this.StartOpening())
            {
                return;
            }

            throw new NotSupportedException();
        }
    }
}
