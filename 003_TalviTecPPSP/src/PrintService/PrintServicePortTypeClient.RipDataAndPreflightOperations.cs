/*
 * Operations of a print-service client built on WCF's ClientBase, covering forcePrint, the
 * rip-data calls, the preflight calls, resetPageOrder, calibrationCheckPrint and
 * stopJobProcessing. Each operation appears in up to three forms: a blocking call that forwards to
 * the channel, a Begin/End pair in the IAsyncResult pattern, and an event-based Async method. On
 * the event-based path, the Async method boxes its arguments into an array for
 * ClientBase.InvokeAsync, OnBegin unboxes them and calls Begin, OnEnd calls End and wraps the
 * outcome, and OnCompleted raises the matching Completed event. calibrationCheckPrint instead
 * sends a request object and unwraps a response object.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Completes a call started by BeginforcePrint. The IAsyncResult must be the one that Begin
        /// returned, and End blocks until the reply arrives, rethrowing any fault or communication
        /// error from the call. The Advanced editor-browsable attribute only hides the member from
        /// basic IntelliSense listings, and callers can still use it normally.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndforcePrint(System.IAsyncResult result) {
            return base.Channel.EndforcePrint(result);
        }
        
        /// <summary>
        /// Reads the argument array in the order forcePrintAsync built it: index 0 clientID, 1
        /// jobId, 2 tray. Each cast unboxes, so the boxed type must match exactly; a jobId boxed as
        /// int 5 rather than uint 5 would throw InvalidCastException here. Any change to the
        /// parameters means changing this array and these indices together.
        /// </summary>
        private System.IAsyncResult OnBeginforcePrint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            uint tray = ((uint)(inValues[2]));
            return this.BeginforcePrint(clientID, jobId, tray, callback, asyncState);
        }
        
        /// <summary>
        /// ClientBase calls this once the Begin call has finished. The single ServiceResult is
        /// wrapped in a one-element array that becomes the completed event's Results, so it sits at
        /// index 0. If EndforcePrint throws, InvokeAsync catches the exception and reports it as
        /// the event's Error instead of letting it escape.
        /// </summary>
        private object[] OnEndforcePrint(System.IAsyncResult result) {
            ServiceResult retVal = this.EndforcePrint(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts via the AsyncOperation it
        /// created for the call. It therefore executes on the synchronization context captured when
        /// forcePrintAsync was called, such as a UI thread, if one was present. The state is
        /// ClientBase's InvokeAsyncCompletedEventArgs, and its results, error, cancelled flag and
        /// user state are copied into forcePrintCompletedEventArgs. With no subscriber, the
        /// outcome, errors included, is dropped.
        /// </summary>
        private void OnforcePrintCompleted(object state) {
            if ((this.forcePrintCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.forcePrintCompleted(this, new forcePrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void forcePrintAsync(int clientID, uint jobId, uint tray) {
            // Passes a null user state, so handlers cannot use UserState to tell overlapping
            // forcePrint calls apart.
            this.forcePrintAsync(clientID, jobId, tray, null);
        }
        
        /// <remarks/>
        public void forcePrintAsync(int clientID, uint jobId, uint tray, object userState) {
            // The three delegates are created on first use and stored in fields of this client, so
            // later calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginforcePrintDelegate == null)) {
                this.onBeginforcePrintDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginforcePrint);
            }
            if ((this.onEndforcePrintDelegate == null)) {
                this.onEndforcePrintDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndforcePrint);
            }
            if ((this.onforcePrintCompletedDelegate == null)) {
                this.onforcePrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnforcePrintCompleted);
            }
            // Returns at once without waiting for the service. The array order clientID, jobId,
            // tray is exactly what OnBeginforcePrint reads back by index. userState travels with
            // the call and reappears unchanged as the completed event's UserState.
            base.InvokeAsync(this.onBeginforcePrintDelegate, new object[] {
                        clientID,
                        jobId,
                        tray}, this.onEndforcePrintDelegate, this.onforcePrintCompletedDelegate, userState);
        }

        /// <remarks/>
        public ServiceResult createRipData(int clientID, uint jobId)
        {
            // Blocking form: sends clientID and jobId and waits for the ServiceResult. Service
            // faults and channel failures surface here as exceptions.
            return this.Channel.createRipData(clientID, jobId);
        }

        /// <summary>
        /// Starts createRipData without blocking. The callback runs when the reply arrives, and
        /// asyncState is exposed on the returned IAsyncResult. Pass that same IAsyncResult to
        /// EndcreateRipData to get the ServiceResult or the error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateRipData(int clientID, uint jobId, System.AsyncCallback callback, object asyncState)
        {
            return this.Channel.BegincreateRipData(clientID, jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcreateRipData(System.IAsyncResult result) {
            // Blocks if the call has not finished yet and rethrows any failure recorded for it.
            return base.Channel.EndcreateRipData(result);
        }
        
        /// <summary>
        /// Index 0 must hold a boxed int and index 1 a boxed uint, matching the order
        /// createRipDataAsync uses.
        /// </summary>
        private System.IAsyncResult OnBegincreateRipData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            return this.BegincreateRipData(clientID, jobId, callback, asyncState);
        }
        
        private object[] OnEndcreateRipData(System.IAsyncResult result) {
            // The outcome goes to index 0 of the Results that createRipDataCompletedEventArgs
            // receives.
            ServiceResult retVal = this.EndcreateRipData(result);
            return new object[] {
                    retVal};
        }
        
        private void OncreateRipDataCompleted(object state) {
            // Raises createRipDataCompleted only if a handler is attached; otherwise the result
            // and any error are discarded.
            if ((this.createRipDataCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createRipDataCompleted(this, new createRipDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void createRipDataAsync(int clientID, uint jobId) {
            // Same as the full overload with a null user state.
            this.createRipDataAsync(clientID, jobId, null);
        }
        
        /// <remarks/>
        public void createRipDataAsync(int clientID, uint jobId, object userState) {
            // The delegates are cached on first use so every createRipDataAsync call shares them.
            if ((this.onBegincreateRipDataDelegate == null)) {
                this.onBegincreateRipDataDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincreateRipData);
            }
            if ((this.onEndcreateRipDataDelegate == null)) {
                this.onEndcreateRipDataDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcreateRipData);
            }
            if ((this.oncreateRipDataCompletedDelegate == null)) {
                this.oncreateRipDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateRipDataCompleted);
            }
            // clientID and jobId are boxed here in the order OnBegincreateRipData unpacks them.
            base.InvokeAsync(this.onBegincreateRipDataDelegate, new object[] {
                        clientID,
                        jobId}, this.onEndcreateRipDataDelegate, this.oncreateRipDataCompletedDelegate, userState);
        }

        /// <remarks/>
        public ServiceResult createRivRipData(PropDict infoDict)
        {
            // Unlike createRipData, this operation takes no clientID or jobId, and the whole
            // PropDict is sent as its only argument without any check here.
            return this.Channel.createRivRipData(infoDict);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateRivRipData(PropDict infoDict, System.AsyncCallback callback, object asyncState)
        {
            // The PropDict given to Begin is the request payload; the ServiceResult only becomes
            // available from EndcreateRivRipData.
            return this.Channel.BegincreateRivRipData(infoDict, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcreateRivRipData(System.IAsyncResult result) {
            return base.Channel.EndcreateRivRipData(result);
        }
        
        private System.IAsyncResult OnBegincreateRivRipData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The array built by createRivRipDataAsync has a single element, the PropDict at index
            // 0.
            PropDict infoDict = ((PropDict)(inValues[0]));
            return this.BegincreateRivRipData(infoDict, callback, asyncState);
        }
        
        private object[] OnEndcreateRivRipData(System.IAsyncResult result) {
            // The single ServiceResult is wrapped so ClientBase can hand it to the completed event
            // as Results[0].
            ServiceResult retVal = this.EndcreateRivRipData(result);
            return new object[] {
                    retVal};
        }
        
        private void OncreateRivRipDataCompleted(object state) {
            // Copies the ClientBase completion data into createRivRipDataCompletedEventArgs, but
            // only when someone listens for createRivRipDataCompleted.
            if ((this.createRivRipDataCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createRivRipDataCompleted(this, new createRivRipDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void createRivRipDataAsync(PropDict infoDict) {
            this.createRivRipDataAsync(infoDict, null);
        }
        
        /// <remarks/>
        public void createRivRipDataAsync(PropDict infoDict, object userState) {
            // Lazy creation of the three delegates, kept for reuse by later calls on this client.
            if ((this.onBegincreateRivRipDataDelegate == null)) {
                this.onBegincreateRivRipDataDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincreateRivRipData);
            }
            if ((this.onEndcreateRivRipDataDelegate == null)) {
                this.onEndcreateRivRipDataDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcreateRivRipData);
            }
            if ((this.oncreateRivRipDataCompletedDelegate == null)) {
                this.oncreateRivRipDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateRivRipDataCompleted);
            }
            // A one-element array holding infoDict; OnBegincreateRivRipData depends on this
            // layout.
            base.InvokeAsync(this.onBegincreateRivRipDataDelegate, new object[] {
                        infoDict}, this.onEndcreateRivRipDataDelegate, this.oncreateRivRipDataCompletedDelegate, userState);
        }

        /// <remarks/>
        public ServiceResult deleteRipData(int clientID, uint jobId)
        {
            // Blocking delete for the given clientID and jobId. The outcome is reported through
            // the ServiceResult, and failures of the call itself throw.
            return this.Channel.deleteRipData(clientID, jobId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteRipData(int clientID, uint jobId, System.AsyncCallback callback, object asyncState)
        {
            // Asynchronous start of deleteRipData. The call is only complete once EnddeleteRipData
            // has been given the returned IAsyncResult.
            return this.Channel.BegindeleteRipData(clientID, jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EnddeleteRipData(System.IAsyncResult result) {
            // Blocks until the delete reply is in and rethrows any error from the call.
            return base.Channel.EnddeleteRipData(result);
        }
        
        private System.IAsyncResult OnBegindeleteRipData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes clientID as int and jobId as uint, in the order deleteRipDataAsync packed
            // them.
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            return this.BegindeleteRipData(clientID, jobId, callback, asyncState);
        }
        
        private object[] OnEnddeleteRipData(System.IAsyncResult result) {
            // Wraps the delete outcome as Results[0] for deleteRipDataCompletedEventArgs.
            ServiceResult retVal = this.EnddeleteRipData(result);
            return new object[] {
                    retVal};
        }
        
        private void OndeleteRipDataCompleted(object state) {
            // Posted back on the captured context. It raises deleteRipDataCompleted only when a
            // handler is attached.
            if ((this.deleteRipDataCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteRipDataCompleted(this, new deleteRipDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void deleteRipDataAsync(int clientID, uint jobId) {
            // Forwards with a null user state.
            this.deleteRipDataAsync(clientID, jobId, null);
        }
        
        /// <remarks/>
        public void deleteRipDataAsync(int clientID, uint jobId, object userState) {
            // Each delegate is built once and then reused from its field.
            if ((this.onBegindeleteRipDataDelegate == null)) {
                this.onBegindeleteRipDataDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteRipData);
            }
            if ((this.onEnddeleteRipDataDelegate == null)) {
                this.onEnddeleteRipDataDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteRipData);
            }
            if ((this.ondeleteRipDataCompletedDelegate == null)) {
                this.ondeleteRipDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteRipDataCompleted);
            }
            // Packs clientID and jobId for InvokeAsync. This method returns before the delete has
            // finished.
            base.InvokeAsync(this.onBegindeleteRipDataDelegate, new object[] {
                        clientID,
                        jobId}, this.onEnddeleteRipDataDelegate, this.ondeleteRipDataCompletedDelegate, userState);
        }

        /// <remarks/>
        public ServiceResult makePSPreflight(uint jobId)
        {
            // Blocking preflight request keyed only by jobId, with no clientID.
            return this.Channel.makePSPreflight(jobId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmakePSPreflight(uint jobId, System.AsyncCallback callback, object asyncState)
        {
            // Begins makePSPreflight. The IAsyncResult it returns is the only handle for
            // EndmakePSPreflight.
            return this.Channel.BeginmakePSPreflight(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndmakePSPreflight(System.IAsyncResult result) {
            // Waits for the preflight reply and returns its ServiceResult, or rethrows the
            // failure.
            return base.Channel.EndmakePSPreflight(result);
        }
        
        private System.IAsyncResult OnBeginmakePSPreflight(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A one-element array whose index 0 holds a boxed uint jobId.
            uint jobId = ((uint)(inValues[0]));
            return this.BeginmakePSPreflight(jobId, callback, asyncState);
        }
        
        private object[] OnEndmakePSPreflight(System.IAsyncResult result) {
            // The preflight outcome becomes Results[0] of the completed event.
            ServiceResult retVal = this.EndmakePSPreflight(result);
            return new object[] {
                    retVal};
        }
        
        private void OnmakePSPreflightCompleted(object state) {
            // Forwards the outcome to makePSPreflightCompleted handlers, if any, on the context
            // captured at the start.
            if ((this.makePSPreflightCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.makePSPreflightCompleted(this, new makePSPreflightCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void makePSPreflightAsync(uint jobId) {
            this.makePSPreflightAsync(jobId, null);
        }
        
        /// <remarks/>
        public void makePSPreflightAsync(uint jobId, object userState) {
            // Delegates are cached on first use.
            if ((this.onBeginmakePSPreflightDelegate == null)) {
                this.onBeginmakePSPreflightDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginmakePSPreflight);
            }
            if ((this.onEndmakePSPreflightDelegate == null)) {
                this.onEndmakePSPreflightDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndmakePSPreflight);
            }
            if ((this.onmakePSPreflightCompletedDelegate == null)) {
                this.onmakePSPreflightCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmakePSPreflightCompleted);
            }
            // The jobId goes into the array read by OnBeginmakePSPreflight, and userState returns
            // in the completed event.
            base.InvokeAsync(this.onBeginmakePSPreflightDelegate, new object[] {
                        jobId}, this.onEndmakePSPreflightDelegate, this.onmakePSPreflightCompletedDelegate, userState);
        }

        /// <remarks/>
        public PropDict getPSPreflightReport(out ServiceResult result, uint jobId)
        {
            // The single reply carries two values: the report returned as a PropDict and the
            // ServiceResult set through the out parameter. Check the out result before relying on
            // the returned dictionary.
            return this.Channel.getPSPreflightReport(out result, jobId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPSPreflightReport(uint jobId, System.AsyncCallback callback, object asyncState)
        {
            // Only jobId is sent when the call starts. The out ServiceResult and the report both
            // come from EndgetPSPreflightReport.
            return this.Channel.BegingetPSPreflightReport(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetPSPreflightReport(out ServiceResult result1, System.IAsyncResult result) {
            // Here result1 is the out ServiceResult and result is the IAsyncResult. The two
            // parameters are easy to swap when calling, because they only differ by type.
            return base.Channel.EndgetPSPreflightReport(out result1, result);
        }
        
        private System.IAsyncResult OnBegingetPSPreflightReport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BegingetPSPreflightReport(jobId, callback, asyncState);
        }
        
        private object[] OnEndgetPSPreflightReport(System.IAsyncResult result) {
            // Starts as the default for ServiceResult and is overwritten by the out argument of
            // the End call on the next line.
            ServiceResult result1 = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetPSPreflightReport(out result1, result);
            // Results layout for this operation: index 0 holds the out ServiceResult and index 1
            // the returned PropDict. getPSPreflightReportCompletedEventArgs receives this array,
            // so swapping the order would mix up the two values.
            return new object[] {
                    result1,
                    retVal};
        }
        
        private void OngetPSPreflightReportCompleted(object state) {
            if ((this.getPSPreflightReportCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The two-element Results array reaches getPSPreflightReportCompletedEventArgs
                // unchanged, together with the error, cancelled flag and user state.
                this.getPSPreflightReportCompleted(this, new getPSPreflightReportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getPSPreflightReportAsync(uint jobId) {
            this.getPSPreflightReportAsync(jobId, null);
        }
        
        /// <remarks/>
        public void getPSPreflightReportAsync(uint jobId, object userState) {
            // Cached delegates, created only the first time getPSPreflightReportAsync runs.
            if ((this.onBegingetPSPreflightReportDelegate == null)) {
                this.onBegingetPSPreflightReportDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetPSPreflightReport);
            }
            if ((this.onEndgetPSPreflightReportDelegate == null)) {
                this.onEndgetPSPreflightReportDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetPSPreflightReport);
            }
            if ((this.ongetPSPreflightReportCompletedDelegate == null)) {
                this.ongetPSPreflightReportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPSPreflightReportCompleted);
            }
            // Sends only jobId; the report and status come back through the completed event.
            base.InvokeAsync(this.onBegingetPSPreflightReportDelegate, new object[] {
                        jobId}, this.onEndgetPSPreflightReportDelegate, this.ongetPSPreflightReportCompletedDelegate, userState);
        }

        /// <remarks/>
        public ServiceResult registPreflightSpotColor(uint jobId)
        {
            // Blocking call for registPreflightSpotColor, keyed by jobId alone.
            return this.Channel.registPreflightSpotColor(jobId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginregistPreflightSpotColor(uint jobId, System.AsyncCallback callback, object asyncState)
        {
            // Begins registPreflightSpotColor. Match it with EndregistPreflightSpotColor using the
            // returned handle.
            return this.Channel.BeginregistPreflightSpotColor(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndregistPreflightSpotColor(System.IAsyncResult result) {
            // Blocks for the reply and rethrows any failure of the call.
            return base.Channel.EndregistPreflightSpotColor(result);
        }
        
        private System.IAsyncResult OnBeginregistPreflightSpotColor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // jobId at index 0 must be a boxed uint.
            uint jobId = ((uint)(inValues[0]));
            return this.BeginregistPreflightSpotColor(jobId, callback, asyncState);
        }
        
        private object[] OnEndregistPreflightSpotColor(System.IAsyncResult result) {
            ServiceResult retVal = this.EndregistPreflightSpotColor(result);
            // Single-value Results array for registPreflightSpotColorCompletedEventArgs.
            return new object[] {
                    retVal};
        }
        
        private void OnregistPreflightSpotColorCompleted(object state) {
            // Raises registPreflightSpotColorCompleted on the captured context when a handler
            // exists; otherwise the outcome is lost.
            if ((this.registPreflightSpotColorCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.registPreflightSpotColorCompleted(this, new registPreflightSpotColorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void registPreflightSpotColorAsync(uint jobId) {
            this.registPreflightSpotColorAsync(jobId, null);
        }
        
        /// <remarks/>
        public void registPreflightSpotColorAsync(uint jobId, object userState) {
            // Delegates are built lazily and reused across calls.
            if ((this.onBeginregistPreflightSpotColorDelegate == null)) {
                this.onBeginregistPreflightSpotColorDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginregistPreflightSpotColor);
            }
            if ((this.onEndregistPreflightSpotColorDelegate == null)) {
                this.onEndregistPreflightSpotColorDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndregistPreflightSpotColor);
            }
            if ((this.onregistPreflightSpotColorCompletedDelegate == null)) {
                this.onregistPreflightSpotColorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnregistPreflightSpotColorCompleted);
            }
            // A one-element argument array, read back by OnBeginregistPreflightSpotColor.
            base.InvokeAsync(this.onBeginregistPreflightSpotColorDelegate, new object[] {
                        jobId}, this.onEndregistPreflightSpotColorDelegate, this.onregistPreflightSpotColorCompletedDelegate, userState);
        }

        /// <remarks/>
        public ServiceResult printPSPreflight(uint jobId)
        {
            // Blocking printPSPreflight for jobId.
            return this.Channel.printPSPreflight(jobId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintPSPreflight(uint jobId, System.AsyncCallback callback, object asyncState)
        {
            // Non-blocking start; the callback runs on completion, and EndprintPSPreflight
            // collects the result.
            return this.Channel.BeginprintPSPreflight(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndprintPSPreflight(System.IAsyncResult result) {
            // Waits for the reply and surfaces any call failure as an exception.
            return base.Channel.EndprintPSPreflight(result);
        }
        
        private System.IAsyncResult OnBeginprintPSPreflight(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the uint jobId from index 0.
            uint jobId = ((uint)(inValues[0]));
            return this.BeginprintPSPreflight(jobId, callback, asyncState);
        }
        
        private object[] OnEndprintPSPreflight(System.IAsyncResult result) {
            // The ServiceResult becomes Results[0].
            ServiceResult retVal = this.EndprintPSPreflight(result);
            return new object[] {
                    retVal};
        }
        
        private void OnprintPSPreflightCompleted(object state) {
            // Delivers the outcome to printPSPreflightCompleted handlers only if any are attached.
            if ((this.printPSPreflightCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.printPSPreflightCompleted(this, new printPSPreflightCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void printPSPreflightAsync(uint jobId) {
            this.printPSPreflightAsync(jobId, null);
        }
        
        /// <remarks/>
        public void printPSPreflightAsync(uint jobId, object userState) {
            // Each delegate is created once per client instance.
            if ((this.onBeginprintPSPreflightDelegate == null)) {
                this.onBeginprintPSPreflightDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginprintPSPreflight);
            }
            if ((this.onEndprintPSPreflightDelegate == null)) {
                this.onEndprintPSPreflightDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndprintPSPreflight);
            }
            if ((this.onprintPSPreflightCompletedDelegate == null)) {
                this.onprintPSPreflightCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintPSPreflightCompleted);
            }
            // jobId is boxed into the array that OnBeginprintPSPreflight reads.
            base.InvokeAsync(this.onBeginprintPSPreflightDelegate, new object[] {
                        jobId}, this.onEndprintPSPreflightDelegate, this.onprintPSPreflightCompletedDelegate, userState);
        }

        /// <remarks/>
        public ServiceResult saveFilePreflight(uint jobId, uint type, uint resolution)
        {
            // type and resolution are sent unchanged as uint, and this method checks neither their
            // range nor their meaning.
            return this.Channel.saveFilePreflight(jobId, type, resolution);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveFilePreflight(uint jobId, uint type, uint resolution, System.AsyncCallback callback, object asyncState)
        {
            // Starts saveFilePreflight with all three values. The ServiceResult is available only
            // from EndsaveFilePreflight.
            return this.Channel.BeginsaveFilePreflight(jobId, type, resolution, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsaveFilePreflight(System.IAsyncResult result) {
            // Blocks until the save reply arrives and rethrows any failure.
            return base.Channel.EndsaveFilePreflight(result);
        }
        
        private System.IAsyncResult OnBeginsaveFilePreflight(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Order is jobId, type, resolution at indices 0 to 2, all boxed uint. A boxed int in
            // any slot would fail to unbox.
            uint jobId = ((uint)(inValues[0]));
            uint type = ((uint)(inValues[1]));
            uint resolution = ((uint)(inValues[2]));
            return this.BeginsaveFilePreflight(jobId, type, resolution, callback, asyncState);
        }
        
        private object[] OnEndsaveFilePreflight(System.IAsyncResult result) {
            // Wraps the outcome as Results[0].
            ServiceResult retVal = this.EndsaveFilePreflight(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsaveFilePreflightCompleted(object state) {
            // Copies the completion data into saveFilePreflightCompletedEventArgs when a handler
            // is attached.
            if ((this.saveFilePreflightCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveFilePreflightCompleted(this, new saveFilePreflightCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void saveFilePreflightAsync(uint jobId, uint type, uint resolution) {
            this.saveFilePreflightAsync(jobId, type, resolution, null);
        }
        
        /// <remarks/>
        public void saveFilePreflightAsync(uint jobId, uint type, uint resolution, object userState) {
            // Delegates are created on demand and kept for reuse.
            if ((this.onBeginsaveFilePreflightDelegate == null)) {
                this.onBeginsaveFilePreflightDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveFilePreflight);
            }
            if ((this.onEndsaveFilePreflightDelegate == null)) {
                this.onEndsaveFilePreflightDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsaveFilePreflight);
            }
            if ((this.onsaveFilePreflightCompletedDelegate == null)) {
                this.onsaveFilePreflightCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveFilePreflightCompleted);
            }
            // The three values go into the array in the order OnBeginsaveFilePreflight expects.
            base.InvokeAsync(this.onBeginsaveFilePreflightDelegate, new object[] {
                        jobId,
                        type,
                        resolution}, this.onEndsaveFilePreflightDelegate, this.onsaveFilePreflightCompletedDelegate, userState);
        }

        /// <remarks/>
        public ServiceResult resetPageOrder(int clientID, uint jobId, bool isBuildJob, PropArray memberList)
        {
            // Sends the client, job, isBuildJob flag and memberList PropArray together in one
            // blocking call and returns the ServiceResult.
            return this.Channel.resetPageOrder(clientID, jobId, isBuildJob, memberList);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresetPageOrder(int clientID, uint jobId, bool isBuildJob, PropArray memberList, System.AsyncCallback callback, object asyncState)
        {
            // Asynchronous start with the same four values; finish it with EndresetPageOrder.
            return this.Channel.BeginresetPageOrder(clientID, jobId, isBuildJob, memberList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndresetPageOrder(System.IAsyncResult result) {
            // Waits for the reply and rethrows any error recorded for the call.
            return base.Channel.EndresetPageOrder(result);
        }
        
        private System.IAsyncResult OnBeginresetPageOrder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Four slots in a fixed order: int clientID, uint jobId, bool isBuildJob, PropArray
            // memberList. Each cast must match the type boxed by resetPageOrderAsync.
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            bool isBuildJob = ((bool)(inValues[2]));
            PropArray memberList = ((PropArray)(inValues[3]));
            return this.BeginresetPageOrder(clientID, jobId, isBuildJob, memberList, callback, asyncState);
        }
        
        private object[] OnEndresetPageOrder(System.IAsyncResult result) {
            // The single ServiceResult goes to Results[0].
            ServiceResult retVal = this.EndresetPageOrder(result);
            return new object[] {
                    retVal};
        }
        
        private void OnresetPageOrderCompleted(object state) {
            // Raises resetPageOrderCompleted on the captured context if a handler exists.
            if ((this.resetPageOrderCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.resetPageOrderCompleted(this, new resetPageOrderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void resetPageOrderAsync(int clientID, uint jobId, bool isBuildJob, PropArray memberList) {
            this.resetPageOrderAsync(clientID, jobId, isBuildJob, memberList, null);
        }
        
        /// <remarks/>
        public void resetPageOrderAsync(int clientID, uint jobId, bool isBuildJob, PropArray memberList, object userState) {
            // Cached delegates, built on the first resetPageOrderAsync call.
            if ((this.onBeginresetPageOrderDelegate == null)) {
                this.onBeginresetPageOrderDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginresetPageOrder);
            }
            if ((this.onEndresetPageOrderDelegate == null)) {
                this.onEndresetPageOrderDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndresetPageOrder);
            }
            if ((this.onresetPageOrderCompletedDelegate == null)) {
                this.onresetPageOrderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresetPageOrderCompleted);
            }
            // Argument array in the order OnBeginresetPageOrder unpacks it.
            base.InvokeAsync(this.onBeginresetPageOrderDelegate, new object[] {
                        clientID,
                        jobId,
                        isBuildJob,
                        memberList}, this.onEndresetPageOrderDelegate, this.onresetPageOrderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that exchanges whole request and response objects with
        /// the channel. Because it is explicit, it is reachable only through a PrintServicePortType
        /// reference, which is why the public overloads below cast this client to the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calibrationCheckPrintResponse TalviTec.PPSP.PrintService.PrintServicePortType.calibrationCheckPrint(TalviTec.PPSP.PrintService.calibrationCheckPrintRequest request) {
            return base.Channel.calibrationCheckPrint(request);
        }
        
        /// <remarks/>
        public ServiceResult calibrationCheckPrint(int clientID, uint jobId, string pageRange, string offjobName, string onJobName, PropDict props) {
            // Packs the six parameters into a calibrationCheckPrintRequest before sending.
            TalviTec.PPSP.PrintService.calibrationCheckPrintRequest inValue = new TalviTec.PPSP.PrintService.calibrationCheckPrintRequest();
            inValue.clientID = clientID;
            inValue.jobId = jobId;
            inValue.pageRange = pageRange;
            inValue.offjobName = offjobName;
            inValue.onJobName = onJobName;
            inValue.props = props;
            // The cast routes the call to the explicit implementation above, not back to this
            // overload.
            TalviTec.PPSP.PrintService.calibrationCheckPrintResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).calibrationCheckPrint(inValue);
            // Only the response's result member is returned to the caller.
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincalibrationCheckPrint(TalviTec.PPSP.PrintService.calibrationCheckPrintRequest request, System.AsyncCallback callback, object asyncState) {
            // Explicit Begin form taking the prepared request object; the public overload below
            // calls it through an interface cast.
            return base.Channel.BegincalibrationCheckPrint(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibrationCheckPrint(int clientID, uint jobId, string pageRange, string offjobName, string onJobName, PropDict props, System.AsyncCallback callback, object asyncState) {
            // Builds the same request as the blocking overload, then starts the call without
            // waiting.
            TalviTec.PPSP.PrintService.calibrationCheckPrintRequest inValue = new TalviTec.PPSP.PrintService.calibrationCheckPrintRequest();
            inValue.clientID = clientID;
            inValue.jobId = jobId;
            inValue.pageRange = pageRange;
            inValue.offjobName = offjobName;
            inValue.onJobName = onJobName;
            inValue.props = props;
            // The cast picks the explicit interface Begin, which has a different signature from
            // this public method.
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincalibrationCheckPrint(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calibrationCheckPrintResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcalibrationCheckPrint(System.IAsyncResult result) {
            // Explicit End form that returns the whole calibrationCheckPrintResponse.
            return base.Channel.EndcalibrationCheckPrint(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcalibrationCheckPrint(System.IAsyncResult result) {
            // Calls the explicit End through the interface and then extracts the result, so public
            // callers see a plain ServiceResult like the other operations.
            TalviTec.PPSP.PrintService.calibrationCheckPrintResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcalibrationCheckPrint(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBegincalibrationCheckPrint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Six slots in the order calibrationCheckPrintAsync packs them. The string casts are
            // reference conversions, so a null pageRange or job name passes through without an
            // exception.
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            string pageRange = ((string)(inValues[2]));
            string offjobName = ((string)(inValues[3]));
            string onJobName = ((string)(inValues[4]));
            PropDict props = ((PropDict)(inValues[5]));
            return this.BegincalibrationCheckPrint(clientID, jobId, pageRange, offjobName, onJobName, props, callback, asyncState);
        }
        
        private object[] OnEndcalibrationCheckPrint(System.IAsyncResult result) {
            // The unwrapped ServiceResult becomes Results[0].
            ServiceResult retVal = this.EndcalibrationCheckPrint(result);
            return new object[] {
                    retVal};
        }
        
        private void OncalibrationCheckPrintCompleted(object state) {
            // Raises calibrationCheckPrintCompleted on the captured context only when a handler is
            // attached.
            if ((this.calibrationCheckPrintCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.calibrationCheckPrintCompleted(this, new calibrationCheckPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void calibrationCheckPrintAsync(int clientID, uint jobId, string pageRange, string offjobName, string onJobName, PropDict props) {
            this.calibrationCheckPrintAsync(clientID, jobId, pageRange, offjobName, onJobName, props, null);
        }
        
        /// <remarks/>
        public void calibrationCheckPrintAsync(int clientID, uint jobId, string pageRange, string offjobName, string onJobName, PropDict props, object userState) {
            // Delegates are created once and reused by later calls.
            if ((this.onBegincalibrationCheckPrintDelegate == null)) {
                this.onBegincalibrationCheckPrintDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincalibrationCheckPrint);
            }
            if ((this.onEndcalibrationCheckPrintDelegate == null)) {
                this.onEndcalibrationCheckPrintDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcalibrationCheckPrint);
            }
            if ((this.oncalibrationCheckPrintCompletedDelegate == null)) {
                this.oncalibrationCheckPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibrationCheckPrintCompleted);
            }
            // Packs all six values in the index order that OnBegincalibrationCheckPrint reads
            // back.
            base.InvokeAsync(this.onBegincalibrationCheckPrintDelegate, new object[] {
                        clientID,
                        jobId,
                        pageRange,
                        offjobName,
                        onJobName,
                        props}, this.onEndcalibrationCheckPrintDelegate, this.oncalibrationCheckPrintCompletedDelegate, userState);
        }

        /// <remarks/>
        public ServiceResult stopJobProcessing(bool isCancel)
        {
            // Blocking call that sends only the isCancel flag; no job or client is identified in
            // the request.
            return this.Channel.stopJobProcessing(isCancel);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstopJobProcessing(bool isCancel, System.AsyncCallback callback, object asyncState)
        {
            // Starts stopJobProcessing asynchronously. Pass the returned IAsyncResult to
            // EndstopJobProcessing to get the outcome.
            return this.Channel.BeginstopJobProcessing(isCancel, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndstopJobProcessing(System.IAsyncResult result) {
            // Blocks until the stop request is answered and rethrows any failure from the call.
            return base.Channel.EndstopJobProcessing(result);
        }
    }
}
