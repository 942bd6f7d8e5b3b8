/*
 * Watches one print server host: it long-polls the server for status events and redispatches them,
 * and it forwards one-shot queries for platform, device, printer status, feeder, stacker and ink
 * data. Uri must be set first, because the lazily built RemoteServiceProxy takes its endpoint from
 * it. Initialize must run once before any call so that the Completed handlers are attached. Every
 * call goes through RetryableServiceProxy.start under a key that the matching Completed handler
 * stops, and the caller's callback travels as user state. Event polling is a loop:
 * StartEventDispatch issues the first request, and each completion issues the next while
 * _pollEvent stays true, tracking _lastEventId and emitting ConnectError and ConnectResume events
 * around failures.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Windows.Threading;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;

using TalviTec.PPSP.Services.Mocks;

namespace TalviTec.PPSP.Services.Impls
{
    public class ServiceWatcherImpl : EventServiceBase, IServiceWatcher
    {
        /// <summary>
        /// Seconds to wait before polling again after a failed event request; used for the one-shot
        /// retry timer on the error path.
        /// </summary>
        private const int RETRY_INTERVAL_SEC = 60;

        private ServiceWatcherMock Mock { get { return _mock ?? (_mock = new ServiceWatcherMock()); } }
        private ServiceWatcherMock _mock = null;

        public ServiceWatcherImpl()
        {
        }

        /// <summary>
        /// Service Proxy URI
        /// </summary>
        public Uri Uri { get; set; }

        /// <summary>
        /// Each handler is attached once per call, so this must run exactly once; running it twice
        /// would invoke every caller callback twice per completion.
        /// </summary>
        public void Initialize()
        {
            RemoteServiceProxy.getNextRemoteStatusEventsCompleted += new EventHandler<getNextRemoteStatusEventsCompletedEventArgs>(RemoteServiceProxy_getNextRemoteStatusEventsCompleted);
            RemoteServiceProxy.getDeviceInfoCompleted += new EventHandler<getDeviceInfoCompletedEventArgs>(RemoteServiceProxy_getDeviceInfoCompleted);
            RemoteServiceProxy.getRemotePlatformInfoCompleted += new EventHandler<getRemotePlatformInfoCompletedEventArgs>(RemoteServiceProxy_getRemotePlatformInfoCompleted);
            RemoteServiceProxy.getPrinterStatusCompleted += new EventHandler<getPrinterStatusCompletedEventArgs>(RemoteServiceProxy_getPrinterStatusCompleted);
            RemoteServiceProxy.getFeederInfoListCompleted += new EventHandler<getFeederInfoListCompletedEventArgs>(RemoteServiceProxy_getFeederInfoListCompleted);
            RemoteServiceProxy.getStackerInfoListCompleted += new EventHandler<getStackerInfoListCompletedEventArgs>(RemoteServiceProxy_getStackerInfoListCompleted);
            RemoteServiceProxy.getInkUsageInfoListCompleted += new EventHandler<getInkUsageInfoListCompletedEventArgs>(RemoteServiceProxy_getInkUsageInfoListCompleted);
        }

        /// <summary>
        /// The callback is captured and sent as user state so that
        /// RemoteServiceProxy_getRemotePlatformInfoCompleted can recover it.
        /// </summary>
        public void GetRemotePlatformInfo(Action<ServiceResult, PropDict> callback)
        {
            RetryableServiceProxy.start("RemoteService_getRemotePlatformInfo", () =>
            {
                RemoteServiceProxy.getRemotePlatformInfoAsync(callback);
            });
            Logger.Debug("calling getRemotePlatformInfo: host={0}", Uri.Host);
        }

        void RemoteServiceProxy_getRemotePlatformInfoCompleted(object sender, getRemotePlatformInfoCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("RemoteService_getRemotePlatformInfo");

            // On failure the caller gets ServiceResult.Error with a null dictionary, and e.Result
            // is not read because it would throw.
            if (e.Error != null)
            {
                var callback = e.UserState as Action<ServiceResult, PropDict>;
                callback(ServiceResult.Error, null);
            }
            else
            {
                var callback = e.UserState as Action<ServiceResult, PropDict>;
                callback(e.status, e.Result);
            }
        }

        #region EXTENTION_EVENT

        /// <summary>
        /// Highest event id dispatched so far, sent with every poll. It is -1 at start and after a
        /// resume or lost events, and 0 after a server problem.
        /// </summary>
        int _lastEventId = -1;
        /// <summary>
        /// True between StartEventDispatch and StopEventDispatch; each successful completion checks
        /// it before issuing the next poll.
        /// </summary>
        bool _pollEvent = false;
        /// <summary>
        /// Set by a failed poll so that the next successful one emits ConnectResume once and resets
        /// _lastEventId.
        /// </summary>
        bool _isError = false;
        /// <summary>
        /// Key for this host's polling entry, built in StartEventDispatch and shared by start, stop
        /// and every re-poll.
        /// </summary>
        string _retryTimerKeyName = string.Empty;

        public override void StartEventDispatch(int clientUniqueId)
        {
            Logger.Info("start event polling: host={0}", Uri.Host);
            _pollEvent = true;
            // Including the host keeps each watcher's key distinct; for example, host hostA gives
            // RemoteService_getNextRemoteStatusEvents_hostA.
            _retryTimerKeyName = string.Format("RemoteService_getNextRemoteStatusEvents_{0}", Uri.Host);

            RetryableServiceProxy.start(_retryTimerKeyName, () =>
            {
                // The completion handler never reads user state for event polls, so an empty
                // callback is passed.
                Action<ServiceResult> callback = (ServiceResult result) => { };
                RemoteServiceProxy.getNextRemoteStatusEventsAsync(_lastEventId, callback);
            });
        }

        public override void StopEventDispatch()
        {
            Logger.Info("stop event polling: host={0}", Uri.Host);
            this._pollEvent = false;
            // A completion that arrives after this sees _pollEvent false and does not issue
            // another poll.
            RetryableServiceProxy.stop(_retryTimerKeyName);
        }

        void RemoteServiceProxy_getNextRemoteStatusEventsCompleted(object sender, getNextRemoteStatusEventsCompletedEventArgs e)
        {
            // The entry is stopped on both paths; a new one is started under the same key only
            // when another poll is issued.
            RetryableServiceProxy.stop(_retryTimerKeyName);

            var uriString = Uri.ToString();
            if (e.Error != null)
            {
                Logger.Warn("connection error: host={0} : {1}", Uri.Host, e.Error.GetType().Name);
                _isError = true;

                // Listeners learn of the failure as an ordinary ServerEvent of type ConnectError
                // carrying the server Uri, through the same DispatchEvent path as server events.
                var errorArgs = new PropDict();
                errorArgs.Add<string>("Uri", uriString);
                var errorEvent = new ServerEvent()
                {
                    type = "ConnectError",
                    args = errorArgs,
                };
                DispatchEvent(errorEvent);

                if (_pollEvent)
                {
                    // ネットワークに接続されていない状態でエラーになると
                    // 直ちにエラーになるため。
                    // 遅延実行させます。
                    var retryTimer = new DispatcherTimer();
                    retryTimer.Interval = new TimeSpan(0, 0, 0, RETRY_INTERVAL_SEC, 0);
                    // The timer fires only once: its Tick stops it before restarting the poll, so
                    // each failure schedules exactly one retry after RETRY_INTERVAL_SEC.
                    retryTimer.Tick += ((object sender2, EventArgs e2) =>
                    {
                        retryTimer.Stop();
                        if (!_pollEvent) return;

                        RetryableServiceProxy.start(_retryTimerKeyName, new Action(() =>
                        {
                            Action<ServiceResult> callback = (ServiceResult result) => { };
                            RemoteServiceProxy.getNextRemoteStatusEventsAsync(_lastEventId, callback);
                        }));
                    });
                    retryTimer.Start();
                }
                // Returning here skips the immediate re-poll at the end, so after an error the
                // only next request is the timed one.
                return;
            }

            // On the first successful completion after failures, ConnectResume is announced and
            // _lastEventId is reset to -1 before this result's status is handled.
            if (_isError)
            {
                Logger.Debug("connection resumed: host={0}", Uri.Host);
                _isError = false;
                _lastEventId = -1;

                var resumeArgs = new PropDict();
                resumeArgs.Add<string>("Uri", uriString);
                var resumeEvent = new ServerEvent()
                {
                    type = "ConnectResume",
                    args = resumeArgs,
                };
                DispatchEvent(resumeEvent);
            }

            // Empty means there are no new events: nothing is dispatched, but polling still
            // continues below.
            if (e.status != ServerEventStatus.Empty)
            {
                if (e.status == ServerEventStatus.ServerProblem)
                {
                    Logger.Error("server problem detected. incorrect event id: host={0}", Uri.Host);
                    // ServerProblem sets the id to 0 and LostEvent sets it to -1, so the next poll
                    // sends that value instead of the last id seen.
                    _lastEventId = 0;
                }
                else if (e.status == ServerEventStatus.LostEvent)
                {
                    Logger.Error("event problem detected. lost old events");
                    _lastEventId = -1; // clear
                }
                else
                {
                    foreach (ServerEvent se in e.Result)
                    {
                        Logger.Debug("dispatch event id={0} type={1} host={2}", se.id, se.type, Uri.Host);
                        // Each event gets the source host's Uri added to its args, so listeners
                        // can tell which watcher it came from.
                        se.args.Add<string>("Uri", Uri.ToString());
                        // A throwing listener is logged and skipped, so the remaining events still
                        // dispatch and _lastEventId still advances.
                        try
                        {
                            DispatchEvent(se);
                        }
                        catch (Exception ex)
                        {
                            Logger.Error(ex.ToString());
                        }

                        // Math.Max keeps the id from moving backwards: starting from -1, events
                        // with ids 5, 3 and 7 leave it at 5, 5, then 7.
                        _lastEventId = Math.Max(se.id, _lastEventId);
                    }
                }
            }

            // On success the next poll starts at once, which forms the long-poll loop; after
            // StopEventDispatch this step is skipped and the loop ends.
            if (_pollEvent)
            {
                RetryableServiceProxy.start(_retryTimerKeyName, new Action(() =>
                {
                    Action<ServiceResult> callback = (ServiceResult result) => { };
                    RemoteServiceProxy.getNextRemoteStatusEventsAsync(_lastEventId, callback);
                }));
            }
        }
        #endregion

        #region SYNC
        /// <summary>
        /// GetDeviceInfo
        /// </summary>
        /// <param name="callback"></param>
        public void GetDeviceInfo(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getDeviceInfoAsync: host={0}", Uri.Host);
            // Keys for the one-shot queries do not include the host, unlike the event polling key.
            RetryableServiceProxy.start("RemoteService_getDeviceInfo", new Action(() =>
            {
                RemoteServiceProxy.getDeviceInfoAsync(callback);
            }));
        }

        /// <summary>
        /// getDeviceInfoCompleted event handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        void RemoteServiceProxy_getDeviceInfoCompleted(object sender, getDeviceInfoCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("RemoteService_getDeviceInfo");

            Action<ServiceResult, PropArray> callback = e.UserState as Action<ServiceResult, PropArray>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(ServiceResult.Error, null);
            }
            else
            {
                callback(e.status, e.Result);
            }
        }

        #region GetPrinterStatus

        /// <summary>
        /// GetPrinterStatus
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback">callback handler</param>
        public void GetPrinterStatus(uint iotId, Action<PrinterStatus, SystemStatus, bool, bool, bool, bool> callback)
        {
            Logger.Debug("calling getPrinterStatus: host={0}", Uri.Host);
            RetryableServiceProxy.start("RemoteService_getPrinterStatus", new Action(() =>
            {
                RemoteServiceProxy.getPrinterStatusAsync(iotId, callback);
            }));
        }

        /// <summary>
        /// getPrinterStatusCompleted event handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        void RemoteServiceProxy_getPrinterStatusCompleted(object sender, getPrinterStatusCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("RemoteService_getPrinterStatus");

            // The cast must match the six-parameter delegate passed to GetPrinterStatus as user
            // state.
            Action<PrinterStatus, SystemStatus, bool, bool, bool, bool> callback = e.UserState as Action<PrinterStatus, SystemStatus, bool, bool, bool, bool>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A failed call is reported as PrinterStatus.Unknown and SystemStatus.Unknown with
                // all four flags false.
                callback(PrinterStatus.Unknown, SystemStatus.Unknown, false, false, false, false);
            }
            else
            {
                // Values are passed in the callback's parameter order: status, system status, then
                // jobProcessStop, fontDownload, backupRestore and emergency.
                callback(e.Result, e.systemStatus, e.jobProcessStop, e.fontDownload, e.backupRestore, e.emergency);
            }
        }
        #endregion

        #region GetFeederInfoList

        /// <summary>
        /// GetFeederInfoList
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback">callback handler</param>
        public void GetFeederInfoList(uint iotId, Action<PropArray> callback)
        {
            Logger.Debug("calling getFeederInfoListAsync: host={0}", Uri.Host);
            RetryableServiceProxy.start("RemoteService_getFeederInfoList", new Action(() =>
            {
                RemoteServiceProxy.getFeederInfoListAsync(iotId, callback);
            }));
        }

        /// <summary>
        /// getFeederInfoListCompleted event handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        void RemoteServiceProxy_getFeederInfoListCompleted(object sender, getFeederInfoListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("RemoteService_getFeederInfoList");

            Action<PropArray> callback = e.UserState as Action<PropArray>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // The feeder, stacker and ink handlers signal failure only by passing null, so
                // callers must null-check the array.
                callback(null);
            }
            else
            {
                callback(e.Result);
            }
        }
        #endregion

        #region GetStackerInfoList

        /// <summary>
        /// GetStackerInfoList
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback">callback handler</param>
        public void GetStackerInfoList(uint iotId, Action<PropArray> callback)
        {
            Logger.Debug("calling getStackerInfoListAsync: host={0}", Uri.Host);
            RetryableServiceProxy.start("RemoteService_getStackerInfoList", new Action(() =>
            {
                RemoteServiceProxy.getStackerInfoListAsync(iotId, callback);
            }));
        }

        /// <summary>
        /// getStackerInfoListCompleted event handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        void RemoteServiceProxy_getStackerInfoListCompleted(object sender, getStackerInfoListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("RemoteService_getStackerInfoList");

            Action<PropArray> callback = e.UserState as Action<PropArray>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(null);
            }
            else
            {
                callback(e.Result);
            }
        }
        #endregion

        #region GetInkUsageInfoList

        /// <summary>
        /// GetInkUsageInfoList
        /// </summary>
        /// <param name="iotId"></param>
        /// <param name="callback">callback handler</param>
        public void GetInkUsageInfoList(uint iotId, Action<PropArray> callback)
        {
            Logger.Debug("calling getInkUsageInfoListAsync: host={0}", Uri.Host);
            RetryableServiceProxy.start("RemoteService_getInkUsageInfoList", new Action(() =>
            {
                RemoteServiceProxy.getInkUsageInfoListAsync(iotId, callback);
            }));
        }

        /// <summary>
        /// getInkUsageInfoListCompleted event handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        void RemoteServiceProxy_getInkUsageInfoListCompleted(object sender, getInkUsageInfoListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("RemoteService_getInkUsageInfoList");

            Action<PropArray> callback = e.UserState as Action<PropArray>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                callback(null);
            }
            else
            {
                callback(e.Result);
            }
        }
        #endregion

        /// <summary>
        /// Created on first use and then reused for every query and for the event loop, so all the
        /// handlers attached in Initialize sit on this one instance.
        /// </summary>
        PrintServicePortTypeClient _remoteServiceProxy = null;
        PrintServicePortTypeClient RemoteServiceProxy
        {
            get
            {
                // Uri is read only here, when the proxy is built; later changes to Uri do not
                // reach the cached proxy, and a null Uri at first use throws.
                if (_remoteServiceProxy == null)
                {
                    _remoteServiceProxy = new PrintServicePortTypeClient();
                    _remoteServiceProxy.Endpoint.Address = new EndpointAddress(Uri.ToString());
                    // The binding comes from ServiceBase.CreateBasicHttpBinding and is cast to the
                    // WCF Binding type the endpoint expects.
                    _remoteServiceProxy.Endpoint.Binding = (System.ServiceModel.Channels.Binding)ServiceBase.CreateBasicHttpBinding();
                }
                return _remoteServiceProxy;
            }
        }

        #endregion
    }
}
