namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <remarks/>
        public void JobResourceListCopyAsync(int type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, object userState) {
            // The begin delegate is created on the first copy call and kept on the client, so
            // later calls reuse the same instance instead of allocating a new one each time.
            if ((this.onBeginJobResourceListCopyDelegate == null)) {
                this.onBeginJobResourceListCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginJobResourceListCopy);
            }
            if ((this.onEndJobResourceListCopyDelegate == null)) {
                // The end delegate turns the finished IAsyncResult into an object[] of results,
                // which InvokeAsync later hands to the completion callback as Results.
                this.onEndJobResourceListCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndJobResourceListCopy);
            }
            if ((this.onJobResourceListCopyCompletedDelegate == null)) {
                // Completion is a SendOrPostCallback because InvokeAsync posts it through the
                // synchronization context captured when the call starts, so a UI subscriber's
                // handler runs on that context.
                this.onJobResourceListCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceListCopyCompleted);
            }
            // The six arguments go in by position, type at 0 through bForce at 5, and the begin
            // handler must read them back at the same indexes; userState travels separately and
            // comes back unchanged in the event args, letting the caller tell concurrent copies
            // apart.
            base.InvokeAsync(this.onBeginJobResourceListCopyDelegate, new object[] {
                        type,
                        strSrcSet,
                        strSrcList,
                        strDistSet,
                        strDistList,
                        bForce}, this.onEndJobResourceListCopyDelegate, this.onJobResourceListCopyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this message-level member from basic IntelliSense; as an
        /// explicit interface implementation it is reachable only through a PrintServicePortType
        /// reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceListMultiCopyResponse PrintService.PrintServicePortType.JobResourceListMultiCopy(JobResourceListMultiCopyRequest request) {
            // Sends the whole request message over the channel and returns the response message as
            // is; unpacking into a plain return value happens in the public overload below.
            return base.Channel.JobResourceListMultiCopy(request);
        }
        
        /// <remarks/>
        public PropDict JobResourceListMultiCopy(int type, string strSrcSet, PropDict SrcDict, string strDistSet, PropDict DistDict, bool bForce) {
            // Builds the request message field by field from the flat parameters; a field left
            // unset here would be sent with its default value.
            JobResourceListMultiCopyRequest inValue = new JobResourceListMultiCopyRequest();
            inValue.type = type;
            inValue.strSrcSet = strSrcSet;
            inValue.SrcDict = SrcDict;
            inValue.strDistSet = strDistSet;
            inValue.DistDict = DistDict;
            inValue.bForce = bForce;
            // The cast selects the explicit interface member above, since the class has no public
            // member taking a request message, so the packed message goes through the channel
            // there.
            JobResourceListMultiCopyResponse retVal = ((PrintService.PrintServicePortType)(this)).JobResourceListMultiCopy(inValue);
            // Only the props member of the response reaches the caller.
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintService.PrintServicePortType.BeginJobResourceListMultiCopy(JobResourceListMultiCopyRequest request, System.AsyncCallback callback, object asyncState) {
            // Starts the channel call without blocking; callback and asyncState pass through
            // untouched so the caller's own APM callback receives them.
            return base.Channel.BeginJobResourceListMultiCopy(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceListMultiCopy(int type, string strSrcSet, PropDict SrcDict, string strDistSet, PropDict DistDict, bool bForce, System.AsyncCallback callback, object asyncState) {
            // Packs the request exactly as the blocking overload does, so both paths send the same
            // message for the same arguments.
            JobResourceListMultiCopyRequest inValue = new JobResourceListMultiCopyRequest();
            inValue.type = type;
            inValue.strSrcSet = strSrcSet;
            inValue.SrcDict = SrcDict;
            inValue.strDistSet = strDistSet;
            inValue.DistDict = DistDict;
            inValue.bForce = bForce;
            // The returned IAsyncResult must later be given to EndJobResourceListMultiCopy to
            // obtain the dictionary.
            return ((PrintService.PrintServicePortType)(this)).BeginJobResourceListMultiCopy(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceListMultiCopyResponse PrintService.PrintServicePortType.EndJobResourceListMultiCopy(System.IAsyncResult result) {
            // Completes the channel call begun by the Begin member; with the APM pattern a failure
            // of the call is thrown from End rather than from Begin.
            return base.Channel.EndJobResourceListMultiCopy(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndJobResourceListMultiCopy(System.IAsyncResult result) {
            // Unwraps the response the same way as the blocking overload, returning props.
            JobResourceListMultiCopyResponse retVal = ((PrintService.PrintServicePortType)(this)).EndJobResourceListMultiCopy(result);
            return retVal.props;
        }
        
        /// <summary>
        /// InvokeAsync calls this with the array built in JobResourceListMultiCopyAsync; the casts
        /// depend on that order, e.g. if a PropDict sat at index 1, the string cast there would
        /// throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceListMultiCopy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int type = ((int)(inValues[0]));
            string strSrcSet = ((string)(inValues[1]));
            PropDict SrcDict = ((PropDict)(inValues[2]));
            string strDistSet = ((string)(inValues[3]));
            PropDict DistDict = ((PropDict)(inValues[4]));
            // Unboxing needs the exact type: index 5 must hold a boxed bool and index 0 a boxed
            // int, or the cast throws.
            bool bForce = ((bool)(inValues[5]));
            return this.BeginJobResourceListMultiCopy(type, strSrcSet, SrcDict, strDistSet, DistDict, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Runs once the channel operation has finished; the single dictionary result is boxed into
        /// an array for the generic completion path.
        /// </summary>
        private object[] OnEndJobResourceListMultiCopy(System.IAsyncResult result) {
            PropDict retVal = this.EndJobResourceListMultiCopy(result);
            // A one-element array; the completed event args receive it as Results, so the
            // dictionary sits at index 0.
            return new object[] {
                    retVal};
        }
        
        private void OnJobResourceListMultiCopyCompleted(object state) {
            // With no subscriber the outcome, any error included, is dropped and nothing is
            // raised.
            if ((this.JobResourceListMultiCopyCompleted != null)) {
                // The state posted by InvokeAsync is this base-class args type carrying Results,
                // Error, Cancelled and UserState.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Wraps the generic results in the operation's own args type and raises the event
                // with this client as sender.
                this.JobResourceListMultiCopyCompleted(this, new JobResourceListMultiCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void JobResourceListMultiCopyAsync(int type, string strSrcSet, PropDict SrcDict, string strDistSet, PropDict DistDict, bool bForce) {
            // Forwards with a null user state, so handlers receive null as UserState for this
            // call.
            this.JobResourceListMultiCopyAsync(type, strSrcSet, SrcDict, strDistSet, DistDict, bForce, null);
        }
        
        /// <remarks/>
        public void JobResourceListMultiCopyAsync(int type, string strSrcSet, PropDict SrcDict, string strDistSet, PropDict DistDict, bool bForce, object userState) {
            // Same lazy caching as for the single copy: each delegate field is filled once and
            // kept for the life of the client.
            if ((this.onBeginJobResourceListMultiCopyDelegate == null)) {
                this.onBeginJobResourceListMultiCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginJobResourceListMultiCopy);
            }
            if ((this.onEndJobResourceListMultiCopyDelegate == null)) {
                this.onEndJobResourceListMultiCopyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndJobResourceListMultiCopy);
            }
            if ((this.onJobResourceListMultiCopyCompletedDelegate == null)) {
                this.onJobResourceListMultiCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceListMultiCopyCompleted);
            }
            // Order must match the indexes read in OnBeginJobResourceListMultiCopy: type 0,
            // strSrcSet 1, SrcDict 2, strDistSet 3, DistDict 4, bForce 5.
            base.InvokeAsync(this.onBeginJobResourceListMultiCopyDelegate, new object[] {
                        type,
                        strSrcSet,
                        SrcDict,
                        strDistSet,
                        DistDict,
                        bForce}, this.onEndJobResourceListMultiCopyDelegate, this.onJobResourceListMultiCopyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Hidden explicit interface member that passes the export request message to the channel
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceListExportResponse PrintService.PrintServicePortType.JobResourceListExport(JobResourceListExportRequest request) {
            // The response message comes back whole; the public overload picks out props.
            return base.Channel.JobResourceListExport(request);
        }
        
        /// <remarks/>
        public PropDict JobResourceListExport(int type, string recSet, string select, string recPath, bool isLocal, int clientID, bool bForce) {
            // Packs seven values into the request; the export request orders isLocal, clientID,
            // bForce, while the import request puts bForce before isLocal.
            JobResourceListExportRequest inValue = new JobResourceListExportRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.recPath = recPath;
            inValue.isLocal = isLocal;
            inValue.clientID = clientID;
            inValue.bForce = bForce;
            // The cast reaches the explicit member above, which makes the channel call.
            JobResourceListExportResponse retVal = ((PrintService.PrintServicePortType)(this)).JobResourceListExport(inValue);
            // Only props of the export response is returned.
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintService.PrintServicePortType.BeginJobResourceListExport(JobResourceListExportRequest request, System.AsyncCallback callback, object asyncState) {
            // Passes the caller's callback and state straight through to the channel.
            return base.Channel.BeginJobResourceListExport(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceListExport(int type, string recSet, string select, string recPath, bool isLocal, int clientID, bool bForce, System.AsyncCallback callback, object asyncState) {
            // Identical packing to the blocking export so both paths send the same message.
            JobResourceListExportRequest inValue = new JobResourceListExportRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.recPath = recPath;
            inValue.isLocal = isLocal;
            inValue.clientID = clientID;
            inValue.bForce = bForce;
            // The returned IAsyncResult must be passed to EndJobResourceListExport to get the
            // dictionary.
            return ((PrintService.PrintServicePortType)(this)).BeginJobResourceListExport(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceListExportResponse PrintService.PrintServicePortType.EndJobResourceListExport(System.IAsyncResult result) {
            // Completes the channel call and returns the raw response message.
            return base.Channel.EndJobResourceListExport(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndJobResourceListExport(System.IAsyncResult result) {
            // Unwraps props as the blocking export does.
            JobResourceListExportResponse retVal = ((PrintService.PrintServicePortType)(this)).EndJobResourceListExport(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Indexes 0 to 6 follow the array built in JobResourceListExportAsync; clientID at 5 is an
        /// int and bForce at 6 a bool, so swapping them there makes the unboxing here throw.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceListExport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int type = ((int)(inValues[0]));
            string recSet = ((string)(inValues[1]));
            string select = ((string)(inValues[2]));
            string recPath = ((string)(inValues[3]));
            bool isLocal = ((bool)(inValues[4]));
            int clientID = ((int)(inValues[5]));
            bool bForce = ((bool)(inValues[6]));
            return this.BeginJobResourceListExport(type, recSet, select, recPath, isLocal, clientID, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the exported dictionary as the only result, at index 0 of the array handed to the
        /// completed args.
        /// </summary>
        private object[] OnEndJobResourceListExport(System.IAsyncResult result) {
            PropDict retVal = this.EndJobResourceListExport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnJobResourceListExportCompleted(object state) {
            // No handler means the export outcome, error included, goes unobserved.
            if ((this.JobResourceListExportCompleted != null)) {
                // The posted state is cast to the base args type to read its four parts.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Raises the export-specific event with the results, error, cancel flag and user
                // state.
                this.JobResourceListExportCompleted(this, new JobResourceListExportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void JobResourceListExportAsync(int type, string recSet, string select, string recPath, bool isLocal, int clientID, bool bForce) {
            // Forwards with a null user state to the overload that accepts one.
            this.JobResourceListExportAsync(type, recSet, select, recPath, isLocal, clientID, bForce, null);
        }
        
        /// <remarks/>
        public void JobResourceListExportAsync(int type, string recSet, string select, string recPath, bool isLocal, int clientID, bool bForce, object userState) {
            // Delegates are created once per client and reused for every later export started this
            // way.
            if ((this.onBeginJobResourceListExportDelegate == null)) {
                this.onBeginJobResourceListExportDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginJobResourceListExport);
            }
            if ((this.onEndJobResourceListExportDelegate == null)) {
                this.onEndJobResourceListExportDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndJobResourceListExport);
            }
            if ((this.onJobResourceListExportCompletedDelegate == null)) {
                this.onJobResourceListExportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceListExportCompleted);
            }
            // Seven-element array whose order must match the reads in
            // OnBeginJobResourceListExport: type, recSet, select, recPath, isLocal, clientID,
            // bForce.
            base.InvokeAsync(this.onBeginJobResourceListExportDelegate, new object[] {
                        type,
                        recSet,
                        select,
                        recPath,
                        isLocal,
                        clientID,
                        bForce}, this.onEndJobResourceListExportDelegate, this.onJobResourceListExportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Hidden explicit interface member that passes the import request message to the channel
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceListImportResponse PrintService.PrintServicePortType.JobResourceListImport(JobResourceListImportRequest request) {
            return base.Channel.JobResourceListImport(request);
        }
        
        /// <remarks/>
        public PropDict JobResourceListImport(int type, string recSet, string select, string comment, string recPath, string prtoptName, bool bForce, bool isLocal, int cliendID) {
            // Packs nine values; the parameter cliendID is copied to the request field of the same
            // spelling.
            JobResourceListImportRequest inValue = new JobResourceListImportRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.comment = comment;
            inValue.recPath = recPath;
            inValue.prtoptName = prtoptName;
            inValue.bForce = bForce;
            inValue.isLocal = isLocal;
            inValue.cliendID = cliendID;
            // The cast reaches the explicit member above, which makes the channel call.
            JobResourceListImportResponse retVal = ((PrintService.PrintServicePortType)(this)).JobResourceListImport(inValue);
            // Only props of the import response is returned.
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintService.PrintServicePortType.BeginJobResourceListImport(JobResourceListImportRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards the prepared import message with the caller's callback and state.
            return base.Channel.BeginJobResourceListImport(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceListImport(int type, string recSet, string select, string comment, string recPath, string prtoptName, bool bForce, bool isLocal, int cliendID, System.AsyncCallback callback, object asyncState) {
            // Same packing as the blocking import, keeping both paths' messages identical.
            JobResourceListImportRequest inValue = new JobResourceListImportRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.comment = comment;
            inValue.recPath = recPath;
            inValue.prtoptName = prtoptName;
            inValue.bForce = bForce;
            inValue.isLocal = isLocal;
            inValue.cliendID = cliendID;
            // The returned IAsyncResult must be passed to EndJobResourceListImport.
            return ((PrintService.PrintServicePortType)(this)).BeginJobResourceListImport(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceListImportResponse PrintService.PrintServicePortType.EndJobResourceListImport(System.IAsyncResult result) {
            // Completes the channel call and returns the raw import response.
            return base.Channel.EndJobResourceListImport(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndJobResourceListImport(System.IAsyncResult result) {
            // Unwraps props as the blocking import does.
            JobResourceListImportResponse retVal = ((PrintService.PrintServicePortType)(this)).EndJobResourceListImport(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Nine positional reads matching JobResourceListImportAsync: four strings after type, then
        /// prtoptName at 5, then bForce, isLocal and cliendID.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceListImport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int type = ((int)(inValues[0]));
            string recSet = ((string)(inValues[1]));
            string select = ((string)(inValues[2]));
            string comment = ((string)(inValues[3]));
            string recPath = ((string)(inValues[4]));
            string prtoptName = ((string)(inValues[5]));
            // bForce is at 6 and isLocal at 7 here, the reverse of their relative order in the
            // export array, so code copied between the two must keep each order.
            bool bForce = ((bool)(inValues[6]));
            bool isLocal = ((bool)(inValues[7]));
            int cliendID = ((int)(inValues[8]));
            return this.BeginJobResourceListImport(type, recSet, select, comment, recPath, prtoptName, bForce, isLocal, cliendID, callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the imported dictionary as the single result at index 0.
        /// </summary>
        private object[] OnEndJobResourceListImport(System.IAsyncResult result) {
            PropDict retVal = this.EndJobResourceListImport(result);
            return new object[] {
                    retVal};
        }
        
        private void OnJobResourceListImportCompleted(object state) {
            // Without a subscriber the import outcome is dropped.
            if ((this.JobResourceListImportCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Raises the import event with this client as sender and the posted results,
                // error, cancel flag and user state.
                this.JobResourceListImportCompleted(this, new JobResourceListImportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void JobResourceListImportAsync(int type, string recSet, string select, string comment, string recPath, string prtoptName, bool bForce, bool isLocal, int cliendID) {
            // Forwards with a null user state.
            this.JobResourceListImportAsync(type, recSet, select, comment, recPath, prtoptName, bForce, isLocal, cliendID, null);
        }
        
        /// <remarks/>
        public void JobResourceListImportAsync(int type, string recSet, string select, string comment, string recPath, string prtoptName, bool bForce, bool isLocal, int cliendID, object userState) {
            // Lazily creates and keeps the three import delegates, as the other operations do.
            if ((this.onBeginJobResourceListImportDelegate == null)) {
                this.onBeginJobResourceListImportDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginJobResourceListImport);
            }
            if ((this.onEndJobResourceListImportDelegate == null)) {
                this.onEndJobResourceListImportDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndJobResourceListImport);
            }
            if ((this.onJobResourceListImportCompletedDelegate == null)) {
                this.onJobResourceListImportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceListImportCompleted);
            }
            // Order of this array must match the nine reads in OnBeginJobResourceListImport.
            base.InvokeAsync(this.onBeginJobResourceListImportDelegate, new object[] {
                        type,
                        recSet,
                        select,
                        comment,
                        recPath,
                        prtoptName,
                        bForce,
                        isLocal,
                        cliendID}, this.onEndJobResourceListImportDelegate, this.onJobResourceListImportCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public PropArray GetJobResourceInkList(out bool bResult) {
            // No request or response message here: the channel method itself has an out bResult,
            // so the flag and the list pass straight through.
            return base.Channel.GetJobResourceInkList(out bResult);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJobResourceInkList(System.AsyncCallback callback, object asyncState) {
            // Begin takes no operation arguments, only the callback and state.
            return base.Channel.BeginGetJobResourceInkList(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndGetJobResourceInkList(out bool bResult, System.IAsyncResult result) {
            // bResult is only available from End; Begin cannot report it.
            return base.Channel.EndGetJobResourceInkList(out bResult, result);
        }
        
        /// <summary>
        /// inValues is not read because the argument array for this operation is null.
        /// </summary>
        private System.IAsyncResult OnBeginGetJobResourceInkList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetJobResourceInkList(callback, asyncState);
        }
        
        private object[] OnEndGetJobResourceInkList(System.IAsyncResult result) {
            // Starts the local at default(bool), false; End then overwrites it through the out
            // parameter.
            bool bResult = base.GetDefaultValueForInitialization<bool>();
            PropArray retVal = this.EndGetJobResourceInkList(out bResult, result);
            // bResult at index 0 and the ink list at 1; the completed args receive them in this
            // order.
            return new object[] {
                    bResult,
                    retVal};
        }
        
        private void OnGetJobResourceInkListCompleted(object state) {
            // No subscriber means the list and flag are discarded.
            if ((this.GetJobResourceInkListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Raises the ink-list event with the posted results, error, cancel flag and user
                // state.
                this.GetJobResourceInkListCompleted(this, new GetJobResourceInkListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetJobResourceInkListAsync() {
            // Forwards with a null user state.
            this.GetJobResourceInkListAsync(null);
        }
        
        /// <remarks/>
        public void GetJobResourceInkListAsync(object userState) {
            // Delegates created once and reused for later ink-list requests.
            if ((this.onBeginGetJobResourceInkListDelegate == null)) {
                this.onBeginGetJobResourceInkListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetJobResourceInkList);
            }
            if ((this.onEndGetJobResourceInkListDelegate == null)) {
                this.onEndGetJobResourceInkListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetJobResourceInkList);
            }
            if ((this.onGetJobResourceInkListCompletedDelegate == null)) {
                this.onGetJobResourceInkListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJobResourceInkListCompleted);
            }
            // Passes null as the argument array since the operation has no inputs.
            base.InvokeAsync(this.onBeginGetJobResourceInkListDelegate, null, this.onEndGetJobResourceInkListDelegate, this.onGetJobResourceInkListCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public PropArray GetJobResourceJobList(out bool bResult, out ServiceResult status, int type) {
            // Forwards type and returns both out values, bResult and status, exactly as the
            // channel sets them.
            return base.Channel.GetJobResourceJobList(out bResult, out status, type);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJobResourceJobList(int type, System.AsyncCallback callback, object asyncState) {
            // Only type goes to Begin; bResult and status come back from End.
            return base.Channel.BeginGetJobResourceJobList(type, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndGetJobResourceJobList(out bool bResult, out ServiceResult status, System.IAsyncResult result) {
            // End fills bResult and status along with returning the job list.
            return base.Channel.EndGetJobResourceJobList(out bResult, out status, result);
        }
        
        private System.IAsyncResult OnBeginGetJobResourceJobList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The single argument is a boxed int at index 0.
            int type = ((int)(inValues[0]));
            return this.BeginGetJobResourceJobList(type, callback, asyncState);
        }
        
        private object[] OnEndGetJobResourceJobList(System.IAsyncResult result) {
            // Both locals start at their type's default value before End overwrites them through
            // the out parameters.
            bool bResult = base.GetDefaultValueForInitialization<bool>();
            ServiceResult status = base.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndGetJobResourceJobList(out bResult, out status, result);
            // Result order is bResult 0, status 1, list 2, the order the completed args receive.
            return new object[] {
                    bResult,
                    status,
                    retVal};
        }
        
        private void OnGetJobResourceJobListCompleted(object state) {
            // Without a subscriber the job list result is dropped.
            if ((this.GetJobResourceJobListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Raises the job-list event with the posted results and state.
                this.GetJobResourceJobListCompleted(this, new GetJobResourceJobListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetJobResourceJobListAsync(int type) {
            // Forwards with a null user state.
            this.GetJobResourceJobListAsync(type, null);
        }
        
        /// <remarks/>
        public void GetJobResourceJobListAsync(int type, object userState) {
            // Lazily creates the three job-list delegates once per client.
            if ((this.onBeginGetJobResourceJobListDelegate == null)) {
                this.onBeginGetJobResourceJobListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetJobResourceJobList);
            }
            if ((this.onEndGetJobResourceJobListDelegate == null)) {
                this.onEndGetJobResourceJobListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetJobResourceJobList);
            }
            if ((this.onGetJobResourceJobListCompletedDelegate == null)) {
                this.onGetJobResourceJobListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJobResourceJobListCompleted);
            }
            // One-element argument array holding type, read at index 0 by
            // OnBeginGetJobResourceJobList.
            base.InvokeAsync(this.onBeginGetJobResourceJobListDelegate, new object[] {
                        type}, this.onEndGetJobResourceJobListDelegate, this.onGetJobResourceJobListCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetJobResourceThumbImageCountResponse PrintService.PrintServicePortType.GetJobResourceThumbImageCount(GetJobResourceThumbImageCountRequest request) {
            // Hidden explicit interface member passing the thumbnail-count request to the channel.
            return base.Channel.GetJobResourceThumbImageCount(request);
        }
        
        /// <remarks/>
        public uint GetJobResourceThumbImageCount(int type, string recSet, string recName, out bool bResult) {
            // Only type, recSet and recName go into the request; bResult is read from the
            // response, not sent.
            GetJobResourceThumbImageCountRequest inValue = new GetJobResourceThumbImageCountRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.recName = recName;
            GetJobResourceThumbImageCountResponse retVal = ((PrintService.PrintServicePortType)(this)).GetJobResourceThumbImageCount(inValue);
            // bResult is taken from the response and numPage, an unsigned value, is the return
            // value.
            bResult = retVal.bResult;
            return retVal.numPage;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintService.PrintServicePortType.BeginGetJobResourceThumbImageCount(GetJobResourceThumbImageCountRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards the prepared request with the caller's callback and state.
            return base.Channel.BeginGetJobResourceThumbImageCount(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJobResourceThumbImageCount(int type, string recSet, string recName, System.AsyncCallback callback, object asyncState) {
            // Same three request fields as the blocking overload.
            GetJobResourceThumbImageCountRequest inValue = new GetJobResourceThumbImageCountRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.recName = recName;
            // The returned IAsyncResult must be passed to EndGetJobResourceThumbImageCount.
            return ((PrintService.PrintServicePortType)(this)).BeginGetJobResourceThumbImageCount(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetJobResourceThumbImageCountResponse PrintService.PrintServicePortType.EndGetJobResourceThumbImageCount(System.IAsyncResult result) {
            // Completes the channel call and returns the raw response.
            return base.Channel.EndGetJobResourceThumbImageCount(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndGetJobResourceThumbImageCount(System.IAsyncResult result, out bool bResult) {
            // This End takes result first and out bResult second, unlike the ink and job list End
            // methods where the out values come first.
            GetJobResourceThumbImageCountResponse retVal = ((PrintService.PrintServicePortType)(this)).EndGetJobResourceThumbImageCount(result);
            bResult = retVal.bResult;
            return retVal.numPage;
        }
        
        private System.IAsyncResult OnBeginGetJobResourceThumbImageCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Three positional reads: type at 0, recSet at 1, recName at 2.
            int type = ((int)(inValues[0]));
            string recSet = ((string)(inValues[1]));
            string recName = ((string)(inValues[2]));
            return this.BeginGetJobResourceThumbImageCount(type, recSet, recName, callback, asyncState);
        }
        
        private object[] OnEndGetJobResourceThumbImageCount(System.IAsyncResult result) {
            // Starts at false; End overwrites it from the response.
            bool bResult = base.GetDefaultValueForInitialization<bool>();
            uint retVal = this.EndGetJobResourceThumbImageCount(result, out bResult);
            // bResult at index 0 and numPage at index 1, boxed as uint.
            return new object[] {
                    bResult,
                    retVal};
        }
        
        private void OnGetJobResourceThumbImageCountCompleted(object state) {
            // Without a subscriber the count is dropped.
            if ((this.GetJobResourceThumbImageCountCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Raises the count event with the posted results and state.
                this.GetJobResourceThumbImageCountCompleted(this, new GetJobResourceThumbImageCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetJobResourceThumbImageCountAsync(int type, string recSet, string recName) {
            // Forwards with a null user state.
            this.GetJobResourceThumbImageCountAsync(type, recSet, recName, null);
        }
        
        /// <remarks/>
        public void GetJobResourceThumbImageCountAsync(int type, string recSet, string recName, object userState) {
            // Lazily creates the three count delegates once per client.
            if ((this.onBeginGetJobResourceThumbImageCountDelegate == null)) {
                this.onBeginGetJobResourceThumbImageCountDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetJobResourceThumbImageCount);
            }
            if ((this.onEndGetJobResourceThumbImageCountDelegate == null)) {
                this.onEndGetJobResourceThumbImageCountDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetJobResourceThumbImageCount);
            }
            if ((this.onGetJobResourceThumbImageCountCompletedDelegate == null)) {
                this.onGetJobResourceThumbImageCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJobResourceThumbImageCountCompleted);
            }
            // Array order type, recSet, recName must match OnBeginGetJobResourceThumbImageCount.
            base.InvokeAsync(this.onBeginGetJobResourceThumbImageCountDelegate, new object[] {
                        type,
                        recSet,
                        recName}, this.onEndGetJobResourceThumbImageCountDelegate, this.onGetJobResourceThumbImageCountCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ResourceResult CancelCreateJobResource(int type, PropDict paramDict) {
            // Forwards type and paramDict directly and returns the channel's ResourceResult.
            return base.Channel.CancelCreateJobResource(type, paramDict);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCancelCreateJobResource(int type, PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            // Begin takes both inputs directly, without a request message.
            return base.Channel.BeginCancelCreateJobResource(type, paramDict, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndCancelCreateJobResource(System.IAsyncResult result) {
            // End returns the ResourceResult of the cancel call.
            return base.Channel.EndCancelCreateJobResource(result);
        }
        
        private System.IAsyncResult OnBeginCancelCreateJobResource(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Two positional reads: a boxed int at 0 and a PropDict at 1.
            int type = ((int)(inValues[0]));
            PropDict paramDict = ((PropDict)(inValues[1]));
            return this.BeginCancelCreateJobResource(type, paramDict, callback, asyncState);
        }
        
        private object[] OnEndCancelCreateJobResource(System.IAsyncResult result) {
            ResourceResult retVal = this.EndCancelCreateJobResource(result);
            // The ResourceResult is the only result, at index 0.
            return new object[] {
                    retVal};
        }
        
        private void OnCancelCreateJobResourceCompleted(object state) {
            // Without a subscriber the cancel result is dropped.
            if ((this.CancelCreateJobResourceCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Raises the cancel event with the posted results and state.
                this.CancelCreateJobResourceCompleted(this, new CancelCreateJobResourceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CancelCreateJobResourceAsync(int type, PropDict paramDict) {
            // Forwards with a null user state.
            this.CancelCreateJobResourceAsync(type, paramDict, null);
        }
        
        /// <remarks/>
        public void CancelCreateJobResourceAsync(int type, PropDict paramDict, object userState) {
            // Lazily creates the three cancel delegates once per client.
            if ((this.onBeginCancelCreateJobResourceDelegate == null)) {
                this.onBeginCancelCreateJobResourceDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginCancelCreateJobResource);
            }
            if ((this.onEndCancelCreateJobResourceDelegate == null)) {
                this.onEndCancelCreateJobResourceDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndCancelCreateJobResource);
            }
            if ((this.onCancelCreateJobResourceCompletedDelegate == null)) {
                this.onCancelCreateJobResourceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelCreateJobResourceCompleted);
            }
            // Two-element array, type then paramDict, matching OnBeginCancelCreateJobResource.
            base.InvokeAsync(this.onBeginCancelCreateJobResourceDelegate, new object[] {
                        type,
                        paramDict}, this.onEndCancelCreateJobResourceDelegate, this.onCancelCreateJobResourceCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public ServiceResult getFormThumbnailInfo(ref PropDict props) {
            // props is passed by ref, so the channel call may replace the caller's dictionary with
            // the one it returns.
            return base.Channel.getFormThumbnailInfo(ref props);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFormThumbnailInfo(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            // Begin also takes props by ref, matching the channel's asynchronous signature.
            return base.Channel.BegingetFormThumbnailInfo(ref props, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetFormThumbnailInfo(ref PropDict props, System.IAsyncResult result) {
            // End takes props by ref as well, so the dictionary returned with the result can be
            // written to the caller's variable.
            return base.Channel.EndgetFormThumbnailInfo(ref props, result);
        }
        
        private System.IAsyncResult OnBegingetFormThumbnailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Copies props from index 0 into a local and passes that local by ref, so any change
            // Begin makes to the variable does not reach inValues.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetFormThumbnailInfo(ref props, callback, asyncState);
        }
        
        private object[] OnEndgetFormThumbnailInfo(System.IAsyncResult result) {
            // A ref argument must be definitely assigned, so the local starts at PropDict's
            // default value before End may overwrite it.
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndgetFormThumbnailInfo(ref props, result);
            // The dictionary from End goes at index 0 and the ServiceResult at 1.
            return new object[] {
                    props,
                    retVal};
        }
        
        private void OngetFormThumbnailInfoCompleted(object state) {
            // Without a subscriber the thumbnail info result is dropped.
            if ((this.getFormThumbnailInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Raises the thumbnail info event with the posted results, error, cancel flag and
                // user state.
                this.getFormThumbnailInfoCompleted(this, new getFormThumbnailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getFormThumbnailInfoAsync(PropDict props) {
            // Forwards with a null user state to the overload that also takes one.
            this.getFormThumbnailInfoAsync(props, null);
        }
    }
}
