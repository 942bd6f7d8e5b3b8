/*
 * Forwards each settings read or write to the asynchronous ServiceProxy call of the same name and
 * hands the outcome to a callback the caller supplies. Every public method builds a key from
 * RetryableServiceProxy.cmdId and registers the proxy call under that key with
 * RetryableServiceProxy.start. Its completion action first calls stop with the same key to learn
 * whether a retry is allowed. An error is logged and then either restarted under that key or
 * reported as ServiceResult.Error with null data; a reply without error passes the proxy's status
 * and data through. The private Completed handlers invoke the action held in the event's
 * UserState.
 */
using System;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;


namespace TalviTec.PPSP.Services.Impls
{
    public partial class GeneralServiceImpl : ServiceBase, IGeneralService
    {
        #region IGeneralService

        // getSnmpSettingsInfo
        private  void ServiceProxy_getSnmpSettingsInfoCompleted
            (object sender, getSnmpSettingsInfoCompletedEventArgs e)
        {
            // The as cast yields null when UserState is not an Action of exactly this event-args
            // type, so the next line relies on a matching action having been stored there.
            var callback = e.UserState as Action<getSnmpSettingsInfoCompletedEventArgs>;
            // Passes the whole event args, Error included, to that action; no checks or logging
            // happen in this handler.
            callback(e);
        }

        // setSnmpSettingsInfo
        public void SetSnmpSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback)
        {
            // The debug line is written before any key is built, so it appears even if start never
            // runs the request.
            Logger.Debug("calling SetSnmpSettingsInfo");

            // cmdId is read once here and the key is captured by the closures below, so the first
            // attempt, the stop and any retry all use one key; for example a cmdId of 7 gives
            // GeneralService_setSnmpSettingsInfo_7.
            string key = string.Format("GeneralService_setSnmpSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            // The true flag marks this first start; the retry further down passes false with the
            // same key. The lambda only launches the proxy call, and when it runs is up to start.
            RetryableServiceProxy.start(key, () =>
            {
                // props and array go to the proxy as they are, with no null or content checks; the
                // action built below receives the reply.
                ServiceProxy.setSnmpSettingsInfoAsync(
                    props,
                    array,
                    new Action<setSnmpSettingsInfoCompletedEventArgs>(e =>
                    {
                        // Both out values are filled by stop and used only on the error path.
                        bool canRetry;
                        Action restart;
                        // stop runs before the error check, so every reply, good or bad, is
                        // matched by a stop for its key, and the restart action comes from here
                        // rather than from this method.
                        RetryableServiceProxy.stop(key, out canRetry, out restart);

                        // The early return in this branch keeps e.Result from being read on a
                        // failed reply.
                        if (e.Error != null)
                        {
                            // The full exception text is kept only in the log; the caller later
                            // sees just ServiceResult.Error.
                            Logger.Error(e.Error.ToString());

                            // canRetry comes from stop. When it is true the caller's callback is
                            // not invoked yet, so each reply ends in either one restart or one
                            // callback, never both.
                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Restarts under the same key with false instead of the first
                                // call's true; the log above speaks of a single retry, but whether
                                // a further one is allowed is again decided by stop's canRetry.
                                RetryableServiceProxy.start(key, restart, false);
                            }
                            else
                            {
                                // callback must not be null here or on the success path below,
                                // since Invoke is called on it directly.
                                callback.Invoke(ServiceResult.Error);
                            }
                            return;
                        }
                        // The proxy's ServiceResult is forwarded unchanged, so a failure status
                        // reported by the service still reaches the caller as an ordinary reply
                        // rather than through the error branch.
                        callback.Invoke(e.Result);
                        return;
                })
                );
            },
                true
           );
        }

        /// <summary>
        /// Same pattern as the other Completed handlers: the event args are routed back to the
        /// action carried in UserState.
        /// </summary>
        private  void ServiceProxy_setSnmpSettingsInfoCompleted
            (object sender, setSnmpSettingsInfoCompletedEventArgs e)
        {
            // A null here, from a missing or differently typed UserState, would make the following
            // call throw.
            var callback = e.UserState as Action<setSnmpSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        // getIppSettingsInfo
        public void GetIppSettingsInfo(Action<ServiceResult, PropDict,
            PropArray> callback)
        {
            Logger.Debug("calling GetIppSettingsInfo");

            // Each read and write uses its own prefix, so with cmdId 7 this key is
            // GeneralService_getIppSettingsInfo_7 and differs from the matching write's key.
            string key = string.Format("GeneralService_getIppSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            // The read sends no arguments; everything the caller gets comes from the reply's event
            // args.
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getIppSettingsInfoAsync(
                    new Action<getIppSettingsInfoCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action restart;
                        // stop is called before looking at e.Error, as in every method here, so
                        // the key's retry state is settled first.
                        RetryableServiceProxy.stop(key, out canRetry, out restart);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // The restart keeps the original callback in scope, so a later
                                // success still reaches the same caller.
                                RetryableServiceProxy.start(key, restart, false);
                            }
                            else
                            {
                                // Both data slots are null on failure, so callers must check the
                                // ServiceResult before using the PropDict or PropArray.
                                callback.Invoke(ServiceResult.Error, null, null);
                            }
                            return;
                        }
                        // For reads the ServiceResult comes from e.status, the dictionary from
                        // e.Result and the array from e.pArray; a non-success status still arrives
                        // here with whatever data the reply held.
                        callback.Invoke(e.status, e.Result, e.pArray);

                        return;
                    })
                );
            },
                true
           );
        }

        private  void ServiceProxy_getIppSettingsInfoCompleted
            (object sender, getIppSettingsInfoCompletedEventArgs e)
        {
            // Uses the IPP read's event-args type; an action stored for another call would not
            // match the cast.
            var callback = e.UserState as Action<getIppSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        // setIppSettingsInfo
        public void SetIppSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetIppSettingsInfo");

            // With cmdId 7 this gives GeneralService_setIppSettingsInfo_7, which both the first
            // attempt and any retry share.
            string key = string.Format("GeneralService_setIppSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.setIppSettingsInfoAsync(
                    props,
                    array,
                    new Action<setIppSettingsInfoCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action restart;
                        // The restart action obtained here is the only way this method issues a
                        // second request.
                        RetryableServiceProxy.stop(key, out canRetry, out restart);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // Passing false rather than true tells start that this is the
                                // retry, not a new request.
                                RetryableServiceProxy.start(key, restart, false);
                            }
                            else
                            {
                                callback.Invoke(ServiceResult.Error);
                            }
                            return;
                        }
                        // For writes e.Result already is the ServiceResult, so no separate status
                        // field is read.
                        callback.Invoke(e.Result);

                        return;
                })
                );
            },
                true
           );
        }

        private  void ServiceProxy_setIppSettingsInfoCompleted
            (object sender, setIppSettingsInfoCompletedEventArgs e)
        {
            // Routes the IPP write's completion back to its stored action.
            var callback = e.UserState as Action<setIppSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        // getBonjourSettingsInfo
        public void GetBonjourSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetBonjourSettingsInfo");

            // The Bonjour read follows the same key scheme, for example
            // GeneralService_getBonjourSettingsInfo_7 for cmdId 7.
            string key = string.Format("GeneralService_getBonjourSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getBonjourSettingsInfoAsync(
                    new Action<getBonjourSettingsInfoCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action restart;
                        // Called before the error test so the retry decision is available inside
                        // the branch below.
                        RetryableServiceProxy.stop(key, out canRetry, out restart);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                            }
                            else
                            {
                                // Only one null is passed because this read returns a dictionary
                                // and no array.
                                callback.Invoke(ServiceResult.Error, null);
                            }
                            return;
                        }
                        // e.status becomes the result and e.Result the dictionary; the caller
                        // receives exactly these two values.
                        callback.Invoke(e.status, e.Result);

                        return;
                    })
                );
            },
                true
           );
        }

        private  void ServiceProxy_getBonjourSettingsInfoCompleted
            (object sender, getBonjourSettingsInfoCompletedEventArgs e)
        {
            // A missing action in UserState would make the following call throw instead of
            // reporting an error.
            var callback = e.UserState as Action<getBonjourSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        // setBonjourSettingsInfo
        public void SetBonjourSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetBonjourSettingsInfo");

            // cmdId is captured into this key once, so a retry started later still uses the key
            // built here.
            string key = string.Format("GeneralService_setBonjourSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // Only a PropDict is sent; unlike the SNMP and IPP writes there is no array
                // argument.
                ServiceProxy.setBonjourSettingsInfoAsync(
                    props,
                    new Action<setBonjourSettingsInfoCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action restart;
                        RetryableServiceProxy.stop(key, out canRetry, out restart);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                            }
                            else
                            {
                                // Without a retry left, the caller sees only ServiceResult.Error;
                                // details are in the error log above.
                                callback.Invoke(ServiceResult.Error);
                            }
                            return;
                        }
                        // The service's own ServiceResult is passed on as received.
                        callback.Invoke(e.Result);

                        return;
                })
                );
            },
                true
           );
        }

        private  void ServiceProxy_setBonjourSettingsInfoCompleted
            (object sender, setBonjourSettingsInfoCompletedEventArgs e)
        {
            // Same routing of event args to the action held in UserState.
            var callback = e.UserState as Action<setBonjourSettingsInfoCompletedEventArgs>;
            callback(e);
        }


        // getIpdsSettingsInfo
        public void GetIpdsSettingsInfo(Action<ServiceResult, PropDict,
            PropArray> callback)
        {
            Logger.Debug("calling GetIpdsSettingsInfo");

            // For cmdId 7 the key is GeneralService_getIpdsSettingsInfo_7, distinct from the keys
            // of the add, edit, set and delete calls.
            string key = string.Format("GeneralService_getIpdsSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getIpdsSettingsInfoAsync(
                    new Action<getIpdsSettingsInfoCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action restart;
                        // The retry decision for this read is made by stop from the key above, not
                        // from anything in the reply.
                        RetryableServiceProxy.stop(key, out canRetry, out restart);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                // The retried request runs under the same key, so its reply passes
                                // through this same stop-then-check sequence.
                                RetryableServiceProxy.start(key, restart, false);
                            }
                            else
                            {
                                // Failure yields null for both the dictionary and the array.
                                callback.Invoke(ServiceResult.Error, null, null);
                            }
                            return;
                        }
                        // Data comes from e.Result and e.pArray with the status from e.status, the
                        // same shape as the IPP read.
                        callback.Invoke(e.status, e.Result, e.pArray);

                        return;
                    })
                );
            },
                true
           );
        }

        private  void ServiceProxy_getIpdsSettingsInfoCompleted(object sender, getIpdsSettingsInfoCompletedEventArgs e)
        {
            // Routes the IPDS read's completion to its stored action.
            var callback = e.UserState as Action<getIpdsSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        // setIpdsSettingsInfo
        public void SetIpdsSettingsInfo(PropArray array, Action<ServiceResult> callback)
        {
            // This write takes only an array, unlike the add and edit calls that take a PropDict.
            Logger.Debug("calling SetIpdsSettingsInfo");

            string key = string.Format("GeneralService_setIpdsSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // The array is the only data sent; it is passed through without checks.
                ServiceProxy.setIpdsSettingsInfoAsync(
                    array,
                    new Action<setIpdsSettingsInfoCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action restart;
                        // stop settles the key before any branch runs, on every reply.
                        RetryableServiceProxy.stop(key, out canRetry, out restart);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                            }
                            else
                            {
                                // The caller gets ServiceResult.Error only once no retry is
                                // allowed.
                                callback.Invoke(ServiceResult.Error);
                            }
                            return;
                        }
                        // Forwarded as returned by the service.
                        callback.Invoke(e.Result);

                        return;
                })
                );
            },
                true
           );
        }

        private  void ServiceProxy_setIpdsSettingsInfoCompleted(object sender, setIpdsSettingsInfoCompletedEventArgs e)
        {
            // Same cast-and-invoke routing as the other handlers.
            var callback = e.UserState as Action<setIpdsSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        // addIpdsSettingsInfo
        public void AddIpdsSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling AddIpdsSettingsInfo");

            // With cmdId 7 the key is GeneralService_addIpdsSettingsInfo_7.
            string key = string.Format("GeneralService_addIpdsSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // A single PropDict is sent; the reply carries only a ServiceResult.
                ServiceProxy.addIpdsSettingsInfoAsync(
                    props,
                    new Action<addIpdsSettingsInfoCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action restart;
                        // Gives the retry decision for this add request under its own key.
                        RetryableServiceProxy.stop(key, out canRetry, out restart);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                            }
                            else
                            {
                                // No data slot exists for this write, so the error is reported
                                // with the result alone.
                                callback.Invoke(ServiceResult.Error);
                            }
                            return;
                        }
                        // The service's result is passed to the caller unchanged.
                        callback.Invoke(e.Result);

                        return;
                })
                );
            },
                true
           );
        }

        private  void ServiceProxy_addIpdsSettingsInfoCompleted(object sender, addIpdsSettingsInfoCompletedEventArgs e)
        {
            // Routes the add call's completion back to its action.
            var callback = e.UserState as Action<addIpdsSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        // editIpdsSettingsInfo
        public void EditIpdsSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling EditIpdsSettingsInfo");

            // The edit call keys on its own prefix, for example
            // GeneralService_editIpdsSettingsInfo_7.
            string key = string.Format("GeneralService_editIpdsSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // Sends one PropDict, the same argument shape as the add call.
                ServiceProxy.editIpdsSettingsInfoAsync(
                    props,
                    new Action<editIpdsSettingsInfoCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action restart;
                        // Each reply is matched by a stop for this key before anything else
                        // happens.
                        RetryableServiceProxy.stop(key, out canRetry, out restart);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                            }
                            else
                            {
                                // With retries exhausted only ServiceResult.Error reaches the
                                // caller.
                                callback.Invoke(ServiceResult.Error);
                            }
                            return;
                        }
                        // Passed through as the service returned it.
                        callback.Invoke(e.Result);

                        return;
                })
                );
            },
                true
           );
        }

        private  void ServiceProxy_editIpdsSettingsInfoCompleted(object sender, editIpdsSettingsInfoCompletedEventArgs e)
        {
            // Same routing through UserState as the other handlers.
            var callback = e.UserState as Action<editIpdsSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        // deleteIpdsSettingsInfo
        public void DeleteIpdsSettingsInfo(string name, Action<ServiceResult> callback)
        {
            Logger.Debug("calling DeleteIpdsSettingsInfo");

            // With cmdId 7 the key is GeneralService_deleteIpdsSettingsInfo_7.
            string key = string.Format("GeneralService_deleteIpdsSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // name is sent unchecked; a null or empty value goes to the proxy as it is.
                ServiceProxy.deleteIpdsSettingsInfoAsync(
                    name,
                    new Action<deleteIpdsSettingsInfoCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action restart;
                        // The retry decision for the delete comes from stop, under this key.
                        RetryableServiceProxy.stop(key, out canRetry, out restart);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                            }
                            else
                            {
                                // The caller sees only the error result; details stay in the log.
                                callback.Invoke(ServiceResult.Error);
                            }
                            return;
                        }
                        // The service's result for the delete is forwarded unchanged.
                        callback.Invoke(e.Result);

                        return;
                })
                );
            },
                true
           );
        }

        private  void ServiceProxy_deleteIpdsSettingsInfoCompleted(object sender, deleteIpdsSettingsInfoCompletedEventArgs e)
        {
            // Routes the delete call's completion back to its action.
            var callback = e.UserState as Action<deleteIpdsSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        // getAppleTalkSettingsInfo
        public void GetAppleTalkSettingsInfo(Action<ServiceResult, PropDict, PropArray,
            PropArray> callback)
        {
            Logger.Debug("calling GetAppleTalkSettingsInfo");

            // For cmdId 7 the key is GeneralService_getAppleTalkSettingsInfo_7.
            string key = string.Format("GeneralService_getAppleTalkSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // This read sends no arguments and returns a dictionary plus two arrays.
                ServiceProxy.getAppleTalkSettingsInfoAsync(
                    new Action<getAppleTalkSettingsInfoCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action restart;
                        // stop is called first, as in every method here, before the reply's error
                        // is examined.
                        RetryableServiceProxy.stop(key, out canRetry, out restart);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                            }
                            else
                            {
                                // Three nulls fill the dictionary and both arrays on failure.
                                callback.Invoke(ServiceResult.Error, null, null, null);
                            }
                            return;
                        }
                        // folderArray and networkArray fill the two PropArray slots in that order,
                        // so callers must read the third callback argument as folders and the
                        // fourth as networks.
                        callback.Invoke(e.status, e.Result, e.folderArray, e.networkArray);

                        return;
                    })
                );
            },
                true
           );
        }

        private  void ServiceProxy_getAppleTalkSettingsInfoCompleted
            (object sender, getAppleTalkSettingsInfoCompletedEventArgs e)
        {
            // Uses the AppleTalk read's event-args type for the cast.
            var callback = e.UserState as Action<getAppleTalkSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        // setAppleTalkSettingsInfo
        public void SetAppleTalkSettingsInfo(PropDict props, PropArray fArray, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetAppleTalkSettingsInfo");

            // For cmdId 7 the key is GeneralService_setAppleTalkSettingsInfo_7.
            string key = string.Format("GeneralService_setAppleTalkSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                // Only one array, fArray, is sent, although the matching read returns two.
                ServiceProxy.setAppleTalkSettingsInfoAsync(
                    props,
                    fArray,
                    new Action<setAppleTalkSettingsInfoCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action restart;
                        // The retry decision for this write comes from stop under this key.
                        RetryableServiceProxy.stop(key, out canRetry, out restart);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                            }
                            else
                            {
                                // The caller gets ServiceResult.Error once no retry is allowed.
                                callback.Invoke(ServiceResult.Error);
                            }
                            return;
                        }
                        // The service's result is forwarded unchanged.
                        callback.Invoke(e.Result);

                        return;
                })
                );
            },
                true
           );
        }

        private  void ServiceProxy_setAppleTalkSettingsInfoCompleted
            (object sender, setAppleTalkSettingsInfoCompletedEventArgs e)
        {
            // Routes the AppleTalk write's completion to its stored action.
            var callback = e.UserState as Action<setAppleTalkSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        // getLogonModeSettingsInfo
        public void GetLogonModeSettingsInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetLogonModeSettingsInfo");

            // For cmdId 7 the key is GeneralService_getLogonModeSettingsInfo_7.
            string key = string.Format("GeneralService_getLogonModeSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getLogonModeSettingsInfoAsync(
                    new Action<getLogonModeSettingsInfoCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action restart;
                        // stop is called before the error check so the restart action is at hand
                        // if it is needed.
                        RetryableServiceProxy.stop(key, out canRetry, out restart);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                            }
                            else
                            {
                                // One null for the dictionary; this read returns no array.
                                callback.Invoke(ServiceResult.Error, null);
                            }
                            return;
                        }
                        // The status comes from e.status and the dictionary from e.Result.
                        callback.Invoke(e.status, e.Result);

                        return;
                    })
                );
            },
                true
           );
        }

        private  void ServiceProxy_getLogonModeSettingsInfoCompleted
            (object sender, getLogonModeSettingsInfoCompletedEventArgs e)
        {
            // Same cast-and-invoke routing as the other handlers.
            var callback = e.UserState as Action<getLogonModeSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        // setLogonModeSettingsInfo
        public void SetLogonModeSettingsInfo(PropDict props, Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetLogonModeSettingsInfo");

            // For cmdId 7 the key is GeneralService_setLogonModeSettingsInfo_7.
            string key = string.Format("GeneralService_setLogonModeSettingsInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.setLogonModeSettingsInfoAsync(
                    props,
                    new Action<setLogonModeSettingsInfoCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action restart;
                        // Every reply to this write goes through stop before any branch.
                        RetryableServiceProxy.stop(key, out canRetry, out restart);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                            }
                            else
                            {
                                // Only ServiceResult.Error reaches the caller when no retry is
                                // left.
                                callback.Invoke(ServiceResult.Error);
                            }
                            return;
                        }
                        callback.Invoke(e.Result);

                        return;
                })
                );
            },
                true
           );
        }

        private  void ServiceProxy_setLogonModeSettingsInfoCompleted
            (object sender, setLogonModeSettingsInfoCompletedEventArgs e)
        {
            // Routes the logon-mode write's completion to its stored action.
            var callback = e.UserState as Action<setLogonModeSettingsInfoCompletedEventArgs>;
            callback(e);
        }

        // getJobLogSettingInfo
        public void GetJobLogSettingInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetJobLogSettingInfo");

            // For cmdId 7 the key is GeneralService_getJobLogSettingInfo_7.
            string key = string.Format("GeneralService_getJobLogSettingInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getJobLogSettingInfoAsync(
                    new Action<getJobLogSettingInfoCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action restart;
                        // The retry decision for this read is taken from stop under this key.
                        RetryableServiceProxy.stop(key, out canRetry, out restart);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                            }
                            else
                            {
                                // One null for the dictionary on failure, as with the other
                                // dictionary-only reads.
                                callback.Invoke(ServiceResult.Error, null);
                            }
                            return;
                        }
                        // e.status becomes the result and e.Result the dictionary.
                        callback.Invoke(e.status, e.Result);

                        return;
                    })
                );
            },
                true
           );
        }

        private  void ServiceProxy_getJobLogSettingInfoCompleted
            (object sender, getJobLogSettingInfoCompletedEventArgs e)
        {
            // Same routing through UserState as the other handlers.
            var callback = e.UserState as Action<getJobLogSettingInfoCompletedEventArgs>;
            callback(e);
        }

        // getDefaultJobLogSettingInfo
        public void GetDefaultJobLogSettingInfo(Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetDefaultJobLogSettingInfo");

            // The key prefix differs from GetJobLogSettingInfo's, so with the same cmdId the two
            // calls still never share a key.
            string key = string.Format("GeneralService_getDefaultJobLogSettingInfo_{0}", RetryableServiceProxy.cmdId);

            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getDefaultJobLogSettingInfoAsync(
                    new Action<getDefaultJobLogSettingInfoCompletedEventArgs>(e =>
                    {
                        bool canRetry;
                        Action restart;
                        // stop runs first so the key is settled before the error test.
                        RetryableServiceProxy.stop(key, out canRetry, out restart);

                        if (e.Error != null)
                        {
                            Logger.Error(e.Error.ToString());

                            if (canRetry)
                            {
                                Logger.Info("{0} retry(only once)", key);
                                RetryableServiceProxy.start(key, restart, false);
                            }
                            else
                            {
                                // The caller receives ServiceResult.Error with a null dictionary
                                // once no retry is allowed.
                                callback.Invoke(ServiceResult.Error, null);
                            }
                            return;
                        }
                        // The default settings arrive in the same status and dictionary shape as
                        // the current job-log settings read.
                        callback.Invoke(e.status, e.Result);

                        return;
                    })
                );
            },
                true
           );
        }

        private  void ServiceProxy_getDefaultJobLogSettingInfoCompleted
            (object sender, getDefaultJobLogSettingInfoCompletedEventArgs e)
        {
            // Uses the default job-log read's event-args type for the cast; a null here would make
            // the following call throw.
            var callback = e.UserState as Action<getDefaultJobLogSettingInfoCompletedEventArgs>;
            callback(e);
        }
        #endregion
    }
}
