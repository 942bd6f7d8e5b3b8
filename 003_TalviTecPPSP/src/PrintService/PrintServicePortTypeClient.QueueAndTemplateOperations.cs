/*
 * Exposes the print-queue and template operations of a remote print service in up to three calling
 * styles per operation: a blocking call, a Begin/End pair on the IAsyncResult pattern, and an
 * event-based Async method that raises a Completed event. Every style ends in base.Channel, the
 * proxy that ClientBase supplies for PrintServicePortType. Where the contract uses request and
 * response message objects, public overloads pack loose arguments into the request and unpack
 * status and data from the response, going through explicit interface members. The event-based
 * path runs through ClientBase.InvokeAsync, which chains an OnBegin adapter, an OnEnd adapter and
 * an OnCompleted handler, whose delegates are built on the first Async call and cached in fields.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Explicit interface member that takes the whole request message and only forwards it to
        /// the channel. It can be reached only through a PrintServicePortType reference, which is
        /// why the public overload below casts this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetQueuePropsOptions(setQueuePropsOptionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetQueuePropsOptions(request, callback, asyncState);
        }
        
        /// <summary>
        /// Packs props and options into a new setQueuePropsOptionsRequest and starts the remote
        /// call. The IAsyncResult returned must later be passed to EndsetQueuePropsOptions;
        /// callback and asyncState are handed on to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetQueuePropsOptions(PPSP.PrintService.PropDict props, PPSP.PrintService.PropDict options, System.AsyncCallback callback, object asyncState) {
            PPSP.PrintService.setQueuePropsOptionsRequest inValue = new PPSP.PrintService.setQueuePropsOptionsRequest();
            inValue.props = props;
            inValue.options = options;
            // The cast picks the explicit interface member above. Without it the call would not
            // bind, because no public overload of this name takes a request object.
            return ((PPSP.PrintService.PrintServicePortType)(this)).BeginsetQueuePropsOptions(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started through the explicit Begin member and returns the whole
        /// response message, leaving the unpacking to the public End overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PPSP.PrintService.setQueuePropsOptionsResponse PPSP.PrintService.PrintServicePortType.EndsetQueuePropsOptions(System.IAsyncResult result) {
            return base.Channel.EndsetQueuePropsOptions(result);
        }
        
        /// <summary>
        /// Splits the response into its two parts: status goes to the out parameter and the props
        /// dictionary is the return value. Pass the IAsyncResult from BeginsetQueuePropsOptions; an
        /// exception thrown by the channel's End call propagates out of this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PPSP.PrintService.PropDict EndsetQueuePropsOptions(System.IAsyncResult result, out PPSP.PrintService.ResourceResult status) {
            PPSP.PrintService.setQueuePropsOptionsResponse retVal = ((PPSP.PrintService.PrintServicePortType)(this)).EndsetQueuePropsOptions(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Adapter that InvokeAsync calls to start the operation. The object array holds the
        /// arguments in the order setQueuePropsOptionsAsync stored them, props at index 0 and
        /// options at index 1, and each is cast back before the typed Begin overload runs.
        /// </summary>
        private System.IAsyncResult OnBeginsetQueuePropsOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PPSP.PrintService.PropDict props = ((PPSP.PrintService.PropDict)(inValues[0]));
            PPSP.PrintService.PropDict options = ((PPSP.PrintService.PropDict)(inValues[1]));
            return this.BeginsetQueuePropsOptions(props, options, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter that InvokeAsync calls once the remote call completes. It returns status at
        /// index 0 and the props dictionary at index 1, and anything reading e.Results from the
        /// completed event depends on that order.
        /// </summary>
        private object[] OnEndsetQueuePropsOptions(System.IAsyncResult result) {
            // GetDefaultValueForInitialization yields default(ResourceResult) as a starting value;
            // the End call then overwrites it through its out parameter.
            PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<PPSP.PrintService.ResourceResult>();
            PPSP.PrintService.PropDict retVal = this.EndsetQueuePropsOptions(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Target of the SendOrPostCallback that InvokeAsync posts when the call finishes, so with
        /// a synchronization context present it runs on the context the Async call was made from.
        /// If no handler is subscribed, the outcome, including any error, is dropped.
        /// </summary>
        private void OnsetQueuePropsOptionsCompleted(object state) {
            if ((this.setQueuePropsOptionsCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs built by ClientBase. Its Results
                // holds the array from OnEndsetQueuePropsOptions when the call succeeded, and
                // Error holds the exception when it did not.
                System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setQueuePropsOptionsCompleted(this, new setQueuePropsOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without user state; the completed event then reports a null UserState.
        /// </summary>
        public void setQueuePropsOptionsAsync(PPSP.PrintService.PropDict props, PPSP.PrintService.PropDict options) {
            this.setQueuePropsOptionsAsync(props, options, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome arrives later through the setQueuePropsOptionsCompleted
        /// event, carrying userState so the handler can match it to this call.
        /// </summary>
        public void setQueuePropsOptionsAsync(PPSP.PrintService.PropDict props, PPSP.PrintService.PropDict options, object userState) {
            // Each of the three delegates is built only when its field is still null, so the first
            // Async call creates them and later calls on the same client reuse those instances.
            if ((this.onBeginsetQueuePropsOptionsDelegate == null)) {
                this.onBeginsetQueuePropsOptionsDelegate = new System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetQueuePropsOptions);
            }
            if ((this.onEndsetQueuePropsOptionsDelegate == null)) {
                this.onEndsetQueuePropsOptionsDelegate = new System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsetQueuePropsOptions);
            }
            if ((this.onsetQueuePropsOptionsCompletedDelegate == null)) {
                this.onsetQueuePropsOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetQueuePropsOptionsCompleted);
            }
            // The argument array lists props before options, the order OnBeginsetQueuePropsOptions
            // reads them back by index.
            base.InvokeAsync(this.onBeginsetQueuePropsOptionsDelegate, new object[] {
                        props,
                        options}, this.onEndsetQueuePropsOptionsDelegate, this.onsetQueuePropsOptionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call straight through to the channel. Here the contract itself carries status
        /// as an out parameter placed first, before queues and accept, so no request or response
        /// object is involved.
        /// </summary>
        public PPSP.PrintService.PropArray queueAcceptJobs(out PPSP.PrintService.ServiceResult status, PPSP.PrintService.PropArray queues, bool accept) {
            return base.Channel.queueAcceptJobs(out status, queues, accept);
        }
        
        /// <summary>
        /// Forwarded to the channel without packing. The matching End takes the out status first
        /// and the IAsyncResult second, the reverse of the message-wrapped End overloads in this
        /// class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginqueueAcceptJobs(PPSP.PrintService.PropArray queues, bool accept, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginqueueAcceptJobs(queues, accept, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the PropArray from the reply and sets the ServiceResult status. Call it once per
        /// Begin, with that Begin's IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PPSP.PrintService.PropArray EndqueueAcceptJobs(out PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndqueueAcceptJobs(out status, result);
        }
        
        /// <summary>
        /// queues is read from index 0 and accept from index 1. accept arrives boxed, so the cast
        /// to bool unboxes it and would throw if anything other than a bool were stored in that
        /// slot.
        /// </summary>
        private System.IAsyncResult OnBeginqueueAcceptJobs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PPSP.PrintService.PropArray queues = ((PPSP.PrintService.PropArray)(inValues[0]));
            bool accept = ((bool)(inValues[1]));
            return this.BeginqueueAcceptJobs(queues, accept, callback, asyncState);
        }
        
        /// <summary>
        /// Same two-slot layout as the other End adapters: the ServiceResult status at index 0, the
        /// PropArray at index 1.
        /// </summary>
        private object[] OnEndqueueAcceptJobs(System.IAsyncResult result) {
            PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<PPSP.PrintService.ServiceResult>();
            PPSP.PrintService.PropArray retVal = this.EndqueueAcceptJobs(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises queueAcceptJobsCompleted with new args wrapping the results array, error,
        /// cancellation flag and user state taken from ClientBase's args; with no handler attached
        /// nothing happens.
        /// </summary>
        private void OnqueueAcceptJobsCompleted(object state) {
            if ((this.queueAcceptJobsCompleted != null)) {
                System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.queueAcceptJobsCompleted(this, new queueAcceptJobsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void queueAcceptJobsAsync(PPSP.PrintService.PropArray queues, bool accept) {
            this.queueAcceptJobsAsync(queues, accept, null);
        }
        
        /// <summary>
        /// Creates the begin, end and completion delegates for queueAcceptJobs on first use, then
        /// hands queues and accept to InvokeAsync in the order OnBeginqueueAcceptJobs unpacks them.
        /// </summary>
        public void queueAcceptJobsAsync(PPSP.PrintService.PropArray queues, bool accept, object userState) {
            if ((this.onBeginqueueAcceptJobsDelegate == null)) {
                this.onBeginqueueAcceptJobsDelegate = new System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginqueueAcceptJobs);
            }
            if ((this.onEndqueueAcceptJobsDelegate == null)) {
                this.onEndqueueAcceptJobsDelegate = new System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndqueueAcceptJobs);
            }
            if ((this.onqueueAcceptJobsCompletedDelegate == null)) {
                this.onqueueAcceptJobsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnqueueAcceptJobsCompleted);
            }
            base.InvokeAsync(this.onBeginqueueAcceptJobsDelegate, new object[] {
                        queues,
                        accept}, this.onEndqueueAcceptJobsDelegate, this.onqueueAcceptJobsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking form of queueProcessJobs. It has the same shape as queueAcceptJobs, with the
        /// flag named process, and returns the channel's PropArray with the status through the out
        /// parameter.
        /// </summary>
        public PPSP.PrintService.PropArray queueProcessJobs(out PPSP.PrintService.ServiceResult status, PPSP.PrintService.PropArray queues, bool process) {
            return base.Channel.queueProcessJobs(out status, queues, process);
        }
        
        /// <summary>
        /// Starts queueProcessJobs on the channel; its IAsyncResult must go to EndqueueProcessJobs,
        /// not to another operation's End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginqueueProcessJobs(PPSP.PrintService.PropArray queues, bool process, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginqueueProcessJobs(queues, process, callback, asyncState);
        }
        
        /// <summary>
        /// Out status first, IAsyncResult second, as in EndqueueAcceptJobs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PPSP.PrintService.PropArray EndqueueProcessJobs(out PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndqueueProcessJobs(out status, result);
        }
        
        /// <summary>
        /// process is unboxed from index 1, after queues at index 0, matching the array built in
        /// queueProcessJobsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginqueueProcessJobs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PPSP.PrintService.PropArray queues = ((PPSP.PrintService.PropArray)(inValues[0]));
            bool process = ((bool)(inValues[1]));
            return this.BeginqueueProcessJobs(queues, process, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ServiceResult at index 0 and the PropArray at index 1 for
        /// queueProcessJobsCompletedEventArgs to carry as Results.
        /// </summary>
        private object[] OnEndqueueProcessJobs(System.IAsyncResult result) {
            PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<PPSP.PrintService.ServiceResult>();
            PPSP.PrintService.PropArray retVal = this.EndqueueProcessJobs(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Converts ClientBase's generic completion args into queueProcessJobsCompletedEventArgs
        /// and raises the event, only if a handler is attached.
        /// </summary>
        private void OnqueueProcessJobsCompleted(object state) {
            if ((this.queueProcessJobsCompleted != null)) {
                System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.queueProcessJobsCompleted(this, new queueProcessJobsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void queueProcessJobsAsync(PPSP.PrintService.PropArray queues, bool process) {
            this.queueProcessJobsAsync(queues, process, null);
        }
        
        /// <summary>
        /// The three cached delegates are specific to queueProcessJobs; each operation keeps its
        /// own set of fields, so the operations never share delegates.
        /// </summary>
        public void queueProcessJobsAsync(PPSP.PrintService.PropArray queues, bool process, object userState) {
            if ((this.onBeginqueueProcessJobsDelegate == null)) {
                this.onBeginqueueProcessJobsDelegate = new System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginqueueProcessJobs);
            }
            if ((this.onEndqueueProcessJobsDelegate == null)) {
                this.onEndqueueProcessJobsDelegate = new System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndqueueProcessJobs);
            }
            if ((this.onqueueProcessJobsCompletedDelegate == null)) {
                this.onqueueProcessJobsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnqueueProcessJobsCompleted);
            }
            base.InvokeAsync(this.onBeginqueueProcessJobsDelegate, new object[] {
                        queues,
                        process}, this.onEndqueueProcessJobsDelegate, this.onqueueProcessJobsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// deleteQueue takes only the queue array and, like the two queue methods above, returns a
        /// PropArray with a ServiceResult status through the out parameter.
        /// </summary>
        public PPSP.PrintService.PropArray deleteQueue(out PPSP.PrintService.ServiceResult status, PPSP.PrintService.PropArray queues) {
            return base.Channel.deleteQueue(out status, queues);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteQueue(PPSP.PrintService.PropArray queues, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteQueue(queues, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PPSP.PrintService.PropArray EnddeleteQueue(out PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EnddeleteQueue(out status, result);
        }
        
        /// <summary>
        /// Only one argument travels through InvokeAsync for this operation, so the array has a
        /// single slot, index 0, holding queues.
        /// </summary>
        private System.IAsyncResult OnBegindeleteQueue(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PPSP.PrintService.PropArray queues = ((PPSP.PrintService.PropArray)(inValues[0]));
            return this.BegindeleteQueue(queues, callback, asyncState);
        }
        
        /// <summary>
        /// The status starts as default(ServiceResult) and is replaced by EnddeleteQueue before the
        /// two-slot array is built.
        /// </summary>
        private object[] OnEnddeleteQueue(System.IAsyncResult result) {
            PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<PPSP.PrintService.ServiceResult>();
            PPSP.PrintService.PropArray retVal = this.EnddeleteQueue(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteQueueCompleted when a handler is attached, passing this client as sender.
        /// </summary>
        private void OndeleteQueueCompleted(object state) {
            if ((this.deleteQueueCompleted != null)) {
                System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteQueueCompleted(this, new deleteQueueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteQueueAsync(PPSP.PrintService.PropArray queues) {
            this.deleteQueueAsync(queues, null);
        }
        
        /// <summary>
        /// Builds the delegates for deleteQueue on first use and passes queues as the only element
        /// of the argument array.
        /// </summary>
        public void deleteQueueAsync(PPSP.PrintService.PropArray queues, object userState) {
            if ((this.onBegindeleteQueueDelegate == null)) {
                this.onBegindeleteQueueDelegate = new System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteQueue);
            }
            if ((this.onEnddeleteQueueDelegate == null)) {
                this.onEnddeleteQueueDelegate = new System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteQueue);
            }
            if ((this.ondeleteQueueCompletedDelegate == null)) {
                this.ondeleteQueueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteQueueCompleted);
            }
            base.InvokeAsync(this.onBegindeleteQueueDelegate, new object[] {
                        queues}, this.onEnddeleteQueueDelegate, this.ondeleteQueueCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for assignTemplateQueues that takes the request message; callers
        /// normally use the overload below, which builds the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PPSP.PrintService.assignTemplateQueuesResponse PPSP.PrintService.PrintServicePortType.assignTemplateQueues(PPSP.PrintService.assignTemplateQueuesRequest request) {
            return base.Channel.assignTemplateQueues(request);
        }
        
        /// <summary>
        /// Sets templateName and queues on a new request, runs the blocking call through the
        /// interface, and unpacks the reply: status from its status field and the result array from
        /// the field named ary. The status is a ResourceResult here, whereas the queue operations
        /// above report a ServiceResult.
        /// </summary>
        public PPSP.PrintService.PropArray assignTemplateQueues(string templateName, PPSP.PrintService.PropArray queues, out PPSP.PrintService.ResourceResult status) {
            PPSP.PrintService.assignTemplateQueuesRequest inValue = new PPSP.PrintService.assignTemplateQueuesRequest();
            inValue.templateName = templateName;
            inValue.queues = queues;
            PPSP.PrintService.assignTemplateQueuesResponse retVal = ((PPSP.PrintService.PrintServicePortType)(this)).assignTemplateQueues(inValue);
            status = retVal.status;
            return retVal.ary;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PPSP.PrintService.PrintServicePortType.BeginassignTemplateQueues(PPSP.PrintService.assignTemplateQueuesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginassignTemplateQueues(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginassignTemplateQueues(string templateName, PPSP.PrintService.PropArray queues, System.AsyncCallback callback, object asyncState) {
            PPSP.PrintService.assignTemplateQueuesRequest inValue = new PPSP.PrintService.assignTemplateQueuesRequest();
            inValue.templateName = templateName;
            inValue.queues = queues;
            return ((PPSP.PrintService.PrintServicePortType)(this)).BeginassignTemplateQueues(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PPSP.PrintService.assignTemplateQueuesResponse PPSP.PrintService.PrintServicePortType.EndassignTemplateQueues(System.IAsyncResult result) {
            return base.Channel.EndassignTemplateQueues(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PPSP.PrintService.PropArray EndassignTemplateQueues(System.IAsyncResult result, out PPSP.PrintService.ResourceResult status) {
            PPSP.PrintService.assignTemplateQueuesResponse retVal = ((PPSP.PrintService.PrintServicePortType)(this)).EndassignTemplateQueues(result);
            status = retVal.status;
            return retVal.ary;
        }
        
        /// <summary>
        /// templateName comes from index 0 and queues from index 1; a null templateName passes
        /// through the string cast as null.
        /// </summary>
        private System.IAsyncResult OnBeginassignTemplateQueues(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string templateName = ((string)(inValues[0]));
            PPSP.PrintService.PropArray queues = ((PPSP.PrintService.PropArray)(inValues[1]));
            return this.BeginassignTemplateQueues(templateName, queues, callback, asyncState);
        }
        
        /// <summary>
        /// Starts with default(ResourceResult) for status, then stores the status at index 0 and
        /// the ary array at index 1.
        /// </summary>
        private object[] OnEndassignTemplateQueues(System.IAsyncResult result) {
            PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<PPSP.PrintService.ResourceResult>();
            PPSP.PrintService.PropArray retVal = this.EndassignTemplateQueues(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises assignTemplateQueuesCompleted, only when subscribed, with args built from the
        /// generic completion state.
        /// </summary>
        private void OnassignTemplateQueuesCompleted(object state) {
            if ((this.assignTemplateQueuesCompleted != null)) {
                System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.assignTemplateQueuesCompleted(this, new assignTemplateQueuesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void assignTemplateQueuesAsync(string templateName, PPSP.PrintService.PropArray queues) {
            this.assignTemplateQueuesAsync(templateName, queues, null);
        }
        
        /// <summary>
        /// Caches the three assignTemplateQueues delegates on first use, then passes templateName
        /// and queues to InvokeAsync in the order OnBeginassignTemplateQueues reads them.
        /// </summary>
        public void assignTemplateQueuesAsync(string templateName, PPSP.PrintService.PropArray queues, object userState) {
            if ((this.onBeginassignTemplateQueuesDelegate == null)) {
                this.onBeginassignTemplateQueuesDelegate = new System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginassignTemplateQueues);
            }
            if ((this.onEndassignTemplateQueuesDelegate == null)) {
                this.onEndassignTemplateQueuesDelegate = new System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndassignTemplateQueues);
            }
            if ((this.onassignTemplateQueuesCompletedDelegate == null)) {
                this.onassignTemplateQueuesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnassignTemplateQueuesCompleted);
            }
            base.InvokeAsync(this.onBeginassignTemplateQueuesDelegate, new object[] {
                        templateName,
                        queues}, this.onEndassignTemplateQueuesDelegate, this.onassignTemplateQueuesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// getTemplateList has no inputs; it returns the PropArray that the channel's reply holds
        /// and sets the ServiceResult status through the out parameter.
        /// </summary>
        public PPSP.PrintService.PropArray getTemplateList(out PPSP.PrintService.ServiceResult status) {
            return base.Channel.getTemplateList(out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTemplateList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTemplateList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PPSP.PrintService.PropArray EndgetTemplateList(out PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetTemplateList(out status, result);
        }
        
        /// <summary>
        /// inValues is never read, which is why getTemplateListAsync can pass null instead of an
        /// argument array.
        /// </summary>
        private System.IAsyncResult OnBegingetTemplateList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetTemplateList(callback, asyncState);
        }
        
        /// <summary>
        /// Lays out the ServiceResult at index 0 and the PropArray at index 1 of the results array.
        /// </summary>
        private object[] OnEndgetTemplateList(System.IAsyncResult result) {
            PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<PPSP.PrintService.ServiceResult>();
            PPSP.PrintService.PropArray retVal = this.EndgetTemplateList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getTemplateListCompleted for subscribed handlers.
        /// </summary>
        private void OngetTemplateListCompleted(object state) {
            if ((this.getTemplateListCompleted != null)) {
                System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTemplateListCompleted(this, new getTemplateListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getTemplateListAsync() {
            this.getTemplateListAsync(null);
        }
        
        /// <summary>
        /// After caching the delegates, passes null as the argument array, which
        /// OnBegingetTemplateList tolerates because it ignores it.
        /// </summary>
        public void getTemplateListAsync(object userState) {
            if ((this.onBegingetTemplateListDelegate == null)) {
                this.onBegingetTemplateListDelegate = new System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetTemplateList);
            }
            if ((this.onEndgetTemplateListDelegate == null)) {
                this.onEndgetTemplateListDelegate = new System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetTemplateList);
            }
            if ((this.ongetTemplateListCompletedDelegate == null)) {
                this.ongetTemplateListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTemplateListCompleted);
            }
            base.InvokeAsync(this.onBegingetTemplateListDelegate, null, this.onEndgetTemplateListDelegate, this.ongetTemplateListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for getTemplateOptions taking the request message and returning the
        /// response message unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PPSP.PrintService.getTemplateOptionsResponse PPSP.PrintService.PrintServicePortType.getTemplateOptions(PPSP.PrintService.getTemplateOptionsRequest request) {
            return base.Channel.getTemplateOptions(request);
        }
        
        /// <summary>
        /// Packs isEdit and templateName into a request, makes the blocking call, and returns the
        /// props dictionary from the reply while status, a ServiceResult, goes to the out
        /// parameter.
        /// </summary>
        public PPSP.PrintService.PropDict getTemplateOptions(bool isEdit, string templateName, out PPSP.PrintService.ServiceResult status) {
            PPSP.PrintService.getTemplateOptionsRequest inValue = new PPSP.PrintService.getTemplateOptionsRequest();
            inValue.isEdit = isEdit;
            inValue.templateName = templateName;
            PPSP.PrintService.getTemplateOptionsResponse retVal = ((PPSP.PrintService.PrintServicePortType)(this)).getTemplateOptions(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PPSP.PrintService.PrintServicePortType.BegingetTemplateOptions(PPSP.PrintService.getTemplateOptionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTemplateOptions(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTemplateOptions(bool isEdit, string templateName, System.AsyncCallback callback, object asyncState) {
            PPSP.PrintService.getTemplateOptionsRequest inValue = new PPSP.PrintService.getTemplateOptionsRequest();
            inValue.isEdit = isEdit;
            inValue.templateName = templateName;
            return ((PPSP.PrintService.PrintServicePortType)(this)).BegingetTemplateOptions(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PPSP.PrintService.getTemplateOptionsResponse PPSP.PrintService.PrintServicePortType.EndgetTemplateOptions(System.IAsyncResult result) {
            return base.Channel.EndgetTemplateOptions(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PPSP.PrintService.PropDict EndgetTemplateOptions(System.IAsyncResult result, out PPSP.PrintService.ServiceResult status) {
            PPSP.PrintService.getTemplateOptionsResponse retVal = ((PPSP.PrintService.PrintServicePortType)(this)).EndgetTemplateOptions(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// isEdit is unboxed from index 0 and templateName cast from index 1, the reverse of the
        /// string-first order used for assignTemplateQueues.
        /// </summary>
        private System.IAsyncResult OnBegingetTemplateOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool isEdit = ((bool)(inValues[0]));
            string templateName = ((string)(inValues[1]));
            return this.BegingetTemplateOptions(isEdit, templateName, callback, asyncState);
        }
        
        /// <summary>
        /// Stores the ServiceResult at index 0 and the props dictionary at index 1.
        /// </summary>
        private object[] OnEndgetTemplateOptions(System.IAsyncResult result) {
            PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<PPSP.PrintService.ServiceResult>();
            PPSP.PrintService.PropDict retVal = this.EndgetTemplateOptions(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getTemplateOptionsCompleted when a handler is attached.
        /// </summary>
        private void OngetTemplateOptionsCompleted(object state) {
            if ((this.getTemplateOptionsCompleted != null)) {
                System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTemplateOptionsCompleted(this, new getTemplateOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getTemplateOptionsAsync(bool isEdit, string templateName) {
            this.getTemplateOptionsAsync(isEdit, templateName, null);
        }
        
        /// <summary>
        /// Creates the getTemplateOptions delegates on first use and sends isEdit then
        /// templateName, the order OnBegingetTemplateOptions expects.
        /// </summary>
        public void getTemplateOptionsAsync(bool isEdit, string templateName, object userState) {
            if ((this.onBegingetTemplateOptionsDelegate == null)) {
                this.onBegingetTemplateOptionsDelegate = new System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetTemplateOptions);
            }
            if ((this.onEndgetTemplateOptionsDelegate == null)) {
                this.onEndgetTemplateOptionsDelegate = new System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetTemplateOptions);
            }
            if ((this.ongetTemplateOptionsCompletedDelegate == null)) {
                this.ongetTemplateOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTemplateOptionsCompleted);
            }
            base.InvokeAsync(this.onBegingetTemplateOptionsDelegate, new object[] {
                        isEdit,
                        templateName}, this.onEndgetTemplateOptionsDelegate, this.ongetTemplateOptionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for getTemplateJobProps that forwards the request message to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PPSP.PrintService.getTemplateJobPropsResponse PPSP.PrintService.PrintServicePortType.getTemplateJobProps(PPSP.PrintService.getTemplateJobPropsRequest request) {
            return base.Channel.getTemplateJobProps(request);
        }
        
        /// <summary>
        /// props is both input and output: the dictionary passed in becomes the request's props,
        /// and on return the ref argument is overwritten with the props from the reply, while the
        /// method's return value is the status. A caller that needs the dictionary it sent must
        /// keep another reference to it.
        /// </summary>
        public PPSP.PrintService.ServiceResult getTemplateJobProps(ref PPSP.PrintService.PropDict props) {
            PPSP.PrintService.getTemplateJobPropsRequest inValue = new PPSP.PrintService.getTemplateJobPropsRequest();
            inValue.props = props;
            PPSP.PrintService.getTemplateJobPropsResponse retVal = ((PPSP.PrintService.PrintServicePortType)(this)).getTemplateJobProps(inValue);
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PPSP.PrintService.PrintServicePortType.BegingetTemplateJobProps(PPSP.PrintService.getTemplateJobPropsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTemplateJobProps(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTemplateJobProps(PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            PPSP.PrintService.getTemplateJobPropsRequest inValue = new PPSP.PrintService.getTemplateJobPropsRequest();
            inValue.props = props;
            return ((PPSP.PrintService.PrintServicePortType)(this)).BegingetTemplateJobProps(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PPSP.PrintService.getTemplateJobPropsResponse PPSP.PrintService.PrintServicePortType.EndgetTemplateJobProps(System.IAsyncResult result) {
            return base.Channel.EndgetTemplateJobProps(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PPSP.PrintService.PropDict EndgetTemplateJobProps(System.IAsyncResult result, out PPSP.PrintService.ServiceResult status) {
            PPSP.PrintService.getTemplateJobPropsResponse retVal = ((PPSP.PrintService.PrintServicePortType)(this)).EndgetTemplateJobProps(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Reads the single props argument from index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetTemplateJobProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PPSP.PrintService.PropDict props = ((PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetTemplateJobProps(props, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the ServiceResult at index 0 and the returned props at index 1.
        /// </summary>
        private object[] OnEndgetTemplateJobProps(System.IAsyncResult result) {
            PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<PPSP.PrintService.ServiceResult>();
            PPSP.PrintService.PropDict retVal = this.EndgetTemplateJobProps(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getTemplateJobPropsCompleted when subscribed.
        /// </summary>
        private void OngetTemplateJobPropsCompleted(object state) {
            if ((this.getTemplateJobPropsCompleted != null)) {
                System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTemplateJobPropsCompleted(this, new getTemplateJobPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getTemplateJobPropsAsync(PPSP.PrintService.PropDict props) {
            this.getTemplateJobPropsAsync(props, null);
        }
        
        /// <summary>
        /// Caches the getTemplateJobProps delegates and passes props as the only element of the
        /// argument array.
        /// </summary>
        public void getTemplateJobPropsAsync(PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegingetTemplateJobPropsDelegate == null)) {
                this.onBegingetTemplateJobPropsDelegate = new System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetTemplateJobProps);
            }
            if ((this.onEndgetTemplateJobPropsDelegate == null)) {
                this.onEndgetTemplateJobPropsDelegate = new System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetTemplateJobProps);
            }
            if ((this.ongetTemplateJobPropsCompletedDelegate == null)) {
                this.ongetTemplateJobPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTemplateJobPropsCompleted);
            }
            base.InvokeAsync(this.onBegingetTemplateJobPropsDelegate, new object[] {
                        props}, this.onEndgetTemplateJobPropsDelegate, this.ongetTemplateJobPropsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for getAssignedQueueList taking the request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PPSP.PrintService.getAssignedQueueListResponse PPSP.PrintService.PrintServicePortType.getAssignedQueueList(PPSP.PrintService.getAssignedQueueListRequest request) {
            return base.Channel.getAssignedQueueList(request);
        }
        
        /// <summary>
        /// Wraps templateName in a request, makes the blocking call, and returns the array from the
        /// reply field named ar, not ary as in assignTemplateQueues; the status is a
        /// ResourceResult.
        /// </summary>
        public PPSP.PrintService.PropArray getAssignedQueueList(string templateName, out PPSP.PrintService.ResourceResult status) {
            PPSP.PrintService.getAssignedQueueListRequest inValue = new PPSP.PrintService.getAssignedQueueListRequest();
            inValue.templateName = templateName;
            PPSP.PrintService.getAssignedQueueListResponse retVal = ((PPSP.PrintService.PrintServicePortType)(this)).getAssignedQueueList(inValue);
            status = retVal.status;
            return retVal.ar;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PPSP.PrintService.PrintServicePortType.BegingetAssignedQueueList(PPSP.PrintService.getAssignedQueueListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAssignedQueueList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAssignedQueueList(string templateName, System.AsyncCallback callback, object asyncState) {
            PPSP.PrintService.getAssignedQueueListRequest inValue = new PPSP.PrintService.getAssignedQueueListRequest();
            inValue.templateName = templateName;
            return ((PPSP.PrintService.PrintServicePortType)(this)).BegingetAssignedQueueList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PPSP.PrintService.getAssignedQueueListResponse PPSP.PrintService.PrintServicePortType.EndgetAssignedQueueList(System.IAsyncResult result) {
            return base.Channel.EndgetAssignedQueueList(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PPSP.PrintService.PropArray EndgetAssignedQueueList(System.IAsyncResult result, out PPSP.PrintService.ResourceResult status) {
            PPSP.PrintService.getAssignedQueueListResponse retVal = ((PPSP.PrintService.PrintServicePortType)(this)).EndgetAssignedQueueList(result);
            status = retVal.status;
            return retVal.ar;
        }
        
        /// <summary>
        /// templateName is the only argument, read from index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetAssignedQueueList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string templateName = ((string)(inValues[0]));
            return this.BegingetAssignedQueueList(templateName, callback, asyncState);
        }
        
        /// <summary>
        /// Starts status at default(ResourceResult), then stores it at index 0 and the ar array at
        /// index 1.
        /// </summary>
        private object[] OnEndgetAssignedQueueList(System.IAsyncResult result) {
            PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<PPSP.PrintService.ResourceResult>();
            PPSP.PrintService.PropArray retVal = this.EndgetAssignedQueueList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getAssignedQueueListCompleted when a handler is attached.
        /// </summary>
        private void OngetAssignedQueueListCompleted(object state) {
            if ((this.getAssignedQueueListCompleted != null)) {
                System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getAssignedQueueListCompleted(this, new getAssignedQueueListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getAssignedQueueListAsync(string templateName) {
            this.getAssignedQueueListAsync(templateName, null);
        }
        
        /// <summary>
        /// Creates the getAssignedQueueList delegates on first use and passes templateName as the
        /// single argument.
        /// </summary>
        public void getAssignedQueueListAsync(string templateName, object userState) {
            if ((this.onBegingetAssignedQueueListDelegate == null)) {
                this.onBegingetAssignedQueueListDelegate = new System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetAssignedQueueList);
            }
            if ((this.onEndgetAssignedQueueListDelegate == null)) {
                this.onEndgetAssignedQueueListDelegate = new System.ServiceModel.ClientBase<PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetAssignedQueueList);
            }
            if ((this.ongetAssignedQueueListCompletedDelegate == null)) {
                this.ongetAssignedQueueListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAssignedQueueListCompleted);
            }
            base.InvokeAsync(this.onBegingetAssignedQueueListDelegate, new object[] {
                        templateName}, this.onEndgetAssignedQueueListDelegate, this.ongetAssignedQueueListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for setTemplateOptions that forwards the request message to the channel
        /// and returns its response as received.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PPSP.PrintService.setTemplateOptionsResponse PPSP.PrintService.PrintServicePortType.setTemplateOptions(PPSP.PrintService.setTemplateOptionsRequest request) {
            return base.Channel.setTemplateOptions(request);
        }
    }
}
