/*
 * Gives the print service client event-based asynchronous wrappers for copying a resource set,
 * cancelling that copy, reading timeline history and updating a job property, alongside
 * synchronous and Begin/End calls that forward straight to the WCF channel. Each Async method
 * lazily caches three delegates and hands them to ClientBase.InvokeAsync: a begin delegate that
 * unpacks an object array of arguments by position, an end delegate that repacks the reply into an
 * object array, and a completion callback. The completion callback runs through the
 * synchronization context captured by InvokeAsync and raises the matching completed handler with
 * results, error, cancellation flag and user state. The packing order in each Async method must
 * match the indices its begin delegate reads, and the order of each end delegate's array fixes
 * which index each value has in the event's Results.
 */
namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Begin, end and completion delegates for each operation are created on the first Async
        /// call of that operation and reused afterwards, so repeated calls do not allocate new
        /// delegate objects.
        /// </summary>
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginResourceSetCopyDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndResourceSetCopyDelegate;
        
        /// <summary>
        /// Completion callbacks are SendOrPostCallback because InvokeAsync posts them through the
        /// synchronization context it captured when the call started.
        /// </summary>
        private System.Threading.SendOrPostCallback onResourceSetCopyCompletedDelegate;

        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginCancelResourceSetCopyDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndCancelResourceSetCopyDelegate;
        
        private System.Threading.SendOrPostCallback onCancelResourceSetCopyCompletedDelegate;

        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBegingetTimelineHistoryDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndgetTimelineHistoryDelegate;
        
        private System.Threading.SendOrPostCallback ongetTimelineHistoryCompletedDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate onBeginupdateJobPropertyDelegate;
        
        private System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate onEndupdateJobPropertyDelegate;
        
        private System.Threading.SendOrPostCallback onupdateJobPropertyCompletedDelegate;

        /// <summary>
        /// Completion handlers for three of the operations; while one is null its completion
        /// callback returns without building event arguments, so the finished call's results are
        /// dropped.
        /// </summary>
        private System.EventHandler<CancelResourceSetCopyCompletedEventArgs> cancelResourceSetCopyCompletedHandler;

        private System.EventHandler<getTimelineHistoryCompletedEventArgs> getTimelineHistoryCompletedHandler;

        private System.EventHandler<updateJobPropertyCompletedEventArgs> updateJobPropertyCompletedHandler;

        /// <summary>
        /// Starts a resource set copy without blocking; the arguments are boxed into an object
        /// array in the order source, destination, force, and that order is what the bound begin
        /// method receives.
        /// </summary>
        public void ResourceSetCopyAsync(string strSrcSet, string strDistSet, bool bForce, object userState) {
            if ((this.onBeginResourceSetCopyDelegate == null)) {
                this.onBeginResourceSetCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginResourceSetCopy);
            }
            if ((this.onEndResourceSetCopyDelegate == null)) {
                this.onEndResourceSetCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndResourceSetCopy);
            }
            if ((this.onResourceSetCopyCompletedDelegate == null)) {
                this.onResourceSetCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResourceSetCopyCompleted);
            }
            // InvokeAsync calls the begin delegate now, the end delegate when the channel
            // finishes, and then posts the completion delegate with an
            // InvokeAsyncCompletedEventArgs holding the results or the caught exception, plus
            // userState.
            base.InvokeAsync(this.onBeginResourceSetCopyDelegate, new object[] {
                        strSrcSet,
                        strDistSet,
                        bForce}, this.onEndResourceSetCopyDelegate, this.onResourceSetCopyCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call; props is passed by reference so the reply can replace the caller's
        /// dictionary, and status receives the service result.
        /// </summary>
        public void CancelResourceSetCopy(ref TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ServiceResult status) {
            base.Channel.CancelResourceSetCopy(ref props, out status);
        }
        
        /// <summary>
        /// Advanced editor visibility keeps the raw Begin/End pair out of default IntelliSense
        /// listings, leaving the Async methods as the usual entry point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCancelResourceSetCopy(ref TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCancelResourceSetCopy(ref props, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndCancelResourceSetCopy(ref TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndCancelResourceSetCopy(ref props, out status, result);
        }
        
        /// <summary>
        /// Reads the single argument stored at index 0 by CancelResourceSetCopyAsync; a local is
        /// needed because a cast expression cannot be passed by ref.
        /// </summary>
        private System.IAsyncResult OnBeginCancelResourceSetCopy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginCancelResourceSetCopy(ref props, callback, asyncState);
        }
        
        private object[] OnEndCancelResourceSetCopy(System.IAsyncResult result) {
            // Default values satisfy definite assignment, since props is passed by ref and must
            // hold a value before the End call fills it from the reply.
            TalviTec.PPSP.PrintService.PropDict props = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropDict>();
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            this.EndCancelResourceSetCopy(ref props, out status, result);
            // Result order is props then status, so e.Results[0] holds the returned dictionary and
            // e.Results[1] the status; reordering shifts every index in e.Results.
            return new object[] {
                    props,
                    status};
        }
        
        /// <summary>
        /// Runs once InvokeAsync posts completion; state is the InvokeAsyncCompletedEventArgs that
        /// ClientBase builds, which is why the cast below holds.
        /// </summary>
        private void OnCancelResourceSetCopyCompleted(object state) {
            if ((this.cancelResourceSetCopyCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // When the end delegate threw, Error is set and Results is null, so subscribers
                // must check Error before reading results.
                this.cancelResourceSetCopyCompletedHandler(this, new CancelResourceSetCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state, so e.UserState is null in the completion handler.
        /// </summary>
        public void CancelResourceSetCopyAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.CancelResourceSetCopyAsync(props, null);
        }
        
        public void CancelResourceSetCopyAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginCancelResourceSetCopyDelegate == null)) {
                this.onBeginCancelResourceSetCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginCancelResourceSetCopy);
            }
            if ((this.onEndCancelResourceSetCopyDelegate == null)) {
                this.onEndCancelResourceSetCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndCancelResourceSetCopy);
            }
            if ((this.onCancelResourceSetCopyCompletedDelegate == null)) {
                this.onCancelResourceSetCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelResourceSetCopyCompleted);
            }
            // Only the reference is boxed into the array; the updated dictionary comes back as
            // e.Results[0], not through the caller's variable.
            base.InvokeAsync(this.onBeginCancelResourceSetCopyDelegate, new object[] {
                        props}, this.onEndCancelResourceSetCopyDelegate, this.onCancelResourceSetCopyCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous history query: the dictionary is the return value and the status arrives
        /// through the out parameter.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getTimelineHistory(out TalviTec.PPSP.PrintService.ServiceResult status, int requestID, System.DateTime startDate, System.DateTime endDate, bool recover) {
            return base.Channel.getTimelineHistory(out status, requestID, startDate, endDate, recover);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTimelineHistory(int requestID, System.DateTime startDate, System.DateTime endDate, bool recover, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTimelineHistory(requestID, startDate, endDate, recover, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetTimelineHistory(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetTimelineHistory(out status, result);
        }
        
        /// <summary>
        /// Unboxes the four arguments by position; each cast must match the boxed type exactly, so
        /// the array built in getTimelineHistoryAsync must keep int, DateTime, DateTime, bool in
        /// that order or an InvalidCastException is thrown.
        /// </summary>
        private System.IAsyncResult OnBegingetTimelineHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int requestID = ((int)(inValues[0]));
            System.DateTime startDate = ((System.DateTime)(inValues[1]));
            System.DateTime endDate = ((System.DateTime)(inValues[2]));
            bool recover = ((bool)(inValues[3]));
            return this.BegingetTimelineHistory(requestID, startDate, endDate, recover, callback, asyncState);
        }
        
        private object[] OnEndgetTimelineHistory(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetTimelineHistory(out status, result);
            // Unlike the cancel operation, status comes first and the returned dictionary second,
            // so e.Results[0] is the status and e.Results[1] the timeline dictionary.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Nothing happens without a handler; otherwise results, error, cancellation and user state
        /// are forwarded unchanged into the typed event arguments.
        /// </summary>
        private void OngetTimelineHistoryCompleted(object state) {
            if ((this.getTimelineHistoryCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTimelineHistoryCompletedHandler(this, new getTimelineHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getTimelineHistoryAsync(int requestID, System.DateTime startDate, System.DateTime endDate, bool recover) {
            this.getTimelineHistoryAsync(requestID, startDate, endDate, recover, null);
        }
        
        /// <summary>
        /// Example: getTimelineHistoryAsync(7, start, end, true, tag) stores {7, start, end, true};
        /// OnBegingetTimelineHistory reads indices 0 to 3 back, and the handler later sees tag as
        /// e.UserState.
        /// </summary>
        public void getTimelineHistoryAsync(int requestID, System.DateTime startDate, System.DateTime endDate, bool recover, object userState) {
            if ((this.onBegingetTimelineHistoryDelegate == null)) {
                this.onBegingetTimelineHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetTimelineHistory);
            }
            if ((this.onEndgetTimelineHistoryDelegate == null)) {
                this.onEndgetTimelineHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetTimelineHistory);
            }
            if ((this.ongetTimelineHistoryCompletedDelegate == null)) {
                this.ongetTimelineHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTimelineHistoryCompleted);
            }
            base.InvokeAsync(this.onBegingetTimelineHistoryDelegate, new object[] {
                        requestID,
                        startDate,
                        endDate,
                        recover}, this.onEndgetTimelineHistoryDelegate, this.ongetTimelineHistoryCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes an unsigned job ID and returns only a ServiceResult, with no ref or out
        /// parameters.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult updateJobProperty(uint jobID) {
            return base.Channel.updateJobProperty(jobID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateJobProperty(uint jobID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateJobProperty(jobID, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndupdateJobProperty(System.IAsyncResult result) {
            return base.Channel.EndupdateJobProperty(result);
        }
        
        private System.IAsyncResult OnBeginupdateJobProperty(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast to uint works because updateJobPropertyAsync boxes jobID as uint; a boxed
            // int at index 0 would throw an InvalidCastException.
            uint jobID = ((uint)(inValues[0]));
            return this.BeginupdateJobProperty(jobID, callback, asyncState);
        }
        
        private object[] OnEndupdateJobProperty(System.IAsyncResult result) {
            // A one-element result array, so e.Results[0] carries the ServiceResult.
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndupdateJobProperty(result);
            return new object[] {
                    retVal};
        }
        
        private void OnupdateJobPropertyCompleted(object state) {
            if ((this.updateJobPropertyCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateJobPropertyCompletedHandler(this, new updateJobPropertyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void updateJobPropertyAsync(uint jobID) {
            this.updateJobPropertyAsync(jobID, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate setup as the other Async methods and packs just jobID.
        /// </summary>
        public void updateJobPropertyAsync(uint jobID, object userState) {
            if ((this.onBeginupdateJobPropertyDelegate == null)) {
                this.onBeginupdateJobPropertyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdateJobProperty);
            }
            if ((this.onEndupdateJobPropertyDelegate == null)) {
                this.onEndupdateJobPropertyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndupdateJobProperty);
            }
            if ((this.onupdateJobPropertyCompletedDelegate == null)) {
                this.onupdateJobPropertyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateJobPropertyCompleted);
            }
            base.InvokeAsync(this.onBeginupdateJobPropertyDelegate, new object[] {
                        jobID}, this.onEndupdateJobPropertyDelegate, this.onupdateJobPropertyCompletedDelegate, userState);
        }
    }
}
