/*
 * Opens the raster image viewer for one job, identified and named by PropDict entries. ShowDialog
 * shows a progress dialog first and, when locking is on, locks the job before loading the model.
 * An operator cancel on the progress dialog is recorded in the model's ProgressStatus and checked
 * by the later callbacks. A successful load opens the viewer maximised with a print button, and
 * closing it unlocks the job. Lock and load failures close the progress dialog, cancel the opening
 * and report START_OK to the caller.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager.Cms  {
	/// <summary>
	/// RasterImageViewer 用のファクトリクラスです。 
	/// </summary>
	public class RasterImageViewerFactory : DialogFactory<RasterImageViewerModel, RasterImageViewerVM,
		RasterImageViewerView> {
		PropDict _dict;
		/// <summary>
		/// When false, no lock is taken and UnlockJob does nothing.
		/// </summary>
		private bool LockJob = true;
		/// <summary>
		/// Stays 0 when the dictionary has no JobId entry.
		/// </summary>
		private uint JobId;
		private const string HYPHEN = "-";
		private const string SPACE = " ";
		private const int WIDTH = 1152;
		private const int HEIGTH = 768;
		private string JobName = string.Empty;
		/// <summary>
		/// RasterImageVierwer初期化呼出し
		/// </summary>
		/// <param name="dict">受付画面からのパラメータ</param>
		public RasterImageViewerFactory(PropDict dict, bool lockJob = true) {
			_dict = dict;

			// A job named Job1 gives the viewer title followed by " - Job1".
			Title = ApplicationStrings.RasterImageViewer_Title + " " + HYPHEN + " " + dict.Get<string>("JobName");
			Width = WIDTH;
			Height = HEIGTH;

			Buttons = 9;

			LockJob = lockJob;

			if (dict.Contains("JobId")) {
				JobId = dict.Get<uint>("JobId");
			}

			if (dict.Contains("JobName")) {
				JobName = dict.Get<string>("JobName");
			}
		}

		private RIVProgressFactory rivProgressFactory;
		/// <summary>
		/// Set by ShowDialog; the progress, lock and load callbacks all read its ProgressStatus.
		/// </summary>
		private RasterImageViewerModel _model;
		/// <summary>
		/// RasterImageVierwer初期化処理
		/// </summary>
		/// <param name="callerback">データソースが設定が終了後、呼び出し処理のcallback</param>
		public override void ShowDialog(Action<string, object> callerback) {
			if (StartOpening()) {
				// if already opened, do nothing.
				return;
			}

			// The progress dialog comes up before any service call, so the operator can cancel
			// during both the lock and the load.
			ShowRIVProgsessBar();

			_model = new RasterImageViewerModel(_dict, this, LockJob);

			if (LockJob) {
				_model.ProgressStatus = PROGRESS_STATUS.START_PROGRESS_DATA_START;
				ServiceLocator.Job.LockJob(SystemConfiguration.Current.ClientUniqueID, JobId,
				    delegate(ServiceResult lockJobResult) {
				        // If the operator cancelled while the lock request was pending, the job is
				        // unlocked and nothing more is done.
				        if (_model.ProgressStatus == PROGRESS_STATUS.START_PROGRESS_CANCEL) {
				            // unlock job
				            UnlockJob();
				            CancelOpening();
				            callerback(MessageConstants.START_OK, null);
				            return;
				        }

				        if (lockJobResult == ServiceResult.SERVICERESULT_SUCCES) {
				            // close event for closing progress bar and close rasterimageViewer.
				            CloseHandler += _dialogView_Closed;
				            _model.ProgressStatus = PROGRESS_STATUS.START_PROGRESS_DATA_END;
				            LoadModelData(callerback);
				        } else {
				            _model.ProgressStatus = PROGRESS_STATUS.START_PROGRESS_ERROR;
				            if (rivProgressFactory.DialogView != null) {
				                rivProgressFactory.DialogView.Close();
				            }
				            // The opening is cancelled before the message. Each message reports
				            // START_OK to the caller once dismissed, so the caller continues after
				            // every lock failure.
				            CancelOpening();
				            Logger.Error("Lock Job id={0} failed, return={1}", JobId, lockJobResult);
				            // The locked and invalid-status messages name the job id and name; any
				            // unlisted result gets the general service-call error.
				            if (lockJobResult == ServiceResult.SERVICERESULT_JOB_LOCKED) {
				                AsyncMessage.ShowErrorMessage(
				                    delegate {
				                        callerback(MessageConstants.START_OK, null);
				                    }, MessageConstants.JOBLIST_LOCKED_ERROR, JobId, JobName);
				            } else if (lockJobResult == ServiceResult.SERVICERESULT_NO_SELECTED_JOB) {
				                AsyncMessage.ShowErrorMessage(
				                    delegate {
				                        callerback(MessageConstants.START_OK, null);
				                    }, MessageConstants.JOBLIST_NO_SELECTED_JOB_ERROR);
				            } else if (lockJobResult == ServiceResult.SERVICERESULT_INVALID_STATUS) {
				                AsyncMessage.ShowErrorMessage(
				                    delegate {
				                        callerback(MessageConstants.START_OK, null);
				                    }, MessageConstants.JOBLIST_INVALID_STATUS_ERROR, JobId, JobName);
				            } else {
				                AsyncMessage.ShowErrorMessage(
				                    delegate {
				                        callerback(MessageConstants.START_OK, null);
				                    }, MessageConstants.SERVICECALL_ERROR);
				            }
				        }
				    });
			} else {
				_model.ProgressStatus = PROGRESS_STATUS.START_PROGRESS_DATA_END;
				LoadModelData(callerback);
			}
		}

		private void ShowRIVProgsessBar() {
			rivProgressFactory = new RIVProgressFactory(true);
			// Only RIV_START_CANCEL is acted on, and it only records the cancel; the lock and load
			// callbacks stop the work.
			rivProgressFactory.ShowDialog(delegate(string res, object prop) {
				if ((RIV_STATUS) prop == RIV_STATUS.RIV_START_CANCEL) {
					// RIV Progress cancel, change model progress status.
					Logger.Error("RIV Progress cancel.");
					_model.ProgressStatus = PROGRESS_STATUS.START_PROGRESS_CANCEL;
				}
			});
		}

		/// <summary>
		/// モデルデータロード
		/// </summary>
		/// <param name="callerback"></param>
		private void LoadModelData(Action<string, object> callerback) {
				
			_model.Load(delegate(bool result) {
				if (result) {
					// Load successful.
					var vm = new RasterImageViewerVM(_model);
					CloseHandler += vm.RasterImageViewerViewWindowClose;

					//印刷ボタンを画面の左下に表示
					vm.setFirstExtraButton(ApplicationStrings.RasterImagePrint_Title,
						new PrintCommandImpl(vm, this));
					// Close rivProgress window and open riv window.
					_model.AddOrgAdjustInfo();
                    // AutoClose is raised only around this Close call and lowered straight after.
                    rivProgressFactory.AutoClose = true;
					rivProgressFactory.DialogView.Close();
                    rivProgressFactory.AutoClose = false;
					CreateDialogView(vm, callerback);

					if (DialogView != null) {
						// The viewer opens maximised, replacing the 1152 by 768 size set in the
						// constructor.
						DialogView.WindowStyle = WindowStyle.SingleBorderWindow;
						DialogView.WindowState = WindowState.Maximized;
					}

					// A missing original image still opens the viewer, then closes it after the
					// error is dismissed; with locking, that close unlocks the job through the
					// close handler.
					if (_model.GetOriginalImageError) {
						// Show error for original image file is null.
						AsyncMessage.ShowErrorMessage(delegate {
							DialogView.Close();
						}, MessageConstants.RASTERIMAGEVIEWER_IMAGEDATA_ERROR);
					}
				} else {
					// Load failed.
					CancelOpening();
                    rivProgressFactory.AutoClose = true;
					rivProgressFactory.DialogView.Close();
                    rivProgressFactory.AutoClose = false;

					// Checked in order: an operator cancel, with no message, then the profile
					// download result. A GENERALEXCEPTION with an empty FileName matches no named
					// case and ends in the general service-call error. Every branch reports
					// START_OK and unlocks.
					if (_model.ProgressStatus == PROGRESS_STATUS.START_PROGRESS_CANCEL) {
						// Progress bar is cancel, no need to show alert.
						callerback(MessageConstants.START_OK, null);
						UnlockJob();
					} else if (_model.DownLoadProFileResult == ServiceResult.SERVICERESULT_GETPROFILEDATA_UNAUTHORIZEDACCESS) {
						// show error for download profile file error
						AsyncMessage.ShowErrorMessage(delegate {
							callerback(MessageConstants.START_OK, null);
							UnlockJob();
						}, MessageConstants.COMMON_FILE_UnauthorizedAccess, _model.FileName);
					} else if (_model.DownLoadProFileResult == ServiceResult.SERVICERESULT_GETPROFILEDATA_GENERALEXCEPTION &&
					           _model.FileName != string.Empty) {
						// show error for download profile file error
						AsyncMessage.ShowErrorMessage(delegate {
							callerback(MessageConstants.START_OK, null);
							UnlockJob();
						}, MessageConstants.COMMON_FILE_GENERALEXCEPTION, _model.FileName);
					}else if (_model.DownLoadProFileResult ==
						ServiceResult.SERVICERESULT_GETPROFILEDATA_FILEUNAVAILABLE) {
						// profile empty, no need to show alert
						callerback(MessageConstants.START_OK, null);
						UnlockJob();
					} else {
						AsyncMessage.ShowErrorMessage(delegate {
							callerback(MessageConstants.START_OK, null);
							UnlockJob();
						}, MessageConstants.SERVICECALL_ERROR);
					}
				}
			});
		}

		private void _dialogView_Closed(object sender, EventArgs e) {
			UnlockJob();
		}

		/// <summary>
		/// A failed unlock is logged and shown as a service-call error with no close action.
		/// </summary>
		private void UnlockJob() {
			if (LockJob) {
				Logger.Debug("Unlock Job id={0}", JobId);
				ServiceLocator.Job.UnlockJob(SystemConfiguration.Current.ClientUniqueID, JobId,
					delegate(ServiceResult result) {
						if (result == ServiceResult.SERVICERESULT_SUCCES) {
							Logger.Debug("Unlock Job id={0} success", JobId);
						} else {
							Logger.Error("Unlock Job id={0} failed, return={1}", JobId, result);
							AsyncMessage.ShowErrorMessage(null, MessageConstants.SERVICECALL_ERROR);
						}
					});
			}
		}
		/// <summary>
		/// Print button command: CanExecute is always true. Execute prepares print data from the
		/// view model, then opens a RasterImagePrintFactory dialog.
		/// </summary>
		public class PrintCommandImpl : ActiveCommandBase<RasterImageViewerVM> {
			private RasterImageViewerFactory _factory;
			private RasterImageViewerVM vm;
			public PrintCommandImpl(RasterImageViewerVM viewModel, RasterImageViewerFactory factory)
				: base(viewModel) {
				_factory = factory;
				vm = viewModel;
			}
			public override bool CanExecute(object parameter) {
				return true;
			}
			public override void Execute(object parameter) {
				// The print dialog opens only if preparation succeeds; otherwise its opening is
				// cancelled.
				RasterImagePrintFactory factory = new RasterImagePrintFactory();
				
				if (factory.StartOpening()) {
					//If already opened, do nothing
					return;
				}

				RasterImagePrintPreparation((result, info) => {
					if (result) {
						factory.PrintInfo = info;
						factory.ShowDialog((res, prop) => {
							Logger.Debug("Raster image print dialog closed.");
						});
					} else {
						factory.CancelOpening();
					}
				});
			}

			/// <summary>
			/// Takes the page, range, record and model values as they are when preparation
			/// completes.
			/// </summary>
			private RasterImagePrintInfo SetPrintInfo() {
				return new RasterImagePrintInfo {
					JobId = vm.JobId,
					PageNo = vm.PageNo,
					PageCount = vm.PageCount,
					PageRangeMode = vm.PageRangeMode,
					RecordSpecified = vm.RecordSpecified,
					Record = vm.Record,
					MiniFinisherInstance = vm.Model._miniFinisherInstance,
					JobType = vm.Model.JobType,
					BuildMemberArray = vm.Model._buildMemberArray,
					ServicePath = vm.Model._servicePath
				};
			}

			private void RasterImagePrintPreparation(Action<bool, RasterImagePrintInfo> completed) {
				vm._model.AddOrgAdjustInfo();
				// A failed TRC save for the current page is logged and reported as false.
				vm.Model.SaveTrcInfoWithMinifinisher(vm.PageNo, (ret) => {
					if (!ret) {
						Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", vm.JobId, vm.PageNo);
						completed(false, default(RasterImagePrintInfo));
						return;
					}
				
				// Build jobs fetch change options first: a service error shows the save-failure
				// message and a mini-finisher error only logs, and both report false. Other job
				// types complete at once with true.
				if (vm.Model.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOB_INFO_JOB_TYPE_BUILD) {
					vm.Model.BuildJobChangeOption(delegate(RasterImageViewerModel.ChangeOptionResult changedResult) {
						if (changedResult == RasterImageViewerModel.ChangeOptionResult.SERVICE_ERRO) {
							Logger.Error("Get ChangeOption Is Failed.");
							AsyncMessage.ShowErrorMessage(null, MessageConstants.RASTERIMAGEVIEWER_SAVE_FAIL);
							completed(false, default(RasterImagePrintInfo));
						} else if (changedResult == RasterImageViewerModel.ChangeOptionResult.MINIFINISHERERROR) {
							Logger.Error("Get changeoption minifinisher is failed.");
							completed(false, default(RasterImagePrintInfo));
						} else {
							completed(true, SetPrintInfo());
						}
					});
				} else {
					completed(true, SetPrintInfo());
				}
				});
			}
		}
	}
}
