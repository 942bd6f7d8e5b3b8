/*
 * Lets callers run print-job operations on the remote print service in up to three ways: a
 * blocking call, a Begin/End pair, or an XAsync method that later raises XCompleted. Blocking and
 * Begin/End members forward to base.Channel, while copyJob and waitCopyJob first pack their
 * arguments into a request object and read fields back from the response. XAsync caches three
 * delegates in instance fields, boxes its arguments into an object array and hands both to
 * ClientBase.InvokeAsync. That calls OnBeginX, which unboxes the array by position and calls
 * BeginX; on completion OnEndX calls EndX and boxes the results, and OnXCompleted wraps them in
 * typed event args.
 */
namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        /// <summary>
        /// Convenience overload that passes a null user state, so the completion cannot be matched
        /// to this particular call by its token when several calls overlap.
        /// </summary>
        public void getAuthentificationModeAsync(uint iotId) {
            getAuthentificationModeAsync(iotId, null);
        }

        /// <summary>
        /// Starts the operation without blocking; the outcome arrives later through
        /// OngetAuthentificationModeCompleted, which is wired up here together with its begin and
        /// end adapters.
        /// </summary>
        public void getAuthentificationModeAsync(uint iotId, object userState) {
            // Each delegate is built only on first use and kept in a field, so later calls reuse
            // it instead of allocating a new one every time.
            if ((this.onBegingetAuthentificationModeDelegate == null)) {
                this.onBegingetAuthentificationModeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetAuthentificationMode);
            }
            if ((this.onEndgetAuthentificationModeDelegate == null)) {
                this.onEndgetAuthentificationModeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetAuthentificationMode);
            }
            if ((this.ongetAuthentificationModeCompletedDelegate == null)) {
                this.ongetAuthentificationModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAuthentificationModeCompleted);
            }
            // The argument array is the only way the id reaches OnBegingetAuthentificationMode,
            // which reads it by index, so element order and boxed types must match what that
            // adapter unpacks; userState travels untouched to the completion args.
            base.InvokeAsync(this.onBegingetAuthentificationModeDelegate, new object[] {
                        iotId}, this.onEndgetAuthentificationModeDelegate, this.ongetAuthentificationModeCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocks the calling thread until the service replies; the returned ServiceResult is the
        /// service's own status, while transport failures and service faults surface as exceptions
        /// thrown from the channel call instead.
        /// </summary>
        public ServiceResult deleteJob(uint jobId, bool isForce) {
            return base.Channel.deleteJob(jobId, isForce);
        }

        /// <summary>
        /// Starts the call and returns at once; the caller must later pass this same IAsyncResult
        /// to EnddeleteJob to obtain the result or the exception. The attribute only hides the
        /// member from code completion in editors set to hide advanced members.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteJob(uint jobId, bool isForce, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteJob(jobId, isForce, callback, asyncState);
        }

        /// <summary>
        /// Completes a call started by BegindeleteJob; following the Begin/End pattern it waits if
        /// the call has not finished yet, and an error raised by the call is rethrown here rather
        /// than in the Begin method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EnddeleteJob(System.IAsyncResult result) {
            return base.Channel.EnddeleteJob(result);
        }

        /// <summary>
        /// Begin adapter given to InvokeAsync: it turns the untyped argument array back into typed
        /// parameters and starts the real call, passing InvokeAsync's own callback and state
        /// through unchanged.
        /// </summary>
        private System.IAsyncResult OnBegindeleteJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type, so index 0 must hold a uint and index 1 a bool;
            // deleteJobAsync(42u, true) yields jobId 42 and isForce true, whereas a boxed int at
            // index 0 would throw InvalidCastException.
            uint jobId = ((uint)(inValues[0]));
            bool isForce = ((bool)(inValues[1]));
            return this.BegindeleteJob(jobId, isForce, callback, asyncState);
        }

        /// <summary>
        /// End adapter: InvokeAsync calls it once the channel reports completion, and whatever
        /// array it returns becomes the Results of the completion args.
        /// </summary>
        private object[] OnEnddeleteJob(System.IAsyncResult result) {
            ServiceResult retVal = this.EnddeleteJob(result);
            // A single element, so the typed completion args find the ServiceResult at index 0.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts through the synchronization
        /// context captured for the operation, so in a UI application it runs on the thread that
        /// called deleteJobAsync.
        /// </summary>
        private void OndeleteJobCompleted(object state) {
            // With no subscriber the outcome, including any error, is dropped without notice.
            if ((this.deleteJobCompleted != null)) {
                // InvokeAsync posts an InvokeAsyncCompletedEventArgs as the state object, and this
                // cast depends on that.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error is set when EnddeleteJob threw; Results then holds nothing produced by
                // EnddeleteJob, so handlers should look at Error before reading the result.
                this.deleteJobCompleted(this, new deleteJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without a user state; the completion then reports a null UserState.
        /// </summary>
        public void deleteJobAsync(uint jobId, bool isForce) {
            this.deleteJobAsync(jobId, isForce, null);
        }

        /// <summary>
        /// Wires the three adapters on first use, then queues the call through InvokeAsync and
        /// returns without waiting for the reply.
        /// </summary>
        public void deleteJobAsync(uint jobId, bool isForce, object userState) {
            if ((this.onBegindeleteJobDelegate == null)) {
                this.onBegindeleteJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteJob);
            }
            if ((this.onEnddeleteJobDelegate == null)) {
                this.onEnddeleteJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteJob);
            }
            if ((this.ondeleteJobCompletedDelegate == null)) {
                this.ondeleteJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteJobCompleted);
            }
            // jobId and isForce are boxed in the same order OnBegindeleteJob unboxes them;
            // changing either side alone breaks the other.
            base.InvokeAsync(this.onBegindeleteJobDelegate, new object[] {
                        jobId,
                        isForce}, this.onEnddeleteJobDelegate, this.ondeleteJobCompletedDelegate, userState);
        }

        /// <summary>
        /// Same blocking shape as deleteJob, with the job id as the only argument.
        /// </summary>
        public ServiceResult cancelJob(uint jobId) {
            return base.Channel.cancelJob(jobId);
        }

        /// <summary>
        /// Starts cancelJob asynchronously; pair the returned IAsyncResult with EndcancelJob
        /// exactly as for deleteJob.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelJob(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelJob(jobId, callback, asyncState);
        }

        /// <summary>
        /// Returns the ServiceResult of a call begun by BegincancelJob, rethrowing any error from
        /// that call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcancelJob(System.IAsyncResult result) {
            return base.Channel.EndcancelJob(result);
        }

        /// <summary>
        /// Reads only index 0 because cancelJobAsync packs just the job id.
        /// </summary>
        private System.IAsyncResult OnBegincancelJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BegincancelJob(jobId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single ServiceResult so the completion args can read it at index 0.
        /// </summary>
        private object[] OnEndcancelJob(System.IAsyncResult result) {
            ServiceResult retVal = this.EndcancelJob(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Skips raising the event when nobody subscribed to cancelJobCompleted, discarding the
        /// result.
        /// </summary>
        private void OncancelJobCompleted(object state) {
            if ((this.cancelJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelJobCompleted(this, new cancelJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null user state overload; handlers receive a null UserState.
        /// </summary>
        public void cancelJobAsync(uint jobId) {
            this.cancelJobAsync(jobId, null);
        }

        /// <summary>
        /// Same lazy wiring as deleteJobAsync, but with its own three delegate fields, so each
        /// operation keeps its own cached adapters.
        /// </summary>
        public void cancelJobAsync(uint jobId, object userState) {
            if ((this.onBegincancelJobDelegate == null)) {
                this.onBegincancelJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelJob);
            }
            if ((this.onEndcancelJobDelegate == null)) {
                this.onEndcancelJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelJob);
            }
            if ((this.oncancelJobCompletedDelegate == null)) {
                this.oncancelJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelJobCompleted);
            }
            // One-element array, matching what OnBegincancelJob reads.
            base.InvokeAsync(this.onBegincancelJobDelegate, new object[] {
                        jobId}, this.onEndcancelJobDelegate, this.oncancelJobCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes a client id and a job id of different types, int then uint, and forwards them in
        /// that order.
        /// </summary>
        public ServiceResult releaseJob(int clientID, uint jobId) {
            return base.Channel.releaseJob(clientID, jobId);
        }

        /// <summary>
        /// Starts releaseJob asynchronously; finish it with EndreleaseJob using the returned
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreleaseJob(int clientID, uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreleaseJob(clientID, jobId, callback, asyncState);
        }

        /// <summary>
        /// Returns the ServiceResult of a call begun by BeginreleaseJob.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndreleaseJob(System.IAsyncResult result) {
            return base.Channel.EndreleaseJob(result);
        }

        /// <summary>
        /// Unpacks the two arguments that releaseJobAsync boxed.
        /// </summary>
        private System.IAsyncResult OnBeginreleaseJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // clientID is unboxed as int and jobId as uint; for releaseJobAsync(3, 10u) the array
            // holds boxed int 3 and boxed uint 10, and swapping positions would throw
            // InvalidCastException because the boxed types differ.
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            return this.BeginreleaseJob(clientID, jobId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single ServiceResult for the completion args.
        /// </summary>
        private object[] OnEndreleaseJob(System.IAsyncResult result) {
            ServiceResult retVal = this.EndreleaseJob(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises releaseJobCompleted only when a handler is attached.
        /// </summary>
        private void OnreleaseJobCompleted(object state) {
            if ((this.releaseJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.releaseJobCompleted(this, new releaseJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void releaseJobAsync(int clientID, uint jobId) {
            this.releaseJobAsync(clientID, jobId, null);
        }

        /// <summary>
        /// Lazily creates the adapters and queues the call; completion arrives through
        /// OnreleaseJobCompleted.
        /// </summary>
        public void releaseJobAsync(int clientID, uint jobId, object userState) {
            if ((this.onBeginreleaseJobDelegate == null)) {
                this.onBeginreleaseJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginreleaseJob);
            }
            if ((this.onEndreleaseJobDelegate == null)) {
                this.onEndreleaseJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndreleaseJob);
            }
            if ((this.onreleaseJobCompletedDelegate == null)) {
                this.onreleaseJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreleaseJobCompleted);
            }
            // Packing order clientID then jobId mirrors the unboxing order in OnBeginreleaseJob.
            base.InvokeAsync(this.onBeginreleaseJobDelegate, new object[] {
                        clientID,
                        jobId}, this.onEndreleaseJobDelegate, this.onreleaseJobCompletedDelegate, userState);
        }

        /// <summary>
        /// restartPage is passed unchanged; which page numbering the service expects is not decided
        /// here.
        /// </summary>
        public ServiceResult restartJob(uint jobId, uint restartPage) {
            return base.Channel.restartJob(jobId, restartPage);
        }

        /// <summary>
        /// Starts restartJob asynchronously; finish it with EndrestartJob.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrestartJob(uint jobId, uint restartPage, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrestartJob(jobId, restartPage, callback, asyncState);
        }

        /// <summary>
        /// Returns the ServiceResult of a call begun by BeginrestartJob.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndrestartJob(System.IAsyncResult result) {
            return base.Channel.EndrestartJob(result);
        }

        /// <summary>
        /// Unpacks job id and restart page for BeginrestartJob.
        /// </summary>
        private System.IAsyncResult OnBeginrestartJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Both values are uint, so if the packing order in restartJobAsync and the unpacking
            // order here drifted apart nothing would throw: restartJobAsync(5u, 2u) would then
            // restart job 2 from page 5.
            uint jobId = ((uint)(inValues[0]));
            uint restartPage = ((uint)(inValues[1]));
            return this.BeginrestartJob(jobId, restartPage, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single ServiceResult for the completion args.
        /// </summary>
        private object[] OnEndrestartJob(System.IAsyncResult result) {
            ServiceResult retVal = this.EndrestartJob(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises restartJobCompleted only when a handler is attached.
        /// </summary>
        private void OnrestartJobCompleted(object state) {
            if ((this.restartJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.restartJobCompleted(this, new restartJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void restartJobAsync(uint jobId, uint restartPage) {
            this.restartJobAsync(jobId, restartPage, null);
        }

        /// <summary>
        /// Lazily creates the adapters and queues the call; completion arrives through
        /// OnrestartJobCompleted.
        /// </summary>
        public void restartJobAsync(uint jobId, uint restartPage, object userState) {
            if ((this.onBeginrestartJobDelegate == null)) {
                this.onBeginrestartJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrestartJob);
            }
            if ((this.onEndrestartJobDelegate == null)) {
                this.onEndrestartJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrestartJob);
            }
            if ((this.onrestartJobCompletedDelegate == null)) {
                this.onrestartJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrestartJobCompleted);
            }
            // jobId first, restartPage second, the order OnBeginrestartJob reads.
            base.InvokeAsync(this.onBeginrestartJobDelegate, new object[] {
                        jobId,
                        restartPage}, this.onEndrestartJobDelegate, this.onrestartJobCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member for the message form of copyJob; it is reachable only through
        /// a PrintServicePortType reference, which is why the public overloads cast this to the
        /// interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyJobResponse PrintServicePortType.copyJob(copyJobRequest request) {
            return base.Channel.copyJob(request);
        }

        /// <summary>
        /// Builds a copyJobRequest from the two arguments, sends it synchronously, and splits the
        /// response into the out status and the returned new job id.
        /// </summary>
        public uint copyJob(uint jobId, string jobName, out ServiceResult status) {
            copyJobRequest inValue = new copyJobRequest();
            inValue.jobId = jobId;
            inValue.jobName = jobName;
            // Casting this to the interface selects the explicit member above; the class itself
            // exposes no public copyJob that takes a copyJobRequest.
            copyJobResponse retVal = ((PrintServicePortType)(this)).copyJob(inValue);
            // status is assigned from the response before returning; if the call throws, the
            // caller never receives it.
            status = retVal.status;
            return retVal.newJobId;
        }

        /// <summary>
        /// Explicit Begin form that takes the ready-made request and forwards it to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincopyJob(copyJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopyJob(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin form: packs the same request fields as copyJob and starts the call through
        /// the explicit interface member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyJob(uint jobId, string jobName, System.AsyncCallback callback, object asyncState) {
            copyJobRequest inValue = new copyJobRequest();
            inValue.jobId = jobId;
            inValue.jobName = jobName;
            return ((PrintServicePortType)(this)).BegincopyJob(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End form returning the whole response object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyJobResponse PrintServicePortType.EndcopyJob(System.IAsyncResult result) {
            return base.Channel.EndcopyJob(result);
        }

        /// <summary>
        /// Unpacks the response the same way as copyJob: status through the out parameter, new job
        /// id as the return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndcopyJob(System.IAsyncResult result, out ServiceResult status) {
            copyJobResponse retVal = ((PrintServicePortType)(this)).EndcopyJob(result);
            status = retVal.status;
            return retVal.newJobId;
        }

        /// <summary>
        /// jobName is cast by reference conversion, so a null name passes through as null instead
        /// of throwing.
        /// </summary>
        private System.IAsyncResult OnBegincopyJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            string jobName = ((string)(inValues[1]));
            return this.BegincopyJob(jobId, jobName, callback, asyncState);
        }

        /// <summary>
        /// Returns two results, status first and new job id second; copyJobCompletedEventArgs
        /// receives this array as Results, so these are the positions its readers see.
        /// </summary>
        private object[] OnEndcopyJob(System.IAsyncResult result) {
            ServiceResult status;
            // The local starts at ServiceResult's default from the base class helper, and
            // EndcopyJob then overwrites it through the out argument.
            status = this.GetDefaultValueForInitialization<ServiceResult>();
            uint retVal = this.EndcopyJob(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises copyJobCompleted only when a handler is attached.
        /// </summary>
        private void OncopyJobCompleted(object state) {
            if ((this.copyJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copyJobCompleted(this, new copyJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void copyJobAsync(uint jobId, string jobName) {
            this.copyJobAsync(jobId, jobName, null);
        }

        /// <summary>
        /// Lazily creates the adapters and queues the call; completion arrives through
        /// OncopyJobCompleted.
        /// </summary>
        public void copyJobAsync(uint jobId, string jobName, object userState) {
            if ((this.onBegincopyJobDelegate == null)) {
                this.onBegincopyJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincopyJob);
            }
            if ((this.onEndcopyJobDelegate == null)) {
                this.onEndcopyJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcopyJob);
            }
            if ((this.oncopyJobCompletedDelegate == null)) {
                this.oncopyJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyJobCompleted);
            }
            // jobId then jobName, matching the index order in OnBegincopyJob.
            base.InvokeAsync(this.onBegincopyJobDelegate, new object[] {
                        jobId,
                        jobName}, this.onEndcopyJobDelegate, this.oncopyJobCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member for the message form of waitCopyJob, reached through an
        /// interface cast as with copyJob.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        waitCopyJobResponse PrintServicePortType.waitCopyJob(waitCopyJobRequest request) {
            return base.Channel.waitCopyJob(request);
        }

        /// <summary>
        /// Sends the job name and timeout in a waitCopyJobRequest and returns only the response's
        /// result field; the timeout's unit is set by the service, not here.
        /// </summary>
        public ServiceResult waitCopyJob(string jobName, int timeout) {
            waitCopyJobRequest inValue = new waitCopyJobRequest();
            inValue.jobName = jobName;
            inValue.timeout = timeout;
            // Same interface cast as in copyJob, selecting the explicit member.
            waitCopyJobResponse retVal = ((PrintServicePortType)(this)).waitCopyJob(inValue);
            return retVal.result;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginwaitCopyJob(waitCopyJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginwaitCopyJob(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginwaitCopyJob(string jobName, int timeout, System.AsyncCallback callback, object asyncState) {
            waitCopyJobRequest inValue = new waitCopyJobRequest();
            inValue.jobName = jobName;
            inValue.timeout = timeout;
            return ((PrintServicePortType)(this)).BeginwaitCopyJob(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        waitCopyJobResponse PrintServicePortType.EndwaitCopyJob(System.IAsyncResult result) {
            return base.Channel.EndwaitCopyJob(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndwaitCopyJob(System.IAsyncResult result) {
            waitCopyJobResponse retVal = ((PrintServicePortType)(this)).EndwaitCopyJob(result);
            return retVal.result;
        }

        /// <summary>
        /// Unpacks the name and timeout that waitCopyJobAsync boxed.
        /// </summary>
        private System.IAsyncResult OnBeginwaitCopyJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string jobName = ((string)(inValues[0]));
            // waitCopyJobAsync's int parameter makes the boxed type an int, which this unboxing
            // requires.
            int timeout = ((int)(inValues[1]));
            return this.BeginwaitCopyJob(jobName, timeout, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single ServiceResult for the completion args.
        /// </summary>
        private object[] OnEndwaitCopyJob(System.IAsyncResult result) {
            ServiceResult retVal = this.EndwaitCopyJob(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises waitCopyJobCompleted only when a handler is attached.
        /// </summary>
        private void OnwaitCopyJobCompleted(object state) {
            if ((this.waitCopyJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.waitCopyJobCompleted(this, new waitCopyJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void waitCopyJobAsync(string jobName, int timeout) {
            this.waitCopyJobAsync(jobName, timeout, null);
        }

        /// <summary>
        /// Lazily creates the adapters and queues the call; completion arrives through
        /// OnwaitCopyJobCompleted.
        /// </summary>
        public void waitCopyJobAsync(string jobName, int timeout, object userState) {
            if ((this.onBeginwaitCopyJobDelegate == null)) {
                this.onBeginwaitCopyJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginwaitCopyJob);
            }
            if ((this.onEndwaitCopyJobDelegate == null)) {
                this.onEndwaitCopyJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndwaitCopyJob);
            }
            if ((this.onwaitCopyJobCompletedDelegate == null)) {
                this.onwaitCopyJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnwaitCopyJobCompleted);
            }
            // jobName at index 0 and timeout at index 1, the order OnBeginwaitCopyJob reads.
            base.InvokeAsync(this.onBeginwaitCopyJobDelegate, new object[] {
                        jobName,
                        timeout}, this.onEndwaitCopyJobDelegate, this.onwaitCopyJobCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call that forwards the job id and returns the service's ServiceResult.
        /// </summary>
        public ServiceResult promoteJob(uint jobId) {
            return base.Channel.promoteJob(jobId);
        }

        /// <summary>
        /// Starts promoteJob asynchronously; finish it with EndpromoteJob.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginpromoteJob(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginpromoteJob(jobId, callback, asyncState);
        }

        /// <summary>
        /// Returns the ServiceResult of a call begun by BeginpromoteJob.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndpromoteJob(System.IAsyncResult result) {
            return base.Channel.EndpromoteJob(result);
        }

        /// <summary>
        /// Reads only index 0 because promoteJobAsync packs just the job id.
        /// </summary>
        private System.IAsyncResult OnBeginpromoteJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BeginpromoteJob(jobId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single ServiceResult for the completion args.
        /// </summary>
        private object[] OnEndpromoteJob(System.IAsyncResult result) {
            ServiceResult retVal = this.EndpromoteJob(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises promoteJobCompleted only when a handler is attached.
        /// </summary>
        private void OnpromoteJobCompleted(object state) {
            if ((this.promoteJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.promoteJobCompleted(this, new promoteJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void promoteJobAsync(uint jobId) {
            this.promoteJobAsync(jobId, null);
        }

        /// <summary>
        /// Lazily creates the adapters and queues the call; completion arrives through
        /// OnpromoteJobCompleted.
        /// </summary>
        public void promoteJobAsync(uint jobId, object userState) {
            if ((this.onBeginpromoteJobDelegate == null)) {
                this.onBeginpromoteJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginpromoteJob);
            }
            if ((this.onEndpromoteJobDelegate == null)) {
                this.onEndpromoteJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndpromoteJob);
            }
            if ((this.onpromoteJobCompletedDelegate == null)) {
                this.onpromoteJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnpromoteJobCompleted);
            }
            // One-element array, matching OnBeginpromoteJob.
            base.InvokeAsync(this.onBeginpromoteJobDelegate, new object[] {
                        jobId}, this.onEndpromoteJobDelegate, this.onpromoteJobCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call with the same single-id shape as promoteJob.
        /// </summary>
        public ServiceResult raiseJobPriority(uint jobId) {
            return base.Channel.raiseJobPriority(jobId);
        }

        /// <summary>
        /// Starts raiseJobPriority asynchronously; finish it with EndraiseJobPriority.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginraiseJobPriority(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginraiseJobPriority(jobId, callback, asyncState);
        }

        /// <summary>
        /// Returns the ServiceResult of a call begun by BeginraiseJobPriority.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndraiseJobPriority(System.IAsyncResult result) {
            return base.Channel.EndraiseJobPriority(result);
        }

        /// <summary>
        /// Unboxes the job id packed by raiseJobPriorityAsync.
        /// </summary>
        private System.IAsyncResult OnBeginraiseJobPriority(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BeginraiseJobPriority(jobId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single ServiceResult for the completion args.
        /// </summary>
        private object[] OnEndraiseJobPriority(System.IAsyncResult result) {
            ServiceResult retVal = this.EndraiseJobPriority(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises raiseJobPriorityCompleted only when a handler is attached.
        /// </summary>
        private void OnraiseJobPriorityCompleted(object state) {
            if ((this.raiseJobPriorityCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.raiseJobPriorityCompleted(this, new raiseJobPriorityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void raiseJobPriorityAsync(uint jobId) {
            this.raiseJobPriorityAsync(jobId, null);
        }

        /// <summary>
        /// Lazily creates the adapters and queues the call; completion arrives through
        /// OnraiseJobPriorityCompleted.
        /// </summary>
        public void raiseJobPriorityAsync(uint jobId, object userState) {
            if ((this.onBeginraiseJobPriorityDelegate == null)) {
                this.onBeginraiseJobPriorityDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginraiseJobPriority);
            }
            if ((this.onEndraiseJobPriorityDelegate == null)) {
                this.onEndraiseJobPriorityDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndraiseJobPriority);
            }
            if ((this.onraiseJobPriorityCompletedDelegate == null)) {
                this.onraiseJobPriorityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnraiseJobPriorityCompleted);
            }
            // One-element array, matching OnBeginraiseJobPriority.
            base.InvokeAsync(this.onBeginraiseJobPriorityDelegate, new object[] {
                        jobId}, this.onEndraiseJobPriorityDelegate, this.onraiseJobPriorityCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call with the same single-id shape as raiseJobPriority.
        /// </summary>
        public ServiceResult lowerJobPriority(uint jobId) {
            return base.Channel.lowerJobPriority(jobId);
        }

        /// <summary>
        /// Starts lowerJobPriority asynchronously; finish it with EndlowerJobPriority.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginlowerJobPriority(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginlowerJobPriority(jobId, callback, asyncState);
        }

        /// <summary>
        /// Returns the ServiceResult of a call begun by BeginlowerJobPriority.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndlowerJobPriority(System.IAsyncResult result) {
            return base.Channel.EndlowerJobPriority(result);
        }

        /// <summary>
        /// Unboxes the job id packed by lowerJobPriorityAsync.
        /// </summary>
        private System.IAsyncResult OnBeginlowerJobPriority(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BeginlowerJobPriority(jobId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single ServiceResult for the completion args.
        /// </summary>
        private object[] OnEndlowerJobPriority(System.IAsyncResult result) {
            ServiceResult retVal = this.EndlowerJobPriority(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises lowerJobPriorityCompleted only when a handler is attached.
        /// </summary>
        private void OnlowerJobPriorityCompleted(object state) {
            if ((this.lowerJobPriorityCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.lowerJobPriorityCompleted(this, new lowerJobPriorityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void lowerJobPriorityAsync(uint jobId) {
            this.lowerJobPriorityAsync(jobId, null);
        }

        /// <summary>
        /// Lazily creates the adapters and queues the call; completion arrives through
        /// OnlowerJobPriorityCompleted.
        /// </summary>
        public void lowerJobPriorityAsync(uint jobId, object userState) {
            if ((this.onBeginlowerJobPriorityDelegate == null)) {
                this.onBeginlowerJobPriorityDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginlowerJobPriority);
            }
            if ((this.onEndlowerJobPriorityDelegate == null)) {
                this.onEndlowerJobPriorityDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndlowerJobPriority);
            }
            if ((this.onlowerJobPriorityCompletedDelegate == null)) {
                this.onlowerJobPriorityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlowerJobPriorityCompleted);
            }
            // One-element array, matching OnBeginlowerJobPriority.
            base.InvokeAsync(this.onBeginlowerJobPriorityDelegate, new object[] {
                        jobId}, this.onEndlowerJobPriorityDelegate, this.onlowerJobPriorityCompletedDelegate, userState);
        }

        /// <summary>
        /// The out status comes first, ahead of the inputs, matching the channel's signature; the
        /// returned uint's meaning is defined by the service.
        /// </summary>
        public uint proofPrint(out ServiceResult status, int clientID, uint jobId) {
            return base.Channel.proofPrint(out status, clientID, jobId);
        }

        /// <summary>
        /// Starts proofPrint asynchronously; the status is delivered only by EndproofPrint.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginproofPrint(int clientID, uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginproofPrint(clientID, jobId, callback, asyncState);
        }

        /// <summary>
        /// The out status precedes the IAsyncResult here too, unlike EndcopyJob where it follows.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndproofPrint(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndproofPrint(out status, result);
        }

        /// <summary>
        /// Unpacks int clientID and uint jobId; as with releaseJob, the differing boxed types make
        /// a swapped order throw.
        /// </summary>
        private System.IAsyncResult OnBeginproofPrint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            return this.BeginproofPrint(clientID, jobId, callback, asyncState);
        }

        /// <summary>
        /// Returns two results, status first and the returned uint second, the same layout
        /// OnEndcopyJob uses.
        /// </summary>
        private object[] OnEndproofPrint(System.IAsyncResult result) {
            ServiceResult status;
            // Starts from the default value; EndproofPrint overwrites it through the out argument.
            status = this.GetDefaultValueForInitialization<ServiceResult>();
            uint retVal = this.EndproofPrint(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises proofPrintCompleted only when a handler is attached.
        /// </summary>
        private void OnproofPrintCompleted(object state) {
            if ((this.proofPrintCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.proofPrintCompleted(this, new proofPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void proofPrintAsync(int clientID, uint jobId) {
            this.proofPrintAsync(clientID, jobId, null);
        }

        /// <summary>
        /// Lazily creates the adapters and queues the call; completion arrives through
        /// OnproofPrintCompleted.
        /// </summary>
        public void proofPrintAsync(int clientID, uint jobId, object userState) {
            if ((this.onBeginproofPrintDelegate == null)) {
                this.onBeginproofPrintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginproofPrint);
            }
            if ((this.onEndproofPrintDelegate == null)) {
                this.onEndproofPrintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndproofPrint);
            }
            if ((this.onproofPrintCompletedDelegate == null)) {
                this.onproofPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnproofPrintCompleted);
            }
            // clientID then jobId, the order OnBeginproofPrint reads.
            base.InvokeAsync(this.onBeginproofPrintDelegate, new object[] {
                        clientID,
                        jobId}, this.onEndproofPrintDelegate, this.onproofPrintCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call forwarding client id and job id and returning the service's ServiceResult.
        /// </summary>
        public ServiceResult rushPrint(int clientID, uint jobId) {
            return base.Channel.rushPrint(clientID, jobId);
        }

        /// <summary>
        /// Starts rushPrint asynchronously; finish it with EndrushPrint.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrushPrint(int clientID, uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrushPrint(clientID, jobId, callback, asyncState);
        }

        /// <summary>
        /// Returns the ServiceResult of a call begun by BeginrushPrint.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndrushPrint(System.IAsyncResult result) {
            return base.Channel.EndrushPrint(result);
        }

        /// <summary>
        /// Unpacks int clientID and uint jobId packed by rushPrintAsync.
        /// </summary>
        private System.IAsyncResult OnBeginrushPrint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            return this.BeginrushPrint(clientID, jobId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single ServiceResult for the completion args.
        /// </summary>
        private object[] OnEndrushPrint(System.IAsyncResult result) {
            ServiceResult retVal = this.EndrushPrint(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises rushPrintCompleted only when a handler is attached.
        /// </summary>
        private void OnrushPrintCompleted(object state) {
            if ((this.rushPrintCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.rushPrintCompleted(this, new rushPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void rushPrintAsync(int clientID, uint jobId) {
            this.rushPrintAsync(clientID, jobId, null);
        }

        /// <summary>
        /// Lazily creates the adapters and queues the call; completion arrives through
        /// OnrushPrintCompleted.
        /// </summary>
        public void rushPrintAsync(int clientID, uint jobId, object userState) {
            if ((this.onBeginrushPrintDelegate == null)) {
                this.onBeginrushPrintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrushPrint);
            }
            if ((this.onEndrushPrintDelegate == null)) {
                this.onEndrushPrintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrushPrint);
            }
            if ((this.onrushPrintCompletedDelegate == null)) {
                this.onrushPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrushPrintCompleted);
            }
            // clientID then jobId, the order OnBeginrushPrint reads.
            base.InvokeAsync(this.onBeginrushPrintDelegate, new object[] {
                        clientID,
                        jobId}, this.onEndrushPrintDelegate, this.onrushPrintCompletedDelegate, userState);
        }

        /// <summary>
        /// Adds a tray number as a third argument and forwards all three to the channel in this
        /// order.
        /// </summary>
        public ServiceResult forcePrint(int clientID, uint jobId, uint tray) {
            return base.Channel.forcePrint(clientID, jobId, tray);
        }

        /// <summary>
        /// Begin form of forcePrint; the IAsyncResult it returns identifies the call for its
        /// matching end call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginforcePrint(int clientID, uint jobId, uint tray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginforcePrint(clientID, jobId, tray, callback, asyncState);
        }
    }
}
