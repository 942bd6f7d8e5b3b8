/*
 * Wraps the printer service proxy's asynchronous calls for DFE, DFE network, server communication,
 * default, user, JDF network, FTP, LPR and SNMP settings as callback-based methods of
 * GeneralServiceImpl. Each public method builds a key from its operation name and
 * RetryableServiceProxy.cmdId, then hands RetryableServiceProxy.start an action that issues the
 * matching ServiceProxy ...Async call with a completion lambda as that call's user state. The
 * private ...Completed handlers cast e.UserState back to that lambda and invoke it, so results
 * reach the caller only through it. The lambda calls stop first, then either restarts the request
 * once under the same key on a transport error, reports ServiceResult.Error with null data, or
 * forwards the service's own status and payload.
 */
#region

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

#endregion

namespace TalviTec.PPSP.Services.Impls
{
    public partial class GeneralServiceImpl : ServiceBase, IGeneralService
    {
        /// <summary>
        /// Routes a finished setPrinterAddressInfo call to the Action carried as its user state.
        /// The `as` cast yields null for any other kind of user state, and invoking null throws
        /// NullReferenceException, so each setPrinterAddressInfoAsync call must pass an
        /// Action&lt;setPrinterAddressInfoCompletedEventArgs&gt; as its user state.
        /// </summary>
        private void ServiceProxy_setPrinterAddressInfoCompleted(object sender,
                                                                 setPrinterAddressInfoCompletedEventArgs e)
        {
            var handler = e.UserState as System.Action<setPrinterAddressInfoCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// Reads the DFE settings and reports them to callback as (status, dictionary). This method
        /// only starts the request and returns; the callback runs later, from the completion
        /// lambda.
        /// </summary>
        public void GetDfeSettingsInfo(System.Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling GetDfeSettingsInfo");

            // The key joins the operation name with the cmdId value read at call time, for example
            // cmdId 7 gives "GeneralService_getDfeSettingsInfo_7". The same key string goes to
            // start, to stop and to the restart, so all three refer to one tracked request.
            var key = string.Format("GeneralService_getDfeSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            // The first attempt passes true as the third argument; the restart in the error path
            // passes false, which separates the original request from the one retry the log
            // message announces.
            RetryableServiceProxy.start(key, () =>
            {
                // In the event-based async pattern the last argument is the user state, so this
                // lambda comes back through ServiceProxy_getDfeSettingsInfoCompleted, which casts
                // and invokes it. It captures key and callback, which is how the result finds its
                // way to this caller.
                ServiceProxy.getDfeSettingsInfoAsync(new System.Action<getDfeSettingsInfoCompletedEventArgs>(e =>
                {
                    bool retry; System.Action restart;
                    // stop runs first on every completion, success or error, ending the tracking
                    // of key and handing back whether a retry is allowed and the action that
                    // repeats the request.
                    RetryableServiceProxy.stop(key, out retry, out restart);

                    // Only a transport error in e.Error counts as failure here; a reply whose own
                    // status is an error still takes the success path below.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if(retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // Reissuing under the same key means the callback is not invoked now;
                            // the caller hears nothing until the restarted request completes.
                            RetryableServiceProxy.start(key, restart, false);
                        }
                        else
                        {
                            // With no retry left, the caller gets ServiceResult.Error and a null
                            // dictionary, so callbacks must check the status before touching the
                            // data.
                            callback(ServiceResult.Error, null);
                        }
                        // Returning here keeps the success callback below from also running for a
                        // failed request.
                        return;
                    }
                    // The status comes from e.status, while e.Result carries the settings
                    // dictionary itself.
                    callback(e.status, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Same dispatch as the printer address handler, for getDfeSettingsInfo completions; the
        /// user state must be an Action of the matching event args type.
        /// </summary>
        private void ServiceProxy_getDfeSettingsInfoCompleted(object sender, getDfeSettingsInfoCompletedEventArgs e)
        {
            var handler = e.UserState as System.Action<getDfeSettingsInfoCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// Writes props as the DFE settings. Unlike the getters, the callback receives only a
        /// ServiceResult.
        /// </summary>
        public void SetDfeSettingsInfo(PropDict props, System.Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetDfeSettingsInfo");

            var key = string.Format("GeneralService_setDfeSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // props is captured by the action handed to start, so running that action again
                // sends the same dictionary object.
                ServiceProxy.setDfeSettingsInfoAsync(props, new System.Action<setDfeSettingsInfoCompletedEventArgs>(e =>
                {
                    bool retry; System.Action restart;
                    // Ending the tracked request before branching lets the restart below start the
                    // same key again.
                    RetryableServiceProxy.stop(key, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if(retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, restart, false);
                        }
                        else
                        {
                            // A failed write with no retry left reports ServiceResult.Error and
                            // nothing else.
                            callback(ServiceResult.Error);
                        }
                        return;
                    }

                    // On success e.Result is itself the ServiceResult, so the service's verdict is
                    // passed straight through, including any error status it reports.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches setDfeSettingsInfo completions to the Action stored as user state.
        /// </summary>
        private void ServiceProxy_setDfeSettingsInfoCompleted(object sender, setDfeSettingsInfoCompletedEventArgs e)
        {
            var handler = e.UserState as System.Action<setDfeSettingsInfoCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// Same request and retry flow as GetDfeSettingsInfo, but the payload is a PropArray, which
        /// is null when the request fails for good.
        /// </summary>
        public void GetDfeNetworkSettingsInfo(System.Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling GetDfeNetworkSettingsInfo");

            var key = string.Format("GeneralService_getDfeNetworkSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getDfeNetworkSettingsInfoAsync(new System.Action<getDfeNetworkSettingsInfoCompletedEventArgs>(e =>
                {
                    bool retry; System.Action restart;
                    RetryableServiceProxy.stop(key, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if(retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The restart action, not this method, reissues
                            // getDfeNetworkSettingsInfoAsync; the callback waits for that
                            // attempt's completion.
                            RetryableServiceProxy.start(key, restart, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                        return;
                    }
                    // Here e.Result is the PropArray payload; the status again comes from
                    // e.status.
                    callback(e.status, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches getDfeNetworkSettingsInfo completions to the Action stored as user state.
        /// </summary>
        private void ServiceProxy_getDfeNetworkSettingsInfoCompleted(object sender,
                                                                     getDfeNetworkSettingsInfoCompletedEventArgs e)
        {
            var handler = e.UserState as System.Action<getDfeNetworkSettingsInfoCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// Sends pArray as the DFE network settings; the callback gets e.Result on success and
        /// ServiceResult.Error only when the transport fails with no retry left.
        /// </summary>
        public void SetDfeNetworkSettingsInfo(PropArray pArray, System.Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetDfeNetworkSettingsInfo");

            var key = string.Format("GeneralService_setDfeNetworkSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.setDfeNetworkSettingsInfoAsync(pArray, new System.Action<setDfeNetworkSettingsInfoCompletedEventArgs>(e =>
                {
                    bool retry; System.Action restart;
                    RetryableServiceProxy.stop(key, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if(retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, restart, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches setDfeNetworkSettingsInfo completions to the Action stored as user state.
        /// </summary>
        private void ServiceProxy_setDfeNetworkSettingsInfoCompleted(object sender,
                                                                     setDfeNetworkSettingsInfoCompletedEventArgs e)
        {
            var handler = e.UserState as System.Action<setDfeNetworkSettingsInfoCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// Returns two payloads in the order (status, dictionary, array): the dictionary from
        /// e.Result and the array from e.pArray, both null on failure.
        /// </summary>
        public void GetServerCommunicationSettingsInfo(System.Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("calling GetServerCommunicationSettingsInfo");

            var key = string.Format("GeneralService_getServerCommunicationSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getServerCommunicationSettingsInfoAsync(new System.Action<getServerCommunicationSettingsInfoCompletedEventArgs>(e =>
                {
                    bool retry; System.Action restart;
                    RetryableServiceProxy.stop(key, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if(retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, restart, false);
                        }
                        else
                        {
                            // All three data-free arguments must be supplied to match the
                            // three-parameter callback type, so both payload slots are null.
                            callback(ServiceResult.Error, null, null);
                        }
                        return;
                    }
                    // e.pArray is an extra output of the service call, carried on the event args
                    // beside Result.
                    callback(e.status, e.Result, e.pArray);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches getServerCommunicationSettingsInfo completions to the Action stored as user
        /// state.
        /// </summary>
        private void ServiceProxy_getServerCommunicationSettingsInfoCompleted(object sender,
                                                                              getServerCommunicationSettingsInfoCompletedEventArgs
                                                                                  e)
        {
            var handler = e.UserState as System.Action<getServerCommunicationSettingsInfoCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// Sends a dictionary and an array in one request; both are captured by the same action, so
        /// a retry resends the same two objects together.
        /// </summary>
        public void SetServerCommunicationSettingsInfo(PropDict props, PropArray array,
                                                       System.Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetServerCommunicationSettingsInfo");

            var key = string.Format("GeneralService_setServerCommunicationSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.setServerCommunicationSettingsInfoAsync(props, array,
                                                                     new System.Action<setServerCommunicationSettingsInfoCompletedEventArgs>(e =>
                                                                     {
                                                                         bool retry; System.Action restart;
                                                                         // As in every operation here, stop precedes the
                                                                         // error check so the key is released whether or not
                                                                         // the request succeeded.
                                                                         RetryableServiceProxy.stop(key, out retry, out restart);

                                                                         if (e.Error != null)
                                                                         {
                                                                             Logger.Error(e.Error.ToString());
                                                                            if(retry)
                                                                            {
                                                                                Logger.Info("{0} retry(only once)", key);
                                                                                RetryableServiceProxy.start(key, restart, false);
                                                                            }
                                                                            else
                                                                            {
                                                                                callback(ServiceResult.Error);
                                                                            }
                                                                            return;
                                                                         }
                                                                         callback(e.Result);
                                                                     }));
            }, true);
        }

        /// <summary>
        /// Dispatches setServerCommunicationSettingsInfo completions to the Action stored as user
        /// state.
        /// </summary>
        private void ServiceProxy_setServerCommunicationSettingsInfoCompleted(object sender,
                                                                              setServerCommunicationSettingsInfoCompletedEventArgs
                                                                                  e)
        {
            var handler = e.UserState as System.Action<setServerCommunicationSettingsInfoCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// Sends props as the query and, unlike the settings getters, calls back as (dictionary,
        /// status): data first, status second.
        /// </summary>
        public void GetDefaultInfo(PropDict props, System.Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling GetDefaultInfo");

            // The key spells the operation as "GetDefaultInfo" with a capital G, so it is matched
            // only by that exact text.
            var key = string.Format("GeneralService_GetDefaultInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getDefaultInfoAsync(props, new System.Action<getDefaultInfoCompletedEventArgs>(e =>
                {
                    bool retry; System.Action restart;
                    RetryableServiceProxy.stop(key, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if(retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, restart, false);
                        }
                        else
                        {
                            // The failure call follows this callback's order: null data first,
                            // ServiceResult.Error second.
                            callback(null, ServiceResult.Error);
                        }
                        return;
                    }
                    // Here the reply dictionary is e.props and the status e.status; e.Result is
                    // not read.
                    callback(e.props, e.status);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches getDefaultInfo completions to the Action stored as user state.
        /// </summary>
        private void ServiceProxy_GetDefaultInfoCompleted(object sender, getDefaultInfoCompletedEventArgs e)
        {
            var handler = e.UserState as System.Action<getDefaultInfoCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// Same request and reply shape as GetDefaultInfo: props goes out as the query and the
        /// reply dictionary comes back first, status second.
        /// </summary>
        public void GetUserInfo(PropDict props, System.Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling GetUserInfo");

            var key = string.Format("GeneralService_GetUserInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getUserInfoAsync(props, new System.Action<getUserInfoCompletedEventArgs>(e =>
                {
                    bool retry; System.Action restart;
                    RetryableServiceProxy.stop(key, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if(retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, restart, false);
                        }
                        else
                        {
                            // Null data with ServiceResult.Error, in the (dictionary, status)
                            // order of this callback.
                            callback(null, ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.props, e.status);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches getUserInfo completions to the Action stored as user state.
        /// </summary>
        private void ServiceProxy_GetUserInfoCompleted(object sender, getUserInfoCompletedEventArgs e)
        {
            var handler = e.UserState as System.Action<getUserInfoCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// Although it writes, this method returns a dictionary like GetUserInfo: the callback type
        /// is (dictionary, status) and success forwards e.props and e.status.
        /// </summary>
        public void SetUserInfo(PropDict props, System.Action<PropDict, ServiceResult> callback)
        {
            Logger.Debug("calling SetUserInfo");

            var key = string.Format("GeneralService_setUserInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.setUserInfoAsync(props, new System.Action<setUserInfoCompletedEventArgs>(e =>
                {
                    bool retry; System.Action restart;
                    RetryableServiceProxy.stop(key, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if(retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, restart, false);
                        }
                        else
                        {
                            // On a final failure no dictionary is returned, as in the user info
                            // getter.
                            callback(null, ServiceResult.Error);
                        }
                        return;
                    }
                    callback(e.props, e.status);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches setUserInfo completions to the Action stored as user state.
        /// </summary>
        private void ServiceProxy_setUserInfoCompleted(object sender, setUserInfoCompletedEventArgs e)
        {
            var handler = e.UserState as System.Action<setUserInfoCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// Same three-part reply as the server communication getter: status, dictionary from
        /// e.Result, array from e.pArray.
        /// </summary>
        public void GetJdfNetworkSettingsInfo(System.Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("calling GetJdfNetworkSettingsInfo");

            var key = string.Format("GeneralService_getJdfNetworkSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getJdfNetworkSettingsInfoAsync(new System.Action<getJdfNetworkSettingsInfoCompletedEventArgs>(e =>
                {
                    bool retry; System.Action restart;
                    RetryableServiceProxy.stop(key, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if(retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, restart, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null, null);
                        }
                        return;
                    }
                    // Both payloads come from one reply, so the dictionary and array always belong
                    // to the same read.
                    callback(e.status, e.Result, e.pArray);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches getJdfNetworkSettingsInfo completions to the Action stored as user state.
        /// </summary>
        private void ServiceProxy_getJdfNetworkSettingsInfoCompleted(object sender,
                                                                     getJdfNetworkSettingsInfoCompletedEventArgs e)
        {
            var handler = e.UserState as System.Action<getJdfNetworkSettingsInfoCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// Sends the JDF network dictionary and array in one request; the callback gets only a
        /// ServiceResult.
        /// </summary>
        public void SetJdfNetworkSettingsInfo(PropDict props, PropArray array, System.Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetJdfNetworkSettingsInfo");

            var key = string.Format("GeneralService_setJdfNetworkSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.setJdfNetworkSettingsInfoAsync(props, array,
                                                            new System.Action<setJdfNetworkSettingsInfoCompletedEventArgs>(e =>
                                                            {
                                                                bool retry; System.Action restart;
                                                                RetryableServiceProxy.stop(key, out retry, out restart);

                                                                if (e.Error != null)
                                                                {
                                                                    Logger.Error(e.Error.ToString());
                                                                    if(retry)
                                                                    {
                                                                        Logger.Info("{0} retry(only once)", key);
                                                                        // The retry reuses the action returned by stop, so
                                                                        // props and array are sent again without being
                                                                        // passed anew.
                                                                        RetryableServiceProxy.start(key, restart, false);
                                                                    }
                                                                    else
                                                                    {
                                                                        callback(ServiceResult.Error);
                                                                    }
                                                                    return;
                                                                }
                                                                callback(e.Result);
                                                            }));
            }, true);
        }

        /// <summary>
        /// Dispatches setJdfNetworkSettingsInfo completions to the Action stored as user state.
        /// </summary>
        private void ServiceProxy_setJdfNetworkSettingsInfoCompleted(object sender,
                                                                     setJdfNetworkSettingsInfoCompletedEventArgs e)
        {
            var handler = e.UserState as System.Action<setJdfNetworkSettingsInfoCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// Reports four values: status, the dictionary from e.Result, then two arrays from e.uArray
        /// and e.cArray in that order; on failure all three data arguments are null.
        /// </summary>
        public void GetFtpSettingsInfo(System.Action<ServiceResult, PropDict, PropArray, PropArray> callback)
        {
            Logger.Debug("calling GetFtpSettingsInfo");

            var key = string.Format("GeneralService_getFtpSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getFtpSettingsInfoAsync(new System.Action<getFtpSettingsInfoCompletedEventArgs>(e =>
                {
                    bool retry; System.Action restart;
                    RetryableServiceProxy.stop(key, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if(retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, restart, false);
                        }
                        else
                        {
                            // Three nulls fill the dictionary and both array slots, so callers
                            // cannot tell an empty reply from a failed one without the status.
                            callback(ServiceResult.Error, null, null, null);
                        }
                        return;
                    }
                    // The arrays keep the order uArray then cArray; SetFtpSettingsInfo sends its
                    // two arrays as array1 then array2.
                    callback(e.status, e.Result, e.uArray, e.cArray);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches getFtpSettingsInfo completions to the Action stored as user state.
        /// </summary>
        private void ServiceProxy_getFtpSettingsInfoCompleted(object sender, getFtpSettingsInfoCompletedEventArgs e)
        {
            var handler = e.UserState as System.Action<getFtpSettingsInfoCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// Sends a dictionary and two arrays in one request, passing them to
        /// setFtpSettingsInfoAsync in parameter order: props, array1, array2.
        /// </summary>
        public void SetFtpSettingsInfo(PropDict props, PropArray array1, PropArray array2,
                                       System.Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetFtpSettingsInfo");

            var key = string.Format("GeneralService_setFtpSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.setFtpSettingsInfoAsync(props, array1, array2,
                                                     new System.Action<setFtpSettingsInfoCompletedEventArgs>(e =>
                                                     {
                                                         bool retry; System.Action restart;
                                                         RetryableServiceProxy.stop(key, out retry, out restart);

                                                         if (e.Error != null)
                                                         {
                                                             Logger.Error(e.Error.ToString());
                                                             if(retry)
                                                             {
                                                                 Logger.Info("{0} retry(only once)", key);
                                                                 // Restarting under the same key keeps the retry tied
                                                                 // to this FTP write rather than starting a new
                                                                 // tracked request.
                                                                 RetryableServiceProxy.start(key, restart, false);
                                                             }
                                                             else
                                                             {
                                                                 callback(ServiceResult.Error);
                                                             }
                                                             return;
                                                         }
                                                         callback(e.Result);
                                                     }));
            }, true);
        }

        /// <summary>
        /// Dispatches setFtpSettingsInfo completions to the Action stored as user state.
        /// </summary>
        private void ServiceProxy_setFtpSettingsInfoCompleted(object sender, setFtpSettingsInfoCompletedEventArgs e)
        {
            var handler = e.UserState as System.Action<setFtpSettingsInfoCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// Same shape as the JDF network getter: (status, dictionary, array), with null data on
        /// failure.
        /// </summary>
        public void GetLprSettingsInfo(System.Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("calling GetLprSettingsInfo");

            var key = string.Format("GeneralService_getLprSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getLprSettingsInfoAsync(new System.Action<getLprSettingsInfoCompletedEventArgs>(e =>
                {
                    bool retry; System.Action restart;
                    RetryableServiceProxy.stop(key, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if(retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, restart, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null, null);
                        }
                        return;
                    }
                    callback(e.status, e.Result, e.pArray);
                }));
            }, true);
        }

        /// <summary>
        /// Dispatches getLprSettingsInfo completions to the Action stored as user state.
        /// </summary>
        private void ServiceProxy_getLprSettingsInfoCompleted(object sender, getLprSettingsInfoCompletedEventArgs e)
        {
            var handler = e.UserState as System.Action<getLprSettingsInfoCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// Sends the LPR dictionary and array together; the callback gets e.Result on success or
        /// ServiceResult.Error after a final transport failure.
        /// </summary>
        public void SetLprSettingsInfo(PropDict props, PropArray array, System.Action<ServiceResult> callback)
        {
            Logger.Debug("calling SetLprSettingsInfo");

            var key = string.Format("GeneralService_setLprSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.setLprSettingsInfoAsync(props, array,
                                                     new System.Action<setLprSettingsInfoCompletedEventArgs>(e =>
                                                     {
                                                         bool retry; System.Action restart;
                                                         RetryableServiceProxy.stop(key, out retry, out restart);

                                                         if (e.Error != null)
                                                         {
                                                             Logger.Error(e.Error.ToString());
                                                             if(retry)
                                                             {
                                                                 Logger.Info("{0} retry(only once)", key);
                                                                 // The callback is held back here; it runs from the
                                                                 // completion of the restarted request.
                                                                 RetryableServiceProxy.start(key, restart, false);
                                                             }
                                                             else
                                                             {
                                                                 callback(ServiceResult.Error);
                                                             }
                                                             return;
                                                         }
                                                         callback(e.Result);
                                                     }));
            }, true);
        }

        /// <summary>
        /// Dispatches setLprSettingsInfo completions to the Action stored as user state.
        /// </summary>
        private void ServiceProxy_setLprSettingsInfoCompleted(object sender, setLprSettingsInfoCompletedEventArgs e)
        {
            var handler = e.UserState as System.Action<setLprSettingsInfoCompletedEventArgs>;
            handler(e);
        }

        /// <summary>
        /// Reads the SNMP settings with the same key, stop and single-restart flow as the other
        /// getters.
        /// </summary>
        public void GetSnmpSettingsInfo(System.Action<ServiceResult, PropDict, PropArray> callback)
        {
            Logger.Debug("calling GetSnmpSettingsInfo");

            var key = string.Format("GeneralService_getSnmpSettingsInfo_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.getSnmpSettingsInfoAsync(new System.Action<getSnmpSettingsInfoCompletedEventArgs>(e =>
                {
                    bool retry; System.Action restart;
                    RetryableServiceProxy.stop(key, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if(retry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // As elsewhere, the retry passes false where the first attempt passed
                            // true.
                            RetryableServiceProxy.start(key, restart, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null, null);
                        }
                        return;
                    }
                    // The reply is forwarded as (status from e.status, dictionary from e.Result,
                    // array from e.pArray).
                    callback(e.status, e.Result, e.pArray);
                }));
            }, true);
        }
    }
}
