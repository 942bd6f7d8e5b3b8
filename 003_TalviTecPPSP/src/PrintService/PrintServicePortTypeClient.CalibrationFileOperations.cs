/*
 * Exposes the print service's calibration operations as methods on the WCF client: listing
 * scan-adjust entries, reading and writing the calibration master notification, deleting LUT,
 * target and scan-adjust files, deleting LUT info, and renaming a target. Each operation is
 * layered the same way. A public method wraps its PropDict argument in a generated request
 * message, an explicit interface member forwards that message to base.Channel, and the response
 * message is unpacked into a return value plus any out status. The event-based Async variants go
 * through ClientBase.InvokeAsync, using Begin, End and completion delegates that are created on
 * first use and cached in fields. When the operation ends, the matching Completed event is raised
 * if it has a subscriber.
 */
namespace TalviTec.PPSP.PrintService {
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Explicit interface member, so it is reachable only through a PrintServicePortType
        /// reference; that is why the public wrappers cast this before calling it. It hands the
        /// request, callback and state straight to the channel, so the channel alone decides when
        /// the callback runs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCalScanAdjustList(getCalScanAdjustListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCalScanAdjustList(request, callback, asyncState);
        }
        
        /// <summary>
        /// The Advanced browsable state hides this overload from default IntelliSense listings,
        /// pointing callers toward the Async method. The PropDict is placed in a new request
        /// message so the channel receives the message contract rather than the bare dictionary.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCalScanAdjustList(PropDict initDict, System.AsyncCallback callback, object asyncState) {
            getCalScanAdjustListRequest inValue = new getCalScanAdjustListRequest();
            inValue.initDict = initDict;
            // The cast is required. The message-taking Begin member is implemented explicitly, so
            // without the cast only this PropDict overload is visible by name and the call would
            // not compile.
            return ((PrintServicePortType)(this)).BegingetCalScanAdjustList(inValue, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult returned by the matching Begin call. It completes the
        /// channel operation and yields the whole response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCalScanAdjustListResponse PrintServicePortType.EndgetCalScanAdjustList(System.IAsyncResult result) {
            return base.Channel.EndgetCalScanAdjustList(result);
        }
        
        /// <summary>
        /// Splits the response message: status goes to the out parameter and the PropArray in arry
        /// becomes the return value, so callers never handle the message type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetCalScanAdjustList(System.IAsyncResult result, out ResourceResult status) {
            getCalScanAdjustListResponse retVal = ((PrintServicePortType)(this)).EndgetCalScanAdjustList(result);
            status = retVal.status;
            return retVal.arry;
        }

        /// <summary>
        /// Adapter with the BeginOperationDelegate shape that InvokeAsync expects. It relies on
        /// getCalScanAdjustListAsync packing exactly one element, the PropDict, into inValues. If
        /// that packing changed, the cast at index 0 would fail or read the wrong value.
        /// </summary>
        private System.IAsyncResult OnBegingetCalScanAdjustList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict initDict = ((PropDict)(inValues[0]));
            return this.BegingetCalScanAdjustList(initDict, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate shape. The returned array becomes the Results
        /// passed to getCalScanAdjustListCompletedEventArgs, with status at index 0 and the
        /// PropArray at index 1; reordering it changes what that type receives.
        /// </summary>
        private object[] OnEndgetCalScanAdjustList(System.IAsyncResult result) {
            ResourceResult status;
            PropArray retVal = this.EndgetCalScanAdjustList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Completion callback that InvokeAsync posts once the operation has ended. With no handler
        /// attached, the outcome, including any error, is dropped silently. The state is the
        /// InvokeAsyncCompletedEventArgs built by InvokeAsync; its results, error, cancelled flag
        /// and user state are passed on to the operation-specific event args.
        /// </summary>
        private void OngetCalScanAdjustListCompleted(object state) {
            if ((this.getCalScanAdjustListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCalScanAdjustListCompleted(this, new getCalScanAdjustListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state, so concurrent completions of this
        /// operation cannot be told apart by state.
        /// </summary>
        public void getCalScanAdjustListAsync(PropDict initDict) {
            this.getCalScanAdjustListAsync(initDict, null);
        }

        /// <summary>
        /// Event-based entry point. Each delegate is created only when its field is null and is
        /// then reused by later calls. InvokeAsync calls OnBegin with the one-element argument
        /// array, calls OnEnd when the channel completes, and then posts the completion callback.
        /// On a thread with a synchronization context, such as a UI thread, the callback is posted
        /// to that context.
        /// </summary>
        public void getCalScanAdjustListAsync(PropDict initDict, object userState) {
            if ((this.onBegingetCalScanAdjustListDelegate == null)) {
                this.onBegingetCalScanAdjustListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCalScanAdjustList);
            }
            if ((this.onEndgetCalScanAdjustListDelegate == null)) {
                this.onEndgetCalScanAdjustListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCalScanAdjustList);
            }
            if ((this.ongetCalScanAdjustListCompletedDelegate == null)) {
                this.ongetCalScanAdjustListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalScanAdjustListCompleted);
            }
            // The array holds only initDict, and its position must match the inValues[0] read in
            // OnBegingetCalScanAdjustList.
            base.InvokeAsync(this.onBegingetCalScanAdjustListDelegate, new object[] {
                        initDict}, this.onEndgetCalScanAdjustListDelegate, this.ongetCalScanAdjustListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking channel call for the notify-calibration-master read; it returns only once the
        /// response message has arrived.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNotifyCalibrationMasterResponse PrintServicePortType.getNotifyCalibrationMaster(getNotifyCalibrationMasterRequest request) {
            return base.Channel.getNotifyCalibrationMaster(request);
        }
        
        /// <summary>
        /// Synchronous wrapper. It wraps initDict, waits for the response, returns props and passes
        /// status through the out parameter. The status type here is CmsResResult, whereas the
        /// scan-adjust list returns a ResourceResult.
        /// </summary>
        public PropDict getNotifyCalibrationMaster(PropDict initDict, out CmsResResult status) {
            getNotifyCalibrationMasterRequest inValue = new getNotifyCalibrationMasterRequest();
            inValue.initDict = initDict;
            getNotifyCalibrationMasterResponse retVal = ((PrintServicePortType)(this)).getNotifyCalibrationMaster(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Forwards the asynchronous start of the read straight to the channel; the returned
        /// IAsyncResult must later be given to EndgetNotifyCalibrationMaster.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetNotifyCalibrationMaster(getNotifyCalibrationMasterRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetNotifyCalibrationMaster(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request from initDict just as the blocking call does, then starts it through
        /// the explicit interface member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetNotifyCalibrationMaster(PropDict initDict, System.AsyncCallback callback, object asyncState) {
            getNotifyCalibrationMasterRequest inValue = new getNotifyCalibrationMasterRequest();
            inValue.initDict = initDict;
            return ((PrintServicePortType)(this)).BegingetNotifyCalibrationMaster(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel operation and yields the raw response; the public End overload
        /// unpacks it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getNotifyCalibrationMasterResponse PrintServicePortType.EndgetNotifyCalibrationMaster(System.IAsyncResult result) {
            return base.Channel.EndgetNotifyCalibrationMaster(result);
        }
        
        /// <summary>
        /// Mirror of the blocking call's unpacking: props are returned and the CmsResResult goes to
        /// status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetNotifyCalibrationMaster(System.IAsyncResult result, out CmsResResult status) {
            getNotifyCalibrationMasterResponse retVal = ((PrintServicePortType)(this)).EndgetNotifyCalibrationMaster(result);
            status = retVal.status;
            return retVal.props;
        }

        /// <summary>
        /// Reads the single PropDict packed by getNotifyCalibrationMasterAsync; the element count
        /// and order there must stay in step with this index.
        /// </summary>
        private System.IAsyncResult OnBegingetNotifyCalibrationMaster(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict initDict = ((PropDict)(inValues[0]));
            return this.BegingetNotifyCalibrationMaster(initDict, callback, asyncState);
        }
        
        /// <summary>
        /// Returns status first and props second. This uses the same two-element layout as the
        /// scan-adjust list, but with a CmsResResult and a PropDict.
        /// </summary>
        private object[] OnEndgetNotifyCalibrationMaster(System.IAsyncResult result) {
            CmsResResult status;
            PropDict retVal = this.EndgetNotifyCalibrationMaster(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises getNotifyCalibrationMasterCompleted only when a handler is attached; otherwise
        /// the result is discarded.
        /// </summary>
        private void OngetNotifyCalibrationMasterCompleted(object state) {
            if ((this.getNotifyCalibrationMasterCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getNotifyCalibrationMasterCompleted(this, new getNotifyCalibrationMasterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the read without a user state.
        /// </summary>
        public void getNotifyCalibrationMasterAsync(PropDict initDict) {
            this.getNotifyCalibrationMasterAsync(initDict, null);
        }
        
        /// <summary>
        /// Each delegate field is checked separately, so a null field is rebuilt on the next call
        /// while the others are reused.
        /// </summary>
        public void getNotifyCalibrationMasterAsync(PropDict initDict, object userState) {
            if ((this.onBegingetNotifyCalibrationMasterDelegate == null)) {
                this.onBegingetNotifyCalibrationMasterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetNotifyCalibrationMaster);
            }
            if ((this.onEndgetNotifyCalibrationMasterDelegate == null)) {
                this.onEndgetNotifyCalibrationMasterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetNotifyCalibrationMaster);
            }
            if ((this.ongetNotifyCalibrationMasterCompletedDelegate == null)) {
                this.ongetNotifyCalibrationMasterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetNotifyCalibrationMasterCompleted);
            }
            // The single-element array carries initDict to OnBegingetNotifyCalibrationMaster, and
            // userState comes back unchanged in the completion args.
            base.InvokeAsync(this.onBegingetNotifyCalibrationMasterDelegate, new object[] {
                        initDict}, this.onEndgetNotifyCalibrationMasterDelegate, this.ongetNotifyCalibrationMasterCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking channel call for writing the calibration master notification.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setNotifyCalibrationMasterResponse PrintServicePortType.setNotifyCalibrationMaster(setNotifyCalibrationMasterRequest request) {
            return base.Channel.setNotifyCalibrationMaster(request);
        }
        
        /// <summary>
        /// Unlike the get operation, the argument goes into the request's inData field rather than
        /// initDict. The response still carries status and props, returned here as the out
        /// parameter and the result.
        /// </summary>
        public PropDict setNotifyCalibrationMaster(PropDict inData, out CmsResResult status) {
            setNotifyCalibrationMasterRequest inValue = new setNotifyCalibrationMasterRequest();
            inValue.inData = inData;
            setNotifyCalibrationMasterResponse retVal = ((PrintServicePortType)(this)).setNotifyCalibrationMaster(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetNotifyCalibrationMaster(setNotifyCalibrationMasterRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetNotifyCalibrationMaster(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps inData in a setNotifyCalibrationMasterRequest and starts it through the interface
        /// cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetNotifyCalibrationMaster(PropDict inData, System.AsyncCallback callback, object asyncState) {
            setNotifyCalibrationMasterRequest inValue = new setNotifyCalibrationMasterRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BeginsetNotifyCalibrationMaster(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setNotifyCalibrationMasterResponse PrintServicePortType.EndsetNotifyCalibrationMaster(System.IAsyncResult result) {
            return base.Channel.EndsetNotifyCalibrationMaster(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndsetNotifyCalibrationMaster(System.IAsyncResult result, out CmsResResult status) {
            setNotifyCalibrationMasterResponse retVal = ((PrintServicePortType)(this)).EndsetNotifyCalibrationMaster(result);
            status = retVal.status;
            return retVal.props;
        }

        /// <summary>
        /// Index 0 is the inData packed by setNotifyCalibrationMasterAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetNotifyCalibrationMaster(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BeginsetNotifyCalibrationMaster(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Two-element result with status at index 0 and props at index 1, in the order the
        /// completed event args receive them.
        /// </summary>
        private object[] OnEndsetNotifyCalibrationMaster(System.IAsyncResult result) {
            CmsResResult status;
            PropDict retVal = this.EndsetNotifyCalibrationMaster(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Forwards the completion to setNotifyCalibrationMasterCompleted; when the event has no
        /// subscriber, nothing happens.
        /// </summary>
        private void OnsetNotifyCalibrationMasterCompleted(object state) {
            if ((this.setNotifyCalibrationMasterCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setNotifyCalibrationMasterCompleted(this, new setNotifyCalibrationMasterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the two-argument overload.
        /// </summary>
        public void setNotifyCalibrationMasterAsync(PropDict inData) {
            this.setNotifyCalibrationMasterAsync(inData, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the three delegates for the write, then hands them to
        /// InvokeAsync along with the argument array.
        /// </summary>
        public void setNotifyCalibrationMasterAsync(PropDict inData, object userState) {
            if ((this.onBeginsetNotifyCalibrationMasterDelegate == null)) {
                this.onBeginsetNotifyCalibrationMasterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetNotifyCalibrationMaster);
            }
            if ((this.onEndsetNotifyCalibrationMasterDelegate == null)) {
                this.onEndsetNotifyCalibrationMasterDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetNotifyCalibrationMaster);
            }
            if ((this.onsetNotifyCalibrationMasterCompletedDelegate == null)) {
                this.onsetNotifyCalibrationMasterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetNotifyCalibrationMasterCompleted);
            }
            base.InvokeAsync(this.onBeginsetNotifyCalibrationMasterDelegate, new object[] {
                        inData}, this.onEndsetNotifyCalibrationMasterDelegate, this.onsetNotifyCalibrationMasterCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delUICalibLutFileResponse PrintServicePortType.delUICalibLutFile(delUICalibLutFileRequest request) {
            return base.Channel.delUICalibLutFile(request);
        }
        
        /// <summary>
        /// Returns only the CmsResResult from the response. There is no out parameter because the
        /// message has nothing else to unpack.
        /// </summary>
        public CmsResResult delUICalibLutFile(PropDict dict) {
            delUICalibLutFileRequest inValue = new delUICalibLutFileRequest();
            inValue.dict = dict;
            delUICalibLutFileResponse retVal = ((PrintServicePortType)(this)).delUICalibLutFile(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindelUICalibLutFile(delUICalibLutFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindelUICalibLutFile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindelUICalibLutFile(PropDict dict, System.AsyncCallback callback, object asyncState) {
            delUICalibLutFileRequest inValue = new delUICalibLutFileRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegindelUICalibLutFile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delUICalibLutFileResponse PrintServicePortType.EnddelUICalibLutFile(System.IAsyncResult result) {
            return base.Channel.EnddelUICalibLutFile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EnddelUICalibLutFile(System.IAsyncResult result) {
            delUICalibLutFileResponse retVal = ((PrintServicePortType)(this)).EnddelUICalibLutFile(result);
            return retVal.result;
        }

        /// <summary>
        /// Reads the one PropDict that delUICalibLutFileAsync places in the argument array.
        /// </summary>
        private System.IAsyncResult OnBegindelUICalibLutFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegindelUICalibLutFile(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a one-element array holding just the result, so the completed event args see a
        /// single entry in Results, unlike the two-element arrays of the get and set operations.
        /// </summary>
        private object[] OnEnddelUICalibLutFile(System.IAsyncResult result) {
            CmsResResult retVal = this.EnddelUICalibLutFile(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises delUICalibLutFileCompleted only when a handler is attached.
        /// </summary>
        private void OndelUICalibLutFileCompleted(object state) {
            if ((this.delUICalibLutFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.delUICalibLutFileCompleted(this, new delUICalibLutFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the deletion without a user state.
        /// </summary>
        public void delUICalibLutFileAsync(PropDict dict) {
            this.delUICalibLutFileAsync(dict, null);
        }
        
        /// <summary>
        /// Caches the Begin, End and completion delegates for this operation on first use; each
        /// field is independent of the other operations' fields.
        /// </summary>
        public void delUICalibLutFileAsync(PropDict dict, object userState) {
            if ((this.onBegindelUICalibLutFileDelegate == null)) {
                this.onBegindelUICalibLutFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindelUICalibLutFile);
            }
            if ((this.onEnddelUICalibLutFileDelegate == null)) {
                this.onEnddelUICalibLutFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddelUICalibLutFile);
            }
            if ((this.ondelUICalibLutFileCompletedDelegate == null)) {
                this.ondelUICalibLutFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndelUICalibLutFileCompleted);
            }
            base.InvokeAsync(this.onBegindelUICalibLutFileDelegate, new object[] {
                        dict}, this.onEnddelUICalibLutFileDelegate, this.ondelUICalibLutFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delCalibLutInfoResponse PrintServicePortType.delCalibLutInfo(delCalibLutInfoRequest request) {
            return base.Channel.delCalibLutInfo(request);
        }
        
        /// <summary>
        /// Blocking wrapper that returns the response's single ResourceResult.
        /// </summary>
        public ResourceResult delCalibLutInfo(PropDict dict) {
            delCalibLutInfoRequest inValue = new delCalibLutInfoRequest();
            inValue.dict = dict;
            delCalibLutInfoResponse retVal = ((PrintServicePortType)(this)).delCalibLutInfo(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindelCalibLutInfo(delCalibLutInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindelCalibLutInfo(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindelCalibLutInfo(PropDict dict, System.AsyncCallback callback, object asyncState) {
            delCalibLutInfoRequest inValue = new delCalibLutInfoRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegindelCalibLutInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delCalibLutInfoResponse PrintServicePortType.EnddelCalibLutInfo(System.IAsyncResult result) {
            return base.Channel.EnddelCalibLutInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EnddelCalibLutInfo(System.IAsyncResult result) {
            delCalibLutInfoResponse retVal = ((PrintServicePortType)(this)).EnddelCalibLutInfo(result);
            return retVal.result;
        }

        /// <summary>
        /// Index 0 must be the dict packed by delCalibLutInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegindelCalibLutInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegindelCalibLutInfo(dict, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array holding the ResourceResult.
        /// </summary>
        private object[] OnEnddelCalibLutInfo(System.IAsyncResult result) {
            ResourceResult retVal = this.EnddelCalibLutInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Hands the InvokeAsync outcome to delCalibLutInfoCompleted, or drops it when there is no
        /// subscriber.
        /// </summary>
        private void OndelCalibLutInfoCompleted(object state) {
            if ((this.delCalibLutInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.delCalibLutInfoCompleted(this, new delCalibLutInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void delCalibLutInfoAsync(PropDict dict) {
            this.delCalibLutInfoAsync(dict, null);
        }
        
        /// <summary>
        /// The same lazy delegate caching as the other operations, then one InvokeAsync call
        /// carrying dict.
        /// </summary>
        public void delCalibLutInfoAsync(PropDict dict, object userState) {
            if ((this.onBegindelCalibLutInfoDelegate == null)) {
                this.onBegindelCalibLutInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindelCalibLutInfo);
            }
            if ((this.onEnddelCalibLutInfoDelegate == null)) {
                this.onEnddelCalibLutInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddelCalibLutInfo);
            }
            if ((this.ondelCalibLutInfoCompletedDelegate == null)) {
                this.ondelCalibLutInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndelCalibLutInfoCompleted);
            }
            base.InvokeAsync(this.onBegindelCalibLutInfoDelegate, new object[] {
                        dict}, this.onEnddelCalibLutInfoDelegate, this.ondelCalibLutInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delUICalibTargetFileResponse PrintServicePortType.delUICalibTargetFile(delUICalibTargetFileRequest request) {
            return base.Channel.delUICalibTargetFile(request);
        }
        
        /// <summary>
        /// Blocking wrapper; the dict is the only input and the result is the only output.
        /// </summary>
        public CmsResResult delUICalibTargetFile(PropDict dict) {
            delUICalibTargetFileRequest inValue = new delUICalibTargetFileRequest();
            inValue.dict = dict;
            delUICalibTargetFileResponse retVal = ((PrintServicePortType)(this)).delUICalibTargetFile(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindelUICalibTargetFile(delUICalibTargetFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindelUICalibTargetFile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindelUICalibTargetFile(PropDict dict, System.AsyncCallback callback, object asyncState) {
            delUICalibTargetFileRequest inValue = new delUICalibTargetFileRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegindelUICalibTargetFile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delUICalibTargetFileResponse PrintServicePortType.EnddelUICalibTargetFile(System.IAsyncResult result) {
            return base.Channel.EnddelUICalibTargetFile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EnddelUICalibTargetFile(System.IAsyncResult result) {
            delUICalibTargetFileResponse retVal = ((PrintServicePortType)(this)).EnddelUICalibTargetFile(result);
            return retVal.result;
        }

        /// <summary>
        /// Reads the PropDict placed at index 0 by delUICalibTargetFileAsync.
        /// </summary>
        private System.IAsyncResult OnBegindelUICalibTargetFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegindelUICalibTargetFile(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element result array for the completed event args.
        /// </summary>
        private object[] OnEnddelUICalibTargetFile(System.IAsyncResult result) {
            CmsResResult retVal = this.EnddelUICalibTargetFile(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises delUICalibTargetFileCompleted only when a handler is attached.
        /// </summary>
        private void OndelUICalibTargetFileCompleted(object state) {
            if ((this.delUICalibTargetFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.delUICalibTargetFileCompleted(this, new delUICalibTargetFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void delUICalibTargetFileAsync(PropDict dict) {
            this.delUICalibTargetFileAsync(dict, null);
        }
        
        /// <summary>
        /// Creates and caches the delegates on first use, then starts the operation through
        /// InvokeAsync with dict and userState.
        /// </summary>
        public void delUICalibTargetFileAsync(PropDict dict, object userState) {
            if ((this.onBegindelUICalibTargetFileDelegate == null)) {
                this.onBegindelUICalibTargetFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindelUICalibTargetFile);
            }
            if ((this.onEnddelUICalibTargetFileDelegate == null)) {
                this.onEnddelUICalibTargetFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddelUICalibTargetFile);
            }
            if ((this.ondelUICalibTargetFileCompletedDelegate == null)) {
                this.ondelUICalibTargetFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndelUICalibTargetFileCompleted);
            }
            base.InvokeAsync(this.onBegindelUICalibTargetFileDelegate, new object[] {
                        dict}, this.onEnddelUICalibTargetFileDelegate, this.ondelUICalibTargetFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delUICalibScanAdjustFileResponse PrintServicePortType.delUICalibScanAdjustFile(delUICalibScanAdjustFileRequest request) {
            return base.Channel.delUICalibScanAdjustFile(request);
        }
        
        /// <summary>
        /// Blocking wrapper that returns the ResourceResult from the response.
        /// </summary>
        public ResourceResult delUICalibScanAdjustFile(PropDict dict) {
            delUICalibScanAdjustFileRequest inValue = new delUICalibScanAdjustFileRequest();
            inValue.dict = dict;
            delUICalibScanAdjustFileResponse retVal = ((PrintServicePortType)(this)).delUICalibScanAdjustFile(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindelUICalibScanAdjustFile(delUICalibScanAdjustFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindelUICalibScanAdjustFile(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindelUICalibScanAdjustFile(PropDict dict, System.AsyncCallback callback, object asyncState) {
            delUICalibScanAdjustFileRequest inValue = new delUICalibScanAdjustFileRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegindelUICalibScanAdjustFile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        delUICalibScanAdjustFileResponse PrintServicePortType.EnddelUICalibScanAdjustFile(System.IAsyncResult result) {
            return base.Channel.EnddelUICalibScanAdjustFile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EnddelUICalibScanAdjustFile(System.IAsyncResult result) {
            delUICalibScanAdjustFileResponse retVal = ((PrintServicePortType)(this)).EnddelUICalibScanAdjustFile(result);
            return retVal.result;
        }

        /// <summary>
        /// Index 0 is the dict packed by delUICalibScanAdjustFileAsync.
        /// </summary>
        private System.IAsyncResult OnBegindelUICalibScanAdjustFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegindelUICalibScanAdjustFile(dict, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array holding the ResourceResult.
        /// </summary>
        private object[] OnEnddelUICalibScanAdjustFile(System.IAsyncResult result) {
            ResourceResult retVal = this.EnddelUICalibScanAdjustFile(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards the completion to delUICalibScanAdjustFileCompleted when it has subscribers.
        /// </summary>
        private void OndelUICalibScanAdjustFileCompleted(object state) {
            if ((this.delUICalibScanAdjustFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.delUICalibScanAdjustFileCompleted(this, new delUICalibScanAdjustFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void delUICalibScanAdjustFileAsync(PropDict dict) {
            this.delUICalibScanAdjustFileAsync(dict, null);
        }
        
        /// <summary>
        /// Uses the same lazy delegate setup and InvokeAsync call as the other operations.
        /// </summary>
        public void delUICalibScanAdjustFileAsync(PropDict dict, object userState) {
            if ((this.onBegindelUICalibScanAdjustFileDelegate == null)) {
                this.onBegindelUICalibScanAdjustFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindelUICalibScanAdjustFile);
            }
            if ((this.onEnddelUICalibScanAdjustFileDelegate == null)) {
                this.onEnddelUICalibScanAdjustFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddelUICalibScanAdjustFile);
            }
            if ((this.ondelUICalibScanAdjustFileCompletedDelegate == null)) {
                this.ondelUICalibScanAdjustFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndelUICalibScanAdjustFileCompleted);
            }
            base.InvokeAsync(this.onBegindelUICalibScanAdjustFileDelegate, new object[] {
                        dict}, this.onEnddelUICalibScanAdjustFileDelegate, this.ondelUICalibScanAdjustFileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        renameCalTargetResponse PrintServicePortType.renameCalTarget(renameCalTargetRequest request) {
            return base.Channel.renameCalTarget(request);
        }
        
        /// <summary>
        /// Blocking wrapper; whatever the rename needs travels inside dict, and only the
        /// ResourceResult comes back.
        /// </summary>
        public ResourceResult renameCalTarget(PropDict dict) {
            renameCalTargetRequest inValue = new renameCalTargetRequest();
            inValue.dict = dict;
            renameCalTargetResponse retVal = ((PrintServicePortType)(this)).renameCalTarget(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginrenameCalTarget(renameCalTargetRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrenameCalTarget(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrenameCalTarget(PropDict dict, System.AsyncCallback callback, object asyncState) {
            renameCalTargetRequest inValue = new renameCalTargetRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BeginrenameCalTarget(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        renameCalTargetResponse PrintServicePortType.EndrenameCalTarget(System.IAsyncResult result) {
            return base.Channel.EndrenameCalTarget(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndrenameCalTarget(System.IAsyncResult result) {
            renameCalTargetResponse retVal = ((PrintServicePortType)(this)).EndrenameCalTarget(result);
            return retVal.result;
        }

        /// <summary>
        /// Reads the single PropDict argument for the rename from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginrenameCalTarget(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BeginrenameCalTarget(dict, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array holding the ResourceResult, in the layout
        /// renameCalTargetCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndrenameCalTarget(System.IAsyncResult result) {
            ResourceResult retVal = this.EndrenameCalTarget(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises renameCalTargetCompleted only when a handler is attached; otherwise the outcome
        /// is discarded.
        /// </summary>
        private void OnrenameCalTargetCompleted(object state) {
            if ((this.renameCalTargetCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.renameCalTargetCompleted(this, new renameCalTargetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the two-argument overload.
        /// </summary>
        public void renameCalTargetAsync(PropDict dict) {
            this.renameCalTargetAsync(dict, null);
        }
    }
}
