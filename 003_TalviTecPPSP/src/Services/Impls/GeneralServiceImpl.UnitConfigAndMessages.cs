/*
 * Wraps the server's unit-configuration, unit-search-host, reply-message, console-log, gateway,
 * working-folder, authentication and printer-address operations as callback-based calls. Each
 * public method builds a key from an operation prefix and RetryableServiceProxy.cmdId. It then
 * hands RetryableServiceProxy.start a delegate that issues the matching ServiceProxy ...Async
 * call, passing a typed continuation as that call's last argument. The matching private
 * ...Completed handler takes the continuation back out of e.UserState and runs it. The
 * continuation calls stop with the same key, then restarts the returned retry with the flag false,
 * reports ServiceResult.Error with an empty payload, or forwards the server's result to the
 * caller.
 */
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections.ObjectModel;
namespace TalviTec.PPSP.Services.Impls
{
	public partial class GeneralServiceImpl : ServiceBase, IGeneralService
	{
		/// <summary>
		/// Asks the server for the unit configuration and reports the returned ulong result, the
		/// unit list and the status through callback. After a failure that is not retried it
		/// reports 0, null and ServiceResult.Error, so callers must check the status before reading
		/// the list or the number.
		/// </summary>
		public void CollectUnitConfig(Action<ulong, PropArray, ServiceResult> callback)
		{
			Logger.Debug ("collect unit config");

			// The key is computed once, from the value cmdId has at this moment, and both
			// delegates below capture it, so start, stop and any retry all use the same string.
			string key = "GeneralService_collectUnitConfig_" + RetryableServiceProxy.cmdId;
			// The first attempt passes true, while the restart inside the continuation passes
			// false; the log text describes that second start as the only retry.
			RetryableServiceProxy.start (key, delegate() {
				// The cast lambda is the user-state argument, and
				// ServiceProxy_collectUnitConfigCompleted expects exactly this delegate type in
				// e.UserState; changing the type here without changing the handler makes its cast
				// yield null.
				ServiceProxy.collectUnitConfigAsync((Action<collectUnitConfigCompletedEventArgs>)delegate(collectUnitConfigCompletedEventArgs e) {
					bool retryable;
					Action retry;
					// stop is called before the error check, so the key is closed on success and
					// on failure alike; it also reports whether a retry is allowed and which
					// delegate to rerun.
					RetryableServiceProxy.stop(key, out retryable, out retry);

					// When a retry is started, the caller's callback is not run in this pass; it
					// runs from the retry's own completion. Each completion therefore produces
					// either one callback or one restart, never both.
					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retryable) {
							Logger.Info("{0} retry(only once)", key);
							// If the retry fails as well, its completion comes back through this
							// same branch, and the retryable flag that stop returns for it decides
							// whether another restart happens or the error is reported.
							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(0, null, ServiceResult.Error);
						}
					} else {
						callback(e.Result, e.unitList, e.status);
					}
				});
			}, true);


		}
		/// <summary>
		/// Runs the collectUnitConfig continuation stored as user state. The as cast yields null
		/// for any other user-state type, and Invoke on null then throws NullReferenceException
		/// instead of reaching the caller.
		/// </summary>
		private void ServiceProxy_collectUnitConfigCompleted(object sender, collectUnitConfigCompletedEventArgs e)
		{
			Action<collectUnitConfigCompletedEventArgs> callback = e.UserState as Action<collectUnitConfigCompletedEventArgs>;
			callback.Invoke(e);
		}

		/// <summary>
		/// Sends infoVersion together with the edited unitList and reports only a ServiceResult.
		/// The callback gets e.Result on success and ServiceResult.Error when the failure is not
		/// retried.
		/// </summary>
		public void ChangeUnitConfig(ulong infoVersion , PropArray unitList, Action<ServiceResult> callback)
		{
			Logger.Debug ("change unit config");

			// The operation name in the prefix keeps keys of different operations apart even when
			// cmdId holds the same value; for example, "GeneralService_changeUnitConfig_" plus the
			// current cmdId.
			string key = "GeneralService_changeUnitConfig_"  + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start (key, delegate() {
				ServiceProxy.changeUnitConfigAsync(infoVersion , unitList, (Action<changeUnitConfigCompletedEventArgs>)delegate(changeUnitConfigCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retryable) {
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retry, false);
						} else {
							// With a single-argument callback there is no payload to blank out, so
							// the failure path passes only the error status.
							callback(ServiceResult.Error);
						}
					} else {
						callback(e.Result);
					}
				});
			}, true);

		}

		/// <summary>
		/// Same dispatch as the other Completed handlers: the continuation given to
		/// changeUnitConfigAsync comes back here through e.UserState and is invoked with the
		/// completed event args.
		/// </summary>
		private void ServiceProxy_changeUnitConfigCompleted(object sender, changeUnitConfigCompletedEventArgs e)
		{
			Action<changeUnitConfigCompletedEventArgs> callback = e.UserState as Action<changeUnitConfigCompletedEventArgs>;
			callback.Invoke(e);
		}
		/// <summary>
		/// Registers a unit search host, passing address, type, autoSearch and comment to the
		/// server unchanged; no value is checked or converted on this side.
		/// </summary>
		public void SetUnitSearchHost(string address, uint type, uint autoSearch, string comment, Action<ServiceResult> callback)
		{
			Logger.Debug ("set unit search host");

			string key = "GeneralService_setUnitSearchHost_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start (key, delegate() {
				// All four arguments are captured by the start delegate, so the values the server
				// receives are those given to this call.
				ServiceProxy.setUnitSearchHostAsync(address, type, autoSearch, comment, (Action<setUnitSearchHostCompletedEventArgs>)delegate(setUnitSearchHostCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retryable) {
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error);
						}
					} else {
						callback(e.Result);
					}
				});
			}, true);
		}
		/// <summary>
		/// Runs the setUnitSearchHost continuation; a user state of another type makes the cast
		/// null and the Invoke throw.
		/// </summary>
		private void ServiceProxy_setUnitSearchHostCompleted(object sender, setUnitSearchHostCompletedEventArgs e)
		{
			Action<setUnitSearchHostCompletedEventArgs> callback = e.UserState as Action<setUnitSearchHostCompletedEventArgs>;
			callback.Invoke(e);
		}
		/// <summary>
		/// Removes a unit search host. The address is the only value sent to identify it, and the
		/// callback gets the server's ServiceResult or ServiceResult.Error.
		/// </summary>
		public void RemoveUnitSearchHost(string address, Action<ServiceResult> callback)
		{
			Logger.Debug ("remove unit search host");

			string key = "GeneralService_removeUnitSearchHost_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start (key, delegate() {
				ServiceProxy.removeUnitSearchHostAsync(address, (Action<removeUnitSearchHostCompletedEventArgs>)delegate(removeUnitSearchHostCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retryable) {
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error);
						}
					} else {
						callback(e.Result);
					}
				});
			}, true);
		}

		/// <summary>
		/// Runs the removeUnitSearchHost continuation taken from e.UserState.
		/// </summary>
		private void ServiceProxy_removeUnitSearchHostCompleted(object sender, removeUnitSearchHostCompletedEventArgs e)
		{
			Action<removeUnitSearchHostCompletedEventArgs> callback = e.UserState as Action<removeUnitSearchHostCompletedEventArgs>;
			callback.Invoke(e);
		}

		/// <summary>
		/// Fetches the registered search hosts. On success the callback gets e.Result as the
		/// PropArray and e.status as the ServiceResult; on an unretried failure it gets null and
		/// ServiceResult.Error.
		/// </summary>
		public void GetUnitSearchHostList(Action<PropArray, ServiceResult> callback)
		{
			Logger.Debug ("get unit search host list");

			string key = 	 "GeneralService_getUnitSearchHostList_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start (key, delegate() {
				ServiceProxy.getUnitSearchHostListAsync((Action<getUnitSearchHostListCompletedEventArgs>)delegate(getUnitSearchHostListCompletedEventArgs e) {

					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retryable) {
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(null, ServiceResult.Error);
						}
					} else {
						callback(e.Result, e.status);
					}
				});
			}, true);

		}
		/// <summary>
		/// Runs the getUnitSearchHostList continuation taken from e.UserState.
		/// </summary>
		private void ServiceProxy_getUnitSearchHostListCompleted(object sender, getUnitSearchHostListCompletedEventArgs e)
		{
			Action<getUnitSearchHostListCompletedEventArgs> callback = e.UserState as Action<getUnitSearchHostListCompletedEventArgs>;
			callback.Invoke(e);
		}

		/// <summary>
		/// Passes replyDict to sendReplyMessage as given, so the caller must fill it before the
		/// call; the callback receives e.Result.
		/// </summary>
		public void SendReplyMessage(PropDict replyDict, Action<ServiceResult> callback)
		{
			Logger.Debug ("calling sendReplyMessage");


			string key = "GeneralService_sendReplyMessage_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start (key, delegate() {
				ServiceProxy.sendReplyMessageAsync(replyDict, (Action<sendReplyMessageCompletedEventArgs>)delegate(sendReplyMessageCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retryable) {
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error);
						}
					} else {
						callback(e.Result);
					}
				});
			}, true);
		}
		/// <summary>
		/// Runs the sendReplyMessage continuation taken from e.UserState.
		/// </summary>
		private void ServiceProxy_sendReplyMessageCompleted(object sender, sendReplyMessageCompletedEventArgs e)
		{
			Action<sendReplyMessageCompletedEventArgs> callback = e.UserState as Action<sendReplyMessageCompletedEventArgs>;
			callback.Invoke(e);
		}
		/// <summary>
		/// Same shape as SendReplyMessage with the same PropDict argument, but it calls
		/// sendErrorReply on the server and uses its own key prefix, so the two calls never share a
		/// key.
		/// </summary>
		public void SendErrorReply(PropDict replyDict, Action<ServiceResult> callback)
		{
			Logger.Debug ("calling sendErrorReply");


			string key = "GeneralService_sendErrorReply_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start (key, delegate() {
				ServiceProxy.sendErrorReplyAsync(replyDict, (Action<sendErrorReplyCompletedEventArgs>)delegate(sendErrorReplyCompletedEventArgs e) {
					
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retryable) {
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error);
						}
					} else {
						callback(e.Result);
					}
				});
			}, true);
		}
		/// <summary>
		/// Runs the sendErrorReply continuation taken from e.UserState.
		/// </summary>
		private void ServiceProxy_sendErrorReplyCompleted(object sender, sendErrorReplyCompletedEventArgs e)
		{
			Action<sendErrorReplyCompletedEventArgs> callback = e.UserState as Action<sendErrorReplyCompletedEventArgs>;
			callback.Invoke(e);
		}
		/// <summary>
		/// Fetches the reply messages. Array first, status second; failure gives null and
		/// ServiceResult.Error.
		/// </summary>
		public void GetReplyMessageList(Action<PropArray, ServiceResult> callback)
		{
			Logger.Debug ("calling getReplyMessageList");
			

			string key = "GeneralService_getReplyMessageList_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start (key, delegate() {
				ServiceProxy.getReplyMessageListAsync((Action<getReplyMessageListCompletedEventArgs>)delegate(getReplyMessageListCompletedEventArgs e) {

					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retryable) {
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(null, ServiceResult.Error);
						}
					} else {
						callback(e.Result, e.status);
					}
				});
			}, true);
		}
		/// <summary>
		/// Runs the getReplyMessageList continuation taken from e.UserState.
		/// </summary>
		private void ServiceProxy_getReplyMessageListCompleted(object sender, getReplyMessageListCompletedEventArgs e)
		{
			Action<getReplyMessageListCompletedEventArgs> callback = e.UserState as Action<getReplyMessageListCompletedEventArgs>;
			callback.Invoke(e);
		}
		/// <summary>
		/// Returns the console log events the server already holds, as a ServerEvent array. On an
		/// unretried failure the array argument is null rather than empty, so iterating it without
		/// a status check throws.
		/// </summary>
		public void  GetExistingConsoleLogEvents(Action<ServerEvent[], ServiceResult> callback)
		{
			Logger.Debug ("calling getExistingConsoleLogEvents");


			string key = "GeneralService_getExistingConsoleLogEvents_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start (key, delegate() {
				ServiceProxy.getExistingConsoleLogEventsAsync((Action<getExistingConsoleLogEventsCompletedEventArgs>)delegate(getExistingConsoleLogEventsCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retryable) {
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(null, ServiceResult.Error);
						}
					} else {
						callback(e.Result, e.status);
					}
				});
			}, true);
		}
		/// <summary>
		/// Runs the getExistingConsoleLogEvents continuation taken from e.UserState.
		/// </summary>
		private void ServiceProxy_getExistingConsoleLogEventsCompleted(object sender, getExistingConsoleLogEventsCompletedEventArgs e)
		{
			Action<getExistingConsoleLogEventsCompletedEventArgs> callback = e.UserState as Action<getExistingConsoleLogEventsCompletedEventArgs>;
			callback.Invoke(e);
		}
		/// <summary>
		/// Sends props to saveConsoleLog and hands back a PropDict produced by the server along
		/// with the status.
		/// </summary>
		public void SaveConsoleLog(PropDict props, Action<PropDict, ServiceResult> callback)
		{
			Logger.Debug ("calling saveConsoleLog");
			

			string key = "GeneralService_saveConsoleLog_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start (key, delegate() {
				ServiceProxy.saveConsoleLogAsync(props, (Action<saveConsoleLogCompletedEventArgs>)delegate(saveConsoleLogCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retryable) {
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retry, false);
						} else {
							// As in the other methods, the failure path passes null for the
							// dictionary. Callers must check the result before trusting the
							// dictionary.
							callback(null, ServiceResult.Error);
						}
					} else {
						// The dictionary comes from e.props, not e.Result as in the other
						// dictionary-returning calls; the status comes from e.status.
						callback(e.props, e.status);
					}
				});
			}, true);
		}
		/// <summary>
		/// Runs the saveConsoleLog continuation taken from e.UserState.
		/// </summary>
		private void ServiceProxy_saveConsoleLogCompleted(object sender, saveConsoleLogCompletedEventArgs e)
		{
			Action<saveConsoleLogCompletedEventArgs> callback = e.UserState as Action<saveConsoleLogCompletedEventArgs>;
			callback.Invoke(e);
		}
		/// <summary>
		/// The callback takes the status first and the PropArray second, the reverse of
		/// GetUnitSearchHostList and GetReplyMessageList. Failure gives ServiceResult.Error and
		/// null.
		/// </summary>
		public void GetGatewayStatus(Action<ServiceResult, PropArray> callback)
		{
			Logger.Debug ("calling getGatewayStatus");
			

			string key = "GeneralService_getGatewayStatus_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start (key, delegate() {
				ServiceProxy.getGatewayStatusAsync((Action<getGatewayStatusCompletedEventArgs>)delegate(getGatewayStatusCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retryable) {
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error, null);
						}
					} else {
						callback(e.status, e.Result);
					}
				});
			}, true);
		}
		/// <summary>
		/// Runs the getGatewayStatus continuation taken from e.UserState.
		/// </summary>
		private void ServiceProxy_getGatewayStatusCompleted(object sender, getGatewayStatusCompletedEventArgs e)
		{
			Action<getGatewayStatusCompletedEventArgs> callback = e.UserState as Action<getGatewayStatusCompletedEventArgs>;
			callback.Invoke(e);
		}
		/// <summary>
		/// Reads the working-folder settings. As in GetGatewayStatus, the status comes first, then
		/// the PropDict from e.Result, which is null on an unretried failure.
		/// </summary>
		public void GetWorkingFolderSettingsInfo(Action<ServiceResult, PropDict> callback)
		{
			Logger.Debug ("calling GetWorkingFolderSettingsInfo");
			

			string key = "GeneralService_getWorkingFolderSettingsInfo_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start (key, delegate() {
				ServiceProxy.getWorkingFolderSettingsInfoAsync((Action<getWorkingFolderSettingsInfoCompletedEventArgs>)delegate(getWorkingFolderSettingsInfoCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retryable) {
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error, null);
						}
					} else {
						callback(e.status, e.Result);
					}
				});
			}, true);
		}

        /// <summary>
        /// Runs the getWorkingFolderSettingsInfo continuation taken from e.UserState.
        /// </summary>
        private void ServiceProxy_getWorkingFolderSettingsInfoCompleted(object sender, getWorkingFolderSettingsInfoCompletedEventArgs e)
        {
            Action<getWorkingFolderSettingsInfoCompletedEventArgs> callback = e.UserState as Action<getWorkingFolderSettingsInfoCompletedEventArgs>;
            callback.Invoke(e);
        }

        /// <summary>
        /// Writes the working-folder settings from props and reports e.Result. Nothing here merges
        /// props with the values read by GetWorkingFolderSettingsInfo.
        /// </summary>
        public void SetWorkingFolderSettingsInfo(PropDict props, Action<ServiceResult> callback)
		{
			Logger.Debug ("calling SetWorkingFolderSettingsInfo");
			

			string key = "GeneralService_setWorkingFolderSettingsInfo_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start (key, delegate() {
				ServiceProxy.setWorkingFolderSettingsInfoAsync(props, (Action<setWorkingFolderSettingsInfoCompletedEventArgs>)delegate(setWorkingFolderSettingsInfoCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retryable) {
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error);
						}
					} else {
						callback(e.Result);
					}
				});
			}, true);
		}

        /// <summary>
        /// Runs the setWorkingFolderSettingsInfo continuation taken from e.UserState.
        /// </summary>
        private void ServiceProxy_setWorkingFolderSettingsInfoCompleted(object sender, setWorkingFolderSettingsInfoCompletedEventArgs e)
        {
            Action<setWorkingFolderSettingsInfoCompletedEventArgs> callback = e.UserState as Action<setWorkingFolderSettingsInfoCompletedEventArgs>;
            callback.Invoke(e);
        }
		/// <summary>
		/// Reads the authentication settings. The status comes first, then a PropDict that is null
		/// when the call fails without a retry.
		/// </summary>
		public void GetAuthenticationInfo(Action<ServiceResult, PropDict> callback)
		{
			Logger.Debug ("calling GetAuthenticationInfo");
			

			string key = "GeneralService_getAuthenticationInfo_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start (key, delegate() {
				ServiceProxy.getAuthenticationInfoAsync((Action<getAuthenticationInfoCompletedEventArgs>)delegate(getAuthenticationInfoCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retryable) {
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error, null);
						}
					} else {
						callback(e.status, e.Result);
					}
				});
			}, true);
		}

        /// <summary>
        /// Runs the getAuthenticationInfo continuation taken from e.UserState.
        /// </summary>
        private void ServiceProxy_getAuthenticationInfoCompleted(object sender, getAuthenticationInfoCompletedEventArgs e)
        {
            Action<getAuthenticationInfoCompletedEventArgs> callback = e.UserState as Action<getAuthenticationInfoCompletedEventArgs>;
            callback.Invoke(e);
        }

        /// <summary>
        /// Sends props to setAuthenticationInfo unchanged and passes the server's ServiceResult, or
        /// ServiceResult.Error, to callback.
        /// </summary>
        public void SetAuthenticationInfo(PropDict props, Action<ServiceResult> callback)
		{
			Logger.Debug ("calling SetAuthenticationInfo");
			

			string key = "GeneralService_setAuthenticationInfo_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start (key, delegate() {
				ServiceProxy.setAuthenticationInfoAsync(props, (Action<setAuthenticationInfoCompletedEventArgs>)delegate(setAuthenticationInfoCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retryable) {
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error );
						}
					} else {
						callback(e.Result);
					}
				});
			}, true);
		}

        /// <summary>
        /// Runs the setAuthenticationInfo continuation taken from e.UserState.
        /// </summary>
        private void ServiceProxy_setAuthenticationInfoCompleted(object sender, setAuthenticationInfoCompletedEventArgs e)
        {
            Action<setAuthenticationInfoCompletedEventArgs> callback = e.UserState as Action<setAuthenticationInfoCompletedEventArgs>;
            callback.Invoke(e);
        }
		/// <summary>
		/// Looks up printer addresses for the given IDs, first wrapping each ID in its own
		/// dictionary. The callback gets the status first and then the PropArray, which is null
		/// after an unretried failure.
		/// </summary>
		public void GetPrinterAddressInfo(ObservableCollection<int> iotIdCollection, Action<ServiceResult, PropArray> callback)
		{
			Logger.Debug ("calling GetPrinterAddressInfo");

			// The request array is built before start, so the collection is read once. Changes
			// made to iotIdCollection after this call do not reach iotArray.
			var iotArray = new PropArray ();
			PropDict iot;
			// Example: a collection holding 3 and 7 becomes [{IotId: 3}, {IotId: 7}], in the
			// collection's order. An empty collection sends an empty array, and a null collection
			// throws in this foreach before any request starts.
			foreach (int item in iotIdCollection) {
				// A new PropDict per item keeps each entry separate; reusing one dictionary would
				// put the same object in the array several times.
				iot = new PropDict ();
				iot.Add<int> ("IotId", item);
				iotArray.Add (iot);
			}

			string key = "GeneralService_getPrinterAddressInfo_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start (key, delegate() {
				ServiceProxy.getPrinterAddressInfoAsync(iotArray, (Action<getPrinterAddressInfoCompletedEventArgs>)delegate(getPrinterAddressInfoCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retryable) {
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error, null);
						}
					} else {
						callback(e.status, e.Result);
					}
				});
			}, true);
		}

        /// <summary>
        /// Runs the getPrinterAddressInfo continuation taken from e.UserState.
        /// </summary>
        private void ServiceProxy_getPrinterAddressInfoCompleted(object sender, getPrinterAddressInfoCompletedEventArgs e)
        {
            Action<getPrinterAddressInfoCompletedEventArgs> callback = e.UserState as Action<getPrinterAddressInfoCompletedEventArgs>;
            callback.Invoke(e);
        }

		/// <summary>
		/// Sends pArray to setPrinterAddressInfo as given, with none of the IotId wrapping that
		/// GetPrinterAddressInfo performs, so the caller must build each entry. The callback gets
		/// e.Result or ServiceResult.Error.
		/// </summary>
		public void SetPrinterAddressInfo(PropArray pArray, Action<ServiceResult> callback)
		{
			Logger.Debug ("calling SetPrinterAddressInfo");


			string key = "GeneralService_setPrinterAddressInfo_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start (key, delegate() {
				ServiceProxy.setPrinterAddressInfoAsync(pArray, (Action<setPrinterAddressInfoCompletedEventArgs>)delegate(setPrinterAddressInfoCompletedEventArgs e) {
					bool retryable;
					Action retry;
					RetryableServiceProxy.stop(key, out retryable, out retry);

					if (e.Error != null) {
						Logger.Error(e.Error.ToString());
						if (retryable) {
							Logger.Info("{0} retry(only once)", key);
							RetryableServiceProxy.start(key, retry, false);
						} else {
							callback(ServiceResult.Error);
						}
					} else {
						callback(e.Result);
					}
				});
			}, true);
		}
	}
}
