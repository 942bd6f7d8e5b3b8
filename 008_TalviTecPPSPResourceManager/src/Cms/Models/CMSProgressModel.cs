/*
 * Backs a calibration progress dialog: it picks its message from the progress type given at
 * construction and reports an outcome to the factory that created it. Processing sets the timer
 * interval and the message. For print types, assigning JobId subscribes to server JobStatus
 * events, and JobStatusEventReceived maps the matching job's status to a result for PrintEnd.
 * PrintEnd and Cancel are the two exits, and each hands a PROGRESS_RESULT to the factory through
 * SetFactoryProps. PrintEnd always unsubscribes from JobStatus, while Cancel does so only for
 * print types.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Threading;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.ResourceManager.PPSP.Cms;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public class CMSProgressModel : PropsDialogModel
    {
        private string _progressMes = string.Empty;
        private string _filePath = string.Empty;

        /// <summary>
        /// startSource decides the message Processing shows and the branch Cancel and PrintEnd
        /// take. It defaults to CREATION_START, and deviceType defaults to 0.
        /// </summary>
        public CMSProgressModel(CMSProgressFactory factory, uint iotId, PROGRESS_TYPE startSource = PROGRESS_TYPE.CREATION_START, uint deviceType = 0)
        {
            _factory = factory;
            _startSource = startSource;
            IotId = iotId;
            _deviceType = deviceType;
        }

        private CMSProgressFactory _factory;
        public PROGRESS_TYPE _startSource;
        private PropDict _inputProps = new PropDict();
        private uint _deviceType;
        /// <summary>
        /// Timer tick in milliseconds, which Processing turns into the timer interval.
        /// </summary>
        private int _currentCountRate = 100;
        private uint _currentCount;
        /// <summary>
        /// Stays 1 until the caller assigns the real job id, and every JobStatus event is compared
        /// against this value.
        /// </summary>
        private uint _jobId = 1;
        /// <summary>
        /// Starts at 100 while CurrentCount starts at 0. PrintEnd copies this value into
        /// CurrentCount so the count reaches the total before the window closes.
        /// </summary>
        private uint _totalCount = 100;
        private uint _iotId = 1;
        private bool _isAutoWindowClose;
        private DispatcherTimer _timer = new DispatcherTimer();

        public uint JobId
        {
            get { return _jobId; }
            // Each assignment adds the JobStatus handler, so status events reach this model only
            // after JobId is set, and one handler is added per assignment.
            set
            {
                _jobId = value;
                OnPropertyChanged("JobId");
                ServiceLocator.Event.AddEventHandler("JobStatus", JobStatusEventReceived);
            }
        }

        public uint CurrentCount
        {
            get { return _currentCount; }
            set
            {
                _currentCount = value;
                OnPropertyChanged("CurrentCount");
            }
        }

        public uint TotalCount
        {
            get { return _totalCount; }
            set
            {
                _totalCount = value;
                OnPropertyChanged("TotalCount");
            }
        }

        public uint IotId
        {
            get { return _iotId; }
            set { _iotId = value; }
        }

        public bool IsAutoWindowClose
        {
            get { return _isAutoWindowClose; }
            set
            {
                _isAutoWindowClose = value;
                OnPropertyChanged("IsAutoWindowClose");
            }
        }

        public DispatcherTimer Timer
        {
            get { return _timer; }
            set
            {
                _timer = value;
                OnPropertyChanged("Timer");
            }
        }

        public string ProgressMes
        {
            get { return _progressMes; }
            set
            {
                _progressMes = value;
                OnPropertyChanged("ProgressMes");
            }
        }

        public string FilePath
        {
            get { return _filePath; }
            set
            {
                _filePath = value;
                OnPropertyChanged("FilePath");
            }
        }

        /// <inheritdoc />
        public override void Load(Action<bool> completed)
        {
            // There is nothing to load, so success is reported at once.
            completed(true);
        }

        /// <inheritdoc />
        public override void Apply(Action<bool> completed)
        {
            // There is nothing to apply, so success is reported at once.
            completed(true);
        }

        /// <summary>
        /// Sets the interval but does not start the timer. CREATION_START also sets the factory's
        /// Buttons to 0 and calls SetFactoryProps with no result, and SPOTREADCOLORIMETRYINFO makes
        /// the same call. The FWA and platen scan types, and any type not listed, leave ProgressMes
        /// unchanged.
        /// </summary>
        public void Processing()
        {
            // The arguments are days, hours, minutes, seconds and milliseconds, so the default
            // rate of 100 gives 0.1 s.
            Timer.Interval = new TimeSpan(0, 0, 0, 0, _currentCountRate);
            switch (_startSource)
            {
                case PROGRESS_TYPE.CREATION_START:
                    ProgressMes = String.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_colorimetric_txt);
                    _factory.Buttons = 0;
                    _factory.SetFactoryProps(null, null);
                    break;
                case PROGRESS_TYPE.CREATION_PRINT:
                case PROGRESS_TYPE.CONFIRM_PRINT:
                    ProgressMes = String.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_printing_txt);
                    break;
                case PROGRESS_TYPE.PLATENCREATION_PRINT:
                    ProgressMes = String.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_startILS_lbl);
                    break;
                case PROGRESS_TYPE.PLATENCREATION_CREATRESULT:
                case PROGRESS_TYPE.PLATENTARGET_READ:
                    ProgressMes = ApplicationStrings.calibProgress_reading_lbl;
                    break;
                case PROGRESS_TYPE.SPOTREADCOLORIMETRYINFO:
                    ProgressMes = ApplicationStrings.spotColorEdit_i1Reader_txt;
                    _factory.SetFactoryProps(null, null);
                    break;
                case PROGRESS_TYPE.FWACREATION_PRINT:
                case PROGRESS_TYPE.FWACREATION_CREATRESULT:
                case PROGRESS_TYPE.FWASCAN_START:
                case PROGRESS_TYPE.FWASCAN_PRINT:
                case PROGRESS_TYPE.PLATENSCAN_START:
                case PROGRESS_TYPE.PLATENSCAN_PRINT:
                    break;
            }
        }

        private void JobStatusEventReceived(ServerEventArgs e)
        {
            uint id = e.args.Get<uint>("Id");

            // Events for other jobs fail this check and are ignored.
            if (id == JobId)
            {
                var status = e.args.Get<JobStatus>("Status");
                // Completed maps to OK, ABORTED to ERROR, and Held and Deleting to OTHER. Any
                // other status is only logged, and the dialog stays open for a later event.
                switch (status)
                {
                    case JobStatus.Completed:
                        PrintEnd(PROGRESS_RESULT.OK);
                        break;
                    case JobStatus.ABORTED:
                        Logger.Error("Calib Print Error id={0}", JobId);
                        PrintEnd(PROGRESS_RESULT.ERROR);
                        break;
                    case JobStatus.Held:
                        Logger.Error("Calib Print Held id={0}", JobId);
                        PrintEnd(PROGRESS_RESULT.OTHER);
                        break;
                    case JobStatus.Deleting:
                        Logger.Error("Calib Print Deleting id={0}", JobId);
                        PrintEnd(PROGRESS_RESULT.OTHER);
                        break;
                    default:
                        Logger.Error("Calib Print other error:{0} id={1}", status, JobId);
                        break;
                }
            }
        }

        /// <summary>
        /// On a successful CONFIRM_PRINT the window stays open and only the result is reported.
        /// Every other outcome fills the count to the total, closes the dialog and then reports.
        /// Both paths unsubscribe from JobStatus before reporting.
        /// </summary>
        private void PrintEnd(PROGRESS_RESULT retType)
        {
            if (_startSource == PROGRESS_TYPE.CONFIRM_PRINT && retType == PROGRESS_RESULT.OK)
            {
                IsAutoWindowClose = true;
                ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                _factory.SetFactoryProps(null, retType);
            }
            else
            {
                CurrentCount = TotalCount;
                IsAutoWindowClose = true;
                // DialogView must be a Window here, because the as-cast yields null otherwise and
                // Close would then throw.
                var window = _factory.DialogView as Window;
                window.Close();
                ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                _factory.SetFactoryProps(null, retType);
            }
        }

        /// <summary>
        /// completed(true) is called on every branch, even a failed delete, and always before
        /// SetFactoryProps, so only the result passed to the factory tells success from failure.
        /// </summary>
        public void Cancel(Action<bool> completed)
        {
            switch (_startSource)
            {
                case PROGRESS_TYPE.CREATION_START:
                    completed(true);
                    _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCEL);
                    break;
                case PROGRESS_TYPE.CREATION_PRINT:
                case PROGRESS_TYPE.CONFIRM_PRINT:
                    // Unsubscribes before deleting, so a Deleting or other status raised for this
                    // job cannot also run PrintEnd.
                    ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                    ServiceLocator.Job.DeleteJob(
                        JobId,
                        false,
                        cancelResult =>
                        {
                            // DeleteJob reports through this callback. The result is cast to
                            // ServiceResult, where OK gives CANCELOK and anything else gives
                            // CANCELNG.
                            if ((ServiceResult)cancelResult == ServiceResult.OK)
                            {
                                Logger.Info("Calib print cancel success.");
                                completed(true);
                                _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELOK);
                            }
                            else
                            {
                                Logger.Error("Calib print chart cancel failed.");
                                completed(true);
                                _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELNG);
                            }
                        });
                    break;
                // Non-print types have no job to delete, so they report a plain CANCEL.
                default:
                    completed(true);
                    _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCEL);
                    break;
            }
        }
    }
}
