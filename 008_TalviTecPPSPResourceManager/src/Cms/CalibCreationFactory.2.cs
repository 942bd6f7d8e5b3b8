/*
 * Opens the calibration creation dialog in one of three modes chosen by a CEP_CALIB_CALIBMODE
 * command: creating a profile, printing and measuring for an update, or generating for a print
 * check. The constructor sets the size, the mode title and the buttons. ShowDialog builds a
 * CalibCreationModel from the stored settings and loads it asynchronously. Only a successful load
 * creates the view model and view, with the close button hidden. A failed load shows an error
 * chosen by mode and by isConTargetFile, then cancels the opening.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Portability.Controls;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Services.CEPCalibSeqStructures;

namespace TalviTec.PPSP.ResourceManager.Cms {
	/// <summary>
	/// Factory class of CalibCreationModel, CalibCreationView, and CalibCreationVM.
	/// </summary>
	public class CalibCreationFactory : DialogFactory<CalibCreationModel, CalibCreationVM,
		CalibCreationView> {
		/// <summary>
		/// Passed through to the model; the constructor always overwrites this and the following
		/// initial values, so ShowDialog never sees them.
		/// </summary>
		private bool _isTarget;
		// （create new calib only）regist new color device result
		private bool _registColorDevice;
		private uint _iotId = 1;
		private CEP_CALIB_CALIBMODE _command = CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_CREATEPROFILE;
		private string _lutName = string.Empty;
		private string _printer = string.Empty;

		/// <summary>
		/// Create new factory object.
		/// </summary>
		/// <param name="isTarget">True if Create Target</param>
		/// <param name="command">CEP_CALIB_CALIBMODE</param>
		/// <param name="printer">string</param>
		public CalibCreationFactory(bool isTarget, CEP_CALIB_CALIBMODE command, uint iotId, string printer,
			string lutName = "", bool registColorDevice = false) {
			this._isTarget = isTarget;
			_command = command;
			_iotId = iotId;
			_printer = printer;
			_lutName = lutName;

			Width = 720.0;
			Height = 580.0;
			// Any command outside the three known modes falls back to the new-calibration title.
			switch (_command) {
				case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_CREATEPROFILE:
					Title = ApplicationStrings.calibCreation_newCalib_title;
					break;
				case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_PRINTANDMEASURE:
					Title = ApplicationStrings.calibCreation_updateCalib_title;
					break;
				case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_GENERATECEP:
					Title = ApplicationStrings.calibCreation_confirmPrintCalib_title;
					break;
				default:
					Title = ApplicationStrings.calibCreation_newCalib_title;
					break;
			}

			Buttons = 8;

			// create new color device result
			_registColorDevice = registColorDevice;
		}

		/// <summary>
		/// Shows a dialog.
		/// </summary>
		public override void ShowDialog(Action<string, object> callerback) {
			if (StartOpening()) {
				// if already opened, do nothing.
				return;
			}

			var model = new CalibCreationModel(_isTarget, this, _iotId, _command, _printer, _lutName);
			// The view is created only inside this callback and only when it gets true, so nothing
			// is shown while the model loads.
			model.Load(delegate(bool result) {
				if (result) {
					// Load successful.
					var vm = new CalibCreationVM(model);
					CreateDialogView(vm, callerback);

					// 閉じるボタン非表示
					DialogView.HasCloseButton = false;
				} else {
					// Load failed.
					Logger.Error("CalibCreationModel load failed.");

					switch (_command) {
						case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_CREATEPROFILE:
							// After the operator dismisses the error, the caller is told with
							// (null, null), and only when the factory was built with
							// registColorDevice true; in the other modes callerback is never
							// invoked on failure.
							AsyncMessageViewBase.NotifyEventHandler closeAction = null;
							closeAction = delegate {
								// create new color device result
								if (_registColorDevice) {
									callerback(null, null);
								}
							};
							AsyncMessage.ShowErrorMessage(closeAction, MessageConstants.CALIB_CREATION_ERROR);
							break;
						case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_PRINTANDMEASURE:
							//上次作成目標データない場合エラー
							if (model.isConTargetFile) {
								AsyncMessage.ShowErrorMessage(MessageConstants.CALIB_CREATION_ERROR);
							} else {
								AsyncMessage.ShowErrorMessage(MessageConstants.CALIB_ONEINFONOTEXIST_RUN_ERROR,
									ApplicationStrings.targetFile, ApplicationStrings.calibMgr_update_button);
							}
							break;
						case CEP_CALIB_CALIBMODE.CEP_CALIB_CALIBMODE_GENERATECEP:
							//上次作成目標データない場合エラー
							if (model.isConTargetFile) {
								AsyncMessage.ShowErrorMessage(MessageConstants.CALIB_CREATION_ERROR);
							} else {
								AsyncMessage.ShowErrorMessage(MessageConstants.CALIB_ONEINFONOTEXIST_RUN_ERROR,
									ApplicationStrings.targetFile, ApplicationStrings.confirmPrint_title);
							}
							break;
						default:
							AsyncMessage.ShowErrorMessage(MessageConstants.CALIB_CREATION_ERROR);
							break;
					}
					// Closes out the opening begun by StartOpening, since no view was created.
					CancelOpening();
				}
			});
		}
	}
}
