/*
 * Exposes print-service operations for force-removing a file, querying platform, remote-platform
 * and version information, deleting all platform response info, and logging on, as a WCF
 * ClientBase proxy. Each operation comes in up to three forms: blocking, Begin/End, and
 * event-based Async. The blocking and Begin/End calls forward to base.Channel. removeForce, logon
 * and autoLogon first pack their arguments into request objects and read fields back out of the
 * response. Each Async call hands three cached delegates to InvokeAsync, which runs the private
 * OnBegin adapter with the packed argument array, then the OnEnd adapter that flattens the outputs
 * into an object array, and finally the On...Completed method that raises the public completed
 * event.
 */
namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Public completion events for resource-set, timeline-history and job-property operations;
        /// callers subscribe with += and receive the event's typed args with this client as sender.
        /// </summary>
        public event System.EventHandler<TalviTec.PPSP.PrintService.SetResourceSetCompletedEventArgs> SetResourceSetCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.EditResourceSetCompletedEventArgs> EditResourceSetCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.ResourceSetDeleteCompletedEventArgs> ResourceSetDeleteCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.ResourceSetCopyCompletedEventArgs> ResourceSetCopyCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.CancelResourceSetCopyCompletedEventArgs> CancelResourceSetCopyCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.getTimelineHistoryCompletedEventArgs> getTimelineHistoryCompleted;
        
        public event System.EventHandler<TalviTec.PPSP.PrintService.updateJobPropertyCompletedEventArgs> updateJobPropertyCompleted;

        /// <summary>
        /// Explicit implementation of the message-contract form; it can only be reached through a
        /// PrintServicePortType reference, and it passes the whole request object to the channel
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.removeForceResponse TalviTec.PPSP.PrintService.PrintServicePortType.removeForce(TalviTec.PPSP.PrintService.removeForceRequest request) {
            return base.Channel.removeForce(request);
        }
        
        /// <summary>
        /// Unwrapped blocking form: builds a removeForceRequest holding filePath, sends it through
        /// the explicit interface method and returns only the response's result field. A null
        /// filePath is copied into the request as is.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult removeForce(string filePath) {
            TalviTec.PPSP.PrintService.removeForceRequest inValue = new TalviTec.PPSP.PrintService.removeForceRequest();
            inValue.filePath = filePath;
            // The cast to the interface is what reaches the explicit implementation above; this
            // public overload takes a string, so a direct call on this with the request object
            // would not resolve to it.
            TalviTec.PPSP.PrintService.removeForceResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).removeForce(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin form of the message contract, forwarding the request, callback and state
        /// to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginremoveForce(TalviTec.PPSP.PrintService.removeForceRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveForce(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the call without blocking; the returned IAsyncResult must be passed to
        /// EndremoveForce to get the ServiceResult and to surface any exception from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveForce(string filePath, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.removeForceRequest inValue = new TalviTec.PPSP.PrintService.removeForceRequest();
            inValue.filePath = filePath;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginremoveForce(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End form returning the full response object from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.removeForceResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndremoveForce(System.IAsyncResult result) {
            return base.Channel.EndremoveForce(result);
        }
        
        /// <summary>
        /// Completes a call started by BeginremoveForce and returns only the response's result
        /// field, matching what the blocking removeForce returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndremoveForce(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.removeForceResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndremoveForce(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync: inValues is the array built in removeForceAsync, so index
        /// 0 must hold the file path, and the cast throws if it holds anything other than a string
        /// or null.
        /// </summary>
        private System.IAsyncResult OnBeginremoveForce(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string filePath = ((string)(inValues[0]));
            return this.BeginremoveForce(filePath, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for InvokeAsync: wraps the single ServiceResult in a one-element array,
        /// which OnremoveForceCompleted receives as e.Results.
        /// </summary>
        private object[] OnEndremoveForce(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndremoveForce(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync calls this once the call has finished. state is the
        /// InvokeAsyncCompletedEventArgs carrying the results array, any exception, the cancelled
        /// flag and the caller's userState. With no subscriber attached, the outcome is dropped.
        /// </summary>
        private void OnremoveForceCompleted(object state) {
            if ((this.removeForceCompleted != null)) {
                // The cast matches what InvokeAsync passes as state, and the typed event args are
                // built from its four parts.
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.removeForceCompleted(this, new TalviTec.PPSP.PrintService.removeForceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState; with several calls in flight, the completed handler then
        /// cannot tell them apart by e.UserState.
        /// </summary>
        public void removeForceAsync(string filePath) {
            this.removeForceAsync(filePath, null);
        }
        
        public void removeForceAsync(string filePath, object userState) {
            // Each of the three delegates is created on the first Async call and then reused for
            // later calls on this client instance.
            if ((this.onBeginremoveForceDelegate == null)) {
                this.onBeginremoveForceDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginremoveForce);
            }
            if ((this.onEndremoveForceDelegate == null)) {
                this.onEndremoveForceDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndremoveForce);
            }
            if ((this.onremoveForceCompletedDelegate == null)) {
                this.onremoveForceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveForceCompleted);
            }
            // InvokeAsync runs OnBeginremoveForce with the one-element array, then
            // OnEndremoveForce when the channel completes, then posts OnremoveForceCompleted
            // through an AsyncOperation created for userState. The event is therefore raised on
            // the synchronization context that was current when this method was called, if there
            // was one.
            base.InvokeAsync(this.onBeginremoveForceDelegate, new object[] {
                        filePath}, this.onEndremoveForceDelegate, this.onremoveForceCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike removeForce, this operation's interface signature is already unwrapped, so no
        /// request object is built: clientType goes straight to the channel and the reply fills the
        /// out status and the returned PropDict.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getPlatformInfo(out TalviTec.PPSP.PrintService.ServiceResult status, TalviTec.PPSP.PrintService.ClientType clientType) {
            return base.Channel.getPlatformInfo(out status, clientType);
        }
        
        /// <summary>
        /// Begin form; the status output is only available from EndgetPlatformInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPlatformInfo(TalviTec.PPSP.PrintService.ClientType clientType, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPlatformInfo(clientType, callback, asyncState);
        }
        
        /// <summary>
        /// status is assigned only when the End call returns normally. If the channel throws, the
        /// caller gets the exception and no result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetPlatformInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetPlatformInfo(out status, result);
        }
        
        /// <summary>
        /// Unboxes inValues[0], placed there by getPlatformInfoAsync, back into a ClientType before
        /// starting the call.
        /// </summary>
        private System.IAsyncResult OnBegingetPlatformInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.ClientType clientType = ((TalviTec.PPSP.PrintService.ClientType)(inValues[0]));
            return this.BegingetPlatformInfo(clientType, callback, asyncState);
        }
        
        /// <summary>
        /// status starts at the type's default value only so the out variable has a value. The End
        /// call overwrites it.
        /// </summary>
        private object[] OnEndgetPlatformInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetPlatformInfo(out status, result);
            // Array order is status at index 0 and the PropDict at index 1; this order is what the
            // completed event args receive as e.Results.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getPlatformInfoCompleted only when a handler is attached; the args are built from
        /// the two-element results array, the error, the cancelled flag and the user state.
        /// </summary>
        private void OngetPlatformInfoCompleted(object state) {
            if ((this.getPlatformInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPlatformInfoCompleted(this, new TalviTec.PPSP.PrintService.getPlatformInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void getPlatformInfoAsync(TalviTec.PPSP.PrintService.ClientType clientType) {
            this.getPlatformInfoAsync(clientType, null);
        }
        
        /// <summary>
        /// Delegates are created lazily on the first Async call and cached for reuse, as in
        /// removeForceAsync.
        /// </summary>
        public void getPlatformInfoAsync(TalviTec.PPSP.PrintService.ClientType clientType, object userState) {
            if ((this.onBegingetPlatformInfoDelegate == null)) {
                this.onBegingetPlatformInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetPlatformInfo);
            }
            if ((this.onEndgetPlatformInfoDelegate == null)) {
                this.onEndgetPlatformInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetPlatformInfo);
            }
            if ((this.ongetPlatformInfoCompletedDelegate == null)) {
                this.ongetPlatformInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPlatformInfoCompleted);
            }
            // Packs clientType as the only element of inValues; OnBegingetPlatformInfo reads it
            // back from index 0.
            base.InvokeAsync(this.onBegingetPlatformInfoDelegate, new object[] {
                        clientType}, this.onEndgetPlatformInfoDelegate, this.ongetPlatformInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call with no input; the service reply fills status and the returned PropDict.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getRemotePlatformInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getRemotePlatformInfo(out status);
        }
        
        /// <summary>
        /// Begin form with no operation arguments, only the callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRemotePlatformInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRemotePlatformInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call, filling status and returning the PropDict from the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetRemotePlatformInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetRemotePlatformInfo(out status, result);
        }
        
        /// <summary>
        /// Ignores inValues, which is null because getRemotePlatformInfoAsync passes no arguments
        /// to InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetRemotePlatformInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetRemotePlatformInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Same layout as the local platform-info adapter: status at index 0, then the returned
        /// PropDict at index 1.
        /// </summary>
        private object[] OnEndgetRemotePlatformInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetRemotePlatformInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getRemotePlatformInfoCompleted with the two-element results array when a handler
        /// is attached.
        /// </summary>
        private void OngetRemotePlatformInfoCompleted(object state) {
            if ((this.getRemotePlatformInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getRemotePlatformInfoCompleted(this, new TalviTec.PPSP.PrintService.getRemotePlatformInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void getRemotePlatformInfoAsync() {
            this.getRemotePlatformInfoAsync(null);
        }
        
        /// <summary>
        /// Lazily creates and caches this operation's three delegates, then starts the call.
        /// </summary>
        public void getRemotePlatformInfoAsync(object userState) {
            if ((this.onBegingetRemotePlatformInfoDelegate == null)) {
                this.onBegingetRemotePlatformInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetRemotePlatformInfo);
            }
            if ((this.onEndgetRemotePlatformInfoDelegate == null)) {
                this.onEndgetRemotePlatformInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetRemotePlatformInfo);
            }
            if ((this.ongetRemotePlatformInfoCompletedDelegate == null)) {
                this.ongetRemotePlatformInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRemotePlatformInfoCompleted);
            }
            // null stands in for the argument array because the operation takes no input.
            base.InvokeAsync(this.onBegingetRemotePlatformInfoDelegate, null, this.onEndgetRemotePlatformInfoDelegate, this.ongetRemotePlatformInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// paramDict goes to the service as input, and a separate PropDict comes back as output.
        /// Passing a dictionary here does not update it in place.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getAllPlatformInfo(out TalviTec.PPSP.PrintService.ServiceResult status, TalviTec.PPSP.PrintService.PropDict paramDict) {
            return base.Channel.getAllPlatformInfo(out status, paramDict);
        }
        
        /// <summary>
        /// Begin form carrying paramDict; status and the result are read later in
        /// EndgetAllPlatformInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAllPlatformInfo(TalviTec.PPSP.PrintService.PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAllPlatformInfo(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call, filling status and returning the PropDict from the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetAllPlatformInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetAllPlatformInfo(out status, result);
        }
        
        /// <summary>
        /// Reads paramDict back from index 0 of the array built by getAllPlatformInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetAllPlatformInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict paramDict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetAllPlatformInfo(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Status at index 0, then the returned PropDict at index 1, the same layout as the other
        /// platform-info adapters.
        /// </summary>
        private object[] OnEndgetAllPlatformInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetAllPlatformInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getAllPlatformInfoCompleted with the results array when a handler is attached.
        /// </summary>
        private void OngetAllPlatformInfoCompleted(object state) {
            if ((this.getAllPlatformInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getAllPlatformInfoCompleted(this, new TalviTec.PPSP.PrintService.getAllPlatformInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void getAllPlatformInfoAsync(TalviTec.PPSP.PrintService.PropDict paramDict) {
            this.getAllPlatformInfoAsync(paramDict, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then hands paramDict to InvokeAsync as the
        /// single input.
        /// </summary>
        public void getAllPlatformInfoAsync(TalviTec.PPSP.PrintService.PropDict paramDict, object userState) {
            if ((this.onBegingetAllPlatformInfoDelegate == null)) {
                this.onBegingetAllPlatformInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetAllPlatformInfo);
            }
            if ((this.onEndgetAllPlatformInfoDelegate == null)) {
                this.onEndgetAllPlatformInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetAllPlatformInfo);
            }
            if ((this.ongetAllPlatformInfoCompletedDelegate == null)) {
                this.ongetAllPlatformInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAllPlatformInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetAllPlatformInfoDelegate, new object[] {
                        paramDict}, this.onEndgetAllPlatformInfoDelegate, this.ongetAllPlatformInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// props is both input and output: the caller's dictionary is sent, and the ref variable
        /// then receives the dictionary from the reply, along with status.
        /// </summary>
        public void getVersionInfo(ref TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ServiceResult status) {
            base.Channel.getVersionInfo(ref props, out status);
        }
        
        /// <summary>
        /// Begin takes props by ref to match the interface. The caller gets the reply's dictionary
        /// from the ref parameter of EndgetVersionInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetVersionInfo(ref TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetVersionInfo(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call, writing the reply's dictionary into props and the status into the
        /// out parameter; this method itself returns nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndgetVersionInfo(ref TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndgetVersionInfo(ref props, out status, result);
        }
        
        /// <summary>
        /// props is a local copy of the array element. Whatever the ref call writes to it stays
        /// local, and the array built in getVersionInfoAsync is not updated.
        /// </summary>
        private System.IAsyncResult OnBegingetVersionInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetVersionInfo(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Both outputs start at their type defaults. props needs a value before it can be passed
        /// by ref, and status is simply overwritten.
        /// </summary>
        private object[] OnEndgetVersionInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict props = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropDict>();
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            this.EndgetVersionInfo(ref props, out status, result);
            // Order here is props at index 0 and status at index 1, the reverse of the
            // platform-info adapters, where status comes first.
            return new object[] {
                    props,
                    status};
        }
        
        /// <summary>
        /// Raises getVersionInfoCompleted with the two-element results array when a handler is
        /// attached.
        /// </summary>
        private void OngetVersionInfoCompleted(object state) {
            if ((this.getVersionInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getVersionInfoCompleted(this, new TalviTec.PPSP.PrintService.getVersionInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState. The dictionary from the reply arrives through the
        /// completed event, not through the caller's variable.
        /// </summary>
        public void getVersionInfoAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.getVersionInfoAsync(props, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then starts the call with the caller's props as
        /// the only input.
        /// </summary>
        public void getVersionInfoAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegingetVersionInfoDelegate == null)) {
                this.onBegingetVersionInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetVersionInfo);
            }
            if ((this.onEndgetVersionInfoDelegate == null)) {
                this.onEndgetVersionInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetVersionInfo);
            }
            if ((this.ongetVersionInfoCompletedDelegate == null)) {
                this.ongetVersionInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetVersionInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetVersionInfoDelegate, new object[] {
                        props}, this.onEndgetVersionInfoDelegate, this.ongetVersionInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call with no input that returns only a ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult deleteAllPlatformResponseInfo() {
            return base.Channel.deleteAllPlatformResponseInfo();
        }
        
        /// <summary>
        /// Begin form with no operation arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteAllPlatformResponseInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteAllPlatformResponseInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns the ServiceResult from the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EnddeleteAllPlatformResponseInfo(System.IAsyncResult result) {
            return base.Channel.EnddeleteAllPlatformResponseInfo(result);
        }
        
        /// <summary>
        /// inValues is null here because deleteAllPlatformResponseInfoAsync passes no arguments.
        /// </summary>
        private System.IAsyncResult OnBegindeleteAllPlatformResponseInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegindeleteAllPlatformResponseInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single ServiceResult in a one-element array for the completed event.
        /// </summary>
        private object[] OnEnddeleteAllPlatformResponseInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EnddeleteAllPlatformResponseInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteAllPlatformResponseInfoCompleted when a handler is attached.
        /// </summary>
        private void OndeleteAllPlatformResponseInfoCompleted(object state) {
            if ((this.deleteAllPlatformResponseInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteAllPlatformResponseInfoCompleted(this, new TalviTec.PPSP.PrintService.deleteAllPlatformResponseInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void deleteAllPlatformResponseInfoAsync() {
            this.deleteAllPlatformResponseInfoAsync(null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then starts the call.
        /// </summary>
        public void deleteAllPlatformResponseInfoAsync(object userState) {
            if ((this.onBegindeleteAllPlatformResponseInfoDelegate == null)) {
                this.onBegindeleteAllPlatformResponseInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteAllPlatformResponseInfo);
            }
            if ((this.onEnddeleteAllPlatformResponseInfoDelegate == null)) {
                this.onEnddeleteAllPlatformResponseInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteAllPlatformResponseInfo);
            }
            if ((this.ondeleteAllPlatformResponseInfoCompletedDelegate == null)) {
                this.ondeleteAllPlatformResponseInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteAllPlatformResponseInfoCompleted);
            }
            // null stands in for the argument array because the operation takes no input.
            base.InvokeAsync(this.onBegindeleteAllPlatformResponseInfoDelegate, null, this.onEnddeleteAllPlatformResponseInfoDelegate, this.ondeleteAllPlatformResponseInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit message-contract form of logon, forwarding the whole request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.logonResponse TalviTec.PPSP.PrintService.PrintServicePortType.logon(TalviTec.PPSP.PrintService.logonRequest request) {
            return base.Channel.logon(request);
        }
        
        /// <summary>
        /// Packs username and password into a logonRequest and sends it through the explicit
        /// interface method. It then splits the response: logonLevel goes to the out parameter and
        /// status is the return value.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult logon(string username, string password, out uint logonLevel) {
            TalviTec.PPSP.PrintService.logonRequest inValue = new TalviTec.PPSP.PrintService.logonRequest();
            inValue.username = username;
            inValue.password = password;
            // The interface cast is needed here, as in removeForce, to reach the explicit
            // implementation with the request object.
            TalviTec.PPSP.PrintService.logonResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).logon(inValue);
            logonLevel = retVal.logonLevel;
            return retVal.status;
        }
        
        /// <summary>
        /// Explicit Begin form of the logon message contract.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.Beginlogon(TalviTec.PPSP.PrintService.logonRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginlogon(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the blocking logon, but only starts the call. Endlogon must
        /// be called with the returned IAsyncResult to get the level and status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginlogon(string username, string password, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.logonRequest inValue = new TalviTec.PPSP.PrintService.logonRequest();
            inValue.username = username;
            inValue.password = password;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).Beginlogon(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End form returning the full logonResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.logonResponse TalviTec.PPSP.PrintService.PrintServicePortType.Endlogon(System.IAsyncResult result) {
            return base.Channel.Endlogon(result);
        }
        
        /// <summary>
        /// Unwraps the same two response fields as the blocking logon. In this overload the out
        /// parameter comes after result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult Endlogon(System.IAsyncResult result, out uint logonLevel) {
            TalviTec.PPSP.PrintService.logonResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).Endlogon(result);
            logonLevel = retVal.logonLevel;
            return retVal.status;
        }
        
        /// <summary>
        /// inValues[0] is the username and inValues[1] the password, matching the order logonAsync
        /// builds; swapping them there would send the password as the username.
        /// </summary>
        private System.IAsyncResult OnBeginlogon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            return this.Beginlogon(username, password, callback, asyncState);
        }
        
        /// <summary>
        /// logonLevel starts at zero, the default for uint, and is overwritten by Endlogon.
        /// </summary>
        private object[] OnEndlogon(System.IAsyncResult result) {
            uint logonLevel = this.GetDefaultValueForInitialization<uint>();
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.Endlogon(result, out logonLevel);
            // Array order is logonLevel at index 0 and status at index 1, so the ServiceResult
            // sits in the second slot of e.Results.
            return new object[] {
                    logonLevel,
                    retVal};
        }
        
        /// <summary>
        /// Raises logonCompleted with the two-element results array when a handler is attached.
        /// </summary>
        private void OnlogonCompleted(object state) {
            if ((this.logonCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.logonCompleted(this, new TalviTec.PPSP.PrintService.logonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void logonAsync(string username, string password) {
            this.logonAsync(username, password, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then starts the call with username and password
        /// in that order.
        /// </summary>
        public void logonAsync(string username, string password, object userState) {
            if ((this.onBeginlogonDelegate == null)) {
                this.onBeginlogonDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginlogon);
            }
            if ((this.onEndlogonDelegate == null)) {
                this.onEndlogonDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndlogon);
            }
            if ((this.onlogonCompletedDelegate == null)) {
                this.onlogonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlogonCompleted);
            }
            base.InvokeAsync(this.onBeginlogonDelegate, new object[] {
                        username,
                        password}, this.onEndlogonDelegate, this.onlogonCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit message-contract form of autoLogon, forwarding the request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.autoLogonResponse TalviTec.PPSP.PrintService.PrintServicePortType.autoLogon(TalviTec.PPSP.PrintService.autoLogonRequest request) {
            return base.Channel.autoLogon(request);
        }
        
        /// <summary>
        /// Like logon, but sends only a username. The response is unpacked the same way: logonLevel
        /// to the out parameter, status as the return value.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult autoLogon(string username, out uint logonLevel) {
            TalviTec.PPSP.PrintService.autoLogonRequest inValue = new TalviTec.PPSP.PrintService.autoLogonRequest();
            inValue.username = username;
            TalviTec.PPSP.PrintService.autoLogonResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).autoLogon(inValue);
            logonLevel = retVal.logonLevel;
            return retVal.status;
        }
        
        /// <summary>
        /// Explicit Begin form of the autoLogon message contract.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginautoLogon(TalviTec.PPSP.PrintService.autoLogonRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginautoLogon(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds an autoLogonRequest with only the username and starts the call through the
        /// explicit interface method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginautoLogon(string username, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.autoLogonRequest inValue = new TalviTec.PPSP.PrintService.autoLogonRequest();
            inValue.username = username;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginautoLogon(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End form returning the full autoLogonResponse from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.autoLogonResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndautoLogon(System.IAsyncResult result) {
            return base.Channel.EndautoLogon(result);
        }
    }
}
