/*
 * Forwards spot-color, CMS spot, two-color press simulation, validation chart and palette requests
 * from the caller to a WCF service channel, with no logic of its own beyond packing and unpacking
 * messages. Each operation is reachable in three styles built on one core. An explicit interface
 * method hands the request message to base.Channel, and a public overload wraps a PropDict into
 * that message and splits the response into a return value and an optional out status. A Begin/End
 * pair does the same for the asynchronous programming model. An xxxAsync method feeds private
 * OnBegin/OnEnd adapters to ClientBase.InvokeAsync, which later raises the xxxCompleted event.
 */
namespace TalviTec.PPSP.PrintService {
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Completion callback for the event-based getSpotColorUserTintListData call. InvokeAsync
        /// posts it to the synchronization context captured when the call started, so handlers
        /// usually run on the caller's thread, for example a UI thread. If nobody has subscribed to
        /// the event, the results and any error of that call are dropped without notice.
        /// </summary>
        private void OngetSpotColorUserTintListDataCompleted(object state) {
            if ((this.getSpotColorUserTintListDataCompleted != null)) {
                // The posted state is the InvokeAsyncCompletedEventArgs built by InvokeAsync:
                // Results is the object array returned by the end delegate, Error carries any
                // exception thrown while ending the call, and UserState is the token passed to the
                // Async method.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Rewraps the untyped results into the operation-specific event args, with this
                // proxy as sender, so handlers can read typed properties instead of indexing into
                // the object array.
                this.getSpotColorUserTintListDataCompleted(this, new getSpotColorUserTintListDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so handlers cannot tell this call
        /// apart from other pending ones by its token.
        /// </summary>
        public void getSpotColorUserTintListDataAsync(PropDict dict) {
            this.getSpotColorUserTintListDataAsync(dict, null);
        }
        
        /// <summary>
        /// Event-based entry point: it returns at once and reports the outcome only through
        /// getSpotColorUserTintListDataCompleted, including failures, which arrive in the Error
        /// property rather than as an exception here.
        /// </summary>
        public void getSpotColorUserTintListDataAsync(PropDict dict, object userState) {
            // The three delegates are created on the first Async call and cached in fields, so
            // later calls reuse the same instances instead of allocating new ones.
            if ((this.onBegingetSpotColorUserTintListDataDelegate == null)) {
                this.onBegingetSpotColorUserTintListDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetSpotColorUserTintListData);
            }
            if ((this.onEndgetSpotColorUserTintListDataDelegate == null)) {
                this.onEndgetSpotColorUserTintListDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetSpotColorUserTintListData);
            }
            if ((this.ongetSpotColorUserTintListDataCompletedDelegate == null)) {
                this.ongetSpotColorUserTintListDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSpotColorUserTintListDataCompleted);
            }
            // InvokeAsync calls the begin delegate with this argument array, runs the end delegate
            // when the channel completes, and then posts the completed delegate with userState.
            // The array must hold dict at index 0, because the OnBegin adapter reads exactly
            // inValues[0].
            this.InvokeAsync(this.onBegingetSpotColorUserTintListDataDelegate, new object[] {
                        dict}, this.onEndgetSpotColorUserTintListDataDelegate, this.ongetSpotColorUserTintListDataCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation that hands the whole request message straight to the
        /// channel proxy. The EditorBrowsable Advanced attribute keeps it out of default
        /// IntelliSense lists, so callers normally see the PropDict overload below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSpotColorAllInfoListDataResponse PrintServicePortType.getSpotColorAllInfoListData(getSpotColorAllInfoListDataRequest request) {
            // base.Channel is the proxy that ClientBase creates from the configured binding and
            // endpoint, and any communication or fault exception from it propagates unchanged.
            return base.Channel.getSpotColorAllInfoListData(request);
        }
        
        /// <summary>
        /// Blocking call: it wraps dict into a request, sends it, and waits for the reply. The
        /// response carries two parts, so the ResourceResult goes to the out parameter and resInfo
        /// becomes the return value. If the channel throws, status is never assigned and nothing is
        /// returned.
        /// </summary>
        public PropArray getSpotColorAllInfoListData(PropDict dict, out ResourceResult status) {
            getSpotColorAllInfoListDataRequest inValue = new getSpotColorAllInfoListDataRequest();
            inValue.dict = dict;
            // The cast is required because the message-level method is an explicit interface
            // implementation; without it, overload resolution finds only the public PropDict
            // overload, which does not accept a request object.
            getSpotColorAllInfoListDataResponse retVal = ((PrintServicePortType)(this)).getSpotColorAllInfoListData(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetSpotColorAllInfoListData(getSpotColorAllInfoListDataRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the asynchronous-programming-model call on the channel; callback fires when
            // the reply is ready, and asyncState is handed back through the returned IAsyncResult.
            return base.Channel.BegingetSpotColorAllInfoListData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSpotColorAllInfoListData(PropDict dict, System.AsyncCallback callback, object asyncState) {
            getSpotColorAllInfoListDataRequest inValue = new getSpotColorAllInfoListDataRequest();
            inValue.dict = dict;
            // Routed through the interface cast for the same reason as the synchronous wrapper:
            // the request-taking Begin is only visible through the interface type.
            return ((PrintServicePortType)(this)).BegingetSpotColorAllInfoListData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSpotColorAllInfoListDataResponse PrintServicePortType.EndgetSpotColorAllInfoListData(System.IAsyncResult result) {
            // Must receive the IAsyncResult returned by the matching Begin call; this is where a
            // failed call surfaces its exception.
            return base.Channel.EndgetSpotColorAllInfoListData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetSpotColorAllInfoListData(System.IAsyncResult result, out ResourceResult status) {
            getSpotColorAllInfoListDataResponse retVal = ((PrintServicePortType)(this)).EndgetSpotColorAllInfoListData(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Adapter matching ClientBase.BeginOperationDelegate: InvokeAsync passes the argument
        /// array built in getSpotColorAllInfoListDataAsync, and the single element is cast back to
        /// PropDict before starting the call.
        /// </summary>
        private System.IAsyncResult OnBegingetSpotColorAllInfoListData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegingetSpotColorAllInfoListData(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter matching ClientBase.EndOperationDelegate. The array it returns becomes Results
        /// in the completed event args, with status at index 0 and resInfo at index 1; reordering
        /// these elements would change what the typed event args read at each index.
        /// </summary>
        private object[] OnEndgetSpotColorAllInfoListData(System.IAsyncResult result) {
            // Seeds status with the type's default value; the End call below then assigns the real
            // value through its out parameter.
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropArray resInfo = this.EndgetSpotColorAllInfoListData(result, out status);
            return new object[] {
                    status,
                    resInfo};
        }
        
        /// <summary>
        /// Raises getSpotColorAllInfoListDataCompleted on the captured context; with no subscriber
        /// the two-element result array and any Error are discarded.
        /// </summary>
        private void OngetSpotColorAllInfoListDataCompleted(object state) {
            if ((this.getSpotColorAllInfoListDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The typed event args receive the two-element array from
                // OnEndgetSpotColorAllInfoListData together with Error, Cancelled and the caller's
                // UserState.
                this.getSpotColorAllInfoListDataCompleted(this, new getSpotColorAllInfoListDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without a token; UserState in the completed event args will be null.
        /// </summary>
        public void getSpotColorAllInfoListDataAsync(PropDict dict) {
            this.getSpotColorAllInfoListDataAsync(dict, null);
        }
        
        /// <summary>
        /// Returns before the service replies; the outcome, including any exception from ending the
        /// call, arrives only through getSpotColorAllInfoListDataCompleted.
        /// </summary>
        public void getSpotColorAllInfoListDataAsync(PropDict dict, object userState) {
            // Lazily binds the begin, end and completion delegates once per proxy instance and
            // reuses them on later calls.
            if ((this.onBegingetSpotColorAllInfoListDataDelegate == null)) {
                this.onBegingetSpotColorAllInfoListDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetSpotColorAllInfoListData);
            }
            if ((this.onEndgetSpotColorAllInfoListDataDelegate == null)) {
                this.onEndgetSpotColorAllInfoListDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetSpotColorAllInfoListData);
            }
            if ((this.ongetSpotColorAllInfoListDataCompletedDelegate == null)) {
                this.ongetSpotColorAllInfoListDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSpotColorAllInfoListDataCompleted);
            }
            // The single-element array here is the inValues that
            // OnBegingetSpotColorAllInfoListData unpacks, so its order and length must stay in
            // step with that adapter.
            this.InvokeAsync(this.onBegingetSpotColorAllInfoListDataDelegate, new object[] {
                        dict}, this.onEndgetSpotColorAllInfoListDataDelegate, this.ongetSpotColorAllInfoListDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level forwarding for the CMS spot list call; unlike the spot-color list above,
        /// its response status is a ServiceResult rather than a ResourceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCmsSpotGetAllListDataResponse PrintServicePortType.getCmsSpotGetAllListData(getCmsSpotGetAllListDataRequest request) {
            return base.Channel.getCmsSpotGetAllListData(request);
        }
        
        /// <summary>
        /// Blocking wrapper: builds the request from dict, waits for the reply, writes the
        /// ServiceResult to status and returns the resInfo PropArray. Exceptions from the channel
        /// propagate and leave status unassigned.
        /// </summary>
        public PropArray getCmsSpotGetAllListData(PropDict dict, out ServiceResult status) {
            getCmsSpotGetAllListDataRequest inValue = new getCmsSpotGetAllListDataRequest();
            inValue.dict = dict;
            // Goes through the interface cast because the request-taking method exists only as an
            // explicit implementation.
            getCmsSpotGetAllListDataResponse retVal = ((PrintServicePortType)(this)).getCmsSpotGetAllListData(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCmsSpotGetAllListData(getCmsSpotGetAllListDataRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the APM call on the channel; the request message is passed as built, with
            // callback and asyncState untouched.
            return base.Channel.BegingetCmsSpotGetAllListData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCmsSpotGetAllListData(PropDict dict, System.AsyncCallback callback, object asyncState) {
            getCmsSpotGetAllListDataRequest inValue = new getCmsSpotGetAllListDataRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegingetCmsSpotGetAllListData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCmsSpotGetAllListDataResponse PrintServicePortType.EndgetCmsSpotGetAllListData(System.IAsyncResult result) {
            // Completes the channel call for the given IAsyncResult and rethrows any failure of
            // the remote operation.
            return base.Channel.EndgetCmsSpotGetAllListData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetCmsSpotGetAllListData(System.IAsyncResult result, out ServiceResult status) {
            getCmsSpotGetAllListDataResponse retVal = ((PrintServicePortType)(this)).EndgetCmsSpotGetAllListData(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        private System.IAsyncResult OnBegingetCmsSpotGetAllListData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads the only argument placed in the array by getCmsSpotGetAllListDataAsync; an
            // array built with a different first element would fail this cast.
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegingetCmsSpotGetAllListData(dict, callback, asyncState);
        }
        
        private object[] OnEndgetCmsSpotGetAllListData(System.IAsyncResult result) {
            // Default placeholder that the out parameter of EndgetCmsSpotGetAllListData
            // overwrites.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray resInfo = this.EndgetCmsSpotGetAllListData(result, out status);
            // Results order for the completed event: index 0 is the ServiceResult, index 1 the
            // PropArray.
            return new object[] {
                    status,
                    resInfo};
        }
        
        /// <summary>
        /// Completion callback for the CMS spot list; runs on the context captured at call time and
        /// does nothing when no handler is attached.
        /// </summary>
        private void OngetCmsSpotGetAllListDataCompleted(object state) {
            if ((this.getCmsSpotGetAllListDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCmsSpotGetAllListDataCompleted(this, new getCmsSpotGetAllListDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null token.
        /// </summary>
        public void getCmsSpotGetAllListDataAsync(PropDict dict) {
            this.getCmsSpotGetAllListDataAsync(dict, null);
        }
        
        /// <summary>
        /// Event-based entry point; failures surface in the Error property of
        /// getCmsSpotGetAllListDataCompleted rather than being thrown here.
        /// </summary>
        public void getCmsSpotGetAllListDataAsync(PropDict dict, object userState) {
            if ((this.onBegingetCmsSpotGetAllListDataDelegate == null)) {
                this.onBegingetCmsSpotGetAllListDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCmsSpotGetAllListData);
            }
            if ((this.onEndgetCmsSpotGetAllListDataDelegate == null)) {
                this.onEndgetCmsSpotGetAllListDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCmsSpotGetAllListData);
            }
            if ((this.ongetCmsSpotGetAllListDataCompletedDelegate == null)) {
                this.ongetCmsSpotGetAllListDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCmsSpotGetAllListDataCompleted);
            }
            // Hands InvokeAsync the cached adapters and the one-element argument array; userState
            // is carried through unchanged to the event args.
            this.InvokeAsync(this.onBegingetCmsSpotGetAllListDataDelegate, new object[] {
                        dict}, this.onEndgetCmsSpotGetAllListDataDelegate, this.ongetCmsSpotGetAllListDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwarding method for the two-color press simulation call, whose response carries a
        /// PropDict payload instead of a PropArray.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTwoColorPressSimulationSpotResponse PrintServicePortType.getTwoColorPressSimulationSpot(getTwoColorPressSimulationSpotRequest request) {
            return base.Channel.getTwoColorPressSimulationSpot(request);
        }
        
        /// <summary>
        /// Blocking wrapper: sends dict, assigns the ResourceResult to status, and returns the
        /// resInfo PropDict from the response.
        /// </summary>
        public PropDict getTwoColorPressSimulationSpot(PropDict dict, out ResourceResult status) {
            getTwoColorPressSimulationSpotRequest inValue = new getTwoColorPressSimulationSpotRequest();
            inValue.dict = dict;
            // Cast to the interface reaches the explicit implementation above, which is the only
            // path to base.Channel here.
            getTwoColorPressSimulationSpotResponse retVal = ((PrintServicePortType)(this)).getTwoColorPressSimulationSpot(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetTwoColorPressSimulationSpot(getTwoColorPressSimulationSpotRequest request, System.AsyncCallback callback, object asyncState) {
            // Begins the simulation call on the channel proxy with the caller's callback and
            // state.
            return base.Channel.BegingetTwoColorPressSimulationSpot(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTwoColorPressSimulationSpot(PropDict dict, System.AsyncCallback callback, object asyncState) {
            getTwoColorPressSimulationSpotRequest inValue = new getTwoColorPressSimulationSpotRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegingetTwoColorPressSimulationSpot(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getTwoColorPressSimulationSpotResponse PrintServicePortType.EndgetTwoColorPressSimulationSpot(System.IAsyncResult result) {
            // Ends the channel call; an exception from the service or transport is raised here,
            // not in Begin.
            return base.Channel.EndgetTwoColorPressSimulationSpot(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetTwoColorPressSimulationSpot(System.IAsyncResult result, out ResourceResult status) {
            getTwoColorPressSimulationSpotResponse retVal = ((PrintServicePortType)(this)).EndgetTwoColorPressSimulationSpot(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        private System.IAsyncResult OnBegingetTwoColorPressSimulationSpot(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unpacks the argument array built in getTwoColorPressSimulationSpotAsync.
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegingetTwoColorPressSimulationSpot(dict, callback, asyncState);
        }
        
        private object[] OnEndgetTwoColorPressSimulationSpot(System.IAsyncResult result) {
            // Starts from the default value; the End call's out parameter assigns the actual
            // status.
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict resInfo = this.EndgetTwoColorPressSimulationSpot(result, out status);
            // Results[0] is the ResourceResult and Results[1] the PropDict, the order the typed
            // completed event args depend on.
            return new object[] {
                    status,
                    resInfo};
        }
        
        /// <summary>
        /// Raises getTwoColorPressSimulationSpotCompleted only when it has subscribers; otherwise
        /// the outcome is lost.
        /// </summary>
        private void OngetTwoColorPressSimulationSpotCompleted(object state) {
            if ((this.getTwoColorPressSimulationSpotCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTwoColorPressSimulationSpotCompleted(this, new getTwoColorPressSimulationSpotCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Token-less overload; UserState will be null in the completion.
        /// </summary>
        public void getTwoColorPressSimulationSpotAsync(PropDict dict) {
            this.getTwoColorPressSimulationSpotAsync(dict, null);
        }
        
        public void getTwoColorPressSimulationSpotAsync(PropDict dict, object userState) {
            // First call binds and caches the three delegates; subsequent calls skip these
            // allocations.
            if ((this.onBegingetTwoColorPressSimulationSpotDelegate == null)) {
                this.onBegingetTwoColorPressSimulationSpotDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetTwoColorPressSimulationSpot);
            }
            if ((this.onEndgetTwoColorPressSimulationSpotDelegate == null)) {
                this.onEndgetTwoColorPressSimulationSpotDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetTwoColorPressSimulationSpot);
            }
            if ((this.ongetTwoColorPressSimulationSpotCompletedDelegate == null)) {
                this.ongetTwoColorPressSimulationSpotCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTwoColorPressSimulationSpotCompleted);
            }
            // Runs begin, end and completion in that order through ClientBase; the call returns as
            // soon as the request is started.
            this.InvokeAsync(this.onBegingetTwoColorPressSimulationSpotDelegate, new object[] {
                        dict}, this.onEndgetTwoColorPressSimulationSpotDelegate, this.ongetTwoColorPressSimulationSpotCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwarding method for restoring CMS spot data; its response has a single result member
        /// and no separate status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        restoreCmsSpotDataResponse PrintServicePortType.restoreCmsSpotData(restoreCmsSpotDataRequest request) {
            return base.Channel.restoreCmsSpotData(request);
        }
        
        /// <summary>
        /// Blocking call whose response holds only a CmsResResult, so there is no out parameter and
        /// that value is returned directly.
        /// </summary>
        public CmsResResult restoreCmsSpotData(PropDict dict) {
            restoreCmsSpotDataRequest inValue = new restoreCmsSpotDataRequest();
            inValue.dict = dict;
            restoreCmsSpotDataResponse retVal = ((PrintServicePortType)(this)).restoreCmsSpotData(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginrestoreCmsSpotData(restoreCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the restore call on the channel; the result is collected through
            // EndrestoreCmsSpotData.
            return base.Channel.BeginrestoreCmsSpotData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrestoreCmsSpotData(PropDict dict, System.AsyncCallback callback, object asyncState) {
            restoreCmsSpotDataRequest inValue = new restoreCmsSpotDataRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BeginrestoreCmsSpotData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        restoreCmsSpotDataResponse PrintServicePortType.EndrestoreCmsSpotData(System.IAsyncResult result) {
            // Completes the channel call and surfaces any failure of the restore operation as an
            // exception.
            return base.Channel.EndrestoreCmsSpotData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EndrestoreCmsSpotData(System.IAsyncResult result) {
            restoreCmsSpotDataResponse retVal = ((PrintServicePortType)(this)).EndrestoreCmsSpotData(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBeginrestoreCmsSpotData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Recovers the PropDict that restoreCmsSpotDataAsync placed at index 0.
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BeginrestoreCmsSpotData(dict, callback, asyncState);
        }
        
        private object[] OnEndrestoreCmsSpotData(System.IAsyncResult result) {
            // Adapter for InvokeAsync; it returns a one-element array, so Results in the completed
            // event args has length 1 with the CmsResResult at index 0.
            CmsResResult retVal = this.EndrestoreCmsSpotData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the restore outcome to restoreCmsSpotDataCompleted subscribers on the captured
        /// context, or drops it when there are none.
        /// </summary>
        private void OnrestoreCmsSpotDataCompleted(object state) {
            if ((this.restoreCmsSpotDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.restoreCmsSpotDataCompleted(this, new restoreCmsSpotDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the restore without a token.
        /// </summary>
        public void restoreCmsSpotDataAsync(PropDict dict) {
            this.restoreCmsSpotDataAsync(dict, null);
        }
        
        /// <summary>
        /// Event-based restore; returns immediately and reports success or failure only through
        /// restoreCmsSpotDataCompleted.
        /// </summary>
        public void restoreCmsSpotDataAsync(PropDict dict, object userState) {
            if ((this.onBeginrestoreCmsSpotDataDelegate == null)) {
                this.onBeginrestoreCmsSpotDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrestoreCmsSpotData);
            }
            if ((this.onEndrestoreCmsSpotDataDelegate == null)) {
                this.onEndrestoreCmsSpotDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrestoreCmsSpotData);
            }
            if ((this.onrestoreCmsSpotDataCompletedDelegate == null)) {
                this.onrestoreCmsSpotDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrestoreCmsSpotDataCompleted);
            }
            // The argument array and the cached adapters must stay consistent:
            // OnBeginrestoreCmsSpotData expects exactly one PropDict in it.
            this.InvokeAsync(this.onBeginrestoreCmsSpotDataDelegate, new object[] {
                        dict}, this.onEndrestoreCmsSpotDataDelegate, this.onrestoreCmsSpotDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwarding method for the spot print validation chart call, which reports a
        /// ServiceResult alongside a PropArray.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        spotPrintValiationChartResponse PrintServicePortType.spotPrintValiationChart(spotPrintValiationChartRequest request) {
            return base.Channel.spotPrintValiationChart(request);
        }
        
        /// <summary>
        /// Blocking wrapper: sends dict, puts the ServiceResult in status and returns the
        /// PropArray.
        /// </summary>
        public PropArray spotPrintValiationChart(PropDict dict, out ServiceResult status) {
            spotPrintValiationChartRequest inValue = new spotPrintValiationChartRequest();
            inValue.dict = dict;
            // Interface cast reaches the explicit message-level method; a channel exception
            // propagates before status is set.
            spotPrintValiationChartResponse retVal = ((PrintServicePortType)(this)).spotPrintValiationChart(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginspotPrintValiationChart(spotPrintValiationChartRequest request, System.AsyncCallback callback, object asyncState) {
            // Begins the chart call with the caller's callback and state unchanged.
            return base.Channel.BeginspotPrintValiationChart(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginspotPrintValiationChart(PropDict dict, System.AsyncCallback callback, object asyncState) {
            spotPrintValiationChartRequest inValue = new spotPrintValiationChartRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BeginspotPrintValiationChart(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        spotPrintValiationChartResponse PrintServicePortType.EndspotPrintValiationChart(System.IAsyncResult result) {
            // Completes the chart call on the channel and rethrows any failure.
            return base.Channel.EndspotPrintValiationChart(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndspotPrintValiationChart(System.IAsyncResult result, out ServiceResult status) {
            spotPrintValiationChartResponse retVal = ((PrintServicePortType)(this)).EndspotPrintValiationChart(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        private System.IAsyncResult OnBeginspotPrintValiationChart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Pulls the only argument out of the array passed by InvokeAsync.
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BeginspotPrintValiationChart(dict, callback, asyncState);
        }
        
        private object[] OnEndspotPrintValiationChart(System.IAsyncResult result) {
            // Default seed; the End call's out parameter replaces it.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray resInfo = this.EndspotPrintValiationChart(result, out status);
            // Index 0 holds the ServiceResult and index 1 the PropArray in Results of the
            // completed event.
            return new object[] {
                    status,
                    resInfo};
        }
        
        /// <summary>
        /// Raises spotPrintValiationChartCompleted when handlers exist; with none, the results and
        /// any Error are discarded.
        /// </summary>
        private void OnspotPrintValiationChartCompleted(object state) {
            if ((this.spotPrintValiationChartCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.spotPrintValiationChartCompleted(this, new spotPrintValiationChartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes no token to the completion.
        /// </summary>
        public void spotPrintValiationChartAsync(PropDict dict) {
            this.spotPrintValiationChartAsync(dict, null);
        }
        
        /// <summary>
        /// Event-based chart request; returns at once, and errors arrive in the completed event's
        /// Error property.
        /// </summary>
        public void spotPrintValiationChartAsync(PropDict dict, object userState) {
            if ((this.onBeginspotPrintValiationChartDelegate == null)) {
                this.onBeginspotPrintValiationChartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginspotPrintValiationChart);
            }
            if ((this.onEndspotPrintValiationChartDelegate == null)) {
                this.onEndspotPrintValiationChartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndspotPrintValiationChart);
            }
            if ((this.onspotPrintValiationChartCompletedDelegate == null)) {
                this.onspotPrintValiationChartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnspotPrintValiationChartCompleted);
            }
            // Begin, end and completion delegates are passed in the order InvokeAsync runs them.
            this.InvokeAsync(this.onBeginspotPrintValiationChartDelegate, new object[] {
                        dict}, this.onEndspotPrintValiationChartDelegate, this.onspotPrintValiationChartCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwarding method for creating palette data; its response carries only a CmsResResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createPaletteDataResponse PrintServicePortType.createPaletteData(createPaletteDataRequest request) {
            return base.Channel.createPaletteData(request);
        }
        
        /// <summary>
        /// Blocking call that returns the CmsResResult directly; there is no out status for this
        /// operation.
        /// </summary>
        public CmsResResult createPaletteData(PropDict dict) {
            createPaletteDataRequest inValue = new createPaletteDataRequest();
            inValue.dict = dict;
            createPaletteDataResponse retVal = ((PrintServicePortType)(this)).createPaletteData(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincreatePaletteData(createPaletteDataRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts palette creation on the channel proxy.
            return base.Channel.BegincreatePaletteData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreatePaletteData(PropDict dict, System.AsyncCallback callback, object asyncState) {
            createPaletteDataRequest inValue = new createPaletteDataRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegincreatePaletteData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createPaletteDataResponse PrintServicePortType.EndcreatePaletteData(System.IAsyncResult result) {
            // Ends the channel call; a remote or transport failure is thrown from here.
            return base.Channel.EndcreatePaletteData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EndcreatePaletteData(System.IAsyncResult result) {
            createPaletteDataResponse retVal = ((PrintServicePortType)(this)).EndcreatePaletteData(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBegincreatePaletteData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads back the PropDict placed at index 0 by createPaletteDataAsync.
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegincreatePaletteData(dict, callback, asyncState);
        }
        
        private object[] OnEndcreatePaletteData(System.IAsyncResult result) {
            // One-element result array, so the completed event args see only the CmsResResult at
            // index 0.
            CmsResResult retVal = this.EndcreatePaletteData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the creation outcome to createPaletteDataCompleted subscribers, or nothing when
        /// none are attached.
        /// </summary>
        private void OncreatePaletteDataCompleted(object state) {
            if ((this.createPaletteDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createPaletteDataCompleted(this, new createPaletteDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Token-less overload of the event-based create call.
        /// </summary>
        public void createPaletteDataAsync(PropDict dict) {
            this.createPaletteDataAsync(dict, null);
        }
        
        /// <summary>
        /// Returns before the palette is created on the service; completion and errors come through
        /// createPaletteDataCompleted.
        /// </summary>
        public void createPaletteDataAsync(PropDict dict, object userState) {
            if ((this.onBegincreatePaletteDataDelegate == null)) {
                this.onBegincreatePaletteDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincreatePaletteData);
            }
            if ((this.onEndcreatePaletteDataDelegate == null)) {
                this.onEndcreatePaletteDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcreatePaletteData);
            }
            if ((this.oncreatePaletteDataCompletedDelegate == null)) {
                this.oncreatePaletteDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreatePaletteDataCompleted);
            }
            // The one-element argument array here is what OnBegincreatePaletteData unpacks.
            this.InvokeAsync(this.onBegincreatePaletteDataDelegate, new object[] {
                        dict}, this.onEndcreatePaletteDataDelegate, this.oncreatePaletteDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwarding method for updating palette data; like create, the response holds one
        /// CmsResResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updatePaletteDataResponse PrintServicePortType.updatePaletteData(updatePaletteDataRequest request) {
            return base.Channel.updatePaletteData(request);
        }
        
        /// <summary>
        /// Blocking wrapper returning the CmsResResult; exceptions from the channel propagate to
        /// the caller.
        /// </summary>
        public CmsResResult updatePaletteData(PropDict dict) {
            updatePaletteDataRequest inValue = new updatePaletteDataRequest();
            inValue.dict = dict;
            updatePaletteDataResponse retVal = ((PrintServicePortType)(this)).updatePaletteData(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginupdatePaletteData(updatePaletteDataRequest request, System.AsyncCallback callback, object asyncState) {
            // Begins the palette update on the channel with the caller's callback and state.
            return base.Channel.BeginupdatePaletteData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdatePaletteData(PropDict dict, System.AsyncCallback callback, object asyncState) {
            updatePaletteDataRequest inValue = new updatePaletteDataRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BeginupdatePaletteData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updatePaletteDataResponse PrintServicePortType.EndupdatePaletteData(System.IAsyncResult result) {
            // Completes the update call and rethrows any failure from the service.
            return base.Channel.EndupdatePaletteData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EndupdatePaletteData(System.IAsyncResult result) {
            updatePaletteDataResponse retVal = ((PrintServicePortType)(this)).EndupdatePaletteData(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBeginupdatePaletteData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unpacks the PropDict from the argument array built in updatePaletteDataAsync.
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BeginupdatePaletteData(dict, callback, asyncState);
        }
        
        private object[] OnEndupdatePaletteData(System.IAsyncResult result) {
            // Produces a one-element Results array for updatePaletteDataCompleted, the
            // CmsResResult at index 0.
            CmsResResult retVal = this.EndupdatePaletteData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises updatePaletteDataCompleted on the captured context; without subscribers the
        /// outcome is dropped.
        /// </summary>
        private void OnupdatePaletteDataCompleted(object state) {
            if ((this.updatePaletteDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updatePaletteDataCompleted(this, new updatePaletteDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the update with a null token.
        /// </summary>
        public void updatePaletteDataAsync(PropDict dict) {
            this.updatePaletteDataAsync(dict, null);
        }
        
        /// <summary>
        /// Event-based update; the result and any error are reported only through
        /// updatePaletteDataCompleted.
        /// </summary>
        public void updatePaletteDataAsync(PropDict dict, object userState) {
            if ((this.onBeginupdatePaletteDataDelegate == null)) {
                this.onBeginupdatePaletteDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdatePaletteData);
            }
            if ((this.onEndupdatePaletteDataDelegate == null)) {
                this.onEndupdatePaletteDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndupdatePaletteData);
            }
            if ((this.onupdatePaletteDataCompletedDelegate == null)) {
                this.onupdatePaletteDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdatePaletteDataCompleted);
            }
            // InvokeAsync begins the call, ends it on completion, then posts
            // OnupdatePaletteDataCompleted with userState.
            this.InvokeAsync(this.onBeginupdatePaletteDataDelegate, new object[] {
                        dict}, this.onEndupdatePaletteDataDelegate, this.onupdatePaletteDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level forwarding for the spot print color chart operation, sending the request
        /// unchanged to the channel proxy and returning its response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        spotPrintColorChartResponse PrintServicePortType.spotPrintColorChart(spotPrintColorChartRequest request) {
            return base.Channel.spotPrintColorChart(request);
        }
    }
}
