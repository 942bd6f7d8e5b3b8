/*
 * Tracks one calibration step as the model behind a progress dialog. Processing picks the message
 * for the current start source, and for FWACREATION_CREATRESULT it runs a timer that fills the bar
 * on its own. For every other step the outcome arrives later through server events. The
 * constructor subscribes to nothing: the JobId and ILSType setters add the event handlers, so no
 * device event is handled until the matching one is set. Each handler turns a job status or
 * RET_TYPE code into a PROGRESS_RESULT, logs failures and ends through PrintEnd, ILSEnd,
 * StartILSEnd or PlatenEnd, which fill the bar, set IsAutoWindowClose, close the factory's window
 * and report the path and result through SetFactoryProps. Cancel chooses by start source between
 * an immediate report, deleting the print job and cancelling the ILS or platen session, and always
 * completes with true.
 */
using System;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.PrintService;
using System.Windows.Threading;
using TalviTec.PPSP.Services;
using System.Windows;
using TalviTec.PPSP.Foundation;
using TalviTec.ResourceManager.PPSP.Cms;
using LOG = TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// Raises property-change notifications for the values the dialog shows, and is the object
    /// whose handlers the event service calls. Every outcome, including cancels, leaves through
    /// _factory.SetFactoryProps rather than through a return value.
    /// </summary>
    public class CalibProgressModel : PropsDialogModel
    {
        /// <summary>
        /// Owns the dialog window (DialogView) that the end methods close and receives every result
        /// through SetFactoryProps. Processing also sets its Buttons for the start sources that
        /// begin colorimetric processing.
        /// </summary>
        CalibProgressFactory _factory;

        /// <summary>
        /// Read by Processing to choose the message and the timer, by PrintEnd to decide whether
        /// the window closes, and by Cancel to choose the cancel path. It is a public field, so a
        /// later assignment changes all three.
        /// </summary>
        public PROGRESS_TYPE _startSource;

        /// <summary>
        /// Only JobStatus events whose Id equals this value are acted on. It stays at 1 until the
        /// JobId setter runs, and that setter is also what subscribes the handler.
        /// </summary>
        private uint _jobId = 1;
        /// <summary>
        /// Starts as the ILS resource id, but a field initializer bypasses the ILSType setter. This
        /// default on its own subscribes no handlers.
        /// </summary>
        private uint _ilsType = (uint)TalviTec.PPSP.PrintService.CmsResId.ID_CMS_RES_CALIBILS;

        private uint _deviceType;

        /// <summary>
        /// Advanced by one per tick of the FWACREATION_CREATRESULT timer and jumped to TotalCount
        /// by the end methods so the bar shows full.
        /// </summary>
        private uint _currentCount = 0;
        /// <summary>
        /// With the default of 100 the timer's stop test (CurrentCount &gt;= 100) and this maximum
        /// agree. Changing TotalCount does not move the point where the timer stops; it only
        /// changes the value the count snaps to afterwards.
        /// </summary>
        private uint _totalCount = 100;
        /// <summary>
        /// Timer interval in milliseconds. At 100 ms per tick and one count per tick, going from 0
        /// to 100 takes about 10 seconds.
        /// </summary>
        private int _currentCountRate = 100;

        /// <summary>
        /// Sent under the key "IotId" in the PropDict of every EndCalib and CancelCalib call, so it
        /// must identify the device running the scan.
        /// </summary>
        private uint _iotId = 1;

        private PropDict _inputProps = new PropDict();
        /// <summary>
        /// Created at construction. Processing sets its interval for every start source, but only
        /// FWACREATION_CREATRESULT attaches a Tick handler and starts it.
        /// </summary>
        private DispatcherTimer _timer = new DispatcherTimer();
        /// <summary>
        /// Every end path sets this to true, and each path that closes the window sets it before
        /// calling Close. The change notification has therefore already been raised by the time the
        /// window starts closing.
        /// </summary>
        private bool _isAutoWindowClose;

        private string _progressMes = string.Empty;
        /// <summary>
        /// Filled only by the RET_OK branch of the ILS and platen status handlers. The end methods
        /// pass it to the factory whatever the result, so a failure reports whatever value it holds
        /// at that moment.
        /// </summary>
        private string _filePath = string.Empty;

        /// <summary>
        /// Only stores its arguments. startSource defaults to CREATION_START and deviceType to 0,
        /// and no event handler is added here.
        /// </summary>
        public CalibProgressModel(CalibProgressFactory factory, uint iotId, PROGRESS_TYPE startSource = PROGRESS_TYPE.CREATION_START, uint deviceType = 0)
        {
            _factory = factory;
            _startSource = startSource;
            // Goes through the property, whose setter only stores the value and raises no
            // notification.
            IotId = iotId;

            _deviceType = deviceType;
        }

        public uint JobId
        {
            get { return _jobId; }
            set
            {
                _jobId = value;
                OnPropertyChanged("JobId");
                // Runs on every assignment, so each set adds the handler again. PrintEnd and
                // Cancel's print branch are the places that remove it.
                ServiceLocator.Event.AddEventHandler("JobStatus", JobStatusEventReceived);
            }
        }

        public uint ILSType
        {
            get { return _ilsType; }
            set
            {
                _ilsType = value;
                OnPropertyChanged("ILSType");
                // The resource chosen here also decides which events are handled. CALIBILS
                // subscribes the ILS pair, CALIBPLATEN the platen pair, and PLATENILS ends the
                // platen session at once. Any other value is stored and subscribes nothing.
                switch (ILSType)
                {
                    case (uint)CmsResId.ID_CMS_RES_CALIBILS:
                        // ILSStatus carries the scan result and the file path. ILSStartStatus only
                        // says whether the scan could start, and a failure there ends the session
                        // early through StartILSEnd.
                        ServiceLocator.Event.AddEventHandler("ILSStatus", ILSStatusEventReceived);
                        ServiceLocator.Event.AddEventHandler("ILSStartStatus", ILSStartStatusEventReceived);
                        break;

                    case (uint)CmsResId.ID_CMS_RES_CALIBPLATEN:
                        // Same split for the platen: PlatenStatus brings the result and path,
                        // PlatenStartStatus the start outcome.
                        ServiceLocator.Event.AddEventHandler("PlatenStatus", PlatenStatusEventReceived);
                        ServiceLocator.Event.AddEventHandler("PlatenStartStatus", PlatenStartStatusEventReceived);
                        break;

                    case (uint)CmsResId.ID_CMS_RES_PLATENILS:
                        // PlatenEnd with OK keeps the PlatenStatus handler, calls EndCalibPlaten,
                        // and in its callback only logs and returns. This branch therefore ends
                        // the device session without closing the dialog or reporting to the
                        // factory.
                        PlatenEnd(PROGRESS_RESULT.OK);
                        break;
                }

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

        /// <summary>
        /// Raises no change notification. The value is read only when the end and cancel paths
        /// build their PropDict.
        /// </summary>
        public uint IotId
        {
            get { return _iotId; }
            set
            {
                _iotId = value;
            }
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

        /// <summary>
        /// Settable, and Processing reads the property rather than the field. A timer assigned
        /// before Processing runs is the one that gets configured and started.
        /// </summary>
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

        #region IExecuteModel Members

        /// <summary>
        /// There is nothing to load or apply, so both Load and Apply complete synchronously with
        /// true.
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            completed(true);
        }

        public override void Apply(Action<bool> completed)
        {
            completed(true);
        }

        /// <summary>
        /// Process
        /// </summary>
        public void Processing()
        {
            // The 100 ms interval is applied for every start source. Only FWACREATION_CREATRESULT
            // starts the timer; the other sources wait for device events or Cancel.
            Timer.Interval = new TimeSpan(0, 0, 0, 0, _currentCountRate);

            switch (_startSource)
            {
                case PROGRESS_TYPE.CREATION_START:
                case PROGRESS_TYPE.FWASCAN_START:
                    ProgressMes =
                        string.Format(Foundation.Resources.Messages.ApplicationStrings.calibProgress_processing_lbl,
                            Foundation.Resources.Messages.ApplicationStrings.calibProgress_colorimetric_txt);
                    // set button as invisible
                    _factory.Buttons = 0;
                    // The one-argument call passes no path and no explicit result. Unlike the end
                    // paths, the window stays open and IsAutoWindowClose is not set.
                    _factory.SetFactoryProps(null);
                    break;
                // Print sources only set the message. Their end comes from JobStatus events once
                // JobId has been set, or from Cancel deleting the job.
                case PROGRESS_TYPE.CREATION_PRINT:
                case PROGRESS_TYPE.CONFIRM_PRINT:
                    ProgressMes =
                        string.Format(Foundation.Resources.Messages.ApplicationStrings.calibProgress_processing_lbl,
                            Foundation.Resources.Messages.ApplicationStrings.calibProgress_printing_txt);
                    break;
                // These sources also only set the message. Cancel treats them as ILS sessions and
                // stops them with CancelCalibILS.
                case PROGRESS_TYPE.FWACREATION_PRINT:
                case PROGRESS_TYPE.FWASCAN_PRINT:
                    ProgressMes =
                        string.Format(Foundation.Resources.Messages.ApplicationStrings.calibProgress_processing_lbl,
                            Foundation.Resources.Messages.ApplicationStrings.calibProgress_printing_txt);
                    break;
                case PROGRESS_TYPE.FWACREATION_CREATRESULT:
                    ProgressMes =
                        string.Format(Foundation.Resources.Messages.ApplicationStrings.calibProgress_processing_lbl,
                            Foundation.Resources.Messages.ApplicationStrings.calibProgress_colorimetric_txt);
                    // Simulated progress with no device event behind it. Each 100 ms tick adds
                    // one, so after 100 ticks the count reaches 100, the bar snaps to TotalCount,
                    // the window closes and the factory gets OK.
                    Timer.Tick += (sender, e) =>
                    {
                        CurrentCount += 1;
                        if (CurrentCount >= 100)
                        {
                            // Stopping first matters: without it the next tick would find
                            // CurrentCount at 101, still >= 100, and close and report a second
                            // time.
                            Timer.Stop();
                            CurrentCount = TotalCount;
                            IsAutoWindowClose = true;
                            (_factory.DialogView as Window).Close();
                            _factory.SetFactoryProps(null, PROGRESS_RESULT.OK);
                        }
                    };
                    Timer.Start();
                    break;
                // Platen creation and reading sources only set the message. Cancel stops them with
                // CancelCalibPlaten, and the platen status handlers finish them once ILSType
                // subscribes them.
                case PROGRESS_TYPE.PLATENCREATION_PRINT:
                    ProgressMes =
                        string.Format(Foundation.Resources.Messages.ApplicationStrings.calibProgress_processing_lbl,
                            Foundation.Resources.Messages.ApplicationStrings.calibProgress_startILS_lbl);
                    break;
                case PROGRESS_TYPE.PLATENCREATION_CREATRESULT:
                    ProgressMes =
                        Foundation.Resources.Messages.ApplicationStrings.calibProgress_reading_lbl;
                    break;
                case PROGRESS_TYPE.PLATENTARGET_READ:
                    ProgressMes =
                        Foundation.Resources.Messages.ApplicationStrings.calibProgress_reading_lbl;
                    break;
                // Shows the reader message and makes the same one-argument factory call as
                // CREATION_START. No timer runs and no handler is added, and Cancel reaches this
                // source through its default branch.
                case PROGRESS_TYPE.SPOTREADCOLORIMETRYINFO:
                    ProgressMes =
                        TalviTec.PPSP.Foundation.Resources.Messages.ApplicationStrings.spotColorEdit_i1Reader_txt;
                    _factory.SetFactoryProps(null);
                    break;
                // Neither message nor factory is touched, so ProgressMes keeps whatever value it
                // already has.
                case PROGRESS_TYPE.PLATENSCAN_START:
                case PROGRESS_TYPE.PLATENSCAN_PRINT:
                    break;
            }
        }

        /// <summary>
        /// The subscription receives every JobStatus event from the service. The Id comparison is
        /// what limits the handling to this dialog's print job.
        /// </summary>
        private void JobStatusEventReceived(ServerEventArgs e)
        {
            uint jobId = e.args.Get<uint>("Id");
            if (jobId == JobId)
            {
                // Set Status
                JobStatus stat = e.args.Get<JobStatus>("Status");

                // Only these four statuses end the dialog. Every other status falls to default and
                // leaves the dialog open for the next event.
                switch (stat)
                {
                    case JobStatus.ID_PAS_SERVICESTATUS_COMPLETED:
                        PrintEnd(PROGRESS_RESULT.OK);
                        break;

                    case JobStatus.ID_PAS_SERVICESTATUS_ABORTED:
                        TalviTec.PPSP.Foundation.Logger.Error("Calib Print Error id={0}", JobId);
                        PrintEnd(PROGRESS_RESULT.ERROR);
                        break;

                    // Held and deleting both map to OTHER, which the factory receives as a result
                    // distinct from the ERROR used for an aborted job.
                    case JobStatus.ID_PAS_SERVICESTATUS_HELD:
                        Logger.Error("Calib Print Held id={0}", JobId);
                        PrintEnd(PROGRESS_RESULT.OTHER);
                        break;

                    case JobStatus.ID_PAS_SERVICESTATUS_DELETING:
                        Logger.Error("Calib Print Deleting id={0}", JobId);
                        PrintEnd(PROGRESS_RESULT.OTHER);
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The end of the print path. It removes the JobStatus handler so that later status events
        /// for the same job cannot end the dialog again, then reports retType to the factory.
        /// </summary>
        private void PrintEnd(PROGRESS_RESULT retType)
        {
            // confirm create color success!
            if (_startSource == PROGRESS_TYPE.CONFIRM_PRINT &&
                retType == PROGRESS_RESULT.OK)
            {
                // A successful CONFIRM_PRINT is the only print outcome that leaves the window open
                // and the count unchanged. Here only the flag, the unsubscribe and the report
                // happen.
                IsAutoWindowClose = true;
                ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                _factory.SetFactoryProps(null, retType);
                return;
            }

            // Every other case fills the bar, sets the flag before Close, and closes the window
            // before it unsubscribes and reports.
            CurrentCount = TotalCount;
            IsAutoWindowClose = true;
            (_factory.DialogView as Window).Close();
            ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
            _factory.SetFactoryProps(null, retType);
        }

        /// <summary>
        /// Maps the RET_TYPE code of the finished ILS scan to a PROGRESS_RESULT and ends through
        /// ILSEnd. The Result argument is read as an int and compared with the enum's numeric
        /// values.
        /// </summary>
        private void ILSStatusEventReceived(ServerEventArgs e)
        {
            int result = e.args.Get<int>("Result");
            // The handler removes itself before looking at the result, so only the first ILSStatus
            // event is acted on, whatever it contains.
            ServiceLocator.Event.RemoveEventHandler("ILSStatus", ILSStatusEventReceived);
            switch ((int)result)
            {
                case (int)RET_TYPE.RET_OK://0
                    // Only the OK branch reads a path. Every other branch leaves FilePath as it
                    // was.
                    FilePath = e.args.Get<string>("FilePath");
                    ILSEnd(PROGRESS_RESULT.OK);
                    break;

                case (int)RET_TYPE.RET_ALREADY://1
                    TalviTec.PPSP.Foundation.Logger.Warn("Calib res is already");
                    ILSEnd(PROGRESS_RESULT.ALREADY);
                    break;

                // Interface, password and timeout codes each map to their own device result.
                // Error, API error, invalid, cancel and unlisted codes all become ERROR, and the
                // log line is the only place those codes stay apart.
                case (int)RET_TYPE.RET_INTERFACE://6
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res no calib");
                    ILSEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;

                case (int)RET_TYPE.RET_ACC_PASS://7
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res no calib");
                    ILSEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;

                case (int)RET_TYPE.RET_TIMEOUT://8
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res no calib");
                    ILSEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;

                case (int)RET_TYPE.RET_ERROR://2
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res no calib");
                    ILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)RET_TYPE.RET_API_ERROR://-1
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res error api");
                    ILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)RET_TYPE.RET_INVALID://9
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res inval");
                    ILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)RET_TYPE.RET_CANCEL://3
                    TalviTec.PPSP.Foundation.Logger.Error("It was canceled from IOT");
                    ILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)RET_TYPE.RET_DEV_ERROR://4
                    TalviTec.PPSP.Foundation.Logger.Error("Error has occurred in the IOT");
                    ILSEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;

                case (int)RET_TYPE.RET_CH_PSIZE://39
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Paper Size inval");
                    ILSEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;

                case (int)RET_TYPE.RET_ATTRMEMO://40
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Attribute Memo Write Failed");
                    ILSEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;

                case (int)RET_TYPE.RET_CHART_FAILURE://41
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Chart Print Failed");
                    ILSEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;

                case (int)RET_TYPE.RET_WAIT_FOR_SCANNER_CONNECT://50
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Scaner is Waitting For Connect");
                    ILSEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;

                case (int)RET_TYPE.RET_CALL_OS_API_FAILURE://51
                    TalviTec.PPSP.Foundation.Logger.Error("Calib OS API Is Called Failed");
                    ILSEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;

                case (int)RET_TYPE.RET_CALL_GET_IMAGE_IN_PROGRESS://53
                    TalviTec.PPSP.Foundation.Logger.Error("Calib GetImage Is Progressing");
                    ILSEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;

                case (int)RET_TYPE.RET_NO_DADF://54
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res no DADF");
                    ILSEnd(PROGRESS_RESULT.NO_DADF);
                    break;

                case (int)RET_TYPE.RET_AUTHENTIC://56
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Authenticate Failed");
                    ILSEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;

                case (int)RET_TYPE.RET_CERTIFICATE://57
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Certificate Failed");
                    ILSEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;

                case (int)RET_TYPE.RET_CHANGE_PTYPE://58
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Paper Type Inval");
                    ILSEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;

                // Any code not listed above is logged and ends as ERROR.
                default:
                    TalviTec.PPSP.Foundation.Logger.Error("Other Error has occurred");
                    ILSEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }

        /// <summary>
        /// Ends the ILS session on the device with EndCalibILS before anything is reported. The
        /// window and the factory are touched only inside that call's callback.
        /// </summary>
        private void ILSEnd(PROGRESS_RESULT retType)
        {
            // Filled at once, before the asynchronous end call, so the bar shows full while the
            // device answers.
            CurrentCount = TotalCount;


            var props = new PropDict();
            props.Add("IotId", IotId);

            ResourceProxy.EndCalibILS(props, endILSResult =>
            {
                IsAutoWindowClose = true;
                // On success the window is not closed here; only failures close it in this
                // callback.
                if (retType != PROGRESS_RESULT.OK)
                {
                    (_factory.DialogView as Window).Close();
                }
                // A successful scan is downgraded to ERROR when ending the session fails, while a
                // failed scan keeps its own result. For example, OK with a non-OK endILSResult
                // reports ERROR plus the captured FilePath, and DEV_ERROR reports DEV_ERROR either
                // way.
                if (endILSResult != CmsResResult.ID_CMS_RES_OK && retType == PROGRESS_RESULT.OK)
                {
                    _factory.SetFactoryProps(FilePath, PROGRESS_RESULT.ERROR);
                }
                else
                {
                    _factory.SetFactoryProps(FilePath, retType);
                }
            });
        }

        /// <summary>
        /// Event - Start cms ILS
        /// </summary>
        /// <param name="e"></param>
        private void ILSStartStatusEventReceived(ServerEventArgs e)
        {
            // One-shot, like ILSStatusEventReceived: the handler removes itself first, so only the
            // first start status is acted on.
            int result = e.args.Get<int>("Result");
            ServiceLocator.Event.RemoveEventHandler("ILSStartStatus", ILSStartStatusEventReceived);
            switch ((int)result)
            {
                // A successful start is only logged. The dialog keeps waiting for ILSStatus to
                // deliver the scan result.
                case (int)RET_TYPE.RET_OK://0
                    TalviTec.PPSP.Foundation.Logger.Info("Calib res is success");
                    break;

                // Uses the same code-to-result mapping as ILSStatusEventReceived, but ends through
                // StartILSEnd because the scan never ran.
                case (int)RET_TYPE.RET_ALREADY://1
                    TalviTec.PPSP.Foundation.Logger.Warn("Calib res is already");
                    StartILSEnd(PROGRESS_RESULT.ALREADY);
                    break;

                case (int)RET_TYPE.RET_INTERFACE://6
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res no calib");
                    StartILSEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;

                case (int)RET_TYPE.RET_ACC_PASS://7
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res no calib");
                    StartILSEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;

                case (int)RET_TYPE.RET_TIMEOUT://8
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res no calib");
                    StartILSEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;

                case (int)RET_TYPE.RET_ERROR://2
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res no calib");
                    StartILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)RET_TYPE.RET_API_ERROR://-1
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res error api");
                    StartILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)RET_TYPE.RET_INVALID://9
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res inval");
                    StartILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)RET_TYPE.RET_CANCEL://3
                    TalviTec.PPSP.Foundation.Logger.Error("It was canceled from IOT");
                    StartILSEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)RET_TYPE.RET_DEV_ERROR://4
                    TalviTec.PPSP.Foundation.Logger.Error("Error has occurred in the IOT");
                    StartILSEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;

                case (int)RET_TYPE.RET_CH_PSIZE://39
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Paper Size inval");
                    StartILSEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;

                case (int)RET_TYPE.RET_ATTRMEMO://40
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Attribute Memo Write Failed");
                    StartILSEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;

                case (int)RET_TYPE.RET_CHART_FAILURE://41
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Chart Print Failed");
                    StartILSEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;

                case (int)RET_TYPE.RET_WAIT_FOR_SCANNER_CONNECT://50
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Scaner is Waitting For Connect");
                    StartILSEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;

                case (int)RET_TYPE.RET_CALL_OS_API_FAILURE://51
                    TalviTec.PPSP.Foundation.Logger.Error("Calib OS API Is Called Failed");
                    StartILSEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;

                case (int)RET_TYPE.RET_CALL_GET_IMAGE_IN_PROGRESS://53
                    TalviTec.PPSP.Foundation.Logger.Error("Calib GetImage Is Progressing");
                    StartILSEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;

                case (int)RET_TYPE.RET_NO_DADF://54
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res no DADF");
                    StartILSEnd(PROGRESS_RESULT.NO_DADF);
                    break;

                case (int)RET_TYPE.RET_AUTHENTIC://56
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Authenticate Failed");
                    StartILSEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;

                case (int)RET_TYPE.RET_CERTIFICATE://57
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Certificate Failed");
                    StartILSEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;

                case (int)RET_TYPE.RET_CHANGE_PTYPE://58
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Paper Type Inval");
                    StartILSEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;

                default:
                    TalviTec.PPSP.Foundation.Logger.Error("Other Error has occurred");
                    StartILSEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }

        /// <summary>
        /// Removing the ILSStatus handler keeps a later scan-status event from running ILSEnd and
        /// reporting a second result after this early end.
        /// </summary>
        private void StartILSEnd(PROGRESS_RESULT retType)
        {
            ServiceLocator.Event.RemoveEventHandler("ILSStatus", ILSStatusEventReceived);

            var propDict = new PropDict();
            propDict.Add("IotId", IotId);
            // ALREADY skips EndCalibILS and closes at once. Every other failure ends the device
            // session first and closes in the callback whatever that call returns, and unlike
            // ILSEnd this path never fills the bar to TotalCount.
            if (retType != PROGRESS_RESULT.ALREADY)
            {
                ResourceProxy.EndCalibILS(propDict, endILSResult =>
                    {
                        IsAutoWindowClose = true;
                        (_factory.DialogView as Window).Close();
                        _factory.SetFactoryProps(FilePath, retType);
                    }
                    );
            }
            else
            {
                IsAutoWindowClose = true;
                (_factory.DialogView as Window).Close();
                _factory.SetFactoryProps(FilePath, retType);
            }
        }

        /// <summary>
        /// Event - Start cms Platen
        /// </summary>
        /// <param name="e"></param>
        private void PlatenStatusEventReceived(ServerEventArgs e)
        {
            // Unlike the ILS handler, this one does not unsubscribe up front. The OK branch
            // removes it itself, and PlatenEnd removes it for every result other than OK.
            int result = e.args.Get<int>("Result");
            switch ((int)result)
            {
                case (int)RET_TYPE.RET_OK://0
                    FilePath = e.args.Get<string>("FilePath");
                    ServiceLocator.Event.RemoveEventHandler("PlatenStatus", PlatenStatusEventReceived);
                    // Platen success reports OK and the path straight away. It does not fill the
                    // bar, close the window or call EndCalibPlaten; the only call shown that ends
                    // the session with OK is the ILSType setter for PLATENILS.
                    _factory.SetFactoryProps(FilePath, PROGRESS_RESULT.OK);
                    break;

                case (int)RET_TYPE.RET_ALREADY://1
                    TalviTec.PPSP.Foundation.Logger.Warn("Calib res is already");
                    // The remaining codes follow the same code-to-result mapping as the ILS
                    // handlers and end through PlatenEnd.
                    PlatenEnd(PROGRESS_RESULT.ALREADY);
                    break;

                case (int)RET_TYPE.RET_ERROR://2
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)RET_TYPE.RET_API_ERROR://-1
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res error api");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)RET_TYPE.RET_INVALID://9
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res inval");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)RET_TYPE.RET_CANCEL://3
                    TalviTec.PPSP.Foundation.Logger.Error("It was canceled from IOT");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)RET_TYPE.RET_DEV_ERROR://4
                    TalviTec.PPSP.Foundation.Logger.Error("Error has occurred in the IOT");
                    PlatenEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;

                case (int)RET_TYPE.RET_INTERFACE://6
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;

                case (int)RET_TYPE.RET_ACC_PASS://7
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;

                case (int)RET_TYPE.RET_TIMEOUT://8
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;

                case (int)RET_TYPE.RET_CH_PSIZE://39
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Paper Size inval");
                    PlatenEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;

                case (int)RET_TYPE.RET_ATTRMEMO://40
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Attribute Memo Write Failed");
                    PlatenEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;

                case (int)RET_TYPE.RET_CHART_FAILURE://41
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Chart Print Failed");
                    PlatenEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;

                case (int)RET_TYPE.RET_WAIT_FOR_SCANNER_CONNECT://50
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Scaner is Waitting For Connect");
                    PlatenEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;

                case (int)RET_TYPE.RET_CALL_OS_API_FAILURE://51
                    TalviTec.PPSP.Foundation.Logger.Error("Calib OS API Is Called Failed");
                    PlatenEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;

                case (int)RET_TYPE.RET_CALL_GET_IMAGE_IN_PROGRESS://53
                    TalviTec.PPSP.Foundation.Logger.Error("Calib GetImage Is Progressing");
                    PlatenEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;

                case (int)RET_TYPE.RET_NO_DADF://54
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res no DADF");
                    PlatenEnd(PROGRESS_RESULT.NO_DADF);
                    break;

                case (int)RET_TYPE.RET_AUTHENTIC://56
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Authenticate Failed");
                    PlatenEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;

                case (int)RET_TYPE.RET_CERTIFICATE://57
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Certificate Failed");
                    PlatenEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;

                case (int)RET_TYPE.RET_CHANGE_PTYPE://58
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Paper Type Inval");
                    PlatenEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;

                default:
                    TalviTec.PPSP.Foundation.Logger.Error("Other Error has occurred");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }

        /// <summary>
        /// Always ends the platen session on the device with EndCalibPlaten. On failure it also
        /// closes the window and reports; on OK it ends the session and nothing else.
        /// </summary>
        private void PlatenEnd(PROGRESS_RESULT retType)
        {
            // Filled before the asynchronous end call, as in ILSEnd.
            CurrentCount = TotalCount;


            var props = new PropDict();
            props.Add("IotId", IotId);

            // remove en
            if (retType != PROGRESS_RESULT.OK)
            {
                // On OK the handler is left alone: the OK branch of PlatenStatusEventReceived has
                // already removed it, and the ILSType setter never adds it.
                ServiceLocator.Event.RemoveEventHandler("PlatenStatus", PlatenStatusEventReceived);
            }

            ResourceProxy.EndCalibPlaten(props, endPlatenResult =>
            {
                IsAutoWindowClose = true;

                // OK stops here after a debug log. The window stays open and the factory hears
                // nothing from this callback.
                if (retType == PROGRESS_RESULT.OK)
                {
                    LOG.Logger.Debug("End calib platen success.");                
                    return;
                }

                (_factory.DialogView as Window).Close();

                if (endPlatenResult != CmsResResult.ID_CMS_RES_OK && retType == PROGRESS_RESULT.OK)
                {
                    _factory.SetFactoryProps(FilePath, PROGRESS_RESULT.ERROR);
                }
                else
                {
                    _factory.SetFactoryProps(FilePath, retType);
                }
            });
        }

        /// <summary>
        /// Event - Start Platen cms ILS
        /// </summary>
        /// <param name="e"></param>
        private void PlatenStartStatusEventReceived(ServerEventArgs e)
        {
            // One-shot, like its ILS counterpart. A start failure goes straight to PlatenEnd,
            // which also drops the PlatenStatus handler, while success only logs and waits for
            // PlatenStatus.
            int result = e.args.Get<int>("Result");
            ServiceLocator.Event.RemoveEventHandler("PlatenStartStatus", PlatenStartStatusEventReceived);
            switch ((int)result)
            {
                case (int)RET_TYPE.RET_OK://0
                    TalviTec.PPSP.Foundation.Logger.Info("Calib res is success");
                    break;

                case (int)RET_TYPE.RET_ALREADY://1
                    TalviTec.PPSP.Foundation.Logger.Warn("Calib res is already");
                    PlatenEnd(PROGRESS_RESULT.ALREADY);
                    break;

                case (int)RET_TYPE.RET_ERROR://2
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)RET_TYPE.RET_API_ERROR://-1
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res error api");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)RET_TYPE.RET_INVALID://9
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res inval");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)RET_TYPE.RET_CANCEL://3
                    TalviTec.PPSP.Foundation.Logger.Error("It was canceled from IOT");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;

                case (int)RET_TYPE.RET_DEV_ERROR://4
                    TalviTec.PPSP.Foundation.Logger.Error("Error has occurred in the IOT");
                    PlatenEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;

                case (int)RET_TYPE.RET_INTERFACE://6
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;

                case (int)RET_TYPE.RET_ACC_PASS://7
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;

                case (int)RET_TYPE.RET_TIMEOUT://8
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;

                case (int)RET_TYPE.RET_CH_PSIZE://39
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Paper Size inval");
                    PlatenEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;

                case (int)RET_TYPE.RET_ATTRMEMO://40
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Attribute Memo Write Failed");
                    PlatenEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;

                case (int)RET_TYPE.RET_CHART_FAILURE://41
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Chart Print Failed");
                    PlatenEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;

                case (int)RET_TYPE.RET_WAIT_FOR_SCANNER_CONNECT://50
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Scaner is Waitting For Connect");
                    PlatenEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;

                case (int)RET_TYPE.RET_CALL_OS_API_FAILURE://51
                    TalviTec.PPSP.Foundation.Logger.Error("Calib OS API Is Called Failed");
                    PlatenEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;

                case (int)RET_TYPE.RET_CALL_GET_IMAGE_IN_PROGRESS://53
                    TalviTec.PPSP.Foundation.Logger.Error("Calib GetImage Is Progressing");
                    PlatenEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;

                case (int)RET_TYPE.RET_NO_DADF://54
                    TalviTec.PPSP.Foundation.Logger.Error("Calib res no DADF");
                    PlatenEnd(PROGRESS_RESULT.NO_DADF);
                    break;

                case (int)RET_TYPE.RET_AUTHENTIC://56
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Authenticate Failed");
                    PlatenEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;

                case (int)RET_TYPE.RET_CERTIFICATE://57
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Certificate Failed");
                    PlatenEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;

                case (int)RET_TYPE.RET_CHANGE_PTYPE://58
                    TalviTec.PPSP.Foundation.Logger.Error("Calib Paper Type Inval");
                    PlatenEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;

                default:
                    TalviTec.PPSP.Foundation.Logger.Error("Other Error has occurred");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Runs the user's cancel. completed is always invoked with true, even when the device
        /// refuses, and the real outcome reaches the factory as CANCEL, CANCELOK or CANCELNG.
        /// </summary>
        public void Cancel(Action<bool> completed)
        {
            switch (_startSource)
            {
                // These sources make no device call. completed and the CANCEL report both happen
                // synchronously, before Cancel returns.
                case PROGRESS_TYPE.CREATION_START:
                case PROGRESS_TYPE.FWACREATION_CREATRESULT:
                case PROGRESS_TYPE.FWASCAN_START:
                    Timer.Stop();
                    completed(true);
                    _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCEL);
                    break;
                case PROGRESS_TYPE.CREATION_PRINT:
                case PROGRESS_TYPE.CONFIRM_PRINT:
                    // The handler is removed before deleting: the deletion's DELETING or ABORTED
                    // status would otherwise reach PrintEnd, close the window and report a second
                    // result alongside the cancel result.
                    ServiceLocator.Event.RemoveEventHandler("JobStatus", JobStatusEventReceived);
                    ServiceLocator.Job.DeleteJob(JobId, cancelResult =>
                    {
                        if (cancelResult == ServiceResult.OK)
                        {
                            TalviTec.PPSP.Foundation.Logger.Info("Calib print cancel success.");
                            completed(true);
                            _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELOK);
                        }
                        else
                        {
                            TalviTec.PPSP.Foundation.Logger.Error("Calib print chart cancel failed.");
                            // Error not operation
                            completed(true);
                            _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELNG);
                        }
                    }
                    );
                    break;
                case PROGRESS_TYPE.FWACREATION_PRINT:
                case PROGRESS_TYPE.FWASCAN_PRINT:
                    // Same order for an ILS session: ILSStatus goes first because its RET_CANCEL
                    // branch would otherwise run ILSEnd and report ERROR on top of the cancel
                    // result.
                    ServiceLocator.Event.RemoveEventHandler("ILSStatus", ILSStatusEventReceived);

                    var props = new PropDict();
                    props.Add("IotId", IotId);
                    ResourceProxy.CancelCalibILS(props, ILSRet =>
                    {
                        if (ILSRet == CmsResResult.ID_CMS_RES_OK)
                        {
                            TalviTec.PPSP.Foundation.Logger.Info("Calib ILS cancel success.");
                            completed(true);
                            _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELOK);
                        }
                        else
                        {
                            TalviTec.PPSP.Foundation.Logger.Error("Calib ILS cancel failed.");
                            // Error not operation
                            completed(true);
                            _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELNG);
                        }
                    }
                    );

                    break;
                case PROGRESS_TYPE.PLATENCREATION_PRINT:
                case PROGRESS_TYPE.PLATENCREATION_CREATRESULT:
                case PROGRESS_TYPE.PLATENTARGET_READ:
                    // The platen sources remove PlatenStatus first for the same reason, since its
                    // RET_CANCEL branch calls PlatenEnd with ERROR.
                    ServiceLocator.Event.RemoveEventHandler("PlatenStatus", PlatenStatusEventReceived);

                    var propsPlaten = new PropDict();
                    propsPlaten.Add("IotId", IotId);
                    ResourceProxy.CancelCalibPlaten(propsPlaten, ILSRet =>
                    {
                        if (ILSRet == CmsResResult.ID_CMS_RES_OK)
                        {
                            TalviTec.PPSP.Foundation.Logger.Info("Calib Platen cancel success.");
                            completed(true);
                            _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELOK);
                        }
                        else
                        {
                            TalviTec.PPSP.Foundation.Logger.Error("Calib Platen cancel failed.");
                            // Error not operation
                            completed(true);
                            _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELNG);
                        }
                    }
                    );
                    break;
                // Covers SPOTREADCOLORIMETRYINFO, the PLATENSCAN sources and any other value, with
                // an immediate CANCEL and no device call.
                default:
                    completed(true);
                    _factory.SetFactoryProps(null, PROGRESS_RESULT.CANCEL);
                    break;
            }
        }
    }
}
