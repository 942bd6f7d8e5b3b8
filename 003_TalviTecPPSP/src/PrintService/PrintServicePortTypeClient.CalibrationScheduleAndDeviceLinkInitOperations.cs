/*
 * Forwards requests to a remote print service and returns its replies. The operations cover
 * scanner attributes, starting and stopping schedules, importing and exporting targets, and
 * fetching profile data and paths. Each operation has up to three styles: a blocking call, a
 * Begin/End pair, and an event-based Async method. In every style, the caller's PropDict goes into
 * a per-operation request object and passes through an explicit interface member to base.Channel;
 * the fields the caller wants are then read back out of the response. In the event-based style,
 * cached delegates let ClientBase.InvokeAsync run the Begin step, then the End step, then a
 * completion callback that raises the operation's Completed event.
 */
namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Explicit interface member that gives the IAsyncResult back to the channel and returns
        /// the whole response wrapper. EditorBrowsable Advanced hides it from IntelliSense under
        /// default settings, so callers normally see only the unwrapped overload below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setCalScannerAttributeResponse PrintServicePortType.EndsetCalScannerAttribute(System.IAsyncResult result) {
            return base.Channel.EndsetCalScannerAttribute(result);
        }
        
        /// <summary>
        /// Public End overload for the Begin/End style. The argument must be the IAsyncResult
        /// returned by the matching Begin call, because the channel uses it to find the pending
        /// reply. Only the response's result field is returned to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndsetCalScannerAttribute(System.IAsyncResult result) {
            // The cast to PrintServicePortType reaches the explicit member above. Calling
            // EndsetCalScannerAttribute on this without the cast would bind to this same public
            // overload, since both take one IAsyncResult, and it would recurse until the stack
            // overflows.
            TalviTec.PPSP.PrintService.setCalScannerAttributeResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsetCalScannerAttribute(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin adapter handed to InvokeAsync. InvokeAsync passes back the object array built in
        /// setCalScannerAttributeAsync, so inValues[0] is the PropDict placed there. The index and
        /// the cast must stay in step with that array; adding an argument means changing both
        /// places.
        /// </summary>
        private System.IAsyncResult OnBeginsetCalScannerAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsetCalScannerAttribute(props, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for InvokeAsync. It packs the single ResourceResult into a one-element
        /// array, which InvokeAsync passes on as e.Results, so Results[0] holds the result. If the
        /// End call throws, InvokeAsync catches the exception and reports it as e.Error instead of
        /// results.
        /// </summary>
        private object[] OnEndsetCalScannerAttribute(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndsetCalScannerAttribute(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback, which InvokeAsync posts to the synchronization context
        /// captured when the call started, such as a UI thread. If nobody has subscribed to
        /// setCalScannerAttributeCompleted at that moment, the outcome is dropped, including any
        /// error.
        /// </summary>
        private void OnsetCalScannerAttributeCompleted(object state) {
            if ((this.setCalScannerAttributeCompleted != null)) {
                // The posted state is the InvokeAsyncCompletedEventArgs built by InvokeAsync, so
                // this cast holds for every completion of this operation.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setCalScannerAttributeCompleted(this, new setCalScannerAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState, so several calls in flight at once cannot be told
        /// apart by e.UserState in the Completed handler.
        /// </summary>
        public void setCalScannerAttributeAsync(PropDict props) {
            this.setCalScannerAttributeAsync(props, null);
        }
        
        /// <summary>
        /// Event-based entry point. It returns at once, and the result arrives later through
        /// setCalScannerAttributeCompleted. The event field is read only at completion, so a
        /// handler must be attached by then; attaching it before this call is the reliable order.
        /// </summary>
        public void setCalScannerAttributeAsync(PropDict props, object userState) {
            // Each of the three delegates is built on first use and kept in an instance field, so
            // later calls on the same client reuse it instead of allocating a new one.
            if ((this.onBeginsetCalScannerAttributeDelegate == null)) {
                this.onBeginsetCalScannerAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetCalScannerAttribute);
            }
            if ((this.onEndsetCalScannerAttributeDelegate == null)) {
                this.onEndsetCalScannerAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetCalScannerAttribute);
            }
            if ((this.onsetCalScannerAttributeCompletedDelegate == null)) {
                this.onsetCalScannerAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetCalScannerAttributeCompleted);
            }
            // InvokeAsync calls the begin delegate with this one-element array, then the end
            // delegate when the reply arrives, then posts the completed delegate. The userState
            // reaches the handler as e.UserState.
            base.InvokeAsync(this.onBeginsetCalScannerAttributeDelegate, new object[] {
                        props}, this.onEndsetCalScannerAttributeDelegate, this.onsetCalScannerAttributeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking explicit member. It sends the whole request wrapper on the channel and waits
        /// for the whole response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        stopCalibScheduleResponse PrintServicePortType.stopCalibSchedule(stopCalibScheduleRequest request) {
            return base.Channel.stopCalibSchedule(request);
        }
        
        /// <summary>
        /// Synchronous form: puts props into a new request, blocks until the service replies, and
        /// returns the reply's ServiceResult field. Any exception thrown by the channel reaches the
        /// caller unchanged.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult stopCalibSchedule(TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.stopCalibScheduleRequest inValue = new TalviTec.PPSP.PrintService.stopCalibScheduleRequest();
            inValue.props = props;
            // The cast is needed for the same reason as in EndsetCalScannerAttribute: without it
            // the call would resolve back to this public overload.
            TalviTec.PPSP.PrintService.stopCalibScheduleResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).stopCalibSchedule(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Begin step on the channel. The callback and asyncState go straight through, so the
        /// callback runs when the channel has the reply, not on any captured context.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginstopCalibSchedule(TalviTec.PPSP.PrintService.stopCalibScheduleRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginstopCalibSchedule(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request exactly as the synchronous form does, then starts the call without
        /// blocking. The returned IAsyncResult must be passed to exactly one EndstopCalibSchedule
        /// call to collect the outcome.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstopCalibSchedule(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.stopCalibScheduleRequest inValue = new TalviTec.PPSP.PrintService.stopCalibScheduleRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginstopCalibSchedule(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel call and returns the full response. Errors from the service surface
        /// here, not in the Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        stopCalibScheduleResponse PrintServicePortType.EndstopCalibSchedule(System.IAsyncResult result) {
            return base.Channel.EndstopCalibSchedule(result);
        }
        
        /// <summary>
        /// Unwraps the ServiceResult from the response, so Begin/End callers get the same value as
        /// the synchronous form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndstopCalibSchedule(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.stopCalibScheduleResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndstopCalibSchedule(result);
            return retVal.result;
        }
        
        /// <summary>
        /// inValues is the array built in stopCalibScheduleAsync; element 0 is the PropDict, cast
        /// back before the public Begin overload is called.
        /// </summary>
        private System.IAsyncResult OnBeginstopCalibSchedule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginstopCalibSchedule(props, callback, asyncState);
        }
        
        /// <summary>
        /// A single value is returned, so the array has length 1 and the Completed handler finds
        /// the ServiceResult at e.Results[0].
        /// </summary>
        private object[] OnEndstopCalibSchedule(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndstopCalibSchedule(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the captured context; with no handler attached, the ServiceResult and any
        /// error are discarded.
        /// </summary>
        private void OnstopCalibScheduleCompleted(object state) {
            if ((this.stopCalibScheduleCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.stopCalibScheduleCompleted(this, new stopCalibScheduleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument form with userState null.
        /// </summary>
        public void stopCalibScheduleAsync(PropDict props) {
            this.stopCalibScheduleAsync(props, null);
        }
        
        /// <summary>
        /// The delegate fields cached here belong to stopCalibSchedule alone; every operation keeps
        /// its own three fields, so their completions stay separate.
        /// </summary>
        public void stopCalibScheduleAsync(PropDict props, object userState) {
            if ((this.onBeginstopCalibScheduleDelegate == null)) {
                this.onBeginstopCalibScheduleDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginstopCalibSchedule);
            }
            if ((this.onEndstopCalibScheduleDelegate == null)) {
                this.onEndstopCalibScheduleDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndstopCalibSchedule);
            }
            if ((this.onstopCalibScheduleCompletedDelegate == null)) {
                this.onstopCalibScheduleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstopCalibScheduleCompleted);
            }
            // For example, stopCalibScheduleAsync(p, 7) gives InvokeAsync the array [p] and the
            // state 7. OnBeginstopCalibSchedule reads p back from index 0, and the handler later
            // sees e.UserState equal to 7.
            base.InvokeAsync(this.onBeginstopCalibScheduleDelegate, new object[] {
                        props}, this.onEndstopCalibScheduleDelegate, this.onstopCalibScheduleCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking explicit member for startCalibSchedule. It has the same shape as
        /// stopCalibSchedule but its own request and response types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        startCalibScheduleResponse PrintServicePortType.startCalibSchedule(startCalibScheduleRequest request) {
            return base.Channel.startCalibSchedule(request);
        }
        
        /// <summary>
        /// Synchronous form. Like stopCalibSchedule it returns a ServiceResult, not the
        /// ResourceResult returned by setCalScannerAttribute and the target operations.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult startCalibSchedule(TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.startCalibScheduleRequest inValue = new TalviTec.PPSP.PrintService.startCalibScheduleRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.startCalibScheduleResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).startCalibSchedule(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Begin step on the channel for startCalibSchedule; nothing is sent back until the End
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginstartCalibSchedule(TalviTec.PPSP.PrintService.startCalibScheduleRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginstartCalibSchedule(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps props in a startCalibScheduleRequest and starts the call; pair the returned
        /// IAsyncResult with EndstartCalibSchedule.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstartCalibSchedule(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.startCalibScheduleRequest inValue = new TalviTec.PPSP.PrintService.startCalibScheduleRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginstartCalibSchedule(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call started by BeginstartCalibSchedule and returns the full
        /// response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        startCalibScheduleResponse PrintServicePortType.EndstartCalibSchedule(System.IAsyncResult result) {
            return base.Channel.EndstartCalibSchedule(result);
        }
        
        /// <summary>
        /// Returns only the ServiceResult, matching what startCalibSchedule returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndstartCalibSchedule(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.startCalibScheduleResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndstartCalibSchedule(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads element 0 of the array built in startCalibScheduleAsync back as the PropDict.
        /// </summary>
        private System.IAsyncResult OnBeginstartCalibSchedule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginstartCalibSchedule(props, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ServiceResult as element 0 of a one-element e.Results.
        /// </summary>
        private object[] OnEndstartCalibSchedule(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndstartCalibSchedule(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion state into startCalibScheduleCompletedEventArgs,
        /// carrying results, error, cancellation flag and user state into it.
        /// </summary>
        private void OnstartCalibScheduleCompleted(object state) {
            if ((this.startCalibScheduleCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.startCalibScheduleCompleted(this, new startCalibScheduleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void startCalibScheduleAsync(PropDict props) {
            this.startCalibScheduleAsync(props, null);
        }
        
        /// <summary>
        /// The three cached delegates lead InvokeAsync through OnBeginstartCalibSchedule,
        /// OnEndstartCalibSchedule and OnstartCalibScheduleCompleted in that order.
        /// </summary>
        public void startCalibScheduleAsync(PropDict props, object userState) {
            if ((this.onBeginstartCalibScheduleDelegate == null)) {
                this.onBeginstartCalibScheduleDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginstartCalibSchedule);
            }
            if ((this.onEndstartCalibScheduleDelegate == null)) {
                this.onEndstartCalibScheduleDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndstartCalibSchedule);
            }
            if ((this.onstartCalibScheduleCompletedDelegate == null)) {
                this.onstartCalibScheduleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstartCalibScheduleCompleted);
            }
            base.InvokeAsync(this.onBeginstartCalibScheduleDelegate, new object[] {
                        props}, this.onEndstartCalibScheduleDelegate, this.onstartCalibScheduleCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking explicit member for importCalibTaget; the response type carries a
        /// ResourceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importCalibTagetResponse PrintServicePortType.importCalibTaget(importCalibTagetRequest request) {
            return base.Channel.importCalibTaget(request);
        }
        
        /// <summary>
        /// Synchronous form that wraps props in an importCalibTagetRequest and returns the reply's
        /// ResourceResult field.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult importCalibTaget(TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.importCalibTagetRequest inValue = new TalviTec.PPSP.PrintService.importCalibTagetRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.importCalibTagetResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).importCalibTaget(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Begin step on the channel for importCalibTaget; callback and asyncState pass through
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginimportCalibTaget(TalviTec.PPSP.PrintService.importCalibTagetRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportCalibTaget(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request from props and starts the call; EndimportCalibTaget collects the
        /// reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportCalibTaget(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.importCalibTagetRequest inValue = new TalviTec.PPSP.PrintService.importCalibTagetRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginimportCalibTaget(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel call; exceptions raised by the service appear here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importCalibTagetResponse PrintServicePortType.EndimportCalibTaget(System.IAsyncResult result) {
            return base.Channel.EndimportCalibTaget(result);
        }
        
        /// <summary>
        /// Unwraps the ResourceResult from the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndimportCalibTaget(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.importCalibTagetResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndimportCalibTaget(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Element 0 of the array from importCalibTagetAsync is cast back to PropDict.
        /// </summary>
        private System.IAsyncResult OnBeginimportCalibTaget(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginimportCalibTaget(props, callback, asyncState);
        }
        
        /// <summary>
        /// One ResourceResult becomes e.Results[0] in the Completed handler.
        /// </summary>
        private object[] OnEndimportCalibTaget(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndimportCalibTaget(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises importCalibTagetCompleted on the captured context if a handler is attached.
        /// </summary>
        private void OnimportCalibTagetCompleted(object state) {
            if ((this.importCalibTagetCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importCalibTagetCompleted(this, new importCalibTagetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void importCalibTagetAsync(PropDict props) {
            this.importCalibTagetAsync(props, null);
        }
        
        /// <summary>
        /// Starts importCalibTaget without blocking; delegates are created once and reused.
        /// </summary>
        public void importCalibTagetAsync(PropDict props, object userState) {
            if ((this.onBeginimportCalibTagetDelegate == null)) {
                this.onBeginimportCalibTagetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportCalibTaget);
            }
            if ((this.onEndimportCalibTagetDelegate == null)) {
                this.onEndimportCalibTagetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportCalibTaget);
            }
            if ((this.onimportCalibTagetCompletedDelegate == null)) {
                this.onimportCalibTagetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportCalibTagetCompleted);
            }
            base.InvokeAsync(this.onBeginimportCalibTagetDelegate, new object[] {
                        props}, this.onEndimportCalibTagetDelegate, this.onimportCalibTagetCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking explicit member for exportCalibTaget; the shape matches importCalibTaget, with
        /// its own request and response types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportCalibTagetResponse PrintServicePortType.exportCalibTaget(exportCalibTagetRequest request) {
            return base.Channel.exportCalibTaget(request);
        }
        
        /// <summary>
        /// Synchronous form returning the ResourceResult from the exportCalibTaget reply.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult exportCalibTaget(TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.exportCalibTagetRequest inValue = new TalviTec.PPSP.PrintService.exportCalibTagetRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.exportCalibTagetResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).exportCalibTaget(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Begin step on the channel for exportCalibTaget.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginexportCalibTaget(TalviTec.PPSP.PrintService.exportCalibTagetRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportCalibTaget(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps props in an exportCalibTagetRequest and starts the call without blocking.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportCalibTaget(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.exportCalibTagetRequest inValue = new TalviTec.PPSP.PrintService.exportCalibTagetRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginexportCalibTaget(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the full response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportCalibTagetResponse PrintServicePortType.EndexportCalibTaget(System.IAsyncResult result) {
            return base.Channel.EndexportCalibTaget(result);
        }
        
        /// <summary>
        /// Returns only the ResourceResult field of the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndexportCalibTaget(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.exportCalibTagetResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndexportCalibTaget(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Recovers the PropDict at index 0 of the InvokeAsync argument array.
        /// </summary>
        private System.IAsyncResult OnBeginexportCalibTaget(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginexportCalibTaget(props, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element array puts the ResourceResult at e.Results[0].
        /// </summary>
        private object[] OnEndexportCalibTaget(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndexportCalibTaget(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completion to exportCalibTagetCompleted handlers, if any.
        /// </summary>
        private void OnexportCalibTagetCompleted(object state) {
            if ((this.exportCalibTagetCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.exportCalibTagetCompleted(this, new exportCalibTagetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void exportCalibTagetAsync(PropDict props) {
            this.exportCalibTagetAsync(props, null);
        }
        
        /// <summary>
        /// Event-based entry point for exportCalibTaget; the outcome arrives through
        /// exportCalibTagetCompleted.
        /// </summary>
        public void exportCalibTagetAsync(PropDict props, object userState) {
            if ((this.onBeginexportCalibTagetDelegate == null)) {
                this.onBeginexportCalibTagetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginexportCalibTaget);
            }
            if ((this.onEndexportCalibTagetDelegate == null)) {
                this.onEndexportCalibTagetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndexportCalibTaget);
            }
            if ((this.onexportCalibTagetCompletedDelegate == null)) {
                this.onexportCalibTagetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportCalibTagetCompleted);
            }
            base.InvokeAsync(this.onBeginexportCalibTagetDelegate, new object[] {
                        props}, this.onEndexportCalibTagetDelegate, this.onexportCalibTagetCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking explicit member for getDeviceLinkProfileInitData. The request field here is
        /// inData, not props, and the response carries two values.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeviceLinkProfileInitDataResponse PrintServicePortType.getDeviceLinkProfileInitData(getDeviceLinkProfileInitDataRequest request) {
            return base.Channel.getDeviceLinkProfileInitData(request);
        }
        
        /// <summary>
        /// Synchronous form with two outputs: the reply's status goes to the out parameter and its
        /// props are returned. If the channel throws, the method exits before status is assigned,
        /// so the caller must not read it.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getDeviceLinkProfileInitData(TalviTec.PPSP.PrintService.PropDict inData, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.getDeviceLinkProfileInitDataRequest inValue = new TalviTec.PPSP.PrintService.getDeviceLinkProfileInitDataRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.getDeviceLinkProfileInitDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getDeviceLinkProfileInitData(inValue);
            status = retVal.status;
            return retVal.props;
        }

        /// <summary>
        /// Begin step on the channel for getDeviceLinkProfileInitData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetDeviceLinkProfileInitData(getDeviceLinkProfileInitDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeviceLinkProfileInitData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps inData in the request and starts the call; EndgetDeviceLinkProfileInitData returns
        /// both outputs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceLinkProfileInitData(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getDeviceLinkProfileInitDataRequest inValue = new TalviTec.PPSP.PrintService.getDeviceLinkProfileInitDataRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetDeviceLinkProfileInitData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the response with both its status and props
        /// fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeviceLinkProfileInitDataResponse PrintServicePortType.EndgetDeviceLinkProfileInitData(System.IAsyncResult result) {
            return base.Channel.EndgetDeviceLinkProfileInitData(result);
        }
        
        /// <summary>
        /// Same split as the synchronous form: CmsResResult through out, PropDict as the return
        /// value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetDeviceLinkProfileInitData(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.getDeviceLinkProfileInitDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetDeviceLinkProfileInitData(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Element 0 of the array from getDeviceLinkProfileInitDataAsync is the inData dictionary.
        /// </summary>
        private System.IAsyncResult OnBegingetDeviceLinkProfileInitData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetDeviceLinkProfileInitData(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Two values come back, so the array has length 2 in a fixed order: index 0 is the
        /// CmsResResult status and index 1 is the PropDict. Any reader of e.Results depends on this
        /// order.
        /// </summary>
        private object[] OnEndgetDeviceLinkProfileInitData(System.IAsyncResult result) {
            // GetDefaultValueForInitialization returns the type's default value; the out argument
            // on the next line always replaces it when End returns normally.
            TalviTec.PPSP.PrintService.CmsResResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetDeviceLinkProfileInitData(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Builds the operation's event args from the two-element results and raises the event on
        /// the captured context.
        /// </summary>
        private void OngetDeviceLinkProfileInitDataCompleted(object state) {
            if ((this.getDeviceLinkProfileInitDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDeviceLinkProfileInitDataCompleted(this, new getDeviceLinkProfileInitDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getDeviceLinkProfileInitDataAsync(PropDict inData) {
            this.getDeviceLinkProfileInitDataAsync(inData, null);
        }
        
        /// <summary>
        /// Sends inData as the single element of the InvokeAsync argument array, matching the index
        /// read in OnBegingetDeviceLinkProfileInitData.
        /// </summary>
        public void getDeviceLinkProfileInitDataAsync(PropDict inData, object userState) {
            if ((this.onBegingetDeviceLinkProfileInitDataDelegate == null)) {
                this.onBegingetDeviceLinkProfileInitDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDeviceLinkProfileInitData);
            }
            if ((this.onEndgetDeviceLinkProfileInitDataDelegate == null)) {
                this.onEndgetDeviceLinkProfileInitDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDeviceLinkProfileInitData);
            }
            if ((this.ongetDeviceLinkProfileInitDataCompletedDelegate == null)) {
                this.ongetDeviceLinkProfileInitDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceLinkProfileInitDataCompleted);
            }
            base.InvokeAsync(this.onBegingetDeviceLinkProfileInitDataDelegate, new object[] {
                        inData}, this.onEndgetDeviceLinkProfileInitDataDelegate, this.ongetDeviceLinkProfileInitDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking explicit member for getPrintProfileData. It has the same two-output shape as
        /// getDeviceLinkProfileInitData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrintProfileDataResponse PrintServicePortType.getPrintProfileData(getPrintProfileDataRequest request) {
            return base.Channel.getPrintProfileData(request);
        }
        
        /// <summary>
        /// Returns the reply's props and sets status from the reply's CmsResResult; status is left
        /// unset if the call throws.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getPrintProfileData(TalviTec.PPSP.PrintService.PropDict inData, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.getPrintProfileDataRequest inValue = new TalviTec.PPSP.PrintService.getPrintProfileDataRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.getPrintProfileDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getPrintProfileData(inValue);
            status = retVal.status;
            return retVal.props;
        }

        /// <summary>
        /// Begin step on the channel for getPrintProfileData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetPrintProfileData(getPrintProfileDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPrintProfileData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps inData in a getPrintProfileDataRequest and starts the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrintProfileData(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getPrintProfileDataRequest inValue = new TalviTec.PPSP.PrintService.getPrintProfileDataRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetPrintProfileData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel call and returns the full response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrintProfileDataResponse PrintServicePortType.EndgetPrintProfileData(System.IAsyncResult result) {
            return base.Channel.EndgetPrintProfileData(result);
        }
        
        /// <summary>
        /// Splits the response into a CmsResResult status through out and the returned PropDict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetPrintProfileData(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.getPrintProfileDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetPrintProfileData(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Recovers inData from index 0 of the argument array.
        /// </summary>
        private System.IAsyncResult OnBegingetPrintProfileData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetPrintProfileData(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Results order is status at index 0 and props at index 1, the same as for
        /// getDeviceLinkProfileInitData.
        /// </summary>
        private object[] OnEndgetPrintProfileData(System.IAsyncResult result) {
            // Gives the local the type's default value before the out argument replaces it.
            TalviTec.PPSP.PrintService.CmsResResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetPrintProfileData(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getPrintProfileDataCompleted with the two-element results, or nothing if no
        /// handler is attached.
        /// </summary>
        private void OngetPrintProfileDataCompleted(object state) {
            if ((this.getPrintProfileDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPrintProfileDataCompleted(this, new getPrintProfileDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getPrintProfileDataAsync(PropDict inData) {
            this.getPrintProfileDataAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based entry point; cached delegates route the call through the Begin and End
        /// adapters above.
        /// </summary>
        public void getPrintProfileDataAsync(PropDict inData, object userState) {
            if ((this.onBegingetPrintProfileDataDelegate == null)) {
                this.onBegingetPrintProfileDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetPrintProfileData);
            }
            if ((this.onEndgetPrintProfileDataDelegate == null)) {
                this.onEndgetPrintProfileDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetPrintProfileData);
            }
            if ((this.ongetPrintProfileDataCompletedDelegate == null)) {
                this.ongetPrintProfileDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrintProfileDataCompleted);
            }
            base.InvokeAsync(this.onBegingetPrintProfileDataDelegate, new object[] {
                        inData}, this.onEndgetPrintProfileDataDelegate, this.ongetPrintProfileDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking explicit member for getOutputProfilePCFPath; the response holds a
        /// ResourceResult status and a PropDict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputProfilePCFPathResponse PrintServicePortType.getOutputProfilePCFPath(getOutputProfilePCFPathRequest request) {
            return base.Channel.getOutputProfilePCFPath(request);
        }
        
        /// <summary>
        /// props is passed by ref: its value is sent, then replaced by the reply's props, and the
        /// ResourceResult status is returned. For example, if a caller passes a variable referring
        /// to dictionary A, the variable afterwards refers to whatever dictionary the reply held;
        /// if the call throws, the variable still refers to A.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult getOutputProfilePCFPath(ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.getOutputProfilePCFPathRequest inValue = new TalviTec.PPSP.PrintService.getOutputProfilePCFPathRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.getOutputProfilePCFPathResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getOutputProfilePCFPath(inValue);
            props = retVal.props;
            return retVal.status;
        }

        /// <summary>
        /// Begin step on the channel for getOutputProfilePCFPath.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetOutputProfilePCFPath(getOutputProfilePCFPathRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetOutputProfilePCFPath(request, callback, asyncState);
        }
        
        /// <summary>
        /// Here props is an ordinary parameter, not ref; the updated dictionary comes back from
        /// EndgetOutputProfilePCFPath instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetOutputProfilePCFPath(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getOutputProfilePCFPathRequest inValue = new TalviTec.PPSP.PrintService.getOutputProfilePCFPathRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetOutputProfilePCFPath(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the full response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputProfilePCFPathResponse PrintServicePortType.EndgetOutputProfilePCFPath(System.IAsyncResult result) {
            return base.Channel.EndgetOutputProfilePCFPath(result);
        }
        
        /// <summary>
        /// Unlike the synchronous form, this returns the PropDict and passes the ResourceResult
        /// status through out. Code that switches between the two styles must swap which value it
        /// takes from the return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetOutputProfilePCFPath(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getOutputProfilePCFPathResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetOutputProfilePCFPath(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Recovers props from index 0 of the argument array.
        /// </summary>
        private System.IAsyncResult OnBegingetOutputProfilePCFPath(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetOutputProfilePCFPath(props, callback, asyncState);
        }
        
        /// <summary>
        /// Results order is the ResourceResult status at index 0 and the PropDict at index 1.
        /// </summary>
        private object[] OnEndgetOutputProfilePCFPath(System.IAsyncResult result) {
            // Default-initialised ResourceResult, replaced by the out argument when End returns
            // normally.
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetOutputProfilePCFPath(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getOutputProfilePCFPathCompleted on the captured context with both results.
        /// </summary>
        private void OngetOutputProfilePCFPathCompleted(object state) {
            if ((this.getOutputProfilePCFPathCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getOutputProfilePCFPathCompleted(this, new getOutputProfilePCFPathCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getOutputProfilePCFPathAsync(PropDict props) {
            this.getOutputProfilePCFPathAsync(props, null);
        }
        
        /// <summary>
        /// Starts getOutputProfilePCFPath without blocking; the replaced props and the status come
        /// back in e.Results.
        /// </summary>
        public void getOutputProfilePCFPathAsync(PropDict props, object userState) {
            if ((this.onBegingetOutputProfilePCFPathDelegate == null)) {
                this.onBegingetOutputProfilePCFPathDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetOutputProfilePCFPath);
            }
            if ((this.onEndgetOutputProfilePCFPathDelegate == null)) {
                this.onEndgetOutputProfilePCFPathDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetOutputProfilePCFPath);
            }
            if ((this.ongetOutputProfilePCFPathCompletedDelegate == null)) {
                this.ongetOutputProfilePCFPathCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOutputProfilePCFPathCompleted);
            }
            base.InvokeAsync(this.onBegingetOutputProfilePCFPathDelegate, new object[] {
                        props}, this.onEndgetOutputProfilePCFPathDelegate, this.ongetOutputProfilePCFPathCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking explicit member for getDeviceLinkProfileDefaultData, sending the request
        /// wrapper on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDeviceLinkProfileDefaultDataResponse PrintServicePortType.getDeviceLinkProfileDefaultData(getDeviceLinkProfileDefaultDataRequest request) {
            return base.Channel.getDeviceLinkProfileDefaultData(request);
        }
        
        /// <summary>
        /// Sends inData and returns the reply's props. Unlike getDeviceLinkProfileInitData, status
        /// here is a ResourceResult rather than a CmsResResult, and it is left unset if the call
        /// throws.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getDeviceLinkProfileDefaultData(TalviTec.PPSP.PrintService.PropDict inData, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getDeviceLinkProfileDefaultDataRequest inValue = new TalviTec.PPSP.PrintService.getDeviceLinkProfileDefaultDataRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.getDeviceLinkProfileDefaultDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getDeviceLinkProfileDefaultData(inValue);
            status = retVal.status;
            return retVal.props;
        }
    }
}
