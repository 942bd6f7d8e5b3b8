/*
 * Exposes the print service's job file operations (loading, saving and uploading job files, saving
 * job analysis data, and cancelling these) through a proxy that forwards each call to the channel
 * held by ClientBase. An operation is offered in up to three forms: a blocking call, a Begin/End
 * pair, and an event-based Async method paired with a Completed event. For wrapped operations, the
 * public methods copy their parameters into a request object, pass it through an explicit
 * interface member to base.Channel, and read the status (and any array) back out of the response.
 * The Async path creates three delegates on first use and hands them to InvokeAsync. InvokeAsync
 * unpacks the arguments in OnBegin, repacks the End results in OnEnd, and raises the Completed
 * event from OnCompleted.
 */
namespace TalviTec.PPSP.PrintService {
    
    
    /// <remarks/>
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        /// <summary>
        /// This is the end half of the event-based loadJobFileV166 path. InvokeAsync calls it once
        /// the channel reports completion, and the single ServiceResult it returns becomes element
        /// 0 of the Results array that the completed event args receive.
        /// </summary>
        private object[] OnEndloadJobFileV166(System.IAsyncResult result) {
            ServiceResult retVal = this.EndloadJobFileV166(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts when the call finishes; state
        /// carries the results, the error, the cancellation flag and the caller's user state. If
        /// nothing is subscribed to loadJobFileV166Completed, the outcome is dropped and no event
        /// is raised.
        /// </summary>
        private void OnloadJobFileV166Completed(object state) {
            if ((this.loadJobFileV166Completed != null)) {
                // ClientBase.InvokeAsync hands its own completed args in as the state, which is
                // what makes this cast hold. The values are copied into the operation-specific
                // event args type so handlers get a typed result.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.loadJobFileV166Completed(this, new loadJobFileV166CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void loadJobFileV166Async(int requestID, string dirPath, PropArray fileList, JobLoadDestinationType destType, JobLoadSaveType saveType, bool saveRippedData, bool restoreSavedStatus, string tagName, int queueType, string userName) {
            // Passes a null userState, so handlers see UserState as null and cannot use it to tell
            // overlapping calls apart.
            this.loadJobFileV166Async(requestID, dirPath, fileList, destType, saveType, saveRippedData, restoreSavedStatus, tagName, queueType, userName, null);
        }
        
        /// <remarks/>
        public void loadJobFileV166Async(int requestID, string dirPath, PropArray fileList, JobLoadDestinationType destType, JobLoadSaveType saveType, bool saveRippedData, bool restoreSavedStatus, string tagName, int queueType, string userName, object userState) {
            // Each of the three delegates is created only while its field is still null and then
            // kept, so later Async calls on this client reuse the same delegate instances.
            if ((this.onBeginloadJobFileV166Delegate == null)) {
                this.onBeginloadJobFileV166Delegate = new BeginOperationDelegate(this.OnBeginloadJobFileV166);
            }
            if ((this.onEndloadJobFileV166Delegate == null)) {
                this.onEndloadJobFileV166Delegate = new EndOperationDelegate(this.OnEndloadJobFileV166);
            }
            if ((this.onloadJobFileV166CompletedDelegate == null)) {
                this.onloadJobFileV166CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnloadJobFileV166Completed);
            }
            // The order of values in this array is the contract with OnBeginloadJobFileV166, which
            // reads them back by position. Reordering or inserting a parameter here without
            // matching it there makes the unboxing casts fail or silently swap values.
            this.InvokeAsync(this.onBeginloadJobFileV166Delegate, new object[] {
                        requestID,
                        dirPath,
                        fileList,
                        destType,
                        saveType,
                        saveRippedData,
                        restoreSavedStatus,
                        tagName,
                        queueType,
                        userName}, this.onEndloadJobFileV166Delegate, this.onloadJobFileV166CompletedDelegate, userState);
        }
        
        /// <summary>
        /// This explicit interface member is reachable only through a PrintServicePortType
        /// reference. It hands the wrapped request straight to the channel, which sends it to the
        /// service.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadJobFileV167Response TalviTec.PPSP.PrintService.PrintServicePortType.loadJobFileV167(loadJobFileV167Request request) {
            return base.Channel.loadJobFileV167(request);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.ServiceResult loadJobFileV167(int requestID, string dirPath, PropArray fileList, TalviTec.PPSP.PrintService.JobLoadDestinationType destType, TalviTec.PPSP.PrintService.JobLoadSaveType saveType, bool saveRippedData, bool restoreSavedStatus, string tagName, int queueType, string userName) {
            // Blocking call. Every parameter is copied into one request object, so a field left
            // unassigned here goes to the service with its default value.
            loadJobFileV167Request inValue = new loadJobFileV167Request();
            inValue.requestID = requestID;
            inValue.dirPath = dirPath;
            inValue.fileList = fileList;
            inValue.destType = destType;
            inValue.saveType = saveType;
            inValue.saveRippedData = saveRippedData;
            inValue.restoreSavedStatus = restoreSavedStatus;
            inValue.tagName = tagName;
            inValue.queueType = queueType;
            inValue.userName = userName;
            // The cast to the interface is needed because the explicit member that takes the
            // request object cannot be called on the class type directly; this is how the request
            // reaches base.Channel.
            loadJobFileV167Response retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).loadJobFileV167(inValue);
            // The caller receives only the response's status field.
            return retVal.status;
        }
        
        /// <summary>
        /// Starts the operation without blocking. The callback and asyncState are given to the
        /// channel unchanged and come back through the returned IAsyncResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginloadJobFileV167(loadJobFileV167Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginloadJobFileV167(request, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginloadJobFileV167(int requestID, string dirPath, PropArray fileList, TalviTec.PPSP.PrintService.JobLoadDestinationType destType, TalviTec.PPSP.PrintService.JobLoadSaveType saveType, bool saveRippedData, bool restoreSavedStatus, string tagName, int queueType, string userName, System.AsyncCallback callback, object asyncState) {
            // Uses the same field-by-field copy as the blocking overload, so both places have to
            // change together whenever the request's fields change.
            loadJobFileV167Request inValue = new loadJobFileV167Request();
            inValue.requestID = requestID;
            inValue.dirPath = dirPath;
            inValue.fileList = fileList;
            inValue.destType = destType;
            inValue.saveType = saveType;
            inValue.saveRippedData = saveRippedData;
            inValue.restoreSavedStatus = restoreSavedStatus;
            inValue.tagName = tagName;
            inValue.queueType = queueType;
            inValue.userName = userName;
            // The IAsyncResult returned here must later be passed to EndloadJobFileV167 to obtain
            // the status or to surface any failure of the call.
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginloadJobFileV167(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel's asynchronous call and returns the whole response object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        loadJobFileV167Response TalviTec.PPSP.PrintService.PrintServicePortType.EndloadJobFileV167(System.IAsyncResult result) {
            return base.Channel.EndloadJobFileV167(result);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndloadJobFileV167(System.IAsyncResult result) {
            // A failure of the remote call surfaces as an exception from the channel's End call at
            // this point, not from Begin; on success only the status is unwrapped.
            loadJobFileV167Response retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndloadJobFileV167(result);
            return retVal.status;
        }
        
        /// <summary>
        /// This is the begin half of the event-based path. InvokeAsync passes the array built in
        /// loadJobFileV167Async, and each element is unboxed at a fixed index. For example, index 8
        /// must hold a boxed int for queueType; a boxed value of any other type throws
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginloadJobFileV167(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int requestID = ((int)(inValues[0]));
            string dirPath = ((string)(inValues[1]));
            PropArray fileList = ((PropArray)(inValues[2]));
            TalviTec.PPSP.PrintService.JobLoadDestinationType destType = ((TalviTec.PPSP.PrintService.JobLoadDestinationType)(inValues[3]));
            TalviTec.PPSP.PrintService.JobLoadSaveType saveType = ((TalviTec.PPSP.PrintService.JobLoadSaveType)(inValues[4]));
            // Unboxing a null element into a bool or an int throws a NullReferenceException,
            // whereas the string and PropArray casts simply let null through.
            bool saveRippedData = ((bool)(inValues[5]));
            bool restoreSavedStatus = ((bool)(inValues[6]));
            string tagName = ((string)(inValues[7]));
            int queueType = ((int)(inValues[8]));
            string userName = ((string)(inValues[9]));
            // After unpacking, control falls into the public Begin overload, so the event-based
            // path and the Begin/End path share one request-building routine.
            return this.BeginloadJobFileV167(requestID, dirPath, fileList, destType, saveType, saveRippedData, restoreSavedStatus, tagName, queueType, userName, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the one status value into a single-element array, which
        /// loadJobFileV167CompletedEventArgs receives as its Results.
        /// </summary>
        private object[] OnEndloadJobFileV167(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndloadJobFileV167(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on completion through the posted callback. If the End call threw, ClientBase puts
        /// the exception in e.Error rather than rethrowing it, and the handler must check Error
        /// before reading the result.
        /// </summary>
        private void OnloadJobFileV167Completed(object state) {
            if ((this.loadJobFileV167Completed != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.loadJobFileV167Completed(this, new loadJobFileV167CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void loadJobFileV167Async(int requestID, string dirPath, PropArray fileList, JobLoadDestinationType destType, JobLoadSaveType saveType, bool saveRippedData, bool restoreSavedStatus, string tagName, int queueType, string userName) {
            // Forwards with a null userState to the overload below.
            this.loadJobFileV167Async(requestID, dirPath, fileList, destType, saveType, saveRippedData, restoreSavedStatus, tagName, queueType, userName, null);
        }
        
        /// <remarks/>
        public void loadJobFileV167Async(int requestID, string dirPath, PropArray fileList, JobLoadDestinationType destType, JobLoadSaveType saveType, bool saveRippedData, bool restoreSavedStatus, string tagName, int queueType, string userName, object userState) {
            // Creates the begin, end and completed delegates only on the first call made through
            // this client instance, then reuses the cached ones.
            if ((this.onBeginloadJobFileV167Delegate == null)) {
                this.onBeginloadJobFileV167Delegate = new BeginOperationDelegate(this.OnBeginloadJobFileV167);
            }
            if ((this.onEndloadJobFileV167Delegate == null)) {
                this.onEndloadJobFileV167Delegate = new EndOperationDelegate(this.OnEndloadJobFileV167);
            }
            if ((this.onloadJobFileV167CompletedDelegate == null)) {
                this.onloadJobFileV167CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnloadJobFileV167Completed);
            }
            // The ten arguments sit at indexes 0 to 9 in exactly the order OnBeginloadJobFileV167
            // unboxes them. The userState travels separately and reappears as e.UserState in the
            // Completed event.
            this.InvokeAsync(this.onBeginloadJobFileV167Delegate, new object[] {
                        requestID,
                        dirPath,
                        fileList,
                        destType,
                        saveType,
                        saveRippedData,
                        restoreSavedStatus,
                        tagName,
                        queueType,
                        userName}, this.onEndloadJobFileV167Delegate, this.onloadJobFileV167CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the wrapped save request to the channel and returns the response that holds
        /// both the status and the array.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        saveJobFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.saveJobFile(saveJobFileRequest request) {
            return base.Channel.saveJobFile(request);
        }
        
        /// <remarks/>
        public PropArray saveJobFile(int requestID, string dirPath, PropArray jobIdList, bool useCompress, bool useCustomFileName, string customFileName, bool overwrite, out TalviTec.PPSP.PrintService.ServiceResult status) {
            // Blocking save. The seven inputs are copied into a saveJobFileRequest before the
            // send.
            saveJobFileRequest inValue = new saveJobFileRequest();
            inValue.requestID = requestID;
            inValue.dirPath = dirPath;
            inValue.jobIdList = jobIdList;
            inValue.useCompress = useCompress;
            inValue.useCustomFileName = useCustomFileName;
            inValue.customFileName = customFileName;
            inValue.overwrite = overwrite;
            // The response carries two values. The status goes back through the out parameter, and
            // the array is returned regardless of what that status says.
            saveJobFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).saveJobFile(inValue);
            status = retVal.status;
            return retVal.ary;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsaveJobFile(saveJobFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveJobFile(request, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveJobFile(int requestID, string dirPath, PropArray jobIdList, bool useCompress, bool useCustomFileName, string customFileName, bool overwrite, System.AsyncCallback callback, object asyncState) {
            // Repeats the request construction of the blocking overload so that the Begin/End path
            // sends the same fields.
            saveJobFileRequest inValue = new saveJobFileRequest();
            inValue.requestID = requestID;
            inValue.dirPath = dirPath;
            inValue.jobIdList = jobIdList;
            inValue.useCompress = useCompress;
            inValue.useCustomFileName = useCustomFileName;
            inValue.customFileName = customFileName;
            inValue.overwrite = overwrite;
            // Routes through the explicit interface member, because that member is the only one
            // taking the wrapped request.
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsaveJobFile(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        saveJobFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsaveJobFile(System.IAsyncResult result) {
            // Ends the channel call and returns the raw response, from which the public End
            // overload splits out the status and the array.
            return base.Channel.EndsaveJobFile(result);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndsaveJobFile(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServiceResult status) {
            // Mirrors the blocking call: the status goes out through the out parameter and the
            // array is the return value.
            saveJobFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsaveJobFile(result);
            status = retVal.status;
            return retVal.ary;
        }
        
        /// <summary>
        /// Seven values are unpacked at indexes 0 to 6. customFileName at index 5 may be null
        /// without error, but a null at a bool index such as 3 or 6 fails on unboxing.
        /// </summary>
        private System.IAsyncResult OnBeginsaveJobFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int requestID = ((int)(inValues[0]));
            string dirPath = ((string)(inValues[1]));
            PropArray jobIdList = ((PropArray)(inValues[2]));
            bool useCompress = ((bool)(inValues[3]));
            bool useCustomFileName = ((bool)(inValues[4]));
            string customFileName = ((string)(inValues[5]));
            bool overwrite = ((bool)(inValues[6]));
            // Delegates to the public Begin overload, so the request is built the same way
            // whichever entry point is used.
            return this.BeginsaveJobFile(requestID, dirPath, jobIdList, useCompress, useCustomFileName, customFileName, overwrite, callback, asyncState);
        }
        
        /// <summary>
        /// Two results come back, and their order is what readers of Results see: index 0 holds the
        /// status and index 1 holds the array. Changing the order here shifts both values for the
        /// event args.
        /// </summary>
        private object[] OnEndsaveJobFile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status;
            PropArray retVal = this.EndsaveJobFile(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Wraps the completed state into saveJobFileCompletedEventArgs. Nothing happens when
        /// saveJobFileCompleted has no subscriber.
        /// </summary>
        private void OnsaveJobFileCompleted(object state) {
            if ((this.saveJobFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveJobFileCompleted(this, new saveJobFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void saveJobFileAsync(int requestID, string dirPath, PropArray jobIdList, bool useCompress, bool useCustomFileName, string customFileName, bool overwrite) {
            // Passes a null userState to the full overload.
            this.saveJobFileAsync(requestID, dirPath, jobIdList, useCompress, useCustomFileName, customFileName, overwrite, null);
        }
        
        /// <remarks/>
        public void saveJobFileAsync(int requestID, string dirPath, PropArray jobIdList, bool useCompress, bool useCustomFileName, string customFileName, bool overwrite, object userState) {
            // Lazily builds and caches the three delegates that InvokeAsync needs for this
            // operation.
            if ((this.onBeginsaveJobFileDelegate == null)) {
                this.onBeginsaveJobFileDelegate = new BeginOperationDelegate(this.OnBeginsaveJobFile);
            }
            if ((this.onEndsaveJobFileDelegate == null)) {
                this.onEndsaveJobFileDelegate = new EndOperationDelegate(this.OnEndsaveJobFile);
            }
            if ((this.onsaveJobFileCompletedDelegate == null)) {
                this.onsaveJobFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveJobFileCompleted);
            }
            // The arguments must stay in the same index order that OnBeginsaveJobFile reads:
            // requestID at 0 through overwrite at 6.
            this.InvokeAsync(this.onBeginsaveJobFileDelegate, new object[] {
                        requestID,
                        dirPath,
                        jobIdList,
                        useCompress,
                        useCustomFileName,
                        customFileName,
                        overwrite}, this.onEndsaveJobFileDelegate, this.onsaveJobFileCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.ServiceResult uploadJobFile(TalviTec.PPSP.PrintService.PropDict dict) {
            // Unlike the wrapped operations, this passes the PropDict directly to the channel and
            // returns its ServiceResult with no request or response object in between.
            return base.Channel.uploadJobFile(dict);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginuploadJobFile(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            // Starts the unwrapped upload on the channel. The dict, callback and state are passed
            // through unchanged.
            return base.Channel.BeginuploadJobFile(dict, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EnduploadJobFile(System.IAsyncResult result) {
            // Finishes the unwrapped upload. Any failure of the call is thrown from here.
            return base.Channel.EnduploadJobFile(result);
        }
        
        /// <summary>
        /// The async path stores the only argument at index 0, so that is the one element read.
        /// </summary>
        private System.IAsyncResult OnBeginuploadJobFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginuploadJobFile(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single result in a one-element array for the completed event args.
        /// </summary>
        private object[] OnEnduploadJobFile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EnduploadJobFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises uploadJobFileCompleted only when a handler is attached.
        /// </summary>
        private void OnuploadJobFileCompleted(object state) {
            if ((this.uploadJobFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.uploadJobFileCompleted(this, new uploadJobFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void uploadJobFileAsync(PropDict dict) {
            // Passes a null userState.
            this.uploadJobFileAsync(dict, null);
        }
        
        /// <remarks/>
        public void uploadJobFileAsync(PropDict dict, object userState) {
            // Creates the cached delegates on first use, as the other Async methods here do.
            if ((this.onBeginuploadJobFileDelegate == null)) {
                this.onBeginuploadJobFileDelegate = new BeginOperationDelegate(this.OnBeginuploadJobFile);
            }
            if ((this.onEnduploadJobFileDelegate == null)) {
                this.onEnduploadJobFileDelegate = new EndOperationDelegate(this.OnEnduploadJobFile);
            }
            if ((this.onuploadJobFileCompletedDelegate == null)) {
                this.onuploadJobFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnuploadJobFileCompleted);
            }
            // Uses a one-element argument array that matches the single index read in
            // OnBeginuploadJobFile.
            this.InvokeAsync(this.onBeginuploadJobFileDelegate, new object[] {
                        dict}, this.onEnduploadJobFileDelegate, this.onuploadJobFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The V167 upload uses request and response wrappers where the plain upload calls the
        /// channel with the bare dict.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        uploadJobFileV167Response TalviTec.PPSP.PrintService.PrintServicePortType.uploadJobFileV167(uploadJobFileV167Request request) {
            return base.Channel.uploadJobFileV167(request);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.ServiceResult uploadJobFileV167(TalviTec.PPSP.PrintService.PropDict dict) {
            // The dict is the request's only field. Apart from this wrapping and unwrapping, the
            // call follows the same route as uploadJobFile.
            uploadJobFileV167Request inValue = new uploadJobFileV167Request();
            inValue.dict = dict;
            uploadJobFileV167Response retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).uploadJobFileV167(inValue);
            // Returns only the status taken from the response.
            return retVal.status;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginuploadJobFileV167(uploadJobFileV167Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginuploadJobFileV167(request, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginuploadJobFileV167(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            // Builds the same one-field request as the blocking V167 upload.
            uploadJobFileV167Request inValue = new uploadJobFileV167Request();
            inValue.dict = dict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginuploadJobFileV167(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        uploadJobFileV167Response TalviTec.PPSP.PrintService.PrintServicePortType.EnduploadJobFileV167(System.IAsyncResult result) {
            // Returns the raw response, which the public End overload unwraps.
            return base.Channel.EnduploadJobFileV167(result);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EnduploadJobFileV167(System.IAsyncResult result) {
            // Unwraps status; a failure of the remote call is thrown from this call.
            uploadJobFileV167Response retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EnduploadJobFileV167(result);
            return retVal.status;
        }
        
        /// <summary>
        /// Reads the dict from index 0 of the array built by uploadJobFileV167Async.
        /// </summary>
        private System.IAsyncResult OnBeginuploadJobFileV167(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginuploadJobFileV167(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Places the status in element 0 of the Results array.
        /// </summary>
        private object[] OnEnduploadJobFileV167(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EnduploadJobFileV167(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the outcome to uploadJobFileV167Completed subscribers through the typed event
        /// args.
        /// </summary>
        private void OnuploadJobFileV167Completed(object state) {
            if ((this.uploadJobFileV167Completed != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.uploadJobFileV167Completed(this, new uploadJobFileV167CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void uploadJobFileV167Async(PropDict dict) {
            // Uses a null userState.
            this.uploadJobFileV167Async(dict, null);
        }
        
        /// <remarks/>
        public void uploadJobFileV167Async(PropDict dict, object userState) {
            // Initialises each of the three delegates once and then keeps it for later calls.
            if ((this.onBeginuploadJobFileV167Delegate == null)) {
                this.onBeginuploadJobFileV167Delegate = new BeginOperationDelegate(this.OnBeginuploadJobFileV167);
            }
            if ((this.onEnduploadJobFileV167Delegate == null)) {
                this.onEnduploadJobFileV167Delegate = new EndOperationDelegate(this.OnEnduploadJobFileV167);
            }
            if ((this.onuploadJobFileV167CompletedDelegate == null)) {
                this.onuploadJobFileV167CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnuploadJobFileV167Completed);
            }
            // A single value goes into the argument array, matching the one index that
            // OnBeginuploadJobFileV167 reads.
            this.InvokeAsync(this.onBeginuploadJobFileV167Delegate, new object[] {
                        dict}, this.onEnduploadJobFileV167Delegate, this.onuploadJobFileV167CompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.ServiceResult cancelJobLoad() {
            // The cancel takes no parameters and calls the channel directly, returning its
            // ServiceResult.
            return base.Channel.cancelJobLoad();
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelJobLoad(System.AsyncCallback callback, object asyncState) {
            // Starts the cancel asynchronously with only the callback and state.
            return base.Channel.BegincancelJobLoad(callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndcancelJobLoad(System.IAsyncResult result) {
            // Completes the cancel and returns the service's result, or throws if the call failed.
            return base.Channel.EndcancelJobLoad(result);
        }
        
        /// <summary>
        /// inValues is ignored here, and cancelJobLoadAsync passes null for it, so reading from the
        /// array would throw.
        /// </summary>
        private System.IAsyncResult OnBegincancelJobLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegincancelJobLoad(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the cancel result as element 0 of Results.
        /// </summary>
        private object[] OnEndcancelJobLoad(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndcancelJobLoad(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises cancelJobLoadCompleted only when at least one handler is attached.
        /// </summary>
        private void OncancelJobLoadCompleted(object state) {
            if ((this.cancelJobLoadCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelJobLoadCompleted(this, new cancelJobLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void cancelJobLoadAsync() {
            // Passes a null userState.
            this.cancelJobLoadAsync(null);
        }
        
        /// <remarks/>
        public void cancelJobLoadAsync(object userState) {
            // Builds the cached begin, end and completed delegates on first use.
            if ((this.onBegincancelJobLoadDelegate == null)) {
                this.onBegincancelJobLoadDelegate = new BeginOperationDelegate(this.OnBegincancelJobLoad);
            }
            if ((this.onEndcancelJobLoadDelegate == null)) {
                this.onEndcancelJobLoadDelegate = new EndOperationDelegate(this.OnEndcancelJobLoad);
            }
            if ((this.oncancelJobLoadCompletedDelegate == null)) {
                this.oncancelJobLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelJobLoadCompleted);
            }
            // Passes null as the argument array because the cancel has no operation parameters.
            this.InvokeAsync(this.onBegincancelJobLoadDelegate, null, this.onEndcancelJobLoadDelegate, this.oncancelJobLoadCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.ServiceResult cancelJobSave() {
            // Cancel for the save operation, sent straight to the channel with no request wrapper.
            return base.Channel.cancelJobSave();
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelJobSave(System.AsyncCallback callback, object asyncState) {
            // Starts the save-cancel asynchronously.
            return base.Channel.BegincancelJobSave(callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndcancelJobSave(System.IAsyncResult result) {
            // Completes the save-cancel and returns its result.
            return base.Channel.EndcancelJobSave(result);
        }
        
        /// <summary>
        /// Ignores inValues, which is null on the event-based path.
        /// </summary>
        private System.IAsyncResult OnBegincancelJobSave(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegincancelJobSave(callback, asyncState);
        }
        
        /// <summary>
        /// Puts the cancel result at index 0 for the event args.
        /// </summary>
        private object[] OnEndcancelJobSave(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndcancelJobSave(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips raising the event when cancelJobSaveCompleted has no subscribers.
        /// </summary>
        private void OncancelJobSaveCompleted(object state) {
            if ((this.cancelJobSaveCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelJobSaveCompleted(this, new cancelJobSaveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void cancelJobSaveAsync() {
            // Passes a null userState.
            this.cancelJobSaveAsync(null);
        }
        
        /// <remarks/>
        public void cancelJobSaveAsync(object userState) {
            // Creates each delegate once per client instance and then reuses it.
            if ((this.onBegincancelJobSaveDelegate == null)) {
                this.onBegincancelJobSaveDelegate = new BeginOperationDelegate(this.OnBegincancelJobSave);
            }
            if ((this.onEndcancelJobSaveDelegate == null)) {
                this.onEndcancelJobSaveDelegate = new EndOperationDelegate(this.OnEndcancelJobSave);
            }
            if ((this.oncancelJobSaveCompletedDelegate == null)) {
                this.oncancelJobSaveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelJobSaveCompleted);
            }
            // Passes no argument array, matching OnBegincancelJobSave, which reads none.
            this.InvokeAsync(this.onBegincancelJobSaveDelegate, null, this.onEndcancelJobSaveDelegate, this.oncancelJobSaveCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the wrapped analysis-data request to the channel and returns the response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        saveJobAnalysisDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.saveJobAnalysisData(saveJobAnalysisDataRequest request)
        {
            return base.Channel.saveJobAnalysisData(request);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.ServiceResult saveJobAnalysisData(int requestID, string dirPath, string fileName, bool isLocal, uint jobId, int mode, bool saveServerLog, bool saveRunList)
        {
            // Builds the request from the eight inputs. jobId is the only unsigned value among
            // them.
            saveJobAnalysisDataRequest inValue = new saveJobAnalysisDataRequest();
            inValue.requestID = requestID;
            inValue.dirPath = dirPath;
            inValue.fileName = fileName;
            inValue.isLocal = isLocal;
            inValue.jobId = jobId;
            inValue.mode = mode;
            inValue.saveServerLog = saveServerLog;
            inValue.saveRunList = saveRunList;
            saveJobAnalysisDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).saveJobAnalysisData(inValue);
            // This response's value is named result, where the other wrapped operations here use
            // status.
            return retVal.result;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsaveJobAnalysisData(saveJobAnalysisDataRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsaveJobAnalysisData(request, callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveJobAnalysisData(int requestID, string dirPath, string fileName, bool isLocal, uint jobId, int mode, bool saveServerLog, bool saveRunList, System.AsyncCallback callback, object asyncState)
        {
            // Repeats the blocking overload's request construction for the Begin/End path.
            saveJobAnalysisDataRequest inValue = new saveJobAnalysisDataRequest();
            inValue.requestID = requestID;
            inValue.dirPath = dirPath;
            inValue.fileName = fileName;
            inValue.isLocal = isLocal;
            inValue.jobId = jobId;
            inValue.mode = mode;
            inValue.saveServerLog = saveServerLog;
            inValue.saveRunList = saveRunList;
            // Goes through the explicit interface member, which accepts the wrapped request.
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsaveJobAnalysisData(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        saveJobAnalysisDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsaveJobAnalysisData(System.IAsyncResult result)
        {
            // Returns the raw response for the public End overload to unwrap.
            return base.Channel.EndsaveJobAnalysisData(result);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsaveJobAnalysisData(System.IAsyncResult result)
        {
            // Returns the response's result; a failed call throws from the channel's End method.
            saveJobAnalysisDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsaveJobAnalysisData(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Unboxing demands the exact boxed type. Index 4 works because saveJobAnalysisDataAsync
        /// declares jobId as uint, so it is boxed as a uint; a boxed int 5 placed there would throw
        /// even though the value fits.
        /// </summary>
        private System.IAsyncResult OnBeginsaveJobAnalysisData(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int requestID = ((int)(inValues[0]));
            string dirPath = ((string)(inValues[1]));
            string fileName = ((string)(inValues[2]));
            bool isLocal = ((bool)(inValues[3]));
            uint jobId = ((uint)(inValues[4]));
            int mode = ((int)(inValues[5]));
            bool saveServerLog = ((bool)(inValues[6]));
            bool saveRunList = ((bool)(inValues[7]));
            // Forwards the eight unpacked values, plus the callback and state, to the public Begin
            // overload.
            return this.BeginsaveJobAnalysisData(requestID, dirPath, fileName, isLocal, jobId, mode, saveServerLog, saveRunList, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single result for the completed event args.
        /// </summary>
        private object[] OnEndsaveJobAnalysisData(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsaveJobAnalysisData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised through the posted completion callback; e.Error carries any exception from the
        /// End call.
        /// </summary>
        private void OnsaveJobAnalysisDataCompleted(object state)
        {
            if ((this.saveJobAnalysisDataCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveJobAnalysisDataCompleted(this, new saveJobAnalysisDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void saveJobAnalysisDataAsync(int requestID, string dirPath, string fileName, bool isLocal, uint jobId, int mode, bool saveServerLog, bool saveRunList)
        {
            // Passes a null userState to the overload below.
            this.saveJobAnalysisDataAsync(requestID, dirPath, fileName, isLocal, jobId, mode, saveServerLog, saveRunList, null);
        }
        
        /// <remarks/>
        public void saveJobAnalysisDataAsync(int requestID, string dirPath, string fileName, bool isLocal, uint jobId, int mode, bool saveServerLog, bool saveRunList, object userState)
        {
            // Lazily creates and caches the begin delegate; the end and completed delegates follow
            // the same pattern.
            if ((this.onBeginsaveJobAnalysisDataDelegate == null))
            {
                this.onBeginsaveJobAnalysisDataDelegate = new BeginOperationDelegate(this.OnBeginsaveJobAnalysisData);
            }
            if ((this.onEndsaveJobAnalysisDataDelegate == null))
            {
                this.onEndsaveJobAnalysisDataDelegate = new EndOperationDelegate(this.OnEndsaveJobAnalysisData);
            }
            if ((this.onsaveJobAnalysisDataCompletedDelegate == null))
            {
                this.onsaveJobAnalysisDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveJobAnalysisDataCompleted);
            }
            // The eight arguments occupy indexes 0 to 7 in the order that
            // OnBeginsaveJobAnalysisData unboxes them.
            this.InvokeAsync(this.onBeginsaveJobAnalysisDataDelegate, new object[] {
                        requestID,
                        dirPath,
                        fileName,
                        isLocal,
                        jobId,
                        mode,
                        saveServerLog,
                        saveRunList}, this.onEndsaveJobAnalysisDataDelegate, this.onsaveJobAnalysisDataCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.ServiceResult cancelSaveJobAnalysisData()
        {
            // Cancel for the analysis-data save, with no parameters, sent straight to the channel.
            return base.Channel.cancelSaveJobAnalysisData();
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelSaveJobAnalysisData(System.AsyncCallback callback, object asyncState)
        {
            // Starts that cancel asynchronously.
            return base.Channel.BegincancelSaveJobAnalysisData(callback, asyncState);
        }
        
        /// <remarks/>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndcancelSaveJobAnalysisData(System.IAsyncResult result)
        {
            // Completes the cancel and returns its result.
            return base.Channel.EndcancelSaveJobAnalysisData(result);
        }
        
        /// <summary>
        /// Ignores inValues, because the cancel needs no operation arguments.
        /// </summary>
        private System.IAsyncResult OnBegincancelSaveJobAnalysisData(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BegincancelSaveJobAnalysisData(callback, asyncState);
        }
        
        /// <summary>
        /// Packs the cancel result at index 0 of Results.
        /// </summary>
        private object[] OnEndcancelSaveJobAnalysisData(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndcancelSaveJobAnalysisData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises cancelSaveJobAnalysisDataCompleted only when a handler is attached.
        /// </summary>
        private void OncancelSaveJobAnalysisDataCompleted(object state)
        {
            if ((this.cancelSaveJobAnalysisDataCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelSaveJobAnalysisDataCompleted(this, new cancelSaveJobAnalysisDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void cancelSaveJobAnalysisDataAsync()
        {
            // Forwards a null userState to the overload that also takes userState.
            this.cancelSaveJobAnalysisDataAsync(null);
        }
    }
}
