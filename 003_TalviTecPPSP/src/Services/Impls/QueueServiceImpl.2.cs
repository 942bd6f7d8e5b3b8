/*
 * Turns the print service's asynchronous calls into callback-based methods, so callers never
 * handle the completion events themselves. Each public method writes a debug log and then passes
 * RetryableServiceProxy a string key and a delegate that makes the matching Async call, with the
 * caller's callback as the user state. The constructor attaches one private handler to each
 * completion event. That handler calls stop with the same key and reads the callback back from
 * e.UserState. It then calls the callback with the server's status and result, or with an error
 * value and a null payload when e.Error is set. Each start key must match its stop key exactly.
 */
using System;
using System.Collections.Generic;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.Mocks;

namespace TalviTec.PPSP.Services.Impls
{
	/// <summary>
	/// Implement of IQueueService interface using mock data or actual web service.
	/// </summary>
	public class QueueServiceImpl : ServiceBase, IQueueService
	{
        /// <summary>
        /// Backing field for Mock; it stays null until the property is first read.
        /// </summary>
        private QueueServiceMock _mock;

        /// <summary>
        /// Gets a singleton mock instance.
        /// </summary>
        private QueueServiceMock Mock
        {
            get
            {
                // The ?? with assignment creates the mock on the first read and stores it, so
                // every later read on this instance returns that same object.
                return this._mock ?? (this._mock = new QueueServiceMock());
            }
        }

		/// <summary>
		/// Initializes a new instance of the QueueServiceImpl class.
		/// </summary>
		public QueueServiceImpl()
		{
			// Every completion handler is attached here, before any public method can send a
			// request. A completion event raised with no handler attached would never reach the
			// caller's callback. Each handler is linked to one public method by its event and by
			// the shared retry key.
			ServiceProxy.getQueueListCompleted += new EventHandler<getQueueListCompletedEventArgs>(ServiceProxy_getQueueListCompleted);
			ServiceProxy.getQueuePropsCompleted += new EventHandler<getQueuePropsCompletedEventArgs>(ServiceProxy_getQueuePropsCompleted);
			ServiceProxy.queueAcceptJobsCompleted += new EventHandler<queueAcceptJobsCompletedEventArgs>(ServiceProxy_queueAcceptJobsCompleted);
			ServiceProxy.queueProcessJobsCompleted += new EventHandler<queueProcessJobsCompletedEventArgs>(ServiceProxy_queueProcessJobsCompleted);
			ServiceProxy.deleteQueueCompleted += new EventHandler<deleteQueueCompletedEventArgs>(ServiceProxy_deleteQueueCompleted);
			ServiceProxy.getTemplateListCompleted += new EventHandler<getTemplateListCompletedEventArgs>(ServiceProxy_getTemplateListCompleted);
			ServiceProxy.getTemplateOptionsCompleted += new EventHandler<getTemplateOptionsCompletedEventArgs>(ServiceProxy_getTemplateOptionsCompleted);
			ServiceProxy.setTemplateOptionsCompleted += new EventHandler<setTemplateOptionsCompletedEventArgs>(ServiceProxy_setTemplateOptionsCompleted);
			ServiceProxy.copyTemplateCompleted += new EventHandler<copyTemplateCompletedEventArgs>(ServiceProxy_copyTemplateCompleted);
			ServiceProxy.deleteTemplatesCompleted += new EventHandler<deleteTemplatesCompletedEventArgs>(ServiceProxy_deleteTemplatesCompleted);
			ServiceProxy.assignTemplateQueuesCompleted += new EventHandler<assignTemplateQueuesCompletedEventArgs>(ServiceProxy_assignTemplateQueuesCompleted);
			ServiceProxy.getAssignedQueueListCompleted += new EventHandler<getAssignedQueueListCompletedEventArgs>(ServiceProxy_getAssignedQueueListCompleted);
			ServiceProxy.getTemplateJobPropsCompleted += new EventHandler<getTemplateJobPropsCompletedEventArgs>(ServiceProxy_getTemplateJobPropsCompleted);
			ServiceProxy.setQueuePropsOptionsCompleted += new EventHandler<setQueuePropsOptionsCompletedEventArgs>(ServiceProxy_setQueuePropsOptionsCompleted);
			ServiceProxy.importTemplateCompleted += new EventHandler<importTemplateCompletedEventArgs>(ServiceProxy_importTemplateCompleted);
			ServiceProxy.exportTemplateCompleted += new EventHandler<exportTemplateCompletedEventArgs>(ServiceProxy_exportTemplateCompleted);
		}

		/// <summary>
		/// Gets all queue list.
		/// </summary>
		/// <param name="callback">
		/// The parameter is a PropArray instance. It contains a list of all queue information. Consumer holds the memory.
		/// The PropArray definition can be found in PrintService of PPSP.Portability.
		/// </param>
		/// <exception cref="ArgumentException">
		/// ArgumentException is thrown when there's an error parsing XML to PropArray.
		/// </exception>
		/// <exception cref="ArgumentNullException">
		/// ArgumentNullException is thrown when given callback is null.
		/// </exception>
		public void GetQueueList(Action<PropArray> callback)
		{
			Logger.Debug("calling getQueueList");
			// The key names this operation for RetryableServiceProxy.
			// ServiceProxy_getQueueListCompleted stops with the same string, so renaming one key
			// without the other breaks the pair.
			RetryableServiceProxy.start("QueueService_getQueueList", delegate
			{
				// The callback goes in as the async user state, not as request data. The
				// completion handler gets it back from e.UserState, which is how the reply finds
				// the right caller.
				ServiceProxy.getQueueListAsync(callback);
			});
		}

		/// <summary>
		/// call back is called when run of ServiceProxy.getQueueListAsync completes 
		/// </summary>
		/// <param name="sender">represent a object that raised an event</param>
		/// <param name="e">store the event of getQueueListCompleted</param>
		private void ServiceProxy_getQueueListCompleted(object sender, getQueueListCompletedEventArgs e)
		{
			// Stopping the key comes before the callback runs, so a callback that throws cannot
			// leave this key started.
			RetryableServiceProxy.stop("QueueService_getQueueList");
			// The as cast returns the delegate in the type GetQueueList received,
			// Action<PropArray>. The user state passed at start must have exactly this type.
			Action<PropArray> action = e.UserState as Action<PropArray>;
			// e.Error holds an exception raised by the call itself. A reply the server sent
			// normally takes the else branch, even if it reports a failure.
			if (e.Error != null)
			{
				Logger.Error(e.Error.ToString());
				// This operation has no status value, so a null list is the only sign of failure
				// the callback gets. Callers should treat null as an error.
				action(null);
			}
			else
			{
				// e.Result is handed to the callback exactly as the proxy produced it.
				action(e.Result);
			}
		}

		/// <summary>
		/// gets template list
		/// </summary>
		/// <param name="callback">
		/// The method is a PropArray instance. It contains a list of template list. Consumer holds the memory.
		/// The PropArray definition can be found in PrintService of PPSP.Portability.
		/// </param>
		/// <exception cref="ArgumentException">
		/// ArgumentException is thrown when there's an error parsing XML to PropArray.
		/// </exception>
		/// <exception cref="ArgumentNullException">
		/// ArgumentNullException is thrown when given callback is null.
		/// </exception>
		public void GetTemplateList(Action<ServiceResult, PropArray> callback)
		{
			Logger.Debug("calling GetTemplateList");
			// The two-argument callback lets the handler report a ServiceResult next to the list,
			// unlike GetQueueList.
			RetryableServiceProxy.start("QueueService_getTemplateList", delegate
			{
				ServiceProxy.getTemplateListAsync(callback);
			});
		}

		/// <summary>
		/// callback used when callback ServiceProxy.getTemplateList finished
		/// </summary>
		/// <param name="sender">represent a object that raised an event</param>
		/// <param name="e">represent result of async operation</param>
		private void ServiceProxy_getTemplateListCompleted(object sender, getTemplateListCompletedEventArgs e)
		{
			RetryableServiceProxy.stop("QueueService_getTemplateList");
			// The user state must be an Action<ServiceResult, PropArray>, the same type
			// GetTemplateList accepts.
			Action<ServiceResult, PropArray> action = e.UserState as Action<ServiceResult, PropArray>;
			if (e.Error != null) 
			{
				Logger.Error(e.Error.ToString());
				// ServiceResult.Error takes the place of the status the server never sent. The
				// list is null, so callers should check the status before reading it.
				action(ServiceResult.Error, null);
			}
			else
			{
				// e.status is the server's own result code and is passed on unchanged. It can
				// report a failure even when the call itself completed without an exception.
				action(e.status, e.Result);
			}
		}

		/// <summary>
		/// gets template options
		/// </summary>
		/// <param name="resSet">unusable parameter</param>
		/// <param name="name">template name</param>
		/// <param name="callback">
		/// Callback has two parameter, one is a ServiceResult object that indicates the result of template option retrieval .
		/// The other is a PropDict instance. It contains a list of all template option. Consumer  holds the memory.
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// ArgumentNullException is thrown when given callback is null.
		/// </exception>
		public void GetTemplateOptions(bool isEdit, string resSet, string name, Action<ServiceResult, PropDict> callback)
		{
            // The template name goes into the debug log. A null name adds nothing to the text,
            // because string concatenation treats null as empty.
            Logger.Debug("Calling getTemplateOptionsAsync(). Template name is : " + name);
		    // Only isEdit, name and callback go into the request; resSet is not sent. The lambda
		    // captures these values, so every run of the delegate sends the same ones.
		    RetryableServiceProxy.start("QueueService_getTemplateOptions",
		                                () => ServiceProxy.getTemplateOptionsAsync(isEdit, name, callback));
		}

		/// <summary>
		/// callback will be called when run of ServiceProxy.getTemplateOptions finished
		/// </summary>
		/// <param name="sender">represent object raised an event</param>
		/// <param name="e">represent result of async operation</param>
		private void ServiceProxy_getTemplateOptionsCompleted(object sender, getTemplateOptionsCompletedEventArgs e)
		{
			// This key must equal the one started in GetTemplateOptions.
			RetryableServiceProxy.stop("QueueService_getTemplateOptions");
			Action<ServiceResult, PropDict> action = e.UserState as Action<ServiceResult, PropDict>;
			if (e.Error != null) 
			{
				Logger.Error(e.Error.ToString());
				// A failed call returns ServiceResult.Error with a null PropDict, the same shape
				// GetTemplateList uses for its list.
				action(ServiceResult.Error, null);
			}
			else
			{
				action(e.status, e.Result);
			}
		}

		/// <summary>
		/// sets template options
		/// </summary>
		/// <param name="resSet">unusable parameter</param>
		/// <param name="name">template name</param>
		/// <param name="props">dictionary contains options value</param>
		/// <param name="callback">
		/// Send okay, if the service call proceeds normally. Send an error. The source resource. Destination resources already exist.
		/// There is no transition. Source or destination resource doesn't exist OID. Lack of rights resource. Conflict job
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// ArgumentNullException is thrown when given callback is null.
		/// </exception>
		public void SetTemplateOptions(bool isEdit, string resSet, string name, PropDict props, Action<ResourceResult> callback)
		{
            Logger.Debug("Calling setTemplateOptionsAsync. Template name is : " + name);
		    // The lambda captures props by reference. If the delegate runs after the caller has
		    // changed that dictionary, the changed contents are what the request sends.
		    RetryableServiceProxy.start("QueueService_setTemplateOptions",
		                                () => ServiceProxy.setTemplateOptionsAsync(isEdit, name, props, callback));
		}

		/// <summary>
		/// callback will be called when run of ServiceProxy.setTemplateOptions finished
		/// </summary>
		/// <param name="sender">represent object raised an event</param>
		/// <param name="e">reprsent result of async operation</param>
		private void ServiceProxy_setTemplateOptionsCompleted(object sender, setTemplateOptionsCompletedEventArgs e)
		{
			RetryableServiceProxy.stop("QueueService_setTemplateOptions");
			// This callback takes only a ResourceResult, with no payload, unlike the query
			// operations above.
			Action<ResourceResult> action = e.UserState as Action<ResourceResult>;
			if (e.Error != null) 
			{
				Logger.Error(e.Error.ToString());
				// Whatever the exception was, this branch reports only ResourceResult.Error. The
				// exception details go to the log alone.
				action(ResourceResult.Error);
			}
			else
			{
				// On a normal reply e.Result itself is the ResourceResult, so the server's outcome
				// code reaches the caller directly.
				action(e.Result);
			}
		}

		/// <summary>
		/// copy template
		/// </summary>
		/// <param name="props">dictionary contains properties to copy</param>
		/// <param name="callback">
		/// Send okay, if the service call proceeds normally. Send an error. The source resource. Destination resources already exist.
		/// There is no transition. Source or destination resource doesn't exist OID. Lack of rights resource. Conflict job
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// ArgumentNullException is thrown when given callback is null.
		/// </exception>
		public void CopyTemplate(PropDict props, Action<ResourceResult> callback)
		{
            Logger.Debug("Calling copyTemplateAsync. ");
		    // All copy parameters travel in the one PropDict. This method sends it unchanged, with
		    // no checks of its own.
		    RetryableServiceProxy.start("QueueService_copyTemplate", () => ServiceProxy.copyTemplateAsync(props, callback));
		}

		/// <summary>
		/// callback will be called when run of ServiceProxy.copyTemplate finished
		/// </summary>
		/// <param name="sender">represent object raised an event</param>
		/// <param name="e">represent result of async operation</param>
		private void ServiceProxy_copyTemplateCompleted(object sender, copyTemplateCompletedEventArgs e)
		{
			// The key must equal the one used in CopyTemplate.
			RetryableServiceProxy.stop("QueueService_copyTemplate");
			// As in SetTemplateOptions, the callback gets a ResourceResult and nothing else.
			Action<ResourceResult> action = e.UserState as Action<ResourceResult>;
			if (e.Error != null) 
			{
				Logger.Error(e.Error.ToString());
				action(ResourceResult.Error);
			}
			else
			{
				action(e.Result);
			}
		}

		/// <summary>
		/// delete templates
		/// </summary>
		/// <param name="array">The queues data that need delete</param>
		/// <param name="force">
		/// Do you want to force the deletion of the queue? If true, the force of the queue to stop Contains job queue. Queue empty makes sense what if you can not stop. 
		/// Of course, if you want to remove a queue that contains job queue without specifying the true, queue deletion fails
		/// </param>
		/// <param name="callback">
		/// callback the result of operation and PropArray set indicate templates not deleted
		/// Send okay, if the service call proceeds normally. Send an error. The source resource. Destination resources already exist.
		/// There is no transition. Source or destination resource doesn't exist OID. Lack of rights resource. Conflict job
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// ArgumentNullException is thrown when given callback is null.
		/// </exception>
		public void DeleteTemplates(PropArray array, bool force, Action<ResourceResult, PropArray> callback)
		{
            Logger.Debug("Calling copyTemplateAsync. ");
		    // array and force are forwarded unchanged. What force does is decided entirely by the
		    // server.
		    RetryableServiceProxy.start("QueueService_deleteTemplates",
		                                () => ServiceProxy.deleteTemplatesAsync(array, force, callback));
		}

		/// <summary>
		/// callback will be called when ServiceProxy.deleteTemplates finished
		/// </summary>
		/// <param name="sender">represent object raised an event</param>
		/// <param name="e">represent the result of async operation</param>
		private void ServiceProxy_deleteTemplatesCompleted(object sender, deleteTemplatesCompletedEventArgs e)
		{
			RetryableServiceProxy.stop("QueueService_deleteTemplates");
			// The callback pairs a ResourceResult with a PropArray, unlike CopyTemplate, because
			// this reply also carries an array.
			Action<ResourceResult, PropArray> action = e.UserState as Action<ResourceResult, PropArray>;
			if (e.Error != null) 
			{
				Logger.Error(e.Error.ToString());
				// A failed call gives ResourceResult.Error and no array. The caller then has no
				// list of which templates remain.
				action(ResourceResult.Error, null);
			}
			else
			{
				// e.status fills the ResourceResult slot and e.Result fills the array slot.
				action(e.status, e.Result);
			}
		}

		/// <summary>
		/// gets queue properties by queue`s OID
		/// </summary>
		/// <param name="vpInfo">Dictionary contains the queue name and queue OID and Properties</param>
		/// <param name="callback">
		/// Callback has two parameter, one is a ServiceResult object that indicates the result of queue property retrieval .
		/// The other is a PropDict instance. It contains a list of all Queue property item. Consumer  holds the memory.The PropDict definition can be found in PrintService of PPSP.Portability.
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// ArgumentNullException is thrown when given callback is null.
		/// </exception>
		public void GetQueueProps(PropDict vpInfo, Action<ServiceResult, PropDict> callback)
		{
			Logger.Debug("calling getQueueProps");
			RetryableServiceProxy.start("QueueService_getQueueProps", delegate
			{
				// vpInfo is sent as given, and the callback rides along as the user state.
				ServiceProxy.getQueuePropsAsync(vpInfo, callback);
			});
		}

		/// <summary>
		/// callback will be called when ServiceProxy.getQueueProps completed
		/// </summary>
		/// <param name="sender">represent object raised an event</param>
		/// <param name="e">represent the result of async operation</param>
		private void ServiceProxy_getQueuePropsCompleted(object sender, getQueuePropsCompletedEventArgs e)
		{
			RetryableServiceProxy.stop("QueueService_getQueueProps");
			// This is the same delegate type as in GetTemplateOptions, Action<ServiceResult,
			// PropDict>. The two handlers differ only in their event and key.
			Action<ServiceResult, PropDict> action = e.UserState as Action<ServiceResult, PropDict>;
			if (e.Error != null)
			{
				Logger.Error(e.Error.ToString());
				// On error the caller gets ServiceResult.Error and a null dictionary, so no queue
				// properties are available.
				action(ServiceResult.Error, null);
			}
			else
			{
				action(e.status, e.Result);
			}
		}

		/// <summary>
		/// sets queue properties options
		/// </summary>
		/// <param name="props">dictionary contains properties value</param>
		/// <param name="options">
		/// Queue processing options dictionary.Too job processing information component for the constant value. If not supported, there is no property options.
		/// Constant.2plex
		/// Constant.simplex
		/// </param>
		/// <param name="callback">
		/// Send okay, if the service call proceeds normally. Send an error. The source resource. Destination resources already exist.
		/// There is no transition. Source or destination resource doesn't exist OID. Lack of rights resource. Conflict job
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// ArgumentNullException is thrown when given callback is null.
		/// </exception>
		public void SetQueuePropsOptions(PropDict props, PropDict options, Action<ResourceResult> callback)
		{
			Logger.Debug("Calling setQueuePropsOptionsAsync. ");
			RetryableServiceProxy.start("QueueService_setQueuePropsOptions", delegate
			{
				// props and options are sent as two separate dictionaries in this order. Swapping
				// them would still compile because both are PropDict, so their order must be kept.
				ServiceProxy.setQueuePropsOptionsAsync(props, options, callback);
			});
		}

		/// <summary>
		/// callback will be call when ServiceProxy.setQueuePropsOptions finished
		/// </summary>
		/// <param name="sender">represent object raised an event</param>
		/// <param name="e">represent result of async operation</param>
		private void ServiceProxy_setQueuePropsOptionsCompleted(object sender, setQueuePropsOptionsCompletedEventArgs e)
		{
			RetryableServiceProxy.stop("QueueService_setQueuePropsOptions");
			// The callback has a single ResourceResult argument, matching SetQueuePropsOptions'
			// parameter type.
			Action<ResourceResult> action = e.UserState as Action<ResourceResult>;
			if (e.Error != null)
			{
				Logger.Error(e.Error.ToString());
				// ResourceResult.Error is the only result a failed call can report here.
				action(ResourceResult.Error);
			}
			else
			{
				action(e.Result);
			}
		}

		#region Unused operation
		/// <summary>
		/// Remove one or more queue(s) including all of the job that is in queue(s)
		/// </summary>
		/// <param name="data">The queue`s data that specifies to
		/// be removed</param>
		/// <param name="callback">
		/// Callback has two parameter, one is a ServiceResult object that indicates the result of queue removal .
		/// The other is a PropArray instance that may contain the list of queue not removed. The entry is a PropDict, which describes the job that fails to be cancelled.
		/// PrintService of PPSP.Portability.
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// ArgumentNullException is thrown when given callback is null.
		/// </exception>
		public void RemoveQueues(List<string> data, Action<ServiceResult, PropArray> callback)
		{
		}

		/// <summary>
		/// Set the queue state to accepting status.
		/// If the queue is stopped then the queue is started
		/// </summary>
		/// <param name="array">Array contains queue data that specifies
		/// to be started</param>
		/// <param name="accept">
		/// which indicates that the specified queues are accepting or not accepting new jobs<br>
		///	True value means setting the specified queues to "AcceptingJobs" status, so it is allowed
		///	to the new job generation in them. <br>
		///	False value means setting the specified queues to "NotAcceptingJobs" status, so no new job
		///	generation occurs. 
		///	</br>
		///	</param>
		/// <param name="callback">
		/// Callback has two parameter, one is a ServiceResult object that indicates the result of queue property retrieval .
		/// The other is a PropArray instance The entry is a PropDict, which describes the queue that fails to be deleted.
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// ArgumentNullException is thrown when given callback is null.
		/// </exception>
		public void QueueAcceptJobs(PropArray array, bool accept, Action<ServiceResult, PropArray> callback)
		{
            Logger.Debug("calling queueAcceptJobs");
		    // accept is one flag for the whole array, so a single call sets every listed queue the
		    // same way. Giving different queues different settings takes separate calls.
		    RetryableServiceProxy.start("QueueService_queueAcceptJobs",
		                                () => ServiceProxy.queueAcceptJobsAsync(array, accept, callback));
		}

		/// <summary>
		/// callback will be called when ServiceProxy.queueAcceptJobs finished
		/// </summary>
		/// <param name="sender">represent object raised an event</param>
		/// <param name="e">represent the result of async operation</param>
		private void ServiceProxy_queueAcceptJobsCompleted(object sender, queueAcceptJobsCompletedEventArgs e)
		{
            RetryableServiceProxy.stop("QueueService_queueAcceptJobs");
			// The user state must be an Action<ServiceResult, PropArray>, the type QueueAcceptJobs
			// receives.
			Action<ServiceResult, PropArray> action = e.UserState as Action<ServiceResult, PropArray>;
			if (e.Error != null)
			{
				Logger.Error(e.Error.ToString());
				// On error there is no array of queues, only ServiceResult.Error.
				action(ServiceResult.Error, null);
			}
			else
			{
				// e.status is the server's result code, and e.Result is the array the server
				// returns for the listed queues.
				action(e.status,e.Result);
			}
		}

		/// <summary>
		/// Controls queue opertions with which the service processes jobs in queues.
		///  
		/// If the service processes the jobs in specified queues,
		/// they are sent to the job processing chain for their normal operations.
		/// In addition, the status of specified queues will be changed to "Processing".
		/// if the service stops processing the jobs, so they are kept under the queue.
		/// In addition, the status of specified queues will be changed to "NoProcessing".
		/// </summary>
		/// <param name="array">Array contains queue data that specifies to
		/// process or not</param> 
		/// <param name="process">
		/// which indicates that the specified queues will be processed or not processed.<br>
		///	True value means processing the specified queues.
		///	False value means no job processing occurs in the specified queues.<br>
		///	</br>
		///	</param>
		/// <param name="callback">
		/// Callback has two parameter, one is a ServiceResult object that indicates the result of the calling the service.
		/// The other is a PropArray instance that may contain the list of queue that the service cannot process.
		/// The entry is a PropDict, which describes the queue that the service cannot process. If failure is expected,
		/// the callback has to send an error code as a ServiceResult instance. 
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// ArgumentNullException is thrown when given callback is null.
		/// </exception>
		public void QueueProcessJobs(PropArray array, bool process, Action<ServiceResult, PropArray> callback)
		{
			Logger.Debug("calling queueProcessJobs");
            // This follows QueueAcceptJobs, with process in place of accept. The keys differ, so
            // each operation has its own start and stop pair.
            RetryableServiceProxy.start("QueueService_queueProcessJobs", () => ServiceProxy.queueProcessJobsAsync(array, process, callback));
		}

		/// <summary>
		/// Callback will called when ServiceProxy.queueProcessJobs finished
		/// </summary>
		/// <param name="sender">represent object raised an event</param>
		/// <param name="e">represent the result of async operation</param>
		private void ServiceProxy_queueProcessJobsCompleted(object sender, queueProcessJobsCompletedEventArgs e)
		{
			// The key must equal the one in QueueProcessJobs.
			RetryableServiceProxy.stop("QueueService_queueProcessJobs");
			Action<ServiceResult, PropArray> action = e.UserState as Action<ServiceResult, PropArray>;
			if (e.Error != null)
			{
				Logger.Error(e.Error.ToString());
				// A failed call passes ServiceResult.Error and a null array.
				action(ServiceResult.Error, null);
			}
			else
			{
               action(e.status, e.Result);
			}
		}

		/// <summary>
		/// Delete queue(s) which can be accepting, not accepting, or processing state.
		/// And when there exists a job under the queue, then
		/// the job generation and the job procssing in the queue are forcefully terminated first,
		/// and then the job(s) under the queue are moved to the cancelled queue as a single job
		/// where multiple jobs are displayed and deleted at once.
		/// Remainning jobs of parent of parent job of job under removing queue.
		/// </summary>
		/// <param name="array">The queues data that need delete.
		/// PropArray definition can be found in PrintService of PPSP.Portability.
		/// </param>
		/// <param name="callback">
		/// callback the result of operation and PropArray set indicate templates not deleted
		/// Send okay, if the service call proceeds normally. Send an error. The source resource. Destination resources already exist.
		/// There is no transition. Source or destination resource doesn't exist OID. Lack of rights resource. Conflict job
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// ArgumentNullException is thrown when given callback is null.
		/// </exception>
		public void DeleteQueues(PropArray array, Action<ServiceResult, PropArray> callback)
		{
			Logger.Debug("calling deleteQueue");
            // The key "QueueService_deleteQueue" uses the singular name of the proxy's
            // deleteQueueAsync, not the name DeleteQueues. ServiceProxy_deleteQueueCompleted must
            // stop exactly this string.
            RetryableServiceProxy.start("QueueService_deleteQueue",
                   () => ServiceProxy.deleteQueueAsync(array, callback));
		}

		/// <summary>
		/// Callback will called when ServiceProxy.deleteQueue finished
		/// </summary>
		/// <param name="sender">represent object raised an event</param>
		/// <param name="e">represent result of async operation</param>
		private void ServiceProxy_deleteQueueCompleted(object sender, deleteQueueCompletedEventArgs e)
		{
            RetryableServiceProxy.stop("QueueService_deleteQueue");
			// Queue deletion reports a ServiceResult, while template deletion reports a
			// ResourceResult. The two handlers cast to different delegate types.
			Action<ServiceResult, PropArray> action = e.UserState as Action<ServiceResult, PropArray>;
			if (e.Error != null)
			{
				Logger.Error(e.Error.ToString());
                // On error the callback receives ServiceResult.Error and no array.
                action(ServiceResult.Error, null);
			}
			else
			{
               action(e.status, e.Result);
			}
		}

        /// <summary>
        /// assign queues to template
        /// </summary>
        /// <param name="templateName">template name</param>
        /// <param name="array">property array of queue</param>
        /// <param name="callback">
        /// Send okay, if the service call proceeds normally. Send an error. Source or destination resource doesn't exist OID.
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// ArgumentNullException is thrown when given callback is null.
        /// </exception>
        public void AssignTemplateQueues(string templateName, PropArray array, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling assignTemplateQueues");
            // templateName and array go out in one request, with the callback as the user state.
            RetryableServiceProxy.start("QueueService_assignTemplateQueues",
                                            () =>
                                            ServiceProxy.assignTemplateQueuesAsync(templateName, 
                                                                                array, callback));
        }

        /// <summary>
        /// Callback will be called when ServiceProxy.assignTemplateQueues finished
        /// </summary>
        /// <param name="sender">represent object raised an event</param>
        /// <param name="e">represent result of async operation</param>
        private void ServiceProxy_assignTemplateQueuesCompleted(object sender, assignTemplateQueuesCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("QueueService_assignTemplateQueues");
            // The user state must be an Action<ResourceResult, PropArray>, the same type
            // AssignTemplateQueues receives.
            Action<ResourceResult, PropArray> action = e.UserState as Action<ResourceResult, PropArray>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                // A failed call gives ResourceResult.Error and a null array.
                action(ResourceResult.Error, null);
            }
            else
            {
                // e.status fills the ResourceResult slot and e.Result the array slot.
                action(e.status, e.Result);
            }
        }

        /// <summary>
        /// get assigned queues
        /// </summary>
        /// <param name="templateId">template ID</param>
        /// <param name="callback">
        /// Send okay, if the service call proceeds normally. Send an error. Source or destination resource doesn't exist OID. 
        /// PropArray contains property of queues
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// ArgumentNullException is thrown when given callback is null.
        /// </exception>
        public void GetAssignedQueueList(string templateId, Action<ResourceResult, PropArray> callback)
        {
            Logger.Debug("calling GetAssignedQueueList");
            RetryableServiceProxy.start("QueueService_getAssignedQueueList", delegate
            {
                // templateId is a string passed straight to the proxy, with no check here that it
                // is non-empty.
                ServiceProxy.getAssignedQueueListAsync(templateId, callback);
            });
        }

        /// <summary>
        /// Callback will be called when ServiceProxy.getAssignedQueueList finished
        /// </summary>
        /// <param name="sender">represent object raised an event</param>
        /// <param name="e">represent result of async operation</param>
        private void ServiceProxy_getAssignedQueueListCompleted(object sender, getAssignedQueueListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("QueueService_getAssignedQueueList");
            // The result code here is a ResourceResult, the same type AssignTemplateQueues
            // reports.
            Action<ResourceResult, PropArray> action = e.UserState as Action<ResourceResult, PropArray>;
            if (e.Error != null)
            {
                Logger.Error(e.Error.ToString());
                action(ResourceResult.Error, null);
            }
            else
            {
                // e.Result is the array of queues the server returned for that template.
                action(e.status, e.Result);
            }
        }

		/// <summary>
		/// Associate with multiple printers to accept job template.
		/// If the other already assigned job templates, then associated with updating.
		/// If not associated with the specified job acceptance template when associated with the job accepted templates, canceling the association.
		/// </summary>
		/// <param name="array">it includes list of queueID temlate Id</param>
		/// <param name="callback">the result of operation</param>
		/// <exception cref="ArgumentNullException">
		/// ArgumentNullException is thrown when given callback is null.
		/// </exception>
		public void SetPrinterListForTemplate(PropArray array, Action<ServiceResult> callback)
		{
		}

		/// <summary>
		/// Gets template job properties
		/// </summary>
        /// <param name="props">Dictionay contains Template name, OID and gets job properties.Specifies the job attribute value specifying the attribute value as a null character If you get it entire job attribute value. 
        /// PropDict definition can be found in PrintService of PPSP.Portability.
        /// PropDict definition can be found in PrintService of PPSP.Portability.
		/// </param>
		/// <param name="callback">
        /// Callback has two parameter, one is a ServiceResult object that indicates the result of queue removal .
        /// The other is a PropDict instance that may contain dictionary contains template job properties.
        /// PropDict definition can be found in PrintService of PPSP.Portability.
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// ArgumentNullException is thrown when given callback is null.
		/// </exception>
		public void GetTemplateJobProps(PropDict props, Action<ServiceResult, PropDict> callback)
		{
            Logger.Debug("Calling GetTemplateJobProps. ");
            RetryableServiceProxy.start("QueueService_getTemplateJobProps", delegate
            {
                // props is sent unchanged, and the callback is carried as the user state.
                ServiceProxy.getTemplateJobPropsAsync(props, callback);
            });
		}

		/// <summary>
		/// Callback will be called when ServiceProxy.GetTemplateJobProps finished
		/// </summary>
		/// <param name="sender">represent object raised an event</param>
		/// <param name="e">represent result of async operation</param>
		private void ServiceProxy_getTemplateJobPropsCompleted(object sender, getTemplateJobPropsCompletedEventArgs e)
		{
			RetryableServiceProxy.stop("QueueService_getTemplateJobProps");
			// The delegate type is Action<ServiceResult, PropDict>, the same as GetQueueProps and
			// GetTemplateOptions.
			Action<ServiceResult, PropDict> action = e.UserState as Action<ServiceResult, PropDict>;
			if (e.Error != null)
			{
				Logger.Error(e.Error.ToString());
				// On error the caller gets ServiceResult.Error and a null dictionary.
				action(ServiceResult.Error, null);
			}
			else
			{
				action(e.status, e.Result);
			}
		}

		/// <summary>
		/// Import template
		/// </summary>
        /// <param name="props">Dictionay contains source URI and template name</param>
		/// <param name="callback">
        /// Send okay, if the service call proceeds normally. Send an error. Source or destination already exists resources. 
        /// There is no transition. Source or destination resource doesn't exist OID.
        /// Lack of rights resource. Conflict job
		/// </param>
		/// <exception cref="ArgumentNullException">
		/// ArgumentNullException is thrown when given callback is null.
		/// </exception>
		public void ImportTemplate(PropDict props, Action<ResourceResult> callback)
		{
            Logger.Debug("calling ImportTemplate");
            RetryableServiceProxy.start("QueueService_importTemplate", delegate
            {
                // Import and export have the same shape: a PropDict in and a ResourceResult out,
                // each with its own key and handler.
                ServiceProxy.importTemplateAsync(props, callback);
            });
		}

		/// <summary>
		/// Callback will be called when ServiceProxy.ImportTemplate finished
		/// </summary>
		/// <param name="sender">represent object raised an event</param>
		/// <param name="e">represent result of async operation</param>
		private void ServiceProxy_importTemplateCompleted(object sender, importTemplateCompletedEventArgs e)
		{
            // The key must equal "QueueService_importTemplate" as used in ImportTemplate.
            RetryableServiceProxy.stop("QueueService_importTemplate");
			Action<ResourceResult> action = e.UserState as Action<ResourceResult>;
			if (e.Error != null)
			{
				Logger.Error(e.Error.ToString());
				// A failed call reports only ResourceResult.Error, and the exception text is
				// logged.
				action(ResourceResult.Error);
			}
			else
			{
				action(e.Result);
			}
		}

		/// <summary>
		/// Export template
		/// </summary>
		/// <param name="props">Dictionay contains Destination URI and template name</param>
        /// <param name="callback">
        /// Send okay, if the service call proceeds normally. Send an error. Source or destination already exists resources. 
        /// There is no transition. Source or destination resource doesn't exist OID.
        /// Lack of rights resource. Conflict job
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// ArgumentNullException is thrown when given callback is null.
        /// </exception>
		public void ExportTemplate(PropDict props, Action<ResourceResult> callback)
		{
            Logger.Debug("calling ExportTemplate");
            RetryableServiceProxy.start("QueueService_exportTemplate", delegate
            {
                // Only the key and the proxy method differ from ImportTemplate. Everything the
                // export needs travels inside props.
                ServiceProxy.exportTemplateAsync(props, callback);
            });
		}

		/// <summary>
		/// Callback will be called when ServiceProxy.ExportTemplate finished
		/// </summary>
		/// <param name="sender">represent object raised an event</param>
		/// <param name="e">represent result of async operation</param>
		private void ServiceProxy_exportTemplateCompleted(object sender, exportTemplateCompletedEventArgs e)
		{
            // The key must equal the one in ExportTemplate, otherwise the start and stop pair
            // would not match.
            RetryableServiceProxy.stop("QueueService_exportTemplate");
			Action<ResourceResult> action = e.UserState as Action<ResourceResult>;
			if (e.Error != null)
			{
				Logger.Error(e.Error.ToString());
				action(ResourceResult.Error);
			}
			else
			{
				// On a normal reply the server's ResourceResult reaches the caller unchanged.
				action(e.Result);
			}
		}
		#endregion
	}
}
