/*
 * Client-side calls for a print service contract over WCF: listing files and network folders,
 * connecting and disconnecting network folders, removing a temporary folder or files, exporting
 * files, reading a message log, querying image decode sizes and polling server events. Operations
 * come in up to three shapes: a blocking call, a Begin/End pair for the asynchronous pattern, and
 * an event-based XxxAsync method. In the event-based path, XxxAsync hands three delegates to
 * ClientBase.InvokeAsync. OnBeginXxx unpacks an object array into a Begin call, OnEndXxx packs the
 * End results back into an array, and OnXxxCompleted wraps that array into the operation's
 * completed-event arguments. Operations built on request/response message types have an explicit
 * interface member that talks to the channel, plus a public overload that builds the request and
 * unwraps the response.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Begin delegate that InvokeAsync calls with the exact array built in
        /// getFileListV167Async, so the index order path, isURL, patterns must match that array.
        /// Element 1 is unboxed as bool, so it must hold a boxed bool or the cast throws
        /// InvalidCastException. InvokeAsync catches that and reports it through the completed
        /// event's Error rather than throwing to the caller.
        /// </summary>
        private System.IAsyncResult OnBegingetFileListV167(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string path = ((string)(inValues[0]));
            bool isURL = ((bool)(inValues[1]));
            string patterns = ((string)(inValues[2]));
            return this.BegingetFileListV167(path, isURL, patterns, callback, asyncState);
        }
        
        /// <summary>
        /// The End call assigns status through out before it is read. The result array puts status
        /// at index 0 and the file list at index 1, and InvokeAsync passes this array on as Results
        /// of the completed-event arguments. Any code reading Results by index depends on this
        /// order. When End throws, no array is produced and the exception travels in Error instead.
        /// </summary>
        private object[] OnEndgetFileListV167(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray fileListV = this.EndgetFileListV167(result, out status);
            return new object[] {
                    status,
                    fileListV};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts to the synchronization context
        /// captured when the call started, so handlers run on that context, for example a UI
        /// thread. The state is the InvokeAsyncCompletedEventArgs built by ClientBase, and its four
        /// values are copied into the operation-specific arguments. With no subscriber attached,
        /// the results and any error are dropped.
        /// </summary>
        private void OngetFileListV167Completed(object state) {
            if ((this.getFileListV167Completed != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFileListV167Completed(this, new getFileListV167CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot tell overlapping calls of this operation
        /// apart by UserState.
        /// </summary>
        public void getFileListV167Async(string path, bool isURL, string patterns) {
            this.getFileListV167Async(path, isURL, patterns, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once; the outcome, success or failure, arrives only
        /// through getFileListV167Completed.
        /// </summary>
        public void getFileListV167Async(string path, bool isURL, string patterns, object userState) {
            // The three delegates are created on first use and kept in fields, so later calls
            // reuse them instead of allocating. The null checks take no lock, so two first calls
            // racing may each create an instance; both wrap the same method.
            if ((this.onBegingetFileListV167Delegate == null)) {
                this.onBegingetFileListV167Delegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFileListV167);
            }
            if ((this.onEndgetFileListV167Delegate == null)) {
                this.onEndgetFileListV167Delegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetFileListV167);
            }
            if ((this.ongetFileListV167CompletedDelegate == null)) {
                this.ongetFileListV167CompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFileListV167Completed);
            }
            // The array order (path, isURL, patterns) is the contract with OnBegingetFileListV167,
            // which reads it by index.
            base.InvokeAsync(this.onBegingetFileListV167Delegate, new object[] {
                        path,
                        isURL,
                        patterns}, this.onEndgetFileListV167Delegate, this.ongetFileListV167CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that takes the request message; callers reach it through a
        /// cast to PrintServicePortType, as the public overload below does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.removeTempFolderResponse TalviTec.PPSP.PrintService.PrintServicePortType.removeTempFolder(TalviTec.PPSP.PrintService.removeTempFolderRequest request) {
            return base.Channel.removeTempFolder(request);
        }
        
        /// <summary>
        /// Copies path into a fresh removeTempFolderRequest, calls the explicit member
        /// synchronously, and returns just the response's result field. The cast is required
        /// because the request-typed removeTempFolder is an explicit implementation and is not
        /// visible on this class directly. A failure the service reports comes back as the
        /// ServiceResult value, while a communication failure surfaces as an exception from the
        /// channel.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult removeTempFolder(string path) {
            TalviTec.PPSP.PrintService.removeTempFolderRequest inValue = new TalviTec.PPSP.PrintService.removeTempFolderRequest();
            inValue.path = path;
            TalviTec.PPSP.PrintService.removeTempFolderResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).removeTempFolder(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Hands the request, callback and state straight to the channel; the channel invokes the
        /// callback when the reply or a failure is ready.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginremoveTempFolder(TalviTec.PPSP.PrintService.removeTempFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveTempFolder(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request shape as the blocking overload but does not wait. The returned
        /// IAsyncResult must later be passed to EndremoveTempFolder to obtain the result or the
        /// exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveTempFolder(string path, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.removeTempFolderRequest inValue = new TalviTec.PPSP.PrintService.removeTempFolderRequest();
            inValue.path = path;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginremoveTempFolder(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response message; errors from the call in flight are raised here
        /// rather than at Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.removeTempFolderResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndremoveTempFolder(System.IAsyncResult result) {
            return base.Channel.EndremoveTempFolder(result);
        }
        
        /// <summary>
        /// Unwraps result exactly as the blocking overload does, so the blocking and Begin/End
        /// paths return the same ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndremoveTempFolder(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.removeTempFolderResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndremoveTempFolder(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads path from index 0 of the one-element array built in removeTempFolderAsync; a
        /// non-string element throws InvalidCastException, which InvokeAsync reports through Error.
        /// </summary>
        private System.IAsyncResult OnBeginremoveTempFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string path = ((string)(inValues[0]));
            return this.BeginremoveTempFolder(path, callback, asyncState);
        }
        
        /// <summary>
        /// The single ServiceResult becomes Results[0] for the completed event; it is named result1
        /// because result is already the parameter name.
        /// </summary>
        private object[] OnEndremoveTempFolder(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult result1 = this.EndremoveTempFolder(result);
            return new object[] {
                    result1};
        }
        
        /// <summary>
        /// Same dispatch as the other completion handlers: it runs on the captured context and does
        /// nothing when removeTempFolderCompleted has no subscriber.
        /// </summary>
        private void OnremoveTempFolderCompleted(object state) {
            if ((this.removeTempFolderCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.removeTempFolderCompleted(this, new removeTempFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void removeTempFolderAsync(string path) {
            this.removeTempFolderAsync(path, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use, then sends path as a one-element array so that index
        /// 0 lines up with OnBeginremoveTempFolder.
        /// </summary>
        public void removeTempFolderAsync(string path, object userState) {
            if ((this.onBeginremoveTempFolderDelegate == null)) {
                this.onBeginremoveTempFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginremoveTempFolder);
            }
            if ((this.onEndremoveTempFolderDelegate == null)) {
                this.onEndremoveTempFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndremoveTempFolder);
            }
            if ((this.onremoveTempFolderCompletedDelegate == null)) {
                this.onremoveTempFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveTempFolderCompleted);
            }
            base.InvokeAsync(this.onBeginremoveTempFolderDelegate, new object[] {
                        path}, this.onEndremoveTempFolderDelegate, this.onremoveTempFolderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes props by reference straight to the channel, so after the call the caller's
        /// variable holds the dictionary from the reply. The type argument only travels inward.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult getImageDecodePixelSize(TalviTec.PPSP.PrintService.ThumbnailImageType type, ref TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.getImageDecodePixelSize(type, ref props);
        }
        
        /// <summary>
        /// props is sent with the request. The dictionary the service returns is delivered through
        /// the ref parameter of EndgetImageDecodePixelSize, not through this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetImageDecodePixelSize(TalviTec.PPSP.PrintService.ThumbnailImageType type, ref TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetImageDecodePixelSize(type, ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and assigns the service's dictionary to props; the status is the
        /// return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndgetImageDecodePixelSize(ref TalviTec.PPSP.PrintService.PropDict props, System.IAsyncResult result) {
            return base.Channel.EndgetImageDecodePixelSize(ref props, result);
        }
        
        /// <summary>
        /// Unpacks type from index 0 and props from index 1, in the order
        /// getImageDecodePixelSizeAsync stores them. props is copied into a local because a ref
        /// argument must be a variable, so any reassignment of that local is not seen outside this
        /// method.
        /// </summary>
        private System.IAsyncResult OnBegingetImageDecodePixelSize(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.ThumbnailImageType type = ((TalviTec.PPSP.PrintService.ThumbnailImageType)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BegingetImageDecodePixelSize(type, ref props, callback, asyncState);
        }
        
        /// <summary>
        /// props starts at GetDefaultValueForInitialization's default value, and End then replaces
        /// it through ref. The array puts props at index 0 and the ServiceResult at index 1, which
        /// is the order completed-event readers receive.
        /// </summary>
        private object[] OnEndgetImageDecodePixelSize(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict props = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropDict>();
            TalviTec.PPSP.PrintService.ServiceResult result1 = this.EndgetImageDecodePixelSize(ref props, result);
            return new object[] {
                    props,
                    result1};
        }
        
        /// <summary>
        /// Forwards the InvokeAsync outcome to getImageDecodePixelSizeCompleted on the captured
        /// context; it is silent without a subscriber.
        /// </summary>
        private void OngetImageDecodePixelSizeCompleted(object state) {
            if ((this.getImageDecodePixelSizeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getImageDecodePixelSizeCompleted(this, new getImageDecodePixelSizeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getImageDecodePixelSizeAsync(TalviTec.PPSP.PrintService.ThumbnailImageType type, TalviTec.PPSP.PrintService.PropDict props) {
            this.getImageDecodePixelSizeAsync(type, props, null);
        }
        
        /// <summary>
        /// props is taken by value here, so the dictionary returned by the service reaches the
        /// caller only through the completed event's results, never through this argument.
        /// </summary>
        public void getImageDecodePixelSizeAsync(TalviTec.PPSP.PrintService.ThumbnailImageType type, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegingetImageDecodePixelSizeDelegate == null)) {
                this.onBegingetImageDecodePixelSizeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetImageDecodePixelSize);
            }
            if ((this.onEndgetImageDecodePixelSizeDelegate == null)) {
                this.onEndgetImageDecodePixelSizeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetImageDecodePixelSize);
            }
            if ((this.ongetImageDecodePixelSizeCompletedDelegate == null)) {
                this.ongetImageDecodePixelSizeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetImageDecodePixelSizeCompleted);
            }
            // type at index 0 and props at index 1, matching the reads in
            // OnBegingetImageDecodePixelSize.
            base.InvokeAsync(this.onBegingetImageDecodePixelSizeDelegate, new object[] {
                        type,
                        props}, this.onEndgetImageDecodePixelSizeDelegate, this.ongetImageDecodePixelSizeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no input. The folder list is the return value and the service's ServiceResult
        /// comes back through out status, so callers receive both from one call.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getNetworkFolderList(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getNetworkFolderList(out status);
        }
        
        /// <summary>
        /// Begin carries only the callback and state, because the operation has no arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetNetworkFolderList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetNetworkFolderList(callback, asyncState);
        }
        
        /// <summary>
        /// Parameter order here is (out status, result), whereas EndgetFileListV167 is called as
        /// (result, out status); each call site must follow its own method's signature.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetNetworkFolderList(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetNetworkFolderList(out status, result);
        }
        
        /// <summary>
        /// inValues is ignored; getNetworkFolderListAsync passes null for it, so indexing the array
        /// here would throw NullReferenceException.
        /// </summary>
        private System.IAsyncResult OnBegingetNetworkFolderList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetNetworkFolderList(callback, asyncState);
        }
        
        /// <summary>
        /// status at index 0 and the folder list at index 1 form the Results array of the completed
        /// event.
        /// </summary>
        private object[] OnEndgetNetworkFolderList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray networkFolderList = this.EndgetNetworkFolderList(out status, result);
            return new object[] {
                    status,
                    networkFolderList};
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync and raises getNetworkFolderListCompleted
        /// only when a handler is attached.
        /// </summary>
        private void OngetNetworkFolderListCompleted(object state) {
            if ((this.getNetworkFolderListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getNetworkFolderListCompleted(this, new getNetworkFolderListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getNetworkFolderListAsync() {
            this.getNetworkFolderListAsync(null);
        }
        
        /// <summary>
        /// Caches the delegates on first use, like the other event-based starters.
        /// </summary>
        public void getNetworkFolderListAsync(object userState) {
            if ((this.onBegingetNetworkFolderListDelegate == null)) {
                this.onBegingetNetworkFolderListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetNetworkFolderList);
            }
            if ((this.onEndgetNetworkFolderListDelegate == null)) {
                this.onEndgetNetworkFolderListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetNetworkFolderList);
            }
            if ((this.ongetNetworkFolderListCompletedDelegate == null)) {
                this.ongetNetworkFolderListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetNetworkFolderListCompleted);
            }
            // null stands in for the input array because the operation takes no arguments;
            // InvokeAsync forwards it unchanged to OnBegingetNetworkFolderList.
            base.InvokeAsync(this.onBegingetNetworkFolderListDelegate, null, this.onEndgetNetworkFolderListDelegate, this.ongetNetworkFolderListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member over the connect request message; it only forwards to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.connectNetworkFolderResponse TalviTec.PPSP.PrintService.PrintServicePortType.connectNetworkFolder(TalviTec.PPSP.PrintService.connectNetworkFolderRequest request) {
            return base.Channel.connectNetworkFolder(request);
        }
        
        /// <summary>
        /// Copies clientId and destname into the request and returns the reply's status field. A
        /// refusal by the service comes back as that value, while a transport failure surfaces as
        /// an exception.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult connectNetworkFolder(int clientId, string destname) {
            TalviTec.PPSP.PrintService.connectNetworkFolderRequest inValue = new TalviTec.PPSP.PrintService.connectNetworkFolderRequest();
            inValue.clientId = clientId;
            inValue.destname = destname;
            TalviTec.PPSP.PrintService.connectNetworkFolderResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).connectNetworkFolder(inValue);
            return retVal.status;
        }
        
        /// <summary>
        /// Starts the request-typed call on the channel without waiting.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginconnectNetworkFolder(TalviTec.PPSP.PrintService.connectNetworkFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginconnectNetworkFolder(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request exactly as the blocking overload does; pair the returned IAsyncResult
        /// with EndconnectNetworkFolder.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginconnectNetworkFolder(int clientId, string destname, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.connectNetworkFolderRequest inValue = new TalviTec.PPSP.PrintService.connectNetworkFolderRequest();
            inValue.clientId = clientId;
            inValue.destname = destname;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginconnectNetworkFolder(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the full response; in-flight errors are raised here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.connectNetworkFolderResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndconnectNetworkFolder(System.IAsyncResult result) {
            return base.Channel.EndconnectNetworkFolder(result);
        }
        
        /// <summary>
        /// Unwraps status, matching the blocking overload's return.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndconnectNetworkFolder(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.connectNetworkFolderResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndconnectNetworkFolder(result);
            return retVal.status;
        }
        
        /// <summary>
        /// clientId is unboxed as int. connectNetworkFolderAsync boxes its int parameter, so the
        /// unboxing matches; a boxed long or short placed at index 0 would throw
        /// InvalidCastException, for example a boxed 5L.
        /// </summary>
        private System.IAsyncResult OnBeginconnectNetworkFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientId = ((int)(inValues[0]));
            string destname = ((string)(inValues[1]));
            return this.BeginconnectNetworkFolder(clientId, destname, callback, asyncState);
        }
        
        /// <summary>
        /// The single ServiceResult becomes Results[0].
        /// </summary>
        private object[] OnEndconnectNetworkFolder(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult result1 = this.EndconnectNetworkFolder(result);
            return new object[] {
                    result1};
        }
        
        /// <summary>
        /// Raises connectNetworkFolderCompleted on the captured context; the outcome is lost if
        /// nothing is subscribed.
        /// </summary>
        private void OnconnectNetworkFolderCompleted(object state) {
            if ((this.connectNetworkFolderCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.connectNetworkFolderCompleted(this, new connectNetworkFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void connectNetworkFolderAsync(int clientId, string destname) {
            this.connectNetworkFolderAsync(clientId, destname, null);
        }
        
        /// <summary>
        /// Lazily caches the delegates, then packs clientId and destname at indexes 0 and 1 for
        /// OnBeginconnectNetworkFolder.
        /// </summary>
        public void connectNetworkFolderAsync(int clientId, string destname, object userState) {
            if ((this.onBeginconnectNetworkFolderDelegate == null)) {
                this.onBeginconnectNetworkFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginconnectNetworkFolder);
            }
            if ((this.onEndconnectNetworkFolderDelegate == null)) {
                this.onEndconnectNetworkFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndconnectNetworkFolder);
            }
            if ((this.onconnectNetworkFolderCompletedDelegate == null)) {
                this.onconnectNetworkFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnconnectNetworkFolderCompleted);
            }
            base.InvokeAsync(this.onBeginconnectNetworkFolderDelegate, new object[] {
                        clientId,
                        destname}, this.onEndconnectNetworkFolderDelegate, this.onconnectNetworkFolderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member over the disconnect request message; it mirrors connectNetworkFolder and
        /// forwards to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.disconnectNetworkFolderResponse TalviTec.PPSP.PrintService.PrintServicePortType.disconnectNetworkFolder(TalviTec.PPSP.PrintService.disconnectNetworkFolderRequest request) {
            return base.Channel.disconnectNetworkFolder(request);
        }
        
        /// <summary>
        /// Takes the same clientId and destname pair as connectNetworkFolder and returns the
        /// reply's status field.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult disconnectNetworkFolder(int clientId, string destname) {
            TalviTec.PPSP.PrintService.disconnectNetworkFolderRequest inValue = new TalviTec.PPSP.PrintService.disconnectNetworkFolderRequest();
            inValue.clientId = clientId;
            inValue.destname = destname;
            TalviTec.PPSP.PrintService.disconnectNetworkFolderResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).disconnectNetworkFolder(inValue);
            return retVal.status;
        }
        
        /// <summary>
        /// Starts the request-typed disconnect on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegindisconnectNetworkFolder(TalviTec.PPSP.PrintService.disconnectNetworkFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindisconnectNetworkFolder(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request like the blocking overload; finish it with
        /// EnddisconnectNetworkFolder.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindisconnectNetworkFolder(int clientId, string destname, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.disconnectNetworkFolderRequest inValue = new TalviTec.PPSP.PrintService.disconnectNetworkFolderRequest();
            inValue.clientId = clientId;
            inValue.destname = destname;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegindisconnectNetworkFolder(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the full response; errors from the call surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.disconnectNetworkFolderResponse TalviTec.PPSP.PrintService.PrintServicePortType.EnddisconnectNetworkFolder(System.IAsyncResult result) {
            return base.Channel.EnddisconnectNetworkFolder(result);
        }
        
        /// <summary>
        /// Unwraps status so that Begin/End callers get the same value as blocking callers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EnddisconnectNetworkFolder(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.disconnectNetworkFolderResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EnddisconnectNetworkFolder(result);
            return retVal.status;
        }
        
        /// <summary>
        /// Indexes 0 and 1 must hold a boxed int and a string, in the order
        /// disconnectNetworkFolderAsync stores them.
        /// </summary>
        private System.IAsyncResult OnBegindisconnectNetworkFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientId = ((int)(inValues[0]));
            string destname = ((string)(inValues[1]));
            return this.BegindisconnectNetworkFolder(clientId, destname, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ServiceResult as the one-element Results array.
        /// </summary>
        private object[] OnEnddisconnectNetworkFolder(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EnddisconnectNetworkFolder(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises disconnectNetworkFolderCompleted on the captured context when a handler exists.
        /// </summary>
        private void OndisconnectNetworkFolderCompleted(object state) {
            if ((this.disconnectNetworkFolderCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.disconnectNetworkFolderCompleted(this, new disconnectNetworkFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void disconnectNetworkFolderAsync(int clientId, string destname) {
            this.disconnectNetworkFolderAsync(clientId, destname, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching and argument packing as connectNetworkFolderAsync.
        /// </summary>
        public void disconnectNetworkFolderAsync(int clientId, string destname, object userState) {
            if ((this.onBegindisconnectNetworkFolderDelegate == null)) {
                this.onBegindisconnectNetworkFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindisconnectNetworkFolder);
            }
            if ((this.onEnddisconnectNetworkFolderDelegate == null)) {
                this.onEnddisconnectNetworkFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddisconnectNetworkFolder);
            }
            if ((this.ondisconnectNetworkFolderCompletedDelegate == null)) {
                this.ondisconnectNetworkFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndisconnectNetworkFolderCompleted);
            }
            base.InvokeAsync(this.onBegindisconnectNetworkFolderDelegate, new object[] {
                        clientId,
                        destname}, this.onEnddisconnectNetworkFolderDelegate, this.ondisconnectNetworkFolderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// props goes out with the request and, because it is ref, the caller's variable holds the
        /// dictionary from the reply afterwards. The ServiceResult is the return value.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult getMsgLog(ref TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.getMsgLog(ref props);
        }
        
        /// <summary>
        /// Sends props; the returned dictionary arrives through EndgetMsgLog's ref parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetMsgLog(ref TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetMsgLog(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call, assigning the reply's dictionary to props and returning the status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndgetMsgLog(ref TalviTec.PPSP.PrintService.PropDict props, System.IAsyncResult result) {
            return base.Channel.EndgetMsgLog(ref props, result);
        }
        
        /// <summary>
        /// Copies index 0 into a local so that it can be passed by ref; changes to that local stay
        /// here.
        /// </summary>
        private System.IAsyncResult OnBegingetMsgLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetMsgLog(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// props is seeded with the default value and then replaced by End; Results holds props at
        /// index 0 and the ServiceResult at index 1.
        /// </summary>
        private object[] OnEndgetMsgLog(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict props = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropDict>();
            TalviTec.PPSP.PrintService.ServiceResult result1 = this.EndgetMsgLog(ref props, result);
            return new object[] {
                    props,
                    result1};
        }
        
        /// <summary>
        /// Raises getMsgLogCompleted on the captured context; nothing happens without a subscriber.
        /// </summary>
        private void OngetMsgLogCompleted(object state) {
            if ((this.getMsgLogCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getMsgLogCompleted(this, new getMsgLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getMsgLogAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.getMsgLogAsync(props, null);
        }
        
        /// <summary>
        /// The caller's props goes into a one-element array; the reply's dictionary returns only
        /// through the completed event.
        /// </summary>
        public void getMsgLogAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegingetMsgLogDelegate == null)) {
                this.onBegingetMsgLogDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetMsgLog);
            }
            if ((this.onEndgetMsgLogDelegate == null)) {
                this.onEndgetMsgLogDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetMsgLog);
            }
            if ((this.ongetMsgLogCompletedDelegate == null)) {
                this.ongetMsgLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetMsgLogCompleted);
            }
            base.InvokeAsync(this.onBegingetMsgLogDelegate, new object[] {
                        props}, this.onEndgetMsgLogDelegate, this.ongetMsgLogCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ary is the only input. props is out, so nothing is sent in it, and it receives the
        /// dictionary the service returns alongside the ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult removeFiles(out TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray ary) {
            return base.Channel.removeFiles(out props, ary);
        }
        
        /// <summary>
        /// Begin sends only ary, since props is output-only.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveFiles(TalviTec.PPSP.PrintService.PropArray ary, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveFiles(ary, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call, assigning the output dictionary to props.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndremoveFiles(out TalviTec.PPSP.PrintService.PropDict props, System.IAsyncResult result) {
            return base.Channel.EndremoveFiles(out props, result);
        }
        
        /// <summary>
        /// Reads ary from index 0 of the array built in removeFilesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginremoveFiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropArray ary = ((TalviTec.PPSP.PrintService.PropArray)(inValues[0]));
            return this.BeginremoveFiles(ary, callback, asyncState);
        }
        
        /// <summary>
        /// The out call assigns props before it is read. The array order is props then
        /// ServiceResult, the same order as the ref-based operations.
        /// </summary>
        private object[] OnEndremoveFiles(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict props = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropDict>();
            TalviTec.PPSP.PrintService.ServiceResult result1 = this.EndremoveFiles(out props, result);
            return new object[] {
                    props,
                    result1};
        }
        
        /// <summary>
        /// Raises removeFilesCompleted on the captured context when a handler is attached.
        /// </summary>
        private void OnremoveFilesCompleted(object state) {
            if ((this.removeFilesCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.removeFilesCompleted(this, new removeFilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void removeFilesAsync(TalviTec.PPSP.PrintService.PropArray ary) {
            this.removeFilesAsync(ary, null);
        }
        
        /// <summary>
        /// Only ary is packed, because props is produced by the service and has no input value.
        /// </summary>
        public void removeFilesAsync(TalviTec.PPSP.PrintService.PropArray ary, object userState) {
            if ((this.onBeginremoveFilesDelegate == null)) {
                this.onBeginremoveFilesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginremoveFiles);
            }
            if ((this.onEndremoveFilesDelegate == null)) {
                this.onEndremoveFilesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndremoveFiles);
            }
            if ((this.onremoveFilesCompletedDelegate == null)) {
                this.onremoveFilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveFilesCompleted);
            }
            base.InvokeAsync(this.onBeginremoveFilesDelegate, new object[] {
                        ary}, this.onEndremoveFilesDelegate, this.onremoveFilesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// props is both input and output: it is sent with the request and the caller's variable
        /// holds the reply's dictionary afterwards.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult exportFiles(ref TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.exportFiles(ref props);
        }
        
        /// <summary>
        /// Sends props; the reply's dictionary is delivered through EndexportFiles.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportFiles(ref TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportFiles(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the export call, assigns props and returns the status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndexportFiles(ref TalviTec.PPSP.PrintService.PropDict props, System.IAsyncResult result) {
            return base.Channel.EndexportFiles(ref props, result);
        }
        
        /// <summary>
        /// Copies index 0 into a local so that it can be passed by ref.
        /// </summary>
        private System.IAsyncResult OnBeginexportFiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginexportFiles(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// props is seeded with the default value and replaced by End; the array holds props then
        /// the ServiceResult.
        /// </summary>
        private object[] OnEndexportFiles(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict props = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropDict>();
            TalviTec.PPSP.PrintService.ServiceResult result1 = this.EndexportFiles(ref props, result);
            return new object[] {
                    props,
                    result1};
        }
        
        /// <summary>
        /// Raises exportFilesCompleted on the captured context; it is silent without a subscriber.
        /// </summary>
        private void OnexportFilesCompleted(object state) {
            if ((this.exportFilesCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.exportFilesCompleted(this, new exportFilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void exportFilesAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.exportFilesAsync(props, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup; props travels as the only array element.
        /// </summary>
        public void exportFilesAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginexportFilesDelegate == null)) {
                this.onBeginexportFilesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginexportFiles);
            }
            if ((this.onEndexportFilesDelegate == null)) {
                this.onEndexportFilesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndexportFiles);
            }
            if ((this.onexportFilesCompletedDelegate == null)) {
                this.onexportFilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportFilesCompleted);
            }
            base.InvokeAsync(this.onBeginexportFilesDelegate, new object[] {
                        props}, this.onEndexportFilesDelegate, this.onexportFilesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member over the event-polling request message; it forwards to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getNextEventsResponse TalviTec.PPSP.PrintService.PrintServicePortType.getNextEvents(TalviTec.PPSP.PrintService.getNextEventsRequest request) {
            return base.Channel.getNextEvents(request);
        }
        
        /// <summary>
        /// Builds the request from clientUniqueId and lastEventId, then splits the response: status
        /// goes through out and the events array is the return value. The array reference is
        /// returned as the response holds it, with no copy and no replacement when it is null.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServerEvent[] getNextEvents(int clientUniqueId, int lastEventId, out TalviTec.PPSP.PrintService.ServerEventStatus status) {
            TalviTec.PPSP.PrintService.getNextEventsRequest inValue = new TalviTec.PPSP.PrintService.getNextEventsRequest();
            inValue.clientUniqueId = clientUniqueId;
            inValue.lastEventId = lastEventId;
            TalviTec.PPSP.PrintService.getNextEventsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getNextEvents(inValue);
            status = retVal.status;
            return retVal.events;
        }
        
        /// <summary>
        /// Starts the request-typed poll on the channel without waiting.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetNextEvents(TalviTec.PPSP.PrintService.getNextEventsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetNextEvents(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the blocking overload; pass the returned IAsyncResult to
        /// EndgetNextEvents.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetNextEvents(int clientUniqueId, int lastEventId, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getNextEventsRequest inValue = new TalviTec.PPSP.PrintService.getNextEventsRequest();
            inValue.clientUniqueId = clientUniqueId;
            inValue.lastEventId = lastEventId;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetNextEvents(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the full response; errors from the poll surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getNextEventsResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetNextEvents(System.IAsyncResult result) {
            return base.Channel.EndgetNextEvents(result);
        }
        
        /// <summary>
        /// Takes (result, out status), unlike the request-typed End, which takes only result; it
        /// splits the response the same way the blocking overload does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServerEvent[] EndgetNextEvents(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServerEventStatus status) {
            TalviTec.PPSP.PrintService.getNextEventsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetNextEvents(result);
            status = retVal.status;
            return retVal.events;
        }
        
        /// <summary>
        /// Both values are unboxed as int, at index 0 for clientUniqueId and index 1 for
        /// lastEventId.
        /// </summary>
        private System.IAsyncResult OnBegingetNextEvents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientUniqueId = ((int)(inValues[0]));
            int lastEventId = ((int)(inValues[1]));
            return this.BegingetNextEvents(clientUniqueId, lastEventId, callback, asyncState);
        }
        
        /// <summary>
        /// status at index 0 and events at index 1 make up Results for getNextEventsCompleted.
        /// </summary>
        private object[] OnEndgetNextEvents(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServerEventStatus status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServerEventStatus>();
            TalviTec.PPSP.PrintService.ServerEvent[] events = this.EndgetNextEvents(result, out status);
            return new object[] {
                    status,
                    events};
        }
        
        /// <summary>
        /// Raises getNextEventsCompleted on the captured context when a handler exists.
        /// </summary>
        private void OngetNextEventsCompleted(object state) {
            if ((this.getNextEventsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getNextEventsCompleted(this, new getNextEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getNextEventsAsync(int clientUniqueId, int lastEventId) {
            this.getNextEventsAsync(clientUniqueId, lastEventId, null);
        }
        
        /// <summary>
        /// Lazily caches the three delegates like every other event-based starter here.
        /// </summary>
        public void getNextEventsAsync(int clientUniqueId, int lastEventId, object userState) {
            if ((this.onBegingetNextEventsDelegate == null)) {
                this.onBegingetNextEventsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetNextEvents);
            }
            if ((this.onEndgetNextEventsDelegate == null)) {
                this.onEndgetNextEventsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetNextEvents);
            }
            if ((this.ongetNextEventsCompletedDelegate == null)) {
                this.ongetNextEventsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetNextEventsCompleted);
            }
            // clientUniqueId must precede lastEventId to match OnBegingetNextEvents. Both are int,
            // so swapping them would still compile and unbox without error, yet send each value in
            // the other's place.
            base.InvokeAsync(this.onBegingetNextEventsDelegate, new object[] {
                        clientUniqueId,
                        lastEventId}, this.onEndgetNextEventsDelegate, this.ongetNextEventsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the remote-status request message to the channel and returns the response
        /// message unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getNextRemoteStatusEventsResponse TalviTec.PPSP.PrintService.PrintServicePortType.getNextRemoteStatusEvents(TalviTec.PPSP.PrintService.getNextRemoteStatusEventsRequest request) {
            return base.Channel.getNextRemoteStatusEvents(request);
        }
    }
}
