using System;
using System.Diagnostics;
using System.Collections.Generic;

using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

using TalviTec.PPSP.Portability;
using TalviTec.PPSP.Services.Mocks;

namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// Wraps the invocation of Queue operations using the PrintService SOAP endpoint.
    /// </summary>
    public class QueueServiceImpl : ServiceBase, IQueueService
    {
        /// <summary>
        /// Created lazily on first use of Mock, then reused for the lifetime of this instance.
        /// </summary>
        private QueueServiceMock _mock;

        private QueueServiceMock Mock
        {
            // The null-coalescing assignment builds the mock only once; later reads return the
            // same instance.
            get { return _mock ?? (_mock = new QueueServiceMock()); }
        }

        /// <summary>
        /// Each Completed event is subscribed once here. Every public operation relies on its
        /// matching handler to unwrap the Action stored in UserState, so removing a line here
        /// silently stops that operation's callbacks.
        /// </summary>
        public QueueServiceImpl()
            :
            base()
        {
            ServiceProxy.getQueueListCompleted += ServiceProxy_getQueueListCompleted;
            ServiceProxy.getQueuePropsCompleted += ServiceProxy_getQueuePropsCompleted;
            ServiceProxy.queueAcceptJobsCompleted += ServiceProxy_queueAcceptJobsCompleted;
            ServiceProxy.queueProcessJobsCompleted += ServiceProxy_queueProcessJobsCompleted;
            ServiceProxy.deleteQueueCompleted += ServiceProxy_deleteQueueCompleted;

            ServiceProxy.getTemplateListCompleted += ServiceProxy_getTemplateListCompleted;
            ServiceProxy.getTemplateOptionsCompleted += ServiceProxy_getTemplateOptionsCompleted;
            ServiceProxy.setTemplateOptionsCompleted += ServiceProxy_setTemplateOptionsCompleted;
            ServiceProxy.getSpecialPagesPropsForTemplateCompleted += ServiceProxy_getSpecialPagesPropsForTemplateCompleted;
            ServiceProxy.setSpecialPagesPropsForTemplateCompleted += ServiceProxy_setSpecialPagesPropsForTemplateCompleted;
            ServiceProxy.copyTemplateCompleted += ServiceProxy_copyTemplateCompleted;
            ServiceProxy.deleteTemplatesCompleted += ServiceProxy_deleteTemplatesCompleted;
            ServiceProxy.assignTemplateQueuesCompleted += ServiceProxy_assignTemplateQueuesCompleted;
            ServiceProxy.getAssignedQueueListCompleted += ServiceProxy_getAssignedQueueListCompleted;
            ServiceProxy.getTemplateJobPropsCompleted += ServiceProxy_getTemplateJobPropsCompleted;
            ServiceProxy.setQueuePropsOptionsCompleted += ServiceProxy_setQueuePropsOptionsCompleted;
            ServiceProxy.importTemplateCompleted += ServiceProxy_importTemplateCompleted;
            ServiceProxy.exportTemplateCompleted += ServiceProxy_exportTemplateCompleted;
            ServiceProxy.dischargeCompleted += ServiceProxy_disChargeCompleted;
            ServiceProxy.getClientListIPDSCompleted += ServiceProxy_getClientListIPDSCompleted;
            ServiceProxy.setClientIPDSCompleted += ServiceProxy_setClientIPDSCompleted;
        }

        /// <summary>
        /// Call the service operation to change one or more supplies items to discharge state.
        /// </summary>
        /// <param name="prop">A collection of discharge supplies object. </param>
        /// <param name="callback">The asynchronous method callback.</param>
        public void Discharge(PropDict prop, Action<ServiceResult> callback)
        {
            Logger.Debug("calling Discharge");

            // The key joins the operation name with RetryableServiceProxy.cmdId; the same string
            // must reach every start and stop call for this operation, so it is computed once and
            // captured by the closures.
            var retryActionKey = string.Format("QueueService_Discharge_{0}", RetryableServiceProxy.cmdId);
            // The lambda is the whole retryable unit: it issues the remote call and passes its own
            // completion handler as user state. Passing true lets this first attempt be retried.
            RetryableServiceProxy.start(retryActionKey, () =>
            {
                // The Action passed here travels as UserState and is invoked by
                // ServiceProxy_disChargeCompleted; without that handler subscribed in the
                // constructor it would never run.
                ServiceProxy.dischargeAsync(prop, new Action<dischargeCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    // stop runs before the error check on every completion, successful or not, and
                    // reports whether a retry is still allowed along with the action to rerun.
                    RetryableServiceProxy.stop(retryActionKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryActionKey);
                            // The retried run is started with false, so a failure of the repeat
                            // ends in the error branch and the caller's callback.
                            RetryableServiceProxy.start(retryActionKey, retryAction, false);

                        }
                        else
                        {
                            // The caller gets exactly one callback per outcome. A failed first
                            // attempt that is retried produces no callback here; only the final
                            // result does.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // On success the server's result is passed on unchanged, even if it
                        // reports a failure of its own.
                        callback(e.Result);
                    }
                }));
            }, true);


        }

        /// <summary>
        /// A callback method invoked from ServiceProxy on completion of a remote method call.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An object that contains the return value.</param>
        void ServiceProxy_disChargeCompleted(object sender, dischargeCompletedEventArgs e)
        {
            // UserState must be the Action<dischargeCompletedEventArgs> supplied by Discharge. Any
            // other user state makes the as-cast yield null, and the call below then throws a
            // NullReferenceException.
            var callback = e.UserState as Action<dischargeCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Call the service operation to retrieve client list IPDS information.
        /// </summary>
        /// <param name="props">Client properties</param>
        /// <param name="callback">The asynchronous method callback</param>
        public void GetClientListIPDS(PropDict props, Action<PropArray, ResourceResult> callback)
        {
            Logger.Debug("calling GetClientListIPDS");

            var retryActionKey = string.Format("QueueService_GetClientListIPDS_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryActionKey, () =>
            {
                ServiceProxy.getClientListIPDSAsync(props, new Action<getClientListIPDSCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryActionKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryActionKey);
                            RetryableServiceProxy.start(retryActionKey, retryAction, false);
                        }
                        else
                        {
                            // A failure after retrying gives a null list, so callers must check
                            // the ResourceResult before reading the PropArray.
                            callback(null, ResourceResult.Error);
                        }
                    }
                    else
                    {
                        // On success both the returned list and the server-reported status reach
                        // the caller; the list may still be whatever the server sent for a
                        // non-success status.
                        callback(e.Result, e.status);
                    }

                }));
            }, true);
        }

        /// <summary>
        /// A callback method invoked from ServiceProxy on completion of a remote method call.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An object that contains the return value.</param>
        void ServiceProxy_getClientListIPDSCompleted(object sender, getClientListIPDSCompletedEventArgs e)
        {
            // UserState must be the Action<getClientListIPDSCompletedEventArgs> created in
            // GetClientListIPDS; otherwise the call below throws.
            var callback = e.UserState as Action<getClientListIPDSCompletedEventArgs>;
            callback(e);
        }


        /// <summary>
        /// Call the service operation to set client IPDS information.
        /// </summary>
        /// <param name="props">Client properties</param>
        /// <param name="callback">The asynchronous method callback</param>
        public void SetClientIPDS(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling SetClientIPDS");

            var retryActionKey = string.Format("QueueService_SetClientIPDS_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryActionKey, () =>
            {
                ServiceProxy.setClientIPDSAsync(props, new Action<setClientIPDSCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryActionKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryActionKey);
                            RetryableServiceProxy.start(retryActionKey, retryAction, false);
                        }
                        else
                        {
                            // ResourceResult.Error stands for a transport failure that survived
                            // the single retry.
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }

                }));
            }, true);
        }


        /// <summary>
        /// A callback method invoked from ServiceProxy on completion of a remote method call.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An object that contains the return value.</param>
        void ServiceProxy_setClientIPDSCompleted(object sender, setClientIPDSCompletedEventArgs e)
        {
            // UserState must be the Action<setClientIPDSCompletedEventArgs> created in
            // SetClientIPDS; otherwise the call below throws.
            var callback = e.UserState as Action<setClientIPDSCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Call the service operation to retrieve the available queue list.
        /// </summary>
        /// <param name="callback">The asynchronous method callback</param>
        public void GetQueueList(Action<PropArray> callback)
        {
            Logger.Debug("calling getQueueList");

            var retryActionKey = string.Format("QueueService_getQueueList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryActionKey, () =>
            {
                ServiceProxy.getQueueListAsync(new Action<getQueueListCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryActionKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryActionKey);
                            RetryableServiceProxy.start(retryActionKey, retryAction, false);
                        }
                        else
                        {
                            // This callback carries no status, so null is the only signal that the
                            // request failed after its retry. An empty list from the server is
                            // still passed through as a list.
                            callback(null);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }

                }));
            }, true);
        }

        /// <summary>
        /// A callback method invoked from ServiceProxy on completion of a remote method call.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An object that contains the return value.</param>
        void ServiceProxy_getQueueListCompleted(object sender, getQueueListCompletedEventArgs e)
        {
            // UserState must be the Action<getQueueListCompletedEventArgs> created in
            // GetQueueList; otherwise the call below throws.
            var callback = e.UserState as Action<getQueueListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Call the service operation to retrieve the available template list.
        /// </summary>
        /// <param name="callback">The asynchronous method callback</param>
        public void GetTemplateList(Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling GetTemplateList");

            var retryActionKey = string.Format("QueueService_getTemplateList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryActionKey, () =>
            {
                ServiceProxy.getTemplateListAsync(new Action<getTemplateListCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryActionKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryActionKey);
                            RetryableServiceProxy.start(retryActionKey, retryAction, false);
                        }
                        else
                        {
                            // Status comes first and the list second; on failure the list is null.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The status is taken from the event arguments, not derived from the list,
                        // so a non-null list may arrive with a non-success status.
                        callback(e.status, e.Result);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// A callback method invoked from ServiceProxy on completion of a remote method call.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An object that contains the return value.</param>
        private void ServiceProxy_getTemplateListCompleted(object sender, getTemplateListCompletedEventArgs e)
        {
            // UserState must be the Action<getTemplateListCompletedEventArgs> created in
            // GetTemplateList; otherwise the call below throws.
            var callback = e.UserState as Action<getTemplateListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Call the service operation to retrieve the properties of a Template.
        /// </summary>
        /// <param name="isEdit">Whether the template is opened for editing.</param>
        /// <param name="resSet">The resource set.</param>
        /// <param name="name">The template name to be queried.</param>
        /// <param name="callback">The asynchronous method callback</param>
        public void GetTemplateOptions(bool isEdit, string resSet, string name, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("Calling getTemplateOptionsAsync(). Template name is : " + name);

            var retryActionKey = string.Format("QueueService_getTemplateOptions_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryActionKey, () =>
            {
                // Only isEdit and name are sent to the server; resSet does not take part in the
                // request.
                ServiceProxy.getTemplateOptionsAsync(isEdit, name, new Action<getTemplateOptionsCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryActionKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryActionKey);
                            RetryableServiceProxy.start(retryActionKey, retryAction, false);
                        }
                        else
                        {
                            // On failure the options dictionary is null.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.status, e.Result);
                    }
                }));

            }, true);
        }

        /// <summary>
        /// A callback method invoked from ServiceProxy on completion of a remote method call.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An object that contains the return value.</param>
        void ServiceProxy_getTemplateOptionsCompleted(object sender, getTemplateOptionsCompletedEventArgs e)
        {
            // UserState must be the Action<getTemplateOptionsCompletedEventArgs> created in
            // GetTemplateOptions; otherwise the call below throws.
            var callback = e.UserState as Action<getTemplateOptionsCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Call the service operation to update the properties of a Template.
        /// </summary>
        /// <param name="name">The template name to update</param>
        /// <param name="props">A collection of object/value pairs containing information to uniquely identify the property to be queried.</param>
        /// <param name="callback">The asynchronous method callback</param>
        public void SetTemplateOptions(bool isEdit, string resSet, string name, PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("Calling setTemplateOptionsAsync. Template name is : " + name);

            var retryActionKey = string.Format("QueueService_setTemplateOptions_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryActionKey, () =>
            {
                // Only isEdit, name and props are sent to the server; resSet does not take part in
                // the request.
                ServiceProxy.setTemplateOptionsAsync(isEdit, name, props, new Action<setTemplateOptionsCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryActionKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryActionKey);
                            RetryableServiceProxy.start(retryActionKey, retryAction, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));

            }, true);
        }


        /// <summary>
        /// A callback method invoked from ServiceProxy on completion of a remote method call.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An object that contains the return value.</param>
        void ServiceProxy_setTemplateOptionsCompleted(object sender, setTemplateOptionsCompletedEventArgs e)
        {
            // UserState must be the Action<setTemplateOptionsCompletedEventArgs> created in
            // SetTemplateOptions; otherwise the call below throws.
            var callback = e.UserState as Action<setTemplateOptionsCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Call the service operation to retrieve special pages properties for a template.
        /// </summary>
        /// <param name="props">A collection of object/value pairs containing information to uniquely identify the special pages properties to be queried.</param>
        /// <param name="callback">The asynchronous method callback</param>
        public void GetSpecialPagesPropsForTemplate(PropDict props, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling getSpecialPagesPropsForTemplate");

            // The key prefix differs from the other operations in this class, so it does not share
            // a key with any of them.
            var retryActionKey = string.Format("JobService_getSpecialPagesPropsForTemplate_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryActionKey, () =>
            {
                ServiceProxy.getSpecialPagesPropsForTemplateAsync(props, new Action<getSpecialPagesPropsForTemplateCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryActionKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryActionKey);
                            RetryableServiceProxy.start(retryActionKey, retryAction, false);
                        }
                        else
                        {
                            // On failure the properties array is null.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.status, e.Result);
                    }

                }));
            }, true);
        }
        /// <summary>
        /// A callback method invoked from ServiceProxy on completion of a remote method call.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An object that contains the return value.</param>
        void ServiceProxy_getSpecialPagesPropsForTemplateCompleted(object sender, getSpecialPagesPropsForTemplateCompletedEventArgs e)
        {
            // UserState must be the Action<getSpecialPagesPropsForTemplateCompletedEventArgs>
            // created in GetSpecialPagesPropsForTemplate; otherwise the call below throws.
            var callback = e.UserState as Action<getSpecialPagesPropsForTemplateCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Call the service operation to update the special pages properties for a template.
        /// </summary>
        /// <param name="templateName">The template name to update.</param>
        /// <param name="array">A collection of special pages properties.</param>
        /// <param name="callback">The asynchronous method callback</param>
        public void SetSpecialPagesPropsForTemplate(string templateName, PropArray array, Action<ServiceResult> callback)
        {
            Logger.Debug("calling setSpecialPagesPropsForTemplate");

            // The key prefix differs from the other operations in this class, so it does not share
            // a key with any of them.
            var retryActionKey = string.Format("JobService_setSpecialPagesPropsForTemplate_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryActionKey, () =>
            {
                ServiceProxy.setSpecialPagesPropsForTemplateAsync(templateName, array, new Action<setSpecialPagesPropsForTemplateCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryActionKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryActionKey);
                            RetryableServiceProxy.start(retryActionKey, retryAction, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// A callback method invoked from ServiceProxy on completion of a remote method call.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An object that contains the return value.</param>
        void ServiceProxy_setSpecialPagesPropsForTemplateCompleted(object sender, setSpecialPagesPropsForTemplateCompletedEventArgs e)
        {
            // UserState must be the Action<setSpecialPagesPropsForTemplateCompletedEventArgs>
            // created in SetSpecialPagesPropsForTemplate; otherwise the call below throws.
            var callback = e.UserState as Action<setSpecialPagesPropsForTemplateCompletedEventArgs>;
            callback(e);
        }


        /// <summary>
        /// Call the service operation to copy a template.
        /// </summary>
        /// <param name="props">A collection of object/value pairs containing information to uniquely identify the template to be copied.</param>
        /// <param name="callback">The asynchronous method callback</param>
        public void CopyTemplate(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("Calling copyTemplateAsync. ");

            var retryActionKey = string.Format("QueueService_copyTemplate_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryActionKey, () =>
            {
                ServiceProxy.copyTemplateAsync(props, new Action<copyTemplateCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryActionKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryActionKey);
                            RetryableServiceProxy.start(retryActionKey, retryAction, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// A callback method invoked from ServiceProxy on completion of a remote method call.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An object that contains the return value.</param>
        void ServiceProxy_copyTemplateCompleted(object sender, copyTemplateCompletedEventArgs e)
        {
            // UserState must be the Action<copyTemplateCompletedEventArgs> created in
            // CopyTemplate; otherwise the call below throws.
            var callback = e.UserState as Action<copyTemplateCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Call the service operation to delete one or more printer templates.
        /// </summary>
        /// <param name="array">A collection of object/value pairs containing information uniquely identifying the template(s) to be deleted.</param>
        /// <param name="callback">The asynchronous method callback</param>
        public void DeleteTemplates(PropArray array, bool force, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("Calling copyTemplateAsync. ");

            var retryActionKey = string.Format("QueueService_deleteTemplates_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryActionKey, () =>
            {
                // force is sent as given; a retry resends the same array and flag.
                ServiceProxy.deleteTemplatesAsync(array, force, new Action<deleteTemplatesCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryActionKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryActionKey);
                            RetryableServiceProxy.start(retryActionKey, retryAction, false);
                        }
                        else
                        {
                            // On failure the per-template result array is null.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// A callback method invoked from ServiceProxy on completion of a remote method call.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An object that contains the return value.</param>
        void ServiceProxy_deleteTemplatesCompleted(object sender, deleteTemplatesCompletedEventArgs e)
        {
            // UserState must be the Action<deleteTemplatesCompletedEventArgs> created in
            // DeleteTemplates; otherwise the call below throws.
            var callback = e.UserState as Action<deleteTemplatesCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Call the service operation to retrieve the properties of a Queue.
        /// </summary>
        /// <param name="vpInfo">A collection of object/value pairs containing the virtual printer's Queue and System Id.</param>
        /// <param name="callback">The asynchronous method callback</param>
        public void GetQueueProps(PropDict vpInfo, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("calling getQueueProps");

            var retryActionKey = string.Format("QueueService_getQueueProps_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryActionKey, () =>
            {
                ServiceProxy.getQueuePropsAsync(vpInfo, new Action<getQueuePropsCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryActionKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryActionKey);
                            RetryableServiceProxy.start(retryActionKey, retryAction, false);
                        }
                        else
                        {
                            // On failure the queue properties are null.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// A callback method invoked from ServiceProxy on completion of a remote method call.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An object that contains the return value.</param>
        void ServiceProxy_getQueuePropsCompleted(object sender, getQueuePropsCompletedEventArgs e)
        {
            // UserState must be the Action<getQueuePropsCompletedEventArgs> created in
            // GetQueueProps; otherwise the call below throws.
            var callback = e.UserState as Action<getQueuePropsCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Call the service operation to update the properties of a Queue.
        /// </summary>
        /// <param name="props">A collection of object/value pairs containing information to uniquely identify the queue to be updated.</param>
        /// <param name="options">A collection of object/value pairs specifying the update operation to be performed.</param>
        /// <param name="callback">The asynchronous method callback</param>
        public void SetQueuePropsOptions(PropDict props, PropDict options, Action<ResourceResult, PropDict> callback)
        {
            Logger.Debug("Calling setQueuePropsOptionsAsync. ");

            var retryActionKey = string.Format("QueueService_setQueuePropsOptions_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryActionKey, () =>
            {
                // A retry sends the same props and options again, so the update may be applied
                // twice if the first attempt reached the server before failing.
                ServiceProxy.setQueuePropsOptionsAsync(props, options, new Action<setQueuePropsOptionsCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryActionKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryActionKey);
                            RetryableServiceProxy.start(retryActionKey, retryAction, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// A callback method invoked from ServiceProxy on completion of a remote method call.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An object that contains the return value.</param>
        void ServiceProxy_setQueuePropsOptionsCompleted(object sender, setQueuePropsOptionsCompletedEventArgs e)
        {
            // UserState must be the Action<setQueuePropsOptionsCompletedEventArgs> created in
            // SetQueuePropsOptions; otherwise the call below throws.
            var callback = e.UserState as Action<setQueuePropsOptionsCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Not supported; does nothing.
        /// </summary>
        /// <param name="data"></param>
        public void RemoveQueues(List<string> data, Action<ServiceResult, PropArray> callback)
        {
        }

        /// <summary>
        /// Call the service operation to set one or more queues to accept state.
        /// </summary>
        /// <param name="array">A collection of object/value pairs containing information to uniquely identify the queue(s) to be changed.</param>
        /// <param name="accept">Whether the queue(s) accept jobs.</param>
        /// <param name="callback">The asynchronous method callback</param>
        public void QueueAcceptJobs(PropArray array, bool accept, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling queueAcceptJobs");

            var retryActionKey = string.Format("QueueService_queueAcceptJobs_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryActionKey, () =>
            {
                // The accept flag applies to every queue in the array.
                ServiceProxy.queueAcceptJobsAsync(array, accept, new Action<queueAcceptJobsCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryActionKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryActionKey);
                            RetryableServiceProxy.start(retryActionKey, retryAction, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        // The returned array carries the server's per-queue results; on failure it
                        // is null instead.
                        callback(e.status, e.Result);
                    }

                }));
            }, true);
        }

        /// <summary>
        /// A callback method invoked from ServiceProxy on completion of a remote method call.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An object that contains the return value.</param>
        void ServiceProxy_queueAcceptJobsCompleted(object sender, queueAcceptJobsCompletedEventArgs e)
        {
            // UserState must be the Action<queueAcceptJobsCompletedEventArgs> created in
            // QueueAcceptJobs; otherwise the call below throws.
            var callback = e.UserState as Action<queueAcceptJobsCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Call the service operation to set one or more queues to process state.
        /// </summary>
        /// <param name="array">A collection of object/value pairs containing information to uniquely identify the queue(s) to be changed.</param>
        /// <param name="process">Whether the queue(s) process jobs.</param>
        /// <param name="callback">The asynchronous method callback</param>
        public void QueueProcessJobs(PropArray array, bool process, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling queueProcessJobs");

            var retryActionKey = string.Format("QueueService_queueProcessJobs_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryActionKey, () =>
            {
                // The process flag applies to every queue in the array.
                ServiceProxy.queueProcessJobsAsync(array, process, new Action<queueProcessJobsCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryActionKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryActionKey);
                            RetryableServiceProxy.start(retryActionKey, retryAction, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.status, e.Result);
                    }

                }));
            }, true);
        }

        /// <summary>
        /// A callback method invoked from ServiceProxy on completion of a remote method call.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An object that contains the return value.</param>
        void ServiceProxy_queueProcessJobsCompleted(object sender, queueProcessJobsCompletedEventArgs e)
        {
            // UserState must be the Action<queueProcessJobsCompletedEventArgs> created in
            // QueueProcessJobs; otherwise the call below throws.
            var callback = e.UserState as Action<queueProcessJobsCompletedEventArgs>;
            callback(e);
        }


        /// <summary>
        /// Call the service operation to delete one or more printer queues.
        /// </summary>
        /// <param name="array">A collection of object/value pairs containing information uniquely identifying the queue(s) to be deleted.</param>
        /// <param name="callback">The asynchronous method callback</param>
        public void DeleteQueues(PropArray array, Action<ServiceResult, PropArray> callback)
        {
            Logger.Debug("calling deleteQueue");

            var retryActionKey = string.Format("QueueService_deleteQueue_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryActionKey, () =>
            {
                // All queues in the array go in one request, so a retry resends the whole set.
                ServiceProxy.deleteQueueAsync(array, new Action<deleteQueueCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryActionKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryActionKey);
                            RetryableServiceProxy.start(retryActionKey, retryAction, false);
                        }
                        else
                        {
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.status, e.Result);
                    }

                }));
            }, true);
        }

        /// <summary>
        /// A callback method invoked from ServiceProxy on completion of a remote method call.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An object that contains the return value.</param>
        void ServiceProxy_deleteQueueCompleted(object sender, deleteQueueCompletedEventArgs e)
        {
            // UserState must be the Action<deleteQueueCompletedEventArgs> created in DeleteQueues;
            // otherwise the call below throws.
            var callback = e.UserState as Action<deleteQueueCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Call the service operation to assign queues to the specified template.
        /// </summary>
        /// <param name="templateName">The template name.</param>
        /// <param name="array">A collection of object/value pairs containing information to uniquely identify the printer queue(s) to be assigned.</param>
        /// <param name="callback">The asynchronous method callback</param>
        public void AssignTemplateQueues(string templateName, PropArray array, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling assignTemplateQueues");

            var retryActionKey = string.Format("QueueService_assignTemplateQueues_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryActionKey, () =>
            {
                ServiceProxy.assignTemplateQueuesAsync(templateName, array, new Action<assignTemplateQueuesCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryActionKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryActionKey);
                            RetryableServiceProxy.start(retryActionKey, retryAction, false);
                        }
                        else
                        {
                            // On failure the assignment result array is null.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// A callback method invoked from ServiceProxy on completion of a remote method call.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An object that contains the return value.</param>
        void ServiceProxy_assignTemplateQueuesCompleted(object sender, assignTemplateQueuesCompletedEventArgs e)
        {
            // UserState must be the Action<assignTemplateQueuesCompletedEventArgs> created in
            // AssignTemplateQueues; otherwise the call below throws.
            var callback = e.UserState as Action<assignTemplateQueuesCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Call the service operation to retrieve printer queues assigned to template.
        /// </summary>
        /// <param name="templateId">The template identifier.</param>
        /// <param name="callback">The asynchronous method callback</param>
        public void GetAssignedQueueList(string templateId, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling GetAssignedQueueList");

            var retryActionKey = string.Format("QueueService_getAssignedQueueList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryActionKey, () =>
            {
                ServiceProxy.getAssignedQueueListAsync(templateId, new Action<getAssignedQueueListCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryActionKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryActionKey);
                            RetryableServiceProxy.start(retryActionKey, retryAction, false);
                        }
                        else
                        {
                            // On failure the assigned queue list is null.
                            callback(ResourceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// A callback method invoked from ServiceProxy on completion of a remote method call.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An object that contains the return value.</param>
        void ServiceProxy_getAssignedQueueListCompleted(object sender, getAssignedQueueListCompletedEventArgs e)
        {
            // UserState must be the Action<getAssignedQueueListCompletedEventArgs> created in
            // GetAssignedQueueList; otherwise the call below throws.
            var callback = e.UserState as Action<getAssignedQueueListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Not supported; does nothing.
        /// </summary>
        /// <param name="array"></param>
        /// <param name="callback"></param>
        public void SetPrinterListForTemplate(PropArray array, Action<ServiceResult> callback)
        {
        }

        /// <summary>
        /// Saves the job properties of a template: the Details of props go to the template named
        /// by its Name through SetTemplateOptions, and a ResourceResult other than OK reports Error.
        /// </summary>
        public void SetTemplateJobProps(PropDict props, Action<ServiceResult> callback)
        {
            SetTemplateOptions(true, "", props.Get<string>("Name"), props.Get<PropDict>("Details"),
                result => callback(result == ResourceResult.OK ? ServiceResult.OK : ServiceResult.Error));
        }


        /// <summary>
        /// Call the service operation to retrieve template job properties.
        /// </summary>
        /// <param name="props">A collection of object/value pairs containing information to uniquely identify the queue to be queried.</param>
        /// <param name="callback">The asynchronous method callback</param>
        public void GetTemplateJobProps(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            Logger.Debug("Calling GetTemplateJobProps. ");

            var retryActionKey = string.Format("QueueService_getTemplateJobProps_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryActionKey, () =>
            {
                ServiceProxy.getTemplateJobPropsAsync(props, new Action<getTemplateJobPropsCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryActionKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryActionKey);
                            RetryableServiceProxy.start(retryActionKey, retryAction, false);
                        }
                        else
                        {
                            // On failure the job properties are null.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.status, e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// A callback method invoked from ServiceProxy on completion of a remote method call.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An object that contains the return value.</param>
        void ServiceProxy_getTemplateJobPropsCompleted(object sender, getTemplateJobPropsCompletedEventArgs e)
        {
            // UserState must be the Action<getTemplateJobPropsCompletedEventArgs> created in
            // GetTemplateJobProps; otherwise the call below throws.
            var callback = e.UserState as Action<getTemplateJobPropsCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Call the service operation to import a template.
        /// </summary>
        /// <param name="props">A collection of object/value pairs containing information to uniquely identify the template to be imported.</param>
        /// <param name="callback">The asynchronous method callback</param>
        public void ImportTemplate(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling ImportTemplate");

            var retryActionKey = string.Format("QueueService_importTemplate_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryActionKey, () =>
            {
                ServiceProxy.importTemplateAsync(props, new Action<importTemplateCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryActionKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryActionKey);
                            RetryableServiceProxy.start(retryActionKey, retryAction, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// A callback method invoked from ServiceProxy on completion of a remote method call.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An object that contains the return value.</param>
        void ServiceProxy_importTemplateCompleted(object sender, importTemplateCompletedEventArgs e)
        {
            // UserState must be the Action<importTemplateCompletedEventArgs> created in
            // ImportTemplate; otherwise the call below throws.
            var callback = e.UserState as Action<importTemplateCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// Call the service operation to export a template.
        /// </summary>
        /// <param name="props">A collection of object/value pairs containing information to uniquely identify the template to be exported.</param>
        /// <param name="callback">The asynchronous method callback</param>
        public void ExportTemplate(PropDict props, Action<ResourceResult> callback)
        {
            Logger.Debug("calling ExportTemplate");

            var retryActionKey = string.Format("QueueService_exportTemplate_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(retryActionKey, () =>
            {
                ServiceProxy.exportTemplateAsync(props, new Action<exportTemplateCompletedEventArgs>((e) =>
                {
                    bool retry;
                    Action retryAction;
                    RetryableServiceProxy.stop(retryActionKey, out retry, out retryAction);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", retryActionKey);
                            RetryableServiceProxy.start(retryActionKey, retryAction, false);
                        }
                        else
                        {
                            callback(ResourceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }));
            }, true);
        }

        /// <summary>
        /// A callback method invoked from ServiceProxy on completion of a remote method call.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An object that contains the return value.</param>
        void ServiceProxy_exportTemplateCompleted(object sender, exportTemplateCompletedEventArgs e)
        {
            // UserState must be the Action<exportTemplateCompletedEventArgs> created in
            // ExportTemplate; otherwise the call below throws.
            var callback = e.UserState as Action<exportTemplateCompletedEventArgs>;
            callback(e);
        }
    }
}
