/*
 * Wraps the print service's printer-control and supply-query operations in three calling styles.
 * The first is a blocking call forwarded to the WCF channel. The second is a Begin/End pair
 * following the IAsyncResult pattern. The third is an event-based xxxAsync method paired with a
 * xxxCompleted event. In that third path, xxxAsync hands ClientBase.InvokeAsync a boxed argument
 * array and three per-operation delegates, created on first use and cached in fields. InvokeAsync
 * then calls OnBeginXxx to unbox the iotId and start the call, and OnEndXxx to finish it and pack
 * the outputs into an object array. Finally it posts OnXxxCompleted, which turns that array into
 * typed event arguments. getPrePostDeviceList differs because its contract uses request and
 * response wrapper messages, so its public overloads build the request and split the response into
 * a return value and a status out parameter.
 */
namespace TalviTec.PPSP.PrintService {

    /// <remarks/>
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        /// <summary>
        /// Runs through the SendOrPostCallback given to InvokeAsync once the reset has finished.
        /// state is the InvokeAsyncCompletedEventArgs built by ClientBase, and its results array,
        /// exception, cancelled flag and caller token are copied unchanged into
        /// resetPrinterCompletedEventArgs.
        /// </summary>
        private void OnresetPrinterCompleted(object state) {
            // With no subscriber attached, the outcome is dropped, including any error. Nothing is
            // thrown back to the code that called resetPrinterAsync.
            if ((this.resetPrinterCompleted != null)) {
                PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.resetPrinterCompleted(this, new resetPrinterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState, so handlers cannot tell two overlapping reset calls apart by
        /// their token.
        /// </summary>
        public void resetPrinterAsync(uint iotId) {
            this.resetPrinterAsync(iotId, null);
        }

        public void resetPrinterAsync(uint iotId, object userState) {
            // Each of the three delegates is built on the first asynchronous reset and then kept
            // in a field. Later calls on the same client reuse those instances rather than
            // allocating new ones.
            if ((this.onBeginresetPrinterDelegate == null)) {
                this.onBeginresetPrinterDelegate = new PrintServicePortTypeClient.BeginOperationDelegate(this.OnBeginresetPrinter);
            }
            if ((this.onEndresetPrinterDelegate == null)) {
                this.onEndresetPrinterDelegate = new PrintServicePortTypeClient.EndOperationDelegate(this.OnEndresetPrinter);
            }
            if ((this.onresetPrinterCompletedDelegate == null)) {
                this.onresetPrinterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresetPrinterCompleted);
            }
            // The one-element array is what the begin delegate later receives as inValues, so
            // position 0 must hold the boxed uint. The method returns at once, and the outcome
            // arrives only through resetPrinterCompleted.
            base.InvokeAsync(this.onBeginresetPrinterDelegate, new object[] {
                        iotId}, this.onEndresetPrinterDelegate, this.onresetPrinterCompletedDelegate, userState);
        }

        /// <remarks/>
        public ServiceResult cancelPrinter(uint iotId) {
            // Blocks until the reply arrives. SOAP faults and communication failures are thrown as
            // exceptions from this call, while the returned ServiceResult carries whatever status
            // the service itself reports.
            return base.Channel.cancelPrinter(iotId);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelPrinter(uint iotId, System.AsyncCallback callback, object asyncState) {
            // Starts the request without blocking. callback fires when the reply is ready, and
            // asyncState comes back as the returned IAsyncResult's AsyncState. Each Begin call
            // should be matched by one EndcancelPrinter on that IAsyncResult.
            return base.Channel.BegincancelPrinter(iotId, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcancelPrinter(System.IAsyncResult result) {
            // Expects the IAsyncResult returned by BegincancelPrinter on this client. It blocks if
            // the call is still running and rethrows any fault raised while it ran.
            return base.Channel.EndcancelPrinter(result);
        }

        /// <summary>
        /// Matches BeginOperationDelegate. InvokeAsync passes back the array built in
        /// cancelPrinterAsync, so inValues[0] is the boxed iotId. The cast unboxes it and would
        /// throw InvalidCastException if anything other than a uint were stored there.
        /// </summary>
        private System.IAsyncResult OnBegincancelPrinter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BegincancelPrinter(iotId, callback, asyncState);
        }

        /// <summary>
        /// Matches EndOperationDelegate. The returned array becomes the Results of the completion
        /// arguments, so its single element is the ServiceResult that reaches
        /// cancelPrinterCompletedEventArgs.
        /// </summary>
        private object[] OnEndcancelPrinter(System.IAsyncResult result) {
            ServiceResult retVal = this.EndcancelPrinter(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// InvokeAsync posts this through the synchronization context that was current when
        /// cancelPrinterAsync ran. With a UI thread's context, subscribers therefore run back on
        /// that thread.
        /// </summary>
        private void OncancelPrinterCompleted(object state) {
            if ((this.cancelPrinterCompleted != null)) {
                PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.cancelPrinterCompleted(this, new cancelPrinterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Same as the two-argument overload with a null userState.
        /// </summary>
        public void cancelPrinterAsync(uint iotId) {
            this.cancelPrinterAsync(iotId, null);
        }

        /// <summary>
        /// Several cancel calls may be outstanding on one client at once. userState is the only
        /// value handed back with each completion to match it to its request.
        /// </summary>
        public void cancelPrinterAsync(uint iotId, object userState) {
            if ((this.onBegincancelPrinterDelegate == null)) {
                this.onBegincancelPrinterDelegate = new PrintServicePortTypeClient.BeginOperationDelegate(this.OnBegincancelPrinter);
            }
            if ((this.onEndcancelPrinterDelegate == null)) {
                this.onEndcancelPrinterDelegate = new PrintServicePortTypeClient.EndOperationDelegate(this.OnEndcancelPrinter);
            }
            if ((this.oncancelPrinterCompletedDelegate == null)) {
                this.oncancelPrinterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelPrinterCompleted);
            }
            // Starts the operation in the background and returns immediately. The delegate fields
            // make InvokeAsync run OnBegincancelPrinter, then OnEndcancelPrinter, then
            // OncancelPrinterCompleted.
            base.InvokeAsync(this.onBegincancelPrinterDelegate, new object[] {
                        iotId}, this.onEndcancelPrinterDelegate, this.oncancelPrinterCompletedDelegate, userState);
        }

        /// <remarks/>
        public ServiceResult ejectPrinter(uint iotId) {
            // Forwards straight to the channel. ClientBase opens the client automatically on this
            // first call if it is still in the Created state.
            return base.Channel.ejectPrinter(iotId);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginejectPrinter(uint iotId, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the eject request. The matching EndejectPrinter must be given
            // the returned IAsyncResult to obtain the ServiceResult.
            return base.Channel.BeginejectPrinter(iotId, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndejectPrinter(System.IAsyncResult result) {
            // Blocks until the eject reply is available if called before the callback has fired,
            // and rethrows any fault from the service call.
            return base.Channel.EndejectPrinter(result);
        }

        /// <summary>
        /// The unboxing cast relies on ejectPrinterAsync storing exactly one uint at index 0 of the
        /// argument array.
        /// </summary>
        private System.IAsyncResult OnBeginejectPrinter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BeginejectPrinter(iotId, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single output in an array because InvokeAsync transports results untyped.
        /// OnejectPrinterCompleted re-types them through ejectPrinterCompletedEventArgs.
        /// </summary>
        private object[] OnEndejectPrinter(System.IAsyncResult result) {
            ServiceResult retVal = this.EndejectPrinter(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// When InvokeAsync caught an exception, e.Error carries it and e.Results is not a usable
        /// result. The typed event arguments receive both as they are.
        /// </summary>
        private void OnejectPrinterCompleted(object state) {
            if ((this.ejectPrinterCompleted != null)) {
                PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.ejectPrinterCompleted(this, new ejectPrinterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that supplies no correlation token.
        /// </summary>
        public void ejectPrinterAsync(uint iotId) {
            this.ejectPrinterAsync(iotId, null);
        }

        /// <summary>
        /// The three cached delegates are shared by every ejectPrinterAsync call on this client
        /// instance. Only the first call allocates them.
        /// </summary>
        public void ejectPrinterAsync(uint iotId, object userState) {
            if ((this.onBeginejectPrinterDelegate == null)) {
                this.onBeginejectPrinterDelegate = new PrintServicePortTypeClient.BeginOperationDelegate(this.OnBeginejectPrinter);
            }
            if ((this.onEndejectPrinterDelegate == null)) {
                this.onEndejectPrinterDelegate = new PrintServicePortTypeClient.EndOperationDelegate(this.OnEndejectPrinter);
            }
            if ((this.onejectPrinterCompletedDelegate == null)) {
                this.onejectPrinterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnejectPrinterCompleted);
            }
            // iotId is boxed into the argument array here and unboxed again in
            // OnBeginejectPrinter.
            base.InvokeAsync(this.onBeginejectPrinterDelegate, new object[] {
                        iotId}, this.onEndejectPrinterDelegate, this.onejectPrinterCompletedDelegate, userState);
        }

        /// <remarks/>
        public ServiceResult wakeupPrinter(uint iotId) {
            // Blocking wake-up call. The ServiceResult is returned exactly as the channel produces
            // it, with no checks added here.
            return base.Channel.wakeupPrinter(iotId);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginwakeupPrinter(uint iotId, System.AsyncCallback callback, object asyncState) {
            // Begin half of the wake-up pair. It hands callback and asyncState to the channel
            // untouched.
            return base.Channel.BeginwakeupPrinter(iotId, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndwakeupPrinter(System.IAsyncResult result) {
            // Completes the wake-up pair and must receive the IAsyncResult returned by
            // BeginwakeupPrinter.
            return base.Channel.EndwakeupPrinter(result);
        }

        /// <summary>
        /// Index 0 holds the only argument, the iotId boxed by wakeupPrinterAsync.
        /// </summary>
        private System.IAsyncResult OnBeginwakeupPrinter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BeginwakeupPrinter(iotId, callback, asyncState);
        }

        /// <summary>
        /// Produces a one-element results array holding the ServiceResult for
        /// wakeupPrinterCompletedEventArgs.
        /// </summary>
        private object[] OnEndwakeupPrinter(System.IAsyncResult result) {
            ServiceResult retVal = this.EndwakeupPrinter(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// The event fires only if a handler is attached. Otherwise the reply is discarded once the
        /// call completes.
        /// </summary>
        private void OnwakeupPrinterCompleted(object state) {
            if ((this.wakeupPrinterCompleted != null)) {
                PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.wakeupPrinterCompleted(this, new wakeupPrinterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Delegates to the overload below with a null userState.
        /// </summary>
        public void wakeupPrinterAsync(uint iotId) {
            this.wakeupPrinterAsync(iotId, null);
        }

        /// <summary>
        /// Follows the same lazy delegate setup as the other operations, so calling this twice does
        /// not rebuild the delegates.
        /// </summary>
        public void wakeupPrinterAsync(uint iotId, object userState) {
            if ((this.onBeginwakeupPrinterDelegate == null)) {
                this.onBeginwakeupPrinterDelegate = new PrintServicePortTypeClient.BeginOperationDelegate(this.OnBeginwakeupPrinter);
            }
            if ((this.onEndwakeupPrinterDelegate == null)) {
                this.onEndwakeupPrinterDelegate = new PrintServicePortTypeClient.EndOperationDelegate(this.OnEndwakeupPrinter);
            }
            if ((this.onwakeupPrinterCompletedDelegate == null)) {
                this.onwakeupPrinterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnwakeupPrinterCompleted);
            }
            // The argument array carries only iotId, which matches the single parameter that
            // OnBeginwakeupPrinter reads.
            base.InvokeAsync(this.onBeginwakeupPrinterDelegate, new object[] {
                        iotId}, this.onEndwakeupPrinterDelegate, this.onwakeupPrinterCompletedDelegate, userState);
        }

        /// <remarks/>
        public PropArray getFeederInfoList(out ServiceResult status, uint iotId) {
            // One call yields two outputs: the feeder PropArray as the return value and the
            // service's ServiceResult through status.
            return base.Channel.getFeederInfoList(out status, iotId);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFeederInfoList(uint iotId, System.AsyncCallback callback, object asyncState) {
            // Only iotId is sent. status is not part of the request and appears only in
            // EndgetFeederInfoList.
            return base.Channel.BegingetFeederInfoList(iotId, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetFeederInfoList(out ServiceResult status, System.IAsyncResult result) {
            // Returns the PropArray and fills status from the same reply. Unlike the argument
            // order of the operations without outputs, status comes before the IAsyncResult here.
            return base.Channel.EndgetFeederInfoList(out status, result);
        }

        private System.IAsyncResult OnBegingetFeederInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the iotId that getFeederInfoListAsync placed at index 0.
            uint iotId = ((uint)(inValues[0]));
            return this.BegingetFeederInfoList(iotId, callback, asyncState);
        }

        private object[] OnEndgetFeederInfoList(System.IAsyncResult result) {
            ServiceResult status;
            // Gives status the default value for ServiceResult before the End call overwrites it
            // through the out parameter.
            status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetFeederInfoList(out status, result);
            // Order matters. status is Results[0] and the PropArray is Results[1], and this is the
            // array handed to getFeederInfoListCompletedEventArgs.
            return new object[] {
                        status,
                        retVal};
        }

        /// <summary>
        /// Without a subscriber, both outputs and any error are lost once this returns.
        /// </summary>
        private void OngetFeederInfoListCompleted(object state) {
            if ((this.getFeederInfoListCompleted != null)) {
                PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.getFeederInfoListCompleted(this, new getFeederInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getFeederInfoListAsync(uint iotId) {
            this.getFeederInfoListAsync(iotId, null);
        }

        /// <summary>
        /// Caches the three feeder delegates on first use and then starts the call. Completion is
        /// reported only through getFeederInfoListCompleted.
        /// </summary>
        public void getFeederInfoListAsync(uint iotId, object userState) {
            if ((this.onBegingetFeederInfoListDelegate == null)) {
                this.onBegingetFeederInfoListDelegate = new PrintServicePortTypeClient.BeginOperationDelegate(this.OnBegingetFeederInfoList);
            }
            if ((this.onEndgetFeederInfoListDelegate == null)) {
                this.onEndgetFeederInfoListDelegate = new PrintServicePortTypeClient.EndOperationDelegate(this.OnEndgetFeederInfoList);
            }
            if ((this.ongetFeederInfoListCompletedDelegate == null)) {
                this.ongetFeederInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFeederInfoListCompleted);
            }
            base.InvokeAsync(this.onBegingetFeederInfoListDelegate, new object[] {
                        iotId}, this.onEndgetFeederInfoListDelegate, this.ongetFeederInfoListCompletedDelegate, userState);
        }

        /// <remarks/>
        public PropArray getStackerInfoList(out ServiceResult status, uint iotId) {
            // Returns the stacker PropArray and reports the service status through the out
            // parameter.
            return base.Channel.getStackerInfoList(out status, iotId);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetStackerInfoList(uint iotId, System.AsyncCallback callback, object asyncState) {
            // Begin half of the stacker query. It carries only the printer id.
            return base.Channel.BegingetStackerInfoList(iotId, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetStackerInfoList(out ServiceResult status, System.IAsyncResult result) {
            // Completes the stacker query, filling status and returning the PropArray from the
            // same reply.
            return base.Channel.EndgetStackerInfoList(out status, result);
        }

        private System.IAsyncResult OnBegingetStackerInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            // Unboxes the single uint argument stored by getStackerInfoListAsync.
            return this.BegingetStackerInfoList(iotId, callback, asyncState);
        }

        private object[] OnEndgetStackerInfoList(System.IAsyncResult result) {
            ServiceResult status;
            // Provides a default ServiceResult so status holds a value before the End call
            // replaces it.
            status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetStackerInfoList(out status, result);
            // Places status at index 0 and the data at index 1, the same layout used by every
            // two-output operation in this class.
            return new object[] {
                        status,
                        retVal};
        }

        /// <summary>
        /// Copies the results array, error, cancelled flag and userState into
        /// getStackerInfoListCompletedEventArgs when a handler exists.
        /// </summary>
        private void OngetStackerInfoListCompleted(object state) {
            if ((this.getStackerInfoListCompleted != null)) {
                PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.getStackerInfoListCompleted(this, new getStackerInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getStackerInfoListAsync(uint iotId) {
            this.getStackerInfoListAsync(iotId, null);
        }

        /// <summary>
        /// Lazy delegate setup as for the other operations, followed by a non-blocking start of the
        /// stacker query.
        /// </summary>
        public void getStackerInfoListAsync(uint iotId, object userState) {
            if ((this.onBegingetStackerInfoListDelegate == null)) {
                this.onBegingetStackerInfoListDelegate = new PrintServicePortTypeClient.BeginOperationDelegate(this.OnBegingetStackerInfoList);
            }
            if ((this.onEndgetStackerInfoListDelegate == null)) {
                this.onEndgetStackerInfoListDelegate = new PrintServicePortTypeClient.EndOperationDelegate(this.OnEndgetStackerInfoList);
            }
            if ((this.ongetStackerInfoListCompletedDelegate == null)) {
                this.ongetStackerInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetStackerInfoListCompleted);
            }
            base.InvokeAsync(this.onBegingetStackerInfoListDelegate, new object[] {
                        iotId}, this.onEndgetStackerInfoListDelegate, this.ongetStackerInfoListCompletedDelegate, userState);
        }
    
        /// <summary>
        /// Explicit implementation of the wrapped-message form of the contract. It sends the whole
        /// request object and returns the whole response, and it is reachable only through a
        /// PrintServicePortType reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrePostDeviceListResponse PrintServicePortType.getPrePostDeviceList(getPrePostDeviceListRequest request) {
            return base.Channel.getPrePostDeviceList(request);
        }

        /// <remarks/>
        public PropDict getPrePostDeviceList(uint iotId, out ServiceResult status) {
            // Builds the request wrapper and sends it through the explicit implementation above.
            // The cast is required because an explicit member cannot be called on the class type.
            getPrePostDeviceListRequest inValue = new getPrePostDeviceListRequest();
            inValue.iotId = iotId;
            getPrePostDeviceListResponse retVal = ((PrintServicePortType)(this)).getPrePostDeviceList(inValue);
            // Splits the response wrapper: status goes to the out parameter and dict becomes the
            // return value.
            status = retVal.status;
            return retVal.dict;
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetPrePostDeviceList(getPrePostDeviceListRequest request, System.AsyncCallback callback, object asyncState) {
            // Wrapped-message Begin form, again visible only through the interface type.
            return base.Channel.BegingetPrePostDeviceList(request, callback, asyncState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrePostDeviceList(uint iotId, System.AsyncCallback callback, object asyncState) {
            // Builds the request wrapper before starting the call, so callers of this overload
            // pass a plain iotId, just as they do for the other operations.
            getPrePostDeviceListRequest inValue = new getPrePostDeviceListRequest();
            inValue.iotId = iotId;
            return ((PrintServicePortType)(this)).BegingetPrePostDeviceList(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrePostDeviceListResponse PrintServicePortType.EndgetPrePostDeviceList(System.IAsyncResult result) {
            // Returns the whole response wrapper. Its status and dict are unpacked by the public
            // EndgetPrePostDeviceList.
            return base.Channel.EndgetPrePostDeviceList(result);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetPrePostDeviceList(System.IAsyncResult result, out ServiceResult status) {
            // Note the parameter order: the IAsyncResult comes first and the status out parameter
            // second, the reverse of the other End methods in this class.
            getPrePostDeviceListResponse retVal = ((PrintServicePortType)(this)).EndgetPrePostDeviceList(result);
            status = retVal.status;
            return retVal.dict;
        }

        /// <summary>
        /// Unboxes iotId and goes through the public Begin overload, which wraps it in a
        /// getPrePostDeviceListRequest.
        /// </summary>
        private System.IAsyncResult OnBegingetPrePostDeviceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BegingetPrePostDeviceList(iotId, callback, asyncState);
        }
        
        private object[] OnEndgetPrePostDeviceList(System.IAsyncResult result) {
            ServiceResult status;
            // status receives the default ServiceResult before the End call assigns the value
            // taken from the response wrapper.
            status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetPrePostDeviceList(result, out status);
            // Keeps the shared layout of status at index 0 and the PropDict at index 1, even
            // though the End method's parameter order differs.
            return new object[] {
                        status,
                        retVal};
        }
        
        /// <summary>
        /// Raises getPrePostDeviceListCompleted with the untyped results when at least one handler
        /// is attached.
        /// </summary>
        private void OngetPrePostDeviceListCompleted(object state) {
            if ((this.getPrePostDeviceListCompleted != null)) {
                PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.getPrePostDeviceListCompleted(this, new getPrePostDeviceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getPrePostDeviceListAsync(uint iotId) {
            this.getPrePostDeviceListAsync(iotId, null);
        }
        
        /// <summary>
        /// Sets up the three pre/post device delegates once per client and then starts the call.
        /// The outcome arrives through getPrePostDeviceListCompleted.
        /// </summary>
        public void getPrePostDeviceListAsync(uint iotId, object userState) {
            if ((this.onBegingetPrePostDeviceListDelegate == null)) {
                this.onBegingetPrePostDeviceListDelegate = new PrintServicePortTypeClient.BeginOperationDelegate(this.OnBegingetPrePostDeviceList);
            }
            if ((this.onEndgetPrePostDeviceListDelegate == null)) {
                this.onEndgetPrePostDeviceListDelegate = new PrintServicePortTypeClient.EndOperationDelegate(this.OnEndgetPrePostDeviceList);
            }
            if ((this.ongetPrePostDeviceListCompletedDelegate == null)) {
                this.ongetPrePostDeviceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrePostDeviceListCompleted);
            }
            base.InvokeAsync(this.onBegingetPrePostDeviceListDelegate, new object[] {
                        iotId}, this.onEndgetPrePostDeviceListDelegate, this.ongetPrePostDeviceListCompletedDelegate, userState);
        }
    
        /// <remarks/>
        public PropArray getInkUsageInfoList(out ServiceResult status, uint iotId) {
            // Blocking ink-usage query. It returns a PropArray and reports the service status
            // through the out parameter.
            return base.Channel.getInkUsageInfoList(out status, iotId);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetInkUsageInfoList(uint iotId, System.AsyncCallback callback, object asyncState) {
            // Starts the ink-usage query without waiting for the reply.
            return base.Channel.BegingetInkUsageInfoList(iotId, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetInkUsageInfoList(out ServiceResult status, System.IAsyncResult result) {
            // Finishes the ink-usage query and must receive the IAsyncResult from
            // BegingetInkUsageInfoList.
            return base.Channel.EndgetInkUsageInfoList(out status, result);
        }

        private System.IAsyncResult OnBegingetInkUsageInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BegingetInkUsageInfoList(iotId, callback, asyncState);
        }

        /// <summary>
        /// Collects both outputs of the ink query so the completed event can expose them.
        /// </summary>
        private object[] OnEndgetInkUsageInfoList(System.IAsyncResult result) {
            ServiceResult status;
            status = this.GetDefaultValueForInitialization<ServiceResult>();
            // Any fault raised by the service call is thrown here. InvokeAsync then reports it as
            // the completion's Error instead of propagating it.
            PropArray retVal = this.EndgetInkUsageInfoList(out status, result);
            return new object[] {
                        status,
                        retVal};
        }

        /// <summary>
        /// Fires getInkUsageInfoListCompleted only when subscribed, and the event arguments keep
        /// the caller's userState.
        /// </summary>
        private void OngetInkUsageInfoListCompleted(object state) {
            if ((this.getInkUsageInfoListCompleted != null)) {
                PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.getInkUsageInfoListCompleted(this, new getInkUsageInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getInkUsageInfoListAsync(uint iotId) {
            this.getInkUsageInfoListAsync(iotId, null);
        }

        /// <summary>
        /// The first call creates the ink-usage delegates and later calls reuse them.
        /// </summary>
        public void getInkUsageInfoListAsync(uint iotId, object userState) {
            if ((this.onBegingetInkUsageInfoListDelegate == null)) {
                this.onBegingetInkUsageInfoListDelegate = new PrintServicePortTypeClient.BeginOperationDelegate(this.OnBegingetInkUsageInfoList);
            }
            if ((this.onEndgetInkUsageInfoListDelegate == null)) {
                this.onEndgetInkUsageInfoListDelegate = new PrintServicePortTypeClient.EndOperationDelegate(this.OnEndgetInkUsageInfoList);
            }
            if ((this.ongetInkUsageInfoListCompletedDelegate == null)) {
                this.ongetInkUsageInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetInkUsageInfoListCompleted);
            }
            base.InvokeAsync(this.onBegingetInkUsageInfoListDelegate, new object[] {
                        iotId}, this.onEndgetInkUsageInfoListDelegate, this.ongetInkUsageInfoListCompletedDelegate, userState);
        }

        /// <remarks/>
        public PropArray getWasteBottleAndDrumInfoList(out ServiceResult status, uint iotId) {
            // Blocking waste bottle and drum query. It shares the PropArray-plus-status shape of
            // the feeder and stacker queries.
            return base.Channel.getWasteBottleAndDrumInfoList(out status, iotId);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetWasteBottleAndDrumInfoList(uint iotId, System.AsyncCallback callback, object asyncState) {
            // Begin half of the waste bottle and drum query, with only the printer id as input.
            return base.Channel.BegingetWasteBottleAndDrumInfoList(iotId, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetWasteBottleAndDrumInfoList(out ServiceResult status, System.IAsyncResult result) {
            // Returns the PropArray and fills status from the reply matched by the supplied
            // IAsyncResult.
            return base.Channel.EndgetWasteBottleAndDrumInfoList(out status, result);
        }

        private System.IAsyncResult OnBegingetWasteBottleAndDrumInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            // Relies on getWasteBottleAndDrumInfoListAsync having stored a uint at index 0.
            return this.BegingetWasteBottleAndDrumInfoList(iotId, callback, asyncState);
        }

        private object[] OnEndgetWasteBottleAndDrumInfoList(System.IAsyncResult result) {
            ServiceResult status;
            // Default ServiceResult, overwritten by the End call on success.
            status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetWasteBottleAndDrumInfoList(out status, result);
            return new object[] {
                        status,
                        retVal};
        }

        /// <summary>
        /// Passes the two-element results array through to
        /// getWasteBottleAndDrumInfoListCompletedEventArgs.
        /// </summary>
        private void OngetWasteBottleAndDrumInfoListCompleted(object state) {
            if ((this.getWasteBottleAndDrumInfoListCompleted != null)) {
                PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.getWasteBottleAndDrumInfoListCompleted(this, new getWasteBottleAndDrumInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getWasteBottleAndDrumInfoListAsync(uint iotId) {
            this.getWasteBottleAndDrumInfoListAsync(iotId, null);
        }

        /// <summary>
        /// Builds the three delegates lazily and starts the waste bottle and drum query in the
        /// background.
        /// </summary>
        public void getWasteBottleAndDrumInfoListAsync(uint iotId, object userState) {
            if ((this.onBegingetWasteBottleAndDrumInfoListDelegate == null)) {
                this.onBegingetWasteBottleAndDrumInfoListDelegate = new PrintServicePortTypeClient.BeginOperationDelegate(this.OnBegingetWasteBottleAndDrumInfoList);
            }
            if ((this.onEndgetWasteBottleAndDrumInfoListDelegate == null)) {
                this.onEndgetWasteBottleAndDrumInfoListDelegate = new PrintServicePortTypeClient.EndOperationDelegate(this.OnEndgetWasteBottleAndDrumInfoList);
            }
            if ((this.ongetWasteBottleAndDrumInfoListCompletedDelegate == null)) {
                this.ongetWasteBottleAndDrumInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetWasteBottleAndDrumInfoListCompleted);
            }
            base.InvokeAsync(this.onBegingetWasteBottleAndDrumInfoListDelegate, new object[] {
                        iotId}, this.onEndgetWasteBottleAndDrumInfoListDelegate, this.ongetWasteBottleAndDrumInfoListCompletedDelegate, userState);
        }

        /// <remarks/>
        public PropDict getDustboxInfoList(out ServiceResult status, uint iotId) {
            // Unlike the list queries above, the dustbox query returns a PropDict rather than a
            // PropArray, together with the service status.
            return base.Channel.getDustboxInfoList(out status, iotId);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDustboxInfoList(uint iotId, System.AsyncCallback callback, object asyncState) {
            // Begin half of the dustbox query.
            return base.Channel.BegingetDustboxInfoList(iotId, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetDustboxInfoList(out ServiceResult status, System.IAsyncResult result) {
            // Finishes the dustbox query and returns its PropDict. status comes from the same
            // reply.
            return base.Channel.EndgetDustboxInfoList(out status, result);
        }

        private System.IAsyncResult OnBegingetDustboxInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            // Unboxes the single id argument for the dustbox query.
            return this.BegingetDustboxInfoList(iotId, callback, asyncState);
        }

        private object[] OnEndgetDustboxInfoList(System.IAsyncResult result) {
            ServiceResult status;
            // status starts at the ServiceResult default before the End call fills it.
            status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetDustboxInfoList(out status, result);
            // Index 0 is the status and index 1 is the PropDict, in the same order as the other
            // two-output operations.
            return new object[] {
                        status,
                        retVal};
        }

        /// <summary>
        /// Hands the dustbox results to subscribers through getDustboxInfoListCompletedEventArgs.
        /// </summary>
        private void OngetDustboxInfoListCompleted(object state) {
            if ((this.getDustboxInfoListCompleted != null)) {
                PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.getDustboxInfoListCompleted(this, new getDustboxInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getDustboxInfoListAsync(uint iotId) {
            this.getDustboxInfoListAsync(iotId, null);
        }

        /// <summary>
        /// Caches the dustbox delegates on first use, then starts the call.
        /// </summary>
        public void getDustboxInfoListAsync(uint iotId, object userState) {
            if ((this.onBegingetDustboxInfoListDelegate == null)) {
                this.onBegingetDustboxInfoListDelegate = new PrintServicePortTypeClient.BeginOperationDelegate(this.OnBegingetDustboxInfoList);
            }
            if ((this.onEndgetDustboxInfoListDelegate == null)) {
                this.onEndgetDustboxInfoListDelegate = new PrintServicePortTypeClient.EndOperationDelegate(this.OnEndgetDustboxInfoList);
            }
            if ((this.ongetDustboxInfoListCompletedDelegate == null)) {
                this.ongetDustboxInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDustboxInfoListCompleted);
            }
            base.InvokeAsync(this.onBegingetDustboxInfoListDelegate, new object[] {
                        iotId}, this.onEndgetDustboxInfoListDelegate, this.ongetDustboxInfoListCompletedDelegate, userState);
        }

        /// <remarks/>
        public PropArray getDiskUsageInfo(out ServiceResult status) {
            // The disk-usage query takes no printer id, so the request carries no arguments. The
            // reply holds a PropArray plus the status.
            return base.Channel.getDiskUsageInfo(out status);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDiskUsageInfo(System.AsyncCallback callback, object asyncState) {
            // Begin half of the disk query, with only the callback and state.
            return base.Channel.BegingetDiskUsageInfo(callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetDiskUsageInfo(out ServiceResult status, System.IAsyncResult result) {
            // Ends the disk query and returns its PropArray and status.
            return base.Channel.EndgetDiskUsageInfo(out status, result);
        }

        /// <summary>
        /// inValues is ignored here because getDiskUsageInfoAsync passes a null argument array and
        /// the operation needs no input.
        /// </summary>
        private System.IAsyncResult OnBegingetDiskUsageInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDiskUsageInfo(callback, asyncState);
        }

        private object[] OnEndgetDiskUsageInfo(System.IAsyncResult result) {
            ServiceResult status;
            // Assigns the default ServiceResult so status has a value before the End call sets it.
            status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetDiskUsageInfo(out status, result);
            // Results[0] is the status and Results[1] is the disk-usage PropArray.
            return new object[] {
                        status,
                        retVal};
        }

        /// <summary>
        /// Raises getDiskUsageInfoCompleted only if someone has subscribed.
        /// </summary>
        private void OngetDiskUsageInfoCompleted(object state) {
            if ((this.getDiskUsageInfoCompleted != null)) {
                PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.getDiskUsageInfoCompleted(this, new getDiskUsageInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// With no printer id to pass, this overload only omits the userState.
        /// </summary>
        public void getDiskUsageInfoAsync() {
            this.getDiskUsageInfoAsync(null);
        }

        public void getDiskUsageInfoAsync(object userState) {
            if ((this.onBegingetDiskUsageInfoDelegate == null)) {
                this.onBegingetDiskUsageInfoDelegate = new PrintServicePortTypeClient.BeginOperationDelegate(this.OnBegingetDiskUsageInfo);
            }
            if ((this.onEndgetDiskUsageInfoDelegate == null)) {
                this.onEndgetDiskUsageInfoDelegate = new PrintServicePortTypeClient.EndOperationDelegate(this.OnEndgetDiskUsageInfo);
            }
            if ((this.ongetDiskUsageInfoCompletedDelegate == null)) {
                this.ongetDiskUsageInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDiskUsageInfoCompleted);
            }
            // Passes null instead of an argument array because OnBegingetDiskUsageInfo reads
            // nothing from inValues.
            base.InvokeAsync(this.onBegingetDiskUsageInfoDelegate, null, this.onEndgetDiskUsageInfoDelegate, this.ongetDiskUsageInfoCompletedDelegate, userState);
        }

        /// <remarks/>
        public PropDict getAuthentificationMode(out ServiceResult status, uint iotId) {
            // Blocking authentication-mode query that returns a PropDict and reports the service
            // status through the out parameter.
            return base.Channel.getAuthentificationMode(out status, iotId);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAuthentificationMode(uint iotId, System.AsyncCallback callback, object asyncState) {
            // Begin half of the authentication-mode query, sending only the printer id.
            return base.Channel.BegingetAuthentificationMode(iotId, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetAuthentificationMode(out ServiceResult status, System.IAsyncResult result) {
            // Finishes the authentication-mode query, returning the PropDict and filling status.
            return base.Channel.EndgetAuthentificationMode(out status, result);
        }

        private System.IAsyncResult OnBegingetAuthentificationMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            // Unboxes the iotId for the authentication-mode call.
            return this.BegingetAuthentificationMode(iotId, callback, asyncState);
        }

        private object[] OnEndgetAuthentificationMode(System.IAsyncResult result) {
            ServiceResult status;
            // Default status value, replaced by the End call's out parameter.
            status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetAuthentificationMode(out status, result);
            // Uses the shared layout, with the status first and the PropDict second.
            return new object[] {
                        status,
                        retVal};
        }

        /// <summary>
        /// Wraps the InvokeAsync outcome in getAuthentificationModeCompletedEventArgs for any
        /// subscribed handler.
        /// </summary>
        private void OngetAuthentificationModeCompleted(object state) {
            if ((this.getAuthentificationModeCompleted != null)) {
                PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.getAuthentificationModeCompleted(this, new getAuthentificationModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
