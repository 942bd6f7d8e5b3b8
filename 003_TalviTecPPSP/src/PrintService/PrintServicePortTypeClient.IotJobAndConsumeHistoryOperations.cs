/*
 * Proxy methods that send IoT notification, print start, IoT job stop and resume, text-file save,
 * consumable-exchange history and comment, and print resource profile calls to a remote service
 * over a WCF ClientBase channel. Most operations offer a blocking call, a Begin/End pair and an
 * event-based XxxAsync method. XxxAsync creates three delegates once, caches them in fields and
 * passes them to InvokeAsync with an argument array. OnBeginXxx unpacks that array by index,
 * OnEndXxx packs the results into another array, and OnXxxCompleted raises the event. Wrapped
 * operations build a request message, call an explicit interface member and unwrap the response's
 * result.
 */
#pragma warning disable 1591

namespace TalviTec.PPSP.PrintService {
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts after the End step has run. If
        /// NotifyIotCommASYNCCompleted has no subscribers, the outcome is dropped, and that
        /// includes any error.
        /// </summary>
        private void OnNotifyIotCommASYNCCompleted(object state) {
            if ((this.NotifyIotCommASYNCCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs built by ClientBase, so
                // this cast holds only when the method is reached through InvokeAsync.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args type, which gives handlers typed access to the Results array.
                this.NotifyIotCommASYNCCompleted(this, new NotifyIotCommASYNCCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState. Callers that need to tell overlapping calls apart
        /// in the completed handler should pass their own token through the other overload.
        /// </summary>
        public void NotifyIotCommASYNCAsync(uint iotId, PropDict reqCode) {
            this.NotifyIotCommASYNCAsync(iotId, reqCode, null);
        }
        
        /// <summary>
        /// Event-based entry point: it returns at once, and the outcome arrives later through
        /// NotifyIotCommASYNCCompleted.
        /// </summary>
        public void NotifyIotCommASYNCAsync(uint iotId, PropDict reqCode, object userState) {
            // Each of the three delegates is created on the first call and kept in its field, so
            // later calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginNotifyIotCommASYNCDelegate == null)) {
                this.onBeginNotifyIotCommASYNCDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginNotifyIotCommASYNC);
            }
            if ((this.onEndNotifyIotCommASYNCDelegate == null)) {
                this.onEndNotifyIotCommASYNCDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndNotifyIotCommASYNC);
            }
            if ((this.onNotifyIotCommASYNCCompletedDelegate == null)) {
                this.onNotifyIotCommASYNCCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnNotifyIotCommASYNCCompleted);
            }
            // InvokeAsync calls the begin delegate with this array, then calls the end delegate
            // with the resulting IAsyncResult, and finally posts the completion delegate along
            // with userState.
            base.InvokeAsync(this.onBeginNotifyIotCommASYNCDelegate, new object[] {
                        iotId,
                        reqCode}, this.onEndNotifyIotCommASYNCDelegate, this.onNotifyIotCommASYNCCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that takes the wrapped request message. It can only be reached
        /// through a PrintServicePortType reference, which is why the public overloads below cast
        /// this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        releaseNotifyIotCommASYNCResponse PrintServicePortType.releaseNotifyIotCommASYNC(releaseNotifyIotCommASYNCRequest request) {
            return base.Channel.releaseNotifyIotCommASYNC(request);
        }
        
        /// <summary>
        /// Synchronous form: it copies both arguments into a request message, blocks on the service
        /// call and returns the result field of the response.
        /// </summary>
        public ServiceResult releaseNotifyIotCommASYNC(uint iotId, PropDict reqData) {
            releaseNotifyIotCommASYNCRequest inValue = new releaseNotifyIotCommASYNCRequest();
            inValue.iotId = iotId;
            inValue.reqData = reqData;
            // The cast selects the explicit interface implementation above. No public overload on
            // this class accepts the request message, so calling without the cast would not bind
            // to it.
            releaseNotifyIotCommASYNCResponse retVal = ((PrintServicePortType)(this)).releaseNotifyIotCommASYNC(inValue);
            // If the call faults, the exception propagates from the line above and this line is
            // never reached.
            return retVal.result;
        }
        
        /// <summary>
        /// Channel-level Begin for the wrapped request. The IAsyncResult it returns must later be
        /// passed to the matching End to collect the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginreleaseNotifyIotCommASYNC(releaseNotifyIotCommASYNCRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreleaseNotifyIotCommASYNC(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin form that builds the request message from plain arguments. The callback
        /// runs when the call finishes, and asyncState comes back on the IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreleaseNotifyIotCommASYNC(uint iotId, PropDict reqData, System.AsyncCallback callback, object asyncState) {
            releaseNotifyIotCommASYNCRequest inValue = new releaseNotifyIotCommASYNCRequest();
            inValue.iotId = iotId;
            inValue.reqData = reqData;
            return ((PrintServicePortType)(this)).BeginreleaseNotifyIotCommASYNC(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member that returns the full response message. The public End below unwraps
        /// it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        releaseNotifyIotCommASYNCResponse PrintServicePortType.EndreleaseNotifyIotCommASYNC(System.IAsyncResult result) {
            return base.Channel.EndreleaseNotifyIotCommASYNC(result);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from the matching Begin call. A fault from the service
        /// surfaces as an exception here, not at Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndreleaseNotifyIotCommASYNC(System.IAsyncResult result) {
            releaseNotifyIotCommASYNCResponse retVal = ((PrintServicePortType)(this)).EndreleaseNotifyIotCommASYNC(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync. It unpacks the argument array by position, reading index
        /// 0 as the uint iotId and index 1 as the PropDict, which matches the array built in
        /// releaseNotifyIotCommASYNCAsync.
        /// </summary>
        private System.IAsyncResult OnBeginreleaseNotifyIotCommASYNC(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing requires the element to be exactly a boxed uint. That holds because
            // releaseNotifyIotCommASYNCAsync stores its uint parameter at this index.
            uint iotId = ((uint)(inValues[0]));
            PropDict reqData = ((PropDict)(inValues[1]));
            return this.BeginreleaseNotifyIotCommASYNC(iotId, reqData, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for InvokeAsync. The array it returns becomes Results on the completed
        /// event, here a single ServiceResult at index 0.
        /// </summary>
        private object[] OnEndreleaseNotifyIotCommASYNC(System.IAsyncResult result) {
            ServiceResult retVal = this.EndreleaseNotifyIotCommASYNC(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that raises releaseNotifyIotCommASYNCCompleted. When the call
        /// failed, Error is set, so handlers should check it before using the result.
        /// </summary>
        private void OnreleaseNotifyIotCommASYNCCompleted(object state) {
            if ((this.releaseNotifyIotCommASYNCCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.releaseNotifyIotCommASYNCCompleted(this, new releaseNotifyIotCommASYNCCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void releaseNotifyIotCommASYNCAsync(uint iotId, PropDict reqData) {
            this.releaseNotifyIotCommASYNCAsync(iotId, reqData, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate caching and InvokeAsync hand-off as NotifyIotCommASYNCAsync,
        /// with iotId at index 0 and reqData at index 1.
        /// </summary>
        public void releaseNotifyIotCommASYNCAsync(uint iotId, PropDict reqData, object userState) {
            if ((this.onBeginreleaseNotifyIotCommASYNCDelegate == null)) {
                this.onBeginreleaseNotifyIotCommASYNCDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginreleaseNotifyIotCommASYNC);
            }
            if ((this.onEndreleaseNotifyIotCommASYNCDelegate == null)) {
                this.onEndreleaseNotifyIotCommASYNCDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndreleaseNotifyIotCommASYNC);
            }
            if ((this.onreleaseNotifyIotCommASYNCCompletedDelegate == null)) {
                this.onreleaseNotifyIotCommASYNCCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreleaseNotifyIotCommASYNCCompleted);
            }
            base.InvokeAsync(this.onBeginreleaseNotifyIotCommASYNCDelegate, new object[] {
                        iotId,
                        reqData}, this.onEndreleaseNotifyIotCommASYNCDelegate, this.onreleaseNotifyIotCommASYNCCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous call passed unchanged to the channel. StartPrint has no request message, so
        /// iotId goes straight through, unlike the wrapped operations.
        /// </summary>
        public ServiceResult StartPrint(uint iotId) {
            return base.Channel.StartPrint(iotId);
        }
        
        /// <summary>
        /// This Begin/End pair goes straight to the channel. The caller must pair each Begin with
        /// exactly one End on the same IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStartPrint(uint iotId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStartPrint(iotId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndStartPrint(System.IAsyncResult result) {
            return base.Channel.EndStartPrint(result);
        }
        
        /// <summary>
        /// Reads only index 0, the uint iotId that StartPrintAsync placed there.
        /// </summary>
        private System.IAsyncResult OnBeginStartPrint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BeginStartPrint(iotId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single ServiceResult so that it lands at Results[0] for
        /// StartPrintCompletedEventArgs.
        /// </summary>
        private object[] OnEndStartPrint(System.IAsyncResult result) {
            ServiceResult retVal = this.EndStartPrint(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase.InvokeAsync posts this callback through the synchronization context captured
        /// when StartPrintAsync was called. In an app with a UI context, handlers therefore run on
        /// the thread that started the call.
        /// </summary>
        private void OnStartPrintCompleted(object state) {
            if ((this.StartPrintCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.StartPrintCompleted(this, new StartPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void StartPrintAsync(uint iotId) {
            this.StartPrintAsync(iotId, null);
        }
        
        /// <summary>
        /// A new argument array is allocated on each call, so concurrent StartPrintAsync calls do
        /// not share argument storage.
        /// </summary>
        public void StartPrintAsync(uint iotId, object userState) {
            if ((this.onBeginStartPrintDelegate == null)) {
                this.onBeginStartPrintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginStartPrint);
            }
            if ((this.onEndStartPrintDelegate == null)) {
                this.onEndStartPrintDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndStartPrint);
            }
            if ((this.onStartPrintCompletedDelegate == null)) {
                this.onStartPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStartPrintCompleted);
            }
            base.InvokeAsync(this.onBeginStartPrintDelegate, new object[] {
                        iotId}, this.onEndStartPrintDelegate, this.onStartPrintCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no arguments. For that reason its Begin delegate ignores the argument array, and
        /// its Async method passes null in place of one.
        /// </summary>
        public ServiceResult stopIotJobProcessing() {
            return base.Channel.stopIotJobProcessing();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstopIotJobProcessing(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginstopIotJobProcessing(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndstopIotJobProcessing(System.IAsyncResult result) {
            return base.Channel.EndstopIotJobProcessing(result);
        }
        
        /// <summary>
        /// inValues is null here because stopIotJobProcessingAsync passes null, so this method must
        /// not index into it.
        /// </summary>
        private System.IAsyncResult OnBeginstopIotJobProcessing(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginstopIotJobProcessing(callback, asyncState);
        }
        
        /// <summary>
        /// Results holds one ServiceResult at index 0, as in the other single-result operations.
        /// </summary>
        private object[] OnEndstopIotJobProcessing(System.IAsyncResult result) {
            ServiceResult retVal = this.EndstopIotJobProcessing(result);
            return new object[] {
                    retVal};
        }
        
        private void OnstopIotJobProcessingCompleted(object state) {
            if ((this.stopIotJobProcessingCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.stopIotJobProcessingCompleted(this, new stopIotJobProcessingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void stopIotJobProcessingAsync() {
            this.stopIotJobProcessingAsync(null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other Async methods, but with no arguments to pack.
        /// </summary>
        public void stopIotJobProcessingAsync(object userState) {
            if ((this.onBeginstopIotJobProcessingDelegate == null)) {
                this.onBeginstopIotJobProcessingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginstopIotJobProcessing);
            }
            if ((this.onEndstopIotJobProcessingDelegate == null)) {
                this.onEndstopIotJobProcessingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndstopIotJobProcessing);
            }
            if ((this.onstopIotJobProcessingCompletedDelegate == null)) {
                this.onstopIotJobProcessingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstopIotJobProcessingCompleted);
            }
            // Passing null as the argument array works only because OnBeginstopIotJobProcessing
            // never reads it.
            base.InvokeAsync(this.onBeginstopIotJobProcessingDelegate, null, this.onEndstopIotJobProcessingDelegate, this.onstopIotJobProcessingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Counterpart to stopIotJobProcessing with the same shape: no arguments and a single
        /// ServiceResult.
        /// </summary>
        public ServiceResult resumeIotJobProcessing() {
            return base.Channel.resumeIotJobProcessing();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresumeIotJobProcessing(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginresumeIotJobProcessing(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndresumeIotJobProcessing(System.IAsyncResult result) {
            return base.Channel.EndresumeIotJobProcessing(result);
        }
        
        /// <summary>
        /// Ignores inValues, which is null when the call comes from resumeIotJobProcessingAsync.
        /// </summary>
        private System.IAsyncResult OnBeginresumeIotJobProcessing(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginresumeIotJobProcessing(callback, asyncState);
        }
        
        private object[] OnEndresumeIotJobProcessing(System.IAsyncResult result) {
            ServiceResult retVal = this.EndresumeIotJobProcessing(result);
            return new object[] {
                    retVal};
        }
        
        private void OnresumeIotJobProcessingCompleted(object state) {
            if ((this.resumeIotJobProcessingCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.resumeIotJobProcessingCompleted(this, new resumeIotJobProcessingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void resumeIotJobProcessingAsync() {
            this.resumeIotJobProcessingAsync(null);
        }
        
        public void resumeIotJobProcessingAsync(object userState) {
            if ((this.onBeginresumeIotJobProcessingDelegate == null)) {
                this.onBeginresumeIotJobProcessingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginresumeIotJobProcessing);
            }
            if ((this.onEndresumeIotJobProcessingDelegate == null)) {
                this.onEndresumeIotJobProcessingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndresumeIotJobProcessing);
            }
            if ((this.onresumeIotJobProcessingCompletedDelegate == null)) {
                this.onresumeIotJobProcessingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresumeIotJobProcessingCompleted);
            }
            base.InvokeAsync(this.onBeginresumeIotJobProcessingDelegate, null, this.onEndresumeIotJobProcessingDelegate, this.onresumeIotJobProcessingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// props is passed by reference, so the channel can replace the caller's PropDict with the
        /// one returned by the service. As an out parameter, status is always assigned on a normal
        /// return.
        /// </summary>
        public void saveTextFile(ref PropDict props, out ServiceResult status) {
            base.Channel.saveTextFile(ref props, out status);
        }
        
        /// <summary>
        /// The returned dictionary and the status are collected by passing this IAsyncResult to
        /// EndsaveTextFile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveTextFile(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveTextFile(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Writes both the returned props and the status into the caller's variables. props must be
        /// assigned before the call, because C# requires ref arguments to be definitely assigned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndsaveTextFile(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndsaveTextFile(ref props, out status, result);
        }
        
        /// <summary>
        /// Copies index 0 into a local because ref needs a variable. Any change made to the local
        /// does not reach the inValues array.
        /// </summary>
        private System.IAsyncResult OnBeginsaveTextFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsaveTextFile(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Builds Results with props at index 0 and status at index 1, so handlers reading Results
        /// by position see them in that order.
        /// </summary>
        private object[] OnEndsaveTextFile(System.IAsyncResult result) {
            // GetDefaultValueForInitialization returns default(T), which is null for a reference
            // type. That satisfies the ref definite-assignment rule before the End call overwrites
            // the value.
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            // After this call, props holds the dictionary sent back by the service rather than the
            // default seed.
            this.EndsaveTextFile(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        private void OnsaveTextFileCompleted(object state) {
            if ((this.saveTextFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveTextFileCompleted(this, new saveTextFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void saveTextFileAsync(PropDict props) {
            this.saveTextFileAsync(props, null);
        }
        
        /// <summary>
        /// Only the initial props value is sent. Because this method does not take props by ref,
        /// the updated dictionary comes back in the completed event's Results and not in the
        /// caller's variable.
        /// </summary>
        public void saveTextFileAsync(PropDict props, object userState) {
            if ((this.onBeginsaveTextFileDelegate == null)) {
                this.onBeginsaveTextFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveTextFile);
            }
            if ((this.onEndsaveTextFileDelegate == null)) {
                this.onEndsaveTextFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveTextFile);
            }
            if ((this.onsaveTextFileCompletedDelegate == null)) {
                this.onsaveTextFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveTextFileCompleted);
            }
            base.InvokeAsync(this.onBeginsaveTextFileDelegate, new object[] {
                        props}, this.onEndsaveTextFileDelegate, this.onsaveTextFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the history as a PropArray and reports the call status through the out
        /// parameter. The out parameter is declared before props, so the status argument comes
        /// first at the call site.
        /// </summary>
        public PropArray getConsumeExchangedHistory(out ServiceResult status, PropDict props) {
            return base.Channel.getConsumeExchangedHistory(out status, props);
        }

        /// <summary>
        /// props is input only, so the Begin form takes it by value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetConsumeExchangedHistory(PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetConsumeExchangedHistory(props, callback, asyncState);
        }
        
        /// <summary>
        /// The End form returns the PropArray and assigns status, matching the synchronous shape.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetConsumeExchangedHistory(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetConsumeExchangedHistory(out status, result);
        }
        
        /// <summary>
        /// Index 0 carries the PropDict packed by getConsumeExchangedHistoryAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetConsumeExchangedHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetConsumeExchangedHistory(props, callback, asyncState);
        }
        
        /// <summary>
        /// Results holds status at index 0 and propArray at index 1. This reverses the
        /// return-then-out order of the synchronous call, so handlers reading Results by position
        /// must use these indices.
        /// </summary>
        private object[] OnEndgetConsumeExchangedHistory(System.IAsyncResult result) {
            // Seeded with default(T) even though it is an out argument. The End call assigns it
            // before it is read.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray propArray;
            propArray = this.EndgetConsumeExchangedHistory(out status, result);
            return new object[] {
                    status,
                    propArray};
        }
        
        /// <summary>
        /// The event still fires when the call fails, with Error set, so the history values should
        /// not be relied on in that case.
        /// </summary>
        private void OngetConsumeExchangedHistoryCompleted(object state) {
            if ((this.getConsumeExchangedHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getConsumeExchangedHistoryCompleted(this, new getConsumeExchangedHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getConsumeExchangedHistoryAsync(PropDict props) {
            this.getConsumeExchangedHistoryAsync(props, null);
        }
        
        /// <summary>
        /// Packs props at index 0 for OnBegingetConsumeExchangedHistory and otherwise follows the
        /// shared lazy-delegate pattern.
        /// </summary>
        public void getConsumeExchangedHistoryAsync(PropDict props, object userState) {
            if ((this.onBegingetConsumeExchangedHistoryDelegate == null)) {
                this.onBegingetConsumeExchangedHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetConsumeExchangedHistory);
            }
            if ((this.onEndgetConsumeExchangedHistoryDelegate == null)) {
                this.onEndgetConsumeExchangedHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetConsumeExchangedHistory);
            }
            if ((this.ongetConsumeExchangedHistoryCompletedDelegate == null)) {
                this.ongetConsumeExchangedHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetConsumeExchangedHistoryCompleted);
            }
            base.InvokeAsync(this.onBegingetConsumeExchangedHistoryDelegate, new object[] {
                        props}, this.onEndgetConsumeExchangedHistoryDelegate, this.ongetConsumeExchangedHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same ref/out shape as saveTextFile: the service can send back a changed props, which
        /// replaces the caller's reference, along with a status.
        /// </summary>
        public void editConsumeExchangedComment(ref PropDict props, out ServiceResult status) {
            base.Channel.editConsumeExchangedComment(ref props, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditConsumeExchangedComment(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegineditConsumeExchangedComment(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndeditConsumeExchangedComment(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndeditConsumeExchangedComment(ref props, out status, result);
        }
        
        /// <summary>
        /// A local copy of index 0 is needed because the Begin call takes props by ref.
        /// </summary>
        private System.IAsyncResult OnBegineditConsumeExchangedComment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegineditConsumeExchangedComment(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Follows the saveTextFile pattern: props is seeded with default(T) to satisfy ref, and
        /// Results holds props at index 0 and status at index 1.
        /// </summary>
        private object[] OnEndeditConsumeExchangedComment(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndeditConsumeExchangedComment(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        /// <summary>
        /// Raises editConsumeExchangedCommentCompleted from the posted callback, passing Error,
        /// Cancelled and UserState through unchanged.
        /// </summary>
        private void OneditConsumeExchangedCommentCompleted(object state) {
            if ((this.editConsumeExchangedCommentCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editConsumeExchangedCommentCompleted(this, new editConsumeExchangedCommentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void editConsumeExchangedCommentAsync(PropDict props) {
            this.editConsumeExchangedCommentAsync(props, null);
        }
        
        /// <summary>
        /// The props passed in is boxed into the argument array. The edited dictionary returned by
        /// the service appears only in the completed event's Results.
        /// </summary>
        public void editConsumeExchangedCommentAsync(PropDict props, object userState) {
            if ((this.onBegineditConsumeExchangedCommentDelegate == null)) {
                this.onBegineditConsumeExchangedCommentDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegineditConsumeExchangedComment);
            }
            if ((this.onEndeditConsumeExchangedCommentDelegate == null)) {
                this.onEndeditConsumeExchangedCommentDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndeditConsumeExchangedComment);
            }
            if ((this.oneditConsumeExchangedCommentCompletedDelegate == null)) {
                this.oneditConsumeExchangedCommentCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditConsumeExchangedCommentCompleted);
            }
            base.InvokeAsync(this.onBegineditConsumeExchangedCommentDelegate, new object[] {
                        props}, this.onEndeditConsumeExchangedCommentDelegate, this.oneditConsumeExchangedCommentCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Profile operations use wrapped messages like releaseNotifyIotCommASYNC, but their
        /// unwrapped result is a ResourceResult instead of a ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdatePrintResourceProfileResponse PrintServicePortType.UpdatePrintResourceProfile(UpdatePrintResourceProfileRequest request) {
            return base.Channel.UpdatePrintResourceProfile(request);
        }
        
        /// <summary>
        /// Builds an UpdatePrintResourceProfileRequest holding only inData, calls through the
        /// explicit interface member and returns the response's result field.
        /// </summary>
        public ResourceResult UpdatePrintResourceProfile(PropDict inData) {
            UpdatePrintResourceProfileRequest inValue = new UpdatePrintResourceProfileRequest();
            inValue.inData = inData;
            UpdatePrintResourceProfileResponse retVal = ((PrintServicePortType)(this)).UpdatePrintResourceProfile(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginUpdatePrintResourceProfile(UpdatePrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdatePrintResourceProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps inData the same way as the synchronous form before starting the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUpdatePrintResourceProfile(PropDict inData, System.AsyncCallback callback, object asyncState) {
            UpdatePrintResourceProfileRequest inValue = new UpdatePrintResourceProfileRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BeginUpdatePrintResourceProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdatePrintResourceProfileResponse PrintServicePortType.EndUpdatePrintResourceProfile(System.IAsyncResult result) {
            return base.Channel.EndUpdatePrintResourceProfile(result);
        }
        
        /// <summary>
        /// Unwraps the ResourceResult from the response of the matching Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndUpdatePrintResourceProfile(System.IAsyncResult result) {
            UpdatePrintResourceProfileResponse retVal = ((PrintServicePortType)(this)).EndUpdatePrintResourceProfile(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBeginUpdatePrintResourceProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BeginUpdatePrintResourceProfile(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Places the ResourceResult at Results[0] for
        /// UpdatePrintResourceProfileCompletedEventArgs.
        /// </summary>
        private object[] OnEndUpdatePrintResourceProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndUpdatePrintResourceProfile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdatePrintResourceProfileCompleted(object state) {
            if ((this.UpdatePrintResourceProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdatePrintResourceProfileCompleted(this, new UpdatePrintResourceProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdatePrintResourceProfileAsync(PropDict inData) {
            this.UpdatePrintResourceProfileAsync(inData, null);
        }
        
        /// <summary>
        /// Single-argument packing: inData goes at index 0, where OnBeginUpdatePrintResourceProfile
        /// reads it back.
        /// </summary>
        public void UpdatePrintResourceProfileAsync(PropDict inData, object userState) {
            if ((this.onBeginUpdatePrintResourceProfileDelegate == null)) {
                this.onBeginUpdatePrintResourceProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginUpdatePrintResourceProfile);
            }
            if ((this.onEndUpdatePrintResourceProfileDelegate == null)) {
                this.onEndUpdatePrintResourceProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndUpdatePrintResourceProfile);
            }
            if ((this.onUpdatePrintResourceProfileCompletedDelegate == null)) {
                this.onUpdatePrintResourceProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdatePrintResourceProfileCompleted);
            }
            base.InvokeAsync(this.onBeginUpdatePrintResourceProfileDelegate, new object[] {
                        inData}, this.onEndUpdatePrintResourceProfileDelegate, this.onUpdatePrintResourceProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Delete mirrors Update exactly and differs only in its request, response and event types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeletePrintResourceProfileResponse PrintServicePortType.DeletePrintResourceProfile(DeletePrintResourceProfileRequest request) {
            return base.Channel.DeletePrintResourceProfile(request);
        }
        
        /// <summary>
        /// Returns the ResourceResult carried in the delete response.
        /// </summary>
        public ResourceResult DeletePrintResourceProfile(PropDict inData) {
            DeletePrintResourceProfileRequest inValue = new DeletePrintResourceProfileRequest();
            inValue.inData = inData;
            DeletePrintResourceProfileResponse retVal = ((PrintServicePortType)(this)).DeletePrintResourceProfile(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginDeletePrintResourceProfile(DeletePrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeletePrintResourceProfile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeletePrintResourceProfile(PropDict inData, System.AsyncCallback callback, object asyncState) {
            DeletePrintResourceProfileRequest inValue = new DeletePrintResourceProfileRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BeginDeletePrintResourceProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeletePrintResourceProfileResponse PrintServicePortType.EndDeletePrintResourceProfile(System.IAsyncResult result) {
            return base.Channel.EndDeletePrintResourceProfile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndDeletePrintResourceProfile(System.IAsyncResult result) {
            DeletePrintResourceProfileResponse retVal = ((PrintServicePortType)(this)).EndDeletePrintResourceProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Index 0 holds the inData packed by DeletePrintResourceProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeletePrintResourceProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BeginDeletePrintResourceProfile(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Places the ResourceResult at Results[0] for
        /// DeletePrintResourceProfileCompletedEventArgs.
        /// </summary>
        private object[] OnEndDeletePrintResourceProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndDeletePrintResourceProfile(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeletePrintResourceProfileCompleted(object state) {
            if ((this.DeletePrintResourceProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.DeletePrintResourceProfileCompleted(this, new DeletePrintResourceProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeletePrintResourceProfileAsync(PropDict inData) {
            this.DeletePrintResourceProfileAsync(inData, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as UpdatePrintResourceProfileAsync, wired to the delete
        /// callbacks.
        /// </summary>
        public void DeletePrintResourceProfileAsync(PropDict inData, object userState) {
            if ((this.onBeginDeletePrintResourceProfileDelegate == null)) {
                this.onBeginDeletePrintResourceProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginDeletePrintResourceProfile);
            }
            if ((this.onEndDeletePrintResourceProfileDelegate == null)) {
                this.onEndDeletePrintResourceProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndDeletePrintResourceProfile);
            }
            if ((this.onDeletePrintResourceProfileCompletedDelegate == null)) {
                this.onDeletePrintResourceProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeletePrintResourceProfileCompleted);
            }
            base.InvokeAsync(this.onBeginDeletePrintResourceProfileDelegate, new object[] {
                        inData}, this.onEndDeletePrintResourceProfileDelegate, this.onDeletePrintResourceProfileCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit member that takes the wrapped copy request. It is reachable only through a
        /// PrintServicePortType reference and returns the full response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CopyPrintResourceProfileResponse PrintServicePortType.CopyPrintResourceProfile(CopyPrintResourceProfileRequest request) {
            return base.Channel.CopyPrintResourceProfile(request);
        }
    }
}
#pragma warning restore 1591
