/*
 * Exposes a remote print service's calibration operations as typed C# calls on top of a ClientBase
 * channel. Operations are offered as a blocking call, a Begin/End pair, and an event-based
 * ...Async method paired with a ...Completed event. In each style, a public method wraps the
 * PropDict argument in a per-operation request object. An explicit interface member then hands
 * that request to base.Channel, and the response is unwrapped into a CmsResResult, or into a
 * PropDict with an out CmsResResult status. The event-based path goes through
 * ClientBase.InvokeAsync, using three delegates per operation that are created on first use and
 * kept in fields for reuse.
 */
namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Explicit PrintServicePortType member, reachable only through an interface-typed
        /// reference. It finishes the channel's pending assignCalibToTray call and returns the
        /// whole response message, which the public overload below unwraps. EditorBrowsable
        /// Advanced only hides it from default editor listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.assignCalibToTrayResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndassignCalibToTray(System.IAsyncResult result) {
            return base.Channel.EndassignCalibToTray(result);
        }

        /// <summary>
        /// Public End for assignCalibToTray. It takes the IAsyncResult returned by the matching
        /// Begin call and gives back only the response's result field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndassignCalibToTray(System.IAsyncResult result) {
            // The interface cast selects the explicit member. Both overloads take a single
            // IAsyncResult, so without the cast this call would bind to this same method and
            // recurse until the stack overflows.
            TalviTec.PPSP.PrintService.assignCalibToTrayResponse retVal = ((PrintServicePortType)(this)).EndassignCalibToTray(result);
            return retVal.result;
        }

        /// <summary>
        /// Begin adapter handed to InvokeAsync. The array holds exactly what assignCalibToTrayAsync
        /// packed, so index 0 is the PropDict; any other value type there would make the cast throw
        /// InvalidCastException, while a null inData passes through as null.
        /// </summary>
        private System.IAsyncResult OnBeginassignCalibToTray(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginassignCalibToTray(inData, callback, asyncState);
        }

        /// <summary>
        /// End adapter for InvokeAsync. It wraps the typed result in a one-element array, which
        /// InvokeAsync places in the Results of the state object later given to
        /// OnassignCalibToTrayCompleted.
        /// </summary>
        private object[] OnEndassignCalibToTray(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndassignCalibToTray(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback posted by InvokeAsync. The state argument is the
        /// InvokeAsyncCompletedEventArgs that carries Results, Error, Cancelled and the caller's
        /// user state.
        /// </summary>
        private void OnassignCalibToTrayCompleted(object state) {
            // With no handler attached the callback does nothing, so neither the result nor any
            // error of that call is observed.
            if ((this.assignCalibToTrayCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The four values are copied unchanged into the operation-specific event args. A
                // failed call therefore reaches the handler through Error rather than as an
                // exception thrown to the caller of assignCalibToTrayAsync.
                this.assignCalibToTrayCompleted(this, new assignCalibToTrayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the call with a null user state. Handlers then cannot use UserState to tell
        /// overlapping assignCalibToTray calls apart.
        /// </summary>
        public void assignCalibToTrayAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.assignCalibToTrayAsync(inData, null);
        }

        public void assignCalibToTrayAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            // The three delegates are built on the first call and cached in fields. Later calls on
            // the same client instance reuse these objects instead of allocating new ones.
            if ((this.onBeginassignCalibToTrayDelegate == null)) {
                this.onBeginassignCalibToTrayDelegate = new BeginOperationDelegate(this.OnBeginassignCalibToTray);
            }
            if ((this.onEndassignCalibToTrayDelegate == null)) {
                this.onEndassignCalibToTrayDelegate = new EndOperationDelegate(this.OnEndassignCalibToTray);
            }
            // The completion delegate has the SendOrPostCallback shape that InvokeAsync needs.
            // InvokeAsync posts it through the synchronization context captured when the call
            // starts, so handlers run there, for example on a UI thread.
            if ((this.onassignCalibToTrayCompletedDelegate == null)) {
                this.onassignCalibToTrayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnassignCalibToTrayCompleted);
            }
            // InvokeAsync returns immediately. It runs the begin delegate with the one-element
            // array, runs the end delegate when the reply arrives, and then posts the completed
            // delegate with userState attached.
            base.InvokeAsync(this.onBeginassignCalibToTrayDelegate, new object[] {
                        inData}, this.onEndassignCalibToTrayDelegate, this.onassignCalibToTrayCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous channel call taking the full request message. It blocks until the reply
        /// arrives; faults and communication exceptions from the channel propagate to the caller
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.assignCalibToStockResponse TalviTec.PPSP.PrintService.PrintServicePortType.assignCalibToStock(TalviTec.PPSP.PrintService.assignCalibToStockRequest request) {
            return base.Channel.assignCalibToStock(request);
        }

        /// <summary>
        /// Blocking form taking a bare PropDict. The interface cast below is what reaches the
        /// request-typed member, because the explicit implementation is not visible by simple name
        /// inside the class.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult assignCalibToStock(TalviTec.PPSP.PrintService.PropDict inData) {
            // A new request object is built for every call, so nothing carries over from an
            // earlier call.
            TalviTec.PPSP.PrintService.assignCalibToStockRequest inValue = new TalviTec.PPSP.PrintService.assignCalibToStockRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.assignCalibToStockResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).assignCalibToStock(inValue);
            // Only the response's result field is handed back; the response wrapper itself is
            // dropped here.
            return retVal.result;
        }

        /// <summary>
        /// Starts the channel's asynchronous assignCalibToStock call. Callback and asyncState pass
        /// through unchanged and are returned on the IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginassignCalibToStock(TalviTec.PPSP.PrintService.assignCalibToStockRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginassignCalibToStock(request, callback, asyncState);
        }

        /// <summary>
        /// APM entry point. The IAsyncResult it returns must be passed to EndassignCalibToStock on
        /// this same client to retrieve the CmsResResult; the callback fires once the reply is
        /// available.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginassignCalibToStock(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.assignCalibToStockRequest inValue = new TalviTec.PPSP.PrintService.assignCalibToStockRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginassignCalibToStock(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel call started by the explicit Begin member and returns the raw
        /// response message. A fault from the service surfaces here as an exception rather than at
        /// Begin time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.assignCalibToStockResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndassignCalibToStock(System.IAsyncResult result) {
            return base.Channel.EndassignCalibToStock(result);
        }

        /// <summary>
        /// Public End counterpart. It is called from user code or from OnEndassignCalibToStock, and
        /// either way yields only the result field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndassignCalibToStock(System.IAsyncResult result) {
            // As with the other End overloads, the cast prevents this call from binding to itself,
            // since both take just an IAsyncResult.
            TalviTec.PPSP.PrintService.assignCalibToStockResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndassignCalibToStock(result);
            return retVal.result;
        }

        /// <summary>
        /// Unpacks the single PropDict that assignCalibToStockAsync placed at index 0 and forwards
        /// to the public Begin method, along with the callback and state supplied by InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginassignCalibToStock(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginassignCalibToStock(inData, callback, asyncState);
        }

        /// <summary>
        /// The array layout, a single CmsResResult at index 0, is what the
        /// assignCalibToStockCompleted event args receive as e.Results.
        /// </summary>
        private object[] OnEndassignCalibToStock(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndassignCalibToStock(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs on the context captured by InvokeAsync. It converts the generic completion state
        /// into the assignCalibToStock-specific event args.
        /// </summary>
        private void OnassignCalibToStockCompleted(object state) {
            // The null check skips raising the event when nothing is subscribed. In that case an
            // error from the call is not reported anywhere.
            if ((this.assignCalibToStockCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The handler receives Error and Cancelled alongside Results, so a handler should
                // check them before reading the result.
                this.assignCalibToStockCompleted(this, new assignCalibToStockCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Delegates to the full overload with a null userState.
        /// </summary>
        public void assignCalibToStockAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.assignCalibToStockAsync(inData, null);
        }

        /// <summary>
        /// Event-based entry point. It returns at once, and the outcome arrives later through
        /// assignCalibToStockCompleted.
        /// </summary>
        public void assignCalibToStockAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            // Lazy creation means the first call on a client pays the delegate allocation; every
            // later call reuses the cached instances.
            if ((this.onBeginassignCalibToStockDelegate == null)) {
                this.onBeginassignCalibToStockDelegate = new BeginOperationDelegate(this.OnBeginassignCalibToStock);
            }
            if ((this.onEndassignCalibToStockDelegate == null)) {
                this.onEndassignCalibToStockDelegate = new EndOperationDelegate(this.OnEndassignCalibToStock);
            }
            if ((this.onassignCalibToStockCompletedDelegate == null)) {
                this.onassignCalibToStockCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnassignCalibToStockCompleted);
            }
            // The input array must have inData at index 0, because OnBeginassignCalibToStock reads
            // exactly that slot.
            base.InvokeAsync(this.onBeginassignCalibToStockDelegate, new object[] {
                        inData}, this.onEndassignCalibToStockDelegate, this.onassignCalibToStockCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous channel call for calibFWAPrintChartStart. Unlike the single-result
        /// operations, its response carries two values, props and status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calibFWAPrintChartStartResponse TalviTec.PPSP.PrintService.PrintServicePortType.calibFWAPrintChartStart(TalviTec.PPSP.PrintService.calibFWAPrintChartStartRequest request) {
            return base.Channel.calibFWAPrintChartStart(request);
        }

        /// <summary>
        /// Blocking form returning two values: the response's props as the return value and its
        /// status through the out parameter.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict calibFWAPrintChartStart(TalviTec.PPSP.PrintService.PropDict inData, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.calibFWAPrintChartStartRequest inValue = new TalviTec.PPSP.PrintService.calibFWAPrintChartStartRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.calibFWAPrintChartStartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).calibFWAPrintChartStart(inValue);
            // Status is assigned from the response before props is returned. If the channel call
            // throws, the method exits without assigning status, and the caller sees only the
            // exception.
            status = retVal.status;
            return retVal.props;
        }

        /// <summary>
        /// Starts the asynchronous channel call for calibFWAPrintChartStart. The returned
        /// IAsyncResult is what EndcalibFWAPrintChartStart expects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincalibFWAPrintChartStart(TalviTec.PPSP.PrintService.calibFWAPrintChartStartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalibFWAPrintChartStart(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps inData in a fresh request message and starts the call. Completion must be
        /// collected with EndcalibFWAPrintChartStart on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibFWAPrintChartStart(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.calibFWAPrintChartStartRequest inValue = new TalviTec.PPSP.PrintService.calibFWAPrintChartStartRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincalibFWAPrintChartStart(inValue, callback, asyncState);
        }

        /// <summary>
        /// Returns the complete two-field response message from the channel. Any service fault is
        /// raised here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calibFWAPrintChartStartResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcalibFWAPrintChartStart(System.IAsyncResult result) {
            return base.Channel.EndcalibFWAPrintChartStart(result);
        }

        /// <summary>
        /// Public End that splits the response. Props is returned and status is written to the out
        /// argument, mirroring the blocking overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndcalibFWAPrintChartStart(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResResult status) {
            // The cast routes to the explicit member, which takes only an IAsyncResult, rather
            // than to this public overload that also has an out parameter.
            TalviTec.PPSP.PrintService.calibFWAPrintChartStartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcalibFWAPrintChartStart(result);
            status = retVal.status;
            return retVal.props;
        }

        /// <summary>
        /// Index 0 of inValues is the PropDict packed by calibFWAPrintChartStartAsync.
        /// </summary>
        private System.IAsyncResult OnBegincalibFWAPrintChartStart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincalibFWAPrintChartStart(inData, callback, asyncState);
        }

        private object[] OnEndcalibFWAPrintChartStart(System.IAsyncResult result) {
            // GetDefaultValueForInitialization only gives status a definite value for the
            // compiler; the out argument on the next line always overwrites it before it is read.
            TalviTec.PPSP.PrintService.CmsResResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndcalibFWAPrintChartStart(result, out status);
            // Result order is status first, then props, and the completed event args receive this
            // array as e.Results in that order. Swapping the entries would mix up the two values
            // for every handler.
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises calibFWAPrintChartStartCompleted with both results packed in e.Results.
        /// </summary>
        private void OncalibFWAPrintChartStartCompleted(object state) {
            // Without a subscriber, the two results and any error are dropped.
            if ((this.calibFWAPrintChartStartCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.calibFWAPrintChartStartCompleted(this, new calibFWAPrintChartStartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Uses a null userState, so overlapping chart-start calls cannot be told apart in the
        /// handler.
        /// </summary>
        public void calibFWAPrintChartStartAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.calibFWAPrintChartStartAsync(inData, null);
        }

        /// <summary>
        /// Event-based start. Neither props nor status is available until
        /// calibFWAPrintChartStartCompleted is raised.
        /// </summary>
        public void calibFWAPrintChartStartAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            // The begin, end and completed delegates for this operation are each created once per
            // client and then reused.
            if ((this.onBegincalibFWAPrintChartStartDelegate == null)) {
                this.onBegincalibFWAPrintChartStartDelegate = new BeginOperationDelegate(this.OnBegincalibFWAPrintChartStart);
            }
            if ((this.onEndcalibFWAPrintChartStartDelegate == null)) {
                this.onEndcalibFWAPrintChartStartDelegate = new EndOperationDelegate(this.OnEndcalibFWAPrintChartStart);
            }
            if ((this.oncalibFWAPrintChartStartCompletedDelegate == null)) {
                this.oncalibFWAPrintChartStartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibFWAPrintChartStartCompleted);
            }
            // Packs inData as the only element and hands the cached delegates to InvokeAsync,
            // which drives begin, end and completion in that order.
            base.InvokeAsync(this.onBegincalibFWAPrintChartStartDelegate, new object[] {
                        inData}, this.onEndcalibFWAPrintChartStartDelegate, this.oncalibFWAPrintChartStartCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel call for calibACQSPrintChartStart. Its response shape matches the FWA
        /// chart-start operation: props plus status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calibACQSPrintChartStartResponse TalviTec.PPSP.PrintService.PrintServicePortType.calibACQSPrintChartStart(TalviTec.PPSP.PrintService.calibACQSPrintChartStartRequest request) {
            return base.Channel.calibACQSPrintChartStart(request);
        }

        /// <summary>
        /// Blocking call. It returns props and reports status through the out parameter, reading
        /// both from the one response object.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict calibACQSPrintChartStart(TalviTec.PPSP.PrintService.PropDict inData, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.calibACQSPrintChartStartRequest inValue = new TalviTec.PPSP.PrintService.calibACQSPrintChartStartRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.calibACQSPrintChartStartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).calibACQSPrintChartStart(inValue);
            // Status is set only after the channel returns normally. On an exception the method
            // leaves without assigning it.
            status = retVal.status;
            return retVal.props;
        }

        /// <summary>
        /// Starts the asynchronous channel call. Callback and asyncState travel unchanged on the
        /// returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincalibACQSPrintChartStart(TalviTec.PPSP.PrintService.calibACQSPrintChartStartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalibACQSPrintChartStart(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin for the ACQS chart start. Pair it with EndcalibACQSPrintChartStart to
        /// collect props and status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibACQSPrintChartStart(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.calibACQSPrintChartStartRequest inValue = new TalviTec.PPSP.PrintService.calibACQSPrintChartStartRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincalibACQSPrintChartStart(inValue, callback, asyncState);
        }

        /// <summary>
        /// Collects the raw two-field response; exceptions from the service appear at this point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calibACQSPrintChartStartResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcalibACQSPrintChartStart(System.IAsyncResult result) {
            return base.Channel.EndcalibACQSPrintChartStart(result);
        }

        /// <summary>
        /// Splits the response into a returned props value and an out status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndcalibACQSPrintChartStart(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.calibACQSPrintChartStartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcalibACQSPrintChartStart(result);
            status = retVal.status;
            return retVal.props;
        }

        /// <summary>
        /// Unpacks the PropDict at index 0 that calibACQSPrintChartStartAsync placed there.
        /// </summary>
        private System.IAsyncResult OnBegincalibACQSPrintChartStart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincalibACQSPrintChartStart(inData, callback, asyncState);
        }

        private object[] OnEndcalibACQSPrintChartStart(System.IAsyncResult result) {
            // Default value only satisfies definite assignment; the following out call replaces
            // it.
            TalviTec.PPSP.PrintService.CmsResResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndcalibACQSPrintChartStart(result, out status);
            // Status goes at index 0 and props at index 1. Handlers of
            // calibACQSPrintChartStartCompleted receive this array as e.Results in this order.
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Completion callback for the ACQS chart start, posted on the context captured by
        /// InvokeAsync.
        /// </summary>
        private void OncalibACQSPrintChartStartCompleted(object state) {
            if ((this.calibACQSPrintChartStartCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error and Cancelled travel with the two results, so handlers should check them
                // before using props or status.
                this.calibACQSPrintChartStartCompleted(this, new calibACQSPrintChartStartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void calibACQSPrintChartStartAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.calibACQSPrintChartStartAsync(inData, null);
        }

        /// <summary>
        /// Returns immediately; the outcome arrives through calibACQSPrintChartStartCompleted.
        /// </summary>
        public void calibACQSPrintChartStartAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            if ((this.onBegincalibACQSPrintChartStartDelegate == null)) {
                this.onBegincalibACQSPrintChartStartDelegate = new BeginOperationDelegate(this.OnBegincalibACQSPrintChartStart);
            }
            if ((this.onEndcalibACQSPrintChartStartDelegate == null)) {
                this.onEndcalibACQSPrintChartStartDelegate = new EndOperationDelegate(this.OnEndcalibACQSPrintChartStart);
            }
            if ((this.oncalibACQSPrintChartStartCompletedDelegate == null)) {
                this.oncalibACQSPrintChartStartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibACQSPrintChartStartCompleted);
            }
            // The single-element array layout must stay aligned with
            // OnBegincalibACQSPrintChartStart, which reads slot 0.
            base.InvokeAsync(this.onBegincalibACQSPrintChartStartDelegate, new object[] {
                        inData}, this.onEndcalibACQSPrintChartStartDelegate, this.oncalibACQSPrintChartStartCompletedDelegate, userState);
        }

        /// <summary>
        /// Synchronous channel call for cancelCalibILS. It returns the response message with a
        /// single result field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.cancelCalibILSResponse TalviTec.PPSP.PrintService.PrintServicePortType.cancelCalibILS(TalviTec.PPSP.PrintService.cancelCalibILSRequest request) {
            return base.Channel.cancelCalibILS(request);
        }

        /// <summary>
        /// Blocking cancel. It wraps inData, calls the explicit member through the interface cast
        /// and returns the result field as-is.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult cancelCalibILS(TalviTec.PPSP.PrintService.PropDict inData) {
            TalviTec.PPSP.PrintService.cancelCalibILSRequest inValue = new TalviTec.PPSP.PrintService.cancelCalibILSRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.cancelCalibILSResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).cancelCalibILS(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Starts the channel's asynchronous cancelCalibILS call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincancelCalibILS(TalviTec.PPSP.PrintService.cancelCalibILSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelCalibILS(request, callback, asyncState);
        }

        /// <summary>
        /// APM start taking a PropDict. Its IAsyncResult goes to EndcancelCalibILS on the same
        /// client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelCalibILS(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.cancelCalibILSRequest inValue = new TalviTec.PPSP.PrintService.cancelCalibILSRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincancelCalibILS(inValue, callback, asyncState);
        }

        /// <summary>
        /// Ends the channel call and returns the full response; a fault raised by the service is
        /// thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.cancelCalibILSResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcancelCalibILS(System.IAsyncResult result) {
            return base.Channel.EndcancelCalibILS(result);
        }

        /// <summary>
        /// Public End. The interface cast inside prevents self-recursion, since both overloads take
        /// one IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndcancelCalibILS(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.cancelCalibILSResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcancelCalibILS(result);
            return retVal.result;
        }

        /// <summary>
        /// Reads the PropDict that cancelCalibILSAsync stored at index 0.
        /// </summary>
        private System.IAsyncResult OnBegincancelCalibILS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincancelCalibILS(inData, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single CmsResResult in a one-element array for e.Results.
        /// </summary>
        private object[] OnEndcancelCalibILS(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndcancelCalibILS(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises cancelCalibILSCompleted only if a handler is attached.
        /// </summary>
        private void OncancelCalibILSCompleted(object state) {
            if ((this.cancelCalibILSCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into cancel-specific event args.
                this.cancelCalibILSCompleted(this, new cancelCalibILSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload with no user state.
        /// </summary>
        public void cancelCalibILSAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.cancelCalibILSAsync(inData, null);
        }

        /// <summary>
        /// Event-based cancel. The delegates are created on first use, then InvokeAsync runs the
        /// call without blocking the caller.
        /// </summary>
        public void cancelCalibILSAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            if ((this.onBegincancelCalibILSDelegate == null)) {
                this.onBegincancelCalibILSDelegate = new BeginOperationDelegate(this.OnBegincancelCalibILS);
            }
            if ((this.onEndcancelCalibILSDelegate == null)) {
                this.onEndcancelCalibILSDelegate = new EndOperationDelegate(this.OnEndcancelCalibILS);
            }
            if ((this.oncancelCalibILSCompletedDelegate == null)) {
                this.oncancelCalibILSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelCalibILSCompleted);
            }
            base.InvokeAsync(this.onBegincancelCalibILSDelegate, new object[] {
                        inData}, this.onEndcancelCalibILSDelegate, this.oncancelCalibILSCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel call for cancelCalibACQS. Its request and response follow the same
        /// single-PropDict, single-result shape as cancelCalibILS.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.cancelCalibACQSResponse TalviTec.PPSP.PrintService.PrintServicePortType.cancelCalibACQS(TalviTec.PPSP.PrintService.cancelCalibACQSRequest request) {
            return base.Channel.cancelCalibACQS(request);
        }

        /// <summary>
        /// Blocking cancel for ACQS. Only the response's result field is returned.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult cancelCalibACQS(TalviTec.PPSP.PrintService.PropDict inData) {
            TalviTec.PPSP.PrintService.cancelCalibACQSRequest inValue = new TalviTec.PPSP.PrintService.cancelCalibACQSRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.cancelCalibACQSResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).cancelCalibACQS(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Starts the asynchronous channel call with the wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincancelCalibACQS(TalviTec.PPSP.PrintService.cancelCalibACQSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelCalibACQS(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin. The caller must later pass the IAsyncResult to EndcancelCalibACQS.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelCalibACQS(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.cancelCalibACQSRequest inValue = new TalviTec.PPSP.PrintService.cancelCalibACQSRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincancelCalibACQS(inValue, callback, asyncState);
        }

        /// <summary>
        /// Returns the raw response once the channel call finishes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.cancelCalibACQSResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcancelCalibACQS(System.IAsyncResult result) {
            return base.Channel.EndcancelCalibACQS(result);
        }

        /// <summary>
        /// Unwraps the result. The cast selects the explicit interface member rather than this
        /// method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndcancelCalibACQS(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.cancelCalibACQSResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcancelCalibACQS(result);
            return retVal.result;
        }

        /// <summary>
        /// Index 0 holds the PropDict packed by cancelCalibACQSAsync.
        /// </summary>
        private System.IAsyncResult OnBegincancelCalibACQS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincancelCalibACQS(inData, callback, asyncState);
        }

        /// <summary>
        /// One-element Results array for cancelCalibACQSCompleted.
        /// </summary>
        private object[] OnEndcancelCalibACQS(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndcancelCalibACQS(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback; with no subscriber the outcome and any error are not observed.
        /// </summary>
        private void OncancelCalibACQSCompleted(object state) {
            if ((this.cancelCalibACQSCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelCalibACQSCompleted(this, new cancelCalibACQSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void cancelCalibACQSAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.cancelCalibACQSAsync(inData, null);
        }

        /// <summary>
        /// Starts the ACQS cancel without blocking. Completion is reported through
        /// cancelCalibACQSCompleted on the captured context.
        /// </summary>
        public void cancelCalibACQSAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            if ((this.onBegincancelCalibACQSDelegate == null)) {
                this.onBegincancelCalibACQSDelegate = new BeginOperationDelegate(this.OnBegincancelCalibACQS);
            }
            if ((this.onEndcancelCalibACQSDelegate == null)) {
                this.onEndcancelCalibACQSDelegate = new EndOperationDelegate(this.OnEndcancelCalibACQS);
            }
            if ((this.oncancelCalibACQSCompletedDelegate == null)) {
                this.oncancelCalibACQSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelCalibACQSCompleted);
            }
            base.InvokeAsync(this.onBegincancelCalibACQSDelegate, new object[] {
                        inData}, this.onEndcancelCalibACQSDelegate, this.oncancelCalibACQSCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel call for endCalibILS, following the single-result pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.endCalibILSResponse TalviTec.PPSP.PrintService.PrintServicePortType.endCalibILS(TalviTec.PPSP.PrintService.endCalibILSRequest request) {
            return base.Channel.endCalibILS(request);
        }

        /// <summary>
        /// Blocking form. It wraps inData in a new endCalibILSRequest, and the result field of the
        /// reply is the return value.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult endCalibILS(TalviTec.PPSP.PrintService.PropDict inData) {
            TalviTec.PPSP.PrintService.endCalibILSRequest inValue = new TalviTec.PPSP.PrintService.endCalibILSRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.endCalibILSResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).endCalibILS(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Begins the channel's asynchronous endCalibILS call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginendCalibILS(TalviTec.PPSP.PrintService.endCalibILSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginendCalibILS(request, callback, asyncState);
        }

        /// <summary>
        /// APM start; pair it with EndendCalibILS on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginendCalibILS(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.endCalibILSRequest inValue = new TalviTec.PPSP.PrintService.endCalibILSRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginendCalibILS(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel call. The doubled "End" in the name comes from prefixing End to
        /// the operation name endCalibILS.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.endCalibILSResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndendCalibILS(System.IAsyncResult result) {
            return base.Channel.EndendCalibILS(result);
        }

        /// <summary>
        /// Public End returning just the result; the cast avoids recursing into itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndendCalibILS(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.endCalibILSResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndendCalibILS(result);
            return retVal.result;
        }

        /// <summary>
        /// Unpacks the PropDict from slot 0, matching endCalibILSAsync's packing.
        /// </summary>
        private System.IAsyncResult OnBeginendCalibILS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginendCalibILS(inData, callback, asyncState);
        }

        /// <summary>
        /// Packs the result as the only element of e.Results.
        /// </summary>
        private object[] OnEndendCalibILS(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndendCalibILS(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises endCalibILSCompleted when at least one handler is subscribed.
        /// </summary>
        private void OnendCalibILSCompleted(object state) {
            if ((this.endCalibILSCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.endCalibILSCompleted(this, new endCalibILSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void endCalibILSAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.endCalibILSAsync(inData, null);
        }

        /// <summary>
        /// Event-based form. The cached delegates are reused across calls on the same client.
        /// </summary>
        public void endCalibILSAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            if ((this.onBeginendCalibILSDelegate == null)) {
                this.onBeginendCalibILSDelegate = new BeginOperationDelegate(this.OnBeginendCalibILS);
            }
            if ((this.onEndendCalibILSDelegate == null)) {
                this.onEndendCalibILSDelegate = new EndOperationDelegate(this.OnEndendCalibILS);
            }
            if ((this.onendCalibILSCompletedDelegate == null)) {
                this.onendCalibILSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnendCalibILSCompleted);
            }
            base.InvokeAsync(this.onBeginendCalibILSDelegate, new object[] {
                        inData}, this.onEndendCalibILSDelegate, this.onendCalibILSCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel call for endCalibACQS; the response carries a single result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.endCalibACQSResponse TalviTec.PPSP.PrintService.PrintServicePortType.endCalibACQS(TalviTec.PPSP.PrintService.endCalibACQSRequest request) {
            return base.Channel.endCalibACQS(request);
        }

        /// <summary>
        /// Blocking form; returns the response's result field.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult endCalibACQS(TalviTec.PPSP.PrintService.PropDict inData) {
            TalviTec.PPSP.PrintService.endCalibACQSRequest inValue = new TalviTec.PPSP.PrintService.endCalibACQSRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.endCalibACQSResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).endCalibACQS(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Starts the channel's asynchronous endCalibACQS call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginendCalibACQS(TalviTec.PPSP.PrintService.endCalibACQSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginendCalibACQS(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin. The IAsyncResult must be ended with EndendCalibACQS.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginendCalibACQS(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.endCalibACQSRequest inValue = new TalviTec.PPSP.PrintService.endCalibACQSRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginendCalibACQS(inValue, callback, asyncState);
        }

        /// <summary>
        /// Finishes the channel call and returns the full response; service faults are thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.endCalibACQSResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndendCalibACQS(System.IAsyncResult result) {
            return base.Channel.EndendCalibACQS(result);
        }

        /// <summary>
        /// Public End. Without the interface cast this call would resolve to itself, since both
        /// overloads take one IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndendCalibACQS(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.endCalibACQSResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndendCalibACQS(result);
            return retVal.result;
        }

        /// <summary>
        /// Slot 0 holds the PropDict packed by endCalibACQSAsync.
        /// </summary>
        private System.IAsyncResult OnBeginendCalibACQS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginendCalibACQS(inData, callback, asyncState);
        }

        /// <summary>
        /// One-element Results array for endCalibACQSCompleted.
        /// </summary>
        private object[] OnEndendCalibACQS(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndendCalibACQS(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback posted through the caller's synchronization context.
        /// </summary>
        private void OnendCalibACQSCompleted(object state) {
            if ((this.endCalibACQSCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.endCalibACQSCompleted(this, new endCalibACQSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void endCalibACQSAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.endCalibACQSAsync(inData, null);
        }

        /// <summary>
        /// Non-blocking start whose outcome arrives via endCalibACQSCompleted.
        /// </summary>
        public void endCalibACQSAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            if ((this.onBeginendCalibACQSDelegate == null)) {
                this.onBeginendCalibACQSDelegate = new BeginOperationDelegate(this.OnBeginendCalibACQS);
            }
            if ((this.onEndendCalibACQSDelegate == null)) {
                this.onEndendCalibACQSDelegate = new EndOperationDelegate(this.OnEndendCalibACQS);
            }
            if ((this.onendCalibACQSCompletedDelegate == null)) {
                this.onendCalibACQSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnendCalibACQSCompleted);
            }
            base.InvokeAsync(this.onBeginendCalibACQSDelegate, new object[] {
                        inData}, this.onEndendCalibACQSDelegate, this.onendCalibACQSCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel call for getUICalibScanAdjustFileList. Like the chart-start operations, it
        /// replies with props and status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListResponse TalviTec.PPSP.PrintService.PrintServicePortType.getUICalibScanAdjustFileList(TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListRequest request) {
            return base.Channel.getUICalibScanAdjustFileList(request);
        }

        /// <summary>
        /// Blocking query. It returns the response's props and reports its status through the out
        /// parameter.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getUICalibScanAdjustFileList(TalviTec.PPSP.PrintService.PropDict inData, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListRequest inValue = new TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getUICalibScanAdjustFileList(inValue);
            // Status is written only after a normal reply; if the channel throws, the method exits
            // before this line.
            status = retVal.status;
            return retVal.props;
        }

        /// <summary>
        /// Starts the asynchronous channel call with the wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetUICalibScanAdjustFileList(TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetUICalibScanAdjustFileList(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin that wraps inData in a new request message and returns the channel's
        /// IAsyncResult unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUICalibScanAdjustFileList(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListRequest inValue = new TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetUICalibScanAdjustFileList(inValue, callback, asyncState);
        }
    }
}
