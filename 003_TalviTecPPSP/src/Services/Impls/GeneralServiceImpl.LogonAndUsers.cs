/*
 * Forwards the client's general-service requests (platform info, client and console logging, logon
 * and logoff, user and group management, UI exit, and server restart or shutdown) to the
 * asynchronous ServiceProxy, with each call wrapped by RetryableServiceProxy. Every public method
 * except GetLicenseList builds a name from its operation plus RetryableServiceProxy.cmdId and
 * starts a command under that name. The command issues the matching ...Async call with a
 * completion lambda. That lambda first calls stop with the same name, which reports whether to
 * retry and which command to rerun; on an error with retry allowed, it restarts that command once
 * with false and returns. Otherwise, methods that report back map an error to ServiceResult.Error
 * and pass the outcome to the caller's callback. Each ServiceProxy_...Completed handler casts the
 * event's UserState back to the matching Action and passes the event args to it.
 */
using System;

using System.ServiceModel;
using System.ServiceModel.Channels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

using TalviTec.PPSP.Foundation.Security;
using TalviTec.PPSP.Services.Mocks;

namespace TalviTec.PPSP.Services.Impls
{
	public partial class GeneralServiceImpl : ServiceBase, IGeneralService
	{
		/// <summary>
		/// Reports the server's status and property dictionary through callback, or
		/// ServiceResult.Error with a null dictionary once an error is not retried. Example: the
		/// first attempt fails and stop reports retry true, so the command is started again and
		/// callback is not called yet; if that second attempt succeeds, callback receives e.status
		/// and e.Result, once.
		/// </summary>
		public void GetPlatformInfo(ClientType clientType, Action<ServiceResult, PropDict> callback)
		{
			Logger.Debug("calling getPlatformInfo");

			// The same asyncName string goes to start, stop and the retry start, so all three
			// address one tracked command. It is built before start, so the lambdas capture this
			// call's value.
			var asyncName = "GeneralService_getPlatformInfo_" + RetryableServiceProxy.cmdId;
			// The second argument is true on this first start and false on the retry start inside
			// the completion lambda.
			RetryableServiceProxy.start(asyncName, () =>
			{
				ServiceProxy.getPlatformInfoAsync(clientType, (Action<getPlatformInfoCompletedEventArgs>)((e) =>
				{
					bool retry = false; Action retryCommand = null;
					// stop runs first on every completion, success or failure, so the tracked
					// command is ended before any branch and the retry decision and command come
					// from it.
					RetryableServiceProxy.stop(asyncName, out retry, out retryCommand);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", asyncName);
							// Restarts the command that stop returned and returns without calling
							// callback, so the caller is answered only by the retried attempt's
							// completion.
							RetryableServiceProxy.start(asyncName, retryCommand, false);
							return;
						}

						// An error that is not retried gives the caller ServiceResult.Error and a
						// null dictionary.
						callback(ServiceResult.Error, (PropDict)null); return;
					}

					// On success the status is taken from e.status, while e.Result carries the
					// dictionary.
					callback(e.status, e.Result);
					return;
				}) );
				return;
			}, true );
		}
		/// <summary>
		/// Recovers this call's completion lambda from UserState and invokes it with the event
		/// args.
		/// </summary>
		void ServiceProxy_getPlatformInfoCompleted(object sender, getPlatformInfoCompletedEventArgs e)
		{
			var callback = e.UserState as Action<getPlatformInfoCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// Answered by Mock instead of ServiceProxy, so there is no retry tracking or debug logging
		/// on this path.
		/// </summary>
		public void GetLicenseList(Action<ServiceResult, PropArray> callback)
		{
			Mock.GetLicenseList(callback);
		}
		/// <summary>
		/// Takes no caller callback, so its completion lambda only ends tracking, logs an error and
		/// possibly retries once.
		/// </summary>
		public void WriteClientLog(ServerLoggingLevel level, string user, string text)
		{
			var asyncName = "GeneralService_writeClientLog_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start(asyncName, () =>
			{
				ServiceProxy.writeClientLogAsync(level, user, text, (Action<writeClientLogCompletedEventArgs>)((e) =>
				{
					bool retry = false; Action retryCommand = null;
					RetryableServiceProxy.stop(asyncName, out retry, out retryCommand);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", asyncName);
							// Both the retry path and the no-retry path end at the same return,
							// because nothing is reported back to a caller.
							RetryableServiceProxy.start(asyncName, retryCommand, false);
						}
						return;
					}

					return;
				}) );
				return;

			}, true);
		}
		/// <summary>
		/// Dispatches the writeClientLog completion to the lambda held in UserState.
		/// </summary>
		void ServiceProxy_writeClientLogCompleted(object sender, writeClientLogCompletedEventArgs e)
		{
			var callback = e.UserState as Action<writeClientLogCompletedEventArgs>;

			callback(e);
		}

        /// <summary>
        /// Sends a console log entry with a section, message number and parameters, attributed to
        /// the current logon user.
        /// </summary>
        public void AddConsoleLog(string section, uint msgNum, PropArray param, Action<ServiceResult> callback)
        {
            var asyncName = "GeneralService_AddConsoleLog_" + RetryableServiceProxy.cmdId;
            RetryableServiceProxy.start(asyncName, () =>
            {
                // The user name is read inside the command body, so it reflects the logon state
                // when the command runs, not when AddConsoleLog was called.
                string user = SystemState.LogonState.CurrentUserName;
                ServiceProxy.addConsoleLogAsync(user, section, msgNum, param
				, (Action<addConsoleLogCompletedEventArgs>)((e) =>
				{
					bool retry = false; Action retryCommand = null;
					RetryableServiceProxy.stop(asyncName, out retry, out retryCommand);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", asyncName);
							RetryableServiceProxy.start(asyncName, retryCommand, false);
						}
						// After an error, with or without a retry, the lambda simply returns; the
						// success path below also only returns.
						return;
					}

					return;
				}) );
				return;

			}, true);
        }
		void ServiceProxy_addConsoleLogCompleted(object sender, addConsoleLogCompletedEventArgs e)
		{
			var callback = e.UserState as Action<addConsoleLogCompletedEventArgs>;

			// Unlike the other handlers in this class, this one checks the as-cast result, so a
			// UserState that is not an Action<addConsoleLogCompletedEventArgs> is ignored instead
			// of invoked.
			if (callback != null)
			{
				callback(e);
			}
		}

		/// <summary>
		/// Reports the ServiceResult and the logon level from the server; on an error that is not
		/// retried, the level passed is 0.
		/// </summary>
		public void Logon(string username, string password, Action<ServiceResult, uint>callback)
		{
			Logger.Debug("calling logon: user={0}", username);

			var asyncName = "GeneralService_logon_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start(asyncName, () =>
			{
				// The password goes through BasicEncryption.Encode before logonAsync; the username
				// is sent unchanged.
				ServiceProxy.logonAsync(username, BasicEncryption.Encode(password), (Action<logonCompletedEventArgs>) ((e) =>
				{
					bool retry = false; Action retryCommand = null;
					RetryableServiceProxy.stop(asyncName, out retry, out retryCommand);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", asyncName);
							RetryableServiceProxy.start(asyncName, retryCommand, false);
							return;
						}
						
						callback(ServiceResult.Error, 0); return;
					}

					// e.Result supplies the ServiceResult and e.logonLevel the level, so here
					// Result is a status rather than a payload.
					callback(e.Result, e.logonLevel);
					return;
				}) );
				return;

			}, true);
		}
		void ServiceProxy_logonCompleted(object sender, logonCompletedEventArgs e)
		{
			var callback = e.UserState as Action<logonCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// Same flow as Logon, but only the username is sent. The debug message matches Logon's, so
		/// asyncName (autoLogon) is what tells the two apart in the retry log.
		/// </summary>
		public void AutoLogon(string username, Action<ServiceResult, uint> callback)
		{
			Logger.Debug("calling logon: user={0}", username);

			var asyncName = "GeneralService_autoLogon_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start(asyncName, () =>
			{
				ServiceProxy.autoLogonAsync(username, (Action<autoLogonCompletedEventArgs>) ((e) =>
				{
					bool retry = false; Action retryCommand = null;
					RetryableServiceProxy.stop(asyncName, out retry, out retryCommand);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", asyncName);
							RetryableServiceProxy.start(asyncName, retryCommand, false);
							return;
						}
						
						// A non-retried error yields ServiceResult.Error and level 0, as in Logon.
						callback(ServiceResult.Error, 0); return;
					}

					callback(e.Result, e.logonLevel);
					return;
				}) );
				return;

			}, true);
		}
		void ServiceProxy_autoLogonCompleted(object sender, autoLogonCompletedEventArgs e)
		{
			var callback = e.UserState as Action<autoLogonCompletedEventArgs>;
			callback(e);
		}




		/// <summary>
		/// Sends no arguments; callback receives only the ServiceResult.
		/// </summary>
		public void Logoff(Action<ServiceResult>callback)
		{
			Logger.Debug("calling logoff");

			var asyncName = "GeneralService_logoff_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start(asyncName, () =>
			{
				ServiceProxy.logoffAsync((Action<logoffCompletedEventArgs>) ((e) =>
				{
					bool retry = false; Action retryCommand = null;
					RetryableServiceProxy.stop(asyncName, out retry, out retryCommand);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", asyncName);
							RetryableServiceProxy.start(asyncName, retryCommand, false);
							return;
						}
						
						callback(ServiceResult.Error); return;
					}

					callback(e.Result);
					return;
				}) );
				return;

			}, true);
		}
		void ServiceProxy_logoffCompleted(object sender, logoffCompletedEventArgs e)
		{
			var callback = e.UserState as Action<logoffCompletedEventArgs>;
			callback(e);
		}


		public void AddUser(string username, string password, uint auth, string comment, PropArray groupList, Action<ServiceResult> callback)
		{
			Logger.Debug("calling addUser");

			var asyncName = "GeneralService_addUser_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start(asyncName, () =>
			{
				// The password is encoded with BasicEncryption.Encode; auth, comment and groupList
				// are forwarded unchanged.
				ServiceProxy.addUserAsync(username, BasicEncryption.Encode(password), auth, comment, groupList, (Action<addUserCompletedEventArgs>) ((e) =>
				{
					bool retry = false; Action retryCommand = null;
					RetryableServiceProxy.stop(asyncName, out retry, out retryCommand);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", asyncName);
							RetryableServiceProxy.start(asyncName, retryCommand, false);
							return;
						}
						
						callback(ServiceResult.Error); return;
					}

					callback(e.Result);
					return;
				}) );
				return;

			}, true);
		}
		void ServiceProxy_addUserCompleted(object sender, addUserCompletedEventArgs e)
		{
			var callback = e.UserState as Action<addUserCompletedEventArgs>;
			callback(e);
		}

		public void EditUser(string username, string password, uint auth, string comment, PropArray groupList, Action<ServiceResult> callback)
		{
			Logger.Debug("calling editUser");

			var asyncName = "GeneralService_editUser_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start(asyncName, () =>
			{
				// Same encoding and arguments as AddUser, sent to editUserAsync under its own
				// tracking name.
				ServiceProxy.editUserAsync(username, BasicEncryption.Encode(password), auth, comment, groupList, (Action<editUserCompletedEventArgs>) ((e) =>
				{
					bool retry = false; Action retryCommand = null;
					RetryableServiceProxy.stop(asyncName, out retry, out retryCommand);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", asyncName);
							RetryableServiceProxy.start(asyncName, retryCommand, false);
							return;
						}
						
						callback(ServiceResult.Error); return;
					}

					callback(e.Result);
					return;
				}) );
				return;

			}, true);
		}
		void ServiceProxy_editUserCompleted(object sender, editUserCompletedEventArgs e)
		{
			var callback = e.UserState as Action<editUserCompletedEventArgs>;
			callback(e);
		}

		public void RemoveUser(string username, Action<ServiceResult> callback)
		{
			Logger.Debug("calling removeUser");

			var asyncName = "GeneralService_removeUser_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start(asyncName, () =>
			{
				// Only the username is sent; callback gets Error on a non-retried failure,
				// otherwise e.Result.
				ServiceProxy.removeUserAsync(username, (Action<removeUserCompletedEventArgs>) ((e) =>
				{
					bool retry = false; Action retryCommand = null;
					RetryableServiceProxy.stop(asyncName, out retry, out retryCommand);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", asyncName);
							RetryableServiceProxy.start(asyncName, retryCommand, false);
							return;
						}
						
						callback(ServiceResult.Error); return;
					}

					callback(e.Result);
					return;
				}) );
				return;

			}, true);
		}
		void ServiceProxy_removeUserCompleted(object sender, removeUserCompletedEventArgs e)
		{
			var callback = e.UserState as Action<removeUserCompletedEventArgs>;
			callback(e);
		}

		public void ChangeUserPassword(string username, string oldPassword, string newPassword, string comment, Action<ServiceResult> callback)
		{
			Logger.Debug("calling changeUserPassword");

			var asyncName = "GeneralService_changeUserPassword_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start(asyncName, () =>
			{
				// The old and new passwords are each encoded separately before the call; comment
				// is sent as given.
				ServiceProxy.changeUserPasswordAsync(username, BasicEncryption.Encode(oldPassword), BasicEncryption.Encode(newPassword), comment, (Action<changeUserPasswordCompletedEventArgs>) ((e) =>
				{
					bool retry = false; Action retryCommand = null;
					RetryableServiceProxy.stop(asyncName, out retry, out retryCommand);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", asyncName);
							RetryableServiceProxy.start(asyncName, retryCommand, false);
							return;
						}
						
						callback(ServiceResult.Error); return;
					}

					callback(e.Result);
					return;
				}) );
				return;

			}, true);
		}
		void ServiceProxy_changeUserPasswordCompleted(object sender, changeUserPasswordCompletedEventArgs e)
		{
			var callback = e.UserState as Action<changeUserPasswordCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// The callback takes the PropArray first and the ServiceResult second; on an error that is
		/// not retried, the array is null.
		/// </summary>
		public void GetUserList(Action<PropArray, ServiceResult> callback)
		{
			Logger.Debug("calling getUserList");

			var asyncName = "GeneralService_getUserList_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start(asyncName, () =>
			{
				ServiceProxy.getUserListAsync((Action<getUserListCompletedEventArgs>) ((e) =>
				{
					bool retry = false; Action retryCommand = null;
					RetryableServiceProxy.stop(asyncName, out retry, out retryCommand);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", asyncName);
							RetryableServiceProxy.start(asyncName, retryCommand, false);
							return;
						}

						callback(null, ServiceResult.Error); return;
					}

					// The status comes from e.status, while e.Result holds the user list.
					callback(e.Result, e.status);
					return;
				}) );
				return;

			}, true);
		}
		void ServiceProxy_getUserListCompleted(object sender, getUserListCompletedEventArgs e)
		{
			var callback = e.UserState as Action<getUserListCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// Calls getGroupListAsync; its completion handler is named
		/// ServiceProxy_getUserGroupListCompleted, after this method rather than after the proxy
		/// call.
		/// </summary>
		public void GetUserGroupList(Action<PropArray, ServiceResult> callback)
		{
			Logger.Debug("calling getUserGroupList");

			var asyncName = "GeneralService_getUserGroupList_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start(asyncName, () =>
			{
				ServiceProxy.getGroupListAsync((Action<getGroupListCompletedEventArgs>) ((e) =>
				{
					bool retry = false; Action retryCommand = null;
					RetryableServiceProxy.stop(asyncName, out retry, out retryCommand);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", asyncName);
							RetryableServiceProxy.start(asyncName, retryCommand, false);
							return;
						}

						callback(null, ServiceResult.Error); return;
					}

					// Same as GetUserList: e.Result is the list and e.status the ServiceResult.
					callback(e.Result, e.status);
					return;
				}) );
				return;

			}, true);
		}
		void ServiceProxy_getUserGroupListCompleted(object sender, getGroupListCompletedEventArgs e)
		{
			var callback = e.UserState as Action<getGroupListCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// The tracking name and debug text use editUserGroup, not SetUserGroup, so log entries for
		/// this call appear under that name.
		/// </summary>
		public void SetUserGroup(PropDict props, Action<ServiceResult> callback)
		{
			Logger.Debug("calling editUserGroup");

			var asyncName = "GeneralService_editUserGroup_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start(asyncName, () =>
			{
				// The whole props dictionary is forwarded as the single argument.
				ServiceProxy.setUserGroupAsync(props, (Action<setUserGroupCompletedEventArgs>) ((e) =>
				{
					bool retry = false; Action retryCommand = null;
					RetryableServiceProxy.stop(asyncName, out retry, out retryCommand);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", asyncName);
							RetryableServiceProxy.start(asyncName, retryCommand, false);
							return;
						}
						
						callback(ServiceResult.Error); return;
					}

					callback(e.Result);
					return;
				}) );
				return;

			}, true);
		}		
		void ServiceProxy_setUserGroupCompleted(object sender, setUserGroupCompletedEventArgs e)
		{
			var callback = e.UserState as Action<setUserGroupCompletedEventArgs>;
			callback(e);
		}

		public void RemoveUserGroup(string username, Action<ServiceResult> callback)
		{
			Logger.Debug("calling removeUserGroup");

			var asyncName = "GeneralService_removeUserGroup_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start(asyncName, () =>
			{
				// The value in the parameter named username is the only argument passed to
				// removeUserGroupAsync.
				ServiceProxy.removeUserGroupAsync(username, (Action<removeUserGroupCompletedEventArgs>) ((e) =>
				{
					bool retry = false; Action retryCommand = null;
					RetryableServiceProxy.stop(asyncName, out retry, out retryCommand);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", asyncName);
							RetryableServiceProxy.start(asyncName, retryCommand, false);
							return;
						}
						
						callback(ServiceResult.Error); return;
					}

					callback(e.Result);
					return;
				}) );
				return;

			}, true);
		}
		void ServiceProxy_removeUserGroupCompleted(object sender, removeUserGroupCompletedEventArgs e)
		{
			var callback = e.UserState as Action<removeUserGroupCompletedEventArgs>;
			callback(e);
		}


		/// <summary>
		/// clientUniqueId is forwarded as given; callback receives only the ServiceResult.
		/// </summary>
		public void ExitUI(int clientUniqueId, Action<ServiceResult> callback)
		{
			Logger.Debug("calling exitUI");

			var asyncName = "GeneralService_exitUI_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start(asyncName, () =>
			{
				ServiceProxy.exitUIAsync(clientUniqueId, (Action<exitUICompletedEventArgs>) ((e) =>
				{
					bool retry = false; Action retryCommand = null;
					RetryableServiceProxy.stop(asyncName, out retry, out retryCommand);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", asyncName);
							RetryableServiceProxy.start(asyncName, retryCommand, false);
							return;
						}
						
						callback(ServiceResult.Error); return;
					}

					callback(e.Result);
					return;
				}) );
				return;

			}, true);
		}
		void ServiceProxy_exitUICompleted(object sender, exitUICompletedEventArgs e)
		{
			var callback = e.UserState as Action<exitUICompletedEventArgs>;
			callback(e);
		}

		public void RestartService(Action<ServiceResult> callback)
		{
			Logger.Debug("calling restartService");

			var asyncName = "GeneralService_restartService_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start(asyncName, () =>
			{
				// Takes no arguments. As in the other methods, a retried attempt's outcome is the
				// only one the caller sees.
				ServiceProxy.restartServiceAsync((Action<restartServiceCompletedEventArgs>) ((e) =>
				{
					bool retry = false; Action retryCommand = null;
					RetryableServiceProxy.stop(asyncName, out retry, out retryCommand);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", asyncName);
							RetryableServiceProxy.start(asyncName, retryCommand, false);
							return;
						}

						callback(ServiceResult.Error); return;
					}

					callback(e.Result);
					return;
				}) );
				return;

			}, true);
		}
		void ServiceProxy_restartServiceCompleted(object sender, restartServiceCompletedEventArgs e)
		{
			var callback = e.UserState as Action<restartServiceCompletedEventArgs>;
			callback(e);
		}

		public void RestartServer(Action<ServiceResult> callback)
		{
			// The debug text says restartSystem while asyncName uses restartServer, so one call
			// appears under both names in the logs.
			Logger.Debug("calling restartSystem");

			var asyncName = "GeneralService_restartServer_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start(asyncName, () =>
			{
				ServiceProxy.restartServerAsync((Action<restartServerCompletedEventArgs>)((e) =>
				{
					bool retry = false; Action retryCommand = null;
					RetryableServiceProxy.stop(asyncName, out retry, out retryCommand);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", asyncName);
							RetryableServiceProxy.start(asyncName, retryCommand, false);
							return;
						}

						callback(ServiceResult.Error); return;
					}

					callback(e.Result);
					return;
				}) );
				return;

			}, true);
		}
		void ServiceProxy_restartServerCompleted(object sender, restartServerCompletedEventArgs e)
		{
			var callback = e.UserState as Action<restartServerCompletedEventArgs>;
			callback(e);
		}

		/// <summary>
		/// Same pattern. If an attempt errors and stop reports no retry, callback receives
		/// ServiceResult.Error; otherwise it receives e.Result.
		/// </summary>
		public void ShutdownServer(Action<ServiceResult> callback)
		{
			Logger.Debug("calling shutdownServer");

			var asyncName = "GeneralService_shutdownServer_" + RetryableServiceProxy.cmdId;
			RetryableServiceProxy.start(asyncName, () =>
			{
				ServiceProxy.shutdownServerAsync((Action<shutdownServerCompletedEventArgs>) ((e) =>
				{
					bool retry = false; Action retryCommand = null;
					RetryableServiceProxy.stop(asyncName, out retry, out retryCommand);

					if (e.Error != null)
					{
						Logger.Error(e.Error.ToString());
						if (retry)
						{
							Logger.Info("{0} retry(only once)", asyncName);
							RetryableServiceProxy.start(asyncName, retryCommand, false);
							return;
						}

						callback(ServiceResult.Error); return;
					}

					callback(e.Result);
					return;
				}) );
				return;

			}, true);
		}
		void ServiceProxy_shutdownServerCompleted(object sender, shutdownServerCompletedEventArgs e)
		{
			// Like most handlers here, it passes the args to the UserState lambda without checking
			// the cast result.
			var callback = e.UserState as Action<shutdownServerCompletedEventArgs>;
			callback(e);
		}
	}
}
