/*
 * Client-side wrappers that forward a set of remote print-service operations to a WCF channel, in
 * synchronous, Begin/End and event-based asynchronous forms. The spot-data and tint-list methods
 * pack their arguments into a request message object. They send it through an explicit interface
 * implementation that hands it straight to base.Channel, then unpack the fields of the response
 * object. The page-info, job-property and trace-file methods have no such wrapper and pass their
 * arguments to the channel directly. The ...Async methods create their begin, end and completion
 * delegates on first use and keep them in per-operation fields, then hand them to
 * ClientBase.InvokeAsync together with a positional argument array. The matching On...Completed
 * handler then raises the ...Completed event.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Finishes a call started with BegindeleteCmsSpotData on this client. The cast to
        /// PrintServicePortType reaches the explicit interface member, which returns the whole
        /// response message; only its result field is handed back. A failure of the remote call
        /// shows up as an exception here, not at Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EnddeleteCmsSpotData(System.IAsyncResult result) {
            deleteCmsSpotDataResponse retVal = ((PrintServicePortType)(this)).EnddeleteCmsSpotData(result);
            return retVal.result;
        }
        
        /// <summary>
        /// InvokeAsync calls this with the same object array that deleteCmsSpotDataAsync built, so
        /// index 0 is the dict. If that array's layout changes, this cast throws an
        /// InvalidCastException when the call starts.
        /// </summary>
        private System.IAsyncResult OnBegindeleteCmsSpotData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegindeleteCmsSpotData(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single result in a one-element array. InvokeAsync stores that array as Results
        /// on the completion args, so the result sits at index 0.
        /// </summary>
        private object[] OnEnddeleteCmsSpotData(System.IAsyncResult result) {
            CmsResResult retVal = this.EnddeleteCmsSpotData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts to the synchronization
        /// context captured when the call began, such as a UI thread. The state is the library's
        /// InvokeAsyncCompletedEventArgs. When nobody is subscribed to deleteCmsSpotDataCompleted,
        /// the outcome, including any error, is dropped.
        /// </summary>
        private void OndeleteCmsSpotDataCompleted(object state) {
            if ((this.deleteCmsSpotDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteCmsSpotDataCompleted(this, new deleteCmsSpotDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the overload below with a null userState, so handlers cannot tell concurrent
        /// delete calls apart by their state.
        /// </summary>
        public void deleteCmsSpotDataAsync(PropDict dict) {
            this.deleteCmsSpotDataAsync(dict, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome arrives only through deleteCmsSpotDataCompleted. The three
        /// delegates are built on the first call and reused afterwards, so later calls allocate
        /// only the argument array. The dict goes into that array at index 0, which is where
        /// OnBegindeleteCmsSpotData reads it.
        /// </summary>
        public void deleteCmsSpotDataAsync(PropDict dict, object userState) {
            if ((this.onBegindeleteCmsSpotDataDelegate == null)) {
                this.onBegindeleteCmsSpotDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteCmsSpotData);
            }
            if ((this.onEnddeleteCmsSpotDataDelegate == null)) {
                this.onEnddeleteCmsSpotDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteCmsSpotData);
            }
            if ((this.ondeleteCmsSpotDataCompletedDelegate == null)) {
                this.ondeleteCmsSpotDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteCmsSpotDataCompleted);
            }
            base.InvokeAsync(this.onBegindeleteCmsSpotDataDelegate, new object[] {
                        dict}, this.onEnddeleteCmsSpotDataDelegate, this.ondeleteCmsSpotDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the interface method. It forwards the request message
        /// unchanged to the channel proxy and returns the raw response message. The public overload
        /// below is the one callers see with plain parameters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createCmsSpotDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.createCmsSpotData(createCmsSpotDataRequest request) {
            return base.Channel.createCmsSpotData(request);
        }
        
        /// <summary>
        /// Blocks until the reply arrives. For example, createCmsSpotData(5, d) builds a request
        /// with iotId 5 and dict d and sends it through the interface cast. That cast selects the
        /// explicit member above rather than recursing into this overload. The caller gets back
        /// only the response's result field.
        /// </summary>
        public CmsResResult createCmsSpotData(uint iotId, PropDict dict) {
            createCmsSpotDataRequest inValue = new createCmsSpotDataRequest();
            inValue.iotId = iotId;
            inValue.dict = dict;
            createCmsSpotDataResponse retVal = ((PrintServicePortType)(this)).createCmsSpotData(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Passes the request message, callback and asyncState through to the channel untouched;
        /// the returned IAsyncResult must later be given to EndcreateCmsSpotData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincreateCmsSpotData(createCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateCmsSpotData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request message as the synchronous overload, then starts the call
        /// through the explicit interface member. The caller must pair the returned IAsyncResult
        /// with EndcreateCmsSpotData to get the result or the error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateCmsSpotData(uint iotId, PropDict dict, System.AsyncCallback callback, object asyncState) {
            createCmsSpotDataRequest inValue = new createCmsSpotDataRequest();
            inValue.iotId = iotId;
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegincreateCmsSpotData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response message for a call begun through BegincreateCmsSpotData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createCmsSpotDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcreateCmsSpotData(System.IAsyncResult result) {
            return base.Channel.EndcreateCmsSpotData(result);
        }
        
        /// <summary>
        /// Unwraps the result field from the response message. Any fault or communication error of
        /// the call is raised here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EndcreateCmsSpotData(System.IAsyncResult result) {
            createCmsSpotDataResponse retVal = ((PrintServicePortType)(this)).EndcreateCmsSpotData(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Unboxes iotId from index 0 and dict from index 1, the order createCmsSpotDataAsync uses.
        /// Unboxing needs the exact type uint, so a boxed int placed there would throw even though
        /// the value fits.
        /// </summary>
        private System.IAsyncResult OnBegincreateCmsSpotData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict dict = ((PropDict)(inValues[1]));
            return this.BegincreateCmsSpotData(iotId, dict, callback, asyncState);
        }
        
        /// <summary>
        /// Single-result operation, so Results holds just the CmsResResult at index 0.
        /// </summary>
        private object[] OnEndcreateCmsSpotData(System.IAsyncResult result) {
            CmsResResult retVal = this.EndcreateCmsSpotData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the context captured at call time. The new args carry Results, Error,
        /// Cancelled and UserState straight from the library args.
        /// </summary>
        private void OncreateCmsSpotDataCompleted(object state) {
            if ((this.createCmsSpotDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createCmsSpotDataCompleted(this, new createCmsSpotDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand for the overload below with no userState.
        /// </summary>
        public void createCmsSpotDataAsync(uint iotId, PropDict dict) {
            this.createCmsSpotDataAsync(iotId, dict, null);
        }
        
        /// <summary>
        /// Event-based counterpart of createCmsSpotData. The iotId and dict go into the array in
        /// the order OnBegincreateCmsSpotData reads them. The cached delegates live for the
        /// lifetime of the client and are shared by all later create calls.
        /// </summary>
        public void createCmsSpotDataAsync(uint iotId, PropDict dict, object userState) {
            if ((this.onBegincreateCmsSpotDataDelegate == null)) {
                this.onBegincreateCmsSpotDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincreateCmsSpotData);
            }
            if ((this.onEndcreateCmsSpotDataDelegate == null)) {
                this.onEndcreateCmsSpotDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcreateCmsSpotData);
            }
            if ((this.oncreateCmsSpotDataCompletedDelegate == null)) {
                this.oncreateCmsSpotDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateCmsSpotDataCompleted);
            }
            base.InvokeAsync(this.onBegincreateCmsSpotDataDelegate, new object[] {
                        iotId,
                        dict}, this.onEndcreateCmsSpotDataDelegate, this.oncreateCmsSpotDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the request message to the channel and returns the full response, which carries
        /// both a status and a resInfo field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCmsSpotSingleDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.getCmsSpotSingleData(getCmsSpotSingleDataRequest request) {
            return base.Channel.getCmsSpotSingleData(request);
        }
        
        /// <summary>
        /// Two values come back: the service's status through the out parameter and resInfo as the
        /// return value. Both are copied from the same response message. Status is assigned before
        /// the return, so on a normal return the caller always receives both.
        /// </summary>
        public PropDict getCmsSpotSingleData(uint iotId, PropDict dict, out ServiceResult status) {
            getCmsSpotSingleDataRequest inValue = new getCmsSpotSingleDataRequest();
            inValue.iotId = iotId;
            inValue.dict = dict;
            getCmsSpotSingleDataResponse retVal = ((PrintServicePortType)(this)).getCmsSpotSingleData(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Channel-level Begin for the single-data read; the request message is passed through as
        /// built by the public overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetCmsSpotSingleData(getCmsSpotSingleDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCmsSpotSingleData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Packs iotId and dict into the request message exactly as the synchronous read does, then
        /// starts the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCmsSpotSingleData(uint iotId, PropDict dict, System.AsyncCallback callback, object asyncState) {
            getCmsSpotSingleDataRequest inValue = new getCmsSpotSingleDataRequest();
            inValue.iotId = iotId;
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegingetCmsSpotSingleData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the full response message for a read begun on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCmsSpotSingleDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetCmsSpotSingleData(System.IAsyncResult result) {
            return base.Channel.EndgetCmsSpotSingleData(result);
        }
        
        /// <summary>
        /// Splits the response the same way as the synchronous read: status through the out
        /// parameter, resInfo as the return value. Here the IAsyncResult comes first and the out
        /// parameter last.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetCmsSpotSingleData(System.IAsyncResult result, out ServiceResult status) {
            getCmsSpotSingleDataResponse retVal = ((PrintServicePortType)(this)).EndgetCmsSpotSingleData(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Index 0 is the boxed uint iotId and index 1 is the dict, matching
        /// getCmsSpotSingleDataAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetCmsSpotSingleData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict dict = ((PropDict)(inValues[1]));
            return this.BegingetCmsSpotSingleData(iotId, dict, callback, asyncState);
        }
        
        /// <summary>
        /// GetDefaultValueForInitialization yields the type's default so the local is definitely
        /// assigned before the out call overwrites it. Results gets status at index 0 and the
        /// PropDict at index 1. That order differs from the single-result operations, where the
        /// result is at index 0.
        /// </summary>
        private object[] OnEndgetCmsSpotSingleData(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetCmsSpotSingleData(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the two-element Results array unchanged into the new event args, which
        /// therefore see status first and resInfo second.
        /// </summary>
        private void OngetCmsSpotSingleDataCompleted(object state) {
            if ((this.getCmsSpotSingleDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCmsSpotSingleDataCompleted(this, new getCmsSpotSingleDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the read with a null userState.
        /// </summary>
        public void getCmsSpotSingleDataAsync(uint iotId, PropDict dict) {
            this.getCmsSpotSingleDataAsync(iotId, dict, null);
        }
        
        /// <summary>
        /// The argument array order here, iotId then dict, must stay in step with
        /// OnBegingetCmsSpotSingleData. The completion delegate raises
        /// getCmsSpotSingleDataCompleted on the captured context.
        /// </summary>
        public void getCmsSpotSingleDataAsync(uint iotId, PropDict dict, object userState) {
            if ((this.onBegingetCmsSpotSingleDataDelegate == null)) {
                this.onBegingetCmsSpotSingleDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCmsSpotSingleData);
            }
            if ((this.onEndgetCmsSpotSingleDataDelegate == null)) {
                this.onEndgetCmsSpotSingleDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCmsSpotSingleData);
            }
            if ((this.ongetCmsSpotSingleDataCompletedDelegate == null)) {
                this.ongetCmsSpotSingleDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCmsSpotSingleDataCompleted);
            }
            base.InvokeAsync(this.onBegingetCmsSpotSingleDataDelegate, new object[] {
                        iotId,
                        dict}, this.onEndgetCmsSpotSingleDataDelegate, this.ongetCmsSpotSingleDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes the update request message straight to the channel and returns its response
        /// message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateCmsSpotDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.updateCmsSpotData(updateCmsSpotDataRequest request) {
            return base.Channel.updateCmsSpotData(request);
        }
        
        /// <summary>
        /// Blocking update: builds the request from iotId and dict, sends it through the explicit
        /// interface member, and returns only the result field.
        /// </summary>
        public CmsResResult updateCmsSpotData(uint iotId, PropDict dict) {
            updateCmsSpotDataRequest inValue = new updateCmsSpotDataRequest();
            inValue.iotId = iotId;
            inValue.dict = dict;
            updateCmsSpotDataResponse retVal = ((PrintServicePortType)(this)).updateCmsSpotData(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the channel-level update with the prepared request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginupdateCmsSpotData(updateCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateCmsSpotData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the update request message and begins the call; pair the result with
        /// EndupdateCmsSpotData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateCmsSpotData(uint iotId, PropDict dict, System.AsyncCallback callback, object asyncState) {
            updateCmsSpotDataRequest inValue = new updateCmsSpotDataRequest();
            inValue.iotId = iotId;
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BeginupdateCmsSpotData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel-level update and yields the response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateCmsSpotDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndupdateCmsSpotData(System.IAsyncResult result) {
            return base.Channel.EndupdateCmsSpotData(result);
        }
        
        /// <summary>
        /// Unwraps the CmsResResult from the update response; errors of the call surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EndupdateCmsSpotData(System.IAsyncResult result) {
            updateCmsSpotDataResponse retVal = ((PrintServicePortType)(this)).EndupdateCmsSpotData(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads the arguments back by position, with iotId first and dict second.
        /// </summary>
        private System.IAsyncResult OnBeginupdateCmsSpotData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict dict = ((PropDict)(inValues[1]));
            return this.BeginupdateCmsSpotData(iotId, dict, callback, asyncState);
        }
        
        /// <summary>
        /// Results for the update is a one-element array holding the CmsResResult.
        /// </summary>
        private object[] OnEndupdateCmsSpotData(System.IAsyncResult result) {
            CmsResResult retVal = this.EndupdateCmsSpotData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscribers to updateCmsSpotDataCompleted, the completion is ignored.
        /// </summary>
        private void OnupdateCmsSpotDataCompleted(object state) {
            if ((this.updateCmsSpotDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateCmsSpotDataCompleted(this, new updateCmsSpotDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with null userState.
        /// </summary>
        public void updateCmsSpotDataAsync(uint iotId, PropDict dict) {
            this.updateCmsSpotDataAsync(iotId, dict, null);
        }
        
        /// <summary>
        /// Lazily builds and caches the update delegates, then hands the positional array to
        /// InvokeAsync.
        /// </summary>
        public void updateCmsSpotDataAsync(uint iotId, PropDict dict, object userState) {
            if ((this.onBeginupdateCmsSpotDataDelegate == null)) {
                this.onBeginupdateCmsSpotDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdateCmsSpotData);
            }
            if ((this.onEndupdateCmsSpotDataDelegate == null)) {
                this.onEndupdateCmsSpotDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndupdateCmsSpotData);
            }
            if ((this.onupdateCmsSpotDataCompletedDelegate == null)) {
                this.onupdateCmsSpotDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateCmsSpotDataCompleted);
            }
            base.InvokeAsync(this.onBeginupdateCmsSpotDataDelegate, new object[] {
                        iotId,
                        dict}, this.onEndupdateCmsSpotDataDelegate, this.onupdateCmsSpotDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This operation is declared on the interface with plain parameters rather than a message
        /// object. That is why this forwards straight to the channel with no request wrapper. The
        /// channel fills status as an out parameter, which comes before the job info here.
        /// </summary>
        public PropDict rivBeginPageInfo(out CmsResResult status, PropDict jobInfoDict) {
            return base.Channel.rivBeginPageInfo(out status, jobInfoDict);
        }
        
        /// <summary>
        /// Begins the page-info call on the channel directly; the callback and asyncState are
        /// passed through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrivBeginPageInfo(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrivBeginPageInfo(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// Status is the first parameter and the IAsyncResult the second, the reverse of
        /// EndgetCmsSpotSingleData's layout. Callers must keep that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndrivBeginPageInfo(out CmsResResult status, System.IAsyncResult result) {
            return base.Channel.EndrivBeginPageInfo(out status, result);
        }
        
        /// <summary>
        /// Single-argument operation, so only index 0 holds data: the job info dict.
        /// </summary>
        private System.IAsyncResult OnBeginrivBeginPageInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict jobInfoDict = ((PropDict)(inValues[0]));
            return this.BeginrivBeginPageInfo(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// Although status is the first parameter of the End call, it is placed first in Results as
        /// well, with the returned PropDict at index 1.
        /// </summary>
        private object[] OnEndrivBeginPageInfo(System.IAsyncResult result) {
            CmsResResult status = this.GetDefaultValueForInitialization<CmsResResult>();
            PropDict retVal = this.EndrivBeginPageInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises rivBeginPageInfoCompleted with the two-element Results array, status first.
        /// </summary>
        private void OnrivBeginPageInfoCompleted(object state) {
            if ((this.rivBeginPageInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.rivBeginPageInfoCompleted(this, new rivBeginPageInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState.
        /// </summary>
        public void rivBeginPageInfoAsync(PropDict jobInfoDict) {
            this.rivBeginPageInfoAsync(jobInfoDict, null);
        }
        
        /// <summary>
        /// Packs only jobInfoDict into the array; the delegates are cached in their own fields so
        /// they do not clash with other operations' delegates.
        /// </summary>
        public void rivBeginPageInfoAsync(PropDict jobInfoDict, object userState) {
            if ((this.onBeginrivBeginPageInfoDelegate == null)) {
                this.onBeginrivBeginPageInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrivBeginPageInfo);
            }
            if ((this.onEndrivBeginPageInfoDelegate == null)) {
                this.onEndrivBeginPageInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrivBeginPageInfo);
            }
            if ((this.onrivBeginPageInfoCompletedDelegate == null)) {
                this.onrivBeginPageInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrivBeginPageInfoCompleted);
            }
            base.InvokeAsync(this.onBeginrivBeginPageInfoDelegate, new object[] {
                        jobInfoDict}, this.onEndrivBeginPageInfoDelegate, this.onrivBeginPageInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Direct channel call with no message wrapper; blocks and returns the CmsResResult.
        /// </summary>
        public CmsResResult endPageInfo(PropDict jobInfoDict) {
            return base.Channel.endPageInfo(jobInfoDict);
        }
        
        /// <summary>
        /// Starts the call on the channel and returns its IAsyncResult for EndendPageInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginendPageInfo(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginendPageInfo(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns its CmsResResult; any error of the call is raised
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EndendPageInfo(System.IAsyncResult result) {
            return base.Channel.EndendPageInfo(result);
        }
        
        /// <summary>
        /// Index 0 of the InvokeAsync array is the job info dict.
        /// </summary>
        private System.IAsyncResult OnBeginendPageInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict jobInfoDict = ((PropDict)(inValues[0]));
            return this.BeginendPageInfo(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// Results holds the single CmsResResult at index 0.
        /// </summary>
        private object[] OnEndendPageInfo(System.IAsyncResult result) {
            CmsResResult retVal = this.EndendPageInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted back on the captured context; forwards error, cancellation and userState
        /// unchanged.
        /// </summary>
        private void OnendPageInfoCompleted(object state) {
            if ((this.endPageInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.endPageInfoCompleted(this, new endPageInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void endPageInfoAsync(PropDict jobInfoDict) {
            this.endPageInfoAsync(jobInfoDict, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other operations, with the fields dedicated to this
        /// call.
        /// </summary>
        public void endPageInfoAsync(PropDict jobInfoDict, object userState) {
            if ((this.onBeginendPageInfoDelegate == null)) {
                this.onBeginendPageInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginendPageInfo);
            }
            if ((this.onEndendPageInfoDelegate == null)) {
                this.onEndendPageInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndendPageInfo);
            }
            if ((this.onendPageInfoCompletedDelegate == null)) {
                this.onendPageInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnendPageInfoCompleted);
            }
            base.InvokeAsync(this.onBeginendPageInfoDelegate, new object[] {
                        jobInfoDict}, this.onEndendPageInfoDelegate, this.onendPageInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Direct channel call with the job info dict; returns the CmsResResult.
        /// </summary>
        public CmsResResult collectPageInfo(PropDict jobInfoDict) {
            return base.Channel.collectPageInfo(jobInfoDict);
        }
        
        /// <summary>
        /// Begins the collect call on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincollectPageInfo(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincollectPageInfo(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the collect call and returns the CmsResResult from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EndcollectPageInfo(System.IAsyncResult result) {
            return base.Channel.EndcollectPageInfo(result);
        }
        
        /// <summary>
        /// Takes the dict back from index 0 of the array built in collectPageInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegincollectPageInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict jobInfoDict = ((PropDict)(inValues[0]));
            return this.BegincollectPageInfo(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// One-element Results array with the CmsResResult.
        /// </summary>
        private object[] OnEndcollectPageInfo(System.IAsyncResult result) {
            CmsResResult retVal = this.EndcollectPageInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises collectPageInfoCompleted only when a handler is attached.
        /// </summary>
        private void OncollectPageInfoCompleted(object state) {
            if ((this.collectPageInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.collectPageInfoCompleted(this, new collectPageInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void collectPageInfoAsync(PropDict jobInfoDict) {
            this.collectPageInfoAsync(jobInfoDict, null);
        }
        
        /// <summary>
        /// Creates the three delegates on the first call and reuses them afterwards; only
        /// jobInfoDict is passed through the array.
        /// </summary>
        public void collectPageInfoAsync(PropDict jobInfoDict, object userState) {
            if ((this.onBegincollectPageInfoDelegate == null)) {
                this.onBegincollectPageInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincollectPageInfo);
            }
            if ((this.onEndcollectPageInfoDelegate == null)) {
                this.onEndcollectPageInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcollectPageInfo);
            }
            if ((this.oncollectPageInfoCompletedDelegate == null)) {
                this.oncollectPageInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncollectPageInfoCompleted);
            }
            base.InvokeAsync(this.onBegincollectPageInfoDelegate, new object[] {
                        jobInfoDict}, this.onEndcollectPageInfoDelegate, this.oncollectPageInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Direct channel call. Unlike the page-info operations, the status is a ResourceResult,
        /// returned through the out parameter alongside the PropDict.
        /// </summary>
        public PropDict getJobPropatyInfo(out ResourceResult status, PropDict jobInfoDict) {
            return base.Channel.getJobPropatyInfo(out status, jobInfoDict);
        }
        
        /// <summary>
        /// Begins the job-property call on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobPropatyInfo(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobPropatyInfo(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the out status first and the IAsyncResult second, like EndrivBeginPageInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetJobPropatyInfo(out ResourceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJobPropatyInfo(out status, result);
        }
        
        /// <summary>
        /// Single argument at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetJobPropatyInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict jobInfoDict = ((PropDict)(inValues[0]));
            return this.BegingetJobPropatyInfo(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// Results carries the ResourceResult at index 0 and the PropDict at index 1.
        /// </summary>
        private object[] OnEndgetJobPropatyInfo(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndgetJobPropatyInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the two-element Results to getJobPropatyInfoCompletedEventArgs.
        /// </summary>
        private void OngetJobPropatyInfoCompleted(object state) {
            if ((this.getJobPropatyInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobPropatyInfoCompleted(this, new getJobPropatyInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getJobPropatyInfoAsync(PropDict jobInfoDict) {
            this.getJobPropatyInfoAsync(jobInfoDict, null);
        }
        
        /// <summary>
        /// Caches the job-property delegates and starts the call with jobInfoDict at index 0.
        /// </summary>
        public void getJobPropatyInfoAsync(PropDict jobInfoDict, object userState) {
            if ((this.onBegingetJobPropatyInfoDelegate == null)) {
                this.onBegingetJobPropatyInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobPropatyInfo);
            }
            if ((this.onEndgetJobPropatyInfoDelegate == null)) {
                this.onEndgetJobPropatyInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobPropatyInfo);
            }
            if ((this.ongetJobPropatyInfoCompletedDelegate == null)) {
                this.ongetJobPropatyInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobPropatyInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetJobPropatyInfoDelegate, new object[] {
                        jobInfoDict}, this.onEndgetJobPropatyInfoDelegate, this.ongetJobPropatyInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Direct channel call that returns a PropDict and a ResourceResult status through the out
        /// parameter.
        /// </summary>
        public PropDict getTrcFile(out ResourceResult status, PropDict jobInfoDict) {
            return base.Channel.getTrcFile(out status, jobInfoDict);
        }
        
        /// <summary>
        /// Begins the trace-file call on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTrcFile(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTrcFile(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call: out status first, IAsyncResult second.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetTrcFile(out ResourceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetTrcFile(out status, result);
        }
        
        /// <summary>
        /// The dict is at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetTrcFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict jobInfoDict = ((PropDict)(inValues[0]));
            return this.BegingetTrcFile(jobInfoDict, callback, asyncState);
        }
        
        /// <summary>
        /// Status goes to index 0 of Results and the PropDict to index 1.
        /// </summary>
        private object[] OnEndgetTrcFile(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndgetTrcFile(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Posted on the captured context; does nothing if getTrcFileCompleted has no handlers.
        /// </summary>
        private void OngetTrcFileCompleted(object state) {
            if ((this.getTrcFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTrcFileCompleted(this, new getTrcFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getTrcFileAsync(PropDict jobInfoDict) {
            this.getTrcFileAsync(jobInfoDict, null);
        }
        
        /// <summary>
        /// Builds the delegates once, then starts the call through InvokeAsync.
        /// </summary>
        public void getTrcFileAsync(PropDict jobInfoDict, object userState) {
            if ((this.onBegingetTrcFileDelegate == null)) {
                this.onBegingetTrcFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetTrcFile);
            }
            if ((this.onEndgetTrcFileDelegate == null)) {
                this.onEndgetTrcFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetTrcFile);
            }
            if ((this.ongetTrcFileCompletedDelegate == null)) {
                this.ongetTrcFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTrcFileCompleted);
            }
            base.InvokeAsync(this.onBegingetTrcFileDelegate, new object[] {
                        jobInfoDict}, this.onEndgetTrcFileDelegate, this.ongetTrcFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for the tint list: forwards the request message and returns
        /// the response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSpotColorUserTintListDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.getSpotColorUserTintListData(getSpotColorUserTintListDataRequest request) {
            return base.Channel.getSpotColorUserTintListData(request);
        }
        
        /// <summary>
        /// The request carries only the dict, with no iotId. The response yields a PropArray as the
        /// return value and a ResourceResult status through the out parameter.
        /// </summary>
        public PropArray getSpotColorUserTintListData(PropDict dict, out ResourceResult status) {
            getSpotColorUserTintListDataRequest inValue = new getSpotColorUserTintListDataRequest();
            inValue.dict = dict;
            getSpotColorUserTintListDataResponse retVal = ((PrintServicePortType)(this)).getSpotColorUserTintListData(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Channel-level Begin for the tint list request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetSpotColorUserTintListData(getSpotColorUserTintListDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSpotColorUserTintListData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the dict-only request and begins the call; pair it with
        /// EndgetSpotColorUserTintListData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSpotColorUserTintListData(PropDict dict, System.AsyncCallback callback, object asyncState) {
            getSpotColorUserTintListDataRequest inValue = new getSpotColorUserTintListDataRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegingetSpotColorUserTintListData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the full tint-list response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSpotColorUserTintListDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetSpotColorUserTintListData(System.IAsyncResult result) {
            return base.Channel.EndgetSpotColorUserTintListData(result);
        }
        
        /// <summary>
        /// Copies status from the response into the out parameter and returns the PropArray.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetSpotColorUserTintListData(System.IAsyncResult result, out ResourceResult status) {
            getSpotColorUserTintListDataResponse retVal = ((PrintServicePortType)(this)).EndgetSpotColorUserTintListData(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Reads the dict from index 0 of the argument array.
        /// </summary>
        private System.IAsyncResult OnBegingetSpotColorUserTintListData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegingetSpotColorUserTintListData(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Results holds the ResourceResult at index 0 and the PropArray at index 1. The default
        /// value only satisfies definite assignment before the out call.
        /// </summary>
        private object[] OnEndgetSpotColorUserTintListData(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropArray retVal = this.EndgetSpotColorUserTintListData(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
    }
}
