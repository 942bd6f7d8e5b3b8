/*
 * Exposes the print service's job-error, server-control, unit-configuration, search-host,
 * addPatlite and editPatlite operations as a client proxy, with all calls going over the one
 * ClientBase channel. Most operations come in three styles. The blocking method and the Begin/End
 * pair forward to base.Channel. The event-based ...Async method lazily creates three cached
 * delegates and hands them, with the boxed arguments, to ClientBase.InvokeAsync. That calls the
 * OnBegin adapter to unpack the array and start the call, then the OnEnd adapter to pack outputs
 * into an array, then posts the On...Completed callback, which raises the operation's event.
 * Operations with wrapped messages add explicit interface members that send the message object,
 * plus public overloads that build the request from plain arguments and return only its result
 * field.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once notifyJobErrorRequest
        /// finishes. state is the InvokeAsyncCompletedEventArgs that ClientBase built, holding the
        /// Results array, any exception caught during the call, the cancel flag and the caller's
        /// userState.
        /// </summary>
        private void OnnotifyJobErrorRequestCompleted(object state) {
            // With no subscriber the outcome is discarded, errors included, because InvokeAsync
            // captures exceptions into e.Error rather than throwing them to the caller.
            if ((this.notifyJobErrorRequestCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Re-wraps the generic arguments into the operation's own event-args type, passing
                // Results, Error, Cancelled and UserState through unchanged, with this client as
                // sender.
                this.notifyJobErrorRequestCompleted(this, new notifyJobErrorRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience form with no userState token, so a handler cannot tell overlapping calls of
        /// this operation apart by UserState.
        /// </summary>
        public void notifyJobErrorRequestAsync() {
            this.notifyJobErrorRequestAsync(null);
        }
        
        /// <summary>
        /// Each adapter is created on the first call and kept in a field, so every later call
        /// reuses the same three delegate instances.
        /// </summary>
        public void notifyJobErrorRequestAsync(object userState) {
            if ((this.onBeginnotifyJobErrorRequestDelegate == null)) {
                this.onBeginnotifyJobErrorRequestDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginnotifyJobErrorRequest);
            }
            if ((this.onEndnotifyJobErrorRequestDelegate == null)) {
                this.onEndnotifyJobErrorRequestDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndnotifyJobErrorRequest);
            }
            if ((this.onnotifyJobErrorRequestCompletedDelegate == null)) {
                this.onnotifyJobErrorRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnnotifyJobErrorRequestCompleted);
            }
            // Passes null as the argument array because this operation sends no inputs. The method
            // returns at once, and the result, error or cancellation surfaces only through
            // notifyJobErrorRequestCompleted.
            base.InvokeAsync(this.onBeginnotifyJobErrorRequestDelegate, null, this.onEndnotifyJobErrorRequestDelegate, this.onnotifyJobErrorRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends clientUniqueId and waits for the service's ServiceResult.
        /// Communication failures surface here as exceptions thrown on the calling thread.
        /// </summary>
        public ServiceResult exitUI(int clientUniqueId) {
            return base.Channel.exitUI(clientUniqueId);
        }
        
        /// <summary>
        /// Starts the IAsyncResult-pattern call. EditorBrowsable Advanced hides it from
        /// IntelliSense unless advanced members are shown. The returned IAsyncResult must later go
        /// to EndexitUI to get the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexitUI(int clientUniqueId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexitUI(clientUniqueId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started by BeginexitUI. It waits if the call is still running and
        /// rethrows any failure that occurred during it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndexitUI(System.IAsyncResult result) {
            return base.Channel.EndexitUI(result);
        }
        
        /// <summary>
        /// Begin adapter that InvokeAsync calls with the array exitUIAsync built. Index 0 must hold
        /// the client id.
        /// </summary>
        private System.IAsyncResult OnBeginexitUI(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. The array is filled from an int parameter, so
            // the int cast succeeds, whereas a boxed long at this index would throw
            // InvalidCastException.
            int clientUniqueId = ((int)(inValues[0]));
            return this.BeginexitUI(clientUniqueId, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that wraps the single ServiceResult in a one-element array. InvokeAsync
        /// stores that array as e.Results, so the result sits at index 0.
        /// </summary>
        private object[] OnEndexitUI(System.IAsyncResult result) {
            ServiceResult retVal = this.EndexitUI(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted through the synchronization context captured when exitUIAsync was called, so in a
        /// UI application the handler runs on that calling thread.
        /// </summary>
        private void OnexitUICompleted(object state) {
            if ((this.exitUICompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.exitUICompleted(this, new exitUICompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState token.
        /// </summary>
        public void exitUIAsync(int clientUniqueId) {
            this.exitUIAsync(clientUniqueId, null);
        }
        
        /// <summary>
        /// Builds the begin, end and completion delegates on the first call only, then starts the
        /// call without blocking.
        /// </summary>
        public void exitUIAsync(int clientUniqueId, object userState) {
            if ((this.onBeginexitUIDelegate == null)) {
                this.onBeginexitUIDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginexitUI);
            }
            if ((this.onEndexitUIDelegate == null)) {
                this.onEndexitUIDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndexitUI);
            }
            if ((this.onexitUICompletedDelegate == null)) {
                this.onexitUICompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexitUICompleted);
            }
            // Boxes clientUniqueId into the argument array. The element order here must match the
            // index OnBeginexitUI reads.
            base.InvokeAsync(this.onBeginexitUIDelegate, new object[] {
                        clientUniqueId}, this.onEndexitUIDelegate, this.onexitUICompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless blocking call whose only answer is a ServiceResult.
        /// </summary>
        public ServiceResult restartService() {
            return base.Channel.restartService();
        }
        
        /// <summary>
        /// IAsyncResult-pattern start for restartService, hidden from default IntelliSense. Pair
        /// each call with EndrestartService.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrestartService(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrestartService(callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the pending restartService call completes and rethrows its failure, if any.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndrestartService(System.IAsyncResult result) {
            return base.Channel.EndrestartService(result);
        }
        
        /// <summary>
        /// Never reads inValues, which is why restartServiceAsync can pass null as the argument
        /// array.
        /// </summary>
        private System.IAsyncResult OnBeginrestartService(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginrestartService(callback, asyncState);
        }
        
        /// <summary>
        /// Packs the lone ServiceResult at index 0 of the results array.
        /// </summary>
        private object[] OnEndrestartService(System.IAsyncResult result) {
            ServiceResult retVal = this.EndrestartService(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Drops the completion silently when restartServiceCompleted has no handler.
        /// </summary>
        private void OnrestartServiceCompleted(object state) {
            if ((this.restartServiceCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.restartServiceCompleted(this, new restartServiceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// No-token overload that forwards with a null userState.
        /// </summary>
        public void restartServiceAsync() {
            this.restartServiceAsync(null);
        }
        
        /// <summary>
        /// Lazily creates and caches the three restartService adapters before starting the
        /// non-blocking call.
        /// </summary>
        public void restartServiceAsync(object userState) {
            if ((this.onBeginrestartServiceDelegate == null)) {
                this.onBeginrestartServiceDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrestartService);
            }
            if ((this.onEndrestartServiceDelegate == null)) {
                this.onEndrestartServiceDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrestartService);
            }
            if ((this.onrestartServiceCompletedDelegate == null)) {
                this.onrestartServiceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrestartServiceCompleted);
            }
            // No arguments to send, so the inValues array is null. The result arrives through
            // restartServiceCompleted.
            base.InvokeAsync(this.onBeginrestartServiceDelegate, null, this.onEndrestartServiceDelegate, this.onrestartServiceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless blocking call that waits for the service's ServiceResult.
        /// </summary>
        public ServiceResult restartServer() {
            return base.Channel.restartServer();
        }
        
        /// <summary>
        /// Begin half of restartServer for the IAsyncResult pattern, hidden from default
        /// IntelliSense.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrestartServer(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrestartServer(callback, asyncState);
        }
        
        /// <summary>
        /// Ends a pending restartServer call, waiting for it if needed and rethrowing its
        /// exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndrestartServer(System.IAsyncResult result) {
            return base.Channel.EndrestartServer(result);
        }
        
        /// <summary>
        /// Ignores the argument array, just as the restartService adapter does, so a null array is
        /// fine.
        /// </summary>
        private System.IAsyncResult OnBeginrestartServer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginrestartServer(callback, asyncState);
        }
        
        /// <summary>
        /// One-element results array, with the ServiceResult at index 0.
        /// </summary>
        private object[] OnEndrestartServer(System.IAsyncResult result) {
            ServiceResult retVal = this.EndrestartServer(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises restartServerCompleted with typed arguments, but only when a handler is attached.
        /// </summary>
        private void OnrestartServerCompleted(object state) {
            if ((this.restartServerCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.restartServerCompleted(this, new restartServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts restartServer with no userState token.
        /// </summary>
        public void restartServerAsync() {
            this.restartServerAsync(null);
        }
        
        /// <summary>
        /// Adapters are built once per client instance and reused on each later call.
        /// </summary>
        public void restartServerAsync(object userState) {
            if ((this.onBeginrestartServerDelegate == null)) {
                this.onBeginrestartServerDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrestartServer);
            }
            if ((this.onEndrestartServerDelegate == null)) {
                this.onEndrestartServerDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrestartServer);
            }
            if ((this.onrestartServerCompletedDelegate == null)) {
                this.onrestartServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrestartServerCompleted);
            }
            // Hands the cached adapters to InvokeAsync with a null argument array and returns
            // without waiting.
            base.InvokeAsync(this.onBeginrestartServerDelegate, null, this.onEndrestartServerDelegate, this.onrestartServerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless blocking call. The ServiceResult is the service's only reply.
        /// </summary>
        public ServiceResult shutdownServer() {
            return base.Channel.shutdownServer();
        }
        
        /// <summary>
        /// Begin half of shutdownServer. The matching EndshutdownServer call collects the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginshutdownServer(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginshutdownServer(callback, asyncState);
        }
        
        /// <summary>
        /// Completes shutdownServer, blocking until done and rethrowing any captured failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndshutdownServer(System.IAsyncResult result) {
            return base.Channel.EndshutdownServer(result);
        }
        
        /// <summary>
        /// No inputs are unpacked, so the null array from shutdownServerAsync is never touched.
        /// </summary>
        private System.IAsyncResult OnBeginshutdownServer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginshutdownServer(callback, asyncState);
        }
        
        /// <summary>
        /// Places the ServiceResult at index 0 of the results InvokeAsync hands on.
        /// </summary>
        private object[] OnEndshutdownServer(System.IAsyncResult result) {
            ServiceResult retVal = this.EndshutdownServer(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion into shutdownServerCompletedEventArgs. Nothing happens
        /// if no one subscribed.
        /// </summary>
        private void OnshutdownServerCompleted(object state) {
            if ((this.shutdownServerCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.shutdownServerCompleted(this, new shutdownServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null token.
        /// </summary>
        public void shutdownServerAsync() {
            this.shutdownServerAsync(null);
        }
        
        /// <summary>
        /// Creates the three shutdownServer adapters on first use only.
        /// </summary>
        public void shutdownServerAsync(object userState) {
            if ((this.onBeginshutdownServerDelegate == null)) {
                this.onBeginshutdownServerDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginshutdownServer);
            }
            if ((this.onEndshutdownServerDelegate == null)) {
                this.onEndshutdownServerDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndshutdownServer);
            }
            if ((this.onshutdownServerCompletedDelegate == null)) {
                this.onshutdownServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnshutdownServerCompleted);
            }
            // Starts the call with no arguments. Errors appear in the event's Error property, not
            // as a thrown exception.
            base.InvokeAsync(this.onBeginshutdownServerDelegate, null, this.onEndshutdownServerDelegate, this.onshutdownServerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns a ulong from the service plus two out values: unitList with
        /// the unit properties and status with the call's ServiceResult.
        /// </summary>
        public ulong collectUnitConfig(out PropArray unitList, out ServiceResult status) {
            return base.Channel.collectUnitConfig(out unitList, out status);
        }
        
        /// <summary>
        /// Begin half of collectUnitConfig. It has no inputs, and all three outputs come back
        /// through EndcollectUnitConfig.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincollectUnitConfig(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincollectUnitConfig(callback, asyncState);
        }
        
        /// <summary>
        /// Out parameters come before the IAsyncResult. Both outs and the ulong return are produced
        /// by the one End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ulong EndcollectUnitConfig(out PropArray unitList, out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndcollectUnitConfig(out unitList, out status, result);
        }
        
        /// <summary>
        /// Nothing to unpack, since the operation takes no inputs.
        /// </summary>
        private System.IAsyncResult OnBegincollectUnitConfig(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegincollectUnitConfig(callback, asyncState);
        }
        
        /// <summary>
        /// Collects both outs and the return value into one array in the order unitList, status,
        /// retVal, so Results[0], Results[1] and Results[2] hold them. Anything reading e.Results
        /// must use these positions.
        /// </summary>
        private object[] OnEndcollectUnitConfig(System.IAsyncResult result) {
            // GetDefaultValueForInitialization returns default(T) for each type. The values only
            // give the locals a start value, and the End call then overwrites both through out.
            PropArray unitList = this.GetDefaultValueForInitialization<PropArray>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            ulong retVal = this.EndcollectUnitConfig(out unitList, out status, result);
            return new object[] {
                    unitList,
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Passes the three-element Results array into collectUnitConfigCompletedEventArgs
        /// unchanged.
        /// </summary>
        private void OncollectUnitConfigCompleted(object state) {
            if ((this.collectUnitConfigCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.collectUnitConfigCompleted(this, new collectUnitConfigCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts collectUnitConfig with no userState token.
        /// </summary>
        public void collectUnitConfigAsync() {
            this.collectUnitConfigAsync(null);
        }
        
        /// <summary>
        /// Caches the collectUnitConfig adapters on the first call.
        /// </summary>
        public void collectUnitConfigAsync(object userState) {
            if ((this.onBegincollectUnitConfigDelegate == null)) {
                this.onBegincollectUnitConfigDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincollectUnitConfig);
            }
            if ((this.onEndcollectUnitConfigDelegate == null)) {
                this.onEndcollectUnitConfigDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcollectUnitConfig);
            }
            if ((this.oncollectUnitConfigCompletedDelegate == null)) {
                this.oncollectUnitConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncollectUnitConfigCompleted);
            }
            // Null argument array because nothing is sent. The unit list, status and ulong all
            // arrive through collectUnitConfigCompleted.
            base.InvokeAsync(this.onBegincollectUnitConfigDelegate, null, this.onEndcollectUnitConfigDelegate, this.oncollectUnitConfigCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends infoVersion together with the whole unitList and waits for the
        /// ServiceResult.
        /// </summary>
        public ServiceResult changeUnitConfig(ulong infoVersion, PropArray unitList) {
            return base.Channel.changeUnitConfig(infoVersion, unitList);
        }
        
        /// <summary>
        /// Begin half of changeUnitConfig, carrying both inputs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginchangeUnitConfig(ulong infoVersion, PropArray unitList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginchangeUnitConfig(infoVersion, unitList, callback, asyncState);
        }
        
        /// <summary>
        /// Completes changeUnitConfig, returning its ServiceResult or rethrowing its failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndchangeUnitConfig(System.IAsyncResult result) {
            return base.Channel.EndchangeUnitConfig(result);
        }
        
        /// <summary>
        /// Unpacks two boxed inputs. For example, changeUnitConfigAsync(7, list) builds {7UL,
        /// list}, so the ulong unbox and the PropArray cast both succeed. A null unitList passes
        /// the reference cast as null.
        /// </summary>
        private System.IAsyncResult OnBeginchangeUnitConfig(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ulong infoVersion = ((ulong)(inValues[0]));
            PropArray unitList = ((PropArray)(inValues[1]));
            return this.BeginchangeUnitConfig(infoVersion, unitList, callback, asyncState);
        }
        
        /// <summary>
        /// One-element results array holding the ServiceResult.
        /// </summary>
        private object[] OnEndchangeUnitConfig(System.IAsyncResult result) {
            ServiceResult retVal = this.EndchangeUnitConfig(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises changeUnitConfigCompleted only when a handler is attached.
        /// </summary>
        private void OnchangeUnitConfigCompleted(object state) {
            if ((this.changeUnitConfigCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.changeUnitConfigCompleted(this, new changeUnitConfigCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards both inputs with a null token.
        /// </summary>
        public void changeUnitConfigAsync(ulong infoVersion, PropArray unitList) {
            this.changeUnitConfigAsync(infoVersion, unitList, null);
        }
        
        /// <summary>
        /// Builds the three changeUnitConfig adapters once and reuses them.
        /// </summary>
        public void changeUnitConfigAsync(ulong infoVersion, PropArray unitList, object userState) {
            if ((this.onBeginchangeUnitConfigDelegate == null)) {
                this.onBeginchangeUnitConfigDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginchangeUnitConfig);
            }
            if ((this.onEndchangeUnitConfigDelegate == null)) {
                this.onEndchangeUnitConfigDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndchangeUnitConfig);
            }
            if ((this.onchangeUnitConfigCompletedDelegate == null)) {
                this.onchangeUnitConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnchangeUnitConfigCompleted);
            }
            // Array order, infoVersion then unitList, must match the indexes
            // OnBeginchangeUnitConfig reads.
            base.InvokeAsync(this.onBeginchangeUnitConfigDelegate, new object[] {
                        infoVersion,
                        unitList}, this.onEndchangeUnitConfigDelegate, this.onchangeUnitConfigCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that sends the wrapped request message as it is. It is
        /// reachable only through a PrintServicePortType reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setUnitSearchHostResponse PrintServicePortType.setUnitSearchHost(setUnitSearchHostRequest request) {
            return base.Channel.setUnitSearchHost(request);
        }
        
        /// <summary>
        /// Copies the four arguments into a setUnitSearchHostRequest, sends it, and unwraps the
        /// response to its result field, so callers never handle message types.
        /// </summary>
        public ServiceResult setUnitSearchHost(string address, uint type, uint autoSearch, string comment) {
            setUnitSearchHostRequest inValue = new setUnitSearchHostRequest();
            inValue.address = address;
            inValue.type = type;
            inValue.autoSearch = autoSearch;
            inValue.comment = comment;
            // Casting this to the interface selects the explicit member above. Without the cast,
            // the name resolves only to this four-argument overload, which cannot take a request
            // object.
            setUnitSearchHostResponse retVal = ((PrintServicePortType)(this)).setUnitSearchHost(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin member that starts the call with the prebuilt request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetUnitSearchHost(setUnitSearchHostRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetUnitSearchHost(request, callback, asyncState);
        }
        
        /// <summary>
        /// Fills a request from the four arguments and starts the call through the explicit Begin
        /// member, again reached by casting to the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetUnitSearchHost(string address, uint type, uint autoSearch, string comment, System.AsyncCallback callback, object asyncState) {
            setUnitSearchHostRequest inValue = new setUnitSearchHostRequest();
            inValue.address = address;
            inValue.type = type;
            inValue.autoSearch = autoSearch;
            inValue.comment = comment;
            return ((PrintServicePortType)(this)).BeginsetUnitSearchHost(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member that returns the whole response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setUnitSearchHostResponse PrintServicePortType.EndsetUnitSearchHost(System.IAsyncResult result) {
            return base.Channel.EndsetUnitSearchHost(result);
        }
        
        /// <summary>
        /// Ends the call through the explicit member and unwraps the result, so this public End
        /// matches the public Begin's plain-argument shape.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetUnitSearchHost(System.IAsyncResult result) {
            setUnitSearchHostResponse retVal = ((PrintServicePortType)(this)).EndsetUnitSearchHost(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Unpacks four boxed values in the order setUnitSearchHostAsync packed them: address,
        /// type, autoSearch, comment. type and autoSearch were boxed from uint, so they unbox as
        /// uint.
        /// </summary>
        private System.IAsyncResult OnBeginsetUnitSearchHost(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string address = ((string)(inValues[0]));
            uint type = ((uint)(inValues[1]));
            uint autoSearch = ((uint)(inValues[2]));
            string comment = ((string)(inValues[3]));
            return this.BeginsetUnitSearchHost(address, type, autoSearch, comment, callback, asyncState);
        }
        
        /// <summary>
        /// The ServiceResult already extracted from the response goes at index 0 of the results
        /// array.
        /// </summary>
        private object[] OnEndsetUnitSearchHost(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetUnitSearchHost(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completion to setUnitSearchHostCompleted subscribers, if any.
        /// </summary>
        private void OnsetUnitSearchHostCompleted(object state) {
            if ((this.setUnitSearchHostCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setUnitSearchHostCompleted(this, new setUnitSearchHostCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards all four fields with a null token.
        /// </summary>
        public void setUnitSearchHostAsync(string address, uint type, uint autoSearch, string comment) {
            this.setUnitSearchHostAsync(address, type, autoSearch, comment, null);
        }
        
        /// <summary>
        /// Caches the setUnitSearchHost adapters on first use.
        /// </summary>
        public void setUnitSearchHostAsync(string address, uint type, uint autoSearch, string comment, object userState) {
            if ((this.onBeginsetUnitSearchHostDelegate == null)) {
                this.onBeginsetUnitSearchHostDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetUnitSearchHost);
            }
            if ((this.onEndsetUnitSearchHostDelegate == null)) {
                this.onEndsetUnitSearchHostDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetUnitSearchHost);
            }
            if ((this.onsetUnitSearchHostCompletedDelegate == null)) {
                this.onsetUnitSearchHostCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetUnitSearchHostCompleted);
            }
            // Element order address, type, autoSearch, comment must line up with the indexes
            // OnBeginsetUnitSearchHost reads.
            base.InvokeAsync(this.onBeginsetUnitSearchHostDelegate, new object[] {
                        address,
                        type,
                        autoSearch,
                        comment}, this.onEndsetUnitSearchHostDelegate, this.onsetUnitSearchHostCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends a removeUnitSearchHostRequest unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeUnitSearchHostResponse PrintServicePortType.removeUnitSearchHost(removeUnitSearchHostRequest request) {
            return base.Channel.removeUnitSearchHost(request);
        }
        
        /// <summary>
        /// Single-field request: only address is sent, and only the response's result field is
        /// returned.
        /// </summary>
        public ServiceResult removeUnitSearchHost(string address) {
            removeUnitSearchHostRequest inValue = new removeUnitSearchHostRequest();
            inValue.address = address;
            removeUnitSearchHostResponse retVal = ((PrintServicePortType)(this)).removeUnitSearchHost(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin member that takes a prebuilt request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginremoveUnitSearchHost(removeUnitSearchHostRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveUnitSearchHost(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps address in a request and starts the call through the interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveUnitSearchHost(string address, System.AsyncCallback callback, object asyncState) {
            removeUnitSearchHostRequest inValue = new removeUnitSearchHostRequest();
            inValue.address = address;
            return ((PrintServicePortType)(this)).BeginremoveUnitSearchHost(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member that yields the full response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeUnitSearchHostResponse PrintServicePortType.EndremoveUnitSearchHost(System.IAsyncResult result) {
            return base.Channel.EndremoveUnitSearchHost(result);
        }
        
        /// <summary>
        /// Unwraps result from the response returned by the explicit End member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndremoveUnitSearchHost(System.IAsyncResult result) {
            removeUnitSearchHostResponse retVal = ((PrintServicePortType)(this)).EndremoveUnitSearchHost(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads the one boxed address string from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginremoveUnitSearchHost(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string address = ((string)(inValues[0]));
            return this.BeginremoveUnitSearchHost(address, callback, asyncState);
        }
        
        /// <summary>
        /// Results array with the ServiceResult at index 0.
        /// </summary>
        private object[] OnEndremoveUnitSearchHost(System.IAsyncResult result) {
            ServiceResult retVal = this.EndremoveUnitSearchHost(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises removeUnitSearchHostCompleted only when it has handlers.
        /// </summary>
        private void OnremoveUnitSearchHostCompleted(object state) {
            if ((this.removeUnitSearchHostCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.removeUnitSearchHostCompleted(this, new removeUnitSearchHostCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void removeUnitSearchHostAsync(string address) {
            this.removeUnitSearchHostAsync(address, null);
        }
        
        /// <summary>
        /// Creates the three removeUnitSearchHost adapters once, then starts the non-blocking call.
        /// </summary>
        public void removeUnitSearchHostAsync(string address, object userState) {
            if ((this.onBeginremoveUnitSearchHostDelegate == null)) {
                this.onBeginremoveUnitSearchHostDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginremoveUnitSearchHost);
            }
            if ((this.onEndremoveUnitSearchHostDelegate == null)) {
                this.onEndremoveUnitSearchHostDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndremoveUnitSearchHost);
            }
            if ((this.onremoveUnitSearchHostCompletedDelegate == null)) {
                this.onremoveUnitSearchHostCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveUnitSearchHostCompleted);
            }
            // The one-element array carries address for OnBeginremoveUnitSearchHost.
            base.InvokeAsync(this.onBeginremoveUnitSearchHostDelegate, new object[] {
                        address}, this.onEndremoveUnitSearchHostDelegate, this.onremoveUnitSearchHostCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The list is the return value and the ServiceResult comes back through out, the reverse
        /// of collectUnitConfig's shape.
        /// </summary>
        public PropArray getUnitSearchHostList(out ServiceResult status) {
            return base.Channel.getUnitSearchHostList(out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUnitSearchHostList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetUnitSearchHostList(callback, asyncState);
        }
        
        /// <summary>
        /// The out status precedes the IAsyncResult, and the PropArray is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetUnitSearchHostList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetUnitSearchHostList(out status, result);
        }
        
        /// <summary>
        /// No inputs to unpack.
        /// </summary>
        private System.IAsyncResult OnBegingetUnitSearchHostList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetUnitSearchHostList(callback, asyncState);
        }
        
        /// <summary>
        /// Results hold status at index 0 and the list at index 1. The out value comes before the
        /// return value, as in OnEndcollectUnitConfig.
        /// </summary>
        private object[] OnEndgetUnitSearchHostList(System.IAsyncResult result) {
            // Gives status default(ServiceResult) so the local is assigned before the out call
            // replaces it.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetUnitSearchHostList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Passes the two-element Results array into getUnitSearchHostListCompletedEventArgs
        /// unchanged.
        /// </summary>
        private void OngetUnitSearchHostListCompleted(object state) {
            if ((this.getUnitSearchHostListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getUnitSearchHostListCompleted(this, new getUnitSearchHostListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getUnitSearchHostListAsync() {
            this.getUnitSearchHostListAsync(null);
        }
        
        /// <summary>
        /// Lazily builds and caches the getUnitSearchHostList adapters.
        /// </summary>
        public void getUnitSearchHostListAsync(object userState) {
            if ((this.onBegingetUnitSearchHostListDelegate == null)) {
                this.onBegingetUnitSearchHostListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetUnitSearchHostList);
            }
            if ((this.onEndgetUnitSearchHostListDelegate == null)) {
                this.onEndgetUnitSearchHostListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetUnitSearchHostList);
            }
            if ((this.ongetUnitSearchHostListCompletedDelegate == null)) {
                this.ongetUnitSearchHostListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUnitSearchHostListCompleted);
            }
            // Null argument array because nothing is sent. Both the list and the status arrive
            // through getUnitSearchHostListCompleted.
            base.InvokeAsync(this.onBegingetUnitSearchHostListDelegate, null, this.onEndgetUnitSearchHostListDelegate, this.ongetUnitSearchHostListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends an addPatliteRequest message directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addPatliteResponse PrintServicePortType.addPatlite(addPatliteRequest request) {
            return base.Channel.addPatlite(request);
        }
        
        /// <summary>
        /// Copies addr, port, enabled and iotId into the request and returns only the response's
        /// result. port travels as a uint, exactly as given.
        /// </summary>
        public ServiceResult addPatlite(string addr, uint port, bool enabled, uint iotId) {
            addPatliteRequest inValue = new addPatliteRequest();
            inValue.addr = addr;
            inValue.port = port;
            inValue.enabled = enabled;
            inValue.iotId = iotId;
            // The interface cast picks the explicit message-taking member rather than this
            // overload.
            addPatliteResponse retVal = ((PrintServicePortType)(this)).addPatlite(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin member for a prebuilt addPatliteRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginaddPatlite(addPatliteRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddPatlite(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request from the four arguments and starts it through the explicit Begin
        /// member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddPatlite(string addr, uint port, bool enabled, uint iotId, System.AsyncCallback callback, object asyncState) {
            addPatliteRequest inValue = new addPatliteRequest();
            inValue.addr = addr;
            inValue.port = port;
            inValue.enabled = enabled;
            inValue.iotId = iotId;
            return ((PrintServicePortType)(this)).BeginaddPatlite(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member that returns the whole addPatliteResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addPatliteResponse PrintServicePortType.EndaddPatlite(System.IAsyncResult result) {
            return base.Channel.EndaddPatlite(result);
        }
        
        /// <summary>
        /// Ends the call and exposes only the response's ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndaddPatlite(System.IAsyncResult result) {
            addPatliteResponse retVal = ((PrintServicePortType)(this)).EndaddPatlite(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Unpacks addr, port, enabled and iotId by position. enabled was boxed from bool and iotId
        /// from uint, so reading either as another type would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginaddPatlite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string addr = ((string)(inValues[0]));
            uint port = ((uint)(inValues[1]));
            bool enabled = ((bool)(inValues[2]));
            uint iotId = ((uint)(inValues[3]));
            return this.BeginaddPatlite(addr, port, enabled, iotId, callback, asyncState);
        }
        
        /// <summary>
        /// Places the unwrapped ServiceResult at index 0.
        /// </summary>
        private object[] OnEndaddPatlite(System.IAsyncResult result) {
            ServiceResult retVal = this.EndaddPatlite(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Dispatches the typed completion only if addPatliteCompleted has subscribers.
        /// </summary>
        private void OnaddPatliteCompleted(object state) {
            if ((this.addPatliteCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addPatliteCompleted(this, new addPatliteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void addPatliteAsync(string addr, uint port, bool enabled, uint iotId) {
            this.addPatliteAsync(addr, port, enabled, iotId, null);
        }
        
        /// <summary>
        /// Caches the addPatlite adapters on the first call and reuses them afterwards.
        /// </summary>
        public void addPatliteAsync(string addr, uint port, bool enabled, uint iotId, object userState) {
            if ((this.onBeginaddPatliteDelegate == null)) {
                this.onBeginaddPatliteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginaddPatlite);
            }
            if ((this.onEndaddPatliteDelegate == null)) {
                this.onEndaddPatliteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndaddPatlite);
            }
            if ((this.onaddPatliteCompletedDelegate == null)) {
                this.onaddPatliteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddPatliteCompleted);
            }
            // Packs addr, port, enabled, iotId in the order OnBeginaddPatlite expects.
            base.InvokeAsync(this.onBeginaddPatliteDelegate, new object[] {
                        addr,
                        port,
                        enabled,
                        iotId}, this.onEndaddPatliteDelegate, this.onaddPatliteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends an editPatliteRequest as it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editPatliteResponse PrintServicePortType.editPatlite(editPatliteRequest request) {
            return base.Channel.editPatlite(request);
        }
        
        /// <summary>
        /// Maps the four arguments to the message the same way addPatlite does, but uses
        /// editPatliteRequest and editPatliteResponse.
        /// </summary>
        public ServiceResult editPatlite(string addr, uint port, bool enabled, uint iotId) {
            editPatliteRequest inValue = new editPatliteRequest();
            inValue.addr = addr;
            inValue.port = port;
            inValue.enabled = enabled;
            inValue.iotId = iotId;
            // Routed through the interface cast to reach the explicit member, then reduced to its
            // result field.
            editPatliteResponse retVal = ((PrintServicePortType)(this)).editPatlite(inValue);
            return retVal.result;
        }
    }
}
