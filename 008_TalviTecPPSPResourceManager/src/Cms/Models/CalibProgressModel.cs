using System;
using System.Windows;
using System.Windows.Threading;
using TalviTec.PPSP.Framework.Models;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;
using TalviTec.ResourceManager.PPSP.Cms;

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// CalibProgressモデル
    /// </summary>
    public class CalibProgressModel : PropsDialogModel
    {
        #region フィールド

        /// <summary>
        /// This field is assigned here but never read. Each End or Cancel call builds its own
        /// PropDict with "IotId".
        /// </summary>
        private PropDict _inputProps = new PropDict();
        private CalibProgressFactory _factory;
        private uint _currentCount = 0;
        private int _currentCountRate = 100;
        private uint _jobId = 1;
        /// <summary>
        /// The default matches the Normal ILS case. Only the ILSType setter attaches handlers, so
        /// the field default alone subscribes to nothing.
        /// </summary>
        private uint _ilsType = 0x03240001;
        /// <summary>
        /// TotalCount is the value the bar is set to when a phase ends.
        /// </summary>
        private uint _totalCount = 100;
        private uint _iotId = 1;
        private bool _isAutoWindowClose = false;
        private string _progressMes = string.Empty;
        private string _filePath = string.Empty;

        /// <summary>
        /// Timerイベント
        /// </summary>
        private DispatcherTimer _timer = new DispatcherTimer();
        /// <summary>
        /// The start source chooses the message, the timer behaviour, the end handling of a print
        /// and the cancel path. It is fixed when the model is built.
        /// </summary>
        public PROGRESS_TYPE _startSource;
        private uint _deviceType;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// CalibProgressモデル
        /// </summary>
        public CalibProgressModel(CalibProgressFactory factory, uint iotId, PROGRESS_TYPE startSource = PROGRESS_TYPE.CREATION_START, uint deviceType = 0)
        {
            this._factory = factory;
            this._startSource = startSource;
            this.IotId = iotId;
            this._deviceType = deviceType;
        }
        #endregion
        #region プロパティ(View用)
        /// <summary>
        /// jobId
        /// </summary>
        public uint JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                this._jobId = value;
                OnPropertyChanged("JobId");
                // Every assignment adds a JobStatus subscription, so JobId is meant to be set once
                // for each dialog. The handler reacts only to events whose "Id" equals the current
                // JobId.
                ServiceLocator.Event.AddEventHandler("JobStatus", new Action<ServerEventArgs>(this.JobStatusEventReceived));
            }
        }

        /// <summary>
        /// ILSType
        /// </summary>
        public uint ILSType
        {
            get
            {
                return this._ilsType;
            }
            set
            {
                this._ilsType = value;
                OnPropertyChanged("ILSType");
                // Which handlers are attached depends on the value just stored. The Normal, Platen
                // Start and ACQS Start codes subscribe a start-status handler and a data-status
                // handler. The two "check result" codes subscribe nothing and end the phase at
                // once with OK. Any other value only stores the type and raises the change
                // notification.
                switch (ILSType)
                {
                    case 0x03240001: // Normal ILS
                        ServiceLocator.Event.AddEventHandler("ILSStatus", new Action<ServerEventArgs>(this.ILSStatusEventReceived));
                        ServiceLocator.Event.AddEventHandler("ILSStartStatus", new Action<ServerEventArgs>(this.ILSStartStatusEventReceived));
                        break;
                    case 0x03240011: // Platen ILS Start
                        ServiceLocator.Event.AddEventHandler("PlatenStatus", new Action<ServerEventArgs>(this.PlatenStatusEventReceived));
                        ServiceLocator.Event.AddEventHandler("PlatenStartStatus", new Action<ServerEventArgs>(this.PlatenStartStatusEventReceived));
                        break;
                    case 0x03240012: // Platen ILS Check Best Scan Result
                        // No Platen event is awaited for this code. PlatenEnd with OK asks the
                        // device to end the platen run. Its callback only logs, so no result is
                        // passed to the factory from this path.
                        this.PlatenEnd(PROGRESS_RESULT.OK);
                        break;
                    case 0x03240031: // ACQS Start
                        ServiceLocator.Event.AddEventHandler("ACQSStatus", new Action<ServerEventArgs>(this.ACQSStatusEventReceived));
                        ServiceLocator.Event.AddEventHandler("ACQSStartStatus", new Action<ServerEventArgs>(this.ACQSStartStatusEventReceived));
                        break;
                    case 0x03240032: // ACQS Check Scan Target Result
                        // For this code the ACQS run ends right away. ACQSEnd still asks the
                        // device to end the run, and a failed end call turns this OK into ERROR.
                        this.ACQSEnd(PROGRESS_RESULT.OK);
                        break;
                }
            }
        }

        /// <summary>
        /// currentCount
        /// </summary>
        public uint CurrentCount
        {
            get
            {
                return this._currentCount;
            }
            set
            {
                this._currentCount = value;
                OnPropertyChanged("CurrentCount");
            }
        }

        /// <summary>
        /// totalCount
        /// </summary>
        public uint TotalCount
        {
            get
            {
                return this._totalCount;
            }
            set
            {
                this._totalCount = value;
                OnPropertyChanged("TotalCount");
            }
        }

        /// <summary>
        /// IotId
        /// </summary>
        public uint IotId
        {
            get
            {
                return this._iotId;
            }
            set
            {
                // Unlike the other properties, this setter raises no change notification. IotId is
                // the device id sent with every End and Cancel request, so set it before any phase
                // starts.
                this._iotId = value;
            }
        }

        /// <summary>
        /// IsAutoWindowClose
        /// </summary>
        public bool IsAutoWindowClose
        {
            get
            {
                return this._isAutoWindowClose;
            }
            set
            {
                this._isAutoWindowClose = value;
                OnPropertyChanged("IsAutoWindowClose");
            }
        }

        /// <summary>
        /// Timer
        /// </summary>
        public DispatcherTimer Timer
        {
            get
            {
                return this._timer;
            }
            set
            {
                this._timer = value;
                OnPropertyChanged("Timer");
            }
        }

        /// <summary>
        /// ProgressMes
        /// </summary>
        public string ProgressMes
        {
            get
            {
                return this._progressMes;
            }
            set
            {
                this._progressMes = value;
                OnPropertyChanged("ProgressMes");
            }
        }

        /// <summary>
        /// FilePath
        /// </summary>
        public string FilePath
        {
            get
            {
                return this._filePath;
            }
            set
            {
                this._filePath = value;
                OnPropertyChanged("FilePath");
            }
        }

        #endregion
        #region メソッド

        /// <summary>
        /// ロード時の処理
        /// </summary>
        public override void Load(Action<bool> completed)
        {
            // Loading needs no data, so this completes at once with success.
            completed(true);
        }

        /// <summary>
        /// OK(適用)時の処理
        /// </summary>
        public override void Apply(Action<bool> completed)
        {
            // Apply has nothing to save, so it completes at once with success.
            completed(true);
        }

        /// <summary>
        /// 処理中の処理
        /// </summary>
        public void Processing()
        {
            // The interval comes from _currentCountRate, which is 100, so each Tick is 100 ms. In
            // the timed cases below, 100 ticks × 100 ms gives a progress run of about 10 seconds
            // before the dialog closes itself.
            this.Timer.Interval = new TimeSpan(0, 0, 0, 0, this._currentCountRate);
            switch (this._startSource)
            {
                case PROGRESS_TYPE.CREATION_START: // Creation start
                case PROGRESS_TYPE.FWASCAN_START: // Automatic neutrality maintenance execution
                    ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_colorimetric_txt);
                    // With Buttons set to 0, neither OK nor Cancel is shown. The user cannot end
                    // these start phases from the dialog.
                    this._factory.Buttons = 0; // Non-display OK button & Cancel button
                    // Passing null for both the path and the result tells the factory that no
                    // outcome exists yet.
                    this._factory.SetFactoryProps(null, null);
                    break;
                case PROGRESS_TYPE.CREATION_PRINT:
                case PROGRESS_TYPE.CONFIRM_PRINT:
                    ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_printing_txt);
                    break;
                case PROGRESS_TYPE.FWACREATION_PRINT:
                case PROGRESS_TYPE.FWASCAN_PRINT:
                    ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_printing_txt);
                    break;
                case PROGRESS_TYPE.FWACREATION_CREATRESULT:
                    ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_colorimetric_txt);
                    // This case has no device event to wait for, so the timer alone drives the
                    // progress. When CurrentCount reaches 100 the bar jumps to TotalCount, the
                    // dialog closes and OK is reported. Only this case and
                    // ACQSCREATION_CREATRESULT start the timer.
                    this.Timer.Tick += (sender, e) =>
                    {
                        // 100 milliseconds have passed, increment count
                        CurrentCount++;
                        // The limit of 100 is a literal and is not TotalCount. If TotalCount is
                        // changed, the count still stops at 100 and is then set to TotalCount in
                        // one step.
                        if (CurrentCount >= 100)
                        {
                            this.Timer.Stop();
                            CurrentCount = TotalCount;
                            IsAutoWindowClose = true;
                            _factory.DialogView.Closed += (s, evt) =>
                            {
                                this._factory.SetFactoryProps(null, PROGRESS_RESULT.OK);
                            };
                            ((Window)_factory.DialogView).Close();
                        }
                    };
                    Timer.Start();
                    break;
                case PROGRESS_TYPE.PLATENCREATION_PRINT:
                    ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_startILS_lbl);
                    break;
                case PROGRESS_TYPE.PLATENCREATION_CREATRESULT:
                    ProgressMes = ApplicationStrings.calibProgress_reading_lbl;
                    break;
                case PROGRESS_TYPE.PLATENTARGET_READ:
                    ProgressMes = ApplicationStrings.calibProgress_reading_lbl;
                    break;
                case PROGRESS_TYPE.SPOTREADCOLORIMETRYINFO:
                    ProgressMes = ApplicationStrings.spotColorEdit_i1Reader_txt;
                    // Passing two nulls means this case has no result at start. Unlike the start
                    // cases, it leaves the buttons as they are.
                    this._factory.SetFactoryProps(null, null);
                    break;
                case PROGRESS_TYPE.ACQSCREATION_PRINT:
                    ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_printing_txt);
                    break;
                case PROGRESS_TYPE.ACQSCREATION_CREATRESULT:
                    ProgressMes = string.Format(ApplicationStrings.calibProgress_processing_lbl, ApplicationStrings.calibProgress_colorimetric_txt);
                    // This case has the same timed completion as FWACREATION_CREATRESULT: about 10
                    // seconds of 100 ms ticks, then the dialog closes and the result is reported
                    // as OK.
                    this.Timer.Tick += (sender, e) =>
                    {
                        // 100 milliseconds have passed, increment count
                        CurrentCount++;
                        if (CurrentCount >= 100)
                        {
                            this.Timer.Stop();
                            CurrentCount = TotalCount;
                            IsAutoWindowClose = true;
                            _factory.DialogView.Closed += (s, evt) =>
                            {
                                this._factory.SetFactoryProps(null, PROGRESS_RESULT.OK);
                            };
                            ((Window)_factory.DialogView).Close();
                        }
                    };
                    Timer.Start();
                    break;
            }
        }

        /// <summary>
        /// JobStatusイベント受信
        /// </summary>
        private void JobStatusEventReceived(ServerEventArgs e)
        {
            // Job status events arrive for every job, so events whose id belongs to another job
            // are ignored here.
            var jobId = e.args.Get<uint>("Id");
            if (jobId == JobId)
            {
                var status = e.args.Get<JobStatus>("Status");
                switch (status)
                {
                    // Complete
                    case JobStatus.Completed: // 12
                        PrintEnd(PROGRESS_RESULT.OK);
                        break;
                    // Error
                    case JobStatus.Error: // 16
                        Logger.Error("Calib Print Error id={0}", JobId);
                        PrintEnd(PROGRESS_RESULT.ERROR);
                        break;
                    // Held
                    case JobStatus.Held: // 15
                        Logger.Error("Calib Print Held id={0}", JobId);
                        // Held and deleting are both treated as OTHER, not ERROR, so the factory
                        // can tell them apart from a real print failure.
                        PrintEnd(PROGRESS_RESULT.OTHER);
                        break;
                    // Deleting
                    case JobStatus.Deleting: // 14
                        Logger.Error("Calib Print Deleting id={0}", JobId);
                        PrintEnd(PROGRESS_RESULT.OTHER);
                        break;
                    // Any other status, including in-progress ones, is only logged. The dialog
                    // stays open and the subscription is kept until a final status arrives.
                    default:
                        Logger.Error("Calib Print other error:{0} id={1}", status, JobId);
                        break;
                }
            }
        }

        /// <summary>
        /// 印刷終了
        /// </summary>
        private void PrintEnd(PROGRESS_RESULT retType)
        {
            // A successful confirm print keeps the dialog open and reports OK at once. Every other
            // case first fills the bar, closes the window and reports the result from the Closed
            // event.
            if (_startSource == PROGRESS_TYPE.CONFIRM_PRINT && retType == PROGRESS_RESULT.OK)
            {
                IsAutoWindowClose = true;
                // The subscription is removed before the result is reported, so a later status for
                // the same job cannot report a second time.
                ServiceLocator.Event.RemoveEventHandler("JobStatus", new Action<ServerEventArgs>(this.JobStatusEventReceived));
                // 中立完了
                this._factory.SetFactoryProps(null, retType);
            }
            else
            {
                CurrentCount = TotalCount;
                IsAutoWindowClose = true;
                ServiceLocator.Event.RemoveEventHandler("JobStatus", new Action<ServerEventArgs>(this.JobStatusEventReceived));
                // The result is passed to the factory from the Closed handler, not right after
                // Close, so the factory sees the outcome once the window is gone.
                _factory.DialogView.Closed += (sender, e) =>
                {
                    this._factory.SetFactoryProps(null, retType);
                };
                ((Window)_factory.DialogView).Close();
            }
        }

        /// <summary>
        /// ILSによる取得データイベント受信
        /// </summary>
        private void ILSStatusEventReceived(ServerEventArgs e)
        {
            int retType = e.args.Get<int>("Result");
            // The data event is taken only once. The handler unsubscribes before the result is
            // mapped, so a repeated event cannot end the phase twice.
            ServiceLocator.Event.RemoveEventHandler("ILSStatus", new Action<ServerEventArgs>(this.ILSStatusEventReceived));
            switch (retType)
            {
                // The result codes are mapped one by one. Several device codes fall back to the
                // generic ERROR, and any code not listed also becomes ERROR.
                case 0x00000000: // 0x00000000, IOT_C_RESULT_OK
                    // The file path is read only on success. On error FilePath keeps its earlier
                    // value, which is empty unless it was set before, and that value is still
                    // passed to the factory.
                    FilePath = e.args.Get<string>("FilePath");
                    ILSEnd(PROGRESS_RESULT.OK);
                    break;
                case 0x00000001: // 0x00000001, IOT_C_RESULT_ALREADY
                    Logger.Warn("Calib res is already");
                    ILSEnd(PROGRESS_RESULT.ALREADY);
                    break;
                case 0x00000006: // 0x00000006, IOT_C_RESULT_DEV_FTP_CONNECT
                    Logger.Error("Calib res no calib");
                    ILSEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;
                case 0x00000007: // 0x00000007, IOT_C_RESULT_DEV_FTP_PROCESS
                    Logger.Error("Calib res no calib");
                    ILSEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;
                case 0x00000008: // 0x00000008, IOT_C_RESULT_DEV_CONTROL
                    Logger.Error("Calib res no calib");
                    ILSEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;
                case 0x00000002: // 0x00000002, IOT_C_RESULT_ERROR
                    Logger.Error("Calib res no calib");
                    ILSEnd(PROGRESS_RESULT.ERROR);
                    break;
                case -1: // -1, IOT_C_RESULT_ERROR_API
                    Logger.Error("Calib res error api");
                    ILSEnd(PROGRESS_RESULT.ERROR);
                    break;
                case 9: // 9, IOT_C_RESULT_ERROR_INVAL
                    Logger.Error("Calib res inval");
                    ILSEnd(PROGRESS_RESULT.ERROR);
                    break;
                case 0x00000003: // 0x00000003, IOT_C_RESULT_CANCEL
                    Logger.Error("It was canceled from IOT");
                    ILSEnd(PROGRESS_RESULT.ERROR);
                    break;
                case 0x00000004: // 0x00000004, IOT_C_RESULT_DEV_ERROR
                    Logger.Error("Error has occurred in the IOT");
                    ILSEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;
                case 39: // 39, CMS_C_CMSDEV_RESULT_PAPSIZE_INVAL
                    Logger.Error("Calib Paper Size inval");
                    ILSEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;
                case 40: // 40, CMS_C_CMSDEV_RESULT_ATTRMEMO
                    Logger.Error("Calib Attribute Memo Write Failed");
                    ILSEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;
                case 41: // 41, CMS_C_CMSDEV_RESULT_CHART_FAILURE
                    Logger.Error("Calib Chart Print Failed");
                    ILSEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;
                case 50: // 50, CMS_C_CMSDEV_RESULT_SCANER_WAIT
                    Logger.Error("Calib Scaner is Waitting For Connect");
                    ILSEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;
                case 51: // 51, CMS_C_CMSDEV_RESULT_PLA_OSAPI
                    Logger.Error("Calib OS API Is Called Failed");
                    ILSEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;
                case 53: // 53, CMS_C_CMSDEV_RESULT_IN_GETIMAGE
                    Logger.Error("Calib GetImage Is Progressing");
                    ILSEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;
                case 54: // 54, CMS_C_CMSDEV_RESULT_NO_DADF
                    Logger.Error("Calib res no DADF");
                    ILSEnd(PROGRESS_RESULT.NO_DADF);
                    break;
                case 56: // 56, CMS_C_CMSDEV_RESULT_AUTHENTIC_ERROR
                    Logger.Error("Calib Authenticate Failed");
                    ILSEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;
                case 57: // 57, CMS_C_CMSDEV_RESULT_CERTIFICATE_ERROR
                    Logger.Error("Calib Certificate Failed");
                    ILSEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;
                case 58: // 58, CMS_C_CMSDEV_RESULT_PAPER_TYPE_INVAL
                    Logger.Error("Calib Paper Type Inval");
                    ILSEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;
                case 59: // 59, CMS_C_CMSDEV_RESULT_INVAL_MAXPAPERSIZE
                    Logger.Error("Calib max paper size inval");
                    ILSEnd(PROGRESS_RESULT.MAXPAPSIZE_INVAL);
                    break;
                case 60: // 60, CMS_C_CMSDEV_RESULT_ILS_NOT_CONNECTED
                    Logger.Error("Calib ILS not connected");
                    ILSEnd(PROGRESS_RESULT.ILS_NOT_CONNECTED);
                    break;
                case 61: // 61, CMS_C_CMSDEV_RESULT_ILS_MEASURE_FAILED
                    Logger.Error("Calib ILS measure failed");
                    ILSEnd(PROGRESS_RESULT.ILS_MEASURE_FAILED);
                    break;
                default:
                    Logger.Error("Other Error has occurred");
                    ILSEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }

        /// <summary>
        /// ILSによる取得終了
        /// </summary>
        private void ILSEnd(PROGRESS_RESULT retType)
        {
            CurrentCount = TotalCount;
            PropDict inputProps = new PropDict();
            inputProps.Add<uint>("IotId", IotId);
            // EndCalibILS is always called, whatever the result was, so the device leaves ILS mode
            // on failure too. The factory is told only after that call answers.
            ResourceProxy.EndCalibILS(inputProps, endILSResult =>
            {
                IsAutoWindowClose = true;
                // A failed end call overrides only a successful measurement. An error the device
                // already reported is kept as it is, so the first cause is not lost.
                if (endILSResult != CmsResResult.OK && retType == PROGRESS_RESULT.OK)
                {
                    this._factory.SetFactoryProps(FilePath, PROGRESS_RESULT.ERROR);
                }
                else
                {
                    this._factory.SetFactoryProps(FilePath, retType);
                }
            });
        }

        /// <summary>
        /// StartILSイベント受信
        /// </summary>
        private void ILSStartStatusEventReceived(ServerEventArgs e)
        {
            // The start-status event only confirms that measuring has begun. On OK it is logged
            // and the dialog keeps waiting for the ILSStatus data event.
            int retType = e.args.Get<int>("Result");
            // The start status is expected once, so the handler unsubscribes before it looks at
            // the result.
            ServiceLocator.Event.RemoveEventHandler("ILSStartStatus", new Action<ServerEventArgs>(this.ILSStartStatusEventReceived));

            switch (retType)
            {
                case 0x00000000: // 0x00000000, IOT_C_RESULT_OK
                    Logger.Info("Calib res is success");
                    break;
                case 0x00000001: // 0x00000001, IOT_C_RESULT_ALREADY
                    Logger.Warn("Calib res is already");
                    StartILSEnd(PROGRESS_RESULT.ALREADY);
                    break;
                case 0x00000006: // 0x00000006, IOT_C_RESULT_DEV_FTP_CONNECT
                    Logger.Error("Calib res no calib");
                    StartILSEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;
                case 0x00000007: // 0x00000007, IOT_C_RESULT_DEV_FTP_PROCESS
                    Logger.Error("Calib res no calib");
                    StartILSEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;
                case 0x00000008: // 0x00000008, IOT_C_RESULT_DEV_CONTROL
                    Logger.Error("Calib res no calib");
                    StartILSEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;
                case 0x00000002: // 0x00000002, IOT_C_RESULT_ERROR
                    Logger.Error("Calib res no calib");
                    StartILSEnd(PROGRESS_RESULT.ERROR);
                    break;
                case -1: // -1, IOT_C_RESULT_ERROR_API
                    Logger.Error("Calib res error api");
                    StartILSEnd(PROGRESS_RESULT.ERROR);
                    break;
                case 9: // 9, IOT_C_RESULT_ERROR_INVAL
                    Logger.Error("Calib res inval");
                    StartILSEnd(PROGRESS_RESULT.ERROR);
                    break;
                case 0x00000003: // 0x00000003, IOT_C_RESULT_CANCEL
                    Logger.Error("It was canceled from IOT");
                    StartILSEnd(PROGRESS_RESULT.ERROR);
                    break;
                case 0x00000004: // 0x00000004, IOT_C_RESULT_DEV_ERROR
                    Logger.Error("Error has occurred in the IOT");
                    StartILSEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;
                case 39: // 39, CMS_C_CMSDEV_RESULT_PAPSIZE_INVAL
                    Logger.Error("Calib Paper Size inval");
                    StartILSEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;
                case 40: // 40, CMS_C_CMSDEV_RESULT_ATTRMEMO
                    Logger.Error("Calib Attribute Memo Write Failed");
                    StartILSEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;
                case 41: // 41, CMS_C_CMSDEV_RESULT_CHART_FAILURE
                    Logger.Error("Calib Chart Print Failed");
                    StartILSEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;
                case 50: // 50, CMS_C_CMSDEV_RESULT_SCANER_WAIT
                    Logger.Error("Calib Scaner is Waitting For Connect");
                    StartILSEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;
                case 51: // 51, CMS_C_CMSDEV_RESULT_PLA_OSAPI
                    Logger.Error("Calib OS API Is Called Failed");
                    StartILSEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;
                case 53: // 53, CMS_C_CMSDEV_RESULT_IN_GETIMAGE
                    Logger.Error("Calib GetImage Is Progressing");
                    StartILSEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;
                case 54: // 54, CMS_C_CMSDEV_RESULT_NO_DADF
                    Logger.Error("Calib res no DADF");
                    StartILSEnd(PROGRESS_RESULT.NO_DADF);
                    break;
                case 56: // 56, CMS_C_CMSDEV_RESULT_AUTHENTIC_ERROR
                    Logger.Error("Calib Authenticate Failed");
                    StartILSEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;
                case 57: // 57, CMS_C_CMSDEV_RESULT_CERTIFICATE_ERROR
                    Logger.Error("Calib Certificate Failed");
                    StartILSEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;
                case 58: // 58, CMS_C_CMSDEV_RESULT_PAPER_TYPE_INVAL
                    Logger.Error("Calib Paper Type Inval");
                    StartILSEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;
                case 59: // 59, CMS_C_CMSDEV_RESULT_INVAL_MAXPAPERSIZE
                    Logger.Error("Calib max paper size inval");
                    StartILSEnd(PROGRESS_RESULT.MAXPAPSIZE_INVAL);
                    break;
                case 60: // 60, CMS_C_CMSDEV_RESULT_ILS_NOT_CONNECTED
                    Logger.Error("Calib ILS not connected");
                    StartILSEnd(PROGRESS_RESULT.ILS_NOT_CONNECTED);
                    break;
                case 61: // 61, CMS_C_CMSDEV_RESULT_ILS_MEASURE_FAILED
                    Logger.Error("Calib ILS measure failed");
                    StartILSEnd(PROGRESS_RESULT.ILS_MEASURE_FAILED);
                    break;
                default:
                    Logger.Error("Other Error has occurred");
                    StartILSEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }

        /// <summary>
        /// StartILSによる取得終了
        /// </summary>
        private void StartILSEnd(PROGRESS_RESULT retType)
        {
            // On a failed start, no data event is expected. Removing the ILSStatus handler first
            // stops a late data event from reporting a second result.
            ServiceLocator.Event.RemoveEventHandler("ILSStatus", new Action<ServerEventArgs>(this.ILSStatusEventReceived));
            PropDict inputProps = new PropDict();
            inputProps.Add<uint>("IotId", IotId);
            // ALREADY skips the EndCalibILS call and closes the dialog directly. Every other
            // failure ends the ILS run on the device before the window closes.
            if (retType != PROGRESS_RESULT.ALREADY)
            {
                ResourceProxy.EndCalibILS(inputProps, endILSResult =>
                {
                    IsAutoWindowClose = true;
                    // For both branches the result is reported only from the window's Closed
                    // event.
                    _factory.DialogView.Closed += (sender, e) =>
                    {
                        this._factory.SetFactoryProps(FilePath, retType);
                    };
                    ((Window)_factory.DialogView).Close();
                });
            }
            else
            {
                IsAutoWindowClose = true;
                _factory.DialogView.Closed += (sender, e) =>
                {
                    this._factory.SetFactoryProps(FilePath, retType);
                };
                ((Window)_factory.DialogView).Close();
            }
        }

        /// <summary>
        /// Platenによる取得データイベント受信
        /// </summary>
        private void PlatenStatusEventReceived(ServerEventArgs e)
        {
            // Unlike the ILS and ACQS handlers, this one does not unsubscribe at once. It stays
            // subscribed until a success, or until PlatenEnd removes it for a failure.
            int retType = e.args.Get<int>("Result");

            switch (retType)
            {
                case 0x00000000: // 0x00000000, IOT_C_RESULT_OK
                    // On success the path is reported to the factory directly. EndCalibPlaten is
                    // not called here and the dialog is not closed.
                    FilePath = e.args.Get<string>("FilePath");
                    ServiceLocator.Event.RemoveEventHandler("PlatenStatus", new Action<ServerEventArgs>(this.PlatenStatusEventReceived));
                    this._factory.SetFactoryProps(FilePath, PROGRESS_RESULT.OK);
                    break;
                case 0x00000001: // 0x00000001, IOT_C_RESULT_ALREADY
                    Logger.Warn("Calib res is already");
                    PlatenEnd(PROGRESS_RESULT.ALREADY);
                    break;
                case 0x00000002: // 0x00000002, IOT_C_RESULT_ERROR
                    Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;
                case -1: // -1, IOT_C_RESULT_ERROR_API
                    Logger.Error("Calib res error api");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;
                case 9: // 9, IOT_C_RESULT_ERROR_INVAL
                    Logger.Error("Calib res inval");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;
                case 0x00000003: // 0x00000003, IOT_C_RESULT_CANCEL
                    Logger.Error("It was canceled from IOT");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;
                case 0x00000004: // 0x00000004, IOT_C_RESULT_DEV_ERROR
                    Logger.Error("Error has occurred in the IOT");
                    PlatenEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;
                case 0x00000006: // 0x00000006, IOT_C_RESULT_DEV_FTP_CONNECT
                    Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;
                case 0x00000007: // 0x00000007, IOT_C_RESULT_DEV_FTP_PROCESS
                    Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;
                case 0x00000008: // 0x00000008, IOT_C_RESULT_DEV_CONTROL
                    Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;
                case 39: // 39, CMS_C_CMSDEV_RESULT_PAPSIZE_INVAL
                    Logger.Error("Calib Paper Size inval");
                    PlatenEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;
                case 40: // 40, CMS_C_CMSDEV_RESULT_ATTRMEMO
                    Logger.Error("Calib Attribute Memo Write Failed");
                    PlatenEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;
                case 41: // 41, CMS_C_CMSDEV_RESULT_CHART_FAILURE
                    Logger.Error("Calib Chart Print Failed");
                    PlatenEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;
                case 50: // 50, CMS_C_CMSDEV_RESULT_SCANER_WAIT
                    Logger.Error("Calib Scaner is Waitting For Connect");
                    PlatenEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;
                case 51: // 51, CMS_C_CMSDEV_RESULT_PLA_OSAPI
                    Logger.Error("Calib OS API Is Called Failed");
                    PlatenEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;
                case 53: // 53, CMS_C_CMSDEV_RESULT_IN_GETIMAGE
                    Logger.Error("Calib GetImage Is Progressing");
                    PlatenEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;
                case 54: // 54, CMS_C_CMSDEV_RESULT_NO_DADF
                    Logger.Error("Calib res no DADF");
                    PlatenEnd(PROGRESS_RESULT.NO_DADF);
                    break;
                case 56: // 56, CMS_C_CMSDEV_RESULT_AUTHENTIC_ERROR
                    Logger.Error("Calib Authenticate Failed");
                    PlatenEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;
                case 57: // 57, CMS_C_CMSDEV_RESULT_CERTIFICATE_ERROR
                    Logger.Error("Calib Certificate Failed");
                    PlatenEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;
                case 58: // 58, CMS_C_CMSDEV_RESULT_PAPER_TYPE_INVAL
                    Logger.Error("Calib Paper Type Inval");
                    PlatenEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;
                case 59: // 59, CMS_C_CMSDEV_RESULT_INVAL_MAXPAPERSIZE
                    Logger.Error("Calib max paper size inval");
                    PlatenEnd(PROGRESS_RESULT.MAXPAPSIZE_INVAL);
                    break;
                case 60: // 60, CMS_C_CMSDEV_RESULT_ILS_NOT_CONNECTED
                    Logger.Error("Calib ILS not connected");
                    PlatenEnd(PROGRESS_RESULT.ILS_NOT_CONNECTED);
                    break;
                case 61: // 61, CMS_C_CMSDEV_RESULT_ILS_MEASURE_FAILED
                    Logger.Error("Calib ILS measure failed");
                    PlatenEnd(PROGRESS_RESULT.ILS_MEASURE_FAILED);
                    break;
                default:
                    Logger.Error("Other Error has occurred");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }

        /// <summary>
        /// Platenによる取得終了
        /// </summary>
        private void PlatenEnd(PROGRESS_RESULT retType)
        {
            CurrentCount = TotalCount;
            PropDict inputProps = new PropDict();
            inputProps.Add<uint>("IotId", IotId);
            // Only a failed result removes the PlatenStatus handler. With OK, which comes from the
            // "check best scan result" code, the handler stays subscribed, so a later data event
            // can still report a file path.
            if (retType != PROGRESS_RESULT.OK)
            {
                ServiceLocator.Event.RemoveEventHandler("PlatenStatus", new Action<ServerEventArgs>(this.PlatenStatusEventReceived));
            }
            
            // EndCalibPlaten is called for success and for failure. On OK the callback only logs
            // and reports nothing. On failure it reports the mapped result with the current
            // FilePath.
            ResourceProxy.EndCalibPlaten(inputProps, endPlatenResult =>
            {
                IsAutoWindowClose = true;
                if (retType == PROGRESS_RESULT.OK)
                {
                    Logger.Debug("End calib platen success.");
                }
                else
                {
                    if (endPlatenResult != CmsResResult.OK && retType == PROGRESS_RESULT.OK)
                    {
                        this._factory.SetFactoryProps(FilePath, PROGRESS_RESULT.ERROR);
                    }
                    else
                    {
                        this._factory.SetFactoryProps(FilePath, retType);
                    }
                }
            });
        }

        /// <summary>
        /// StartPlatenイベント受信
        /// </summary>
        private void PlatenStartStatusEventReceived(ServerEventArgs e)
        {
            int retType = e.args.Get<int>("Result");
            // The platen start status is expected once, so its handler unsubscribes before the
            // result is mapped.
            ServiceLocator.Event.RemoveEventHandler("PlatenStartStatus", new Action<ServerEventArgs>(this.PlatenStartStatusEventReceived));

            switch (retType)
            {
                // A successful start is only logged. The result comes later through
                // PlatenStatusEventReceived.
                case 0x00000000: // 0x00000000, IOT_C_RESULT_OK
                    Logger.Info("Calib res is success");
                    break;
                case 0x00000001: // 0x00000001, IOT_C_RESULT_ALREADY
                    Logger.Warn("Calib res is already");
                    // A failed platen start goes through PlatenEnd, the same path as a failed
                    // measurement. It removes the data handler and ends the platen run on the
                    // device.
                    PlatenEnd(PROGRESS_RESULT.ALREADY);
                    break;
                case 0x00000002: // 0x00000002, IOT_C_RESULT_ERROR
                    Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;
                case -1: // -1, IOT_C_RESULT_ERROR_API
                    Logger.Error("Calib res error api");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;
                case 9: // 9, IOT_C_RESULT_ERROR_INVAL
                    Logger.Error("Calib res inval");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;
                case 0x00000003: // 0x00000003, IOT_C_RESULT_CANCEL
                    Logger.Error("It was canceled from IOT");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;
                case 0x00000004: // 0x00000004, IOT_C_RESULT_DEV_ERROR
                    Logger.Error("Error has occurred in the IOT");
                    PlatenEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;
                case 0x00000006: // 0x00000006, IOT_C_RESULT_DEV_FTP_CONNECT
                    Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;
                case 0x00000007: // 0x00000007, IOT_C_RESULT_DEV_FTP_PROCESS
                    Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;
                case 0x00000008: // 0x00000008, IOT_C_RESULT_DEV_CONTROL
                    Logger.Error("Calib res no calib");
                    PlatenEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;
                case 39: // 39, CMS_C_CMSDEV_RESULT_PAPSIZE_INVAL
                    Logger.Error("Calib Paper Size inval");
                    PlatenEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;
                case 40: // 40, CMS_C_CMSDEV_RESULT_ATTRMEMO
                    Logger.Error("Calib Attribute Memo Write Failed");
                    PlatenEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;
                case 41: // 41, CMS_C_CMSDEV_RESULT_CHART_FAILURE
                    Logger.Error("Calib Chart Print Failed");
                    PlatenEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;
                case 50: // 50, CMS_C_CMSDEV_RESULT_SCANER_WAIT
                    Logger.Error("Calib Scaner is Waitting For Connect");
                    PlatenEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;
                case 51: // 51, CMS_C_CMSDEV_RESULT_PLA_OSAPI
                    Logger.Error("Calib OS API Is Called Failed");
                    PlatenEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;
                case 53: // 53, CMS_C_CMSDEV_RESULT_IN_GETIMAGE
                    Logger.Error("Calib GetImage Is Progressing");
                    PlatenEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;
                case 54: // 54, CMS_C_CMSDEV_RESULT_NO_DADF
                    Logger.Error("Calib res no DADF");
                    PlatenEnd(PROGRESS_RESULT.NO_DADF);
                    break;
                case 56: // 56, CMS_C_CMSDEV_RESULT_AUTHENTIC_ERROR
                    Logger.Error("Calib Authenticate Failed");
                    PlatenEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;
                case 57: // 57, CMS_C_CMSDEV_RESULT_CERTIFICATE_ERROR
                    Logger.Error("Calib Certificate Failed");
                    PlatenEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;
                case 58: // 58, CMS_C_CMSDEV_RESULT_PAPER_TYPE_INVAL
                    Logger.Error("Calib Paper Type Inval");
                    PlatenEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;
                case 59: // 59, CMS_C_CMSDEV_RESULT_INVAL_MAXPAPERSIZE
                    Logger.Error("Calib max paper size inval");
                    PlatenEnd(PROGRESS_RESULT.MAXPAPSIZE_INVAL);
                    break;
                case 60: // 60, CMS_C_CMSDEV_RESULT_ILS_NOT_CONNECTED
                    Logger.Error("Calib ILS not connected");
                    PlatenEnd(PROGRESS_RESULT.ILS_NOT_CONNECTED);
                    break;
                case 61: // 61, CMS_C_CMSDEV_RESULT_ILS_MEASURE_FAILED
                    Logger.Error("Calib ILS measure failed");
                    PlatenEnd(PROGRESS_RESULT.ILS_MEASURE_FAILED);
                    break;
                default:
                    Logger.Error("Other Error has occurred");
                    PlatenEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }


        /// <summary>
        /// ACQSによる取得データイベント受信
        /// </summary>
        private void ACQSStatusEventReceived(ServerEventArgs e)
        {
            int retType = e.args.Get<int>("Result");
            // The ACQS data event is taken only once, so the handler unsubscribes before the
            // result is mapped.
            ServiceLocator.Event.RemoveEventHandler("ACQSStatus", new Action<ServerEventArgs>(this.ACQSStatusEventReceived));

            switch (retType)
            {
                case 0x00000000: // 0x00000000, IOT_C_RESULT_OK
                    // The file path is read only on success. On failure the earlier FilePath value
                    // is passed on.
                    FilePath = e.args.Get<string>("FilePath");
                    ACQSEnd(PROGRESS_RESULT.OK);
                    break;
                case 0x00000001: // 0x00000001, IOT_C_RESULT_ALREADY
                    Logger.Warn("Calib res is already");
                    ACQSEnd(PROGRESS_RESULT.ALREADY);
                    break;
                case 0x00000006: // 0x00000006, IOT_C_RESULT_DEV_FTP_CONNECT
                    Logger.Error("Calib res no calib");
                    ACQSEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;
                case 0x00000007: // 0x00000007, IOT_C_RESULT_DEV_FTP_PROCESS
                    Logger.Error("Calib res no calib");
                    ACQSEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;
                case 0x00000008: // 0x00000008, IOT_C_RESULT_DEV_CONTROL
                    Logger.Error("Calib res no calib");
                    ACQSEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;
                case 0x00000002: // 0x00000002, IOT_C_RESULT_ERROR
                    Logger.Error("Calib res no calib");
                    ACQSEnd(PROGRESS_RESULT.ERROR);
                    break;
                case -1: // -1, IOT_C_RESULT_ERROR_API
                    Logger.Error("Calib res error api");
                    ACQSEnd(PROGRESS_RESULT.ERROR);
                    break;
                case 9: // 9, IOT_C_RESULT_ERROR_INVAL
                    Logger.Error("Calib res inval");
                    ACQSEnd(PROGRESS_RESULT.ERROR);
                    break;
                case 0x00000003: // 0x00000003, IOT_C_RESULT_CANCEL
                    Logger.Error("It was canceled from IOT");
                    ACQSEnd(PROGRESS_RESULT.ERROR);
                    break;
                case 0x00000004: // 0x00000004, IOT_C_RESULT_DEV_ERROR
                    Logger.Error("Error has occurred in the IOT");
                    ACQSEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;
                case 39: // 39, CMS_C_CMSDEV_RESULT_PAPSIZE_INVAL
                    Logger.Error("Calib Paper Size inval");
                    ACQSEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;
                case 40: // 40, CMS_C_CMSDEV_RESULT_ATTRMEMO
                    Logger.Error("Calib Attribute Memo Write Failed");
                    ACQSEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;
                case 41: // 41, CMS_C_CMSDEV_RESULT_CHART_FAILURE
                    Logger.Error("Calib Chart Print Failed");
                    ACQSEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;
                case 50: // 50, CMS_C_CMSDEV_RESULT_SCANER_WAIT
                    Logger.Error("Calib Scaner is Waitting For Connect");
                    ACQSEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;
                case 51: // 51, CMS_C_CMSDEV_RESULT_PLA_OSAPI
                    Logger.Error("Calib OS API Is Called Failed");
                    ACQSEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;
                case 53: // 53, CMS_C_CMSDEV_RESULT_IN_GETIMAGE
                    Logger.Error("Calib GetImage Is Progressing");
                    ACQSEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;
                case 54: // 54, CMS_C_CMSDEV_RESULT_NO_DADF
                    Logger.Error("Calib res no DADF");
                    ACQSEnd(PROGRESS_RESULT.NO_DADF);
                    break;
                case 56: // 56, CMS_C_CMSDEV_RESULT_AUTHENTIC_ERROR
                    Logger.Error("Calib Authenticate Failed");
                    ACQSEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;
                case 57: // 57, CMS_C_CMSDEV_RESULT_CERTIFICATE_ERROR
                    Logger.Error("Calib Certificate Failed");
                    ACQSEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;
                case 58: // 58, CMS_C_CMSDEV_RESULT_PAPER_TYPE_INVAL
                    Logger.Error("Calib Paper Type Inval");
                    ACQSEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;
                case 59: // 59, CMS_C_CMSDEV_RESULT_INVAL_MAXPAPERSIZE
                    Logger.Error("Calib max paper size inval");
                    ACQSEnd(PROGRESS_RESULT.MAXPAPSIZE_INVAL);
                    break;
                case 60: // 60, CMS_C_CMSDEV_RESULT_ILS_NOT_CONNECTED
                    Logger.Error("Calib ILS not connected");
                    ACQSEnd(PROGRESS_RESULT.ILS_NOT_CONNECTED);
                    break;
                case 61: // 61, CMS_C_CMSDEV_RESULT_ILS_MEASURE_FAILED
                    Logger.Error("Calib ILS measure failed");
                    ACQSEnd(PROGRESS_RESULT.ILS_MEASURE_FAILED);
                    break;
                // Code 62 is mapped only for ACQS. In the ILS and Platen handlers it would fall to
                // the default case and become ERROR.
                case 62: // 62, CMS_C_CMSDEV_RESULT_UNUSABLE_MSI_FEED
                    Logger.Error("Calib Unusable msi feed failed");
                    ACQSEnd(PROGRESS_RESULT.UNUSABLE_MSI_FEED);
                    break;
                default:
                    Logger.Error("Other Error has occurred");
                    ACQSEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }

        /// <summary>
        /// ACQSによる取得終了
        /// </summary>
        private void ACQSEnd(PROGRESS_RESULT retType)
        {
            CurrentCount = TotalCount;
            PropDict inputProps = new PropDict();
            inputProps.Add<uint>("IotId", IotId);
            // EndCalibACQS is always called so the device leaves the ACQS run. The factory is told
            // only after it answers.
            ResourceProxy.EndCalibACQS(inputProps, endACQSResult =>
            {
                IsAutoWindowClose = true;
                // As with ILS, a failed end call turns only an OK result into ERROR. Errors the
                // device reported are passed on unchanged.
                if (endACQSResult != CmsResResult.OK && retType == PROGRESS_RESULT.OK)
                {
                    this._factory.SetFactoryProps(FilePath, PROGRESS_RESULT.ERROR);
                }
                else
                {
                    this._factory.SetFactoryProps(FilePath, retType);
                }
            });
        }

        /// <summary>
        /// StartACQSイベント受信
        /// </summary>
        private void ACQSStartStatusEventReceived(ServerEventArgs e)
        {
            int retType = e.args.Get<int>("Result");
            // The ACQS start status is expected once, so its handler unsubscribes before the
            // result is looked at.
            ServiceLocator.Event.RemoveEventHandler("ACQSStartStatus", new Action<ServerEventArgs>(this.ACQSStartStatusEventReceived));

            switch (retType)
            {
                // A successful start is only logged. The dialog waits for the ACQSStatus data
                // event.
                case 0x00000000: // 0x00000000, IOT_C_RESULT_OK
                    Logger.Info("Calib res is success");
                    break;
                case 0x00000001: // 0x00000001, IOT_C_RESULT_ALREADY
                    Logger.Warn("Calib res is already");
                    StartACQSEnd(PROGRESS_RESULT.ALREADY);
                    break;
                case 0x00000006: // 0x00000006, IOT_C_RESULT_DEV_FTP_CONNECT
                    Logger.Error("Calib res no calib");
                    StartACQSEnd(PROGRESS_RESULT.DEV_FTP_CON);
                    break;
                case 0x00000007: // 0x00000007, IOT_C_RESULT_DEV_FTP_PROCESS
                    Logger.Error("Calib res no calib");
                    StartACQSEnd(PROGRESS_RESULT.DEV_FTP_PROC);
                    break;
                case 0x00000008: // 0x00000008, IOT_C_RESULT_DEV_CONTROL
                    Logger.Error("Calib res no calib");
                    StartACQSEnd(PROGRESS_RESULT.DEV_CONTROL);
                    break;
                case 0x00000002: // 0x00000002, IOT_C_RESULT_ERROR
                    Logger.Error("Calib res no calib");
                    StartACQSEnd(PROGRESS_RESULT.ERROR);
                    break;
                case -1: // -1, IOT_C_RESULT_ERROR_API
                    Logger.Error("Calib res error api");
                    StartACQSEnd(PROGRESS_RESULT.ERROR);
                    break;
                case 9: // 9, IOT_C_RESULT_ERROR_INVAL
                    Logger.Error("Calib res inval");
                    StartACQSEnd(PROGRESS_RESULT.ERROR);
                    break;
                case 0x00000003: // 0x00000003, IOT_C_RESULT_CANCEL
                    Logger.Error("It was canceled from IOT");
                    StartACQSEnd(PROGRESS_RESULT.ERROR);
                    break;
                case 0x00000004: // 0x00000004, IOT_C_RESULT_DEV_ERROR
                    Logger.Error("Error has occurred in the IOT");
                    StartACQSEnd(PROGRESS_RESULT.DEV_ERROR);
                    break;
                case 39: // 39, CMS_C_CMSDEV_RESULT_PAPSIZE_INVAL
                    Logger.Error("Calib Paper Size inval");
                    StartACQSEnd(PROGRESS_RESULT.PAPSIZE_INVAL);
                    break;
                case 40: // 40, CMS_C_CMSDEV_RESULT_ATTRMEMO
                    Logger.Error("Calib Attribute Memo Write Failed");
                    StartACQSEnd(PROGRESS_RESULT.ATTRMEMO);
                    break;
                case 41: // 41, CMS_C_CMSDEV_RESULT_CHART_FAILURE
                    Logger.Error("Calib Chart Print Failed");
                    StartACQSEnd(PROGRESS_RESULT.CHART_FAILURE);
                    break;
                case 50: // 50, CMS_C_CMSDEV_RESULT_SCANER_WAIT
                    Logger.Error("Calib Scaner is Waitting For Connect");
                    StartACQSEnd(PROGRESS_RESULT.SCANER_WAIT);
                    break;
                case 51: // 51, CMS_C_CMSDEV_RESULT_PLA_OSAPI
                    Logger.Error("Calib OS API Is Called Failed");
                    StartACQSEnd(PROGRESS_RESULT.PLA_OSAPI);
                    break;
                case 53: // 53, CMS_C_CMSDEV_RESULT_IN_GETIMAGE
                    Logger.Error("Calib GetImage Is Progressing");
                    StartACQSEnd(PROGRESS_RESULT.IN_GETIMAGE);
                    break;
                case 54: // 54, CMS_C_CMSDEV_RESULT_NO_DADF
                    Logger.Error("Calib res no DADF");
                    StartACQSEnd(PROGRESS_RESULT.NO_DADF);
                    break;
                case 56: // 56, CMS_C_CMSDEV_RESULT_AUTHENTIC_ERROR
                    Logger.Error("Calib Authenticate Failed");
                    StartACQSEnd(PROGRESS_RESULT.AUTHENTIC);
                    break;
                case 57: // 57, CMS_C_CMSDEV_RESULT_CERTIFICATE_ERROR
                    Logger.Error("Calib Certificate Failed");
                    StartACQSEnd(PROGRESS_RESULT.CERTIFICATE);
                    break;
                case 58: // 58, CMS_C_CMSDEV_RESULT_PAPER_TYPE_INVAL
                    Logger.Error("Calib Paper Type Inval");
                    StartACQSEnd(PROGRESS_RESULT.PAPTYPE_INVAL);
                    break;
                case 59: // 59, CMS_C_CMSDEV_RESULT_INVAL_MAXPAPERSIZE
                    Logger.Error("Calib max paper size inval");
                    StartACQSEnd(PROGRESS_RESULT.MAXPAPSIZE_INVAL);
                    break;
                case 60: // 60, CMS_C_CMSDEV_RESULT_ILS_NOT_CONNECTED
                    Logger.Error("Calib ILS not connected");
                    StartACQSEnd(PROGRESS_RESULT.ILS_NOT_CONNECTED);
                    break;
                case 61: // 61, CMS_C_CMSDEV_RESULT_ILS_MEASURE_FAILED
                    Logger.Error("Calib ILS measure failed");
                    StartACQSEnd(PROGRESS_RESULT.ILS_MEASURE_FAILED);
                    break;
                // This is the ACQS-only code 62, which has the same meaning as in the data
                // handler.
                case 62: // 62, CMS_C_CMSDEV_RESULT_UNUSABLE_MSI_FEED
                    Logger.Error("Calib Unusable msi feed failed");
                    StartACQSEnd(PROGRESS_RESULT.UNUSABLE_MSI_FEED);
                    break;
                default:
                    Logger.Error("Other Error has occurred");
                    StartACQSEnd(PROGRESS_RESULT.ERROR);
                    break;
            }
        }

        /// <summary>
        /// StartACQSによる取得終了
        /// </summary>
        private void StartACQSEnd(PROGRESS_RESULT retType)
        {
            // A failed start means no data will follow, so the ACQSStatus handler is removed
            // before anything is reported.
            ServiceLocator.Event.RemoveEventHandler("ACQSStatus", new Action<ServerEventArgs>(this.ACQSStatusEventReceived));
            PropDict inputProps = new PropDict();
            inputProps.Add<uint>("IotId", IotId);
            // ALREADY closes the dialog without ending the ACQS run on the device. Every other
            // failure calls EndCalibACQS first.
            if (retType != PROGRESS_RESULT.ALREADY)
            {
                ResourceProxy.EndCalibACQS(inputProps, endACQSResult =>
                {
                    IsAutoWindowClose = true;
                    _factory.DialogView.Closed += (sender, e) =>
                    {
                        this._factory.SetFactoryProps(FilePath, retType);
                    };
                    ((Window)_factory.DialogView).Close();
                });
            }
            else
            {
                IsAutoWindowClose = true;
                _factory.DialogView.Closed += (sender, e) =>
                {
                    this._factory.SetFactoryProps(FilePath, retType);
                };
                ((Window)_factory.DialogView).Close();
            }
        }

        /// <summary>
        /// キャンセル時の処理
        /// </summary>
        public void Cancel(Action<bool> completed)
        {
            // Cancel depends on the phase. Phases with nothing running on the device report CANCEL
            // at once. Print phases delete the job. Measuring phases send a cancel request to the
            // device. The cancel request then reports CANCELOK or CANCELNG, depending on how the
            // device answers.
            switch (_startSource)
            {
                case PROGRESS_TYPE.CREATION_START: // Creation start
                case PROGRESS_TYPE.FWACREATION_CREATRESULT: // Creation result
                case PROGRESS_TYPE.FWASCAN_START: // Automatic neutrality maintenance execution
                    // completed is called before the factory gets the result, in every branch. For
                    // CREATION_START and FWASCAN_START the Cancel button is hidden in Processing,
                    // so this is reached only if Cancel is called in another way.
                    this.Timer.Stop();
                    completed(true);
                    this._factory.SetFactoryProps(null, PROGRESS_RESULT.CANCEL);
                    break;
                case PROGRESS_TYPE.CREATION_PRINT:
                case PROGRESS_TYPE.CONFIRM_PRINT:
                    // The job handler is removed before the delete request, so the deleting or
                    // completed status of the cancelled job cannot report a second result.
                    ServiceLocator.Event.RemoveEventHandler("JobStatus", new Action<ServerEventArgs>(this.JobStatusEventReceived));
                    // The false argument is passed as it stands. Both answers complete the dialog,
                    // and only the reported result differs.
                    ServiceLocator.Job.DeleteJob(JobId, false, cancelResult =>
                    {
                        if (cancelResult == ServiceResult.OK)
                        {
                            Logger.Info("Calib print cancel success.");
                            completed(true);
                            this._factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELOK);
                        }
                        else
                        {
                            Logger.Error("Calib print chart cancel failed.");
                            completed(true);
                            this._factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELNG);
                        }
                    });
                    break;
                case PROGRESS_TYPE.FWACREATION_PRINT:
                case PROGRESS_TYPE.FWASCAN_PRINT:
                    // The FWA print phases are cancelled through the ILS path. The ILSStatus
                    // handler is removed first, so a measurement that ends during cancelling is
                    // not reported.
                    ServiceLocator.Event.RemoveEventHandler("ILSStatus", new Action<ServerEventArgs>(this.ILSStatusEventReceived));
                    PropDict inputProps = new PropDict();
                    inputProps.Add<uint>("IotId", IotId);
                    ResourceProxy.CancelCalibILS(inputProps, ILSRet =>
                    {
                        if (ILSRet == CmsResResult.OK)
                        {
                            Logger.Info("Calib ILS cancel success.");
                            completed(true);
                            this._factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELOK);
                        }
                        else
                        {
                            Logger.Error("Calib ILS cancel failed.");
                            completed(true);
                            this._factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELNG);
                        }
                    });
                    break;
                case PROGRESS_TYPE.PLATENCREATION_PRINT:
                case PROGRESS_TYPE.PLATENCREATION_CREATRESULT:
                case PROGRESS_TYPE.PLATENTARGET_READ:
                    // All three platen phases share one cancel path. The data handler is removed
                    // before the cancel request so that a late scan result is ignored.
                    ServiceLocator.Event.RemoveEventHandler("PlatenStatus", new Action<ServerEventArgs>(this.PlatenStatusEventReceived));
                    inputProps = new PropDict();
                    inputProps.Add<uint>("IotId", IotId);
                    ResourceProxy.CancelCalibPlaten(inputProps, ILSRet =>
                    {
                        if (ILSRet == CmsResResult.OK)
                        {
                            Logger.Info("Calib Platen cancel success.");
                            completed(true);
                            this._factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELOK);
                        }
                        else
                        {
                            Logger.Error("Calib Platen cancel failed.");
                            completed(true);
                            this._factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELNG);
                        }
                    });
                    break;
                case PROGRESS_TYPE.ACQSCREATION_PRINT:
                    // The ACQS data handler is removed before CancelCalibACQS, so only the cancel
                    // outcome reaches the factory. ACQSCREATION_CREATRESULT is not listed and
                    // falls to the default case.
                    ServiceLocator.Event.RemoveEventHandler("ACQSStatus", new Action<ServerEventArgs>(this.ACQSStatusEventReceived));
                    inputProps = new PropDict();
                    inputProps.Add<uint>("IotId", IotId);
                    ResourceProxy.CancelCalibACQS(inputProps, ACQSRet =>
                    {
                        if (ACQSRet == CmsResResult.OK)
                        {
                            Logger.Info("Calib ACQS cancel success.");
                            completed(true);
                            this._factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELOK);
                        }
                        else
                        {
                            Logger.Error("Calib ACQS cancel failed.");
                            completed(true);
                            this._factory.SetFactoryProps(null, PROGRESS_RESULT.CANCELNG);
                        }
                    });
                    break;
                default:
                    // Phases not listed above, including the timed ACQS result phase and the spot
                    // colour reading phase, send no cancel to any device. They report plain
                    // CANCEL.
                    this.Timer.Stop();
                    completed(true);
                    this._factory.SetFactoryProps(null, PROGRESS_RESULT.CANCEL);
                    break;
            }
        }
        #endregion
    }
}
