#pragma warning disable 1591

namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Begin adapter that InvokeAsync calls with the array stopJobProcessingAsync built. Slot 0
        /// holds the boxed isCancel flag, and the adapter passes callback and asyncState through
        /// untouched so InvokeAsync can find its own completion logic.
        /// </summary>
        private System.IAsyncResult OnBeginstopJobProcessing(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing must name bool exactly. If the order or types in stopJobProcessingAsync's
            // array ever change, this cast throws InvalidCastException when the operation starts.
            bool isCancel = ((bool)(inValues[0]));
            return this.BeginstopJobProcessing(isCancel, callback, asyncState);
        }
        /// <summary>
        /// InvokeAsync calls this End adapter once the channel completes, and the one-element array
        /// it returns becomes e.Results. An exception thrown by EndstopJobProcessing here is caught
        /// by InvokeAsync and delivered as e.Error rather than escaping.
        /// </summary>
        private object[] OnEndstopJobProcessing(System.IAsyncResult result) {
            ServiceResult retVal = this.EndstopJobProcessing(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Runs through the AsyncOperation that InvokeAsync created when stopJobProcessingAsync was
        /// called. It therefore executes on that caller's synchronization context, such as a UI
        /// thread, when one was present.
        /// </summary>
        private void OnstopJobProcessingCompleted(object state) {
            // With no subscriber, the result and any Error or cancellation are dropped without
            // notice, so handlers must be attached before the Async call is made.
            if ((this.stopJobProcessingCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that InvokeAsync assembled from the
                // End adapter's array, the caught exception if any, the cancel flag and the
                // caller's userState.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results is passed on as the same array, so the positions the event args read are
                // fixed by what OnEndstopJobProcessing returns.
                this.stopJobProcessingCompleted(this, new stopJobProcessingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Convenience overload with a null userState. With it, several overlapping calls cannot be
        /// told apart by e.UserState in the completed handler.
        /// </summary>
        public void stopJobProcessingAsync(bool isCancel) {
            this.stopJobProcessingAsync(isCancel, null);
        }
        /// <summary>
        /// Event-based entry point: it returns at once and reports through
        /// stopJobProcessingCompleted instead of a return value.
        /// </summary>
        public void stopJobProcessingAsync(bool isCancel, object userState) {
            // The three delegates are created on first use and kept in fields. Later calls on the
            // same client reuse these instances instead of allocating new ones.
            if ((this.onBeginstopJobProcessingDelegate == null)) {
                this.onBeginstopJobProcessingDelegate = new BeginOperationDelegate(this.OnBeginstopJobProcessing);
            }
            if ((this.onEndstopJobProcessingDelegate == null)) {
                this.onEndstopJobProcessingDelegate = new EndOperationDelegate(this.OnEndstopJobProcessing);
            }
            if ((this.onstopJobProcessingCompletedDelegate == null)) {
                this.onstopJobProcessingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstopJobProcessingCompleted);
            }
            // isCancel is boxed as bool at index 0, which is exactly what OnBeginstopJobProcessing
            // unboxes.
            base.InvokeAsync(this.onBeginstopJobProcessingDelegate, new object[] {
                        isCancel}, this.onEndstopJobProcessingDelegate, this.onstopJobProcessingCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking call with no parameters: waits on the channel for the reply and returns its
        /// ServiceResult, while channel and communication failures surface as exceptions.
        /// </summary>
        public ServiceResult resumeJobProcessing() {
            return base.Channel.resumeJobProcessing();
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this member from IntelliSense by default but leaves it
        /// callable. Each Begin must be paired with EndresumeJobProcessing on the IAsyncResult it
        /// returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresumeJobProcessing(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginresumeJobProcessing(callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginresumeJobProcessing and blocks if the call has not
        /// finished yet, returning the channel's ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndresumeJobProcessing(System.IAsyncResult result) {
            return base.Channel.EndresumeJobProcessing(result);
        }
        
        /// <summary>
        /// inValues is never read because resumeJobProcessingAsync passes null for the argument
        /// array; the operation has no inputs.
        /// </summary>
        private System.IAsyncResult OnBeginresumeJobProcessing(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginresumeJobProcessing(callback, asyncState);
        }
        
        /// <summary>
        /// The single element returned here is the ServiceResult that
        /// resumeJobProcessingCompletedEventArgs receives inside e.Results.
        /// </summary>
        private object[] OnEndresumeJobProcessing(System.IAsyncResult result) {
            ServiceResult retVal = this.EndresumeJobProcessing(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same dispatch as the other completed adapters: it constructs the typed event args only
        /// when resumeJobProcessingCompleted has at least one subscriber.
        /// </summary>
        private void OnresumeJobProcessingCompleted(object state) {
            if ((this.resumeJobProcessingCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.resumeJobProcessingCompleted(this, new resumeJobProcessingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState, which comes back as e.UserState in the completed
        /// event.
        /// </summary>
        public void resumeJobProcessingAsync() {
            this.resumeJobProcessingAsync(null);
        }
        
        public void resumeJobProcessingAsync(object userState) {
            // Delegates are cached on this client instance the first time, then reused by every
            // later resumeJobProcessingAsync call.
            if ((this.onBeginresumeJobProcessingDelegate == null)) {
                this.onBeginresumeJobProcessingDelegate = new BeginOperationDelegate(this.OnBeginresumeJobProcessing);
            }
            if ((this.onEndresumeJobProcessingDelegate == null)) {
                this.onEndresumeJobProcessingDelegate = new EndOperationDelegate(this.OnEndresumeJobProcessing);
            }
            if ((this.onresumeJobProcessingCompletedDelegate == null)) {
                this.onresumeJobProcessingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresumeJobProcessingCompleted);
            }
            // null stands for the empty argument list; OnBeginresumeJobProcessing ignores it, so
            // nothing needs boxing.
            base.InvokeAsync(this.onBeginresumeJobProcessingDelegate, null, this.onEndresumeJobProcessingDelegate, this.onresumeJobProcessingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking, parameterless call whose ServiceResult comes straight back from the channel.
        /// </summary>
        public ServiceResult resetJobID() {
            return base.Channel.resetJobID();
        }
        
        /// <summary>
        /// Starts resetJobID without blocking; the IAsyncResult must later be passed to
        /// EndresetJobID to obtain the ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresetJobID(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginresetJobID(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndresetJobID(System.IAsyncResult result) {
            return base.Channel.EndresetJobID(result);
        }
        
        /// <summary>
        /// Ignores inValues, which resetJobIDAsync always passes as null.
        /// </summary>
        private System.IAsyncResult OnBeginresetJobID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginresetJobID(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ServiceResult in a one-slot array so InvokeAsync can hand it to
        /// resetJobIDCompletedEventArgs as e.Results.
        /// </summary>
        private object[] OnEndresetJobID(System.IAsyncResult result) {
            ServiceResult retVal = this.EndresetJobID(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises resetJobIDCompleted only when subscribed; otherwise the outcome, including any
        /// error, is discarded.
        /// </summary>
        private void OnresetJobIDCompleted(object state) {
            if ((this.resetJobIDCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.resetJobIDCompleted(this, new resetJobIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void resetJobIDAsync() {
            this.resetJobIDAsync(null);
        }
        
        /// <summary>
        /// Lazily builds and caches the Begin, End and completed delegates, then queues the call
        /// through InvokeAsync.
        /// </summary>
        public void resetJobIDAsync(object userState) {
            if ((this.onBeginresetJobIDDelegate == null)) {
                this.onBeginresetJobIDDelegate = new BeginOperationDelegate(this.OnBeginresetJobID);
            }
            if ((this.onEndresetJobIDDelegate == null)) {
                this.onEndresetJobIDDelegate = new EndOperationDelegate(this.OnEndresetJobID);
            }
            if ((this.onresetJobIDCompletedDelegate == null)) {
                this.onresetJobIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresetJobIDCompleted);
            }
            // null argument array, because resetJobID takes no inputs and OnBeginresetJobID reads
            // none.
            base.InvokeAsync(this.onBeginresetJobIDDelegate, null, this.onEndresetJobIDDelegate, this.onresetJobIDCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit interface member that takes the wrapped request message. It is reachable only
        /// through a PrintServicePortType reference, which is why the public overload below casts
        /// this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        confirmJobPasswordResponse PrintServicePortType.confirmJobPassword(confirmJobPasswordRequest request) {
            return base.Channel.confirmJobPassword(request);
        }
        
        /// <summary>
        /// Packs jobId and password into a new confirmJobPasswordRequest, sends it synchronously
        /// through the explicit member and returns the response's result field as the
        /// ServiceResult.
        /// </summary>
        public ServiceResult confirmJobPassword(uint jobId, string password) {
            confirmJobPasswordRequest inValue = new confirmJobPasswordRequest();
            inValue.jobId = jobId;
            inValue.password = password;
            // The cast selects the explicit interface implementation, since no member visible on
            // the class type accepts a confirmJobPasswordRequest.
            confirmJobPasswordResponse retVal = ((PrintServicePortType)(this)).confirmJobPassword(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin for the request message, forwarded to the channel with callback and
        /// asyncState unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginconfirmJobPassword(confirmJobPasswordRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginconfirmJobPassword(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request the same way as the blocking overload so both paths send identical
        /// messages, then starts it through the explicit Begin member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginconfirmJobPassword(uint jobId, string password, System.AsyncCallback callback, object asyncState) {
            confirmJobPasswordRequest inValue = new confirmJobPasswordRequest();
            inValue.jobId = jobId;
            inValue.password = password;
            return ((PrintServicePortType)(this)).BeginconfirmJobPassword(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response message to the public EndconfirmJobPassword, which unwraps
        /// it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        confirmJobPasswordResponse PrintServicePortType.EndconfirmJobPassword(System.IAsyncResult result) {
            return base.Channel.EndconfirmJobPassword(result);
        }
        
        /// <summary>
        /// Completes a call started by either Begin overload, because both run the same channel
        /// operation, and returns only the response's result field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndconfirmJobPassword(System.IAsyncResult result) {
            confirmJobPasswordResponse retVal = ((PrintServicePortType)(this)).EndconfirmJobPassword(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads jobId from slot 0 and password from slot 1, the order confirmJobPasswordAsync
        /// packs them in.
        /// </summary>
        private System.IAsyncResult OnBeginconfirmJobPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // jobId was boxed as uint, so unboxing as uint succeeds; a boxed int in this slot
            // would throw InvalidCastException even for a small value like 5.
            uint jobId = ((uint)(inValues[0]));
            // A reference cast, unlike unboxing, accepts null, so a null password travels into the
            // request unchanged.
            string password = ((string)(inValues[1]));
            return this.BeginconfirmJobPassword(jobId, password, callback, asyncState);
        }
        
        /// <summary>
        /// One-slot array carrying the unwrapped ServiceResult, not the response message, to the
        /// completed event.
        /// </summary>
        private object[] OnEndconfirmJobPassword(System.IAsyncResult result) {
            ServiceResult retVal = this.EndconfirmJobPassword(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the posted state into confirmJobPasswordCompletedEventArgs and raises the event
        /// only if something subscribed.
        /// </summary>
        private void OnconfirmJobPasswordCompleted(object state) {
            if ((this.confirmJobPasswordCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.confirmJobPasswordCompleted(this, new confirmJobPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void confirmJobPasswordAsync(uint jobId, string password) {
            this.confirmJobPasswordAsync(jobId, password, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once; confirmJobPasswordCompleted is raised later, with
        /// userState echoed back as e.UserState.
        /// </summary>
        public void confirmJobPasswordAsync(uint jobId, string password, object userState) {
            if ((this.onBeginconfirmJobPasswordDelegate == null)) {
                this.onBeginconfirmJobPasswordDelegate = new BeginOperationDelegate(this.OnBeginconfirmJobPassword);
            }
            if ((this.onEndconfirmJobPasswordDelegate == null)) {
                this.onEndconfirmJobPasswordDelegate = new EndOperationDelegate(this.OnEndconfirmJobPassword);
            }
            if ((this.onconfirmJobPasswordCompletedDelegate == null)) {
                this.onconfirmJobPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnconfirmJobPasswordCompleted);
            }
            // Two-slot array with jobId at index 0 and password at index 1; reordering it requires
            // the same change in OnBeginconfirmJobPassword.
            base.InvokeAsync(this.onBeginconfirmJobPasswordDelegate, new object[] {
                        jobId,
                        password}, this.onEndconfirmJobPasswordDelegate, this.onconfirmJobPasswordCompletedDelegate, userState);
        }
        /// <summary>
        /// Mirrors confirmJobPassword, except that the request carries jobHistoryId in place of
        /// jobId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        confirmJobHistoryPasswordResponse PrintServicePortType.confirmJobHistoryPassword(confirmJobHistoryPasswordRequest request) {
            return base.Channel.confirmJobHistoryPassword(request);
        }
        
        /// <summary>
        /// Copies jobHistoryId and password into the request, calls the explicit member through the
        /// interface cast and returns the response's result field.
        /// </summary>
        public ServiceResult confirmJobHistoryPassword(uint jobHistoryId, string password) {
            confirmJobHistoryPasswordRequest inValue = new confirmJobHistoryPasswordRequest();
            inValue.jobHistoryId = jobHistoryId;
            inValue.password = password;
            confirmJobHistoryPasswordResponse retVal = ((PrintServicePortType)(this)).confirmJobHistoryPassword(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginconfirmJobHistoryPassword(confirmJobHistoryPasswordRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginconfirmJobHistoryPassword(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the blocking overload and starts it through the explicit
        /// Begin member, so both paths send identical messages.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginconfirmJobHistoryPassword(uint jobHistoryId, string password, System.AsyncCallback callback, object asyncState) {
            confirmJobHistoryPasswordRequest inValue = new confirmJobHistoryPasswordRequest();
            inValue.jobHistoryId = jobHistoryId;
            inValue.password = password;
            return ((PrintServicePortType)(this)).BeginconfirmJobHistoryPassword(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        confirmJobHistoryPasswordResponse PrintServicePortType.EndconfirmJobHistoryPassword(System.IAsyncResult result) {
            return base.Channel.EndconfirmJobHistoryPassword(result);
        }
        
        /// <summary>
        /// Unwraps the response message returned by the explicit End member and returns its result
        /// field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndconfirmJobHistoryPassword(System.IAsyncResult result) {
            confirmJobHistoryPasswordResponse retVal = ((PrintServicePortType)(this)).EndconfirmJobHistoryPassword(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Slot 0 is jobHistoryId, unboxed as uint; slot 1 is password, cast as string; this
        /// matches the array confirmJobHistoryPasswordAsync builds.
        /// </summary>
        private System.IAsyncResult OnBeginconfirmJobHistoryPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobHistoryId = ((uint)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.BeginconfirmJobHistoryPassword(jobHistoryId, password, callback, asyncState);
        }
        
        /// <summary>
        /// Returns only the ServiceResult, already unwrapped by EndconfirmJobHistoryPassword, as
        /// the single element of e.Results.
        /// </summary>
        private object[] OnEndconfirmJobHistoryPassword(System.IAsyncResult result) {
            ServiceResult retVal = this.EndconfirmJobHistoryPassword(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises confirmJobHistoryPasswordCompleted when subscribed; with no subscriber the
        /// outcome, including any error, is dropped.
        /// </summary>
        private void OnconfirmJobHistoryPasswordCompleted(object state) {
            if ((this.confirmJobHistoryPasswordCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.confirmJobHistoryPasswordCompleted(this, new confirmJobHistoryPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void confirmJobHistoryPasswordAsync(uint jobHistoryId, string password) {
            this.confirmJobHistoryPasswordAsync(jobHistoryId, password, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then queues the call through InvokeAsync with
        /// the boxed arguments.
        /// </summary>
        public void confirmJobHistoryPasswordAsync(uint jobHistoryId, string password, object userState) {
            if ((this.onBeginconfirmJobHistoryPasswordDelegate == null)) {
                this.onBeginconfirmJobHistoryPasswordDelegate = new BeginOperationDelegate(this.OnBeginconfirmJobHistoryPassword);
            }
            if ((this.onEndconfirmJobHistoryPasswordDelegate == null)) {
                this.onEndconfirmJobHistoryPasswordDelegate = new EndOperationDelegate(this.OnEndconfirmJobHistoryPassword);
            }
            if ((this.onconfirmJobHistoryPasswordCompletedDelegate == null)) {
                this.onconfirmJobHistoryPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnconfirmJobHistoryPasswordCompleted);
            }
            // jobHistoryId at index 0 and password at index 1, the positions
            // OnBeginconfirmJobHistoryPassword reads.
            base.InvokeAsync(this.onBeginconfirmJobHistoryPasswordDelegate, new object[] {
                        jobHistoryId,
                        password}, this.onEndconfirmJobHistoryPasswordDelegate, this.onconfirmJobHistoryPasswordCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the password operations, this passes jobId to the channel as a plain parameter,
        /// with no request wrapper or explicit interface member in between.
        /// </summary>
        public ServiceResult moveCompletedJobToHeldList(uint jobId) {
            return base.Channel.moveCompletedJobToHeldList(jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmoveCompletedJobToHeldList(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginmoveCompletedJobToHeldList(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndmoveCompletedJobToHeldList(System.IAsyncResult result) {
            return base.Channel.EndmoveCompletedJobToHeldList(result);
        }
        
        /// <summary>
        /// Single slot holding jobId as a boxed uint, exactly as moveCompletedJobToHeldListAsync
        /// packs it.
        /// </summary>
        private System.IAsyncResult OnBeginmoveCompletedJobToHeldList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BeginmoveCompletedJobToHeldList(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the channel's ServiceResult in a one-element array for e.Results.
        /// </summary>
        private object[] OnEndmoveCompletedJobToHeldList(System.IAsyncResult result) {
            ServiceResult retVal = this.EndmoveCompletedJobToHeldList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Casts the posted state and raises moveCompletedJobToHeldListCompleted only when a
        /// handler is attached.
        /// </summary>
        private void OnmoveCompletedJobToHeldListCompleted(object state) {
            if ((this.moveCompletedJobToHeldListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.moveCompletedJobToHeldListCompleted(this, new moveCompletedJobToHeldListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void moveCompletedJobToHeldListAsync(uint jobId) {
            this.moveCompletedJobToHeldListAsync(jobId, null);
        }
        
        /// <summary>
        /// Creates and caches the delegates once per client, then starts the operation through
        /// InvokeAsync.
        /// </summary>
        public void moveCompletedJobToHeldListAsync(uint jobId, object userState) {
            if ((this.onBeginmoveCompletedJobToHeldListDelegate == null)) {
                this.onBeginmoveCompletedJobToHeldListDelegate = new BeginOperationDelegate(this.OnBeginmoveCompletedJobToHeldList);
            }
            if ((this.onEndmoveCompletedJobToHeldListDelegate == null)) {
                this.onEndmoveCompletedJobToHeldListDelegate = new EndOperationDelegate(this.OnEndmoveCompletedJobToHeldList);
            }
            if ((this.onmoveCompletedJobToHeldListCompletedDelegate == null)) {
                this.onmoveCompletedJobToHeldListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmoveCompletedJobToHeldListCompleted);
            }
            // jobId is boxed as uint at index 0, the one slot OnBeginmoveCompletedJobToHeldList
            // unboxes.
            base.InvokeAsync(this.onBeginmoveCompletedJobToHeldListDelegate, new object[] {
                        jobId}, this.onEndmoveCompletedJobToHeldListDelegate, this.onmoveCompletedJobToHeldListCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit interface member for the wrapped updateTag message, forwarded to the channel
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateTagResponse PrintServicePortType.updateTag(updateTagRequest request) {
            return base.Channel.updateTag(request);
        }
        
        /// <summary>
        /// Copies clientID, jobId and tagString into an updateTagRequest, sends it through the
        /// explicit member and returns the response's result field.
        /// </summary>
        public ServiceResult updateTag(int clientID, uint jobId, string tagString) {
            updateTagRequest inValue = new updateTagRequest();
            inValue.clientID = clientID;
            inValue.jobId = jobId;
            inValue.tagString = tagString;
            updateTagResponse retVal = ((PrintServicePortType)(this)).updateTag(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginupdateTag(updateTagRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateTag(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same three-field request as the blocking overload, then starts it through the
        /// explicit Begin member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateTag(int clientID, uint jobId, string tagString, System.AsyncCallback callback, object asyncState) {
            updateTagRequest inValue = new updateTagRequest();
            inValue.clientID = clientID;
            inValue.jobId = jobId;
            inValue.tagString = tagString;
            return ((PrintServicePortType)(this)).BeginupdateTag(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateTagResponse PrintServicePortType.EndupdateTag(System.IAsyncResult result) {
            return base.Channel.EndupdateTag(result);
        }
        
        /// <summary>
        /// Unwraps the updateTagResponse from the explicit End member and returns its result field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndupdateTag(System.IAsyncResult result) {
            updateTagResponse retVal = ((PrintServicePortType)(this)).EndupdateTag(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads three slots by index: clientID as int, jobId as uint and tagString as string. For
        /// example, updateTagAsync(3, 42, "x") packs {3, 42u, "x"}, and each unbox names the
        /// matching type, so swapping clientID and jobId in the array would make the first unbox
        /// throw.
        /// </summary>
        private System.IAsyncResult OnBeginupdateTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            string tagString = ((string)(inValues[2]));
            return this.BeginupdateTag(clientID, jobId, tagString, callback, asyncState);
        }
        
        /// <summary>
        /// One-element array holding the unwrapped ServiceResult for updateTagCompletedEventArgs.
        /// </summary>
        private object[] OnEndupdateTag(System.IAsyncResult result) {
            ServiceResult retVal = this.EndupdateTag(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises updateTagCompleted only if subscribed; otherwise nothing observes the result or
        /// any error.
        /// </summary>
        private void OnupdateTagCompleted(object state) {
            if ((this.updateTagCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateTagCompleted(this, new updateTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void updateTagAsync(int clientID, uint jobId, string tagString) {
            this.updateTagAsync(clientID, jobId, tagString, null);
        }
        
        /// <summary>
        /// Caches the delegates on first call, then queues the operation; the caller's userState
        /// comes back as e.UserState.
        /// </summary>
        public void updateTagAsync(int clientID, uint jobId, string tagString, object userState) {
            if ((this.onBeginupdateTagDelegate == null)) {
                this.onBeginupdateTagDelegate = new BeginOperationDelegate(this.OnBeginupdateTag);
            }
            if ((this.onEndupdateTagDelegate == null)) {
                this.onEndupdateTagDelegate = new EndOperationDelegate(this.OnEndupdateTag);
            }
            if ((this.onupdateTagCompletedDelegate == null)) {
                this.onupdateTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateTagCompleted);
            }
            // Order is clientID, jobId, tagString, which OnBeginupdateTag relies on position by
            // position.
            base.InvokeAsync(this.onBeginupdateTagDelegate, new object[] {
                        clientID,
                        jobId,
                        tagString}, this.onEndupdateTagDelegate, this.onupdateTagCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns two values from the channel: the ServiceResult, and props through the out
        /// parameter.
        /// </summary>
        public ServiceResult getHaveSheetBreakPage(out PropDict props, uint jobid) {
            return base.Channel.getHaveSheetBreakPage(out props, jobid);
        }
        
        /// <summary>
        /// Only jobid goes out with the Begin call; props is not available until
        /// EndgetHaveSheetBreakPage.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetHaveSheetBreakPage(uint jobid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetHaveSheetBreakPage(jobid, callback, asyncState);
        }
        
        /// <summary>
        /// props is assigned by this End call, so Begin/End callers obtain the dictionary here
        /// together with the ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetHaveSheetBreakPage(out PropDict props, System.IAsyncResult result) {
            return base.Channel.EndgetHaveSheetBreakPage(out props, result);
        }
        
        /// <summary>
        /// Single uint slot, as packed by getHaveSheetBreakPageAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetHaveSheetBreakPage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobid = ((uint)(inValues[0]));
            return this.BegingetHaveSheetBreakPage(jobid, callback, asyncState);
        }
        
        /// <summary>
        /// This End adapter has to deliver both outputs to the completed event, so it returns a
        /// two-element array instead of one.
        /// </summary>
        private object[] OnEndgetHaveSheetBreakPage(System.IAsyncResult result) {
            // Starts props at PropDict's default value; the out call below assigns it before it is
            // put in the array.
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndgetHaveSheetBreakPage(out props, result);
            // props goes at index 0 and retVal at index 1; getHaveSheetBreakPageCompletedEventArgs
            // receives this array as e.Results, so its positions depend on this order.
            return new object[] {
                    props,
                    retVal};
        }
        
        /// <summary>
        /// Raises getHaveSheetBreakPageCompleted when subscribed; e.Results carries both props and
        /// the ServiceResult.
        /// </summary>
        private void OngetHaveSheetBreakPageCompleted(object state) {
            if ((this.getHaveSheetBreakPageCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getHaveSheetBreakPageCompleted(this, new getHaveSheetBreakPageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getHaveSheetBreakPageAsync(uint jobid) {
            this.getHaveSheetBreakPageAsync(jobid, null);
        }
        
        /// <summary>
        /// Lazily caches the delegates and starts the call, with jobid boxed into a one-slot array.
        /// </summary>
        public void getHaveSheetBreakPageAsync(uint jobid, object userState) {
            if ((this.onBegingetHaveSheetBreakPageDelegate == null)) {
                this.onBegingetHaveSheetBreakPageDelegate = new BeginOperationDelegate(this.OnBegingetHaveSheetBreakPage);
            }
            if ((this.onEndgetHaveSheetBreakPageDelegate == null)) {
                this.onEndgetHaveSheetBreakPageDelegate = new EndOperationDelegate(this.OnEndgetHaveSheetBreakPage);
            }
            if ((this.ongetHaveSheetBreakPageCompletedDelegate == null)) {
                this.ongetHaveSheetBreakPageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetHaveSheetBreakPageCompleted);
            }
            base.InvokeAsync(this.onBegingetHaveSheetBreakPageDelegate, new object[] {
                        jobid}, this.onEndgetHaveSheetBreakPageDelegate, this.ongetHaveSheetBreakPageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends clientID, jobId and the flag as a plain parameter list with no request wrapper,
        /// returning the channel's ServiceResult.
        /// </summary>
        public ServiceResult setHaveSheetBreakPage(int clientID, uint jobId, bool haveSheetBreakPage) {
            return base.Channel.setHaveSheetBreakPage(clientID, jobId, haveSheetBreakPage);
        }
        
        /// <summary>
        /// Starts the same three-parameter operation without blocking; EndsetHaveSheetBreakPage
        /// collects the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetHaveSheetBreakPage(int clientID, uint jobId, bool haveSheetBreakPage, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetHaveSheetBreakPage(clientID, jobId, haveSheetBreakPage, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetHaveSheetBreakPage(System.IAsyncResult result) {
            return base.Channel.EndsetHaveSheetBreakPage(result);
        }
        
        /// <summary>
        /// Slots: clientID as int at 0, jobId as uint at 1, haveSheetBreakPage as bool at 2,
        /// matching setHaveSheetBreakPageAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetHaveSheetBreakPage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            bool haveSheetBreakPage = ((bool)(inValues[2]));
            return this.BeginsetHaveSheetBreakPage(clientID, jobId, haveSheetBreakPage, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ServiceResult in a one-element array for e.Results.
        /// </summary>
        private object[] OnEndsetHaveSheetBreakPage(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetHaveSheetBreakPage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Casts the posted state and raises setHaveSheetBreakPageCompleted only when a handler is
        /// attached.
        /// </summary>
        private void OnsetHaveSheetBreakPageCompleted(object state) {
            if ((this.setHaveSheetBreakPageCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setHaveSheetBreakPageCompleted(this, new setHaveSheetBreakPageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setHaveSheetBreakPageAsync(int clientID, uint jobId, bool haveSheetBreakPage) {
            this.setHaveSheetBreakPageAsync(clientID, jobId, haveSheetBreakPage, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then queues the call with its three boxed
        /// arguments.
        /// </summary>
        public void setHaveSheetBreakPageAsync(int clientID, uint jobId, bool haveSheetBreakPage, object userState) {
            if ((this.onBeginsetHaveSheetBreakPageDelegate == null)) {
                this.onBeginsetHaveSheetBreakPageDelegate = new BeginOperationDelegate(this.OnBeginsetHaveSheetBreakPage);
            }
            if ((this.onEndsetHaveSheetBreakPageDelegate == null)) {
                this.onEndsetHaveSheetBreakPageDelegate = new EndOperationDelegate(this.OnEndsetHaveSheetBreakPage);
            }
            if ((this.onsetHaveSheetBreakPageCompletedDelegate == null)) {
                this.onsetHaveSheetBreakPageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetHaveSheetBreakPageCompleted);
            }
            // The order clientID, jobId, haveSheetBreakPage must match the indices
            // OnBeginsetHaveSheetBreakPage reads.
            base.InvokeAsync(this.onBeginsetHaveSheetBreakPageDelegate, new object[] {
                        clientID,
                        jobId,
                        haveSheetBreakPage}, this.onEndsetHaveSheetBreakPageDelegate, this.onsetHaveSheetBreakPageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes a PropDict as input, whereas getHaveSheetBreakPage returns one, and passes the
        /// object to the channel as is along with clientID.
        /// </summary>
        public ServiceResult removeSheetBreakPage(int clientID, PropDict props) {
            return base.Channel.removeSheetBreakPage(clientID, props);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveSheetBreakPage(int clientID, PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveSheetBreakPage(clientID, props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndremoveSheetBreakPage(System.IAsyncResult result) {
            return base.Channel.EndremoveSheetBreakPage(result);
        }
        
        /// <summary>
        /// Slot 1 uses a reference cast, which lets null through, so a null props from
        /// removeSheetBreakPageAsync reaches the channel unchanged; slot 0 unboxes clientID as int.
        /// </summary>
        private System.IAsyncResult OnBeginremoveSheetBreakPage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            PropDict props = ((PropDict)(inValues[1]));
            return this.BeginremoveSheetBreakPage(clientID, props, callback, asyncState);
        }
        
        /// <summary>
        /// One-slot array carrying the channel's ServiceResult to
        /// removeSheetBreakPageCompletedEventArgs.
        /// </summary>
        private object[] OnEndremoveSheetBreakPage(System.IAsyncResult result) {
            ServiceResult retVal = this.EndremoveSheetBreakPage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises removeSheetBreakPageCompleted only if subscribed; otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OnremoveSheetBreakPageCompleted(object state) {
            if ((this.removeSheetBreakPageCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.removeSheetBreakPageCompleted(this, new removeSheetBreakPageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void removeSheetBreakPageAsync(int clientID, PropDict props) {
            this.removeSheetBreakPageAsync(clientID, props, null);
        }
        
        /// <summary>
        /// Caches the delegates on first call, then queues the operation with clientID and props
        /// boxed in order.
        /// </summary>
        public void removeSheetBreakPageAsync(int clientID, PropDict props, object userState) {
            if ((this.onBeginremoveSheetBreakPageDelegate == null)) {
                this.onBeginremoveSheetBreakPageDelegate = new BeginOperationDelegate(this.OnBeginremoveSheetBreakPage);
            }
            if ((this.onEndremoveSheetBreakPageDelegate == null)) {
                this.onEndremoveSheetBreakPageDelegate = new EndOperationDelegate(this.OnEndremoveSheetBreakPage);
            }
            if ((this.onremoveSheetBreakPageCompletedDelegate == null)) {
                this.onremoveSheetBreakPageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveSheetBreakPageCompleted);
            }
            // clientID at index 0 and props at index 1, the positions OnBeginremoveSheetBreakPage
            // reads.
            base.InvokeAsync(this.onBeginremoveSheetBreakPageDelegate, new object[] {
                        clientID,
                        props}, this.onEndremoveSheetBreakPageDelegate, this.onremoveSheetBreakPageCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit interface member for the wrapped createBuildJob message, forwarded to the
        /// channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createBuildJobResponse PrintServicePortType.createBuildJob(createBuildJobRequest request) {
            return base.Channel.createBuildJob(request);
        }
        
        /// <summary>
        /// Packs clientID, jobName, userName and the jobList PropArray into a createBuildJobRequest
        /// and sends it synchronously.
        /// </summary>
        public ServiceResult createBuildJob(int clientID, string jobName, string userName, PropArray jobList) {
            createBuildJobRequest inValue = new createBuildJobRequest();
            inValue.clientID = clientID;
            inValue.jobName = jobName;
            inValue.userName = userName;
            inValue.jobList = jobList;
            // The interface cast is needed to reach the explicit member that accepts the request
            // object.
            createBuildJobResponse retVal = ((PrintServicePortType)(this)).createBuildJob(inValue);
            // Unlike the other wrapped operations, this reads the reply's ServiceResult from the
            // status field rather than result.
            return retVal.status;
        }
    }
}
#pragma warning restore 1591
