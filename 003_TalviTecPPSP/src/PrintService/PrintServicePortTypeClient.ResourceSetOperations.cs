/*
 * Client-side proxy methods that send print-service calls through the WCF channel (`base.Channel`)
 * and hand back what the service returns. Operations are exposed in up to three forms: a blocking
 * call, a Begin/End pair that must be ended with the IAsyncResult its Begin returned, and an
 * event-based Async call. Some operations wrap their arguments in request message objects and
 * unwrap one field of the response message; others pass plain parameters straight to the channel.
 * The event-based form runs through ClientBase.InvokeAsync using three delegates per operation,
 * created on first use and kept in fields, which unpack an argument array, collect results into an
 * array and raise the matching Completed event.
 */
namespace TalviTec.PPSP.PrintService {
    using System.Diagnostics;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Explicit interface member that takes the wrapped request message and forwards it to the
        /// channel, returning the channel's IAsyncResult unchanged so the caller can later end the
        /// same call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetClientIPDS(setClientIPDSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetClientIPDS(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds a fresh request message around the caller's property dictionary, so callers never
        /// build setClientIPDSRequest themselves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetClientIPDS(PropDict props, System.AsyncCallback callback, object asyncState) {
            setClientIPDSRequest inValue = new setClientIPDSRequest();
            inValue.props = props;
            // The cast to the interface is what routes this call to the explicit member above;
            // calling BeginsetClientIPDS on this without it would pick this same PropDict overload
            // again.
            return ((PrintServicePortType)(this)).BeginsetClientIPDS(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setClientIPDSResponse PrintServicePortType.EndsetClientIPDS(System.IAsyncResult result) {
            return base.Channel.EndsetClientIPDS(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndsetClientIPDS(System.IAsyncResult result) {
            setClientIPDSResponse retVal = ((PrintServicePortType)(this)).EndsetClientIPDS(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Called by InvokeAsync with the array built in setClientIPDSAsync, so index 0 holds the
        /// props passed there.
        /// </summary>
        private System.IAsyncResult OnBeginsetClientIPDS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsetClientIPDS(props, callback, asyncState);
        }
        
        /// <summary>
        /// Turns the single result into a one-element array; that array becomes e.Results in the
        /// completed callback below.
        /// </summary>
        private object[] OnEndsetClientIPDS(System.IAsyncResult result) {
            ResourceResult retVal = this.EndsetClientIPDS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs once the call finishes; state is the InvokeAsyncCompletedEventArgs that ClientBase
        /// builds, carrying results, any error, the cancel flag and the caller's userState.
        /// </summary>
        private void OnsetClientIPDSCompleted(object state) {
            // With no subscriber, the finished call's result and any error are dropped without
            // being seen.
            if ((this.setClientIPDSCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setClientIPDSCompleted(this, new setClientIPDSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Same as the overload below with a null userState, so completions from this overload
        /// cannot be told apart by their state.
        /// </summary>
        public void setClientIPDSAsync(PropDict props) {
            this.setClientIPDSAsync(props, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once; the outcome arrives only through
        /// setClientIPDSCompleted.
        /// </summary>
        public void setClientIPDSAsync(PropDict props, object userState) {
            // Each of the three delegates is created on the first call and the same instance is
            // reused by later calls on this client.
            if ((this.onBeginsetClientIPDSDelegate == null)) {
                this.onBeginsetClientIPDSDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetClientIPDS);
            }
            if ((this.onEndsetClientIPDSDelegate == null)) {
                this.onEndsetClientIPDSDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetClientIPDS);
            }
            if ((this.onsetClientIPDSCompletedDelegate == null)) {
                this.onsetClientIPDSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetClientIPDSCompleted);
            }
            // InvokeAsync calls the begin delegate with this array, the end delegate when the
            // channel completes, and then posts the completed delegate through the synchronization
            // context captured for the call.
            base.InvokeAsync(this.onBeginsetClientIPDSDelegate, new object[] {
                        props}, this.onEndsetClientIPDSDelegate, this.onsetClientIPDSCompletedDelegate, userState);
        }


        /// <summary>
        /// Unlike setClientIPDS, this operation has no message wrapper: the three values go
        /// straight to the channel and its ServiceResult comes back as is.
        /// </summary>
        public ServiceResult deleteJobOptionData(int clientID, uint jobId, uint deleteOption) {
            return base.Channel.deleteJobOptionData(clientID, jobId, deleteOption);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteJobOptionData(int clientID, uint jobId, uint deleteOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteJobOptionData(clientID, jobId, deleteOption, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EnddeleteJobOptionData(System.IAsyncResult result) {
            return base.Channel.EnddeleteJobOptionData(result);
        }
        
        /// <summary>
        /// Reads the arguments back by position: 0 is clientID, 1 is jobId, 2 is deleteOption,
        /// matching the array built in deleteJobOptionDataAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteJobOptionData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            // Unboxing must use the exact boxed type; a boxed int at index 1 would throw
            // InvalidCastException here, so the array must keep holding uint values.
            uint jobId = ((uint)(inValues[1]));
            uint deleteOption = ((uint)(inValues[2]));
            return this.BegindeleteJobOptionData(clientID, jobId, deleteOption, callback, asyncState);
        }
        
        private object[] OnEnddeleteJobOptionData(System.IAsyncResult result) {
            // Ends the call; a fault raised by the channel surfaces here and is carried by
            // InvokeAsync into the completed event's Error.
            ServiceResult retVal = this.EnddeleteJobOptionData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteJobOptionDataCompleted on the posted context, wrapping the results array in
        /// the operation's own event-args type.
        /// </summary>
        private void OndeleteJobOptionDataCompleted(object state) {
            if ((this.deleteJobOptionDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteJobOptionDataCompleted(this, new deleteJobOptionDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void deleteJobOptionDataAsync(int clientID, uint jobId, uint deleteOption) {
            this.deleteJobOptionDataAsync(clientID, jobId, deleteOption, null);
        }
        
        /// <summary>
        /// Boxes clientID, jobId and deleteOption into an object array in that order;
        /// OnBegindeleteJobOptionData depends on the same order.
        /// </summary>
        public void deleteJobOptionDataAsync(int clientID, uint jobId, uint deleteOption, object userState) {
            if ((this.onBegindeleteJobOptionDataDelegate == null)) {
                this.onBegindeleteJobOptionDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteJobOptionData);
            }
            if ((this.onEnddeleteJobOptionDataDelegate == null)) {
                this.onEnddeleteJobOptionDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteJobOptionData);
            }
            if ((this.ondeleteJobOptionDataCompletedDelegate == null)) {
                this.ondeleteJobOptionDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteJobOptionDataCompleted);
            }
            base.InvokeAsync(this.onBegindeleteJobOptionDataDelegate, new object[] {
                        clientID,
                        jobId,
                        deleteOption}, this.onEnddeleteJobOptionDataDelegate, this.ondeleteJobOptionDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the service status, while props is filled from the reply as an out parameter.
        /// </summary>
        public ServiceResult getPageTrcExist(out PropDict props, uint jobId) {
            return base.Channel.getPageTrcExist(out props, jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPageTrcExist(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPageTrcExist(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetPageTrcExist(out PropDict props, System.IAsyncResult result) {
            return base.Channel.EndgetPageTrcExist(out props, result);
        }
        
        private System.IAsyncResult OnBegingetPageTrcExist(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BegingetPageTrcExist(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs both outputs of the call for the completed event.
        /// </summary>
        private object[] OnEndgetPageTrcExist(System.IAsyncResult result) {
            // Gives props a default value before the call; the out argument overwrites it, so the
            // value set here is never sent to the service.
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndgetPageTrcExist(out props, result);
            // Results are ordered props first, status second, so index 0 is the dictionary and
            // index 1 the ServiceResult in e.Results.
            return new object[] {
                    props,
                    retVal};
        }
        
        /// <summary>
        /// Hands e.Results on to getPageTrcExistCompletedEventArgs, which receives the two-element
        /// array built above.
        /// </summary>
        private void OngetPageTrcExistCompleted(object state) {
            if ((this.getPageTrcExistCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPageTrcExistCompleted(this, new getPageTrcExistCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getPageTrcExistAsync(uint jobId) {
            this.getPageTrcExistAsync(jobId, null);
        }
        
        /// <summary>
        /// The argument array holds only jobId, matching the single index read in
        /// OnBegingetPageTrcExist.
        /// </summary>
        public void getPageTrcExistAsync(uint jobId, object userState) {
            if ((this.onBegingetPageTrcExistDelegate == null)) {
                this.onBegingetPageTrcExistDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetPageTrcExist);
            }
            if ((this.onEndgetPageTrcExistDelegate == null)) {
                this.onEndgetPageTrcExistDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetPageTrcExist);
            }
            if ((this.ongetPageTrcExistCompletedDelegate == null)) {
                this.ongetPageTrcExistCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPageTrcExistCompleted);
            }
            base.InvokeAsync(this.onBegingetPageTrcExistDelegate, new object[] {
                        jobId}, this.onEndgetPageTrcExistDelegate, this.ongetPageTrcExistCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copySpecialPagesResponse PrintServicePortType.copySpecialPages(copySpecialPagesRequest request) {
            return base.Channel.copySpecialPages(request);
        }
        
        /// <summary>
        /// Wraps props in a new request message, sends it through the explicit member and returns
        /// only the response's result field.
        /// </summary>
        public ServiceResult copySpecialPages(PropDict props) {
            copySpecialPagesRequest inValue = new copySpecialPagesRequest();
            inValue.props = props;
            // The interface cast selects the message-based member; without it this overload would
            // call itself.
            copySpecialPagesResponse retVal = ((PrintServicePortType)(this)).copySpecialPages(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincopySpecialPages(copySpecialPagesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopySpecialPages(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopySpecialPages(PropDict props, System.AsyncCallback callback, object asyncState) {
            copySpecialPagesRequest inValue = new copySpecialPagesRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegincopySpecialPages(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copySpecialPagesResponse PrintServicePortType.EndcopySpecialPages(System.IAsyncResult result) {
            return base.Channel.EndcopySpecialPages(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcopySpecialPages(System.IAsyncResult result) {
            copySpecialPagesResponse retVal = ((PrintServicePortType)(this)).EndcopySpecialPages(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Index 0 is the props placed in the array by copySpecialPagesAsync.
        /// </summary>
        private System.IAsyncResult OnBegincopySpecialPages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegincopySpecialPages(props, callback, asyncState);
        }
        
        /// <summary>
        /// One-element results array; the props sent with the request are not part of it.
        /// </summary>
        private object[] OnEndcopySpecialPages(System.IAsyncResult result) {
            ServiceResult retVal = this.EndcopySpecialPages(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised only when a handler is attached to copySpecialPagesCompleted.
        /// </summary>
        private void OncopySpecialPagesCompleted(object state) {
            if ((this.copySpecialPagesCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copySpecialPagesCompleted(this, new copySpecialPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void copySpecialPagesAsync(PropDict props) {
            this.copySpecialPagesAsync(props, null);
        }
        
        /// <summary>
        /// Lazily creates the begin, end and completed delegates, then starts the call with props
        /// as the only argument.
        /// </summary>
        public void copySpecialPagesAsync(PropDict props, object userState) {
            if ((this.onBegincopySpecialPagesDelegate == null)) {
                this.onBegincopySpecialPagesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincopySpecialPages);
            }
            if ((this.onEndcopySpecialPagesDelegate == null)) {
                this.onEndcopySpecialPagesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcopySpecialPages);
            }
            if ((this.oncopySpecialPagesCompletedDelegate == null)) {
                this.oncopySpecialPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopySpecialPagesCompleted);
            }
            base.InvokeAsync(this.onBegincopySpecialPagesDelegate, new object[] {
                        props}, this.onEndcopySpecialPagesDelegate, this.oncopySpecialPagesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkRscPasswordResponse PrintServicePortType.checkRscPassword(checkRscPasswordRequest request) {
            return base.Channel.checkRscPassword(request);
        }
        
        /// <summary>
        /// Props is sent in the request and then replaced by the props returned in the response, so
        /// the caller's variable points at the reply's dictionary after the call.
        /// </summary>
        public ServiceResult checkRscPassword(ref PropDict props) {
            checkRscPasswordRequest inValue = new checkRscPasswordRequest();
            inValue.props = props;
            checkRscPasswordResponse retVal = ((PrintServicePortType)(this)).checkRscPassword(inValue);
            // The caller's reference is overwritten even though the status may report a failure;
            // read status before trusting props.
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincheckRscPassword(checkRscPasswordRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincheckRscPassword(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincheckRscPassword(PropDict props, System.AsyncCallback callback, object asyncState) {
            checkRscPasswordRequest inValue = new checkRscPasswordRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegincheckRscPassword(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        checkRscPasswordResponse PrintServicePortType.EndcheckRscPassword(System.IAsyncResult result) {
            return base.Channel.EndcheckRscPassword(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcheckRscPassword(System.IAsyncResult result, out PropDict props) {
            checkRscPasswordResponse retVal = ((PrintServicePortType)(this)).EndcheckRscPassword(result);
            props = retVal.props;
            return retVal.status;
        }
        
        private System.IAsyncResult OnBegincheckRscPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegincheckRscPassword(props, callback, asyncState);
        }
        
        /// <summary>
        /// Collects both outputs so the completed event can expose them.
        /// </summary>
        private object[] OnEndcheckRscPassword(System.IAsyncResult result) {
            // Default value only satisfies definite assignment before the out call, which replaces
            // it.
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndcheckRscPassword(result, out props);
            // Array order is props then status, the same order used for getPageTrcExist.
            return new object[] {
                    props,
                    retVal};
        }
        
        /// <summary>
        /// Passes the two-element array on to checkRscPasswordCompletedEventArgs.
        /// </summary>
        private void OncheckRscPasswordCompleted(object state) {
            if ((this.checkRscPasswordCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.checkRscPasswordCompleted(this, new checkRscPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void checkRscPasswordAsync(PropDict props) {
            this.checkRscPasswordAsync(props, null);
        }
        
        /// <summary>
        /// Starts the call with props as the only argument; the updated props come back only
        /// through the completed event.
        /// </summary>
        public void checkRscPasswordAsync(PropDict props, object userState) {
            if ((this.onBegincheckRscPasswordDelegate == null)) {
                this.onBegincheckRscPasswordDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincheckRscPassword);
            }
            if ((this.onEndcheckRscPasswordDelegate == null)) {
                this.onEndcheckRscPasswordDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcheckRscPassword);
            }
            if ((this.oncheckRscPasswordCompletedDelegate == null)) {
                this.oncheckRscPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncheckRscPasswordCompleted);
            }
            base.InvokeAsync(this.onBegincheckRscPasswordDelegate, new object[] {
                        props}, this.onEndcheckRscPasswordDelegate, this.oncheckRscPasswordCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Here the roles are reversed: the dictionary is the return value and the ServiceResult
        /// comes back through the out parameter.
        /// </summary>
        public PropDict GetResourceSetList(out ServiceResult status) {
            return base.Channel.GetResourceSetList(out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetResourceSetList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetResourceSetList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndGetResourceSetList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndGetResourceSetList(out status, result);
        }
        
        /// <summary>
        /// Ignores inValues entirely; GetResourceSetListAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginGetResourceSetList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetResourceSetList(callback, asyncState);
        }
        
        /// <summary>
        /// Results are ordered status first and dictionary second, the reverse of getPageTrcExist
        /// and checkRscPassword, so index 0 is the ServiceResult.
        /// </summary>
        private object[] OnEndGetResourceSetList(System.IAsyncResult result) {
            // Default value is overwritten by the out argument of EndGetResourceSetList.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndGetResourceSetList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Passes the status-then-dictionary array to GetResourceSetListCompletedEventArgs.
        /// </summary>
        private void OnGetResourceSetListCompleted(object state) {
            if ((this.GetResourceSetListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetResourceSetListCompleted(this, new GetResourceSetListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetResourceSetListAsync() {
            this.GetResourceSetListAsync(null);
        }
        
        public void GetResourceSetListAsync(object userState) {
            if ((this.onBeginGetResourceSetListDelegate == null)) {
                this.onBeginGetResourceSetListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetResourceSetList);
            }
            if ((this.onEndGetResourceSetListDelegate == null)) {
                this.onEndGetResourceSetListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetResourceSetList);
            }
            if ((this.onGetResourceSetListCompletedDelegate == null)) {
                this.onGetResourceSetListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetResourceSetListCompleted);
            }
            // Passes null instead of an argument array because the operation takes no arguments
            // and OnBeginGetResourceSetList never reads it.
            base.InvokeAsync(this.onBeginGetResourceSetListDelegate, null, this.onEndGetResourceSetListDelegate, this.onGetResourceSetListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the dictionary as a plain parameter with no message wrapper and returns the
        /// dictionary the service replies with.
        /// </summary>
        public PropDict SetResourceSet(PropDict newRscSet) {
            return base.Channel.SetResourceSet(newRscSet);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetResourceSet(PropDict newRscSet, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetResourceSet(newRscSet, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndSetResourceSet(System.IAsyncResult result) {
            return base.Channel.EndSetResourceSet(result);
        }
        
        private System.IAsyncResult OnBeginSetResourceSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the newRscSet stored by SetResourceSetAsync.
            PropDict newRscSet = ((PropDict)(inValues[0]));
            return this.BeginSetResourceSet(newRscSet, callback, asyncState);
        }
        
        /// <summary>
        /// The reply dictionary is the only result, so the array has one element.
        /// </summary>
        private object[] OnEndSetResourceSet(System.IAsyncResult result) {
            PropDict retVal = this.EndSetResourceSet(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on completion only when SetResourceSetCompleted has a handler.
        /// </summary>
        private void OnSetResourceSetCompleted(object state) {
            if ((this.SetResourceSetCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.SetResourceSetCompleted(this, new SetResourceSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SetResourceSetAsync(PropDict newRscSet) {
            this.SetResourceSetAsync(newRscSet, null);
        }
        
        /// <summary>
        /// Starts the call with newRscSet as the single array element.
        /// </summary>
        public void SetResourceSetAsync(PropDict newRscSet, object userState) {
            if ((this.onBeginSetResourceSetDelegate == null)) {
                this.onBeginSetResourceSetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginSetResourceSet);
            }
            if ((this.onEndSetResourceSetDelegate == null)) {
                this.onEndSetResourceSetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndSetResourceSet);
            }
            if ((this.onSetResourceSetCompletedDelegate == null)) {
                this.onSetResourceSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetResourceSetCompleted);
            }
            base.InvokeAsync(this.onBeginSetResourceSetDelegate, new object[] {
                        newRscSet}, this.onEndSetResourceSetDelegate, this.onSetResourceSetCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards two dictionaries and the bForce flag to the channel unchanged and returns the
        /// service's reply dictionary.
        /// </summary>
        public PropDict EditResourceSet(PropDict recSrcSet, PropDict recDistSet, bool bForce) {
            return base.Channel.EditResourceSet(recSrcSet, recDistSet, bForce);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditResourceSet(PropDict recSrcSet, PropDict recDistSet, bool bForce, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditResourceSet(recSrcSet, recDistSet, bForce, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndEditResourceSet(System.IAsyncResult result) {
            return base.Channel.EndEditResourceSet(result);
        }
        
        /// <summary>
        /// Unpacks by position: 0 is recSrcSet, 1 is recDistSet, 2 is bForce; the bool unboxing
        /// needs a boxed bool at index 2.
        /// </summary>
        private System.IAsyncResult OnBeginEditResourceSet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict recSrcSet = ((PropDict)(inValues[0]));
            PropDict recDistSet = ((PropDict)(inValues[1]));
            bool bForce = ((bool)(inValues[2]));
            return this.BeginEditResourceSet(recSrcSet, recDistSet, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// One-element array holding the reply dictionary.
        /// </summary>
        private object[] OnEndEditResourceSet(System.IAsyncResult result) {
            PropDict retVal = this.EndEditResourceSet(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises EditResourceSetCompleted with the results, error, cancel flag and userState taken
        /// from ClientBase's args.
        /// </summary>
        private void OnEditResourceSetCompleted(object state) {
            if ((this.EditResourceSetCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.EditResourceSetCompleted(this, new EditResourceSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void EditResourceSetAsync(PropDict recSrcSet, PropDict recDistSet, bool bForce) {
            this.EditResourceSetAsync(recSrcSet, recDistSet, bForce, null);
        }
        
        /// <summary>
        /// Builds the array as recSrcSet, recDistSet, bForce, the order OnBeginEditResourceSet
        /// reads back.
        /// </summary>
        public void EditResourceSetAsync(PropDict recSrcSet, PropDict recDistSet, bool bForce, object userState) {
            if ((this.onBeginEditResourceSetDelegate == null)) {
                this.onBeginEditResourceSetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginEditResourceSet);
            }
            if ((this.onEndEditResourceSetDelegate == null)) {
                this.onEndEditResourceSetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndEditResourceSet);
            }
            if ((this.onEditResourceSetCompletedDelegate == null)) {
                this.onEditResourceSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditResourceSetCompleted);
            }
            base.InvokeAsync(this.onBeginEditResourceSetDelegate, new object[] {
                        recSrcSet,
                        recDistSet,
                        bForce}, this.onEndEditResourceSetDelegate, this.onEditResourceSetCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResourceSetDeleteResponse PrintServicePortType.ResourceSetDelete(ResourceSetDeleteRequest request) {
            return base.Channel.ResourceSetDelete(request);
        }
        
        /// <summary>
        /// Copies select and bForce into a new request message and returns only the props field of
        /// the response.
        /// </summary>
        public PropDict ResourceSetDelete(string select, bool bForce) {
            ResourceSetDeleteRequest inValue = new ResourceSetDeleteRequest();
            inValue.select = select;
            inValue.bForce = bForce;
            // The cast routes to the message-based explicit member rather than back into this
            // overload.
            ResourceSetDeleteResponse retVal = ((PrintServicePortType)(this)).ResourceSetDelete(inValue);
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginResourceSetDelete(ResourceSetDeleteRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResourceSetDelete(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginResourceSetDelete(string select, bool bForce, System.AsyncCallback callback, object asyncState) {
            ResourceSetDeleteRequest inValue = new ResourceSetDeleteRequest();
            inValue.select = select;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginResourceSetDelete(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResourceSetDeleteResponse PrintServicePortType.EndResourceSetDelete(System.IAsyncResult result) {
            return base.Channel.EndResourceSetDelete(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndResourceSetDelete(System.IAsyncResult result) {
            ResourceSetDeleteResponse retVal = ((PrintServicePortType)(this)).EndResourceSetDelete(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Reads select from index 0 and bForce from index 1, as ResourceSetDeleteAsync stored
        /// them.
        /// </summary>
        private System.IAsyncResult OnBeginResourceSetDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string select = ((string)(inValues[0]));
            bool bForce = ((bool)(inValues[1]));
            return this.BeginResourceSetDelete(select, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the reply dictionary as a one-element results array.
        /// </summary>
        private object[] OnEndResourceSetDelete(System.IAsyncResult result) {
            PropDict retVal = this.EndResourceSetDelete(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised only when ResourceSetDeleteCompleted has a handler.
        /// </summary>
        private void OnResourceSetDeleteCompleted(object state) {
            if ((this.ResourceSetDeleteCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.ResourceSetDeleteCompleted(this, new ResourceSetDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ResourceSetDeleteAsync(string select, bool bForce) {
            this.ResourceSetDeleteAsync(select, bForce, null);
        }
        
        /// <summary>
        /// Creates the delegates on first use and starts the call with select and bForce in that
        /// order.
        /// </summary>
        public void ResourceSetDeleteAsync(string select, bool bForce, object userState) {
            if ((this.onBeginResourceSetDeleteDelegate == null)) {
                this.onBeginResourceSetDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginResourceSetDelete);
            }
            if ((this.onEndResourceSetDeleteDelegate == null)) {
                this.onEndResourceSetDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndResourceSetDelete);
            }
            if ((this.onResourceSetDeleteCompletedDelegate == null)) {
                this.onResourceSetDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResourceSetDeleteCompleted);
            }
            base.InvokeAsync(this.onBeginResourceSetDeleteDelegate, new object[] {
                        select,
                        bForce}, this.onEndResourceSetDeleteDelegate, this.onResourceSetDeleteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResourceSetCopyResponse PrintServicePortType.ResourceSetCopy(ResourceSetCopyRequest request) {
            return base.Channel.ResourceSetCopy(request);
        }
        
        /// <summary>
        /// Fills strSrcSet, strDistSet and bForce into a new request message and returns only the
        /// response's props.
        /// </summary>
        public PropDict ResourceSetCopy(string strSrcSet, string strDistSet, bool bForce) {
            ResourceSetCopyRequest inValue = new ResourceSetCopyRequest();
            inValue.strSrcSet = strSrcSet;
            inValue.strDistSet = strDistSet;
            inValue.bForce = bForce;
            ResourceSetCopyResponse retVal = ((PrintServicePortType)(this)).ResourceSetCopy(inValue);
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginResourceSetCopy(ResourceSetCopyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResourceSetCopy(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginResourceSetCopy(string strSrcSet, string strDistSet, bool bForce, System.AsyncCallback callback, object asyncState) {
            ResourceSetCopyRequest inValue = new ResourceSetCopyRequest();
            inValue.strSrcSet = strSrcSet;
            inValue.strDistSet = strDistSet;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginResourceSetCopy(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResourceSetCopyResponse PrintServicePortType.EndResourceSetCopy(System.IAsyncResult result) {
            return base.Channel.EndResourceSetCopy(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndResourceSetCopy(System.IAsyncResult result) {
            ResourceSetCopyResponse retVal = ((PrintServicePortType)(this)).EndResourceSetCopy(result);
            return retVal.props;
        }
        
        /// <summary>
        /// For example, an array of "A", "B" and true is unpacked as strSrcSet "A", strDistSet "B"
        /// and bForce true, so the array order must stay source, destination, flag.
        /// </summary>
        private System.IAsyncResult OnBeginResourceSetCopy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string strSrcSet = ((string)(inValues[0]));
            string strDistSet = ((string)(inValues[1]));
            bool bForce = ((bool)(inValues[2]));
            return this.BeginResourceSetCopy(strSrcSet, strDistSet, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// One-element array holding the reply dictionary.
        /// </summary>
        private object[] OnEndResourceSetCopy(System.IAsyncResult result) {
            PropDict retVal = this.EndResourceSetCopy(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ResourceSetCopyCompleted with the results, error, cancel flag and userState taken
        /// from ClientBase's args.
        /// </summary>
        private void OnResourceSetCopyCompleted(object state) {
            if ((this.ResourceSetCopyCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.ResourceSetCopyCompleted(this, new ResourceSetCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the four-argument overload with a null userState.
        /// </summary>
        public void ResourceSetCopyAsync(string strSrcSet, string strDistSet, bool bForce) {
            this.ResourceSetCopyAsync(strSrcSet, strDistSet, bForce, null);
        }
    }
}
