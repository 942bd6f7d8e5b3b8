/*
 * Client-side calls to the print service for saving error info, reading and writing com-log
 * settings, and fetching send, receive and transfer logs, plus the event-based half of the
 * startup-page call. Most operations come in three forms: a blocking call, a Begin/End pair over
 * base.Channel, and an event-based ...Async method built on ClientBase.InvokeAsync. In the event
 * form, the Async method caches three delegates in fields and hands them to InvokeAsync. OnBegin
 * unpacks the object[] of arguments and calls the public Begin method, OnEnd calls the public End
 * method and packs its outputs into an object[], and OnCompleted casts the completion state and
 * raises the operation's completed event. Where the contract uses request/response wrappers, the
 * public methods build the wrapper, call the explicit interface member through a cast, and return
 * only the response's result field; the other operations call the channel directly.
 */
namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        /// <summary>
        /// The printStartupPage completed event gets a one-element Results array, with the
        /// ServiceResult at index 0.
        /// </summary>
        private object[] OnEndprintStartupPage(System.IAsyncResult result) {
            // EndprintStartupPage throws if the call failed. InvokeAsync catches that and reports
            // it as the completion's Error, so this array is built only when the call succeeded.
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndprintStartupPage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This is the SendOrPostCallback for printStartupPageAsync. It runs after
        /// OnEndprintStartupPage has finished or thrown, and it only forwards what InvokeAsync
        /// collected.
        /// </summary>
        private void OnprintStartupPageCompleted(object state) {
            if ((this.printStartupPageCompletedHandler != null)) {
                // state is the completion record ClientBase built from the end delegate's output.
                // It holds Results, Error, Cancelled and the caller's UserState.
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results is passed on unchanged, so the event args see exactly the array layout
                // that OnEndprintStartupPage built.
                this.printStartupPageCompletedHandler(this, new printStartupPageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState. Overlapping calls started this way
        /// cannot be told apart in the completed event.
        /// </summary>
        public void printStartupPageAsync(uint tray) {
            this.printStartupPageAsync(tray, null);
        }
        
        /// <summary>
        /// Returns as soon as the call is started; the outcome arrives only through the
        /// printStartupPageCompleted event, on the context that was current when this ran.
        /// </summary>
        public void printStartupPageAsync(uint tray, object userState) {
            // The three delegates are cached lazily. One is built only when its field is still
            // null.
            if ((this.onBeginprintStartupPageDelegate == null)) {
                // The begin delegate receives the packed argument array and InvokeAsync's own
                // callback and state, not the caller's userState.
                this.onBeginprintStartupPageDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginprintStartupPage);
            }
            if ((this.onEndprintStartupPageDelegate == null)) {
                // The end delegate's returned array becomes e.Results in the completed event.
                this.onEndprintStartupPageDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndprintStartupPage);
            }
            if ((this.onprintStartupPageCompletedDelegate == null)) {
                // The completion callback is posted by InvokeAsync rather than called directly, so
                // handlers run on the captured synchronization context when there is one.
                this.onprintStartupPageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintStartupPageCompleted);
            }
            // tray is boxed as uint into a one-element array, and the begin delegate must unbox it
            // as uint.
            base.InvokeAsync(this.onBeginprintStartupPageDelegate, new object[] {
                        tray}, this.onEndprintStartupPageDelegate, this.onprintStartupPageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This explicit implementation hides from IntelliSense and forwards the request wrapper to
        /// the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.saveErrorInfoResponse TalviTec.PPSP.PrintService.PrintServicePortType.saveErrorInfo(TalviTec.PPSP.PrintService.saveErrorInfoRequest request) {
            // Blocks until the service replies. A fault or communication error surfaces here as an
            // exception, not as a value in the response.
            return base.Channel.saveErrorInfo(request);
        }
        
        /// <summary>
        /// Blocking form. It wraps the six arguments in a saveErrorInfoRequest message and returns
        /// only the result field of the response.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult saveErrorInfo(int requestID, string dirPath, bool isLocal, System.DateTime startDate, System.DateTime endDate, uint jobHistoryId) {
            // The six fields are copied as given. A null dirPath, or an endDate earlier than
            // startDate, is passed into the message without any check here.
            TalviTec.PPSP.PrintService.saveErrorInfoRequest inValue = new TalviTec.PPSP.PrintService.saveErrorInfoRequest();
            inValue.requestID = requestID;
            inValue.dirPath = dirPath;
            inValue.isLocal = isLocal;
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.jobHistoryId = jobHistoryId;
            // The cast selects the explicit interface member that takes the request wrapper. This
            // public overload has a different parameter list, so the call resolves only through
            // the interface.
            TalviTec.PPSP.PrintService.saveErrorInfoResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).saveErrorInfo(inValue);
            // Callers of this overload get only the ServiceResult; the rest of the response
            // wrapper is discarded.
            return retVal.result;
        }
        
        /// <summary>
        /// callback and asyncState go straight to the channel. This layer posts nothing to a
        /// synchronization context; that only happens in the ...Async path.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsaveErrorInfo(TalviTec.PPSP.PrintService.saveErrorInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveErrorInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request wrapper as the blocking form. The IAsyncResult it returns must
        /// later be passed to EndsaveErrorInfo to collect the ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveErrorInfo(int requestID, string dirPath, bool isLocal, System.DateTime startDate, System.DateTime endDate, uint jobHistoryId, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.saveErrorInfoRequest inValue = new TalviTec.PPSP.PrintService.saveErrorInfoRequest();
            inValue.requestID = requestID;
            inValue.dirPath = dirPath;
            inValue.isLocal = isLocal;
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.jobHistoryId = jobHistoryId;
            // Explicit interface members can be reached only through an interface-typed reference,
            // so the cast is what lets this call bind to the wrapper-taking Begin.
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsaveErrorInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.saveErrorInfoResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsaveErrorInfo(System.IAsyncResult result) {
            // Unwraps nothing; it hands back the full saveErrorInfoResponse to the public
            // EndsaveErrorInfo, which picks out result.
            return base.Channel.EndsaveErrorInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsaveErrorInfo(System.IAsyncResult result) {
            // The cast routes to the explicit End member above. A fault raised during the call is
            // rethrown from here, not from BeginsaveErrorInfo.
            TalviTec.PPSP.PrintService.saveErrorInfoResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsaveErrorInfo(result);
            return retVal.result;
        }
        
        /// <summary>
        /// This is the BeginOperationDelegate target. InvokeAsync calls it with the argument array
        /// that saveErrorInfoAsync packed, plus its own callback and state.
        /// </summary>
        private System.IAsyncResult OnBeginsaveErrorInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // These positions must match the array that saveErrorInfoAsync packs: 0 requestID, 1
            // dirPath, 2 isLocal, 3 startDate, 4 endDate, 5 jobHistoryId. If the order on either
            // side changes alone, an unboxing cast throws InvalidCastException, because a boxed
            // value only unboxes to its exact type (a boxed int will not unbox as uint). startDate
            // and endDate are both DateTime, so a swap between them would pass silently.
            int requestID = ((int)(inValues[0]));
            string dirPath = ((string)(inValues[1]));
            bool isLocal = ((bool)(inValues[2]));
            System.DateTime startDate = ((System.DateTime)(inValues[3]));
            System.DateTime endDate = ((System.DateTime)(inValues[4]));
            uint jobHistoryId = ((uint)(inValues[5]));
            // callback and asyncState belong to InvokeAsync's bookkeeping. The caller's userState
            // does not pass through here; it comes back later as e.UserState.
            return this.BeginsaveErrorInfo(requestID, dirPath, isLocal, startDate, endDate, jobHistoryId, callback, asyncState);
        }
        
        /// <summary>
        /// There is a single result, so e.Results for saveErrorInfoCompleted has the ServiceResult
        /// alone at index 0.
        /// </summary>
        private object[] OnEndsaveErrorInfo(System.IAsyncResult result) {
            // InvokeAsync calls this once the channel has finished. If EndsaveErrorInfo throws, no
            // array is returned and the exception becomes e.Error.
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsaveErrorInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this through the SendOrPostCallback handed to InvokeAsync, onto the
        /// synchronization context captured when the call started, such as a UI thread. With no
        /// subscriber, both the result and any error are dropped.
        /// </summary>
        private void OnsaveErrorInfoCompleted(object state) {
            if ((this.saveErrorInfoCompletedHandler != null)) {
                // The cast holds because InvokeAsync always posts this record type to the callback
                // it was given.
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // An exception from EndsaveErrorInfo arrives in e.Error instead of being thrown.
                // On success, e.Results is the array built by OnEndsaveErrorInfo.
                this.saveErrorInfoCompletedHandler(this, new saveErrorInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes null as userState. Callers that run several saves at once get no
        /// token to tell the completions apart.
        /// </summary>
        public void saveErrorInfoAsync(int requestID, string dirPath, bool isLocal, System.DateTime startDate, System.DateTime endDate, uint jobHistoryId) {
            this.saveErrorInfoAsync(requestID, dirPath, isLocal, startDate, endDate, jobHistoryId, null);
        }
        
        /// <summary>
        /// userState is handed back untouched as e.UserState in saveErrorInfoCompleted.
        /// </summary>
        public void saveErrorInfoAsync(int requestID, string dirPath, bool isLocal, System.DateTime startDate, System.DateTime endDate, uint jobHistoryId, object userState) {
            // Each delegate is created on the first event-based call and kept in its field, so
            // later calls reuse it instead of allocating a new one.
            if ((this.onBeginsaveErrorInfoDelegate == null)) {
                this.onBeginsaveErrorInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveErrorInfo);
            }
            if ((this.onEndsaveErrorInfoDelegate == null)) {
                this.onEndsaveErrorInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsaveErrorInfo);
            }
            if ((this.onsaveErrorInfoCompletedDelegate == null)) {
                this.onsaveErrorInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveErrorInfoCompleted);
            }
            // OnBeginsaveErrorInfo reads this array by index, so this order is its contract. Keep
            // the two in step, and pass jobHistoryId as a uint so it unboxes there.
            base.InvokeAsync(this.onBeginsaveErrorInfoDelegate, new object[] {
                        requestID,
                        dirPath,
                        isLocal,
                        startDate,
                        endDate,
                        jobHistoryId}, this.onEndsaveErrorInfoDelegate, this.onsaveErrorInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// This operation's contract takes plain parameters, unlike saveErrorInfo. The call
        /// therefore goes straight to the channel with no request or response wrapper.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult saveErrorInfoManual(System.DateTime startDate, System.DateTime endDate, uint jobHistoryId)
        {
            // Blocks until the reply arrives. The ServiceResult comes straight from the channel
            // with no response field to unwrap, and requestID, dirPath and isLocal are not part of
            // this call.
            return base.Channel.saveErrorInfoManual(startDate, endDate, jobHistoryId);
        }

        /// <summary>
        /// Arguments go directly to the channel's Begin. The returned IAsyncResult pairs with
        /// EndsaveErrorInfoManual only.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveErrorInfoManual(System.DateTime startDate, System.DateTime endDate, uint jobHistoryId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsaveErrorInfoManual(startDate, endDate, jobHistoryId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsaveErrorInfoManual(System.IAsyncResult result)
        {
            // Any fault from the call is thrown here rather than from BeginsaveErrorInfoManual.
            return base.Channel.EndsaveErrorInfoManual(result);
        }

        private System.IAsyncResult OnBeginsaveErrorInfoManual(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Positions are 0 startDate, 1 endDate, 2 jobHistoryId, as saveErrorInfoManualAsync
            // packs them. The two dates share a type, so a swap would not be caught here.
            System.DateTime startDate = ((System.DateTime)(inValues[0]));
            System.DateTime endDate = ((System.DateTime)(inValues[1]));
            // jobHistoryId was boxed as uint by saveErrorInfoManualAsync. Unboxing it as any other
            // integer type would throw InvalidCastException.
            uint jobHistoryId = ((uint)(inValues[2]));
            // Because this contract has no wrapper, the public Begin is a direct channel call, so
            // nothing else sits between this delegate and the channel.
            return this.BeginsaveErrorInfoManual(startDate, endDate, jobHistoryId, callback, asyncState);
        }

        private object[] OnEndsaveErrorInfoManual(System.IAsyncResult result)
        {
            // If the End call throws, this array is never built and the exception is carried to
            // the completed event as e.Error.
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsaveErrorInfoManual(result);
            // The single ServiceResult sits at index 0 of e.Results for
            // saveErrorInfoManualCompleted.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// This is posted by InvokeAsync after OnEndsaveErrorInfoManual has finished or thrown. If
        /// no handler is attached at that moment, the outcome, including any error, is dropped.
        /// </summary>
        private void OnsaveErrorInfoManualCompleted(object state)
        {
            if ((this.saveErrorInfoManualCompletedHandler != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are forwarded unchanged, so the event
                // args read the array built by OnEndsaveErrorInfoManual.
                this.saveErrorInfoManualCompletedHandler(this, new saveErrorInfoManualCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void saveErrorInfoManualAsync(System.DateTime startDate, System.DateTime endDate, uint jobHistoryId)
        {
            // userState is null here, so completions of overlapping manual saves carry no token to
            // tell them apart.
            this.saveErrorInfoManualAsync(startDate, endDate, jobHistoryId, null);
        }

        /// <summary>
        /// Returns at once. The three delegates are cached on first use, as in the other
        /// event-based methods, and then reused by later calls.
        /// </summary>
        public void saveErrorInfoManualAsync(System.DateTime startDate, System.DateTime endDate, uint jobHistoryId, object userState)
        {
            if ((this.onBeginsaveErrorInfoManualDelegate == null))
            {
                this.onBeginsaveErrorInfoManualDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveErrorInfoManual);
            }
            if ((this.onEndsaveErrorInfoManualDelegate == null))
            {
                this.onEndsaveErrorInfoManualDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsaveErrorInfoManual);
            }
            if ((this.onsaveErrorInfoManualCompletedDelegate == null))
            {
                this.onsaveErrorInfoManualCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveErrorInfoManualCompleted);
            }
            // OnBeginsaveErrorInfoManual reads this array by index; keep this order and that one
            // together.
            base.InvokeAsync(this.onBeginsaveErrorInfoManualDelegate, new object[] {
                        startDate,
                        endDate,
                        jobHistoryId}, this.onEndsaveErrorInfoManualDelegate, this.onsaveErrorInfoManualCompletedDelegate, userState);
        }

        /// <summary>
        /// This form sends no dates or job id, unlike saveErrorInfo and saveErrorInfoManual.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult saveErrorInfoAuto()
        {
            // Blocking call with an empty parameter list. The ServiceResult is returned directly
            // from the channel.
            return base.Channel.saveErrorInfoAuto();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveErrorInfoAuto(System.AsyncCallback callback, object asyncState)
        {
            // With no arguments, only the callback and state pass through to the channel's Begin.
            return base.Channel.BeginsaveErrorInfoAuto(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsaveErrorInfoAuto(System.IAsyncResult result)
        {
            // Collects the ServiceResult for an IAsyncResult returned by BeginsaveErrorInfoAuto; a
            // fault from the call is thrown here.
            return base.Channel.EndsaveErrorInfoAuto(result);
        }

        private System.IAsyncResult OnBeginsaveErrorInfoAuto(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // inValues is null here because saveErrorInfoAutoAsync passes null. Adding an index
            // read would throw NullReferenceException.
            return this.BeginsaveErrorInfoAuto(callback, asyncState);
        }

        private object[] OnEndsaveErrorInfoAuto(System.IAsyncResult result)
        {
            // On success the ServiceResult becomes e.Results[0] for saveErrorInfoAutoCompleted; on
            // failure the exception goes to e.Error instead.
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsaveErrorInfoAuto(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// InvokeAsync posts this through the captured context. If nothing is subscribed, the
        /// result and any error are discarded.
        /// </summary>
        private void OnsaveErrorInfoAutoCompleted(object state)
        {
            if ((this.saveErrorInfoAutoCompletedHandler != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The completion record's four values are forwarded unchanged into the event args.
                this.saveErrorInfoAutoCompletedHandler(this, new saveErrorInfoAutoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void saveErrorInfoAutoAsync()
        {
            // Starts the auto save with null userState, so the completed event cannot identify
            // which call it belongs to.
            this.saveErrorInfoAutoAsync(null);
        }

        /// <summary>
        /// Caches the three delegates on first use and starts the call. The only caller-supplied
        /// value is userState, which returns as e.UserState.
        /// </summary>
        public void saveErrorInfoAutoAsync(object userState)
        {
            if ((this.onBeginsaveErrorInfoAutoDelegate == null))
            {
                this.onBeginsaveErrorInfoAutoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveErrorInfoAuto);
            }
            if ((this.onEndsaveErrorInfoAutoDelegate == null))
            {
                this.onEndsaveErrorInfoAutoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsaveErrorInfoAuto);
            }
            if ((this.onsaveErrorInfoAutoCompletedDelegate == null))
            {
                this.onsaveErrorInfoAutoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveErrorInfoAutoCompleted);
            }
            // The operation takes no inputs, so the argument list is null.
            // OnBeginsaveErrorInfoAuto ignores inValues and must not index it.
            base.InvokeAsync(this.onBeginsaveErrorInfoAutoDelegate, null, this.onEndsaveErrorInfoAutoDelegate, this.onsaveErrorInfoAutoCompletedDelegate, userState);
        }

        /// <summary>
        /// This is a call of its own and is not tied to the IAsyncResult or userState of an earlier
        /// save. It returns its own ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult cancelSaveErrorInfo()
        {
            // Nothing here links this call's reply to the completed event of a save already in
            // progress. That save still raises its own event with its own outcome.
            return base.Channel.cancelSaveErrorInfo();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelSaveErrorInfo(System.AsyncCallback callback, object asyncState)
        {
            // Only callback and state pass through to the channel, since the operation has no
            // inputs.
            return base.Channel.BegincancelSaveErrorInfo(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndcancelSaveErrorInfo(System.IAsyncResult result)
        {
            // Returns the cancel call's own ServiceResult. A fault from the call is thrown here.
            return base.Channel.EndcancelSaveErrorInfo(result);
        }

        private System.IAsyncResult OnBegincancelSaveErrorInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // inValues is null, as cancelSaveErrorInfoAsync passes no argument array.
            return this.BegincancelSaveErrorInfo(callback, asyncState);
        }

        private object[] OnEndcancelSaveErrorInfo(System.IAsyncResult result)
        {
            // If EndcancelSaveErrorInfo throws, the exception reaches the completed event as
            // e.Error and no array is produced.
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndcancelSaveErrorInfo(result);
            // The single ServiceResult is at index 0 of e.Results for
            // cancelSaveErrorInfoCompleted.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// This is posted by InvokeAsync after the end step has run. With no subscriber, the cancel
        /// call's outcome is dropped.
        /// </summary>
        private void OncancelSaveErrorInfoCompleted(object state)
        {
            if ((this.cancelSaveErrorInfoCompletedHandler != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards Results, Error, Cancelled and UserState unchanged into the event args.
                this.cancelSaveErrorInfoCompletedHandler(this, new cancelSaveErrorInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void cancelSaveErrorInfoAsync()
        {
            // null userState means the completed event carries no caller token for this cancel.
            this.cancelSaveErrorInfoAsync(null);
        }

        /// <summary>
        /// Caches the three delegates on first use and starts the cancel call without blocking.
        /// </summary>
        public void cancelSaveErrorInfoAsync(object userState)
        {
            if ((this.onBegincancelSaveErrorInfoDelegate == null))
            {
                this.onBegincancelSaveErrorInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelSaveErrorInfo);
            }
            if ((this.onEndcancelSaveErrorInfoDelegate == null))
            {
                this.onEndcancelSaveErrorInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcancelSaveErrorInfo);
            }
            if ((this.oncancelSaveErrorInfoCompletedDelegate == null))
            {
                this.oncancelSaveErrorInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelSaveErrorInfoCompleted);
            }
            // The argument list is null because the operation takes no inputs;
            // OnBegincancelSaveErrorInfo never reads inValues.
            base.InvokeAsync(this.onBegincancelSaveErrorInfoDelegate, null, this.onEndcancelSaveErrorInfoDelegate, this.oncancelSaveErrorInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// The PropDict is the return value, and the call's ServiceResult comes back through the
        /// out parameter.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getComLogsSetting(out TalviTec.PPSP.PrintService.ServiceResult result)
        {
            // The channel assigns result through out before returning. If the channel throws, the
            // caller's variable is not guaranteed to have been set.
            return base.Channel.getComLogsSetting(out result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetComLogsSetting(System.AsyncCallback callback, object asyncState)
        {
            // Only the callback and state are needed; the PropDict and ServiceResult are collected
            // later through EndgetComLogsSetting.
            return base.Channel.BegingetComLogsSetting(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetComLogsSetting(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result)
        {
            // The out parameter is named result1 because result already names the IAsyncResult.
            // The out comes first in the parameter list, before the IAsyncResult.
            return base.Channel.EndgetComLogsSetting(out result1, result);
        }

        private System.IAsyncResult OnBegingetComLogsSetting(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // inValues is null for this operation, because getComLogsSettingAsync passes no
            // argument array, and it is ignored here.
            return this.BegingetComLogsSetting(callback, asyncState);
        }

        private object[] OnEndgetComLogsSetting(System.IAsyncResult result)
        {
            // result1 starts at the default ServiceResult. Whenever EndgetComLogsSetting returns,
            // its out argument overwrites that value. If the End call throws, this array is never
            // built.
            TalviTec.PPSP.PrintService.ServiceResult result1 = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            // The out argument receives the ServiceResult, and the return value is the PropDict;
            // both are captured before the array is built.
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetComLogsSetting(out result1, result);
            // The completed event gets this array as e.Results. The out ServiceResult is at index
            // 0 and the returned PropDict at index 1, so reordering moves what each position
            // holds.
            return new object[] {
                    result1,
                    retVal};
        }

        /// <summary>
        /// This is posted by InvokeAsync through the context captured when getComLogsSettingAsync
        /// ran. It is skipped entirely when no handler is attached.
        /// </summary>
        private void OngetComLogsSettingCompleted(object state)
        {
            if ((this.getComLogsSettingCompletedHandler != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results here is the two-element array from OnEndgetComLogsSetting when the call
                // succeeded. On failure the end step never returned an array and e.Error holds the
                // exception.
                this.getComLogsSettingCompletedHandler(this, new getComLogsSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getComLogsSettingAsync()
        {
            // Convenience overload with null userState.
            this.getComLogsSettingAsync(null);
        }

        /// <summary>
        /// Starts the read without blocking. Both the PropDict and its ServiceResult arrive only
        /// through getComLogsSettingCompleted.
        /// </summary>
        public void getComLogsSettingAsync(object userState)
        {
            if ((this.onBegingetComLogsSettingDelegate == null))
            {
                this.onBegingetComLogsSettingDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetComLogsSetting);
            }
            if ((this.onEndgetComLogsSettingDelegate == null))
            {
                this.onEndgetComLogsSettingDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetComLogsSetting);
            }
            if ((this.ongetComLogsSettingCompletedDelegate == null))
            {
                this.ongetComLogsSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetComLogsSettingCompleted);
            }
            // The argument list is null because the read takes no inputs.
            base.InvokeAsync(this.onBegingetComLogsSettingDelegate, null, this.onEndgetComLogsSettingDelegate, this.ongetComLogsSettingCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setComLogsSettingResponse TalviTec.PPSP.PrintService.PrintServicePortType.setComLogsSetting(TalviTec.PPSP.PrintService.setComLogsSettingRequest request) {
            // Sends the wrapped request as is and returns the full response wrapper to the public
            // setComLogsSetting.
            return base.Channel.setComLogsSetting(request);
        }
        
        /// <summary>
        /// The setting object goes into setComLogsSettingRequest as given. Nothing here checks it
        /// for null or validates its contents.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setComLogsSetting(TalviTec.PPSP.PrintService.PropDict setting) {
            TalviTec.PPSP.PrintService.setComLogsSettingRequest inValue = new TalviTec.PPSP.PrintService.setComLogsSettingRequest();
            inValue.setting = setting;
            // The cast reaches the explicit member that sends the wrapped request; only
            // retVal.result is passed back.
            TalviTec.PPSP.PrintService.setComLogsSettingResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).setComLogsSetting(inValue);
            // Only the ServiceResult from the response is returned to the caller.
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsetComLogsSetting(TalviTec.PPSP.PrintService.setComLogsSettingRequest request, System.AsyncCallback callback, object asyncState) {
            // callback and asyncState pass straight to the channel, so the callback is not
            // marshalled to any synchronization context here.
            return base.Channel.BeginsetComLogsSetting(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetComLogsSetting(TalviTec.PPSP.PrintService.PropDict setting, System.AsyncCallback callback, object asyncState) {
            // Builds the same wrapper as the blocking form. The returned IAsyncResult pairs with
            // EndsetComLogsSetting.
            TalviTec.PPSP.PrintService.setComLogsSettingRequest inValue = new TalviTec.PPSP.PrintService.setComLogsSettingRequest();
            inValue.setting = setting;
            // The cast is needed to reach the explicit Begin member that takes the request
            // wrapper.
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsetComLogsSetting(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setComLogsSettingResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsetComLogsSetting(System.IAsyncResult result) {
            // Returns the whole response wrapper. The public EndsetComLogsSetting below reduces it
            // to result.
            return base.Channel.EndsetComLogsSetting(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetComLogsSetting(System.IAsyncResult result) {
            // A fault from the call is rethrown here when the response is collected.
            TalviTec.PPSP.PrintService.setComLogsSettingResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsetComLogsSetting(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBeginsetComLogsSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // setting is the only element, as packed by setComLogsSettingAsync.
            TalviTec.PPSP.PrintService.PropDict setting = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            // The PropDict reaches the public Begin, which wraps it into a
            // setComLogsSettingRequest before it goes to the channel.
            return this.BeginsetComLogsSetting(setting, callback, asyncState);
        }
        
        private object[] OnEndsetComLogsSetting(System.IAsyncResult result) {
            // If EndsetComLogsSetting throws, InvokeAsync reports it as e.Error and this array is
            // not built.
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetComLogsSetting(result);
            // The single ServiceResult sits at index 0 of e.Results for
            // setComLogsSettingCompleted.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This is posted by InvokeAsync after the end step has run. With no subscriber, the result
        /// and any error are dropped.
        /// </summary>
        private void OnsetComLogsSettingCompleted(object state) {
            if ((this.setComLogsSettingCompletedHandler != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards the completion record's four values unchanged into the event args.
                this.setComLogsSettingCompletedHandler(this, new setComLogsSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setComLogsSettingAsync(TalviTec.PPSP.PrintService.PropDict setting) {
            // Convenience overload with null userState, so overlapping writes cannot be told apart
            // in the completed event.
            this.setComLogsSettingAsync(setting, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use and starts the write without blocking. setting
        /// is packed as given, with no null check here.
        /// </summary>
        public void setComLogsSettingAsync(TalviTec.PPSP.PrintService.PropDict setting, object userState) {
            if ((this.onBeginsetComLogsSettingDelegate == null)) {
                this.onBeginsetComLogsSettingDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetComLogsSetting);
            }
            if ((this.onEndsetComLogsSettingDelegate == null)) {
                this.onEndsetComLogsSettingDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsetComLogsSetting);
            }
            if ((this.onsetComLogsSettingCompletedDelegate == null)) {
                this.onsetComLogsSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetComLogsSettingCompleted);
            }
            // A one-element array; OnBeginsetComLogsSetting reads index 0 as a PropDict.
            base.InvokeAsync(this.onBeginsetComLogsSettingDelegate, new object[] {
                        setting}, this.onEndsetComLogsSettingDelegate, this.onsetComLogsSettingCompletedDelegate, userState);
        }

        /// <summary>
        /// The send logs come back as the PropArray, and the call's ServiceResult comes back
        /// through out.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getSendLogs(out TalviTec.PPSP.PrintService.ServiceResult result)
        {
            // The channel fills result through out before returning. If it throws, the caller's
            // variable is not guaranteed to be set.
            return base.Channel.getSendLogs(out result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSendLogs(System.AsyncCallback callback, object asyncState)
        {
            // Only callback and state pass through; the logs are collected with EndgetSendLogs.
            return base.Channel.BegingetSendLogs(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetSendLogs(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result)
        {
            // As with the other log reads, the out ServiceResult comes before the IAsyncResult in
            // the parameter list.
            return base.Channel.EndgetSendLogs(out result1, result);
        }

        private System.IAsyncResult OnBegingetSendLogs(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // inValues is null here because getSendLogsAsync passes no argument array.
            return this.BegingetSendLogs(callback, asyncState);
        }

        private object[] OnEndgetSendLogs(System.IAsyncResult result)
        {
            // result1 is overwritten through out whenever EndgetSendLogs returns.
            TalviTec.PPSP.PrintService.ServiceResult result1 = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            // Both outputs are captured from this one End call before they are packed into the
            // array.
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetSendLogs(out result1, result);
            // Index 0 holds the ServiceResult and index 1 the PropArray; e.Results in the
            // completed event has this layout.
            return new object[] {
                    result1,
                    retVal};
        }

        /// <summary>
        /// This is posted by InvokeAsync through the captured context. It is skipped when no
        /// handler is attached.
        /// </summary>
        private void OngetSendLogsCompleted(object state)
        {
            if ((this.getSendLogsCompletedHandler != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // On success, Results holds the ServiceResult at index 0 and the PropArray at
                // index 1. On failure, e.Error carries the exception from the end step.
                this.getSendLogsCompletedHandler(this, new getSendLogsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getSendLogsAsync()
        {
            // Convenience overload with null userState.
            this.getSendLogsAsync(null);
        }

        /// <summary>
        /// Starts the send-log read without blocking. Both outputs arrive through
        /// getSendLogsCompleted.
        /// </summary>
        public void getSendLogsAsync(object userState)
        {
            if ((this.onBegingetSendLogsDelegate == null))
            {
                this.onBegingetSendLogsDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetSendLogs);
            }
            if ((this.onEndgetSendLogsDelegate == null))
            {
                this.onEndgetSendLogsDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetSendLogs);
            }
            if ((this.ongetSendLogsCompletedDelegate == null))
            {
                this.ongetSendLogsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSendLogsCompleted);
            }
            // The argument list is null because the operation has no inputs.
            base.InvokeAsync(this.onBegingetSendLogsDelegate, null, this.onEndgetSendLogsDelegate, this.ongetSendLogsCompletedDelegate, userState);
        }

        /// <summary>
        /// Same shape as getSendLogs: PropArray returned, ServiceResult through out.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getReceiveLogs(out TalviTec.PPSP.PrintService.ServiceResult result)
        {
            // The channel fills result through out before returning, and a thrown exception leaves
            // it unset for the caller.
            return base.Channel.getReceiveLogs(out result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetReceiveLogs(System.AsyncCallback callback, object asyncState)
        {
            // Only callback and state are passed, and the logs are collected with
            // EndgetReceiveLogs.
            return base.Channel.BegingetReceiveLogs(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetReceiveLogs(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result)
        {
            // The out ServiceResult is listed before the IAsyncResult, matching the other log
            // reads.
            return base.Channel.EndgetReceiveLogs(out result1, result);
        }

        private System.IAsyncResult OnBegingetReceiveLogs(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // inValues is null because getReceiveLogsAsync passes no argument array, and it is not
            // read.
            return this.BegingetReceiveLogs(callback, asyncState);
        }

        private object[] OnEndgetReceiveLogs(System.IAsyncResult result)
        {
            // This starts at the ServiceResult default and is replaced through out when
            // EndgetReceiveLogs returns. If that call throws, the array below is never built.
            TalviTec.PPSP.PrintService.ServiceResult result1 = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetReceiveLogs(out result1, result);
            // Same layout as the other log reads: ServiceResult at index 0, PropArray at index 1.
            return new object[] {
                    result1,
                    retVal};
        }

        /// <summary>
        /// This is posted by InvokeAsync after OnEndgetReceiveLogs has finished or thrown, and it
        /// is skipped with no subscriber.
        /// </summary>
        private void OngetReceiveLogsCompleted(object state)
        {
            if ((this.getReceiveLogsCompletedHandler != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The event args receive the two-element array unchanged, with the ServiceResult
                // first and the PropArray second.
                this.getReceiveLogsCompletedHandler(this, new getReceiveLogsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getReceiveLogsAsync()
        {
            // Convenience overload with null userState.
            this.getReceiveLogsAsync(null);
        }

        /// <summary>
        /// Caches the three delegates on first use and starts the receive-log read without
        /// blocking.
        /// </summary>
        public void getReceiveLogsAsync(object userState)
        {
            if ((this.onBegingetReceiveLogsDelegate == null))
            {
                this.onBegingetReceiveLogsDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetReceiveLogs);
            }
            if ((this.onEndgetReceiveLogsDelegate == null))
            {
                this.onEndgetReceiveLogsDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetReceiveLogs);
            }
            if ((this.ongetReceiveLogsCompletedDelegate == null))
            {
                this.ongetReceiveLogsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetReceiveLogsCompleted);
            }
            // The argument list is null because the read takes no inputs.
            base.InvokeAsync(this.onBegingetReceiveLogsDelegate, null, this.onEndgetReceiveLogsDelegate, this.ongetReceiveLogsCompletedDelegate, userState);
        }

        /// <summary>
        /// Same shape as the other log reads: PropArray returned, ServiceResult through out.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getTransferLogs(out TalviTec.PPSP.PrintService.ServiceResult result)
        {
            // The channel fills result through out before returning. If it throws, the out value
            // is not guaranteed to be set.
            return base.Channel.getTransferLogs(out result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTransferLogs(System.AsyncCallback callback, object asyncState)
        {
            // Only callback and state pass through to the channel.
            return base.Channel.BegingetTransferLogs(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetTransferLogs(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result)
        {
            // The out ServiceResult comes before the IAsyncResult, as in the other log reads.
            return base.Channel.EndgetTransferLogs(out result1, result);
        }

        private System.IAsyncResult OnBegingetTransferLogs(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // inValues is null because getTransferLogsAsync passes no argument array, and it is
            // ignored.
            return this.BegingetTransferLogs(callback, asyncState);
        }

        private object[] OnEndgetTransferLogs(System.IAsyncResult result)
        {
            // This holds the ServiceResult default until EndgetTransferLogs overwrites it through
            // out. An exception from that call skips the array entirely.
            TalviTec.PPSP.PrintService.ServiceResult result1 = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetTransferLogs(out result1, result);
            // The ServiceResult goes first and the transfer-log PropArray second; keep this order
            // if the event args change.
            return new object[] {
                    result1,
                    retVal};
        }

        /// <summary>
        /// This is posted by InvokeAsync through the captured context. With no handler attached,
        /// the logs and any error are dropped.
        /// </summary>
        private void OngetTransferLogsCompleted(object state)
        {
            if ((this.getTransferLogsCompletedHandler != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed through unchanged into the
                // event args.
                this.getTransferLogsCompletedHandler(this, new getTransferLogsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getTransferLogsAsync()
        {
            // Convenience overload with null userState.
            this.getTransferLogsAsync(null);
        }

        /// <summary>
        /// Caches the three delegates on first use and starts the transfer-log read without
        /// blocking.
        /// </summary>
        public void getTransferLogsAsync(object userState)
        {
            if ((this.onBegingetTransferLogsDelegate == null))
            {
                this.onBegingetTransferLogsDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetTransferLogs);
            }
            if ((this.onEndgetTransferLogsDelegate == null))
            {
                this.onEndgetTransferLogsDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetTransferLogs);
            }
            if ((this.ongetTransferLogsCompletedDelegate == null))
            {
                this.ongetTransferLogsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTransferLogsCompleted);
            }
            // The argument list is null because the read takes no inputs.
            base.InvokeAsync(this.onBegingetTransferLogsDelegate, null, this.onEndgetTransferLogsDelegate, this.ongetTransferLogsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.saveComLogsResponse TalviTec.PPSP.PrintService.PrintServicePortType.saveComLogs(TalviTec.PPSP.PrintService.saveComLogsRequest request) {
            // Sends the wrapped request and returns the full response wrapper to the public
            // saveComLogs.
            return base.Channel.saveComLogs(request);
        }
        
        /// <summary>
        /// type is passed through as a raw uint, and nothing here limits its range. The blocking
        /// form returns only the result field of saveComLogsResponse.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult saveComLogs(int requestID, uint type, string folderPath, string fileName) {
            // The four values are copied as given. Null folderPath or fileName strings go into the
            // message unchecked.
            TalviTec.PPSP.PrintService.saveComLogsRequest inValue = new TalviTec.PPSP.PrintService.saveComLogsRequest();
            inValue.requestID = requestID;
            inValue.type = type;
            inValue.folderPath = folderPath;
            inValue.fileName = fileName;
            // The cast reaches the explicit member that takes saveComLogsRequest, since the public
            // overload has a different parameter list.
            TalviTec.PPSP.PrintService.saveComLogsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).saveComLogs(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsaveComLogs(TalviTec.PPSP.PrintService.saveComLogsRequest request, System.AsyncCallback callback, object asyncState) {
            // callback and asyncState go directly to the channel, with no synchronization-context
            // marshalling at this layer.
            return base.Channel.BeginsaveComLogs(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveComLogs(int requestID, uint type, string folderPath, string fileName, System.AsyncCallback callback, object asyncState) {
            // Builds the same wrapper as the blocking form. The returned IAsyncResult pairs with
            // EndsaveComLogs.
            TalviTec.PPSP.PrintService.saveComLogsRequest inValue = new TalviTec.PPSP.PrintService.saveComLogsRequest();
            inValue.requestID = requestID;
            inValue.type = type;
            inValue.folderPath = folderPath;
            inValue.fileName = fileName;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsaveComLogs(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.saveComLogsResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsaveComLogs(System.IAsyncResult result) {
            // Returns the whole response wrapper; the public EndsaveComLogs reduces it to result.
            return base.Channel.EndsaveComLogs(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsaveComLogs(System.IAsyncResult result) {
            // A fault from the call is rethrown here when the response is collected.
            TalviTec.PPSP.PrintService.saveComLogsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsaveComLogs(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBeginsaveComLogs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Positions are 0 requestID, 1 type, 2 folderPath, 3 fileName. folderPath and fileName
            // are both strings, so swapping them would not trip a cast; it would send each value
            // into the other's field.
            int requestID = ((int)(inValues[0]));
            // A boxed type value unboxes only as uint. Packing it as an int would make this cast
            // throw InvalidCastException.
            uint type = ((uint)(inValues[1]));
            string folderPath = ((string)(inValues[2]));
            string fileName = ((string)(inValues[3]));
            // callback and asyncState here are InvokeAsync's own values, not a caller's userState.
            return this.BeginsaveComLogs(requestID, type, folderPath, fileName, callback, asyncState);
        }
        
        private object[] OnEndsaveComLogs(System.IAsyncResult result) {
            // If EndsaveComLogs throws, the exception propagates out of this method and no array
            // is returned.
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsaveComLogs(result);
            // Wraps the single ServiceResult at index 0, the shape an EndOperationDelegate
            // returns.
            return new object[] {
                    retVal};
        }
    }
}
