/*
 * Forwards user TRC, density-adjustment and CMYK input profile requests to asynchronous
 * ServiceProxy operations and reports each outcome through a callback supplied by the caller. Each
 * implemented public method builds a key from an operation prefix and RetryableServiceProxy.cmdId,
 * registers the request with RetryableServiceProxy.start, and sends it from inside the registered
 * action. The completion lambda travels with the proxy call and reaches the matching private
 * ServiceProxy_...Completed handler as e.UserState, which invokes it. That lambda calls
 * RetryableServiceProxy.stop for the same key, then restarts once on error, reports
 * ResourceResult.Error, or forwards the service result.
 */
using System;
using System.Linq;
using System.ServiceModel;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        /// <summary>
        /// Gets the user TRC propert list.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="callback">The callback.</param>
        public void GetUserTrcPropertyList(string name, Action<ServiceResult, PropDict> callback)
        {
        }

        /// <summary>
        /// Gets the user TRC resource list.
        /// </summary>
        /// <param name="resSet">The res set.</param>
        /// <param name="callback">The callback.</param>
        public void GetUserTrcResourceList(string resSet, Action<ResourceResult, PropArray> callback)
        {
            // This line sits outside the registered action, so a restart that reruns only that
            // action does not log it again.
            Logger.Debug("calling getUserTrcResourceList: resSet=%s", resSet);

            // The list request takes iotId as its own argument, fixed here at 1, so callers of
            // this method cannot choose another value.
            uint iotId = 1;
            // The key is computed once and captured by both closures, so stop and any restart use
            // the same key even if cmdId moves on before the reply. For example, with cmdId 7 the
            // key is CmsService_getUserTrcProfileList_7.
            var key = string.Format("CmsService_getUserTrcProfileList_{0}", RetryableServiceProxy.cmdId);
            // The first registration passes true. A failed reply re-registers with false, and the
            // log text there marks that as the single retry.
            RetryableServiceProxy.start(key, () =>
            {
                // The lambda is handed over as the call's user state and comes back through
                // ServiceProxy_getUserTrcProfileListCompleted, whose cast needs exactly this
                // delegate type.
                ServiceProxy.getUserTrcProfileListAsync(iotId, resSet, new Action<getUserTrcProfileListCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retry;
                    // stop comes before the error check so the key's registration ends on every
                    // reply. It also returns whether a retry is still allowed and the action to
                    // rerun.
                    RetryableServiceProxy.stop(key, out isRetry, out retry);

                    // Faults arrive in e.Error instead of being thrown. e.Result is not read on
                    // this path because the generated Result getter throws when Error is set.
                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // This re-registers the rerun action under the same key with false.
                            // The caller's callback waits for the outcome of that second attempt.
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // With no retry left the caller gets ResourceResult.Error and a null list,
                        // so a callback must check for null before reading the list.
                        callback(ResourceResult.Error, null);
                        return;
                    }
                    // On success the server's own status accompanies the list, so the
                    // ResourceResult the callback sees comes from the service, not from this
                    // class.
                    callback(e.status, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// serviceProxy_s the get user TRC profile list completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="getUserTrcProfileListCompletedEventArgs"/> instance containing the event data.</param>
        private void ServiceProxy_getUserTrcProfileListCompleted(object sender, getUserTrcProfileListCompletedEventArgs e)
        {
            // Relays the completed event to the delegate supplied as user state. If UserState is
            // not an Action of this exact type, the as cast yields null and invoking it throws
            // NullReferenceException.
            var callback = e.UserState as Action<getUserTrcProfileListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Inportses the user TRC profile.
        /// </summary>
        /// <param name="props">The props.</param>
        /// <param name="callback">The callback.</param>
        public void ImportUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            // bForce is read only for the debug log. The flag reaches the service inside props
            // unchanged.
            var b = props.Get<bool>("bForce");
            Logger.Debug("calling InportUserTrcProfile: bForce=%d", b);

            // A caller-supplied iotId is kept and only a missing one defaults to 1. The caller's
            // dictionary is changed in place, so the added entry stays after the call.
            if (!props.Contains("iotId"))
                props.Add("iotId", (uint)1);

			// The key is built once before start so the completion's stop targets the entry
			// registered here. For cmdId 12 the key reads CmsService_importUserTrcProfile_12.
			var key = string.Format("CmsService_importUserTrcProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // props is captured by reference, so a restart resends the same dictionary,
                // including the iotId added above.
                ServiceProxy.importUserTrcProfileAsync(props, new Action<importUserTrcProfileCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retry;
                    // Ending the registration here, before any outcome is chosen, keeps the key
                    // from staying registered after a reply, whether it succeeded or failed.
                    RetryableServiceProxy.stop(key, out isRetry, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // A retry returns without calling callback. The caller is notified
                            // only once, by whichever attempt ends the chain.
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // A failure with no retry left collapses to ResourceResult.Error. The
                        // exception detail goes only to the log.
                        callback(ResourceResult.Error);
                        return;
                    }
                    // For these single-result operations e.Result is itself the ResourceResult
                    // handed to the caller.
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// serviceProxy_s the inport user TRC profile completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="importUserTrcProfileCompletedEventArgs"/> instance containing the event data.</param>
        private void ServiceProxy_importUserTrcProfileCompleted(object sender, importUserTrcProfileCompletedEventArgs e)
        {
            // This is the same relay as the list handler: the user state must be the
            // Action<importUserTrcProfileCompletedEventArgs> given to importUserTrcProfileAsync.
            var callback = e.UserState as Action<importUserTrcProfileCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// Deletes the user TRC profile.
        /// </summary>
        /// <param name="props">The props.</param>
        /// <param name="callback">The callback.</param>
        public void DeleteUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            // As in import, bForce only feeds the log line and is not checked here.
            var b = props.Get<bool>("bForce");
            Logger.Debug("calling DeleteUserTrcProfile: bForce=%d", b);

            // This must happen before start so the first send and any resend both carry iotId.
            if (!props.Contains("iotId"))
                props.Add("iotId", (uint)1);

			// For cmdId 3 the key is CmsService_deleteUserTrcProfile_3. The same string is used by
			// stop and by the restart.
			var key = string.Format("CmsService_deleteUserTrcProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.deleteUserTrcProfileAsync(props, new Action<deleteUserTrcProfileCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retry;
                    // Each reply ends the key's registration before deciding. On error the rerun
                    // re-registers the same key right after.
                    RetryableServiceProxy.stop(key, out isRetry, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        // isRetry comes from stop. The restart below passes false where the first
                        // start passed true.
                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // A delete that fails with no retry available reports ResourceResult.Error
                        // and nothing else.
                        callback(ResourceResult.Error);
                        return;
                    }
                    // A reply without e.Error forwards the service's ResourceResult unchanged.
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// s the deleteeUser TRC profile completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="deleteUserTrcProfileCompletedEventArgs"/> instance containing the event data.</param>
        private void ServiceProxy_deleteUserTrcProfileCompleted(object sender, deleteUserTrcProfileCompletedEventArgs e)
        {
            // Invokes the completion delegate carried in e.UserState for
            // deleteUserTrcProfileAsync.
            var callback = e.UserState as Action<deleteUserTrcProfileCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// copyses the user TRC profile.
        /// </summary>
        /// <param name="props">The props.</param>
        /// <param name="callback">The callback.</param>
        public void CopyUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            var b = props.Get<bool>("bForce");
            Logger.Debug("calling CopyUserTrcProfile: bForce=%d", b);

            // The default iotId of 1 applies only when the caller left the key out.
            if (!props.Contains("iotId"))
                props.Add("iotId", (uint)1);

			var key = string.Format("CmsService_copyUserTrcProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // Copy sends the same props object the caller passed and uses the same retry and
                // result handling as import and delete.
                ServiceProxy.copyUserTrcProfileAsync(props, new Action<copyUserTrcProfileCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetry, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The restarted action calls copyUserTrcProfileAsync again with the
                            // same dictionary and a new completion lambda.
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        callback(ResourceResult.Error);
                        return;
                    }
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// s the copys the user TRC profile completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="copyUserTrcProfileCompletedEventArgs"/> instance containing the event data.</param>
        private void ServiceProxy_copyUserTrcProfileCompleted(object sender, copyUserTrcProfileCompletedEventArgs e)
        {
            // Invokes the completion delegate carried in e.UserState for copyUserTrcProfileAsync.
            var callback = e.UserState as Action<copyUserTrcProfileCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// Exports the user TRC profile.
        /// </summary>
        /// <param name="props">The props.</param>
        /// <param name="callback">The callback.</param>
        public void ExportUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            // Unlike import, delete and copy, export does not read bForce before sending.
            Logger.Debug("calling ExportUserTrcProfile");

            if (!props.Contains("iotId"))
                props.Add("iotId", (uint)1);

            // The key is captured once so stop and any restart refer to the entry this call
            // registered.
            var key = string.Format("CmsService_exportUserTrcProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.exportUserTrcProfileAsync(props, new Action<exportUserTrcProfileCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetry, out retry);

                    if (e.Error != null)
                    {
                        // The full exception text is logged before the retry decision, so each
                        // failed attempt leaves its own log entry.
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        callback(ResourceResult.Error);
                        return;
                    }
                    // Success forwards the service's ResourceResult. No exported data is passed
                    // back through this callback.
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// s the exportt user TRC profile completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="exportUserTrcProfileCompletedEventArgs"/> instance containing the event data.</param>
        private void ServiceProxy_exportUserTrcProfileCompleted(object sender, exportUserTrcProfileCompletedEventArgs e)
        {
            // Invokes the completion delegate carried in e.UserState for
            // exportUserTrcProfileAsync.
            var callback = e.UserState as Action<exportUserTrcProfileCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// Updateses the user TRC profile.
        /// </summary>
        /// <param name="props">The props.</param>
        /// <param name="callback">The callback.</param>
        public void UpdateUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            // This update logs no bForce value, whereas the density-adjust update reads and logs
            // it.
            Logger.Debug("calling UpdateUserTrcProfile");

            if (!props.Contains("iotId"))
                props.Add("iotId", (uint)1);

			var key = string.Format("CmsService_updateUserTrcProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // props, including any iotId added above, is sent as is and resent on a retry.
                ServiceProxy.updateUserTrcProfileAsync(props, new Action<updateUserTrcProfileCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetry, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        callback(ResourceResult.Error);
                        return;
                    }
                    // e.Result is the service's ResourceResult for the update.
                    callback(e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// s the updatee user TRC profile completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="updateUserTrcProfileCompletedEventArgs"/> instance containing the event data.</param>
        private void ServiceProxy_updateUserTrcProfileCompleted(object sender, updateUserTrcProfileCompletedEventArgs e)
        {
            // Invokes the completion delegate carried in e.UserState for
            // updateUserTrcProfileAsync.
            var callback = e.UserState as Action<updateUserTrcProfileCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// Gets the user TRC profile.
        /// </summary>
        /// <param name="props">The props.</param>
        /// <param name="callback">The callback.</param>
        public void GetUserTrcProfile(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling getUserTrcResourceList");

            // A missing iotId is filled in before the closure is created, so the request always
            // carries one.
            if (!props.Contains("iotId"))
                props.Add("iotId", (uint)1);

			var key = string.Format("CmsService_getUserTrcProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // This fetches one profile described by props. The reply carries both a status and
                // the profile dictionary.
                ServiceProxy.getUserTrcProfileAsync(props, new Action<getUserTrcProfileCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetry, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // On final failure the profile argument is null alongside
                        // ResourceResult.Error.
                        callback(ResourceResult.Error, null);
                        return;
                    }
                    // e.status and e.Result are forwarded together. This class does not inspect
                    // the profile contents.
                    callback(e.status, e.Result);
                }));
            }, true);
        }
        /// <summary>
        /// s the getted user TRC profile completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="getUserTrcProfileCompletedEventArgs"/> instance containing the event data.</param>
        private void ServiceProxy_getUserTrcProfileCompleted(object sender, getUserTrcProfileCompletedEventArgs e)
        {
            // Invokes the completion delegate carried in e.UserState for getUserTrcProfileAsync.
            var callback = e.UserState as Action<getUserTrcProfileCompletedEventArgs>;
            callback(e);
        }
        /// <summary>
        /// Gets the color replace resource list.
        /// </summary>
        /// <param name="resSet">The res set.</param>
        /// <param name="callback">The callback.</param>
        public void GetColorReplaceResourceList(string resSet, Action<ServiceResult, PropArray> callback)
        {
        }

        /// <summary>
        /// Gets the color replace profile prop.
        /// </summary>
        /// <param name="resSet">The res set.</param>
        /// <param name="resFile">The res file.</param>
        /// <param name="callback">The callback.</param>
        public void GetColorReplaceProfileProp(string resSet, string resFile, Action<ServiceResult, PropDict> callback)
        {
        }
        /// <summary>
        /// Gets the density adjustment property list.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="comment">The comment.</param>
        /// <param name="callback">The callback.</param>
        public void GetDensityAdjustmentPropertyList(string name, string comment, Action<ServiceResult, PropDict> callback)
        {
        }

        /// <summary>
        /// Gets the density adjust resource list.
        /// </summary>
        /// <param name="resSet">The res set.</param>
        /// <param name="callback">The callback.</param>
        public void GetDensityAdjustProfileList(string resSet, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling getDensityAdjustList: resSet=%s", resSet);

            // As in GetUserTrcResourceList, the list request sends a fixed iotId of 1 beside
            // resSet.
            uint iotId = 1;
			// For cmdId 5 the key is CmsService_getDensityAdjustProfileList_5.
			var key = string.Format("CmsService_getDensityAdjustProfileList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The completion lambda travels as user state to
                // ServiceProxy_getDensityAdjustProfileListCompleted.
                ServiceProxy.getDensityAdjustProfileListAsync(iotId, resSet, new Action<getDensityAdjustProfileListCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetry, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            // The restart reuses the same key and the action returned by stop.
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // The list argument is null whenever ResourceResult.Error is reported
                        // here.
                        callback(ResourceResult.Error, null);
                        return;
                    }
                    // On success the service status and list are passed through unchanged.
                    callback(e.status, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// servicePRoxy_s the get density adjust profile list completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="getDensityAdjustProfileListCompletedEventArgs"/> instance containing the event data.</param>
        private void ServiceProxy_getDensityAdjustProfileListCompleted(object sender, getDensityAdjustProfileListCompletedEventArgs e)
        {
            // Invokes the completion delegate carried in e.UserState for
            // getDensityAdjustProfileListAsync.
            var callback = e.UserState as Action<getDensityAdjustProfileListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Inportses the density adjust profile.
        /// </summary>
        /// <param name="dict">The dict.</param>
        /// <param name="callback">The callback.</param>
        public void ImportDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            // bForce is read from dict only for logging and travels to the service inside dict.
            var b = dict.Get<bool>("bForce");
            Logger.Debug("calling ImportDensityAdjustProfile: bForce=%d", b);

            // The caller's dict gains iotId = 1 when absent. An existing value is left untouched.
            if (!dict.Contains("iotId"))
                dict.Add("iotId", (uint)1);

			// The key is captured once so the completion and any restart match this registration.
			var key = string.Format("CmsService_importDensityAdjustProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // dict is captured by reference, so a retry resends the same entries.
                ServiceProxy.importDensityAdjustProfileAsync(dict, new Action<importDensityAdjustProfileCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetry, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // The exception is only logged, and the caller sees ResourceResult.Error.
                        callback(ResourceResult.Error);
                        return;
                    }
                    // e.Result is the service's ResourceResult for the import.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// servicePRoxy_s the inport density adjust profile completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="importDensityAdjustProfileCompletedEventArgs"/> instance containing the event data.</param>
        private void ServiceProxy_importDensityAdjustProfileCompleted(object sender, importDensityAdjustProfileCompletedEventArgs e)
        {
            // Invokes the completion delegate carried in e.UserState for
            // importDensityAdjustProfileAsync.
            var callback = e.UserState as Action<importDensityAdjustProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Deletes the density adjust profile.
        /// </summary>
        /// <param name="dict">The dict.</param>
        /// <param name="callback">The callback.</param>
        public void DeleteDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            // bForce is read only for the log line.
            var b = dict.Get<bool>("bForce");
            Logger.Debug("calling DeleteDensityAdjustProfile: bForce=%d", b);

            // The iotId is filled in before start so both attempts send it.
            if (!dict.Contains("iotId"))
                dict.Add("iotId", (uint)1);

			var key = string.Format("CmsService_deleteDensityAdjustProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // Same flow as the other single-result calls: stop, then retry once, fail, or
                // forward e.Result.
                ServiceProxy.deleteDensityAdjustProfileAsync(dict, new Action<deleteDensityAdjustProfileCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetry, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        callback(ResourceResult.Error);
                        return;
                    }
                    // A reply without e.Error forwards the service's ResourceResult unchanged.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// servicePRoxy_s the delete density adjust profile completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="deleteDensityAdjustProfileCompletedEventArgs"/> instance containing the event data.</param>
        private void ServiceProxy_deleteDensityAdjustProfileCompleted(object sender, deleteDensityAdjustProfileCompletedEventArgs e)
        {
            // Invokes the completion delegate carried in e.UserState for
            // deleteDensityAdjustProfileAsync.
            var callback = e.UserState as Action<deleteDensityAdjustProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Copieses the density adjust profile.
        /// </summary>
        /// <param name="dict">The dict.</param>
        /// <param name="callback">The callback.</param>
        public void CopyDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            // bForce is read only for logging.
            var b = dict.Get<bool>("bForce");
            Logger.Debug("calling CopyDensityAdjustProfile: bForce=%d", b);

            // The default iotId of 1 applies only when dict lacks the key.
            if (!dict.Contains("iotId"))
                dict.Add("iotId", (uint)1);

			var key = string.Format("CmsService_copyDensityAdjustProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The restart rebuilds this call with the same dict and a new completion lambda.
                ServiceProxy.copyDensityAdjustProfileAsync(dict, new Action<copyDensityAdjustProfileCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetry, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        callback(ResourceResult.Error);
                        return;
                    }
                    // Success passes the service's ResourceResult straight to the caller.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// servicePRoxy_s the copy density adjust profile completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="copyDensityAdjustProfileCompletedEventArgs"/> instance containing the event data.</param>
        private void ServiceProxy_copyDensityAdjustProfileCompleted(object sender, copyDensityAdjustProfileCompletedEventArgs e)
        {
            // Invokes the completion delegate carried in e.UserState for
            // copyDensityAdjustProfileAsync.
            var callback = e.UserState as Action<copyDensityAdjustProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Exports the density adjust profile.
        /// </summary>
        /// <param name="dict">The dict.</param>
        /// <param name="callback">The callback.</param>
        public void ExportDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            // Export reads no bForce flag, matching the user TRC export.
            Logger.Debug("calling ExportDensityAdjustProfile");

            // The caller's dict is modified in place when iotId is missing.
            if (!dict.Contains("iotId"))
                dict.Add("iotId", (uint)1);

			var key = string.Format("CmsService_exportDensityAdjustProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.exportDensityAdjustProfileAsync(dict, new Action<exportDensityAdjustProfileCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetry, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            // Returning here leaves the caller's callback to the restarted
                            // attempt.
                            return;
                        }
                        callback(ResourceResult.Error);
                        return;
                    }
                    // e.Result is the service's ResourceResult for the export.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// servicePRoxy_s the export density adjust profile completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="exportDensityAdjustProfileCompletedEventArgs"/> instance containing the event data.</param>
        private void ServiceProxy_exportDensityAdjustProfileCompleted(object sender, exportDensityAdjustProfileCompletedEventArgs e)
        {
            // Invokes the completion delegate carried in e.UserState for
            // exportDensityAdjustProfileAsync.
            var callback = e.UserState as Action<exportDensityAdjustProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Updateses the density adjust profile.
        /// </summary>
        /// <param name="dict">The dict.</param>
        /// <param name="callback">The callback.</param>
        public void UpdateDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            // Unlike the user TRC update, this update reads bForce, only for the log.
            var b = dict.Get<bool>("bForce");
            Logger.Debug("calling updateDensityAdjustProfile: bForce=%d", b);

            // The iotId is added before the closure runs, so the first send and any resend include
            // it.
            if (!dict.Contains("iotId"))
                dict.Add("iotId", (uint)1);

			var key = string.Format("CmsService_updateDensityAdjustProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                ServiceProxy.updateDensityAdjustProfileAsync(dict, new Action<updateDensityAdjustProfileCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retry;
                    // stop ends the registration on every reply and supplies the retry decision.
                    RetryableServiceProxy.stop(key, out isRetry, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        callback(ResourceResult.Error);
                        return;
                    }
                    // The service's ResourceResult is forwarded without inspection.
                    callback(e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// servicePRoxy_s the update density adjust profile completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="updateDensityAdjustProfileCompletedEventArgs"/> instance containing the event data.</param>
        private void ServiceProxy_updateDensityAdjustProfileCompleted(object sender, updateDensityAdjustProfileCompletedEventArgs e)
        {
            // Invokes the completion delegate carried in e.UserState for
            // updateDensityAdjustProfileAsync.
            var callback = e.UserState as Action<updateDensityAdjustProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Gets the density adjust profile.
        /// </summary>
        /// <param name="dict">The dict.</param>
        /// <param name="callback">The callback.</param>
        public void GetDensityAdjustProfile(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("calling getDensityAdjustResourceList");

            // A missing iotId defaults to 1 and stays in the caller's dict afterwards.
            if (!dict.Contains("iotId"))
                dict.Add("iotId", (uint)1);

			var key = string.Format("CmsService_getDensityAdjustProfile_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // This fetches one density-adjust profile. The reply carries both a status and a
                // profile dictionary.
                ServiceProxy.getDensityAdjustProfileAsync(dict, new Action<getDensityAdjustProfileCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetry, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // On final failure the profile argument is null alongside
                        // ResourceResult.Error.
                        callback(ResourceResult.Error, null);
                        return;
                    }
                    // e.status and e.Result are forwarded together, unchanged.
                    callback(e.status, e.Result);
                }));
            }, true);
        }

        /// <summary>
        /// servicePRoxy_s the get density adjust profile completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="getDensityAdjustProfileCompletedEventArgs"/> instance containing the event data.</param>
        private void ServiceProxy_getDensityAdjustProfileCompleted(object sender, getDensityAdjustProfileCompletedEventArgs e)
        {
            // Invokes the completion delegate carried in e.UserState for
            // getDensityAdjustProfileAsync.
            var callback = e.UserState as Action<getDensityAdjustProfileCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Gets the CMYK input profile resource list.
        /// </summary>
        /// <param name="p">The p.</param>
        /// <param name="callback">The callback.</param>
        public void GetCmykInputProfileResourceList(PropDict p, Action<ResourceResult, PropArray> callback)
        {
            // No iotId is added here: p goes to the service exactly as the caller built it.
            Logger.Debug("calling getCMYKInputProfileList");

            // For cmdId 9 the key is CmsService_getCMYKInputProfileList_9.
            var key = string.Format("CmsService_getCMYKInputProfileList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(key, () =>
            {
                // The completion lambda comes back through
                // ServiceProxy_getCMYKInputProfileListCompleted as user state.
                ServiceProxy.getCMYKInputProfileListAsync(p, new Action<getCMYKInputProfileListCompletedEventArgs>(e =>
                {
                    bool isRetry;
                    Action retry;
                    RetryableServiceProxy.stop(key, out isRetry, out retry);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());

                        if (isRetry)
                        {
                            Logger.Info("{0} retry(only once)", key);
                            RetryableServiceProxy.start(key, retry, false);
                            return;
                        }
                        // The list is null when ResourceResult.Error is reported, so callers must
                        // check it.
                        callback(ResourceResult.Error, null);
                        return;
                    }
                    // On success the service's status and list are forwarded.
                    callback(e.status, e.Result);
                }));
            }, true);

        }

        /// <summary>
        /// serviceProxy_s the get CMYK input profile list completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="getCMYKInputProfileListCompletedEventArgs"/> instance containing the event data.</param>
        private void ServiceProxy_getCMYKInputProfileListCompleted(object sender, getCMYKInputProfileListCompletedEventArgs e)
        {
            // Invokes the completion delegate carried in e.UserState for
            // getCMYKInputProfileListAsync.
            var callback = e.UserState as Action<getCMYKInputProfileListCompletedEventArgs>;
            callback(e);
        }
    }
}
