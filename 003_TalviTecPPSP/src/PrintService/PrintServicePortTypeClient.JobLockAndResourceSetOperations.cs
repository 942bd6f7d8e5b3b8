#pragma warning disable 1591

namespace TalviTec.PPSP.PrintService {
    using System;

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Overload without userState. It passes null, so the completed event's UserState is null
        /// and concurrent deleteJobTag calls cannot be told apart by it.
        /// </summary>
        public void deleteJobTagAsync(string tagName) {
            this.deleteJobTagAsync(tagName, null);
        }
        
        /// <summary>
        /// Event-based async entry point for deleting a tag. It returns at once, and the outcome
        /// arrives only through the completion callback cached below.
        /// </summary>
        public void deleteJobTagAsync(string tagName, object userState) {
            // Each of the three delegates is created on the first call only and kept in a field,
            // so later calls reuse the same instances. The checks are independent, so a field that
            // already holds a delegate keeps it.
            if ((this.onBegindeleteJobTagDelegate == null)) {
                this.onBegindeleteJobTagDelegate = new BeginOperationDelegate(this.OnBegindeleteJobTag);
            }
            if ((this.onEnddeleteJobTagDelegate == null)) {
                this.onEnddeleteJobTagDelegate = new EndOperationDelegate(this.OnEnddeleteJobTag);
            }
            if ((this.ondeleteJobTagCompletedDelegate == null)) {
                this.ondeleteJobTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteJobTagCompleted);
            }
            // InvokeAsync runs the begin delegate with the argument array and later the end
            // delegate with the IAsyncResult. It then posts the completion callback through the
            // synchronization context captured when this call started, carrying userState along.
            // OnBegindeleteJobTag reads tagName from index 0 of this one-element array.
            base.InvokeAsync(this.onBegindeleteJobTagDelegate, new object[] {
                        tagName}, this.onEnddeleteJobTagDelegate, this.ondeleteJobTagCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member, reachable only through a PrintServicePortType reference. It
        /// sends the whole updateJobTagRequest message over the channel and returns the whole
        /// response message. The EditorBrowsable Advanced attribute keeps it out of default
        /// IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateJobTagResponse TalviTec.PPSP.PrintService.PrintServicePortType.updateJobTag(updateJobTagRequest request) {
            return base.Channel.updateJobTag(request);
        }
        
        /// <summary>
        /// Blocking form that hides the message wrappers: props goes into a new request, and only
        /// the response's result field comes back to the caller.
        /// </summary>
        public global::TalviTec.PPSP.PrintService.ServiceResult updateJobTag(global::TalviTec.PPSP.PrintService.PropDict props) {
            updateJobTagRequest inValue = new updateJobTagRequest();
            inValue.props = props;
            // The cast is required because the explicit implementation cannot be called by name on
            // this. Without it, the call would bind to this PropDict overload and fail to compile
            // with a request argument.
            updateJobTagResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).updateJobTag(inValue);
            // Nothing here catches exceptions, so a fault or communication error raised by the
            // channel call reaches the caller of updateJobTag.
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the wrapped call on the channel. The returned IAsyncResult must later be given to
        /// EndupdateJobTag to obtain the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginupdateJobTag(updateJobTagRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateJobTag(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload. It builds the request from props exactly as the blocking form
        /// does and passes callback and asyncState through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateJobTag(global::TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            updateJobTagRequest inValue = new updateJobTagRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginupdateJobTag(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginupdateJobTag. result must be the IAsyncResult that the
        /// Begin call returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateJobTagResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndupdateJobTag(System.IAsyncResult result) {
            return base.Channel.EndupdateJobTag(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::TalviTec.PPSP.PrintService.ServiceResult EndupdateJobTag(System.IAsyncResult result) {
            updateJobTagResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndupdateJobTag(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin adapter called by InvokeAsync. inValues is the array built in updateJobTagAsync,
        /// so index 0 must stay props; a non-PropDict value at that index would make the cast
        /// throw.
        /// </summary>
        private System.IAsyncResult OnBeginupdateJobTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            global::TalviTec.PPSP.PrintService.PropDict props = ((global::TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginupdateJobTag(props, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter. It packs the single ServiceResult into a one-element array, which becomes
        /// e.Results in OnupdateJobTagCompleted.
        /// </summary>
        private object[] OnEndupdateJobTag(System.IAsyncResult result) {
            global::TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndupdateJobTag(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback run by InvokeAsync, where state is the InvokeAsyncCompletedEventArgs
        /// that InvokeAsync built. With no handler attached, the result and any error are dropped
        /// without notice.
        /// </summary>
        private void OnupdateJobTagCompleted(object state) {
            if ((this.updateJobTagCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies the results, error, cancelled flag and user state into the
                // operation-specific event args that subscribers receive.
                this.updateJobTagCompleted(this, new updateJobTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that sets userState to null.
        /// </summary>
        public void updateJobTagAsync(global::TalviTec.PPSP.PrintService.PropDict props) {
            this.updateJobTagAsync(props, null);
        }
        
        /// <summary>
        /// Follows the same lazy delegate setup as deleteJobTagAsync. The argument array holds
        /// props at index 0 for OnBeginupdateJobTag.
        /// </summary>
        public void updateJobTagAsync(global::TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginupdateJobTagDelegate == null)) {
                this.onBeginupdateJobTagDelegate = new BeginOperationDelegate(this.OnBeginupdateJobTag);
            }
            if ((this.onEndupdateJobTagDelegate == null)) {
                this.onEndupdateJobTagDelegate = new EndOperationDelegate(this.OnEndupdateJobTag);
            }
            if ((this.onupdateJobTagCompletedDelegate == null)) {
                this.onupdateJobTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateJobTagCompleted);
            }
            base.InvokeAsync(this.onBeginupdateJobTagDelegate, new object[] {
                        props}, this.onEndupdateJobTagDelegate, this.onupdateJobTagCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Wrapped operation whose request carries no fields. The response carries both a confirm
        /// flag and a status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobConfirmSettingResponse TalviTec.PPSP.PrintService.PrintServicePortType.getJobConfirmSetting(getJobConfirmSettingRequest request) {
            return base.Channel.getJobConfirmSetting(request);
        }
        
        /// <summary>
        /// Sends an empty request, then returns the response's confirm flag and hands back its
        /// status through the out parameter.
        /// </summary>
        public bool getJobConfirmSetting(out global::TalviTec.PPSP.PrintService.ServiceResult status) {
            getJobConfirmSettingRequest inValue = new getJobConfirmSettingRequest();
            getJobConfirmSettingResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getJobConfirmSetting(inValue);
            status = retVal.status;
            return retVal.confirm;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetJobConfirmSetting(getJobConfirmSettingRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobConfirmSetting(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobConfirmSetting(System.AsyncCallback callback, object asyncState) {
            // An empty request is still created because the interface member takes a message
            // object even when there is nothing to send.
            getJobConfirmSettingRequest inValue = new getJobConfirmSettingRequest();
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetJobConfirmSetting(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobConfirmSettingResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetJobConfirmSetting(System.IAsyncResult result) {
            return base.Channel.EndgetJobConfirmSetting(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndgetJobConfirmSetting(System.IAsyncResult result, out global::TalviTec.PPSP.PrintService.ServiceResult status) {
            getJobConfirmSettingResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetJobConfirmSetting(result);
            status = retVal.status;
            return retVal.confirm;
        }
        
        /// <summary>
        /// Ignores inValues, because getJobConfirmSettingAsync passes null instead of an argument
        /// array.
        /// </summary>
        private System.IAsyncResult OnBegingetJobConfirmSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetJobConfirmSetting(callback, asyncState);
        }
        
        private object[] OnEndgetJobConfirmSetting(System.IAsyncResult result) {
            // GetDefaultValueForInitialization returns default(T) as a starting value only; the
            // out argument of the End call below overwrites it.
            global::TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<global::TalviTec.PPSP.PrintService.ServiceResult>();
            bool retVal = this.EndgetJobConfirmSetting(result, out status);
            // Results order is status at index 0 and the confirm bool at index 1. Anything that
            // reads e.Results by position relies on this order.
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetJobConfirmSettingCompleted(object state) {
            if ((this.getJobConfirmSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getJobConfirmSettingCompleted(this, new getJobConfirmSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that sets userState to null.
        /// </summary>
        public void getJobConfirmSettingAsync() {
            this.getJobConfirmSettingAsync(null);
        }
        
        public void getJobConfirmSettingAsync(object userState) {
            if ((this.onBegingetJobConfirmSettingDelegate == null)) {
                this.onBegingetJobConfirmSettingDelegate = new BeginOperationDelegate(this.OnBegingetJobConfirmSetting);
            }
            if ((this.onEndgetJobConfirmSettingDelegate == null)) {
                this.onEndgetJobConfirmSettingDelegate = new EndOperationDelegate(this.OnEndgetJobConfirmSetting);
            }
            if ((this.ongetJobConfirmSettingCompletedDelegate == null)) {
                this.ongetJobConfirmSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobConfirmSettingCompleted);
            }
            // null takes the place of the argument array because the operation has no inputs;
            // OnBegingetJobConfirmSetting never reads it.
            base.InvokeAsync(this.onBegingetJobConfirmSettingDelegate, null, this.onEndgetJobConfirmSettingDelegate, this.ongetJobConfirmSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unwrapped operation: clientID and jobId go straight to the channel with no request or
        /// response message types, and the channel's ServiceResult is returned as is.
        /// </summary>
        public global::TalviTec.PPSP.PrintService.ServiceResult lockJob(int clientID, uint jobId) {
            return base.Channel.lockJob(clientID, jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginlockJob(int clientID, uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginlockJob(clientID, jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::TalviTec.PPSP.PrintService.ServiceResult EndlockJob(System.IAsyncResult result) {
            return base.Channel.EndlockJob(result);
        }
        
        private System.IAsyncResult OnBeginlockJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. lockJobAsync boxes jobId as uint, so the (uint)
            // cast succeeds; if an int such as 5 sat at index 1 instead, the cast would throw
            // InvalidCastException.
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            return this.BeginlockJob(clientID, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single ServiceResult for InvokeAsync. It becomes e.Results for
        /// lockJobCompleted.
        /// </summary>
        private object[] OnEndlockJob(System.IAsyncResult result) {
            global::TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndlockJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises lockJobCompleted only when a handler is attached; otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OnlockJobCompleted(object state) {
            if ((this.lockJobCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.lockJobCompleted(this, new lockJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that sets userState to null.
        /// </summary>
        public void lockJobAsync(int clientID, uint jobId) {
            this.lockJobAsync(clientID, jobId, null);
        }
        
        /// <summary>
        /// Event-based form of lockJob, using the same lazy delegate caching as the other XAsync
        /// methods.
        /// </summary>
        public void lockJobAsync(int clientID, uint jobId, object userState) {
            if ((this.onBeginlockJobDelegate == null)) {
                this.onBeginlockJobDelegate = new BeginOperationDelegate(this.OnBeginlockJob);
            }
            if ((this.onEndlockJobDelegate == null)) {
                this.onEndlockJobDelegate = new EndOperationDelegate(this.OnEndlockJob);
            }
            if ((this.onlockJobCompletedDelegate == null)) {
                this.onlockJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlockJobCompleted);
            }
            // The array order, clientID and then jobId, must match indices 0 and 1 read in
            // OnBeginlockJob.
            base.InvokeAsync(this.onBeginlockJobDelegate, new object[] {
                        clientID,
                        jobId}, this.onEndlockJobDelegate, this.onlockJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Counterpart of lockJob with the same parameter types and order, forwarded directly to
        /// the channel.
        /// </summary>
        public global::TalviTec.PPSP.PrintService.ServiceResult unlockJob(int clientID, uint jobId) {
            return base.Channel.unlockJob(clientID, jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginunlockJob(int clientID, uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginunlockJob(clientID, jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::TalviTec.PPSP.PrintService.ServiceResult EndunlockJob(System.IAsyncResult result) {
            return base.Channel.EndunlockJob(result);
        }
        
        /// <summary>
        /// Same unboxing rule as OnBeginlockJob: index 0 must be a boxed int and index 1 a boxed
        /// uint.
        /// </summary>
        private System.IAsyncResult OnBeginunlockJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            return this.BeginunlockJob(clientID, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single ServiceResult so it reaches unlockJobCompletedEventArgs as e.Results.
        /// </summary>
        private object[] OnEndunlockJob(System.IAsyncResult result) {
            global::TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndunlockJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises unlockJobCompleted only when a handler is attached.
        /// </summary>
        private void OnunlockJobCompleted(object state) {
            if ((this.unlockJobCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.unlockJobCompleted(this, new unlockJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that sets userState to null.
        /// </summary>
        public void unlockJobAsync(int clientID, uint jobId) {
            this.unlockJobAsync(clientID, jobId, null);
        }
        
        public void unlockJobAsync(int clientID, uint jobId, object userState) {
            if ((this.onBeginunlockJobDelegate == null)) {
                this.onBeginunlockJobDelegate = new BeginOperationDelegate(this.OnBeginunlockJob);
            }
            if ((this.onEndunlockJobDelegate == null)) {
                this.onEndunlockJobDelegate = new EndOperationDelegate(this.OnEndunlockJob);
            }
            if ((this.onunlockJobCompletedDelegate == null)) {
                this.onunlockJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnunlockJobCompleted);
            }
            // clientID goes at index 0 and jobId at index 1, matching OnBeginunlockJob.
            base.InvokeAsync(this.onBeginunlockJobDelegate, new object[] {
                        clientID,
                        jobId}, this.onEndunlockJobDelegate, this.onunlockJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Wrapped operation. The request carries clientID and a PropArray of jobs; the response
        /// carries a jobId and a status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        lockMultiJobsResponse TalviTec.PPSP.PrintService.PrintServicePortType.lockMultiJobs(lockMultiJobsRequest request) {
            return base.Channel.lockMultiJobs(request);
        }
        
        /// <summary>
        /// Sends clientID and the jobs array in one request. It returns the response's jobId field
        /// as a uint and passes its status out.
        /// </summary>
        public uint lockMultiJobs(int clientID, global::TalviTec.PPSP.PrintService.PropArray jobs, out global::TalviTec.PPSP.PrintService.ServiceResult status) {
            lockMultiJobsRequest inValue = new lockMultiJobsRequest();
            inValue.clientID = clientID;
            inValue.jobs = jobs;
            lockMultiJobsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).lockMultiJobs(inValue);
            status = retVal.status;
            return retVal.jobId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginlockMultiJobs(lockMultiJobsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginlockMultiJobs(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginlockMultiJobs(int clientID, global::TalviTec.PPSP.PrintService.PropArray jobs, System.AsyncCallback callback, object asyncState) {
            lockMultiJobsRequest inValue = new lockMultiJobsRequest();
            inValue.clientID = clientID;
            inValue.jobs = jobs;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginlockMultiJobs(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        lockMultiJobsResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndlockMultiJobs(System.IAsyncResult result) {
            return base.Channel.EndlockMultiJobs(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndlockMultiJobs(System.IAsyncResult result, out global::TalviTec.PPSP.PrintService.ServiceResult status) {
            lockMultiJobsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndlockMultiJobs(result);
            status = retVal.status;
            return retVal.jobId;
        }
        
        /// <summary>
        /// Index 0 is the int clientID and index 1 the PropArray, matching the array built in
        /// lockMultiJobsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginlockMultiJobs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            global::TalviTec.PPSP.PrintService.PropArray jobs = ((global::TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
            return this.BeginlockMultiJobs(clientID, jobs, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the results as status at index 0 and the uint jobId at index 1, the same shape as
        /// the other operations with an out status.
        /// </summary>
        private object[] OnEndlockMultiJobs(System.IAsyncResult result) {
            global::TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<global::TalviTec.PPSP.PrintService.ServiceResult>();
            uint retVal = this.EndlockMultiJobs(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises lockMultiJobsCompleted only when a handler is attached.
        /// </summary>
        private void OnlockMultiJobsCompleted(object state) {
            if ((this.lockMultiJobsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.lockMultiJobsCompleted(this, new lockMultiJobsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void lockMultiJobsAsync(int clientID, global::TalviTec.PPSP.PrintService.PropArray jobs) {
            this.lockMultiJobsAsync(clientID, jobs, null);
        }
        
        /// <summary>
        /// Event-based form of lockMultiJobs. clientID and jobs are boxed into the argument array
        /// in that order.
        /// </summary>
        public void lockMultiJobsAsync(int clientID, global::TalviTec.PPSP.PrintService.PropArray jobs, object userState) {
            if ((this.onBeginlockMultiJobsDelegate == null)) {
                this.onBeginlockMultiJobsDelegate = new BeginOperationDelegate(this.OnBeginlockMultiJobs);
            }
            if ((this.onEndlockMultiJobsDelegate == null)) {
                this.onEndlockMultiJobsDelegate = new EndOperationDelegate(this.OnEndlockMultiJobs);
            }
            if ((this.onlockMultiJobsCompletedDelegate == null)) {
                this.onlockMultiJobsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlockMultiJobsCompleted);
            }
            base.InvokeAsync(this.onBeginlockMultiJobsDelegate, new object[] {
                        clientID,
                        jobs}, this.onEndlockMultiJobsDelegate, this.onlockMultiJobsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Wrapped counterpart of lockMultiJobs, with its own request and response types but the
        /// same fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        unlockMultiJobsResponse TalviTec.PPSP.PrintService.PrintServicePortType.unlockMultiJobs(unlockMultiJobsRequest request) {
            return base.Channel.unlockMultiJobs(request);
        }
        
        /// <summary>
        /// Sends clientID and jobs. It returns the response's jobId and passes its status out, just
        /// as lockMultiJobs does.
        /// </summary>
        public uint unlockMultiJobs(int clientID, global::TalviTec.PPSP.PrintService.PropArray jobs, out global::TalviTec.PPSP.PrintService.ServiceResult status) {
            unlockMultiJobsRequest inValue = new unlockMultiJobsRequest();
            inValue.clientID = clientID;
            inValue.jobs = jobs;
            unlockMultiJobsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).unlockMultiJobs(inValue);
            status = retVal.status;
            return retVal.jobId;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginunlockMultiJobs(unlockMultiJobsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginunlockMultiJobs(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginunlockMultiJobs(int clientID, global::TalviTec.PPSP.PrintService.PropArray jobs, System.AsyncCallback callback, object asyncState) {
            unlockMultiJobsRequest inValue = new unlockMultiJobsRequest();
            inValue.clientID = clientID;
            inValue.jobs = jobs;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginunlockMultiJobs(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        unlockMultiJobsResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndunlockMultiJobs(System.IAsyncResult result) {
            return base.Channel.EndunlockMultiJobs(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndunlockMultiJobs(System.IAsyncResult result, out global::TalviTec.PPSP.PrintService.ServiceResult status) {
            unlockMultiJobsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndunlockMultiJobs(result);
            status = retVal.status;
            return retVal.jobId;
        }
        
        /// <summary>
        /// Reads clientID from index 0 and jobs from index 1 of the array from
        /// unlockMultiJobsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginunlockMultiJobs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            global::TalviTec.PPSP.PrintService.PropArray jobs = ((global::TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
            return this.BeginunlockMultiJobs(clientID, jobs, callback, asyncState);
        }
        
        /// <summary>
        /// Results order is status, then jobId.
        /// </summary>
        private object[] OnEndunlockMultiJobs(System.IAsyncResult result) {
            global::TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<global::TalviTec.PPSP.PrintService.ServiceResult>();
            uint retVal = this.EndunlockMultiJobs(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises unlockMultiJobsCompleted only when a handler is attached.
        /// </summary>
        private void OnunlockMultiJobsCompleted(object state) {
            if ((this.unlockMultiJobsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.unlockMultiJobsCompleted(this, new unlockMultiJobsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void unlockMultiJobsAsync(int clientID, global::TalviTec.PPSP.PrintService.PropArray jobs) {
            this.unlockMultiJobsAsync(clientID, jobs, null);
        }
        
        /// <summary>
        /// Event-based form of unlockMultiJobs, with the argument order clientID then jobs.
        /// </summary>
        public void unlockMultiJobsAsync(int clientID, global::TalviTec.PPSP.PrintService.PropArray jobs, object userState) {
            if ((this.onBeginunlockMultiJobsDelegate == null)) {
                this.onBeginunlockMultiJobsDelegate = new BeginOperationDelegate(this.OnBeginunlockMultiJobs);
            }
            if ((this.onEndunlockMultiJobsDelegate == null)) {
                this.onEndunlockMultiJobsDelegate = new EndOperationDelegate(this.OnEndunlockMultiJobs);
            }
            if ((this.onunlockMultiJobsCompletedDelegate == null)) {
                this.onunlockMultiJobsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnunlockMultiJobsCompleted);
            }
            base.InvokeAsync(this.onBeginunlockMultiJobsDelegate, new object[] {
                        clientID,
                        jobs}, this.onEndunlockMultiJobsDelegate, this.onunlockMultiJobsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Wrapped operation whose request carries jobIdAry and ClientID. Here the job array comes
        /// first, unlike the lock methods, where the client id comes first.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobEstimationExecResponse TalviTec.PPSP.PrintService.PrintServicePortType.JobEstimationExec(JobEstimationExecRequest request) {
            return base.Channel.JobEstimationExec(request);
        }
        
        /// <summary>
        /// Sends the job id array and client id. It returns the response's resInfo dictionary and
        /// passes its status out.
        /// </summary>
        public global::TalviTec.PPSP.PrintService.PropDict JobEstimationExec(global::TalviTec.PPSP.PrintService.PropArray jobIdAry, int ClientID, out global::TalviTec.PPSP.PrintService.ServiceResult status) {
            JobEstimationExecRequest inValue = new JobEstimationExecRequest();
            inValue.jobIdAry = jobIdAry;
            inValue.ClientID = ClientID;
            JobEstimationExecResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).JobEstimationExec(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginJobEstimationExec(JobEstimationExecRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginJobEstimationExec(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobEstimationExec(global::TalviTec.PPSP.PrintService.PropArray jobIdAry, int ClientID, System.AsyncCallback callback, object asyncState) {
            JobEstimationExecRequest inValue = new JobEstimationExecRequest();
            inValue.jobIdAry = jobIdAry;
            inValue.ClientID = ClientID;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginJobEstimationExec(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobEstimationExecResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndJobEstimationExec(System.IAsyncResult result) {
            return base.Channel.EndJobEstimationExec(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::TalviTec.PPSP.PrintService.PropDict EndJobEstimationExec(System.IAsyncResult result, out global::TalviTec.PPSP.PrintService.ServiceResult status) {
            JobEstimationExecResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndJobEstimationExec(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Index 0 is the PropArray and index 1 the int, the reverse of the lock adapters, because
        /// JobEstimationExecAsync builds its array in that order.
        /// </summary>
        private System.IAsyncResult OnBeginJobEstimationExec(object[] inValues, System.AsyncCallback callback, object asyncState) {
            global::TalviTec.PPSP.PrintService.PropArray jobIdAry = ((global::TalviTec.PPSP.PrintService.PropArray)(inValues[0]));
            int ClientID = ((int)(inValues[1]));
            return this.BeginJobEstimationExec(jobIdAry, ClientID, callback, asyncState);
        }
        
        /// <summary>
        /// Results order is status at index 0, then the resInfo dictionary at index 1.
        /// </summary>
        private object[] OnEndJobEstimationExec(System.IAsyncResult result) {
            global::TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<global::TalviTec.PPSP.PrintService.ServiceResult>();
            global::TalviTec.PPSP.PrintService.PropDict retVal = this.EndJobEstimationExec(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises JobEstimationExecCompleted only when a handler is attached.
        /// </summary>
        private void OnJobEstimationExecCompleted(object state) {
            if ((this.JobEstimationExecCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.JobEstimationExecCompleted(this, new JobEstimationExecCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void JobEstimationExecAsync(global::TalviTec.PPSP.PrintService.PropArray jobIdAry, int ClientID) {
            this.JobEstimationExecAsync(jobIdAry, ClientID, null);
        }
        
        /// <summary>
        /// Event-based form of JobEstimationExec. jobIdAry and ClientID are boxed in parameter
        /// order.
        /// </summary>
        public void JobEstimationExecAsync(global::TalviTec.PPSP.PrintService.PropArray jobIdAry, int ClientID, object userState) {
            if ((this.onBeginJobEstimationExecDelegate == null)) {
                this.onBeginJobEstimationExecDelegate = new BeginOperationDelegate(this.OnBeginJobEstimationExec);
            }
            if ((this.onEndJobEstimationExecDelegate == null)) {
                this.onEndJobEstimationExecDelegate = new EndOperationDelegate(this.OnEndJobEstimationExec);
            }
            if ((this.onJobEstimationExecCompletedDelegate == null)) {
                this.onJobEstimationExecCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobEstimationExecCompleted);
            }
            base.InvokeAsync(this.onBeginJobEstimationExecDelegate, new object[] {
                        jobIdAry,
                        ClientID}, this.onEndJobEstimationExecDelegate, this.onJobEstimationExecCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unwrapped operation whose out status comes before the input type, mirroring the
        /// channel's signature. The channel sets status itself, without a response message.
        /// </summary>
        public global::TalviTec.PPSP.PrintService.PropArray GetJobResourceSetList(out global::TalviTec.PPSP.PrintService.ServiceResult status, int type) {
            return base.Channel.GetJobResourceSetList(out status, type);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJobResourceSetList(int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJobResourceSetList(type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::TalviTec.PPSP.PrintService.PropArray EndGetJobResourceSetList(out global::TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndGetJobResourceSetList(out status, result);
        }
        
        /// <summary>
        /// Reads the int type from index 0 of the array built in GetJobResourceSetListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetJobResourceSetList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int type = ((int)(inValues[0]));
            return this.BeginGetJobResourceSetList(type, callback, asyncState);
        }
        
        /// <summary>
        /// Starts status at default(T) and lets the End call's out argument replace it. The results
        /// array then holds status and the PropArray, in that order.
        /// </summary>
        private object[] OnEndGetJobResourceSetList(System.IAsyncResult result) {
            global::TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<global::TalviTec.PPSP.PrintService.ServiceResult>();
            global::TalviTec.PPSP.PrintService.PropArray retVal = this.EndGetJobResourceSetList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises GetJobResourceSetListCompleted only when a handler is attached.
        /// </summary>
        private void OnGetJobResourceSetListCompleted(object state) {
            if ((this.GetJobResourceSetListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetJobResourceSetListCompleted(this, new GetJobResourceSetListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetJobResourceSetListAsync(int type) {
            this.GetJobResourceSetListAsync(type, null);
        }
        
        /// <summary>
        /// Event-based form of GetJobResourceSetList. The argument array holds only type.
        /// </summary>
        public void GetJobResourceSetListAsync(int type, object userState) {
            if ((this.onBeginGetJobResourceSetListDelegate == null)) {
                this.onBeginGetJobResourceSetListDelegate = new BeginOperationDelegate(this.OnBeginGetJobResourceSetList);
            }
            if ((this.onEndGetJobResourceSetListDelegate == null)) {
                this.onEndGetJobResourceSetListDelegate = new EndOperationDelegate(this.OnEndGetJobResourceSetList);
            }
            if ((this.onGetJobResourceSetListCompletedDelegate == null)) {
                this.onGetJobResourceSetListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJobResourceSetListCompleted);
            }
            base.InvokeAsync(this.onBeginGetJobResourceSetListDelegate, new object[] {
                        type}, this.onEndGetJobResourceSetListDelegate, this.onGetJobResourceSetListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the new resource set dictionary to the channel and returns the PropDict the
        /// service sends back.
        /// </summary>
        public global::TalviTec.PPSP.PrintService.PropDict SetJobResourceSet(global::TalviTec.PPSP.PrintService.PropDict newRscSet) {
            return base.Channel.SetJobResourceSet(newRscSet);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetJobResourceSet(global::TalviTec.PPSP.PrintService.PropDict newRscSet, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetJobResourceSet(newRscSet, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::TalviTec.PPSP.PrintService.PropDict EndSetJobResourceSet(System.IAsyncResult result) {
            return base.Channel.EndSetJobResourceSet(result);
        }
        
        /// <summary>
        /// Reads newRscSet from index 0 of the array built in SetJobResourceSetAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSetJobResourceSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            global::TalviTec.PPSP.PrintService.PropDict newRscSet = ((global::TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginSetJobResourceSet(newRscSet, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a one-element results array holding the returned PropDict; there is no separate
        /// status here.
        /// </summary>
        private object[] OnEndSetJobResourceSet(System.IAsyncResult result) {
            global::TalviTec.PPSP.PrintService.PropDict retVal = this.EndSetJobResourceSet(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SetJobResourceSetCompleted only when a handler is attached.
        /// </summary>
        private void OnSetJobResourceSetCompleted(object state) {
            if ((this.SetJobResourceSetCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetJobResourceSetCompleted(this, new SetJobResourceSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SetJobResourceSetAsync(global::TalviTec.PPSP.PrintService.PropDict newRscSet) {
            this.SetJobResourceSetAsync(newRscSet, null);
        }
        
        /// <summary>
        /// Event-based form of SetJobResourceSet. newRscSet is the sole element of the argument
        /// array.
        /// </summary>
        public void SetJobResourceSetAsync(global::TalviTec.PPSP.PrintService.PropDict newRscSet, object userState) {
            if ((this.onBeginSetJobResourceSetDelegate == null)) {
                this.onBeginSetJobResourceSetDelegate = new BeginOperationDelegate(this.OnBeginSetJobResourceSet);
            }
            if ((this.onEndSetJobResourceSetDelegate == null)) {
                this.onEndSetJobResourceSetDelegate = new EndOperationDelegate(this.OnEndSetJobResourceSet);
            }
            if ((this.onSetJobResourceSetCompletedDelegate == null)) {
                this.onSetJobResourceSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetJobResourceSetCompleted);
            }
            base.InvokeAsync(this.onBeginSetJobResourceSetDelegate, new object[] {
                        newRscSet}, this.onEndSetJobResourceSetDelegate, this.onSetJobResourceSetCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards type, recSrcSet, recDistSet and bForce to the channel unchanged and in that
        /// order, and returns the channel's PropDict.
        /// </summary>
        public global::TalviTec.PPSP.PrintService.PropDict EditJobResourceSet(int type, global::TalviTec.PPSP.PrintService.PropDict recSrcSet, global::TalviTec.PPSP.PrintService.PropDict recDistSet, bool bForce) {
            return base.Channel.EditJobResourceSet(type, recSrcSet, recDistSet, bForce);
        }
    }
}
#pragma warning restore 1591
