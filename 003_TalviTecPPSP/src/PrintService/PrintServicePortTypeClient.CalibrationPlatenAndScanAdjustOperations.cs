/*
 * Client-side proxy operations for a print service contract: each sends a PropDict of input
 * properties and gets back either a status plus a PropDict of properties, or a single result
 * value. Operations share one shape. An explicit interface member passes the typed request or
 * response message straight to base.Channel. A public member wraps inData in a new request object,
 * calls the explicit member through an interface cast, and unpacks the response fields. Up to
 * three calling styles appear per operation (blocking, Begin/End pairs, and event-based Async
 * methods built on ClientBase.InvokeAsync), and the event style caches its three delegates in
 * fields after first use.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    using System.ServiceModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Finishes an asynchronous getUICalibScanAdjustFileList exchange by giving the
        /// IAsyncResult to the channel, which returns the whole response message. Being an explicit
        /// interface member, it is reachable only through a PrintServicePortType reference, as the
        /// public overload below uses it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetUICalibScanAdjustFileList(System.IAsyncResult result) {
            return base.Channel.EndgetUICalibScanAdjustFileList(result);
        }
        
        /// <summary>
        /// Public End overload that flattens the response message: status leaves through the out
        /// parameter and props is the return value. The result passed in must come from the
        /// matching Begin call on this client, and an error raised during the exchange surfaces
        /// when End is called.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetUICalibScanAdjustFileList(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResResult status) {
            // The cast to the interface is what selects the explicit member; without it the call
            // would resolve only among the public overloads, and none of them takes a single
            // IAsyncResult.
            TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetUICalibScanAdjustFileList(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Begin adapter handed to InvokeAsync, which passes arguments as an object array. Slot 0
        /// must hold the PropDict packed by getUICalibScanAdjustFileListAsync; a value of another
        /// type makes the cast throw, while a null passes through as a null inData.
        /// </summary>
        private System.IAsyncResult OnBegingetUICalibScanAdjustFileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetUICalibScanAdjustFileList(inData, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter used by InvokeAsync: it completes the exchange and packs the outputs as
        /// status at index 0 and props at index 1, and that array becomes e.Results in the
        /// completed callback in the same order.
        /// </summary>
        private object[] OnEndgetUICalibScanAdjustFileList(System.IAsyncResult result) {
            // GetDefaultValueForInitialization yields default(CmsResResult) only as a starting
            // value; the out argument on the next line overwrites it.
            TalviTec.PPSP.PrintService.CmsResResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetUICalibScanAdjustFileList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts back on the context captured when the call
        /// started. When nobody subscribes to getUICalibScanAdjustFileListCompleted, the outcome,
        /// an error included, is not reported anywhere.
        /// </summary>
        private void OngetUICalibScanAdjustFileListCompleted(object state) {
            if ((this.getUICalibScanAdjustFileListCompleted != null)) {
                // The base InvokeAsyncCompletedEventArgs carries Results, Error, Cancelled and
                // UserState; all four are copied into the operation-specific event args raised to
                // subscribers.
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getUICalibScanAdjustFileListCompleted(this, new TalviTec.PPSP.PrintService.getUICalibScanAdjustFileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the event-based call with a null userState, so handlers
        /// see null in e.UserState.
        /// </summary>
        public void getUICalibScanAdjustFileListAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.getUICalibScanAdjustFileListAsync(inData, null);
        }
        
        /// <summary>
        /// Starts the call without blocking; the outcome arrives only through the
        /// getUICalibScanAdjustFileListCompleted event. userState is returned unchanged in the
        /// completed event args, which lets a caller tell several outstanding calls apart.
        /// </summary>
        public void getUICalibScanAdjustFileListAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            // Each of the three delegates is created on the first call and kept in its field, so
            // later calls reuse the same instances.
            if ((this.onBegingetUICalibScanAdjustFileListDelegate == null)) {
                this.onBegingetUICalibScanAdjustFileListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetUICalibScanAdjustFileList);
            }
            if ((this.onEndgetUICalibScanAdjustFileListDelegate == null)) {
                this.onEndgetUICalibScanAdjustFileListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetUICalibScanAdjustFileList);
            }
            if ((this.ongetUICalibScanAdjustFileListCompletedDelegate == null)) {
                this.ongetUICalibScanAdjustFileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUICalibScanAdjustFileListCompleted);
            }
            // InvokeAsync runs the Begin adapter with this one-element array, the End adapter when
            // the channel completes, and then posts the completed callback. The array layout must
            // match what OnBegingetUICalibScanAdjustFileList reads from index 0.
            base.InvokeAsync(this.onBegingetUICalibScanAdjustFileListDelegate, new object[] {
                        inData}, this.onEndgetUICalibScanAdjustFileListDelegate, this.ongetUICalibScanAdjustFileListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking exchange on the channel with the typed request message; the calling thread
        /// waits until the service replies or the channel raises an error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calibPlatenPrintChartStartResponse TalviTec.PPSP.PrintService.PrintServicePortType.calibPlatenPrintChartStart(TalviTec.PPSP.PrintService.calibPlatenPrintChartStartRequest request) {
            return base.Channel.calibPlatenPrintChartStart(request);
        }
        
        /// <summary>
        /// Blocking public form for calibPlatenPrintChartStart: builds the request from inData,
        /// sends it through the explicit member, and splits the response so status goes to the out
        /// parameter and props is returned.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict calibPlatenPrintChartStart(TalviTec.PPSP.PrintService.PropDict inData, out TalviTec.PPSP.PrintService.CmsResResult status) {
            // A fresh request object per call means two calls in flight never share one request
            // instance.
            TalviTec.PPSP.PrintService.calibPlatenPrintChartStartRequest inValue = new TalviTec.PPSP.PrintService.calibPlatenPrintChartStartRequest();
            inValue.inData = inData;
            // Casting this to the interface reaches the explicit implementation above, which holds
            // the only path to base.Channel for this operation.
            TalviTec.PPSP.PrintService.calibPlatenPrintChartStartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).calibPlatenPrintChartStart(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit Begin member that starts the exchange on the channel; callback runs when it
        /// finishes and asyncState travels on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincalibPlatenPrintChartStart(TalviTec.PPSP.PrintService.calibPlatenPrintChartStartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalibPlatenPrintChartStart(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin form taking the bare PropDict. The IAsyncResult it returns is the value to
        /// pass later to EndcalibPlatenPrintChartStart on this same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibPlatenPrintChartStart(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.calibPlatenPrintChartStartRequest inValue = new TalviTec.PPSP.PrintService.calibPlatenPrintChartStartRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincalibPlatenPrintChartStart(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member returning the whole calibPlatenPrintChartStart response message from
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calibPlatenPrintChartStartResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcalibPlatenPrintChartStart(System.IAsyncResult result) {
            return base.Channel.EndcalibPlatenPrintChartStart(result);
        }
        
        /// <summary>
        /// Public End form: status is written to the out parameter and props is returned, mirroring
        /// the blocking overload so both styles give the same outputs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndcalibPlatenPrintChartStart(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.calibPlatenPrintChartStartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcalibPlatenPrintChartStart(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync; it unpacks the PropDict that
        /// calibPlatenPrintChartStartAsync placed at index 0 and reuses the public Begin form.
        /// </summary>
        private System.IAsyncResult OnBegincalibPlatenPrintChartStart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincalibPlatenPrintChartStart(inData, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter producing a two-element array, status first and props second; handlers of
        /// calibPlatenPrintChartStartCompleted receive that array as e.Results.
        /// </summary>
        private object[] OnEndcalibPlatenPrintChartStart(System.IAsyncResult result) {
            // Placeholder default(CmsResResult), replaced by the out argument of the End call
            // below.
            TalviTec.PPSP.PrintService.CmsResResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndcalibPlatenPrintChartStart(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raised on the posted completion; nothing happens when
        /// calibPlatenPrintChartStartCompleted has no subscribers, so results of an unobserved call
        /// are discarded.
        /// </summary>
        private void OncalibPlatenPrintChartStartCompleted(object state) {
            if ((this.calibPlatenPrintChartStartCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.calibPlatenPrintChartStartCompleted(this, new TalviTec.PPSP.PrintService.calibPlatenPrintChartStartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts calibPlatenPrintChartStart without a userState; e.UserState will be null in the
        /// completed event.
        /// </summary>
        public void calibPlatenPrintChartStartAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.calibPlatenPrintChartStartAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based start: returns at once, and the reply or error arrives through
        /// calibPlatenPrintChartStartCompleted.
        /// </summary>
        public void calibPlatenPrintChartStartAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            // The adapter delegates are built only when their fields are still null, so every
            // later call reuses the first instances.
            if ((this.onBegincalibPlatenPrintChartStartDelegate == null)) {
                this.onBegincalibPlatenPrintChartStartDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincalibPlatenPrintChartStart);
            }
            if ((this.onEndcalibPlatenPrintChartStartDelegate == null)) {
                this.onEndcalibPlatenPrintChartStartDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcalibPlatenPrintChartStart);
            }
            if ((this.oncalibPlatenPrintChartStartCompletedDelegate == null)) {
                this.oncalibPlatenPrintChartStartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibPlatenPrintChartStartCompleted);
            }
            // The argument array holds inData alone, matching the single index that
            // OnBegincalibPlatenPrintChartStart reads.
            base.InvokeAsync(this.onBegincalibPlatenPrintChartStartDelegate, new object[] {
                        inData}, this.onEndcalibPlatenPrintChartStartDelegate, this.oncalibPlatenPrintChartStartCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit blocking member for cancelCalibPlaten. Unlike the chart-start operation, its
        /// response carries one result field and no property dictionary.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.cancelCalibPlatenResponse TalviTec.PPSP.PrintService.PrintServicePortType.cancelCalibPlaten(TalviTec.PPSP.PrintService.cancelCalibPlatenRequest request)
        {
            return base.Channel.cancelCalibPlaten(request);
        }
        
        /// <summary>
        /// Blocking public form that returns only the response's result; there is no out parameter
        /// because this response has no separate status field.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult cancelCalibPlaten(TalviTec.PPSP.PrintService.PropDict inData)
        {
            // New request message per call, with inData as its only content.
            TalviTec.PPSP.PrintService.cancelCalibPlatenRequest inValue = new TalviTec.PPSP.PrintService.cancelCalibPlatenRequest();
            inValue.inData = inData;
            // The interface cast routes the call to the explicit member that talks to
            // base.Channel.
            TalviTec.PPSP.PrintService.cancelCalibPlatenResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).cancelCalibPlaten(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin member; the returned IAsyncResult must later go to EndcancelCalibPlaten.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincancelCalibPlaten(TalviTec.PPSP.PrintService.cancelCalibPlatenRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelCalibPlaten(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin form that wraps inData before starting the exchange through the explicit
        /// member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelCalibPlaten(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.cancelCalibPlatenRequest inValue = new TalviTec.PPSP.PrintService.cancelCalibPlatenRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincancelCalibPlaten(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member returning the whole cancelCalibPlaten response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.cancelCalibPlatenResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcancelCalibPlaten(System.IAsyncResult result) {
            return base.Channel.EndcancelCalibPlaten(result);
        }
        
        /// <summary>
        /// Public End form that unwraps and returns only the result field of the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndcancelCalibPlaten(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.cancelCalibPlatenResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcancelCalibPlaten(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync, reading inData from index 0 of the argument array built
        /// in cancelCalibPlatenAsync.
        /// </summary>
        private System.IAsyncResult OnBegincancelCalibPlaten(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincancelCalibPlaten(inData, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter; the array has one element, the CmsResResult at index 0, since this
        /// operation returns nothing else.
        /// </summary>
        private object[] OnEndcancelCalibPlaten(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndcancelCalibPlaten(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback; it raises cancelCalibPlatenCompleted only when a handler is
        /// attached.
        /// </summary>
        private void OncancelCalibPlatenCompleted(object state) {
            if ((this.cancelCalibPlatenCompleted != null)) {
                // The posted state is cast to the base completed args so its four values can be
                // copied into the cancelCalibPlaten event args.
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelCalibPlatenCompleted(this, new TalviTec.PPSP.PrintService.cancelCalibPlatenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState to the full cancelCalibPlatenAsync.
        /// </summary>
        public void cancelCalibPlatenAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.cancelCalibPlatenAsync(inData, null);
        }
        
        /// <summary>
        /// Non-blocking cancelCalibPlaten; completion, error or cancellation is reported only
        /// through cancelCalibPlatenCompleted.
        /// </summary>
        public void cancelCalibPlatenAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            // Delegates are cached on first use; the three fields stay set for the lifetime of
            // this client.
            if ((this.onBegincancelCalibPlatenDelegate == null)) {
                this.onBegincancelCalibPlatenDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelCalibPlaten);
            }
            if ((this.onEndcancelCalibPlatenDelegate == null)) {
                this.onEndcancelCalibPlatenDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcancelCalibPlaten);
            }
            if ((this.oncancelCalibPlatenCompletedDelegate == null)) {
                this.oncancelCalibPlatenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelCalibPlatenCompleted);
            }
            // Hands the Begin adapter, the single-argument array, the End adapter and the
            // completion callback to InvokeAsync together with userState.
            base.InvokeAsync(this.onBegincancelCalibPlatenDelegate, new object[] {
                        inData}, this.onEndcancelCalibPlatenDelegate, this.oncancelCalibPlatenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit blocking member for endCalibPlaten, passing the request message straight to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.endCalibPlatenResponse TalviTec.PPSP.PrintService.PrintServicePortType.endCalibPlaten(TalviTec.PPSP.PrintService.endCalibPlatenRequest request) {
            return base.Channel.endCalibPlaten(request);
        }
        
        /// <summary>
        /// Blocking public form: wraps inData, sends it, and returns the response's single result
        /// value.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult endCalibPlaten(TalviTec.PPSP.PrintService.PropDict inData) {
            // Each call gets its own request object carrying inData.
            TalviTec.PPSP.PrintService.endCalibPlatenRequest inValue = new TalviTec.PPSP.PrintService.endCalibPlatenRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.endCalibPlatenResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).endCalibPlaten(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin member for endCalibPlaten, starting the exchange on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginendCalibPlaten(TalviTec.PPSP.PrintService.endCalibPlatenRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginendCalibPlaten(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin form; pair the returned IAsyncResult with EndendCalibPlaten on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginendCalibPlaten(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.endCalibPlatenRequest inValue = new TalviTec.PPSP.PrintService.endCalibPlatenRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginendCalibPlaten(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member returning the full endCalibPlaten response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.endCalibPlatenResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndendCalibPlaten(System.IAsyncResult result) {
            return base.Channel.EndendCalibPlaten(result);
        }
        
        /// <summary>
        /// Public End form exposing only the result field of the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndendCalibPlaten(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.endCalibPlatenResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndendCalibPlaten(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin adapter that reads inData from slot 0 of the array built in endCalibPlatenAsync.
        /// </summary>
        private System.IAsyncResult OnBeginendCalibPlaten(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginendCalibPlaten(inData, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter packing the single result at index 0 of e.Results.
        /// </summary>
        private object[] OnEndendCalibPlaten(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndendCalibPlaten(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback; without subscribers to endCalibPlatenCompleted the outcome is not
        /// delivered.
        /// </summary>
        private void OnendCalibPlatenCompleted(object state) {
            if ((this.endCalibPlatenCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.endCalibPlatenCompleted(this, new TalviTec.PPSP.PrintService.endCalibPlatenCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts endCalibPlaten with a null userState.
        /// </summary>
        public void endCalibPlatenAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.endCalibPlatenAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based start for endCalibPlaten; the method returns before the service replies.
        /// </summary>
        public void endCalibPlatenAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            // The three adapter delegates are created lazily and reused on later calls.
            if ((this.onBeginendCalibPlatenDelegate == null)) {
                this.onBeginendCalibPlatenDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginendCalibPlaten);
            }
            if ((this.onEndendCalibPlatenDelegate == null)) {
                this.onEndendCalibPlatenDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndendCalibPlaten);
            }
            if ((this.onendCalibPlatenCompletedDelegate == null)) {
                this.onendCalibPlatenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnendCalibPlatenCompleted);
            }
            // Order of the InvokeAsync arguments: begin adapter, inputs, end adapter, completion
            // callback, userState.
            base.InvokeAsync(this.onBeginendCalibPlatenDelegate, new object[] {
                        inData}, this.onEndendCalibPlatenDelegate, this.onendCalibPlatenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit blocking member for saveUICalibScanAdjustFile, forwarding the request message
        /// to base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.saveUICalibScanAdjustFile(TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileRequest request) {
            return base.Channel.saveUICalibScanAdjustFile(request);
        }
        
        /// <summary>
        /// Blocking public form that sends inData and returns the response's result field.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult saveUICalibScanAdjustFile(TalviTec.PPSP.PrintService.PropDict inData) {
            // New request message built per call from inData.
            TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileRequest inValue = new TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).saveUICalibScanAdjustFile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin member that starts saveUICalibScanAdjustFile on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsaveUICalibScanAdjustFile(TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveUICalibScanAdjustFile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin form wrapping inData; its IAsyncResult is finished with
        /// EndsaveUICalibScanAdjustFile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveUICalibScanAdjustFile(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileRequest inValue = new TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsaveUICalibScanAdjustFile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member returning the entire saveUICalibScanAdjustFile response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsaveUICalibScanAdjustFile(System.IAsyncResult result) {
            return base.Channel.EndsaveUICalibScanAdjustFile(result);
        }
        
        /// <summary>
        /// Public End form returning just the result field, matching what the blocking form
        /// returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndsaveUICalibScanAdjustFile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsaveUICalibScanAdjustFile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin adapter that unpacks inData from index 0 before delegating to the public Begin
        /// form.
        /// </summary>
        private System.IAsyncResult OnBeginsaveUICalibScanAdjustFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsaveUICalibScanAdjustFile(inData, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter whose one-element array puts the result at index 0.
        /// </summary>
        private object[] OnEndsaveUICalibScanAdjustFile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndsaveUICalibScanAdjustFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback raising saveUICalibScanAdjustFileCompleted when a handler is
        /// attached.
        /// </summary>
        private void OnsaveUICalibScanAdjustFileCompleted(object state) {
            if ((this.saveUICalibScanAdjustFileCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveUICalibScanAdjustFileCompleted(this, new TalviTec.PPSP.PrintService.saveUICalibScanAdjustFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that supplies a null userState.
        /// </summary>
        public void saveUICalibScanAdjustFileAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.saveUICalibScanAdjustFileAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based start for saveUICalibScanAdjustFile; outcomes come back only through its
        /// completed event.
        /// </summary>
        public void saveUICalibScanAdjustFileAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            // Each delegate field is filled on first use and reused afterwards.
            if ((this.onBeginsaveUICalibScanAdjustFileDelegate == null)) {
                this.onBeginsaveUICalibScanAdjustFileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveUICalibScanAdjustFile);
            }
            if ((this.onEndsaveUICalibScanAdjustFileDelegate == null)) {
                this.onEndsaveUICalibScanAdjustFileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsaveUICalibScanAdjustFile);
            }
            if ((this.onsaveUICalibScanAdjustFileCompletedDelegate == null)) {
                this.onsaveUICalibScanAdjustFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveUICalibScanAdjustFileCompleted);
            }
            // The single-element array carries inData to OnBeginsaveUICalibScanAdjustFile.
            base.InvokeAsync(this.onBeginsaveUICalibScanAdjustFileDelegate, new object[] {
                        inData}, this.onEndsaveUICalibScanAdjustFileDelegate, this.onsaveUICalibScanAdjustFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit blocking member for calcUIScanAdjustParam, forwarding to base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calcUIScanAdjustParamResponse TalviTec.PPSP.PrintService.PrintServicePortType.calcUIScanAdjustParam(TalviTec.PPSP.PrintService.calcUIScanAdjustParamRequest request) {
            return base.Channel.calcUIScanAdjustParam(request);
        }
        
        /// <summary>
        /// Blocking public form returning only the result of the calcUIScanAdjustParam response.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult calcUIScanAdjustParam(TalviTec.PPSP.PrintService.PropDict inData) {
            // Request message created fresh for each call.
            TalviTec.PPSP.PrintService.calcUIScanAdjustParamRequest inValue = new TalviTec.PPSP.PrintService.calcUIScanAdjustParamRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.calcUIScanAdjustParamResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).calcUIScanAdjustParam(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin member for calcUIScanAdjustParam on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincalcUIScanAdjustParam(TalviTec.PPSP.PrintService.calcUIScanAdjustParamRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalcUIScanAdjustParam(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin form; the returned IAsyncResult belongs with EndcalcUIScanAdjustParam.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalcUIScanAdjustParam(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.calcUIScanAdjustParamRequest inValue = new TalviTec.PPSP.PrintService.calcUIScanAdjustParamRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincalcUIScanAdjustParam(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member returning the whole calcUIScanAdjustParam response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calcUIScanAdjustParamResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcalcUIScanAdjustParam(System.IAsyncResult result) {
            return base.Channel.EndcalcUIScanAdjustParam(result);
        }
        
        /// <summary>
        /// Public End form returning the result field alone.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndcalcUIScanAdjustParam(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.calcUIScanAdjustParamResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcalcUIScanAdjustParam(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin adapter reading the PropDict from index 0 of the InvokeAsync argument array.
        /// </summary>
        private System.IAsyncResult OnBegincalcUIScanAdjustParam(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincalcUIScanAdjustParam(inData, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter placing the single CmsResResult at index 0.
        /// </summary>
        private object[] OnEndcalcUIScanAdjustParam(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndcalcUIScanAdjustParam(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback; it does nothing when calcUIScanAdjustParamCompleted has no
        /// subscribers.
        /// </summary>
        private void OncalcUIScanAdjustParamCompleted(object state) {
            if ((this.calcUIScanAdjustParamCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.calcUIScanAdjustParamCompleted(this, new TalviTec.PPSP.PrintService.calcUIScanAdjustParamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts calcUIScanAdjustParam with a null userState.
        /// </summary>
        public void calcUIScanAdjustParamAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.calcUIScanAdjustParamAsync(inData, null);
        }
        
        /// <summary>
        /// Non-blocking calcUIScanAdjustParam whose result arrives through
        /// calcUIScanAdjustParamCompleted.
        /// </summary>
        public void calcUIScanAdjustParamAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            // Lazy creation keeps one delegate instance per adapter for all later calls.
            if ((this.onBegincalcUIScanAdjustParamDelegate == null)) {
                this.onBegincalcUIScanAdjustParamDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincalcUIScanAdjustParam);
            }
            if ((this.onEndcalcUIScanAdjustParamDelegate == null)) {
                this.onEndcalcUIScanAdjustParamDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcalcUIScanAdjustParam);
            }
            if ((this.oncalcUIScanAdjustParamCompletedDelegate == null)) {
                this.oncalcUIScanAdjustParamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalcUIScanAdjustParamCompleted);
            }
            // InvokeAsync receives inData in a one-element array, the layout
            // OnBegincalcUIScanAdjustParam expects.
            base.InvokeAsync(this.onBegincalcUIScanAdjustParamDelegate, new object[] {
                        inData}, this.onEndcalcUIScanAdjustParamDelegate, this.oncalcUIScanAdjustParamCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit blocking member for getCalibScanAttribute; its status is a ResourceResult
        /// rather than the CmsResResult used by the operations above.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getCalibScanAttributeResponse TalviTec.PPSP.PrintService.PrintServicePortType.getCalibScanAttribute(TalviTec.PPSP.PrintService.getCalibScanAttributeRequest request) {
            return base.Channel.getCalibScanAttribute(request);
        }
        
        /// <summary>
        /// Blocking public form: status of type ResourceResult goes to the out parameter, and props
        /// from the response is returned.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getCalibScanAttribute(TalviTec.PPSP.PrintService.PropDict inData, out TalviTec.PPSP.PrintService.ResourceResult status) {
            // Fresh request message built from inData for this call.
            TalviTec.PPSP.PrintService.getCalibScanAttributeRequest inValue = new TalviTec.PPSP.PrintService.getCalibScanAttributeRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.getCalibScanAttributeResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getCalibScanAttribute(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit Begin member starting getCalibScanAttribute on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetCalibScanAttribute(TalviTec.PPSP.PrintService.getCalibScanAttributeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCalibScanAttribute(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin form; finish it with EndgetCalibScanAttribute, passing the returned
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCalibScanAttribute(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getCalibScanAttributeRequest inValue = new TalviTec.PPSP.PrintService.getCalibScanAttributeRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetCalibScanAttribute(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member returning the full getCalibScanAttribute response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getCalibScanAttributeResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetCalibScanAttribute(System.IAsyncResult result) {
            return base.Channel.EndgetCalibScanAttribute(result);
        }
        
        /// <summary>
        /// Public End form splitting the response into a ResourceResult status and the returned
        /// props.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetCalibScanAttribute(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getCalibScanAttributeResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetCalibScanAttribute(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Begin adapter taking inData from index 0 of the argument array.
        /// </summary>
        private System.IAsyncResult OnBegingetCalibScanAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetCalibScanAttribute(inData, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter returning status at index 0 and props at index 1, the same layout as the
        /// other status-and-props operations.
        /// </summary>
        private object[] OnEndgetCalibScanAttribute(System.IAsyncResult result) {
            // default(ResourceResult) serves only as an initial value; the End call replaces it.
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetCalibScanAttribute(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Completion callback raising getCalibScanAttributeCompleted only when someone has
        /// subscribed.
        /// </summary>
        private void OngetCalibScanAttributeCompleted(object state) {
            if ((this.getCalibScanAttributeCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCalibScanAttributeCompleted(this, new TalviTec.PPSP.PrintService.getCalibScanAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts getCalibScanAttribute with a null userState.
        /// </summary>
        public void getCalibScanAttributeAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.getCalibScanAttributeAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based start for getCalibScanAttribute; status and props reach handlers through
        /// e.Results.
        /// </summary>
        public void getCalibScanAttributeAsync(TalviTec.PPSP.PrintService.PropDict inData, object userState) {
            // Adapter delegates are built once and then reused from their fields.
            if ((this.onBegingetCalibScanAttributeDelegate == null)) {
                this.onBegingetCalibScanAttributeDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCalibScanAttribute);
            }
            if ((this.onEndgetCalibScanAttributeDelegate == null)) {
                this.onEndgetCalibScanAttributeDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetCalibScanAttribute);
            }
            if ((this.ongetCalibScanAttributeCompletedDelegate == null)) {
                this.ongetCalibScanAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalibScanAttributeCompleted);
            }
            // The single-element array holds inData for OnBegingetCalibScanAttribute.
            base.InvokeAsync(this.onBegingetCalibScanAttributeDelegate, new object[] {
                        inData}, this.onEndgetCalibScanAttributeDelegate, this.ongetCalibScanAttributeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit blocking member for setCalScanAdjustAttribute, forwarding the request to
        /// base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setCalScanAdjustAttributeResponse TalviTec.PPSP.PrintService.PrintServicePortType.setCalScanAdjustAttribute(TalviTec.PPSP.PrintService.setCalScanAdjustAttributeRequest request) {
            return base.Channel.setCalScanAdjustAttribute(request);
        }
        
        /// <summary>
        /// Blocking public form whose return value is the response's ResourceResult, with no
        /// property dictionary.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult setCalScanAdjustAttribute(TalviTec.PPSP.PrintService.PropDict inData) {
            // Each call builds its own request carrying inData.
            TalviTec.PPSP.PrintService.setCalScanAdjustAttributeRequest inValue = new TalviTec.PPSP.PrintService.setCalScanAdjustAttributeRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.setCalScanAdjustAttributeResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).setCalScanAdjustAttribute(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin member starting setCalScanAdjustAttribute on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsetCalScanAdjustAttribute(TalviTec.PPSP.PrintService.setCalScanAdjustAttributeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetCalScanAdjustAttribute(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin form; the returned IAsyncResult is completed by
        /// EndsetCalScanAdjustAttribute.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetCalScanAdjustAttribute(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.setCalScanAdjustAttributeRequest inValue = new TalviTec.PPSP.PrintService.setCalScanAdjustAttributeRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsetCalScanAdjustAttribute(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member returning the entire setCalScanAdjustAttribute response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setCalScanAdjustAttributeResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsetCalScanAdjustAttribute(System.IAsyncResult result) {
            return base.Channel.EndsetCalScanAdjustAttribute(result);
        }
        
        /// <summary>
        /// Public End form returning the ResourceResult alone.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndsetCalScanAdjustAttribute(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.setCalScanAdjustAttributeResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsetCalScanAdjustAttribute(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin adapter unpacking inData from index 0 for the public Begin form.
        /// </summary>
        private System.IAsyncResult OnBeginsetCalScanAdjustAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict inData = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsetCalScanAdjustAttribute(inData, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter packing the ResourceResult as the only element of e.Results.
        /// </summary>
        private object[] OnEndsetCalScanAdjustAttribute(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndsetCalScanAdjustAttribute(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback; without subscribers to setCalScanAdjustAttributeCompleted the
        /// outcome goes unreported.
        /// </summary>
        private void OnsetCalScanAdjustAttributeCompleted(object state) {
            if ((this.setCalScanAdjustAttributeCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setCalScanAdjustAttributeCompleted(this, new TalviTec.PPSP.PrintService.setCalScanAdjustAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts setCalScanAdjustAttribute by forwarding to the two-argument overload with a null
        /// userState.
        /// </summary>
        public void setCalScanAdjustAttributeAsync(TalviTec.PPSP.PrintService.PropDict inData) {
            this.setCalScanAdjustAttributeAsync(inData, null);
        }
    }
}
