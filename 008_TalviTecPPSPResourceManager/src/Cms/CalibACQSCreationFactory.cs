/*
 * Builds and shows the calibration creation dialog for one print target. The constructor stores
 * the command, target id, printer, type, LUT name and registration flag, and picks the window
 * title from the command. ShowDialog passes these values to a CalibACQSCreationModel and loads it
 * asynchronously. On success it wraps the model in a view model and creates the dialog. On failure
 * it logs, shows an error message chosen by the command and calls CancelOpening.
 */
using System;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services;
using static TalviTec.PPSP.Services.CEPCalibSeqStructures;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// FWAキャリブ作成ファクトリ。
    /// </summary>
    public class CalibACQSCreationFactory : DialogFactory<CalibACQSCreationModel, CalibACQSCreationVM, CalibACQSCreationView>
    {
        /// <summary>
        /// The constructor assigns every one of these fields, so these initial values are replaced
        /// before ShowDialog reads them.
        /// </summary>
        private bool _isTarget = false;
        private CEP_CALIB_CALIBMODE _command = CEP_CALIB_CALIBMODE.CEP_SOLMOD_CREAT; //CALIBコマンド
        private uint _iotId = 1;
        private string _lutName = string.Empty;
        private string _printer = string.Empty;
        private CALIB_TYPE _type = CALIB_TYPE.ACQS;
        /// <summary>
        /// When true, the error message for a failed create load calls the caller's callback with
        /// null for both arguments.
        /// </summary>
        private bool _registColorDevice = false;

        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="isTarget">ターゲット生成 or 補正値</param>
        /// <param name="command">CALIBコマンド</param>
        /// <param name="iotId">IOT_ID</param>
        /// <param name="type">印刷データエリアの印刷状態</param>
        /// <param name="lutName">情報引数リスト</param>
        /// <param name="printer">印刷対象</param>
        /// <param name="registColorDevice">新規登録フラグ</param>
        public CalibACQSCreationFactory(bool isTarget,
                                        CEP_CALIB_CALIBMODE command,
                                        uint iotId,
                                        string printer,
                                        CALIB_TYPE type,
                                        string lutName = "",
                                        bool registColorDevice = false)
        {
            this._isTarget = isTarget;
            this._command = command;
            this._iotId = iotId;
            this._printer = printer;
            this._lutName = lutName;

            this.Width = 650;
            // Create, and any command not listed, gets the new-calibration title, while renew and
            // colour density acquisition each get their own title.
            switch (this._command)
            {
                case CEP_CALIB_CALIBMODE.CEP_SOLMOD_CREAT:
                    this.Title = ApplicationStrings.calibFWACreation_newCalib_title;
                    break;
                case CEP_CALIB_CALIBMODE.CEP_SOLMOD_RENEW:
                    this.Title = ApplicationStrings.calibCreation_updateCalib_title;
                    break;
                case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_PRN_COLOR_DENSITY_ACQ:
                    this.Title = ApplicationStrings.calibCreation_confirmPrintCalib_title;
                    break;
                default:
                    this.Title = ApplicationStrings.calibFWACreation_newCalib_title;
                    break;
            }
            this._type = type;

            // Only the Cancel button is offered, and ShowDialog also hides the close button once
            // the view exists.
            this.Buttons = (int)DialogViewButtons.Cancel;
            this._registColorDevice = registColorDevice;
        }

        /// <summary>
        /// VMを作成して、ダイアログを表示する。
        /// </summary>
        /// <param name="callerback">
        /// 戻り値があるデータで、戻り値が1つの場合。
        /// string型で返却する。
        /// 
        /// 戻り値があるデータで、戻り値が複数ある場合。
        /// 入れ子データで返却する。
        /// 
        /// 戻り値がない場合。
        /// processingIconの値を返却する。
        /// </param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // If StartOpening returns true the method stops here, before any model is built or
            // loaded.
            if (StartOpening()) { return; }

            var model = new CalibACQSCreationModel(this._isTarget,
                                                   this,
                                                   _iotId,
                                                   _command,
                                                   _printer,
                                                   _type,
                                                   _lutName);


            // Load reports success as a bool through this callback. The dialog is created only
            // when it is true, so a failed load shows only an error message.
            model.Load(result =>
            {
                if (result)
                {
                    // The caller's callback is handed to CreateDialogView with this view model
                    // rather than invoked here on success.
                    var viewModel = new CalibACQSCreationVM(model);

                    //生成ターゲットの場合
                    CreateDialogView(viewModel, callerback);

                    // Hides the close button, leaving the Cancel button set in the constructor.
                    DialogView.HasCloseButton = false;
                }
                else
                {
                    //生成に失敗しました。印刷対象の情報を確認してください
                    Logger.Error("CalibACQSCreationModel load failed.");

                    // The error text depends on the command. Create, and any unlisted command,
                    // shows the general creation error.
                    switch (this._command)
                    {
                        case CEP_CALIB_CALIBMODE.CEP_SOLMOD_CREAT:
                            // Runs when the error message raises its event. Only a dialog opened
                            // with the registration flag reports back, with null for both
                            // arguments, so other callers get no callback on this path.
                            AsyncMessageViewBase.NotifyEventHandler func = (s, e) =>
                            {
                                if (_registColorDevice)
                                {
                                    callerback(null, null);
                                }
                            };

                            AsyncMessage.ShowErrorMessage(func, "calib_creation_error");

                            break;
                        case CEP_CALIB_CALIBMODE.CEP_SOLMOD_RENEW:

                            // When the model reports no target file, the message names the target
                            // file and the update button instead of giving the general creation
                            // error.
                            if (!model.isConTargetFile)
                            {
                                AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.calibMgr_update_button);
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage(null, "calib_creation_error");
                            }

                            break;
                        case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_PRN_COLOR_DENSITY_ACQ:

                            // The same check as renew, except that the message names the print
                            // confirmation title.
                            if (!model.isConTargetFile)
                            {
                                AsyncMessage.ShowErrorMessage(null, "calib_oneInfoNotExist_run_error", ApplicationStrings.targetFile, ApplicationStrings.confirmPrint_title);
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

                    // Reached for every failed load after the error message call, pairing with the
                    // StartOpening call at the top of the method.
                    CancelOpening();
                }
            });
        }
    }
}
