/*
 * Forwards the print service's communication, printer-address, DFE, JDF network and FTP settings
 * operations to the WCF channel in up to three forms: a blocking call, a Begin/End pair, and an
 * event-based Async method. An Async method lazily builds and caches three delegates, then hands
 * them to ClientBase.InvokeAsync along with its inputs packed into an object array. InvokeAsync
 * calls the OnBegin method, which unpacks the inputs by position and calls the matching Begin
 * method on the channel. When the reply arrives, the OnEnd method calls End and packs the out
 * values and the return value into an array. The OnCompleted callback is then posted through the
 * caller's synchronization context, where it wraps that array in the operation's completed-event
 * args and raises the event.
 */
namespace TalviTec.PPSP.PrintService {
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Begin step that InvokeAsync invokes for the get operation. inValues is ignored because
        /// getServerCommunicationSettingsInfoAsync passes null, as the request has no inputs.
        /// callback and asyncState belong to InvokeAsync and must be passed through unchanged so it
        /// can match the completion to this call.
        /// </summary>
        private System.IAsyncResult OnBegingetServerCommunicationSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetServerCommunicationSettingsInfo(callback, asyncState);
        }
        private object[] OnEndgetServerCommunicationSettingsInfo(System.IAsyncResult result) {
            // GetDefaultValueForInitialization returns default(T) only to give the locals a value.
            // The End call below overwrites both through its out parameters.
            PropArray pArray = this.GetDefaultValueForInitialization<PropArray>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            // Runs after the channel has signalled completion. Any fault or transport exception
            // thrown here is caught by InvokeAsync and reported as Error in the completed args,
            // and no results array is produced.
            PropDict retVal = this.EndgetServerCommunicationSettingsInfo(out pArray, out status, result);
            // The order is the out parameters in declaration order (pArray, then status) and then
            // the return value. The completed args receive this array as Results, so Results[0] is
            // the PropArray, Results[1] the ServiceResult and Results[2] the PropDict; reordering
            // shifts every index.
            return new object[] {
                    pArray,
                    status,
                    retVal};
        }
        /// <summary>
        /// Posted by InvokeAsync as a SendOrPostCallback once the end step has run, so state is
        /// always an InvokeAsyncCompletedEventArgs and the cast holds. With no handler attached to
        /// getServerCommunicationSettingsInfoCompleted, the results and any error are silently
        /// dropped.
        /// </summary>
        private void OngetServerCommunicationSettingsInfoCompleted(object state) {
            if ((this.getServerCommunicationSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState pass through untouched. The userState given to
                // the Async call comes back here, which lets a handler tell overlapping calls
                // apart.
                this.getServerCommunicationSettingsInfoCompleted(this, new getServerCommunicationSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Starts the call with a null userState, so handlers cannot tell this call apart from
        /// other calls made with a null state.
        /// </summary>
        public void getServerCommunicationSettingsInfoAsync() {
            this.getServerCommunicationSettingsInfoAsync(null);
        }
        public void getServerCommunicationSettingsInfoAsync(object userState) {
            // Each delegate is created on first use and kept in its field, so every later call on
            // this client reuses the same three instances instead of allocating new ones.
            if ((this.onBegingetServerCommunicationSettingsInfoDelegate == null)) {
                this.onBegingetServerCommunicationSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetServerCommunicationSettingsInfo);
            }
            if ((this.onEndgetServerCommunicationSettingsInfoDelegate == null)) {
                this.onEndgetServerCommunicationSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetServerCommunicationSettingsInfo);
            }
            if ((this.ongetServerCommunicationSettingsInfoCompletedDelegate == null)) {
                this.ongetServerCommunicationSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetServerCommunicationSettingsInfoCompleted);
            }
            // A null input array matches the parameterless Begin step. The method returns at once;
            // the result is delivered only through the getServerCommunicationSettingsInfoCompleted
            // event.
            base.InvokeAsync(this.onBegingetServerCommunicationSettingsInfoDelegate, null, this.onEndgetServerCommunicationSettingsInfoDelegate, this.ongetServerCommunicationSettingsInfoCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking form: waits for the service reply and returns the ServiceResult the channel
        /// produces for props and pArray.
        /// </summary>
        public ServiceResult setServerCommunicationSettingsInfo(PropDict props, PropArray pArray) {
            return base.Channel.setServerCommunicationSettingsInfo(props, pArray);
        }

        /// <summary>
        /// Starts the set call on the channel without waiting. The returned IAsyncResult must later
        /// be passed to EndsetServerCommunicationSettingsInfo to obtain the ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetServerCommunicationSettingsInfo(PropDict props, PropArray pArray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetServerCommunicationSettingsInfo(props, pArray, callback, asyncState);
        }

        /// <summary>
        /// Finishes a call started by BeginsetServerCommunicationSettingsInfo. It waits if the
        /// reply has not yet arrived, and rethrows any fault raised by the service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetServerCommunicationSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetServerCommunicationSettingsInfo(result);
        }
        /// <summary>
        /// inValues is the array built in setServerCommunicationSettingsInfoAsync as { props,
        /// pArray }. Index 0 must hold the PropDict and index 1 the PropArray; if the two are
        /// swapped, the casts throw InvalidCastException unless the values are null.
        /// </summary>
        private System.IAsyncResult OnBeginsetServerCommunicationSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            PropArray pArray = ((PropArray)(inValues[1]));
            return this.BeginsetServerCommunicationSettingsInfo(props, pArray, callback, asyncState);
        }
        /// <summary>
        /// The set operation has no out parameters, so the array holds one element and the
        /// completed args find the ServiceResult at Results[0].
        /// </summary>
        private object[] OnEndsetServerCommunicationSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetServerCommunicationSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Completion callback for the set call, raised on the posting context. It is skipped
        /// entirely when nothing subscribes to setServerCommunicationSettingsInfoCompleted.
        /// </summary>
        private void OnsetServerCommunicationSettingsInfoCompleted(object state) {
            if ((this.setServerCommunicationSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setServerCommunicationSettingsInfoCompleted(this, new setServerCommunicationSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void setServerCommunicationSettingsInfoAsync(PropDict props, PropArray pArray) {
            this.setServerCommunicationSettingsInfoAsync(props, pArray, null);
        }
        /// <summary>
        /// Packs props and pArray in the order OnBeginsetServerCommunicationSettingsInfo reads them
        /// back. Returns before the service replies; the outcome arrives via
        /// setServerCommunicationSettingsInfoCompleted.
        /// </summary>
        public void setServerCommunicationSettingsInfoAsync(PropDict props, PropArray pArray, object userState) {
            if ((this.onBeginsetServerCommunicationSettingsInfoDelegate == null)) {
                this.onBeginsetServerCommunicationSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetServerCommunicationSettingsInfo);
            }
            if ((this.onEndsetServerCommunicationSettingsInfoDelegate == null)) {
                this.onEndsetServerCommunicationSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetServerCommunicationSettingsInfo);
            }
            if ((this.onsetServerCommunicationSettingsInfoCompletedDelegate == null)) {
                this.onsetServerCommunicationSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetServerCommunicationSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetServerCommunicationSettingsInfoDelegate, new object[] {
                        props,
                        pArray}, this.onEndsetServerCommunicationSettingsInfoDelegate, this.onsetServerCommunicationSettingsInfoCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking form: sends iotIdArray as the only input and returns the address PropArray. The
        /// ServiceResult comes back through status.
        /// </summary>
        public PropArray getPrinterAddressInfo(out ServiceResult status, PropArray iotIdArray) {
            return base.Channel.getPrinterAddressInfo(out status, iotIdArray);
        }

        /// <summary>
        /// Starts the address lookup for iotIdArray on the channel. The caller must keep the
        /// IAsyncResult to finish the call with EndgetPrinterAddressInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrinterAddressInfo(PropArray iotIdArray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPrinterAddressInfo(iotIdArray, callback, asyncState);
        }

        /// <summary>
        /// Completes the lookup. status is filled from the reply alongside the returned PropArray.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetPrinterAddressInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetPrinterAddressInfo(out status, result);
        }
        /// <summary>
        /// Reads the single input that getPrinterAddressInfoAsync put at index 0 of the input
        /// array.
        /// </summary>
        private System.IAsyncResult OnBegingetPrinterAddressInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray iotIdArray = ((PropArray)(inValues[0]));
            return this.BegingetPrinterAddressInfo(iotIdArray, callback, asyncState);
        }
        /// <summary>
        /// status is set to default(T) first and then replaced by the End call's out value.
        /// </summary>
        private object[] OnEndgetPrinterAddressInfo(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetPrinterAddressInfo(out status, result);
            // The array holds status at index 0 and the PropArray result at index 1, which is how
            // the completed args receive them.
            return new object[] {
                    status,
                    retVal};
        }
        /// <summary>
        /// Wraps the InvokeAsync outcome in getPrinterAddressInfoCompletedEventArgs. Nothing
        /// happens when the event has no subscribers.
        /// </summary>
        private void OngetPrinterAddressInfoCompleted(object state) {
            if ((this.getPrinterAddressInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPrinterAddressInfoCompleted(this, new getPrinterAddressInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Same as the overload below with a null userState.
        /// </summary>
        public void getPrinterAddressInfoAsync(PropArray iotIdArray) {
            this.getPrinterAddressInfoAsync(iotIdArray, null);
        }
        /// <summary>
        /// Delegates are cached on first use. iotIdArray travels as a one-element array that
        /// OnBegingetPrinterAddressInfo unpacks.
        /// </summary>
        public void getPrinterAddressInfoAsync(PropArray iotIdArray, object userState) {
            if ((this.onBegingetPrinterAddressInfoDelegate == null)) {
                this.onBegingetPrinterAddressInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetPrinterAddressInfo);
            }
            if ((this.onEndgetPrinterAddressInfoDelegate == null)) {
                this.onEndgetPrinterAddressInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetPrinterAddressInfo);
            }
            if ((this.ongetPrinterAddressInfoCompletedDelegate == null)) {
                this.ongetPrinterAddressInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrinterAddressInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetPrinterAddressInfoDelegate, new object[] {
                        iotIdArray}, this.onEndgetPrinterAddressInfoDelegate, this.ongetPrinterAddressInfoCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking form: sends pArray and returns only the ServiceResult, with no out values.
        /// </summary>
        public ServiceResult setPrinterAddressInfo(PropArray pArray) {
            return base.Channel.setPrinterAddressInfo(pArray);
        }

        /// <summary>
        /// Begins sending pArray; pair it with EndsetPrinterAddressInfo on the returned
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetPrinterAddressInfo(PropArray pArray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetPrinterAddressInfo(pArray, callback, asyncState);
        }

        /// <summary>
        /// Retrieves the ServiceResult of a set started with BeginsetPrinterAddressInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetPrinterAddressInfo(System.IAsyncResult result) {
            return base.Channel.EndsetPrinterAddressInfo(result);
        }
        /// <summary>
        /// Index 0 holds the pArray packed by setPrinterAddressInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetPrinterAddressInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray pArray = ((PropArray)(inValues[0]));
            return this.BeginsetPrinterAddressInfo(pArray, callback, asyncState);
        }
        /// <summary>
        /// A single-element result array: Results[0] is the ServiceResult.
        /// </summary>
        private object[] OnEndsetPrinterAddressInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetPrinterAddressInfo(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Posted after the end step has run. state carries the results, error, cancellation flag
        /// and user state built by InvokeAsync.
        /// </summary>
        private void OnsetPrinterAddressInfoCompleted(object state) {
            if ((this.setPrinterAddressInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setPrinterAddressInfoCompleted(this, new setPrinterAddressInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void setPrinterAddressInfoAsync(PropArray pArray) {
            this.setPrinterAddressInfoAsync(pArray, null);
        }
        /// <summary>
        /// Caches the three delegates, then starts the call with pArray as the sole input.
        /// </summary>
        public void setPrinterAddressInfoAsync(PropArray pArray, object userState) {
            if ((this.onBeginsetPrinterAddressInfoDelegate == null)) {
                this.onBeginsetPrinterAddressInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetPrinterAddressInfo);
            }
            if ((this.onEndsetPrinterAddressInfoDelegate == null)) {
                this.onEndsetPrinterAddressInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetPrinterAddressInfo);
            }
            if ((this.onsetPrinterAddressInfoCompletedDelegate == null)) {
                this.onsetPrinterAddressInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetPrinterAddressInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetPrinterAddressInfoDelegate, new object[] {
                        pArray}, this.onEndsetPrinterAddressInfoDelegate, this.onsetPrinterAddressInfoCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking form with no inputs: returns the DFE settings as a PropDict and the
        /// ServiceResult through status.
        /// </summary>
        public PropDict getDfeSettingsInfo(out ServiceResult status) {
            return base.Channel.getDfeSettingsInfo(out status);
        }

        /// <summary>
        /// Starts the DFE settings read; finish it with EndgetDfeSettingsInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDfeSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDfeSettingsInfo(callback, asyncState);
        }

        /// <summary>
        /// Returns the PropDict and sets status from the completed reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetDfeSettingsInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetDfeSettingsInfo(out status, result);
        }
        /// <summary>
        /// The operation takes no inputs, so the null array passed by getDfeSettingsInfoAsync is
        /// never read.
        /// </summary>
        private System.IAsyncResult OnBegingetDfeSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDfeSettingsInfo(callback, asyncState);
        }
        /// <summary>
        /// Placeholder default for status before the out call fills it.
        /// </summary>
        private object[] OnEndgetDfeSettingsInfo(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetDfeSettingsInfo(out status, result);
            // Results[0] is the ServiceResult and Results[1] the PropDict.
            return new object[] {
                    status,
                    retVal};
        }
        /// <summary>
        /// Raises getDfeSettingsInfoCompleted with the packed results when a handler is attached.
        /// </summary>
        private void OngetDfeSettingsInfoCompleted(object state) {
            if ((this.getDfeSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDfeSettingsInfoCompleted(this, new getDfeSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void getDfeSettingsInfoAsync() {
            this.getDfeSettingsInfoAsync(null);
        }
        /// <summary>
        /// Builds the delegates once per client, then starts the call without inputs.
        /// </summary>
        public void getDfeSettingsInfoAsync(object userState) {
            if ((this.onBegingetDfeSettingsInfoDelegate == null)) {
                this.onBegingetDfeSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDfeSettingsInfo);
            }
            if ((this.onEndgetDfeSettingsInfoDelegate == null)) {
                this.onEndgetDfeSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDfeSettingsInfo);
            }
            if ((this.ongetDfeSettingsInfoCompletedDelegate == null)) {
                this.ongetDfeSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDfeSettingsInfoCompleted);
            }
            // null is used for inValues because OnBegingetDfeSettingsInfo ignores it.
            base.InvokeAsync(this.onBegingetDfeSettingsInfoDelegate, null, this.onEndgetDfeSettingsInfoDelegate, this.ongetDfeSettingsInfoCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking form: writes props and returns the service's ServiceResult.
        /// </summary>
        public ServiceResult setDfeSettingsInfo(PropDict props) {
            return base.Channel.setDfeSettingsInfo(props);
        }

        /// <summary>
        /// Starts the DFE settings write without blocking.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetDfeSettingsInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetDfeSettingsInfo(props, callback, asyncState);
        }

        /// <summary>
        /// Completes the write and returns the ServiceResult, rethrowing any service fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetDfeSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetDfeSettingsInfo(result);
        }
        /// <summary>
        /// Unpacks the PropDict that setDfeSettingsInfoAsync stored at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginsetDfeSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsetDfeSettingsInfo(props, callback, asyncState);
        }
        /// <summary>
        /// One return value and no out values, so the result array has one element.
        /// </summary>
        private object[] OnEndsetDfeSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetDfeSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Hands the outcome to setDfeSettingsInfoCompleted subscribers, if there are any.
        /// </summary>
        private void OnsetDfeSettingsInfoCompleted(object state) {
            if ((this.setDfeSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setDfeSettingsInfoCompleted(this, new setDfeSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void setDfeSettingsInfoAsync(PropDict props) {
            this.setDfeSettingsInfoAsync(props, null);
        }
        /// <summary>
        /// Lazily caches the delegates, then passes props as a one-element input array.
        /// </summary>
        public void setDfeSettingsInfoAsync(PropDict props, object userState) {
            if ((this.onBeginsetDfeSettingsInfoDelegate == null)) {
                this.onBeginsetDfeSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetDfeSettingsInfo);
            }
            if ((this.onEndsetDfeSettingsInfoDelegate == null)) {
                this.onEndsetDfeSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetDfeSettingsInfo);
            }
            if ((this.onsetDfeSettingsInfoCompletedDelegate == null)) {
                this.onsetDfeSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetDfeSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetDfeSettingsInfoDelegate, new object[] {
                        props}, this.onEndsetDfeSettingsInfoDelegate, this.onsetDfeSettingsInfoCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking form: returns the DFE network settings as a PropArray, with the ServiceResult
        /// in status.
        /// </summary>
        public PropArray getDfeNetworkSettingsInfo(out ServiceResult status) {
            return base.Channel.getDfeNetworkSettingsInfo(out status);
        }

        /// <summary>
        /// Starts reading the DFE network settings asynchronously.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDfeNetworkSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDfeNetworkSettingsInfo(callback, asyncState);
        }

        /// <summary>
        /// Finishes the read, returning the PropArray and filling status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetDfeNetworkSettingsInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetDfeNetworkSettingsInfo(out status, result);
        }
        /// <summary>
        /// inValues is unused because there is no request input.
        /// </summary>
        private System.IAsyncResult OnBegingetDfeNetworkSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDfeNetworkSettingsInfo(callback, asyncState);
        }
        /// <summary>
        /// The out value replaces this default once the End call returns.
        /// </summary>
        private object[] OnEndgetDfeNetworkSettingsInfo(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetDfeNetworkSettingsInfo(out status, result);
            // Two entries: the ServiceResult first, then the PropArray.
            return new object[] {
                    status,
                    retVal};
        }
        /// <summary>
        /// Skips raising the event when getDfeNetworkSettingsInfoCompleted has no handler; any
        /// error is then lost.
        /// </summary>
        private void OngetDfeNetworkSettingsInfoCompleted(object state) {
            if ((this.getDfeNetworkSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDfeNetworkSettingsInfoCompleted(this, new getDfeNetworkSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void getDfeNetworkSettingsInfoAsync() {
            this.getDfeNetworkSettingsInfoAsync(null);
        }
        /// <summary>
        /// Reuses cached delegates after the first call and passes null inputs.
        /// </summary>
        public void getDfeNetworkSettingsInfoAsync(object userState) {
            if ((this.onBegingetDfeNetworkSettingsInfoDelegate == null)) {
                this.onBegingetDfeNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDfeNetworkSettingsInfo);
            }
            if ((this.onEndgetDfeNetworkSettingsInfoDelegate == null)) {
                this.onEndgetDfeNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDfeNetworkSettingsInfo);
            }
            if ((this.ongetDfeNetworkSettingsInfoCompletedDelegate == null)) {
                this.ongetDfeNetworkSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDfeNetworkSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetDfeNetworkSettingsInfoDelegate, null, this.onEndgetDfeNetworkSettingsInfoDelegate, this.ongetDfeNetworkSettingsInfoCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking form: writes the DFE network settings from pArray and returns the
        /// ServiceResult.
        /// </summary>
        public ServiceResult setDfeNetworkSettingsInfo(PropArray pArray) {
            return base.Channel.setDfeNetworkSettingsInfo(pArray);
        }

        /// <summary>
        /// Starts the network settings write on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetDfeNetworkSettingsInfo(PropArray pArray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetDfeNetworkSettingsInfo(pArray, callback, asyncState);
        }

        /// <summary>
        /// Completes the write started by BeginsetDfeNetworkSettingsInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetDfeNetworkSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetDfeNetworkSettingsInfo(result);
        }
        /// <summary>
        /// pArray is read from index 0, where setDfeNetworkSettingsInfoAsync placed it.
        /// </summary>
        private System.IAsyncResult OnBeginsetDfeNetworkSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray pArray = ((PropArray)(inValues[0]));
            return this.BeginsetDfeNetworkSettingsInfo(pArray, callback, asyncState);
        }
        /// <summary>
        /// The ServiceResult becomes Results[0] in the completed args.
        /// </summary>
        private object[] OnEndsetDfeNetworkSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetDfeNetworkSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Forwards the outcome to setDfeNetworkSettingsInfoCompleted subscribers.
        /// </summary>
        private void OnsetDfeNetworkSettingsInfoCompleted(object state) {
            if ((this.setDfeNetworkSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setDfeNetworkSettingsInfoCompleted(this, new setDfeNetworkSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void setDfeNetworkSettingsInfoAsync(PropArray pArray) {
            this.setDfeNetworkSettingsInfoAsync(pArray, null);
        }
        /// <summary>
        /// Caches the delegates, then sends pArray as the single input.
        /// </summary>
        public void setDfeNetworkSettingsInfoAsync(PropArray pArray, object userState) {
            if ((this.onBeginsetDfeNetworkSettingsInfoDelegate == null)) {
                this.onBeginsetDfeNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetDfeNetworkSettingsInfo);
            }
            if ((this.onEndsetDfeNetworkSettingsInfoDelegate == null)) {
                this.onEndsetDfeNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetDfeNetworkSettingsInfo);
            }
            if ((this.onsetDfeNetworkSettingsInfoCompletedDelegate == null)) {
                this.onsetDfeNetworkSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetDfeNetworkSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetDfeNetworkSettingsInfoDelegate, new object[] {
                        pArray}, this.onEndsetDfeNetworkSettingsInfoDelegate, this.onsetDfeNetworkSettingsInfoCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking form returning three values: the PropDict as the return value, and a PropArray
        /// and the ServiceResult as out parameters.
        /// </summary>
        public PropDict getJdfNetworkSettingsInfo(out PropArray pArray, out ServiceResult status) {
            return base.Channel.getJdfNetworkSettingsInfo(out pArray, out status);
        }

        /// <summary>
        /// Starts the JDF network settings read; finish it with EndgetJdfNetworkSettingsInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJdfNetworkSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJdfNetworkSettingsInfo(callback, asyncState);
        }

        /// <summary>
        /// Fills pArray and status and returns the PropDict from the completed reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetJdfNetworkSettingsInfo(out PropArray pArray, out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJdfNetworkSettingsInfo(out pArray, out status, result);
        }
        /// <summary>
        /// No inputs, so the null input array is ignored.
        /// </summary>
        private System.IAsyncResult OnBegingetJdfNetworkSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetJdfNetworkSettingsInfo(callback, asyncState);
        }
        /// <summary>
        /// Both locals start at default(T) and are overwritten by the out parameters of the End
        /// call.
        /// </summary>
        private object[] OnEndgetJdfNetworkSettingsInfo(System.IAsyncResult result) {
            PropArray pArray = this.GetDefaultValueForInitialization<PropArray>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetJdfNetworkSettingsInfo(out pArray, out status, result);
            // Three entries in out-then-return order: Results[0] is the PropArray, Results[1] the
            // ServiceResult and Results[2] the PropDict.
            return new object[] {
                    pArray,
                    status,
                    retVal};
        }
        /// <summary>
        /// Builds getJdfNetworkSettingsInfoCompletedEventArgs from the posted state when a handler
        /// is attached.
        /// </summary>
        private void OngetJdfNetworkSettingsInfoCompleted(object state) {
            if ((this.getJdfNetworkSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJdfNetworkSettingsInfoCompleted(this, new getJdfNetworkSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void getJdfNetworkSettingsInfoAsync() {
            this.getJdfNetworkSettingsInfoAsync(null);
        }
        /// <summary>
        /// Creates the three delegates on first use and starts the call with null inputs.
        /// </summary>
        public void getJdfNetworkSettingsInfoAsync(object userState) {
            if ((this.onBegingetJdfNetworkSettingsInfoDelegate == null)) {
                this.onBegingetJdfNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJdfNetworkSettingsInfo);
            }
            if ((this.onEndgetJdfNetworkSettingsInfoDelegate == null)) {
                this.onEndgetJdfNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJdfNetworkSettingsInfo);
            }
            if ((this.ongetJdfNetworkSettingsInfoCompletedDelegate == null)) {
                this.ongetJdfNetworkSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJdfNetworkSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetJdfNetworkSettingsInfoDelegate, null, this.onEndgetJdfNetworkSettingsInfoDelegate, this.ongetJdfNetworkSettingsInfoCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking form: sends props and pArray together and returns the ServiceResult.
        /// </summary>
        public ServiceResult setJdfNetworkSettingsInfo(PropDict props, PropArray pArray) {
            return base.Channel.setJdfNetworkSettingsInfo(props, pArray);
        }

        /// <summary>
        /// Starts the JDF network settings write with both inputs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetJdfNetworkSettingsInfo(PropDict props, PropArray pArray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetJdfNetworkSettingsInfo(props, pArray, callback, asyncState);
        }

        /// <summary>
        /// Completes the write and returns its ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetJdfNetworkSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetJdfNetworkSettingsInfo(result);
        }
        /// <summary>
        /// Expects { props, pArray } in that order, matching the array built in
        /// setJdfNetworkSettingsInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetJdfNetworkSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            PropArray pArray = ((PropArray)(inValues[1]));
            return this.BeginsetJdfNetworkSettingsInfo(props, pArray, callback, asyncState);
        }
        /// <summary>
        /// Results holds only the ServiceResult.
        /// </summary>
        private object[] OnEndsetJdfNetworkSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetJdfNetworkSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        /// <summary>
        /// Passes the result, error, cancellation flag and user state on to
        /// setJdfNetworkSettingsInfoCompleted.
        /// </summary>
        private void OnsetJdfNetworkSettingsInfoCompleted(object state) {
            if ((this.setJdfNetworkSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setJdfNetworkSettingsInfoCompleted(this, new setJdfNetworkSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void setJdfNetworkSettingsInfoAsync(PropDict props, PropArray pArray) {
            this.setJdfNetworkSettingsInfoAsync(props, pArray, null);
        }
        /// <summary>
        /// Packs props before pArray; OnBeginsetJdfNetworkSettingsInfo depends on this order.
        /// </summary>
        public void setJdfNetworkSettingsInfoAsync(PropDict props, PropArray pArray, object userState) {
            if ((this.onBeginsetJdfNetworkSettingsInfoDelegate == null)) {
                this.onBeginsetJdfNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetJdfNetworkSettingsInfo);
            }
            if ((this.onEndsetJdfNetworkSettingsInfoDelegate == null)) {
                this.onEndsetJdfNetworkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetJdfNetworkSettingsInfo);
            }
            if ((this.onsetJdfNetworkSettingsInfoCompletedDelegate == null)) {
                this.onsetJdfNetworkSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetJdfNetworkSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetJdfNetworkSettingsInfoDelegate, new object[] {
                        props,
                        pArray}, this.onEndsetJdfNetworkSettingsInfoDelegate, this.onsetJdfNetworkSettingsInfoCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking form with no inputs: returns a PropDict, and fills uArray, cArray and status as
        /// out parameters.
        /// </summary>
        public PropDict getFtpSettingsInfo(out PropArray uArray, out PropArray cArray, out ServiceResult status) {
            return base.Channel.getFtpSettingsInfo(out uArray, out cArray, out status);
        }

        /// <summary>
        /// Starts the FTP settings read; the returned IAsyncResult goes to EndgetFtpSettingsInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFtpSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFtpSettingsInfo(callback, asyncState);
        }

        /// <summary>
        /// Out parameters are filled in the order uArray, cArray, status, and the PropDict is
        /// returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetFtpSettingsInfo(out PropArray uArray, out PropArray cArray, out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetFtpSettingsInfo(out uArray, out cArray, out status, result);
        }
        /// <summary>
        /// inValues is not read, because the request carries no inputs.
        /// </summary>
        private System.IAsyncResult OnBegingetFtpSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetFtpSettingsInfo(callback, asyncState);
        }
        /// <summary>
        /// All three locals start at default(T) and are replaced by the End call's out values.
        /// </summary>
        private object[] OnEndgetFtpSettingsInfo(System.IAsyncResult result) {
            PropArray uArray = this.GetDefaultValueForInitialization<PropArray>();
            PropArray cArray = this.GetDefaultValueForInitialization<PropArray>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetFtpSettingsInfo(out uArray, out cArray, out status, result);
            // Four entries: uArray at index 0, cArray at 1, status at 2 and the PropDict at 3. The
            // completed args read Results by these positions.
            return new object[] {
                    uArray,
                    cArray,
                    status,
                    retVal};
        }
        /// <summary>
        /// Raises getFtpSettingsInfoCompleted with the four packed values when a handler is
        /// attached; otherwise the outcome is discarded.
        /// </summary>
        private void OngetFtpSettingsInfoCompleted(object state) {
            if ((this.getFtpSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFtpSettingsInfoCompleted(this, new getFtpSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Starts the FTP settings read through the userState overload, passing null.
        /// </summary>
        public void getFtpSettingsInfoAsync() {
            this.getFtpSettingsInfoAsync(null);
        }
    }
}
