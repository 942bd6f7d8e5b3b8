/*
 * Wraps the print service's remote operations for copying, exporting and importing resource
 * profiles, reading printer, toner and large-preview information, discharge, and the IPDS client
 * list and client setting. A blocking call packs the caller's PropDict into a request message,
 * sends it through an explicit interface member that forwards to base.Channel, and splits the
 * response into a return value and, for some operations, an out status. Begin/End pairs do the
 * same packing around the channel's asynchronous calls, and the IAsyncResult from Begin must be
 * passed to the matching End. The event-based Async methods cache three delegates per operation in
 * instance fields and give them to ClientBase.InvokeAsync, which calls the OnBegin and OnEnd
 * helpers and then raises the operation's Completed event with the results array.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Blocking copy call: puts inData into a new CopyPrintResourceProfileRequest, waits for
        /// the reply, and returns only the response's result field.
        /// </summary>
        public ResourceResult CopyPrintResourceProfile(PropDict inData) {
            CopyPrintResourceProfileRequest inValue = new CopyPrintResourceProfileRequest();
            inValue.inData = inData;
            // The cast is needed because the request-typed overload is an explicit interface
            // member, which can only be reached through the interface type; that member then
            // forwards the request to base.Channel.
            CopyPrintResourceProfileResponse retVal = ((PrintServicePortType)(this)).CopyPrintResourceProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit interface member that hands the prepared request, callback and state to the
        /// channel unchanged; the channel invokes callback when the call finishes and exposes
        /// asyncState on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginCopyPrintResourceProfile(CopyPrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCopyPrintResourceProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Caller-facing Begin that takes a plain PropDict; it builds the request message itself,
        /// so callers never handle CopyPrintResourceProfileRequest directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCopyPrintResourceProfile(PropDict inData, System.AsyncCallback callback, object asyncState) {
            CopyPrintResourceProfileRequest inValue = new CopyPrintResourceProfileRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BeginCopyPrintResourceProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Gives the IAsyncResult back to the channel, which waits if the call has not finished yet
        /// and rethrows any fault or communication error raised by the operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CopyPrintResourceProfileResponse PrintServicePortType.EndCopyPrintResourceProfile(System.IAsyncResult result) {
            return base.Channel.EndCopyPrintResourceProfile(result);
        }
        
        /// <summary>
        /// Caller-facing End: must receive the IAsyncResult returned by
        /// BeginCopyPrintResourceProfile on this same client, and returns only the result field of
        /// the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndCopyPrintResourceProfile(System.IAsyncResult result) {
            CopyPrintResourceProfileResponse retVal = ((PrintServicePortType)(this)).EndCopyPrintResourceProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Adapter with the shape InvokeAsync expects: arguments arrive as an object array, and
        /// index 0 holds the inData that CopyPrintResourceProfileAsync placed there, so the array
        /// built there and this cast must stay in step.
        /// </summary>
        private System.IAsyncResult OnBeginCopyPrintResourceProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BeginCopyPrintResourceProfile(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter for the end step: the single ResourceResult is wrapped in a one-element array
        /// that becomes e.Results for the Completed event; an exception from End is captured by
        /// InvokeAsync and reported through e.Error instead of being thrown to the caller of the
        /// Async method.
        /// </summary>
        private object[] OnEndCopyPrintResourceProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndCopyPrintResourceProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts to the synchronization
        /// context captured at the start of the call, so in a UI application the handler runs on
        /// the UI thread; when nobody has subscribed, the outcome is dropped.
        /// </summary>
        private void OnCopyPrintResourceProfileCompleted(object state) {
            if ((this.CopyPrintResourceProfileCompleted != null)) {
                // state is always the InvokeAsyncCompletedEventArgs built by ClientBase, carrying
                // the results array, any error, the cancelled flag and the caller's user state.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.CopyPrintResourceProfileCompleted(this, new CopyPrintResourceProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, which leaves handlers unable to tell
        /// overlapping calls apart by UserState.
        /// </summary>
        public void CopyPrintResourceProfileAsync(PropDict inData) {
            this.CopyPrintResourceProfileAsync(inData, null);
        }
        
        /// <summary>
        /// Each of the three delegates is created on the first call and cached in its field, so
        /// later calls on the same client reuse the same instances.
        /// </summary>
        public void CopyPrintResourceProfileAsync(PropDict inData, object userState) {
            if ((this.onBeginCopyPrintResourceProfileDelegate == null)) {
                this.onBeginCopyPrintResourceProfileDelegate = new BeginOperationDelegate(this.OnBeginCopyPrintResourceProfile);
            }
            if ((this.onEndCopyPrintResourceProfileDelegate == null)) {
                this.onEndCopyPrintResourceProfileDelegate = new EndOperationDelegate(this.OnEndCopyPrintResourceProfile);
            }
            if ((this.onCopyPrintResourceProfileCompletedDelegate == null)) {
                this.onCopyPrintResourceProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCopyPrintResourceProfileCompleted);
            }
            // InvokeAsync returns at once; the ResourceResult reaches the caller only through the
            // CopyPrintResourceProfileCompleted event, with inData passed along as element 0 of
            // the argument array.
            base.InvokeAsync(this.onBeginCopyPrintResourceProfileDelegate, new object[] {
                        inData}, this.onEndCopyPrintResourceProfileDelegate, this.onCopyPrintResourceProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for the export operation; it forwards the request message to
        /// the channel and returns its response untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExportPrintResourceProfileResponse PrintServicePortType.ExportPrintResourceProfile(ExportPrintResourceProfileRequest request) {
            return base.Channel.ExportPrintResourceProfile(request);
        }
        
        /// <summary>
        /// Blocking export call following the same steps as the copy call: wrap inData, call
        /// through the interface, return the result field of ExportPrintResourceProfileResponse.
        /// </summary>
        public ResourceResult ExportPrintResourceProfile(PropDict inData) {
            ExportPrintResourceProfileRequest inValue = new ExportPrintResourceProfileRequest();
            inValue.inData = inData;
            ExportPrintResourceProfileResponse retVal = ((PrintServicePortType)(this)).ExportPrintResourceProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Forwards the prepared export request to the channel's asynchronous Begin without
        /// changing callback or state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginExportPrintResourceProfile(ExportPrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExportPrintResourceProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the export request from inData and starts the call; keep the returned
        /// IAsyncResult for EndExportPrintResourceProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginExportPrintResourceProfile(PropDict inData, System.AsyncCallback callback, object asyncState) {
            ExportPrintResourceProfileRequest inValue = new ExportPrintResourceProfileRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BeginExportPrintResourceProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the export call on the channel; errors raised by the service surface here as
        /// exceptions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExportPrintResourceProfileResponse PrintServicePortType.EndExportPrintResourceProfile(System.IAsyncResult result) {
            return base.Channel.EndExportPrintResourceProfile(result);
        }
        
        /// <summary>
        /// Unwraps the export response to its ResourceResult so callers of the Begin/End pair never
        /// see the message type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndExportPrintResourceProfile(System.IAsyncResult result) {
            ExportPrintResourceProfileResponse retVal = ((PrintServicePortType)(this)).EndExportPrintResourceProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads inData back from slot 0 of the argument array prepared by
        /// ExportPrintResourceProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginExportPrintResourceProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BeginExportPrintResourceProfile(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the export ResourceResult as the only element of the results array handed to the
        /// Completed event arguments.
        /// </summary>
        private object[] OnEndExportPrintResourceProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndExportPrintResourceProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ExportPrintResourceProfileCompleted only when a handler is attached, building
        /// typed event arguments from the generic ones supplied by ClientBase.
        /// </summary>
        private void OnExportPrintResourceProfileCompleted(object state) {
            if ((this.ExportPrintResourceProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.ExportPrintResourceProfileCompleted(this, new ExportPrintResourceProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the export with no user state.
        /// </summary>
        public void ExportPrintResourceProfileAsync(PropDict inData) {
            this.ExportPrintResourceProfileAsync(inData, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the begin, end and completed delegates for the export
        /// operation before queuing the call.
        /// </summary>
        public void ExportPrintResourceProfileAsync(PropDict inData, object userState) {
            if ((this.onBeginExportPrintResourceProfileDelegate == null)) {
                this.onBeginExportPrintResourceProfileDelegate = new BeginOperationDelegate(this.OnBeginExportPrintResourceProfile);
            }
            if ((this.onEndExportPrintResourceProfileDelegate == null)) {
                this.onEndExportPrintResourceProfileDelegate = new EndOperationDelegate(this.OnEndExportPrintResourceProfile);
            }
            if ((this.onExportPrintResourceProfileCompletedDelegate == null)) {
                this.onExportPrintResourceProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExportPrintResourceProfileCompleted);
            }
            // Queues the export; the outcome arrives through ExportPrintResourceProfileCompleted,
            // not as a return value.
            base.InvokeAsync(this.onBeginExportPrintResourceProfileDelegate, new object[] {
                        inData}, this.onEndExportPrintResourceProfileDelegate, this.onExportPrintResourceProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for the import operation; note the lower-case method name,
        /// which every import member in this class keeps, so callers must use
        /// importPrintResourceProfile as spelled.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importPrintResourceProfileResponse PrintServicePortType.importPrintResourceProfile(importPrintResourceProfileRequest request) {
            return base.Channel.importPrintResourceProfile(request);
        }
        
        /// <summary>
        /// Blocking import call: wraps inData in an importPrintResourceProfileRequest, waits for
        /// the reply and returns its result field.
        /// </summary>
        public ResourceResult importPrintResourceProfile(PropDict inData) {
            importPrintResourceProfileRequest inValue = new importPrintResourceProfileRequest();
            inValue.inData = inData;
            importPrintResourceProfileResponse retVal = ((PrintServicePortType)(this)).importPrintResourceProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Passes the import request, callback and state straight to the channel's Begin method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginimportPrintResourceProfile(importPrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportPrintResourceProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the import request from inData and starts the call; the Begin prefix is joined
        /// directly to the lower-case name, giving BeginimportPrintResourceProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportPrintResourceProfile(PropDict inData, System.AsyncCallback callback, object asyncState) {
            importPrintResourceProfileRequest inValue = new importPrintResourceProfileRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BeginimportPrintResourceProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the import call on the channel and rethrows any error it reports.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importPrintResourceProfileResponse PrintServicePortType.EndimportPrintResourceProfile(System.IAsyncResult result) {
            return base.Channel.EndimportPrintResourceProfile(result);
        }
        
        /// <summary>
        /// Returns only the result field of the import response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndimportPrintResourceProfile(System.IAsyncResult result) {
            importPrintResourceProfileResponse retVal = ((PrintServicePortType)(this)).EndimportPrintResourceProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Casts slot 0 of the argument array back to the PropDict given to
        /// importPrintResourceProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginimportPrintResourceProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BeginimportPrintResourceProfile(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the import ResourceResult into a one-element results array for the completed
        /// event.
        /// </summary>
        private object[] OnEndimportPrintResourceProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndimportPrintResourceProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises importPrintResourceProfileCompleted when subscribed; otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OnimportPrintResourceProfileCompleted(object state) {
            if ((this.importPrintResourceProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importPrintResourceProfileCompleted(this, new importPrintResourceProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the import with a null user state.
        /// </summary>
        public void importPrintResourceProfileAsync(PropDict inData) {
            this.importPrintResourceProfileAsync(inData, null);
        }
        
        /// <summary>
        /// Creates the three import delegates on first use and reuses them for every later import
        /// on this client.
        /// </summary>
        public void importPrintResourceProfileAsync(PropDict inData, object userState) {
            if ((this.onBeginimportPrintResourceProfileDelegate == null)) {
                this.onBeginimportPrintResourceProfileDelegate = new BeginOperationDelegate(this.OnBeginimportPrintResourceProfile);
            }
            if ((this.onEndimportPrintResourceProfileDelegate == null)) {
                this.onEndimportPrintResourceProfileDelegate = new EndOperationDelegate(this.OnEndimportPrintResourceProfile);
            }
            if ((this.onimportPrintResourceProfileCompletedDelegate == null)) {
                this.onimportPrintResourceProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportPrintResourceProfileCompleted);
            }
            base.InvokeAsync(this.onBeginimportPrintResourceProfileDelegate, new object[] {
                        inData}, this.onEndimportPrintResourceProfileDelegate, this.onimportPrintResourceProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for the toner query; unlike the profile operations, its
        /// response carries two fields, status and resInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPrinterMesTonerInfoResponse PrintServicePortType.GetPrinterMesTonerInfo(GetPrinterMesTonerInfoRequest request) {
            return base.Channel.GetPrinterMesTonerInfo(request);
        }
        
        /// <summary>
        /// Blocking toner query: the PropDict in the response's resInfo field is returned, and the
        /// response's status is copied into the out parameter, so both must be read by the caller
        /// to get the full answer.
        /// </summary>
        public PropDict GetPrinterMesTonerInfo(PropDict inData, out ResourceResult status) {
            GetPrinterMesTonerInfoRequest inValue = new GetPrinterMesTonerInfoRequest();
            inValue.inData = inData;
            GetPrinterMesTonerInfoResponse retVal = ((PrintServicePortType)(this)).GetPrinterMesTonerInfo(inValue);
            // status is assigned before the return so the out parameter is set on every normal
            // exit; if the channel call throws, neither value is produced.
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Forwards the toner request to the channel's asynchronous Begin unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetPrinterMesTonerInfo(GetPrinterMesTonerInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrinterMesTonerInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the toner request from inData and starts the call; pair the returned IAsyncResult
        /// with EndGetPrinterMesTonerInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPrinterMesTonerInfo(PropDict inData, System.AsyncCallback callback, object asyncState) {
            GetPrinterMesTonerInfoRequest inValue = new GetPrinterMesTonerInfoRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BeginGetPrinterMesTonerInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the toner call on the channel and returns the two-field response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPrinterMesTonerInfoResponse PrintServicePortType.EndGetPrinterMesTonerInfo(System.IAsyncResult result) {
            return base.Channel.EndGetPrinterMesTonerInfo(result);
        }
        
        /// <summary>
        /// Splits the toner response the same way as the blocking call: resInfo as the return
        /// value, status through the out parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndGetPrinterMesTonerInfo(System.IAsyncResult result, out ResourceResult status) {
            GetPrinterMesTonerInfoResponse retVal = ((PrintServicePortType)(this)).EndGetPrinterMesTonerInfo(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Recovers inData from slot 0 of the argument array built by GetPrinterMesTonerInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetPrinterMesTonerInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BeginGetPrinterMesTonerInfo(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Turns the two outputs of the toner call into the results array; both values must be
        /// carried because the event has no out parameter.
        /// </summary>
        private object[] OnEndGetPrinterMesTonerInfo(System.IAsyncResult result) {
            // GetDefaultValueForInitialization returns the type's default value only so the local
            // is definitely assigned; EndGetPrinterMesTonerInfo overwrites it through the out
            // argument.
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndGetPrinterMesTonerInfo(result, out status);
            // Order matters: Results[0] is the ResourceResult status and Results[1] the resInfo
            // PropDict, so swapping them changes what every reader of e.Results receives.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises GetPrinterMesTonerInfoCompleted with typed arguments wrapping the two-element
        /// results array, when a handler is attached.
        /// </summary>
        private void OnGetPrinterMesTonerInfoCompleted(object state) {
            if ((this.GetPrinterMesTonerInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPrinterMesTonerInfoCompleted(this, new GetPrinterMesTonerInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the toner query without user state.
        /// </summary>
        public void GetPrinterMesTonerInfoAsync(PropDict inData) {
            this.GetPrinterMesTonerInfoAsync(inData, null);
        }
        
        /// <summary>
        /// Caches the toner begin, end and completed delegates on first use, then queues the call
        /// through InvokeAsync with inData as the only argument.
        /// </summary>
        public void GetPrinterMesTonerInfoAsync(PropDict inData, object userState) {
            if ((this.onBeginGetPrinterMesTonerInfoDelegate == null)) {
                this.onBeginGetPrinterMesTonerInfoDelegate = new BeginOperationDelegate(this.OnBeginGetPrinterMesTonerInfo);
            }
            if ((this.onEndGetPrinterMesTonerInfoDelegate == null)) {
                this.onEndGetPrinterMesTonerInfoDelegate = new EndOperationDelegate(this.OnEndGetPrinterMesTonerInfo);
            }
            if ((this.onGetPrinterMesTonerInfoCompletedDelegate == null)) {
                this.onGetPrinterMesTonerInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrinterMesTonerInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetPrinterMesTonerInfoDelegate, new object[] {
                        inData}, this.onEndGetPrinterMesTonerInfoDelegate, this.onGetPrinterMesTonerInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for the printer information query, whose response has the same
        /// status and resInfo layout as the toner query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPrinterInfoResponse PrintServicePortType.GetPrinterInfo(GetPrinterInfoRequest request) {
            return base.Channel.GetPrinterInfo(request);
        }
        
        /// <summary>
        /// Blocking printer information call: returns resInfo and reports the response's
        /// ResourceResult through status.
        /// </summary>
        public PropDict GetPrinterInfo(PropDict inData, out ResourceResult status) {
            GetPrinterInfoRequest inValue = new GetPrinterInfoRequest();
            inValue.inData = inData;
            GetPrinterInfoResponse retVal = ((PrintServicePortType)(this)).GetPrinterInfo(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Passes the printer information request straight through to the channel's Begin method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetPrinterInfo(GetPrinterInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPrinterInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the printer information request from inData and starts the call; its IAsyncResult
        /// belongs to EndGetPrinterInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPrinterInfo(PropDict inData, System.AsyncCallback callback, object asyncState) {
            GetPrinterInfoRequest inValue = new GetPrinterInfoRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BeginGetPrinterInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the printer information call on the channel, rethrowing any reported error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPrinterInfoResponse PrintServicePortType.EndGetPrinterInfo(System.IAsyncResult result) {
            return base.Channel.EndGetPrinterInfo(result);
        }
        
        /// <summary>
        /// Returns resInfo and sets status from the same response, matching the blocking call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndGetPrinterInfo(System.IAsyncResult result, out ResourceResult status) {
            GetPrinterInfoResponse retVal = ((PrintServicePortType)(this)).EndGetPrinterInfo(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Reads inData from slot 0 of the arguments prepared by GetPrinterInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetPrinterInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BeginGetPrinterInfo(inData, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the results array for the completed event, status first and the PropDict second,
        /// the same layout as the toner query; for instance, a reply with a status and an
        /// information dictionary yields a two-element array with the status at index 0.
        /// </summary>
        private object[] OnEndGetPrinterInfo(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndGetPrinterInfo(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises GetPrinterInfoCompleted when subscribed, converting ClientBase's generic
        /// completion data into GetPrinterInfoCompletedEventArgs.
        /// </summary>
        private void OnGetPrinterInfoCompleted(object state) {
            if ((this.GetPrinterInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPrinterInfoCompleted(this, new GetPrinterInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the printer information query with a null user state.
        /// </summary>
        public void GetPrinterInfoAsync(PropDict inData) {
            this.GetPrinterInfoAsync(inData, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the three printer information delegates, then queues the call.
        /// </summary>
        public void GetPrinterInfoAsync(PropDict inData, object userState) {
            if ((this.onBeginGetPrinterInfoDelegate == null)) {
                this.onBeginGetPrinterInfoDelegate = new BeginOperationDelegate(this.OnBeginGetPrinterInfo);
            }
            if ((this.onEndGetPrinterInfoDelegate == null)) {
                this.onEndGetPrinterInfoDelegate = new EndOperationDelegate(this.OnEndGetPrinterInfo);
            }
            if ((this.onGetPrinterInfoCompletedDelegate == null)) {
                this.onGetPrinterInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrinterInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetPrinterInfoDelegate, new object[] {
                        inData}, this.onEndGetPrinterInfoDelegate, this.onGetPrinterInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for the large preview query; its request field is named props
        /// and its response fields are status and dict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLargePreviewInfoResponse PrintServicePortType.getLargePreviewInfo(getLargePreviewInfoRequest request) {
            return base.Channel.getLargePreviewInfo(request);
        }
        
        /// <summary>
        /// Blocking preview call: returns the response's dict and reports status as a
        /// ServiceResult, a different status type from the ResourceResult used by the printer
        /// queries.
        /// </summary>
        public PropDict getLargePreviewInfo(PropDict props, out ServiceResult status) {
            getLargePreviewInfoRequest inValue = new getLargePreviewInfoRequest();
            inValue.props = props;
            getLargePreviewInfoResponse retVal = ((PrintServicePortType)(this)).getLargePreviewInfo(inValue);
            status = retVal.status;
            return retVal.dict;
        }
        
        /// <summary>
        /// Forwards the preview request to the channel's Begin unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetLargePreviewInfo(getLargePreviewInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLargePreviewInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the preview request from props and starts the call; its IAsyncResult must go to
        /// EndgetLargePreviewInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLargePreviewInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            getLargePreviewInfoRequest inValue = new getLargePreviewInfoRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetLargePreviewInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the preview call on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLargePreviewInfoResponse PrintServicePortType.EndgetLargePreviewInfo(System.IAsyncResult result) {
            return base.Channel.EndgetLargePreviewInfo(result);
        }
        
        /// <summary>
        /// Returns dict and sets the ServiceResult status from the preview response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetLargePreviewInfo(System.IAsyncResult result, out ServiceResult status) {
            getLargePreviewInfoResponse retVal = ((PrintServicePortType)(this)).EndgetLargePreviewInfo(result);
            status = retVal.status;
            return retVal.dict;
        }
        
        /// <summary>
        /// Recovers props from slot 0 of the argument array built by getLargePreviewInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetLargePreviewInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetLargePreviewInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the ServiceResult status at index 0 and the dict at index 1 of the results array;
        /// the default from GetDefaultValueForInitialization is always replaced by the out
        /// argument.
        /// </summary>
        private object[] OnEndgetLargePreviewInfo(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetLargePreviewInfo(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getLargePreviewInfoCompleted with typed arguments when a handler is attached.
        /// </summary>
        private void OngetLargePreviewInfoCompleted(object state) {
            if ((this.getLargePreviewInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getLargePreviewInfoCompleted(this, new getLargePreviewInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the preview query with no user state.
        /// </summary>
        public void getLargePreviewInfoAsync(PropDict props) {
            this.getLargePreviewInfoAsync(props, null);
        }
        
        /// <summary>
        /// Caches the preview delegates on first use and queues the call with props as the single
        /// argument.
        /// </summary>
        public void getLargePreviewInfoAsync(PropDict props, object userState) {
            if ((this.onBegingetLargePreviewInfoDelegate == null)) {
                this.onBegingetLargePreviewInfoDelegate = new BeginOperationDelegate(this.OnBegingetLargePreviewInfo);
            }
            if ((this.onEndgetLargePreviewInfoDelegate == null)) {
                this.onEndgetLargePreviewInfoDelegate = new EndOperationDelegate(this.OnEndgetLargePreviewInfo);
            }
            if ((this.ongetLargePreviewInfoCompletedDelegate == null)) {
                this.ongetLargePreviewInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLargePreviewInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetLargePreviewInfoDelegate, new object[] {
                        props}, this.onEndgetLargePreviewInfoDelegate, this.ongetLargePreviewInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// discharge takes no request or response wrapper: props go straight to the channel and its
        /// ServiceResult is returned directly, so there is no explicit interface member or cast for
        /// this operation.
        /// </summary>
        public ServiceResult discharge(PropDict props) {
            return base.Channel.discharge(props);
        }
        
        /// <summary>
        /// Begin for discharge calls the channel directly with the raw PropDict rather than
        /// building a request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Begindischarge(PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Begindischarge(props, callback, asyncState);
        }
        
        /// <summary>
        /// End for discharge returns the channel's ServiceResult as is, with nothing to unwrap.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult Enddischarge(System.IAsyncResult result) {
            return base.Channel.Enddischarge(result);
        }
        
        /// <summary>
        /// Reads props from slot 0 of the argument array prepared by dischargeAsync.
        /// </summary>
        private System.IAsyncResult OnBegindischarge(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.Begindischarge(props, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ServiceResult from discharge as the only element of the results array.
        /// </summary>
        private object[] OnEnddischarge(System.IAsyncResult result) {
            ServiceResult retVal = this.Enddischarge(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises dischargeCompleted when subscribed; with no handler, the result of the call is
        /// not seen anywhere.
        /// </summary>
        private void OndischargeCompleted(object state) {
            if ((this.dischargeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.dischargeCompleted(this, new dischargeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts discharge with a null user state.
        /// </summary>
        public void dischargeAsync(PropDict props) {
            this.dischargeAsync(props, null);
        }
        
        /// <summary>
        /// Caches the discharge delegates on first use and queues the call through InvokeAsync.
        /// </summary>
        public void dischargeAsync(PropDict props, object userState) {
            if ((this.onBegindischargeDelegate == null)) {
                this.onBegindischargeDelegate = new BeginOperationDelegate(this.OnBegindischarge);
            }
            if ((this.onEnddischargeDelegate == null)) {
                this.onEnddischargeDelegate = new EndOperationDelegate(this.OnEnddischarge);
            }
            if ((this.ondischargeCompletedDelegate == null)) {
                this.ondischargeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndischargeCompleted);
            }
            base.InvokeAsync(this.onBegindischargeDelegate, new object[] {
                        props}, this.onEnddischargeDelegate, this.ondischargeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for the client list query; its response carries status and
        /// ary, a PropArray rather than a PropDict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getClientListIPDSResponse PrintServicePortType.getClientListIPDS(getClientListIPDSRequest request) {
            return base.Channel.getClientListIPDS(request);
        }
        
        /// <summary>
        /// Blocking client list call: returns the response's ary as a PropArray and reports the
        /// ResourceResult through status.
        /// </summary>
        public PropArray getClientListIPDS(PropDict props, out ResourceResult status) {
            getClientListIPDSRequest inValue = new getClientListIPDSRequest();
            inValue.props = props;
            getClientListIPDSResponse retVal = ((PrintServicePortType)(this)).getClientListIPDS(inValue);
            status = retVal.status;
            return retVal.ary;
        }
        
        /// <summary>
        /// Forwards the client list request to the channel's Begin unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetClientListIPDS(getClientListIPDSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetClientListIPDS(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the client list request from props and starts the call; pair the IAsyncResult
        /// with EndgetClientListIPDS.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetClientListIPDS(PropDict props, System.AsyncCallback callback, object asyncState) {
            getClientListIPDSRequest inValue = new getClientListIPDSRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetClientListIPDS(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the client list call on the channel and returns the full response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getClientListIPDSResponse PrintServicePortType.EndgetClientListIPDS(System.IAsyncResult result) {
            return base.Channel.EndgetClientListIPDS(result);
        }
        
        /// <summary>
        /// Returns ary and sets status, mirroring the blocking client list call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetClientListIPDS(System.IAsyncResult result, out ResourceResult status) {
            getClientListIPDSResponse retVal = ((PrintServicePortType)(this)).EndgetClientListIPDS(result);
            status = retVal.status;
            return retVal.ary;
        }
        
        /// <summary>
        /// Recovers props from slot 0 of the argument array built by getClientListIPDSAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetClientListIPDS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetClientListIPDS(props, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the results array with status at index 0 and the PropArray at index 1; the
        /// initial default status is always overwritten by the out argument.
        /// </summary>
        private object[] OnEndgetClientListIPDS(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropArray retVal = this.EndgetClientListIPDS(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getClientListIPDSCompleted with typed arguments when a handler is attached.
        /// </summary>
        private void OngetClientListIPDSCompleted(object state) {
            if ((this.getClientListIPDSCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getClientListIPDSCompleted(this, new getClientListIPDSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the client list query without user state.
        /// </summary>
        public void getClientListIPDSAsync(PropDict props) {
            this.getClientListIPDSAsync(props, null);
        }
        
        /// <summary>
        /// Caches the client list delegates on first use and queues the call with props as the only
        /// argument.
        /// </summary>
        public void getClientListIPDSAsync(PropDict props, object userState) {
            if ((this.onBegingetClientListIPDSDelegate == null)) {
                this.onBegingetClientListIPDSDelegate = new BeginOperationDelegate(this.OnBegingetClientListIPDS);
            }
            if ((this.onEndgetClientListIPDSDelegate == null)) {
                this.onEndgetClientListIPDSDelegate = new EndOperationDelegate(this.OnEndgetClientListIPDS);
            }
            if ((this.ongetClientListIPDSCompletedDelegate == null)) {
                this.ongetClientListIPDSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetClientListIPDSCompleted);
            }
            base.InvokeAsync(this.onBegingetClientListIPDSDelegate, new object[] {
                        props}, this.onEndgetClientListIPDSDelegate, this.ongetClientListIPDSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for setting the IPDS client; it forwards the request and
        /// returns the response message unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setClientIPDSResponse PrintServicePortType.setClientIPDS(setClientIPDSRequest request) {
            return base.Channel.setClientIPDS(request);
        }
        
        /// <summary>
        /// Blocking call that wraps props in a setClientIPDSRequest, waits for the service's reply,
        /// and returns the response's result field as a ResourceResult.
        /// </summary>
        public ResourceResult setClientIPDS(PropDict props) {
            setClientIPDSRequest inValue = new setClientIPDSRequest();
            inValue.props = props;
            setClientIPDSResponse retVal = ((PrintServicePortType)(this)).setClientIPDS(inValue);
            return retVal.result;
        }
    }
}
