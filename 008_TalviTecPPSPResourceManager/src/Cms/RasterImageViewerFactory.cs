using System;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Windows;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Job;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Framework.Views;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;
using TalviTec.PPSP.ResourceManager.Cms.Views;
using TalviTec.PPSP.Services;
using TalviTec.PPSP.Controls;
using TalviTec.PPSP.Framework.Models;

namespace TalviTec.PPSP.ResourceManager.Cms
{
    public class RasterImageViewerFactory : DialogFactory<RasterImageViewerModel, RasterImageViewerVM, RasterImageViewerView>
    {
        private const string HYPHEN = "-";

        private const string SPACE = " ";

        private PropDict _dict;
        private uint JobId;
        private string JobName = string.Empty;
        private bool LockJob = true;

        /// <summary>
        /// These set the initial window size. A successful load then maximizes the window.
        /// </summary>
        private const int WIDTH = 1152;
        private const int HEIGTH = 768;
        private RasterImageViewerModel _model = null;

        public RasterImageViewerFactory(PropDict dict, bool lockJob = true, Action<uint, string> addRecentlyUsedJobsAction = null)
        {
            _dict = dict;
            Title = ApplicationStrings.RasterImageViewer_Title + " - " + dict.Get<string>("JobName");
            Width = WIDTH;
            Height = HEIGTH;
            Buttons = (int)DialogViewButtons.Close;
            LockJob = lockJob;
            this.addRecentlyUsedJobs = addRecentlyUsedJobsAction;
            // JobId and JobName keep their defaults when the dictionary lacks them. These fields
            // are used for locking, messages and recently used jobs.
            if (dict.Contains("JobId"))
            {
                JobId = dict.Get<uint>("JobId");
            }
            if (dict.Contains("JobName"))
            {
                JobName = dict.Get<string>("JobName");
            }
        }

        /// <summary>
        /// RasterImageViewer start
        /// </summary>
        /// <param name="callerback">Call back after RasterImageViewer start.</param>
        public override void ShowDialog(Action<string, object> callerback)
        {
            // Start RIV(ReadOnly)
            if (StartOpening())
            {
                return;
            }

            // The model receives LockJob so that it knows whether this session holds the job lock.
            _model = new RasterImageViewerModel(_dict, this, LockJob);
            if (LockJob)
            {
                // Delay Progress
                ShowRIVProgsessBar(RasterImageViewerModel.STEPS_COUNT);

                // ProgressStatus records the current step. The lock callback and the load callback
                // read it to detect a cancel from the progress dialog.
                _model.ProgressStatus = (int)RIV_STATUS.RIV_START_LOCKJOB;

                // LockJob
                ServiceLocator.Job.LockJob(
                    SystemConfiguration.Current.ClientUniqueID,
                    JobId,
                    delegate(ServiceResult lockJobResult)
                    {
                        // A cancel during the lock request is only noticed once the server has
                        // answered, so the job is unlocked here in case the lock was taken. No
                        // view is created; the opening is released and the caller is called back.
                        if (_model.ProgressStatus == (int)RIV_STATUS.RIV_START_CANCEL)
                        {
                            UnlockJob();
                            CancelOpening();
                            callerback("StartOK", null);
                            return;
                        }

                        if (lockJobResult == ServiceResult.OK)
                        {
                            // The close handler is attached only after a successful lock, so
                            // closing the viewer unlocks only a job that this viewer locked.
                            CloseHandler += RasterImageViewerFactory_Closed;

                            _model.ProgressStatus = (int)RIV_STATUS.RIV_START_RIVMODELLOAD;

                            LoadModelData(callerback);
                        }
                        else
                        {
                            // The status is set to ENDREAD before the progress dialog is closed,
                            // so the dialog's callback does not see an earlier step.
                            _model.ProgressStatus = (int)RIV_STATUS.RIV_START_ERROR;

                            if (_model.rivProgressFactory.DialogView != null)
                            {
                                _model.rivProgressFactory.DialogView.Close();
                                
                            }
                            // This releases the opening reservation made by StartOpening, so the
                            // viewer can be opened again after a failed lock.
                            CancelOpening();

                            Logger.Error("Lock Job id={0} failed, return={1}", JobId, lockJobResult);

                            if (lockJobResult == ServiceResult.JobLockError)
                            {
                                // Every failure message calls back with "StartOK" once it is
                                // dismissed, so the caller continues the same way whether or not
                                // the viewer opened.
                                AsyncMessage.ShowErrorMessage((sender, e) => callerback("StartOK", null), "jobList_locked_error", JobId, JobName);
                            }
                            else if (lockJobResult == ServiceResult.JOBINFO_RESULT_NOT_SELECTED)
                            {
                                AsyncMessage.ShowErrorMessage((sender, e) => callerback("StartOK", null), "jobList_no_selected_job_error");
                            }
                            else if (lockJobResult == ServiceResult.InvalidJobStatus)
                            {
                                AsyncMessage.ShowErrorMessage((sender, e) => callerback("StartOK", null), "jobList_invalid_status_error", JobId, JobName);
                            }
                            else
                            {
                                AsyncMessage.ShowErrorMessage((sender, e) => callerback("StartOK", null), "serviceCall_error");
                            }
                        }
                    }
                );
            }
            else
            {
                // Delay Progress
                ShowRIVProgsessBar(RasterImageViewerModel.STEPS_COUNT);

                // Without locking, loading starts at once and no close handler unlocks anything.
                _model.ProgressStatus = (int)RIV_STATUS.RIV_START_RIVMODELLOAD;
                LoadModelData(callerback);
            }
        }

        /// <summary>
        /// RivProgress ShowDialog
        /// </summary>
        /// <param name="maxTime">maximum progress time</param>
        private void ShowRIVProgsessBar(int maxTime = 0)
        {
            _model.rivProgressFactory = new RIVProgressFactory(true, false, maxTime);
            _model.rivProgressFactory.ShowDialog((result, prop) =>
            {
                // A cancel only marks the status. The lock and load callbacks perform the actual
                // cleanup when they next run.
                if ((RIV_STATUS)prop == RIV_STATUS.RIV_START_CANCEL)
                {
                    Logger.Error("RIV Progress cancel.");
                    _model.ProgressStatus = (int)RIV_STATUS.RIV_START_CANCEL;
                }
            });
        }

        /// <summary>
        /// Load model data
        /// </summary>
        /// <param name="callerback">Call back after RasterImageViewer start.</param>
        private void LoadModelData(Action<string, object> callerback)
        {
            _model.Load(delegate(bool result)
            {
                if (result)
                {
                    var viewModel = new RasterImageViewerVM(_model);
                    CloseHandler += viewModel.RasterImageViewerViewWindowClose;
                    viewModel.setFirstExtraButton(ApplicationStrings.RasterImagePrint_Title, new PrintCommandImpl(viewModel, this));
                    
                    // Adjust info is added before the progress dialog closes, so the view starts
                    // with it in place.
                    _model.AddOrgAdjustInfo();

                    _model.CloseProgressDialogAsync(new RasterImageViewerModel.MiniFinisherAsyncDelegate(
                       delegate(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
                       {
                           if (_model.rivProgressFactory != null)
                           {
                               // AutoClose is true only for the duration of this Close call. Any
                               // other close of the progress dialog sees it as false.
                               _model.rivProgressFactory.AutoClose = true;

                               _model.rivProgressFactory.DialogView.Close();

                               _model.rivProgressFactory.AutoClose = false;
                           }
                           // The job is recorded as recently used only after a successful load,
                           // just before the view is created.
                           AddRecentlyUsedJobs();
                           CreateDialogView(viewModel, callerback);
                           // CreateDialogView may leave DialogView null, so the maximized style is
                           // applied only when a window was created.
                           if (DialogView != null)
                           {
                               DialogView.WindowStyle = WindowStyle.SingleBorderWindow;
                               DialogView.WindowState = WindowState.Maximized;
                           }
                           // The image error is reported only after the view exists. Dismissing
                           // the message closes the viewer, and the close handlers then unlock the
                           // job.
                           if (_model.GetOriginalImageError)
                           {
                               AsyncMessage.ShowErrorMessage((sendr, ex) => DialogView.Close()
                                    , "RasterImageViewer_ImageData_Error");
                           }
                       }));


                }
                else
                {
                    // The opening reservation is released before any message is shown, so every
                    // failure path leaves the factory reopenable.
                    CancelOpening();

                    if (_model.rivProgressFactory != null)
                    {
                        _model.rivProgressFactory.AutoClose = true;

                        _model.rivProgressFactory.DialogView.Close();

                        _model.rivProgressFactory.AutoClose = false;
                    }

                    // A user cancel shows no message. The caller is released first, and the lock
                    // taken earlier is then dropped.
                    if (_model.ProgressStatus == (int)RIV_STATUS.RIV_START_CANCEL)
                    {
                        callerback("StartOK", null);
                        
                        UnlockJob();
                    }
                    else if (_model.DownLoadProFileResult == ServiceResult.FileNotFound)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); UnlockJob(); }, "common_file_unauthorizedAccess", _model.FileName);
                    }
                    else if ((_model.DownLoadProFileResult == ServiceResult.COMMON_FILE_GENERAL_EXCEPTION) &&
                        (_model.FileName != string.Empty))
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); UnlockJob(); }, "common_file_generalException", _model.FileName);
                    }
                    else if (_model.DownLoadProFileResult == ServiceResult.Cancelled)
                    {
                        callerback("StartOK", null);
                        
                        UnlockJob();
                    }
                    else if (_model.CreateImageResult == -2001)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); UnlockJob(); }
                            , _model.GetErrorMessage(-2001));
                    }
                    else if (_model.CreateImageResult == -2002)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); UnlockJob(); }
                            , _model.GetErrorMessage(-2002));
                    }
                    else if (_model.CollectPageResult == -3200)
                    {
                        AsyncMessage.ShowErrorMessage((sendr, ex) => { callerback("StartOK", null); UnlockJob(); }
                            , _model.GetErrorMessage(-3200));
                    }
                    else if (_model.CreateImageResult == -3002)
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); UnlockJob(); }
                            , _model.GetErrorMessage(-3002));
                    }
                    else if(_model.CreateImageResult == (int)ServiceResult.JPI_INVALID_NUMBER)
                    {
                        AsyncMessage.ShowErrorMessage((sendr, evt) => { callerback("StartOK", null); UnlockJob(); }
                            , "riv_page_not_find_error");
                    }
                    else
                    {
                        AsyncMessage.ShowErrorMessage((sender, e) => { callerback("StartOK", null); UnlockJob(); }, "serviceCall_error");
                    }
                }
            });
        }

        private void RasterImageViewerFactory_Closed(object sender, EventArgs e)
        {
            UnlockJob();
        }

        /// <summary>
        /// This does nothing when the viewer was opened without locking. An unlock failure is
        /// logged and shown, but the viewer state is left as it is.
        /// </summary>
        private void UnlockJob()
        {
            if (LockJob)
            {
                Logger.Debug("Unlock Job id={0}", JobId);
                ServiceLocator.Job.UnlockJob(SystemConfiguration.Current.ClientUniqueID, JobId,
                    delegate(ServiceResult result)
                    {
                        if (result == ServiceResult.OK)
                        {
                            Logger.Debug("Unlock Job id={0} success", JobId);
                        }
                        else
                        {
                            Logger.Error("Unlock Job id={0} failed, return={1}", JobId, result);
                            // A null callback is passed because nothing follows the message.
                            AsyncMessage.ShowErrorMessage(null, "serviceCall_error");
                        }
                    });
            }
        }

        private Action<uint, string> addRecentlyUsedJobs { get; set; }

        /// <summary>
        /// The recently used action is optional and receives the job id and name.
        /// </summary>
        private void AddRecentlyUsedJobs()
        {
            if (addRecentlyUsedJobs != null)
            addRecentlyUsedJobs(this.JobId, this.JobName);
        }

        /// <summary>
        /// Describe command action.
        /// </summary>
        public class PrintCommandImpl : ActiveCommandBase<RasterImageViewerVM>
        {
            private RasterImageViewerFactory _factory;

            RasterImageViewerVM vm;
            public PrintCommandImpl(RasterImageViewerVM viewModel, RasterImageViewerFactory factory) : base(viewModel)
            {
                _factory = factory;
                this.vm = viewModel;
            }

            public override bool CanExecute(object parameter)
            {
                return true;
            }

            public override void Execute(object parameter)
            {
                // Confirmation is asked only when the model has an image warning and the job
                // setting requires confirmation. Any other result of the question prints nothing.
                if ((_viewModel.Model.ImageWarning) && (JobInfo.Current.ImageWarningConfirm))
                {
                    AsyncMessage.ShowMessageQuestion(
                        (sender, e) => { if (e.result == AsyncMessageResult.Yes) { _execute(parameter); } }
                        , "jobList_imageWarning_confirm");
                }
                else
                {
                    _execute(parameter);
                }
            }

            private void _execute(object parameter)
            {
                var printDialog = new RasterImagePrintFactory();
                // When StartOpening returns true, no print dialog is started.
                if (printDialog.StartOpening())
                {
                    return;
                }
                
                RasterImagePrintPreparation((ret, info) =>
                {
                    if (ret)
                    {
                        printDialog.PrintInfo = info;
                        printDialog.ShowDialog((result, dict) =>
                        {
                            Logger.Debug("Raster image print dialog closed.");
                        });
                    }
                    else
                    {
                        // A failed preparation releases the print dialog's opening reservation, so
                        // printing can be tried again.
                        printDialog.CancelOpening();
                    }
                });
            }


            /// <summary>
            /// The print info is built from the view model's current page, range and record, so it
            /// reflects what is shown when printing starts.
            /// </summary>
            private RasterImagePrintInfo SetPrintInfo()
            {
                return new RasterImagePrintInfo
                {
                    JobId = vm.JobId
                    , PageNo = vm.PageNo
                    , PageCount = vm.PageCount
                    , PageRangeMode = vm.PageRangeMode
                    , RecordSpecified = vm.RecordSpecified
                    , Record = vm.Record
                    , MiniFinisherInstance = vm.Model._miniFinisherInstance
                    , JobType = vm.Model.JobType
                    , BuildMemberArray = vm.Model._buildMemberArray
                    ,ServicePath = vm.Model._servicePath,
                     SourceType = vm.Model.SourceType
                };
            }

            private void RasterImagePrintPreparation(Action<bool, RasterImagePrintInfo> completed)
            {
                // Adjust info is added again before saving, so the saved data includes the current
                // page's adjustments.
                vm._model.AddOrgAdjustInfo();

                // A failed save ends the preparation; the rest runs only after a successful save.
                vm.Model.SaveTrcInfoWithMinifinisher(vm.PageNo, (ret) =>
                {
                    if(!ret)
                    {
                        Logger.Error("Save TRC Info Property Is Failed: JobId={0}, PageNo={1}.", vm.JobId,vm.PageNo);
                        completed(false, new RasterImagePrintInfo());
                        return;
                    }


                // Read-only jobs need a change option built before printing. Other job types go
                // straight to the print info.
                if (vm.Model.JobType == CepJobInformationEnum.JOB_INFO_JOB_TYPE.JOBTYPE_READONLY)
                {
                    //execute change option
                    vm.Model.BuildJobChangeOption((changedResult =>
                    {
                        if (changedResult == RasterImageViewerModel.ChangeOptionResult.SERVICE_ERRO)
                        {
                            Logger.Error("Get ChangeOption Is Failed.");

                            // Only a service error shows a message. A mini finisher error is
                            // logged and ends preparation without a message.
                            AsyncMessage.ShowErrorMessage(null, "RasterImageViewer_Save_Fail");

                            completed(false, new RasterImagePrintInfo());
                        }
                        else if (changedResult == RasterImageViewerModel.ChangeOptionResult.MINIFINISHERERROR)
                        {
                            Logger.Error("Get changeoption minifinisher is failed.");

                            completed(false, new RasterImagePrintInfo());
                        }
                        else
                        {
                            completed(true, SetPrintInfo());
                        }
                    }));       
                }
                else
                {
                    completed(true, SetPrintInfo());
                }
                });
            }
        }
    }
}
