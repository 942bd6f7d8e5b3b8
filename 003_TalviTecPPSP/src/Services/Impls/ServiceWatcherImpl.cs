using System.Windows.Threading;
using System.ServiceModel;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.Mocks;

namespace TalviTec.PPSP.Services.Impls
{
	//---------------------------------------------------------------------------------------
	/// サービスウォッチャ実装.
	//---------------------------------------------------------------------------------------
	public class ServiceWatcherImpl : EventServiceBase, IServiceWatcher
	{
		//---------------------------------------------------------------------------------------
		/// フィールド.
		//---------------------------------------------------------------------------------------
		private const int RETRY_INTERVAL_SEC = 60;
		/// <summary>
		/// The mock is created only on first use.
		/// </summary>
		private ServiceWatcherMock _mock = null;
		private ServiceWatcherMock Mock {
			get {
				return _mock ?? (_mock = new ServiceWatcherMock());
			}
		}
		private bool _pollEvent = false;
		private bool _isError = false;
		private int _lastEventId= -1;
		private PrintServicePortTypeClient _remoteServiceProxy = null;
		private string _retryTimerKeyName = string.Empty;

		//---------------------------------------------------------------------------------------
		/// Uriプロパティ.
		//---------------------------------------------------------------------------------------
		public System.Uri Uri { get; set; }


		//=======================================================================================
		/// 初期化.
		//=======================================================================================
		public void Initialize() {
			// setup service proxy events
			RemoteServiceProxy.getNextRemoteStatusEventsCompleted += RemoteServiceProxy_getNextRemoteStatusEventsCompleted;
			RemoteServiceProxy.getDeviceInfoCompleted += RemoteServiceProxy_getDeviceInfoCompleted;
			RemoteServiceProxy.getRemotePlatformInfoCompleted += RemoteServiceProxy_getRemotePlatformInfoCompleted;
			RemoteServiceProxy.getPrinterStatusCompleted += RemoteServiceProxy_getPrinterStatusCompleted;
			RemoteServiceProxy.getFuserStatusCompleted += RemoteServiceProxy_getFuserStatusCompleted;
			RemoteServiceProxy.getFeederInfoListCompleted += RemoteServiceProxy_getFeederInfoListCompleted;
			RemoteServiceProxy.getStackerInfoListCompleted += RemoteServiceProxy_getStackerInfoListCompleted ;
			RemoteServiceProxy.getInkUsageInfoListCompleted += RemoteServiceProxy_getInkUsageInfoListCompleted;
		}

		//=======================================================================================
		/// リモートプラットフォーム情報取得.
		//=======================================================================================
		public void GetRemotePlatformInfo(System.Action<ServiceResult, PropDict> callback) {
			// cmdId is read when the key is built, so each call gets its own key and concurrent
			// requests of the same kind do not share retry state.
			string cmd_key = string.Format("RemoteService_getRemotePlatformInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(cmd_key, () => {
				RemoteServiceProxy.getRemotePlatformInfoAsync((System.Action<getRemotePlatformInfoCompletedEventArgs>)((e) => {
					bool retry;
					System.Action retry_action;
					// stop reports whether a retry is allowed and returns the action to run again.
					// The first start passes true and the retry passes false, so a failing call is
					// retried at most once.
					RetryableServiceProxy.stop(cmd_key, out retry, out retry_action);
					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retry) {
							Logger.Info("{0} retry(only once)", cmd_key);
							RetryableServiceProxy.start(cmd_key, retry_action, /*once*/false);
						} else {
							// Once the retry is used up, the caller gets ServiceResult.Error and a
							// null result, and must handle the null.
							callback(ServiceResult.Error, null);
						}
					} else {
						callback(e.status, e.Result);
					}
				}));
			}, /*once*/true);
			Logger.Debug("calling getRemotePlatformInfo: host={0}", Uri.Host);
		}

		//-----------------------------------------------------------------------------------
		/// [callback] リモートプラットフォーム情報取得完了時処理.
		//-----------------------------------------------------------------------------------
		private void RemoteServiceProxy_getRemotePlatformInfoCompleted(object sender, getRemotePlatformInfoCompletedEventArgs e) {
			// The user state passed to the Async call is the per-call lambda, so each completion
			// reaches the request that started it. A call made without that action would leave
			// callback null.
			var callback = e.UserState as System.Action<getRemotePlatformInfoCompletedEventArgs>;
			callback(e);
		}

		//=======================================================================================
		/// イベント配送開始.
		//=======================================================================================
		public override void StartEventDispatch(int clientUniqueId) {
			Logger.Info("start event polling: host={0}", Uri.Host);
			_pollEvent = true;
			// The key holds the host, so the start here, the stop in StopEventDispatch and the
			// restarts in the completion handler all refer to the same poll for this server.
			_retryTimerKeyName = string.Format("RemoteService_getNextRemoteStatusEvents_{0}", Uri.Host);
			RetryableServiceProxy.start(_retryTimerKeyName, () => {
				// The user state is an empty action. Results are not handled here; they arrive
				// through RemoteServiceProxy_getNextRemoteStatusEventsCompleted, which Initialize
				// subscribes.
				System.Action<ServiceResult> fn = (result) => {};
				// The request sends the highest event id seen so far, or -1 at first and after a
				// reset.
				RemoteServiceProxy.getNextRemoteStatusEventsAsync(_lastEventId, fn);
			});
		}

		//=======================================================================================
		/// イベント配送停止.
		//=======================================================================================
		public override void StopEventDispatch() {
			Logger.Info("stop event polling: host={0}", Uri.Host);
			// Clearing the flag stops both the normal next poll and the timed retry after an
			// error, because both check it.
			_pollEvent = false;
			RetryableServiceProxy.stop(_retryTimerKeyName);
		}

		//---------------------------------------------------------------------------------------
		/// [callback] イベント配送通知処理.
		//---------------------------------------------------------------------------------------
		private void RemoteServiceProxy_getNextRemoteStatusEventsCompleted(object sender, getNextRemoteStatusEventsCompletedEventArgs e) {
			// stop retry
			RetryableServiceProxy.stop(_retryTimerKeyName);

			// The full Uri string, not just the host, goes into the ConnectError and ConnectResume
			// events so listeners can tell which server changed state.
			string prefix = Uri.ToString();
			if (e.Error != null) {	// connection error recoveryable
				Logger.Warn("connection error: host={0} : {1}", Uri.Host, e.Error.GetType().Name);
				// _isError stays set until a poll completes without error. That later completion
				// raises ConnectResume and resets _lastEventId.
				_isError = true;

				// dispatch ConnectError event
				PropDict args = new PropDict(); args.Add("Uri", prefix);
				var ev = new ServerEvent() { type = "ConnectError", args = args };
				DispatchEvent(ev);

				// retry
				if (_pollEvent) {
					var retryTimer = new DispatcherTimer();
					retryTimer.Interval = new System.TimeSpan(0, 0, 0, RETRY_INTERVAL_SEC, 0);
					retryTimer.Tick += (object sender2, System.EventArgs e2) => {
						// The timer is stopped inside its own Tick so it fires only once; each
						// connection error creates a new timer.
						retryTimer.Stop();
						if (!_pollEvent) return;
						RetryableServiceProxy.start(_retryTimerKeyName, () => {
							System.Action<ServiceResult> fn = (result) => {};
							RemoteServiceProxy.getNextRemoteStatusEventsAsync(_lastEventId, fn);
						});
					};
					retryTimer.Start();
				}
			} else {	// normal completion
				// After a recovery the old event id may not match the server's data, so polling
				// restarts from -1, the same value the field starts with.
				if (_isError) {	// recoverd from error
					Logger.Debug("connection resumed: host={0}", Uri.Host);
					_isError = false;
					// データ不整合による復旧直後のイベント配送起動失敗を防ぐためデータをリセットして初期化状態に戻す。
					_lastEventId = -1;

					// dispatch ConnectResume event
					PropDict args = new PropDict(); args.Add("Uri", prefix);
					var ev = new ServerEvent() { type = "ConnectResume", args = args };
					DispatchEvent(ev);
				}

				// An Empty status leaves _lastEventId unchanged and goes straight to the next
				// poll.
				if (e.status != ServerEventStatus.Empty) {
					if (e.status == ServerEventStatus.ServerProblem) {
						Logger.Error("server problem detected. incorrect event id: host={0}", Uri.Host);
						// On ServerProblem the id is reset to 0, not -1, so the two reset values
						// reach the server differently on the next request.
						_lastEventId = 0;			// reset
					}
					else if (e.status == ServerEventStatus.LostEvent) {
						Logger.Error("event problem detected. lost old events");
						_lastEventId = -1;			// reset
					}
					else {
						// Events are dispatched in the order the server returns them.
						foreach (var ev in e.Result) {
							Logger.Debug("dispatch event id={0} type={1} host={2}", ev.id, ev.type, Uri.Host);
							// The source Uri is added to each event's args before dispatch. If
							// args already holds a "Uri" key, Add throws before DispatchEvent is
							// called.
							ev.args.Add("Uri", Uri.ToString());
							// A listener that throws is only logged, so one bad handler cannot
							// stop the loop or the next poll.
							try {
								DispatchEvent(ev);
							}
							catch (System.Exception ex) {
								Logger.Error(ex.ToString());
							}
							// Max keeps _lastEventId from going backwards if the server returns
							// ids out of order. For example, ids 7, 5, 9 leave it at 9.
							_lastEventId = System.Math.Max(ev.id, _lastEventId);
						}
					}
				}
				// continue polling
				if (_pollEvent) {
					RetryableServiceProxy.start(_retryTimerKeyName, () => {
						System.Action<ServiceResult> fn = (result) => {};
						RemoteServiceProxy.getNextRemoteStatusEventsAsync(_lastEventId, fn);
					});
				}
			}
		}

		//=======================================================================================
		/// デバイス情報取得.
		//=======================================================================================
		public void GetDeviceInfo(System.Action<ServiceResult, PropArray> callback) {
			Logger.Debug("calling getDeviceInfoAsync: host={0}", Uri.Host);
			string cmd_key = string.Format("RemoteService_getDeviceInfo_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(cmd_key, () => {
				RemoteServiceProxy.getDeviceInfoAsync((System.Action<getDeviceInfoCompletedEventArgs>)((e) => {
					bool retry;
					System.Action retry_action;
					RetryableServiceProxy.stop(cmd_key, out retry, out retry_action);
					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retry) {
							Logger.Info("{0} retry(only once)", cmd_key);
							RetryableServiceProxy.start(cmd_key, retry_action, /*once*/false);
						} else {
							callback(ServiceResult.Error, null);
						}
					} else {
						callback(e.status, e.Result);
					}
				}));
			}, /*once*/true);
		}

		//-----------------------------------------------------------------------------------
		/// [callback] デバイス情報取得完了時処理.
		//-----------------------------------------------------------------------------------
		private void RemoteServiceProxy_getDeviceInfoCompleted(object sender, getDeviceInfoCompletedEventArgs e) {
			var callback = e.UserState as System.Action<getDeviceInfoCompletedEventArgs>;
			callback(e);
		}

		//=======================================================================================
		/// プリンタ状態取得.
		//=======================================================================================
		public void GetPrinterStatus(uint iotId, System.Action<PrinterStatus, SystemStatus, bool, bool, bool, bool> callback) {
			Logger.Debug("calling getPrinterStatus: host={0}", Uri.Host);
			string cmd_key = string.Format("RemoteService_getPrinterStatus_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(cmd_key, () => {
				RemoteServiceProxy.getPrinterStatusAsync(iotId, (System.Action<getPrinterStatusCompletedEventArgs>)((e) => {
					bool retry;
					System.Action retry_action;
					RetryableServiceProxy.stop(cmd_key, out retry, out retry_action);
					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retry) {
							Logger.Info("{0} retry(only once)", cmd_key);
							RetryableServiceProxy.start(cmd_key, retry_action, /*once*/false);
						} else {
							// On final failure every status is Unknown and every flag is false, so
							// this cannot be told apart from a printer that reports those values.
							callback(PrinterStatus.Unknown, SystemStatus.Unknown, false, false, false, false);
						}
					} else {
						callback(e.Result, e.systemStatus, e.jobProcessStop, e.fontDownload, e.backupRestore, e.emergency);
					}
				}));
			}, /*once*/true);
		}

		//---------------------------------------------------------------------------------------
		/// [callback] プリンタ状態取得完了時処理.
		//---------------------------------------------------------------------------------------
		private void RemoteServiceProxy_getPrinterStatusCompleted(object sender, getPrinterStatusCompletedEventArgs e) {
			var userAction = e.UserState as System.Action<getPrinterStatusCompletedEventArgs>;
			userAction(e);
		}

		//=======================================================================================
		/// 定着器状態取得.
		//=======================================================================================
		public void GetFuserStatus(uint iotId, System.Action<PropDict, ServiceResult> callback) {
			Logger.Debug("calling getFuserStatus: host={0}", Uri.Host);
			string cmd_key = string.Format("RemoteService_getFuserStatus_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(cmd_key, () => {
				RemoteServiceProxy.getFuserStatusAsync(iotId, (System.Action<getFuserStatusCompletedEventArgs>)((e) => {
					bool retry;
					System.Action retry_action;
					RetryableServiceProxy.stop(cmd_key, out retry, out retry_action);
					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retry) {
							Logger.Info("{0} retry(only once)", cmd_key);
							RetryableServiceProxy.start(cmd_key, retry_action, /*once*/false);
						} else {
							// On final failure the result is null and the status is Error; this
							// callback takes its arguments in the reverse order of
							// GetRemotePlatformInfo.
							callback(null, ServiceResult.Error);
						}
					} else {
						callback(e.Result, e.status);
					}
				}));
			}, /*once*/true);
		}

		//-----------------------------------------------------------------------------------
		/// [callback] 定着器状態取得完了時処理.
		//-----------------------------------------------------------------------------------
		private void RemoteServiceProxy_getFuserStatusCompleted(object sender, getFuserStatusCompletedEventArgs e) {
			var callback = e.UserState as System.Action<getFuserStatusCompletedEventArgs>;
			callback(e);
		}

		//=======================================================================================
		/// フィーダ情報リスト取得.
		//=======================================================================================
		public void GetFeederInfoList(uint iotId, System.Action<PropArray> callback) {
			Logger.Debug("calling getFeederInfoListAsync: host={0}", Uri.Host);
			string cmd_key = string.Format("RemoteService_getFeederInfoList_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(cmd_key, () => {
				RemoteServiceProxy.getFeederInfoListAsync(iotId, (System.Action<getFeederInfoListCompletedEventArgs>)((e) => {
					bool retry;
					System.Action retry_action;
					RetryableServiceProxy.stop(cmd_key, out retry, out retry_action);
					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retry) {
							Logger.Info("{0} retry(only once)", cmd_key);
							RetryableServiceProxy.start(cmd_key, retry_action, /*once*/false);
						} else {
							// The list callbacks only get the result, so null is the only sign of
							// failure.
							callback(null);
						}
					} else {
						callback(e.Result);
					}
				}));
			}, /*once*/true);
		}

		//-----------------------------------------------------------------------------------
		/// [callback] フィーダ情報リスト取得完了時処理.
		//-----------------------------------------------------------------------------------
		private void RemoteServiceProxy_getFeederInfoListCompleted(object sender, getFeederInfoListCompletedEventArgs e) {
			var callback = e.UserState as System.Action<getFeederInfoListCompletedEventArgs>;
			callback(e);
		}

		//=======================================================================================
		/// スタッカ情報リスト取得.
		//=======================================================================================
		public void GetStackerInfoList(uint iotId, System.Action<PropArray> callback) {
			Logger.Debug("calling getStackerInfoListAsync: host={0}", Uri.Host);
			string cmd_key = string.Format("RemoteService_getStackerInfoList_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(cmd_key, () => {
				RemoteServiceProxy.getStackerInfoListAsync(iotId, (System.Action<getStackerInfoListCompletedEventArgs>)((e) => {
					bool retry;
					System.Action retry_action;
					RetryableServiceProxy.stop(cmd_key, out retry, out retry_action);
					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retry) {
							Logger.Info("{0} retry(only once)", cmd_key);
							RetryableServiceProxy.start(cmd_key, retry_action, /*once*/false);
						} else {
							callback(null);
						}
					} else {
						callback(e.Result);
					}
				}));
			}, /*once*/true);
		}

		//-----------------------------------------------------------------------------------
		/// [callback] スタッカ情報リスト取得完了時処理.
		//-----------------------------------------------------------------------------------
		private void RemoteServiceProxy_getStackerInfoListCompleted(object sender, getStackerInfoListCompletedEventArgs e) {
			var callback = e.UserState as System.Action<getStackerInfoListCompletedEventArgs>;
			callback(e);
		}

		//=======================================================================================
		/// インク消費量情報リスト取得.
		//=======================================================================================
		public void GetInkUsageInfoList(uint iotId, System.Action<PropArray> callback) {
			Logger.Debug("calling getInkUsageInfoListAsync: host={0}", Uri.Host);
			string cmd_key = string.Format("RemoteService_getInkUsageInfoList_{0}", RetryableServiceProxy.cmdId);
			RetryableServiceProxy.start(cmd_key, () => {
				RemoteServiceProxy.getInkUsageInfoListAsync(iotId, (System.Action<getInkUsageInfoListCompletedEventArgs>)((e) => {
					bool retry;
					System.Action retry_action;
					RetryableServiceProxy.stop(cmd_key, out retry, out retry_action);
					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retry) {
							Logger.Info("{0} retry(only once)", cmd_key);
							RetryableServiceProxy.start(cmd_key, retry_action, /*once*/false);
						} else {
							callback(null);
						}
					} else {
						callback(e.Result);
					}
				}));
			}, /*once*/true);
		}

		//-----------------------------------------------------------------------------------
		/// [callback] インク消費量情報リスト取得完了時処理.
		//-----------------------------------------------------------------------------------
		private void RemoteServiceProxy_getInkUsageInfoListCompleted(object sender, getInkUsageInfoListCompletedEventArgs e) {
			var callback = e.UserState as System.Action<getInkUsageInfoListCompletedEventArgs>;
			callback(e);
		}

		//=======================================================================================
		/// PrintServiceプロキシ取得.
		//=======================================================================================
		private PrintServicePortTypeClient RemoteServiceProxy {
			get {
				// The proxy is created on first use with the Uri current at that time. Changing
				// Uri later does not move an existing proxy.
				if (_remoteServiceProxy == null) {
					_remoteServiceProxy = new PrintServicePortTypeClient();
					// The endpoint and binding are set in code, so settings in any config file for
					// this client are replaced.
					_remoteServiceProxy.Endpoint.Address = new EndpointAddress(Uri.ToString());
					_remoteServiceProxy.Endpoint.Binding = ServiceBase.CreateBasicHttpBinding();
				}
				return _remoteServiceProxy;
			}
		}
	}
}
