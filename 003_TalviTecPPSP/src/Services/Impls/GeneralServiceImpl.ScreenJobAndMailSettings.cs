/*
 * Wraps job-log, screen, job, printer-preference and mail settings operations of a remote service
 * in one asynchronous call pattern with a single automatic retry. Each public method logs, builds
 * a command key from the operation name and RetryableServiceProxy.cmdId, and gives
 * RetryableServiceProxy.start a delegate that issues the matching ServiceProxy async call with a
 * completion delegate attached. The paired private Completed handler casts the event's UserState
 * back to that delegate and invokes it. The delegate calls RetryableServiceProxy.stop, restarts
 * through the returned retry action when allowed, and otherwise passes a ServiceResult, plus any
 * returned data, to the caller's callback.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using System;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.Windows;

namespace TalviTec.PPSP.Services.Impls {
    public partial class GeneralServiceImpl : ServiceBase, IGeneralService {

        /// <summary>
        /// Sends props to the job-log settings call and reports only a ServiceResult. The callback
        /// receives e.Result on success or ServiceResult.Error after a failure with no retry
        /// offered; on the path that restarts the call, this completion does not invoke the
        /// callback at all.
        /// </summary>
        public void SetJobLogSettingInfo(
            PropDict props, Action<ServiceResult> callback) {
            Logger.Debug("calling SetJobLogSettingInfo");
            // The same key string is passed to start, stop and the retry start, so all three refer
            // to one tracked call. cmdId is read once, when this string is built, and is not read
            // again on a retry.
            var cmd = string.Format(
                "GeneralService_setJobLogSettingInfo_{0}",
                RetryableServiceProxy.cmdId);
            // The first attempt is started with true as the last argument, while the retry path
            // below restarts with false, matching the "retry(only once)" log text.
            RetryableServiceProxy.start(cmd, () => {
                // props is captured by this lambda, so any later run of the lambda sends the same
                // dictionary object.
                ServiceProxy.setJobLogSettingInfoAsync(
                    props, new Action<setJobLogSettingInfoCompletedEventArgs>(e => {
                        bool retry;
                        Action doRetry;
                        // stop is called on every completion, success or failure, before the error
                        // is examined, and yields both the retry flag and the action used to
                        // restart.
                        RetryableServiceProxy.stop(cmd, out retry, out doRetry);
                        if (e.Error != null) {
                            // The full exception text is logged whether or not a retry follows.
                            Logger.Error(e.Error.ToString());
                            if (retry) {
                                Logger.Info("{0} retry(only once)", cmd);
                                // The restart reuses the cmd key and passes false; this completion
                                // then ends without calling callback.
                                RetryableServiceProxy.start(cmd, doRetry, false);
                            } else {
                                // With no retry available, a failure reaches the caller as
                                // ServiceResult.Error instead of an exception.
                                callback(ServiceResult.Error);
                            }
                        } else {
                            // The server's ServiceResult is passed on unchanged and is not
                            // compared with any success value here, so callers must check it too.
                            callback(e.Result);
                        }
                    }));
            },true);
        }

        /// <summary>
        /// Completion handler for the job-log settings call. It expects e.UserState to be the
        /// Action&lt;setJobLogSettingInfoCompletedEventArgs&gt; attached to
        /// setJobLogSettingInfoAsync and forwards the event args to it; if UserState is null or of
        /// another type, the as cast yields null and the invocation throws NullReferenceException.
        /// </summary>
        private void ServiceProxy_setJobLogSettingInfoCompleted(object sender, setJobLogSettingInfoCompletedEventArgs e) {
            var callback =
                e.UserState as Action<setJobLogSettingInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Reads the current screen settings. The callback gets e.status and the PropDict from
        /// e.Result on success, or ServiceResult.Error with a null dictionary when the call fails
        /// and no retry is offered.
        /// </summary>
        public void GetScreenSettingsInfo(
            Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetScreenSettingsInfo");
            var cmd = string.Format(
                "GeneralService_getScreenSettingsInfo_{0}",
                RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.getScreenSettingsInfoAsync(
                    new Action<getScreenSettingsInfoCompletedEventArgs>(e => {
                        bool retry;
                        Action doRetry;
                        // Stopping comes first so the retry decision is taken from stop's outputs
                        // rather than from the error itself.
                        RetryableServiceProxy.stop(cmd, out retry, out doRetry);
                        if (e.Error != null) {
                            Logger.Error(e.Error.ToString());
                            if (retry) {
                                Logger.Info("{0} retry(only once)", cmd);
                                RetryableServiceProxy.start(cmd, doRetry, false);
                            } else {
                                // Callers must check the result before touching the dictionary,
                                // since it is null on this path.
                                callback(ServiceResult.Error, null);
                            }
                        } else {
                            // Get-style calls report the status from e.status and the data from
                            // e.Result, whereas the set calls use e.Result as the status.
                            callback(e.status, e.Result);
                        }
                    }));
            },true);
        }

        /// <summary>
        /// Dispatches the screen-settings completion to the delegate stored in UserState; the cast
        /// and the NullReferenceException case match ServiceProxy_setJobLogSettingInfoCompleted.
        /// </summary>
        private void ServiceProxy_getScreenSettingsInfoCompleted(object sender, getScreenSettingsInfoCompletedEventArgs e) {
            var callback =
                e.UserState as Action<getScreenSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Same flow as GetScreenSettingsInfo, but it calls getDefaultScreenSettingsInfoAsync, so
        /// the key, the completion type and the handler all differ.
        /// </summary>
        public void GetDefaultScreenSettingsInfo(
            Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetDefaultScreenSettingsInfo");
            var cmd = string.Format(
                "GeneralService_getDefaultScreenSettingsInfo_{0}",
                RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.getDefaultScreenSettingsInfoAsync(
                    new Action<getDefaultScreenSettingsInfoCompletedEventArgs>(e => {
                        bool retry;
                        Action doRetry;
                        // The key built above is the only link between this stop and the start
                        // that began the call.
                        RetryableServiceProxy.stop(cmd, out retry, out doRetry);
                        if (e.Error != null) {
                            Logger.Error(e.Error.ToString());
                            if (retry) {
                                Logger.Info("{0} retry(only once)", cmd);
                                RetryableServiceProxy.start(cmd, doRetry, false);
                            } else {
                                // A null PropDict accompanies the error result here, as in the
                                // other read calls.
                                callback(ServiceResult.Error, null);
                            }
                        } else {
                            // Both values come from the completed event; no default is substituted
                            // when e.Result is null.
                            callback(e.status, e.Result);
                        }
                    }));
            },true);
        }

        /// <summary>
        /// Hands the default screen-settings completion to the
        /// Action&lt;getDefaultScreenSettingsInfoCompletedEventArgs&gt; carried in UserState.
        /// </summary>
        private void ServiceProxy_getDefaultScreenSettingsInfoCompleted(object sender, getDefaultScreenSettingsInfoCompletedEventArgs e) {
            var callback =
                e.UserState as Action<getDefaultScreenSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Writes the screen settings in props and reports only a ServiceResult, following the same
        /// stop, retry-or-report order as SetJobLogSettingInfo.
        /// </summary>
        public void SetScreenSettingsInfo(
            PropDict props, Action<ServiceResult> callback) {
            Logger.Debug("calling SetScreenSettingsInfo");
            var cmd = string.Format(
                "GeneralService_setScreenSettingsInfo_{0}",
                RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.setScreenSettingsInfoAsync(
                    props, new Action<setScreenSettingsInfoCompletedEventArgs>(e => {
                        bool retry;
                        Action doRetry;
                        // stop runs before the error check, so even a successful write goes
                        // through it.
                        RetryableServiceProxy.stop(cmd, out retry, out doRetry);
                        if (e.Error != null) {
                            Logger.Error(e.Error.ToString());
                            if (retry) {
                                Logger.Info("{0} retry(only once)", cmd);
                                // A second failure after this restart is handled by the same
                                // lambda, where stop decides again whether retry is set.
                                RetryableServiceProxy.start(cmd, doRetry, false);
                            } else {
                                callback(ServiceResult.Error);
                            }
                        } else {
                            // The write outcome is the server's ServiceResult; no data is returned
                            // to the caller.
                            callback(e.Result);
                        }
                    }));
            },true);
        }

        /// <summary>
        /// Forwards the screen-settings write completion to the delegate attached as user state.
        /// </summary>
        private void ServiceProxy_setScreenSettingsInfoCompleted(object sender, setScreenSettingsInfoCompletedEventArgs e) {
            var callback =
                e.UserState as Action<setScreenSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Reads the job settings as a PropDict together with the server's status.
        /// </summary>
        public void GetJobSettingInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetJobSettingInfo");
            var cmd = string.Format(
                "GeneralService_getJobSettingInfo_{0}",
                RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.getJobSettingInfoAsync(
                    new Action<getJobSettingInfoCompletedEventArgs>(e => {
                        bool retry;
                        Action doRetry;
                        // retry and doRetry are only meaningful for this completion; each
                        // completion asks stop again.
                        RetryableServiceProxy.stop(cmd, out retry, out doRetry);
                        if (e.Error != null) {
                            Logger.Error(e.Error.ToString());
                            if (retry) {
                                Logger.Info("{0} retry(only once)", cmd);
                                RetryableServiceProxy.start(cmd, doRetry, false);
                            } else {
                                // Failure without a retry yields ServiceResult.Error and no
                                // dictionary.
                                callback(ServiceResult.Error, null);
                            }
                        } else {
                            callback(e.status, e.Result);
                        }
                    }));
            },true);
        }

        /// <summary>
        /// Passes the job-settings read completion to the
        /// Action&lt;getJobSettingInfoCompletedEventArgs&gt; held in UserState.
        /// </summary>
        private void ServiceProxy_getJobSettingInfoCompleted(object sender, getJobSettingInfoCompletedEventArgs e) {
            var callback =
                e.UserState as Action<getJobSettingInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Reads the default job settings; differs from GetJobSettingInfo only in the proxy call,
        /// key text and event type.
        /// </summary>
        public void GetDefaultJobSettingInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetDefaultJobSettingInfo");
            var cmd = string.Format(
                "GeneralService_getDefaultJobSettingInfo_{0}",
                RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.getDefaultJobSettingInfoAsync(
                    new Action<getDefaultJobSettingInfoCompletedEventArgs>(e => {
                        bool retry;
                        Action doRetry;
                        // The tracked command is stopped here whether the call failed or
                        // succeeded.
                        RetryableServiceProxy.stop(cmd, out retry, out doRetry);
                        if (e.Error != null) {
                            Logger.Error(e.Error.ToString());
                            if (retry) {
                                Logger.Info("{0} retry(only once)", cmd);
                                RetryableServiceProxy.start(cmd, doRetry, false);
                            } else {
                                callback(ServiceResult.Error, null);
                            }
                        } else {
                            callback(e.status, e.Result);
                        }
                    }));
            },true);
        }

        /// <summary>
        /// Forwards the default job-settings completion to its stored delegate.
        /// </summary>
        private void ServiceProxy_getDefaultJobSettingInfoCompleted(object sender, getDefaultJobSettingInfoCompletedEventArgs e) {
            var callback =
                e.UserState as Action<getDefaultJobSettingInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Writes the job settings in props; the callback sees only the ServiceResult.
        /// </summary>
        public void SetJobSettingInfo(PropDict props, Action<ServiceResult> callback) {
            Logger.Debug("calling SetJobSettingInfo");
            var cmd = string.Format(
                "GeneralService_setJobSettingInfo_{0}",
                RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.setJobSettingInfoAsync(
                    props, new Action<setJobSettingInfoCompletedEventArgs>(e => {
                        bool retry;
                        Action doRetry;
                        // The retry decision rests on stop's outputs, not on the kind of error
                        // received.
                        RetryableServiceProxy.stop(cmd, out retry, out doRetry);
                        if (e.Error != null) {
                            Logger.Error(e.Error.ToString());
                            if (retry) {
                                Logger.Info("{0} retry(only once)", cmd);
                                RetryableServiceProxy.start(cmd, doRetry, false);
                            } else {
                                callback(ServiceResult.Error);
                            }
                        } else {
                            callback(e.Result);
                        }
                    }));
            },true);
        }

        /// <summary>
        /// Forwards the job-settings write completion to the delegate held in UserState.
        /// </summary>
        private void ServiceProxy_setJobSettingInfoCompleted(object sender, setJobSettingInfoCompletedEventArgs e) {
            var callback =
                e.UserState as Action<setJobSettingInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Reads printer preferences for several ids and returns them as a PropArray rather than a
        /// PropDict.
        /// </summary>
        public void GetPrinterPreferenceInfo(
            ObservableCollection<int> iotIdCollection, Action<ServiceResult, PropArray> callback) {
            Logger.Debug("calling GetPrinterPreferenceInfo");
            // The request holds one PropDict per id with the single key "IotId", in the
            // collection's order; ids {3, 7} become [{IotId:3}, {IotId:7}]. An empty collection
            // sends an empty array, and a null collection throws in the foreach before any command
            // is started.
            var iotArray = new PropArray();
            foreach (var value in iotIdCollection) {
                var prop = new PropDict();
                prop.Add("IotId", value);
                iotArray.Add(prop);
            }
            var cmd = string.Format(
                "GeneralService_getPrinterPreferenceInfo_{0}",
                RetryableServiceProxy.cmdId);
            // The array is built once, outside this lambda, so every run of the lambda sends the
            // same PropArray.
            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.getPrinterPreferenceInfoAsync(
                    iotArray, new Action<getPrinterPreferenceInfoCompletedEventArgs>(e => {
                        bool retry;
                        Action doRetry;
                        RetryableServiceProxy.stop(cmd, out retry, out doRetry);
                        if (e.Error != null) {
                            Logger.Error(e.Error.ToString());
                            if (retry) {
                                Logger.Info("{0} retry(only once)", cmd);
                                RetryableServiceProxy.start(cmd, doRetry, false);
                            } else {
                                // The error path passes a null PropArray.
                                callback(ServiceResult.Error, null);
                            }
                        } else {
                            // e.Result here is a PropArray; no per-id matching against the request
                            // is done.
                            callback(e.status, e.Result);
                        }
                    }));
            },true);
        }

        /// <summary>
        /// Forwards the printer-preference read completion to the
        /// Action&lt;getPrinterPreferenceInfoCompletedEventArgs&gt; carried in UserState.
        /// </summary>
        private void ServiceProxy_getPrinterPreferenceInfoCompleted(object sender, getPrinterPreferenceInfoCompletedEventArgs e) {
            var callback =
                e.UserState as Action<getPrinterPreferenceInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Takes a single iotId as a plain int, with no PropDict wrapping unlike
        /// GetPrinterPreferenceInfo, and returns one PropDict of defaults.
        /// </summary>
        public void GetDefaultPrinterPreferenceInfo(
            int iotId, Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetDefaultPrinterPreferenceInfo");
            var cmd = string.Format(
                "GeneralService_getDefaultPrinterPreferenceInfo_{0}",
                RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmd, () => {
                // iotId is captured by value, so every run of this lambda sends the id given to
                // the method.
                ServiceProxy.getDefaultPrinterPreferenceInfoAsync(
                    iotId, new Action<getDefaultPrinterPreferenceInfoCompletedEventArgs>(e => {
                        bool retry;
                        Action doRetry;
                        RetryableServiceProxy.stop(cmd, out retry, out doRetry);
                        if (e.Error != null) {
                            Logger.Error(e.Error.ToString());
                            if (retry) {
                                Logger.Info("{0} retry(only once)", cmd);
                                RetryableServiceProxy.start(cmd, doRetry, false);
                            } else {
                                callback(ServiceResult.Error, null);
                            }
                        } else {
                            callback(e.status, e.Result);
                        }
                    }));
            },true);
        }

        /// <summary>
        /// Forwards the default printer-preference completion to its stored delegate.
        /// </summary>
        private void ServiceProxy_getDefaultPrinterPreferenceInfoCompleted(object sender, getDefaultPrinterPreferenceInfoCompletedEventArgs e) {
            var callback =
                e.UserState as Action<getDefaultPrinterPreferenceInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Sends pArray to the server exactly as given; unlike GetPrinterPreferenceInfo, the caller
        /// builds every entry.
        /// </summary>
        public void SetPrinterPreferenceInfo(
            PropArray pArray, Action<ServiceResult> callback) {
            Logger.Debug("calling SetPrinterPreferenceInfo");
            var cmd = string.Format(
                "GeneralService_setPrinterPreferenceInfo_{0}",
                RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmd, () => {
                // pArray is captured by reference, so changes made to it before a run of this
                // lambda are what that run sends.
                ServiceProxy.setPrinterPreferenceInfoAsync(
                    pArray, new Action<setPrinterPreferenceInfoCompletedEventArgs>(e => {
                        bool retry;
                        Action doRetry;
                        RetryableServiceProxy.stop(cmd, out retry, out doRetry);
                        if (e.Error != null) {
                            Logger.Error(e.Error.ToString());
                            if (retry) {
                                Logger.Info("{0} retry(only once)", cmd);
                                RetryableServiceProxy.start(cmd, doRetry, false);
                            } else {
                                callback(ServiceResult.Error);
                            }
                        } else {
                            callback(e.Result);
                        }
                    }));
            },true);
        }

        /// <summary>
        /// Forwards the printer-preference write completion to the delegate held in UserState.
        /// </summary>
        private void ServiceProxy_setPrinterPreferenceInfoCompleted(object sender, setPrinterPreferenceInfoCompletedEventArgs e) {
            var callback =
                e.UserState as Action<setPrinterPreferenceInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Reads the mail-server settings as a PropDict together with the server's status.
        /// </summary>
        public void GetMailServerInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetMailServerInfo");
            var cmd = string.Format(
                "GeneralService_getMailServerInfo_{0}",
                RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.getMailServerInfoAsync(
                    new Action<getMailServerInfoCompletedEventArgs>(e => {
                        bool retry;
                        Action doRetry;
                        RetryableServiceProxy.stop(cmd, out retry, out doRetry);
                        if (e.Error != null) {
                            Logger.Error(e.Error.ToString());
                            if (retry) {
                                Logger.Info("{0} retry(only once)", cmd);
                                RetryableServiceProxy.start(cmd, doRetry, false);
                            } else {
                                // On an unretried failure the caller gets ServiceResult.Error and
                                // a null dictionary.
                                callback(ServiceResult.Error, null);
                            }
                        } else {
                            callback(e.status, e.Result);
                        }
                    }));
            },true);
        }

        /// <summary>
        /// Forwards the mail-server read completion to the
        /// Action&lt;getMailServerInfoCompletedEventArgs&gt; in UserState.
        /// </summary>
        private void ServiceProxy_getMailServerInfoCompleted(object sender, getMailServerInfoCompletedEventArgs e) {
            var callback =
                e.UserState as Action<getMailServerInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Writes the mail-server settings in props and reports only the ServiceResult.
        /// </summary>
        public void SetMailServerInfo(PropDict props, Action<ServiceResult> callback) {
            Logger.Debug("calling SetMailServerInfo");
            var cmd = string.Format(
                "GeneralService_setMailServerInfo_{0}",
                RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.setMailServerInfoAsync(
                    props, new Action<setMailServerInfoCompletedEventArgs>(e => {
                        bool retry;
                        Action doRetry;
                        // As in every method here, stop precedes the error check and supplies the
                        // restart action.
                        RetryableServiceProxy.stop(cmd, out retry, out doRetry);
                        if (e.Error != null) {
                            Logger.Error(e.Error.ToString());
                            if (retry) {
                                Logger.Info("{0} retry(only once)", cmd);
                                RetryableServiceProxy.start(cmd, doRetry, false);
                            } else {
                                callback(ServiceResult.Error);
                            }
                        } else {
                            callback(e.Result);
                        }
                    }));
            },true);
        }

        /// <summary>
        /// Forwards the mail-server write completion to its stored delegate.
        /// </summary>
        private void ServiceProxy_setMailServerInfoCompleted(object sender, setMailServerInfoCompletedEventArgs e) {
            var callback =
                e.UserState as Action<setMailServerInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Reads the send-mail settings; the callback takes a status and a PropDict.
        /// </summary>
        public void GetSendMailInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetSendMailInfo");
            var cmd = string.Format(
                "GeneralService_getSendMailInfo_{0}",
                RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.getSendMailInfoAsync(
                    new Action<getSendMailInfoCompletedEventArgs>(e => {
                        bool retry;
                        Action doRetry;
                        RetryableServiceProxy.stop(cmd, out retry, out doRetry);
                        if (e.Error != null) {
                            Logger.Error(e.Error.ToString());
                            if (retry) {
                                Logger.Info("{0} retry(only once)", cmd);
                                RetryableServiceProxy.start(cmd, doRetry, false);
                            } else {
                                callback(ServiceResult.Error, null);
                            }
                        } else {
                            callback(e.status, e.Result);
                        }
                    }));
            },true);
        }

        /// <summary>
        /// Forwards the send-mail read completion to the delegate held in UserState.
        /// </summary>
        private void ServiceProxy_getSendMailInfoCompleted(object sender, getSendMailInfoCompletedEventArgs e) {
            var callback =
                e.UserState as Action<getSendMailInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Reads the default send-mail settings with the same retry and reporting rules as
        /// GetSendMailInfo.
        /// </summary>
        public void GetDefaultSendMailInfo(Action<ServiceResult, PropDict> callback) {
            Logger.Debug("calling GetDefaultSendMailInfo");
            var cmd = string.Format(
                "GeneralService_getDefaultSendMailInfo_{0}",
                RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.getDefaultSendMailInfoAsync(
                    new Action<getDefaultSendMailInfoCompletedEventArgs>(e => {
                        bool retry;
                        Action doRetry;
                        RetryableServiceProxy.stop(cmd, out retry, out doRetry);
                        if (e.Error != null) {
                            Logger.Error(e.Error.ToString());
                            if (retry) {
                                Logger.Info("{0} retry(only once)", cmd);
                                RetryableServiceProxy.start(cmd, doRetry, false);
                            } else {
                                callback(ServiceResult.Error, null);
                            }
                        } else {
                            callback(e.status, e.Result);
                        }
                    }));
            },true);
        }

        /// <summary>
        /// Forwards the default send-mail completion to the
        /// Action&lt;getDefaultSendMailInfoCompletedEventArgs&gt; in UserState.
        /// </summary>
        private void ServiceProxy_getDefaultSendMailInfoCompleted(object sender, getDefaultSendMailInfoCompletedEventArgs e) {
            var callback =
                e.UserState as Action<getDefaultSendMailInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Writes the send-mail settings in props; only a ServiceResult comes back.
        /// </summary>
        public void SetSendMailInfo(PropDict props, Action<ServiceResult> callback) {
            Logger.Debug("calling SetSendMailInfo");
            var cmd = string.Format(
                "GeneralService_setSendMailInfo_{0}",
                RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.setSendMailInfoAsync(
                    props, new Action<setSendMailInfoCompletedEventArgs>(e => {
                        bool retry;
                        Action doRetry;
                        RetryableServiceProxy.stop(cmd, out retry, out doRetry);
                        if (e.Error != null) {
                            Logger.Error(e.Error.ToString());
                            if (retry) {
                                Logger.Info("{0} retry(only once)", cmd);
                                RetryableServiceProxy.start(cmd, doRetry, false);
                            } else {
                                callback(ServiceResult.Error);
                            }
                        } else {
                            callback(e.Result);
                        }
                    }));
            },true);
        }

        /// <summary>
        /// Forwards the send-mail write completion to its stored delegate.
        /// </summary>
        private void ServiceProxy_setSendMailInfoCompleted(object sender, setSendMailInfoCompletedEventArgs e) {
            var callback =
                e.UserState as Action<setSendMailInfoCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// The only method here whose callback takes three values: the status, a PropDict from
        /// e.Result and a PropArray from e.pArray.
        /// </summary>
        public void GetReceiveMailInfo(Action<ServiceResult, PropDict, PropArray> callback) {
            Logger.Debug("calling GetReceiveMailInfo");
            var cmd = string.Format(
                "GeneralService_getReceiveMailInfo_{0}",
                RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(cmd, () => {
                ServiceProxy.getReceiveMailInfoAsync(
                    new Action<getReceiveMailInfoCompletedEventArgs>(e => {
                        bool retry;
                        Action doRetry;
                        RetryableServiceProxy.stop(cmd, out retry, out doRetry);
                        if (e.Error != null) {
                            Logger.Error(e.Error.ToString());
                            if (retry) {
                                Logger.Info("{0} retry(only once)", cmd);
                                RetryableServiceProxy.start(cmd, doRetry, false);
                            } else {
                                // Both data arguments are null on failure, so callers must check
                                // the result before using either.
                                callback(ServiceResult.Error, null, null);
                            }
                        } else {
                            // The dictionary and the array come from separate fields of the
                            // completed event and are passed on without being checked against each
                            // other.
                            callback(e.status, e.Result, e.pArray);
                        }
                    }));
            },true);
        }

        /// <summary>
        /// Forwards the receive-mail completion to the
        /// Action&lt;getReceiveMailInfoCompletedEventArgs&gt; held in UserState; a missing or
        /// mismatched UserState throws here, as in the other handlers.
        /// </summary>
        private void ServiceProxy_getReceiveMailInfoCompleted(object sender, getReceiveMailInfoCompletedEventArgs e) {
            var callback =
                e.UserState as Action<getReceiveMailInfoCompletedEventArgs>;
            callback(e);
        }
    }
}
