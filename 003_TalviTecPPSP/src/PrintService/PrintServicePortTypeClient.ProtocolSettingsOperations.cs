/*
 * Exposes the service's get and set settings operations for the FTP, LPR, SNMP, IPP, Bonjour and
 * IPDS groups on the WCF client in three styles: a blocking call, a Begin/End pair, and an
 * event-based Async method. Blocking and Begin/End members forward to base.Channel, the proxy
 * ClientBase keeps for the PrintServicePortType contract. Each Async method hands three cached
 * delegates to ClientBase.InvokeAsync. InvokeAsync calls an OnBegin adapter with packed inputs, an
 * OnEnd adapter that packs the results, then posts a callback that raises the matching Completed
 * event. Packing and unpacking sides share array positions, so they must stay in step.
 */
namespace TalviTec.PPSP.PrintService {
    
    /// <remarks/>
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <remarks/>
        public void getFtpSettingsInfoAsync(object userState) {
            // The three delegates for this operation are created on the first Async call and
            // stored in fields, so later calls on the same client instance reuse those instances.
            if ((this.onBegingetFtpSettingsInfoDelegate == null)) {
                this.onBegingetFtpSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFtpSettingsInfo);
            }
            if ((this.onEndgetFtpSettingsInfoDelegate == null)) {
                this.onEndgetFtpSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetFtpSettingsInfo);
            }
            // The SendOrPostCallback is what InvokeAsync posts when the call finishes, which lets
            // the completed handler run on the synchronization context that was current when the
            // Async method was called.
            if ((this.ongetFtpSettingsInfoCompletedDelegate == null)) {
                this.ongetFtpSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFtpSettingsInfoCompleted);
            }
            // Passing null as inValues works because the read operation sends no inputs. userState
            // is carried through unchanged to the completed event's UserState, so a caller can
            // tell overlapping requests apart.
            base.InvokeAsync(this.onBegingetFtpSettingsInfoDelegate, null, this.onEndgetFtpSettingsInfoDelegate, this.ongetFtpSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ServiceResult setFtpSettingsInfo(PropDict props, PropArray uArray, PropArray cArray) {
            // Blocking call that waits for the service's reply. Communication failures are thrown
            // as exceptions here instead of coming back inside the ServiceResult.
            return base.Channel.setFtpSettingsInfo(props, uArray, cArray);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetFtpSettingsInfo(PropDict props, PropArray uArray, PropArray cArray, System.AsyncCallback callback, object asyncState) {
            // The EditorBrowsable Advanced attribute only hides this member from IntelliSense by
            // default; it is still callable. The returned IAsyncResult must later be passed to
            // EndsetFtpSettingsInfo to get the ServiceResult.
            return base.Channel.BeginsetFtpSettingsInfo(props, uArray, cArray, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetFtpSettingsInfo(System.IAsyncResult result) {
            // Completes the call started by BeginsetFtpSettingsInfo. It blocks if the reply has
            // not arrived yet, and it rethrows any failure of the call.
            return base.Channel.EndsetFtpSettingsInfo(result);
        }
        
        /// <summary>
        /// Unpacks the array built in setFtpSettingsInfoAsync: index 0 is props, 1 is uArray, 2 is
        /// cArray. uArray and cArray share the PropArray type, so swapping their indices would
        /// still cast and run, sending the two arrays in the wrong roles.
        /// </summary>
        private System.IAsyncResult OnBeginsetFtpSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            PropArray uArray = ((PropArray)(inValues[1]));
            PropArray cArray = ((PropArray)(inValues[2]));
            return this.BeginsetFtpSettingsInfo(props, uArray, cArray, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this once the reply is in. The one-element array becomes e.Results in
        /// the completed callback, so the ServiceResult is at Results[0].
        /// </summary>
        private object[] OnEndsetFtpSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetFtpSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs from the callback posted by InvokeAsync. If nothing is subscribed to
        /// setFtpSettingsInfoCompleted, the result is dropped without any other notice.
        /// </summary>
        private void OnsetFtpSettingsInfoCompleted(object state) {
            if ((this.setFtpSettingsInfoCompleted != null)) {
                // InvokeAsync passes its InvokeAsyncCompletedEventArgs as the state object. Its
                // Results, Error, Cancelled and UserState are copied into the operation's own
                // event args. When the End call threw, Error holds the exception and Results
                // cannot be used.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setFtpSettingsInfoCompleted(this, new setFtpSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setFtpSettingsInfoAsync(PropDict props, PropArray uArray, PropArray cArray) {
            // Overload without user state; subscribers then see null as UserState.
            this.setFtpSettingsInfoAsync(props, uArray, cArray, null);
        }
        
        /// <remarks/>
        public void setFtpSettingsInfoAsync(PropDict props, PropArray uArray, PropArray cArray, object userState) {
            // Same lazy delegate caching as the other Async methods. The fields belong to this
            // client instance, so every call made through the instance shares them.
            if ((this.onBeginsetFtpSettingsInfoDelegate == null)) {
                this.onBeginsetFtpSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetFtpSettingsInfo);
            }
            if ((this.onEndsetFtpSettingsInfoDelegate == null)) {
                this.onEndsetFtpSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetFtpSettingsInfo);
            }
            if ((this.onsetFtpSettingsInfoCompletedDelegate == null)) {
                this.onsetFtpSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetFtpSettingsInfoCompleted);
            }
            // Inputs are packed in the order props, uArray, cArray, and OnBeginsetFtpSettingsInfo
            // reads them back by those positions. The method returns at once; the outcome arrives
            // only through setFtpSettingsInfoCompleted.
            base.InvokeAsync(this.onBeginsetFtpSettingsInfoDelegate, new object[] {
                        props,
                        uArray,
                        cArray}, this.onEndsetFtpSettingsInfoDelegate, this.onsetFtpSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public PropDict getLprSettingsInfo(out PropArray pArray, out ServiceResult status) {
            // Blocking read of the LPR group. The returned PropDict and the out values pArray and
            // status all come from the same reply.
            return base.Channel.getLprSettingsInfo(out pArray, out status);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLprSettingsInfo(System.AsyncCallback callback, object asyncState) {
            // Starts the LPR read with no inputs. The PropDict and out values are available only
            // from EndgetLprSettingsInfo.
            return base.Channel.BegingetLprSettingsInfo(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetLprSettingsInfo(out PropArray pArray, out ServiceResult status, System.IAsyncResult result) {
            // The out parameters come before the IAsyncResult, mirroring the contract's End
            // method. The call blocks until the reply is there.
            return base.Channel.EndgetLprSettingsInfo(out pArray, out status, result);
        }
        
        /// <summary>
        /// inValues is ignored because the read sends nothing; getLprSettingsInfoAsync passes null
        /// for it.
        /// </summary>
        private System.IAsyncResult OnBegingetLprSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetLprSettingsInfo(callback, asyncState);
        }
        
        private object[] OnEndgetLprSettingsInfo(System.IAsyncResult result) {
            // The out locals start at the type's default value. The End call always assigns out
            // parameters, so these defaults are overwritten before the locals are packed.
            PropArray pArray = this.GetDefaultValueForInitialization<PropArray>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetLprSettingsInfo(out pArray, out status, result);
            // Results are laid out as pArray, status, then the returned PropDict last, at
            // Results[2]. Anything that reads e.Results by index depends on this order.
            return new object[] {
                    pArray,
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getLprSettingsInfoCompleted with the three-element Results array. With no
        /// subscriber, the reply is discarded.
        /// </summary>
        private void OngetLprSettingsInfoCompleted(object state) {
            if ((this.getLprSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getLprSettingsInfoCompleted(this, new getLprSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getLprSettingsInfoAsync() {
            // No-state overload; it forwards null as userState.
            this.getLprSettingsInfoAsync(null);
        }
        
        /// <remarks/>
        public void getLprSettingsInfoAsync(object userState) {
            // Creates the LPR read delegates on first use. The same three instances then serve all
            // later getLprSettingsInfoAsync calls on this client.
            if ((this.onBegingetLprSettingsInfoDelegate == null)) {
                this.onBegingetLprSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetLprSettingsInfo);
            }
            if ((this.onEndgetLprSettingsInfoDelegate == null)) {
                this.onEndgetLprSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetLprSettingsInfo);
            }
            if ((this.ongetLprSettingsInfoCompletedDelegate == null)) {
                this.ongetLprSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLprSettingsInfoCompleted);
            }
            // The null inputs match OnBegingetLprSettingsInfo, which reads nothing from the array.
            base.InvokeAsync(this.onBegingetLprSettingsInfoDelegate, null, this.onEndgetLprSettingsInfoDelegate, this.ongetLprSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ServiceResult setLprSettingsInfo(PropDict props, PropArray pArray) {
            // Sends props and pArray in one blocking request and returns the service's
            // ServiceResult. Transport failures throw instead of returning a result.
            return base.Channel.setLprSettingsInfo(props, pArray);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetLprSettingsInfo(PropDict props, PropArray pArray, System.AsyncCallback callback, object asyncState) {
            // Begin half of the LPR write. Pass the returned IAsyncResult to
            // EndsetLprSettingsInfo.
            return base.Channel.BeginsetLprSettingsInfo(props, pArray, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetLprSettingsInfo(System.IAsyncResult result) {
            // Blocks until the write reply arrives, returns its ServiceResult, and rethrows any
            // error of the call.
            return base.Channel.EndsetLprSettingsInfo(result);
        }
        
        /// <summary>
        /// Reads props from index 0 and pArray from index 1, the order in which
        /// setLprSettingsInfoAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginsetLprSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            PropArray pArray = ((PropArray)(inValues[1]));
            return this.BeginsetLprSettingsInfo(props, pArray, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ServiceResult in a one-element array so it appears as Results[0] of the
        /// completed event.
        /// </summary>
        private object[] OnEndsetLprSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetLprSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted completion for the LPR write. It forwards Results, Error, Cancelled and UserState
        /// to setLprSettingsInfoCompleted subscribers, if there are any.
        /// </summary>
        private void OnsetLprSettingsInfoCompleted(object state) {
            if ((this.setLprSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setLprSettingsInfoCompleted(this, new setLprSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setLprSettingsInfoAsync(PropDict props, PropArray pArray) {
            // Overload without state; userState becomes null.
            this.setLprSettingsInfoAsync(props, pArray, null);
        }
        
        /// <remarks/>
        public void setLprSettingsInfoAsync(PropDict props, PropArray pArray, object userState) {
            // Builds the LPR write delegates once and keeps them for reuse by later calls on this
            // instance.
            if ((this.onBeginsetLprSettingsInfoDelegate == null)) {
                this.onBeginsetLprSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetLprSettingsInfo);
            }
            if ((this.onEndsetLprSettingsInfoDelegate == null)) {
                this.onEndsetLprSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetLprSettingsInfo);
            }
            if ((this.onsetLprSettingsInfoCompletedDelegate == null)) {
                this.onsetLprSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetLprSettingsInfoCompleted);
            }
            // Packs props, then pArray, aligned with the indices OnBeginsetLprSettingsInfo reads.
            // The call returns at once, and the result comes back through the event.
            base.InvokeAsync(this.onBeginsetLprSettingsInfoDelegate, new object[] {
                        props,
                        pArray}, this.onEndsetLprSettingsInfoDelegate, this.onsetLprSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public PropDict getSnmpSettingsInfo(out PropArray pArray, out ServiceResult status) {
            // Blocking SNMP read. It returns the PropDict and fills pArray and status from the
            // same reply.
            return base.Channel.getSnmpSettingsInfo(out pArray, out status);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSnmpSettingsInfo(System.AsyncCallback callback, object asyncState) {
            // Starts the SNMP read; there are no inputs to send.
            return base.Channel.BegingetSnmpSettingsInfo(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetSnmpSettingsInfo(out PropArray pArray, out ServiceResult status, System.IAsyncResult result) {
            // Ends the SNMP read and yields the PropDict and out values, blocking until the reply
            // has arrived.
            return base.Channel.EndgetSnmpSettingsInfo(out pArray, out status, result);
        }
        
        /// <summary>
        /// inValues is unused here; getSnmpSettingsInfoAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBegingetSnmpSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetSnmpSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// The out locals start at the default value and are replaced by the End call. They are
        /// then packed as pArray, status, PropDict, the same three-slot layout that the LPR, IPP
        /// and IPDS reads use.
        /// </summary>
        private object[] OnEndgetSnmpSettingsInfo(System.IAsyncResult result) {
            PropArray pArray = this.GetDefaultValueForInitialization<PropArray>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetSnmpSettingsInfo(out pArray, out status, result);
            return new object[] {
                    pArray,
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getSnmpSettingsInfoCompleted from the posted callback. If there are no
        /// subscribers, the reply is dropped.
        /// </summary>
        private void OngetSnmpSettingsInfoCompleted(object state) {
            if ((this.getSnmpSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSnmpSettingsInfoCompleted(this, new getSnmpSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getSnmpSettingsInfoAsync() {
            // Null-state overload of the SNMP read.
            this.getSnmpSettingsInfoAsync(null);
        }
        
        /// <remarks/>
        public void getSnmpSettingsInfoAsync(object userState) {
            // Per-instance delegate caching for the SNMP read, created only while the fields are
            // still null.
            if ((this.onBegingetSnmpSettingsInfoDelegate == null)) {
                this.onBegingetSnmpSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetSnmpSettingsInfo);
            }
            if ((this.onEndgetSnmpSettingsInfoDelegate == null)) {
                this.onEndgetSnmpSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetSnmpSettingsInfo);
            }
            if ((this.ongetSnmpSettingsInfoCompletedDelegate == null)) {
                this.ongetSnmpSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSnmpSettingsInfoCompleted);
            }
            // Null inputs, since the SNMP read has no parameters to pack.
            base.InvokeAsync(this.onBegingetSnmpSettingsInfoDelegate, null, this.onEndgetSnmpSettingsInfoDelegate, this.ongetSnmpSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ServiceResult setSnmpSettingsInfo(PropDict props, PropArray pArray) {
            // Blocking SNMP write of props and pArray, returning the service's ServiceResult.
            return base.Channel.setSnmpSettingsInfo(props, pArray);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetSnmpSettingsInfo(PropDict props, PropArray pArray, System.AsyncCallback callback, object asyncState) {
            // Begin half of the SNMP write. The IAsyncResult it returns is what
            // EndsetSnmpSettingsInfo needs.
            return base.Channel.BeginsetSnmpSettingsInfo(props, pArray, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetSnmpSettingsInfo(System.IAsyncResult result) {
            // End half of the SNMP write. It waits for the reply and returns its ServiceResult.
            return base.Channel.EndsetSnmpSettingsInfo(result);
        }
        
        /// <summary>
        /// props at index 0 and pArray at index 1, matching the packing in
        /// setSnmpSettingsInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetSnmpSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            PropArray pArray = ((PropArray)(inValues[1]));
            return this.BeginsetSnmpSettingsInfo(props, pArray, callback, asyncState);
        }
        
        /// <summary>
        /// The single ServiceResult lands at Results[0] of the completed event.
        /// </summary>
        private object[] OnEndsetSnmpSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetSnmpSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the posted completion to setSnmpSettingsInfoCompleted subscribers. With none
        /// attached, nothing happens.
        /// </summary>
        private void OnsetSnmpSettingsInfoCompleted(object state) {
            if ((this.setSnmpSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setSnmpSettingsInfoCompleted(this, new setSnmpSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setSnmpSettingsInfoAsync(PropDict props, PropArray pArray) {
            // Overload that sends null as userState.
            this.setSnmpSettingsInfoAsync(props, pArray, null);
        }
        
        /// <remarks/>
        public void setSnmpSettingsInfoAsync(PropDict props, PropArray pArray, object userState) {
            // Creates the SNMP write delegates once per client instance.
            if ((this.onBeginsetSnmpSettingsInfoDelegate == null)) {
                this.onBeginsetSnmpSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetSnmpSettingsInfo);
            }
            if ((this.onEndsetSnmpSettingsInfoDelegate == null)) {
                this.onEndsetSnmpSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetSnmpSettingsInfo);
            }
            if ((this.onsetSnmpSettingsInfoCompletedDelegate == null)) {
                this.onsetSnmpSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetSnmpSettingsInfoCompleted);
            }
            // Packs props, then pArray. Any change to this order must be mirrored in
            // OnBeginsetSnmpSettingsInfo.
            base.InvokeAsync(this.onBeginsetSnmpSettingsInfoDelegate, new object[] {
                        props,
                        pArray}, this.onEndsetSnmpSettingsInfoDelegate, this.onsetSnmpSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public PropDict getIppSettingsInfo(out PropArray pArray, out ServiceResult status) {
            // Blocking IPP read. The PropDict is returned, and pArray and status arrive through
            // out parameters.
            return base.Channel.getIppSettingsInfo(out pArray, out status);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetIppSettingsInfo(System.AsyncCallback callback, object asyncState) {
            // Starts the IPP read, which takes no inputs.
            return base.Channel.BegingetIppSettingsInfo(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetIppSettingsInfo(out PropArray pArray, out ServiceResult status, System.IAsyncResult result) {
            // Completes the IPP read begun by BegingetIppSettingsInfo, blocking until the reply is
            // in.
            return base.Channel.EndgetIppSettingsInfo(out pArray, out status, result);
        }
        
        /// <summary>
        /// The IPP read ignores inValues; getIppSettingsInfoAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBegingetIppSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetIppSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Default-initialised out locals are overwritten by the End call, then packed as pArray,
        /// status, PropDict.
        /// </summary>
        private object[] OnEndgetIppSettingsInfo(System.IAsyncResult result) {
            PropArray pArray = this.GetDefaultValueForInitialization<PropArray>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetIppSettingsInfo(out pArray, out status, result);
            return new object[] {
                    pArray,
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getIppSettingsInfoCompleted with the three-element Results. The reply is dropped
        /// when there are no subscribers.
        /// </summary>
        private void OngetIppSettingsInfoCompleted(object state) {
            if ((this.getIppSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getIppSettingsInfoCompleted(this, new getIppSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getIppSettingsInfoAsync() {
            // Null-state overload of the IPP read.
            this.getIppSettingsInfoAsync(null);
        }
        
        /// <remarks/>
        public void getIppSettingsInfoAsync(object userState) {
            // Lazy creation of the IPP read delegates, reused by later calls.
            if ((this.onBegingetIppSettingsInfoDelegate == null)) {
                this.onBegingetIppSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetIppSettingsInfo);
            }
            if ((this.onEndgetIppSettingsInfoDelegate == null)) {
                this.onEndgetIppSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetIppSettingsInfo);
            }
            if ((this.ongetIppSettingsInfoCompletedDelegate == null)) {
                this.ongetIppSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetIppSettingsInfoCompleted);
            }
            // No inputs are packed for the IPP read.
            base.InvokeAsync(this.onBegingetIppSettingsInfoDelegate, null, this.onEndgetIppSettingsInfoDelegate, this.ongetIppSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ServiceResult setIppSettingsInfo(PropDict props, PropArray pArray) {
            // Blocking IPP write of props and pArray. Failures of the call throw rather than
            // return.
            return base.Channel.setIppSettingsInfo(props, pArray);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetIppSettingsInfo(PropDict props, PropArray pArray, System.AsyncCallback callback, object asyncState) {
            // Begin half of the IPP write.
            return base.Channel.BeginsetIppSettingsInfo(props, pArray, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetIppSettingsInfo(System.IAsyncResult result) {
            // End half of the IPP write; it returns the ServiceResult or rethrows the call's
            // error.
            return base.Channel.EndsetIppSettingsInfo(result);
        }
        
        /// <summary>
        /// Index 0 is props and index 1 is pArray, as packed by setIppSettingsInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetIppSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            PropArray pArray = ((PropArray)(inValues[1]));
            return this.BeginsetIppSettingsInfo(props, pArray, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array; the ServiceResult is Results[0].
        /// </summary>
        private object[] OnEndsetIppSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetIppSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted completion for the IPP write, passed on to setIppSettingsInfoCompleted
        /// subscribers if there are any.
        /// </summary>
        private void OnsetIppSettingsInfoCompleted(object state) {
            if ((this.setIppSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setIppSettingsInfoCompleted(this, new setIppSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setIppSettingsInfoAsync(PropDict props, PropArray pArray) {
            // Overload that uses null as userState.
            this.setIppSettingsInfoAsync(props, pArray, null);
        }
        
        /// <remarks/>
        public void setIppSettingsInfoAsync(PropDict props, PropArray pArray, object userState) {
            // IPP write delegates are created once and cached on this instance.
            if ((this.onBeginsetIppSettingsInfoDelegate == null)) {
                this.onBeginsetIppSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetIppSettingsInfo);
            }
            if ((this.onEndsetIppSettingsInfoDelegate == null)) {
                this.onEndsetIppSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetIppSettingsInfo);
            }
            if ((this.onsetIppSettingsInfoCompletedDelegate == null)) {
                this.onsetIppSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetIppSettingsInfoCompleted);
            }
            // props and pArray are packed in the order OnBeginsetIppSettingsInfo expects.
            base.InvokeAsync(this.onBeginsetIppSettingsInfoDelegate, new object[] {
                        props,
                        pArray}, this.onEndsetIppSettingsInfoDelegate, this.onsetIppSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public PropDict getBonjourSettingsInfo(out ServiceResult status) {
            // The Bonjour read returns a PropDict and only a status out value; unlike the other
            // reads, there is no PropArray.
            return base.Channel.getBonjourSettingsInfo(out status);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetBonjourSettingsInfo(System.AsyncCallback callback, object asyncState) {
            // Starts the Bonjour read, which has no inputs.
            return base.Channel.BegingetBonjourSettingsInfo(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetBonjourSettingsInfo(out ServiceResult status, System.IAsyncResult result) {
            // status is the only out parameter and comes before the IAsyncResult.
            return base.Channel.EndgetBonjourSettingsInfo(out status, result);
        }
        
        /// <summary>
        /// inValues is unused; getBonjourSettingsInfoAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBegingetBonjourSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetBonjourSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// With only one out value, Results has two elements: status at index 0 and the PropDict at
        /// index 1. Code that assumes the three-slot layout of the other reads would pick the wrong
        /// values here.
        /// </summary>
        private object[] OnEndgetBonjourSettingsInfo(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetBonjourSettingsInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getBonjourSettingsInfoCompleted with the two-element Results, or drops the reply
        /// when nothing is subscribed.
        /// </summary>
        private void OngetBonjourSettingsInfoCompleted(object state) {
            if ((this.getBonjourSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getBonjourSettingsInfoCompleted(this, new getBonjourSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getBonjourSettingsInfoAsync() {
            // Null-state overload of the Bonjour read.
            this.getBonjourSettingsInfoAsync(null);
        }
        
        /// <remarks/>
        public void getBonjourSettingsInfoAsync(object userState) {
            // Bonjour read delegates are created on first use and reused afterwards.
            if ((this.onBegingetBonjourSettingsInfoDelegate == null)) {
                this.onBegingetBonjourSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetBonjourSettingsInfo);
            }
            if ((this.onEndgetBonjourSettingsInfoDelegate == null)) {
                this.onEndgetBonjourSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetBonjourSettingsInfo);
            }
            if ((this.ongetBonjourSettingsInfoCompletedDelegate == null)) {
                this.ongetBonjourSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetBonjourSettingsInfoCompleted);
            }
            // No inputs are packed for the Bonjour read.
            base.InvokeAsync(this.onBegingetBonjourSettingsInfoDelegate, null, this.onEndgetBonjourSettingsInfoDelegate, this.ongetBonjourSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ServiceResult setBonjourSettingsInfo(PropDict props) {
            // The Bonjour write sends only a PropDict and returns the service's ServiceResult.
            return base.Channel.setBonjourSettingsInfo(props);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetBonjourSettingsInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            // Begin half of the Bonjour write, with props as the only input.
            return base.Channel.BeginsetBonjourSettingsInfo(props, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetBonjourSettingsInfo(System.IAsyncResult result) {
            // End half of the Bonjour write; it blocks until the reply is in.
            return base.Channel.EndsetBonjourSettingsInfo(result);
        }
        
        /// <summary>
        /// props is the only input, at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginsetBonjourSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsetBonjourSettingsInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// The ServiceResult is placed at Results[0].
        /// </summary>
        private object[] OnEndsetBonjourSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetBonjourSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the Bonjour write completion to setBonjourSettingsInfoCompleted subscribers, if
        /// there are any.
        /// </summary>
        private void OnsetBonjourSettingsInfoCompleted(object state) {
            if ((this.setBonjourSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setBonjourSettingsInfoCompleted(this, new setBonjourSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void setBonjourSettingsInfoAsync(PropDict props) {
            // Overload that forwards null as userState.
            this.setBonjourSettingsInfoAsync(props, null);
        }
        
        /// <remarks/>
        public void setBonjourSettingsInfoAsync(PropDict props, object userState) {
            // Bonjour write delegates are cached per client instance.
            if ((this.onBeginsetBonjourSettingsInfoDelegate == null)) {
                this.onBeginsetBonjourSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetBonjourSettingsInfo);
            }
            if ((this.onEndsetBonjourSettingsInfoDelegate == null)) {
                this.onEndsetBonjourSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetBonjourSettingsInfo);
            }
            if ((this.onsetBonjourSettingsInfoCompletedDelegate == null)) {
                this.onsetBonjourSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetBonjourSettingsInfoCompleted);
            }
            // A one-element input array holding props, read back at index 0 by
            // OnBeginsetBonjourSettingsInfo.
            base.InvokeAsync(this.onBeginsetBonjourSettingsInfoDelegate, new object[] {
                        props}, this.onEndsetBonjourSettingsInfoDelegate, this.onsetBonjourSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public PropDict getIpdsSettingsInfo(out PropArray pArray, out ServiceResult status) {
            // Blocking IPDS read, returning the PropDict with pArray and status as out values.
            return base.Channel.getIpdsSettingsInfo(out pArray, out status);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetIpdsSettingsInfo(System.AsyncCallback callback, object asyncState) {
            // Starts the IPDS read with no inputs.
            return base.Channel.BegingetIpdsSettingsInfo(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetIpdsSettingsInfo(out PropArray pArray, out ServiceResult status, System.IAsyncResult result) {
            // Completes the IPDS read, blocking until the reply has arrived.
            return base.Channel.EndgetIpdsSettingsInfo(out pArray, out status, result);
        }
        
        /// <summary>
        /// inValues is unused; getIpdsSettingsInfoAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBegingetIpdsSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetIpdsSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Packs pArray, status, then the PropDict, the same three-slot layout as the LPR, SNMP and
        /// IPP reads.
        /// </summary>
        private object[] OnEndgetIpdsSettingsInfo(System.IAsyncResult result) {
            PropArray pArray = this.GetDefaultValueForInitialization<PropArray>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetIpdsSettingsInfo(out pArray, out status, result);
            return new object[] {
                    pArray,
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getIpdsSettingsInfoCompleted, or discards the reply when there are no
        /// subscribers.
        /// </summary>
        private void OngetIpdsSettingsInfoCompleted(object state) {
            if ((this.getIpdsSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getIpdsSettingsInfoCompleted(this, new getIpdsSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getIpdsSettingsInfoAsync() {
            // Null-state overload of the IPDS read.
            this.getIpdsSettingsInfoAsync(null);
        }
        
        /// <remarks/>
        public void getIpdsSettingsInfoAsync(object userState) {
            // IPDS read delegates are created once and then reused.
            if ((this.onBegingetIpdsSettingsInfoDelegate == null)) {
                this.onBegingetIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetIpdsSettingsInfo);
            }
            if ((this.onEndgetIpdsSettingsInfoDelegate == null)) {
                this.onEndgetIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetIpdsSettingsInfo);
            }
            if ((this.ongetIpdsSettingsInfoCompletedDelegate == null)) {
                this.ongetIpdsSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetIpdsSettingsInfoCompleted);
            }
            // No inputs are packed for the IPDS read.
            base.InvokeAsync(this.onBegingetIpdsSettingsInfoDelegate, null, this.onEndgetIpdsSettingsInfoDelegate, this.ongetIpdsSettingsInfoCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ServiceResult setIpdsSettingsInfo(PropArray pArray) {
            // The IPDS write sends only a PropArray, with no PropDict, and returns the
            // ServiceResult.
            return base.Channel.setIpdsSettingsInfo(pArray);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetIpdsSettingsInfo(PropArray pArray, System.AsyncCallback callback, object asyncState) {
            // Begin half of the IPDS write.
            return base.Channel.BeginsetIpdsSettingsInfo(pArray, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetIpdsSettingsInfo(System.IAsyncResult result) {
            // End half of the IPDS write, returning the ServiceResult or rethrowing the call's
            // error.
            return base.Channel.EndsetIpdsSettingsInfo(result);
        }
        
        /// <summary>
        /// pArray is the only input and is read from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginsetIpdsSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray pArray = ((PropArray)(inValues[0]));
            return this.BeginsetIpdsSettingsInfo(pArray, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ServiceResult so that an InvokeAsync caller finds it at Results[0].
        /// </summary>
        private object[] OnEndsetIpdsSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetIpdsSettingsInfo(result);
            return new object[] {
                    retVal};
        }
    }
}
