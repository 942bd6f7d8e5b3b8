/*
 * Client-side calls to a remote print service over WCF, each offered as a blocking call, a
 * Begin/End pair and an event-based Async call. Most operations have explicit interface members
 * that hand a request wrapper object to base.Channel, and public overloads that build that wrapper
 * from plain arguments and unpack fields of the response. The public overloads reach the explicit
 * members through a cast to the interface. Async calls go through ClientBase.InvokeAsync, which
 * runs an On-Begin adapter, collects the object array returned by an On-End adapter, and passes it
 * to an On-Completed handler that raises the operation's Completed event. Adapter delegates are
 * created on the first Async call and reused by later calls on the same client.
 */
namespace TalviTec.PPSP.PrintService {
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Blocking call: wraps lastEventId in a request object, sends it, and splits the response
        /// into the returned events array and the status out parameter. The cast to the interface
        /// is needed because the wrapper-taking overload is an explicit implementation, which
        /// cannot be called through the class type.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServerEvent[] getNextRemoteStatusEvents(int lastEventId, out TalviTec.PPSP.PrintService.ServerEventStatus status) {
            TalviTec.PPSP.PrintService.getNextRemoteStatusEventsRequest inValue = new TalviTec.PPSP.PrintService.getNextRemoteStatusEventsRequest();
            inValue.lastEventId = lastEventId;
            TalviTec.PPSP.PrintService.getNextRemoteStatusEventsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getNextRemoteStatusEvents(inValue);
            status = retVal.status;
            return retVal.events;
        }
        
        /// <summary>
        /// Explicit Begin member: starts the channel's asynchronous call with the already-wrapped
        /// request. The IAsyncResult it returns must later be given to the End member on this same
        /// client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetNextRemoteStatusEvents(TalviTec.PPSP.PrintService.getNextRemoteStatusEventsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetNextRemoteStatusEvents(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload: builds the same request wrapper as the blocking form and starts
        /// the call. Finish it with the two-argument EndgetNextRemoteStatusEvents that supplies
        /// status through an out parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetNextRemoteStatusEvents(int lastEventId, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getNextRemoteStatusEventsRequest inValue = new TalviTec.PPSP.PrintService.getNextRemoteStatusEventsRequest();
            inValue.lastEventId = lastEventId;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetNextRemoteStatusEvents(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member: completes the channel call and returns the raw response wrapper. A
        /// failure of the remote call is thrown here, when the call is ended, not when it is begun.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getNextRemoteStatusEventsResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetNextRemoteStatusEvents(System.IAsyncResult result) {
            return base.Channel.EndgetNextRemoteStatusEvents(result);
        }
        
        /// <summary>
        /// Completes a call started by either Begin form and unpacks the response the same way the
        /// blocking call does: events are returned and status comes back through the out parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServerEvent[] EndgetNextRemoteStatusEvents(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServerEventStatus status) {
            TalviTec.PPSP.PrintService.getNextRemoteStatusEventsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetNextRemoteStatusEvents(result);
            status = retVal.status;
            return retVal.events;
        }
        
        /// <summary>
        /// Adapter with the shape InvokeAsync expects. inValues is the array built in
        /// getNextRemoteStatusEventsAsync, so index 0 must hold a boxed int, or the unboxing cast
        /// throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBegingetNextRemoteStatusEvents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int lastEventId = ((int)(inValues[0]));
            return this.BegingetNextRemoteStatusEvents(lastEventId, callback, asyncState);
        }
        
        private object[] OnEndgetNextRemoteStatusEvents(System.IAsyncResult result) {
            // The local gets the type's default value only so it is definitely assigned before the
            // out call. EndgetNextRemoteStatusEvents then overwrites it.
            TalviTec.PPSP.PrintService.ServerEventStatus status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServerEventStatus>();
            TalviTec.PPSP.PrintService.ServerEvent[] retVal = this.EndgetNextRemoteStatusEvents(result, out status);
            // The order of this array is what ends up in e.Results for the completed event: status
            // is at index 0 and the events array at index 1. Swapping them changes what sits at
            // each index for whoever reads Results.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Runs when InvokeAsync posts the completion through the synchronization context captured
        /// when the call was started. state holds this operation's result array, any error, the
        /// cancelled flag and the caller's userState.
        /// </summary>
        private void OngetNextRemoteStatusEventsCompleted(object state) {
            // With no subscribers the outcome is dropped, including any error the call raised.
            if ((this.getNextRemoteStatusEventsCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are forwarded unchanged. A failed call
                // still arrives here with Error set, so handlers must check it before using the
                // results.
                this.getNextRemoteStatusEventsCompleted(this, new getNextRemoteStatusEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState. userState only tags the completion, so handlers can tell
        /// overlapping calls apart.
        /// </summary>
        public void getNextRemoteStatusEventsAsync(int lastEventId) {
            this.getNextRemoteStatusEventsAsync(lastEventId, null);
        }
        
        /// <summary>
        /// Event-based form: returns at once, and the outcome arrives through
        /// getNextRemoteStatusEventsCompleted.
        /// </summary>
        public void getNextRemoteStatusEventsAsync(int lastEventId, object userState) {
            // Each of the three delegates is built on first use and cached in its field, so later
            // calls on this client reuse the same instances.
            if ((this.onBegingetNextRemoteStatusEventsDelegate == null)) {
                this.onBegingetNextRemoteStatusEventsDelegate = new BeginOperationDelegate(this.OnBegingetNextRemoteStatusEvents);
            }
            if ((this.onEndgetNextRemoteStatusEventsDelegate == null)) {
                this.onEndgetNextRemoteStatusEventsDelegate = new EndOperationDelegate(this.OnEndgetNextRemoteStatusEvents);
            }
            if ((this.ongetNextRemoteStatusEventsCompletedDelegate == null)) {
                this.ongetNextRemoteStatusEventsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetNextRemoteStatusEventsCompleted);
            }
            // Boxes lastEventId into the one-element array that OnBegingetNextRemoteStatusEvents
            // reads at index 0.
            base.InvokeAsync(this.onBegingetNextRemoteStatusEventsDelegate, new object[] {
                        lastEventId}, this.onEndgetNextRemoteStatusEventsDelegate, this.ongetNextRemoteStatusEventsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member: sends the wrapped reply dictionary over the channel and returns the raw
        /// response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.sendReplyMessageResponse TalviTec.PPSP.PrintService.PrintServicePortType.sendReplyMessage(TalviTec.PPSP.PrintService.sendReplyMessageRequest request) {
            return base.Channel.sendReplyMessage(request);
        }
        
        /// <summary>
        /// Blocking reply: places replyDict in a request wrapper, calls through the interface cast,
        /// and returns only the ServiceResult field of the response. replyDict is passed on as
        /// given, with no check here.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult sendReplyMessage(TalviTec.PPSP.PrintService.PropDict replyDict) {
            TalviTec.PPSP.PrintService.sendReplyMessageRequest inValue = new TalviTec.PPSP.PrintService.sendReplyMessageRequest();
            inValue.replyDict = replyDict;
            TalviTec.PPSP.PrintService.sendReplyMessageResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).sendReplyMessage(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin member: starts the channel call with the wrapped request. Callback and
        /// asyncState pass through untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsendReplyMessage(TalviTec.PPSP.PrintService.sendReplyMessageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsendReplyMessage(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload: wraps replyDict the same way as the blocking form. Finish it with
        /// EndsendReplyMessage on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsendReplyMessage(TalviTec.PPSP.PrintService.PropDict replyDict, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.sendReplyMessageRequest inValue = new TalviTec.PPSP.PrintService.sendReplyMessageRequest();
            inValue.replyDict = replyDict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsendReplyMessage(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member: returns the raw response wrapper. Errors from the remote call are
        /// thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.sendReplyMessageResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsendReplyMessage(System.IAsyncResult result) {
            return base.Channel.EndsendReplyMessage(result);
        }
        
        /// <summary>
        /// Completes the call and keeps only the ServiceResult from the response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsendReplyMessage(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.sendReplyMessageResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsendReplyMessage(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads the PropDict that sendReplyMessageAsync placed at index 0. A value of any other
        /// type there makes the cast throw.
        /// </summary>
        private System.IAsyncResult OnBeginsendReplyMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict replyDict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsendReplyMessage(replyDict, callback, asyncState);
        }
        
        /// <summary>
        /// The result array has one slot: the ServiceResult at index 0.
        /// </summary>
        private object[] OnEndsendReplyMessage(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsendReplyMessage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion handler for the event-based form. It does nothing unless
        /// sendReplyMessageCompleted has a subscriber, and it forwards error, cancellation and
        /// userState along with the results.
        /// </summary>
        private void OnsendReplyMessageCompleted(object state) {
            if ((this.sendReplyMessageCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.sendReplyMessageCompleted(this, new sendReplyMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void sendReplyMessageAsync(TalviTec.PPSP.PrintService.PropDict replyDict) {
            this.sendReplyMessageAsync(replyDict, null);
        }
        
        /// <summary>
        /// Builds the three adapter delegates the first time and reuses them afterwards, then
        /// starts the call without blocking.
        /// </summary>
        public void sendReplyMessageAsync(TalviTec.PPSP.PrintService.PropDict replyDict, object userState) {
            if ((this.onBeginsendReplyMessageDelegate == null)) {
                this.onBeginsendReplyMessageDelegate = new BeginOperationDelegate(this.OnBeginsendReplyMessage);
            }
            if ((this.onEndsendReplyMessageDelegate == null)) {
                this.onEndsendReplyMessageDelegate = new EndOperationDelegate(this.OnEndsendReplyMessage);
            }
            if ((this.onsendReplyMessageCompletedDelegate == null)) {
                this.onsendReplyMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsendReplyMessageCompleted);
            }
            // The one-element array carries replyDict to OnBeginsendReplyMessage at index 0.
            base.InvokeAsync(this.onBeginsendReplyMessageDelegate, new object[] {
                        replyDict}, this.onEndsendReplyMessageDelegate, this.onsendReplyMessageCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for the error reply: the same request/response wrapper pattern as
        /// sendReplyMessage, but with its own wrapper types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.sendErrorReplyResponse TalviTec.PPSP.PrintService.PrintServicePortType.sendErrorReply(TalviTec.PPSP.PrintService.sendErrorReplyRequest request) {
            return base.Channel.sendErrorReply(request);
        }
        
        /// <summary>
        /// Blocking error reply: wraps replyDict, sends it through the interface cast, and returns
        /// the ServiceResult from the response.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult sendErrorReply(TalviTec.PPSP.PrintService.PropDict replyDict) {
            TalviTec.PPSP.PrintService.sendErrorReplyRequest inValue = new TalviTec.PPSP.PrintService.sendErrorReplyRequest();
            inValue.replyDict = replyDict;
            TalviTec.PPSP.PrintService.sendErrorReplyResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).sendErrorReply(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin member: passes the wrapped request, callback and asyncState straight to
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsendErrorReply(TalviTec.PPSP.PrintService.sendErrorReplyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsendErrorReply(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload: builds the wrapper from replyDict. Pair it with
        /// EndsendErrorReply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsendErrorReply(TalviTec.PPSP.PrintService.PropDict replyDict, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.sendErrorReplyRequest inValue = new TalviTec.PPSP.PrintService.sendErrorReplyRequest();
            inValue.replyDict = replyDict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsendErrorReply(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member: completes the channel call and returns the response wrapper. Remote
        /// failures are thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.sendErrorReplyResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsendErrorReply(System.IAsyncResult result) {
            return base.Channel.EndsendErrorReply(result);
        }
        
        /// <summary>
        /// Unpacks the ServiceResult from the completed call's response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsendErrorReply(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.sendErrorReplyResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsendErrorReply(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Unboxes replyDict from index 0 of the array built in sendErrorReplyAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsendErrorReply(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict replyDict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsendErrorReply(replyDict, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the single ServiceResult at index 0 for the completed event's Results.
        /// </summary>
        private object[] OnEndsendErrorReply(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsendErrorReply(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises sendErrorReplyCompleted only when it has subscribers. Otherwise the outcome,
        /// including any error, is discarded.
        /// </summary>
        private void OnsendErrorReplyCompleted(object state) {
            if ((this.sendErrorReplyCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.sendErrorReplyCompleted(this, new sendErrorReplyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void sendErrorReplyAsync(TalviTec.PPSP.PrintService.PropDict replyDict) {
            this.sendErrorReplyAsync(replyDict, null);
        }
        
        /// <summary>
        /// Caches the adapter delegates on first use, then hands them and replyDict to InvokeAsync.
        /// </summary>
        public void sendErrorReplyAsync(TalviTec.PPSP.PrintService.PropDict replyDict, object userState) {
            if ((this.onBeginsendErrorReplyDelegate == null)) {
                this.onBeginsendErrorReplyDelegate = new BeginOperationDelegate(this.OnBeginsendErrorReply);
            }
            if ((this.onEndsendErrorReplyDelegate == null)) {
                this.onEndsendErrorReplyDelegate = new EndOperationDelegate(this.OnEndsendErrorReply);
            }
            if ((this.onsendErrorReplyCompletedDelegate == null)) {
                this.onsendErrorReplyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsendErrorReplyCompleted);
            }
            base.InvokeAsync(this.onBeginsendErrorReplyDelegate, new object[] {
                        replyDict}, this.onEndsendErrorReplyDelegate, this.onsendErrorReplyCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike the wrapped operations, this calls the channel's own signature directly: there is
        /// no request wrapper, and status is filled in by the channel through its out parameter.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getReplyMessageList(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getReplyMessageList(out status);
        }
        
        /// <summary>
        /// Begin takes no operation arguments, only the callback and asyncState, and goes straight
        /// to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetReplyMessageList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetReplyMessageList(callback, asyncState);
        }
        
        /// <summary>
        /// Here the out parameter comes before the IAsyncResult, the reverse of the other End
        /// methods with an out status in this class, so callers must follow this order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetReplyMessageList(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetReplyMessageList(out status, result);
        }
        
        /// <summary>
        /// inValues is ignored because the operation has no inputs. getReplyMessageListAsync passes
        /// null for it.
        /// </summary>
        private System.IAsyncResult OnBegingetReplyMessageList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetReplyMessageList(callback, asyncState);
        }
        
        private object[] OnEndgetReplyMessageList(System.IAsyncResult result) {
            // Default value only to satisfy definite assignment. The End call replaces it.
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetReplyMessageList(out status, result);
            // status is at index 0 and the PropArray at index 1 in the completed event's Results.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the InvokeAsync outcome to getReplyMessageListCompleted if anyone subscribed.
        /// </summary>
        private void OngetReplyMessageListCompleted(object state) {
            if ((this.getReplyMessageListCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getReplyMessageListCompleted(this, new getReplyMessageListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void getReplyMessageListAsync() {
            this.getReplyMessageListAsync(null);
        }
        
        /// <summary>
        /// Caches the three adapter delegates on first use and starts the call without blocking.
        /// </summary>
        public void getReplyMessageListAsync(object userState) {
            if ((this.onBegingetReplyMessageListDelegate == null)) {
                this.onBegingetReplyMessageListDelegate = new BeginOperationDelegate(this.OnBegingetReplyMessageList);
            }
            if ((this.onEndgetReplyMessageListDelegate == null)) {
                this.onEndgetReplyMessageListDelegate = new EndOperationDelegate(this.OnEndgetReplyMessageList);
            }
            if ((this.ongetReplyMessageListCompletedDelegate == null)) {
                this.ongetReplyMessageListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetReplyMessageListCompleted);
            }
            // The argument array is null because OnBegingetReplyMessageList never reads it.
            base.InvokeAsync(this.onBegingetReplyMessageListDelegate, null, this.onEndgetReplyMessageListDelegate, this.ongetReplyMessageListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member: sends the wrapped request and returns the raw response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getExistingConsoleLogEventsResponse TalviTec.PPSP.PrintService.PrintServicePortType.getExistingConsoleLogEvents(TalviTec.PPSP.PrintService.getExistingConsoleLogEventsRequest request) {
            return base.Channel.getExistingConsoleLogEvents(request);
        }
        
        /// <summary>
        /// The request wrapper is created with no fields set, because the operation takes no
        /// arguments but the channel member still expects a wrapper. The logEvents field is
        /// returned and status comes back through the out parameter.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServerEvent[] getExistingConsoleLogEvents(out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.getExistingConsoleLogEventsRequest inValue = new TalviTec.PPSP.PrintService.getExistingConsoleLogEventsRequest();
            TalviTec.PPSP.PrintService.getExistingConsoleLogEventsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getExistingConsoleLogEvents(inValue);
            status = retVal.status;
            return retVal.logEvents;
        }
        
        /// <summary>
        /// Explicit Begin member: passes the wrapped request to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetExistingConsoleLogEvents(TalviTec.PPSP.PrintService.getExistingConsoleLogEventsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetExistingConsoleLogEvents(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload: builds an empty request wrapper, as the blocking form does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetExistingConsoleLogEvents(System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getExistingConsoleLogEventsRequest inValue = new TalviTec.PPSP.PrintService.getExistingConsoleLogEventsRequest();
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetExistingConsoleLogEvents(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member: completes the channel call. Remote failures are thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getExistingConsoleLogEventsResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetExistingConsoleLogEvents(System.IAsyncResult result) {
            return base.Channel.EndgetExistingConsoleLogEvents(result);
        }
        
        /// <summary>
        /// Splits the completed response into logEvents, which is returned, and status, which goes
        /// to the out parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServerEvent[] EndgetExistingConsoleLogEvents(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.getExistingConsoleLogEventsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetExistingConsoleLogEvents(result);
            status = retVal.status;
            return retVal.logEvents;
        }
        
        /// <summary>
        /// Ignores inValues because the operation has no inputs. The Async caller passes null.
        /// </summary>
        private System.IAsyncResult OnBegingetExistingConsoleLogEvents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetExistingConsoleLogEvents(callback, asyncState);
        }
        
        private object[] OnEndgetExistingConsoleLogEvents(System.IAsyncResult result) {
            // Placeholder default for definite assignment, overwritten by the End call.
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.ServerEvent[] retVal = this.EndgetExistingConsoleLogEvents(result, out status);
            // status is at index 0 and the log events at index 1, the same layout as the
            // status-event results.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the outcome to getExistingConsoleLogEventsCompleted when it has subscribers.
        /// </summary>
        private void OngetExistingConsoleLogEventsCompleted(object state) {
            if ((this.getExistingConsoleLogEventsCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getExistingConsoleLogEventsCompleted(this, new getExistingConsoleLogEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void getExistingConsoleLogEventsAsync() {
            this.getExistingConsoleLogEventsAsync(null);
        }
        
        /// <summary>
        /// Lazily builds and caches the adapter delegates, then starts the call without blocking.
        /// </summary>
        public void getExistingConsoleLogEventsAsync(object userState) {
            if ((this.onBegingetExistingConsoleLogEventsDelegate == null)) {
                this.onBegingetExistingConsoleLogEventsDelegate = new BeginOperationDelegate(this.OnBegingetExistingConsoleLogEvents);
            }
            if ((this.onEndgetExistingConsoleLogEventsDelegate == null)) {
                this.onEndgetExistingConsoleLogEventsDelegate = new EndOperationDelegate(this.OnEndgetExistingConsoleLogEvents);
            }
            if ((this.ongetExistingConsoleLogEventsCompletedDelegate == null)) {
                this.ongetExistingConsoleLogEventsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetExistingConsoleLogEventsCompleted);
            }
            // Null argument array, since OnBegingetExistingConsoleLogEvents does not read it.
            base.InvokeAsync(this.onBegingetExistingConsoleLogEventsDelegate, null, this.onEndgetExistingConsoleLogEventsDelegate, this.ongetExistingConsoleLogEventsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Direct channel call with the plain iotId, with no request wrapper, returning the
        /// ServiceResult as given by the channel.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult requestErrorList(uint iotId) {
            return base.Channel.requestErrorList(iotId);
        }
        
        /// <summary>
        /// Begin form: iotId goes straight to the channel together with the callback and
        /// asyncState.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrequestErrorList(uint iotId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrequestErrorList(iotId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns the channel's ServiceResult. Remote failures are thrown
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndrequestErrorList(System.IAsyncResult result) {
            return base.Channel.EndrequestErrorList(result);
        }
        
        /// <summary>
        /// Index 0 must hold a boxed uint. Boxing an int or another type there instead makes this
        /// unboxing cast throw.
        /// </summary>
        private System.IAsyncResult OnBeginrequestErrorList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BeginrequestErrorList(iotId, callback, asyncState);
        }
        
        /// <summary>
        /// Single-slot result: the ServiceResult at index 0.
        /// </summary>
        private object[] OnEndrequestErrorList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndrequestErrorList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises requestErrorListCompleted if subscribed. Error, cancellation and userState travel
        /// with the results.
        /// </summary>
        private void OnrequestErrorListCompleted(object state) {
            if ((this.requestErrorListCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.requestErrorListCompleted(this, new requestErrorListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void requestErrorListAsync(uint iotId) {
            this.requestErrorListAsync(iotId, null);
        }
        
        /// <summary>
        /// Builds the three adapter delegates on first use, then starts the call without blocking.
        /// </summary>
        public void requestErrorListAsync(uint iotId, object userState) {
            if ((this.onBeginrequestErrorListDelegate == null)) {
                this.onBeginrequestErrorListDelegate = new BeginOperationDelegate(this.OnBeginrequestErrorList);
            }
            if ((this.onEndrequestErrorListDelegate == null)) {
                this.onEndrequestErrorListDelegate = new EndOperationDelegate(this.OnEndrequestErrorList);
            }
            if ((this.onrequestErrorListCompletedDelegate == null)) {
                this.onrequestErrorListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrequestErrorListCompleted);
            }
            // iotId is boxed as a uint, which matches the cast in OnBeginrequestErrorList.
            base.InvokeAsync(this.onBeginrequestErrorListDelegate, new object[] {
                        iotId}, this.onEndrequestErrorListDelegate, this.onrequestErrorListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member: sends the wrapped request for this operation and returns the response
        /// wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.resetDeviceErrorResponse TalviTec.PPSP.PrintService.PrintServicePortType.resetDeviceError(TalviTec.PPSP.PrintService.resetDeviceErrorRequest request) {
            return base.Channel.resetDeviceError(request);
        }
        
        /// <summary>
        /// Blocking form: copies iotId and errAry into the request wrapper, sends it through the
        /// interface cast, and returns the response's ServiceResult. errAry is passed as given.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult resetDeviceError(uint iotId, TalviTec.PPSP.PrintService.PropArray errAry) {
            TalviTec.PPSP.PrintService.resetDeviceErrorRequest inValue = new TalviTec.PPSP.PrintService.resetDeviceErrorRequest();
            inValue.iotId = iotId;
            inValue.errAry = errAry;
            TalviTec.PPSP.PrintService.resetDeviceErrorResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).resetDeviceError(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin member: forwards the wrapped request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginresetDeviceError(TalviTec.PPSP.PrintService.resetDeviceErrorRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginresetDeviceError(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload: fills the wrapper with iotId and errAry the same way as the
        /// blocking form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresetDeviceError(uint iotId, TalviTec.PPSP.PrintService.PropArray errAry, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.resetDeviceErrorRequest inValue = new TalviTec.PPSP.PrintService.resetDeviceErrorRequest();
            inValue.iotId = iotId;
            inValue.errAry = errAry;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginresetDeviceError(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member: returns the raw response wrapper. Remote failures are thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.resetDeviceErrorResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndresetDeviceError(System.IAsyncResult result) {
            return base.Channel.EndresetDeviceError(result);
        }
        
        /// <summary>
        /// Extracts the ServiceResult from the completed call's response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndresetDeviceError(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.resetDeviceErrorResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndresetDeviceError(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads two positional arguments: the uint iotId at index 0 and the PropArray at index 1.
        /// This order must match the array built in resetDeviceErrorAsync.
        /// </summary>
        private System.IAsyncResult OnBeginresetDeviceError(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropArray errAry = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
            return this.BeginresetDeviceError(iotId, errAry, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the ServiceResult at index 0 of the Results array.
        /// </summary>
        private object[] OnEndresetDeviceError(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndresetDeviceError(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the outcome to resetDeviceErrorCompleted if it has subscribers. Otherwise it is
        /// dropped.
        /// </summary>
        private void OnresetDeviceErrorCompleted(object state) {
            if ((this.resetDeviceErrorCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.resetDeviceErrorCompleted(this, new resetDeviceErrorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void resetDeviceErrorAsync(uint iotId, TalviTec.PPSP.PrintService.PropArray errAry) {
            this.resetDeviceErrorAsync(iotId, errAry, null);
        }
        
        /// <summary>
        /// Caches the adapter delegates on first use and starts the call without blocking.
        /// </summary>
        public void resetDeviceErrorAsync(uint iotId, TalviTec.PPSP.PrintService.PropArray errAry, object userState) {
            if ((this.onBeginresetDeviceErrorDelegate == null)) {
                this.onBeginresetDeviceErrorDelegate = new BeginOperationDelegate(this.OnBeginresetDeviceError);
            }
            if ((this.onEndresetDeviceErrorDelegate == null)) {
                this.onEndresetDeviceErrorDelegate = new EndOperationDelegate(this.OnEndresetDeviceError);
            }
            if ((this.onresetDeviceErrorCompletedDelegate == null)) {
                this.onresetDeviceErrorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresetDeviceErrorCompleted);
            }
            // iotId first and errAry second, the positions OnBeginresetDeviceError reads back.
            base.InvokeAsync(this.onBeginresetDeviceErrorDelegate, new object[] {
                        iotId,
                        errAry}, this.onEndresetDeviceErrorDelegate, this.onresetDeviceErrorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for resetTaskError: the same wrapper pattern as resetDeviceError, but
        /// with its own request and response types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.resetTaskErrorResponse TalviTec.PPSP.PrintService.PrintServicePortType.resetTaskError(TalviTec.PPSP.PrintService.resetTaskErrorRequest request) {
            return base.Channel.resetTaskError(request);
        }
        
        /// <summary>
        /// Blocking form: wraps iotId and errAry, sends them, and returns only the response's
        /// ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult resetTaskError(uint iotId, TalviTec.PPSP.PrintService.PropArray errAry) {
            TalviTec.PPSP.PrintService.resetTaskErrorRequest inValue = new TalviTec.PPSP.PrintService.resetTaskErrorRequest();
            inValue.iotId = iotId;
            inValue.errAry = errAry;
            TalviTec.PPSP.PrintService.resetTaskErrorResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).resetTaskError(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin member: hands the wrapped request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginresetTaskError(TalviTec.PPSP.PrintService.resetTaskErrorRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginresetTaskError(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload: builds the request wrapper from iotId and errAry.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresetTaskError(uint iotId, TalviTec.PPSP.PrintService.PropArray errAry, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.resetTaskErrorRequest inValue = new TalviTec.PPSP.PrintService.resetTaskErrorRequest();
            inValue.iotId = iotId;
            inValue.errAry = errAry;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginresetTaskError(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member: completes the channel call and returns the response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.resetTaskErrorResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndresetTaskError(System.IAsyncResult result) {
            return base.Channel.EndresetTaskError(result);
        }
        
        /// <summary>
        /// Returns the ServiceResult of the completed call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndresetTaskError(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.resetTaskErrorResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndresetTaskError(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Unpacks iotId from index 0 and errAry from index 1. Each cast throws if that slot holds
        /// a different type.
        /// </summary>
        private System.IAsyncResult OnBeginresetTaskError(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropArray errAry = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
            return this.BeginresetTaskError(iotId, errAry, callback, asyncState);
        }
        
        /// <summary>
        /// Single ServiceResult at index 0 of the results.
        /// </summary>
        private object[] OnEndresetTaskError(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndresetTaskError(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises resetTaskErrorCompleted only when it has subscribers, passing through error,
        /// cancellation and userState.
        /// </summary>
        private void OnresetTaskErrorCompleted(object state) {
            if ((this.resetTaskErrorCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.resetTaskErrorCompleted(this, new resetTaskErrorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void resetTaskErrorAsync(uint iotId, TalviTec.PPSP.PrintService.PropArray errAry) {
            this.resetTaskErrorAsync(iotId, errAry, null);
        }
        
        /// <summary>
        /// Lazily creates the adapter delegates and starts the call without blocking.
        /// </summary>
        public void resetTaskErrorAsync(uint iotId, TalviTec.PPSP.PrintService.PropArray errAry, object userState) {
            if ((this.onBeginresetTaskErrorDelegate == null)) {
                this.onBeginresetTaskErrorDelegate = new BeginOperationDelegate(this.OnBeginresetTaskError);
            }
            if ((this.onEndresetTaskErrorDelegate == null)) {
                this.onEndresetTaskErrorDelegate = new EndOperationDelegate(this.OnEndresetTaskError);
            }
            if ((this.onresetTaskErrorCompletedDelegate == null)) {
                this.onresetTaskErrorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresetTaskErrorCompleted);
            }
            // Argument order iotId, errAry matches the indices read in OnBeginresetTaskError.
            base.InvokeAsync(this.onBeginresetTaskErrorDelegate, new object[] {
                        iotId,
                        errAry}, this.onEndresetTaskErrorDelegate, this.onresetTaskErrorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for resetAllError: sends the wrapped request and returns the response
        /// wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.resetAllErrorResponse TalviTec.PPSP.PrintService.PrintServicePortType.resetAllError(TalviTec.PPSP.PrintService.resetAllErrorRequest request) {
            return base.Channel.resetAllError(request);
        }
        
        /// <summary>
        /// Blocking form: places iotId and errAry in the request wrapper and returns the response's
        /// ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult resetAllError(uint iotId, TalviTec.PPSP.PrintService.PropArray errAry) {
            TalviTec.PPSP.PrintService.resetAllErrorRequest inValue = new TalviTec.PPSP.PrintService.resetAllErrorRequest();
            inValue.iotId = iotId;
            inValue.errAry = errAry;
            TalviTec.PPSP.PrintService.resetAllErrorResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).resetAllError(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin member: starts the channel call with the wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginresetAllError(TalviTec.PPSP.PrintService.resetAllErrorRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginresetAllError(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload: builds the same wrapper as the blocking form. Pair it with
        /// EndresetAllError.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresetAllError(uint iotId, TalviTec.PPSP.PrintService.PropArray errAry, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.resetAllErrorRequest inValue = new TalviTec.PPSP.PrintService.resetAllErrorRequest();
            inValue.iotId = iotId;
            inValue.errAry = errAry;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginresetAllError(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member: completes the call. Remote failures are thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.resetAllErrorResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndresetAllError(System.IAsyncResult result) {
            return base.Channel.EndresetAllError(result);
        }
        
        /// <summary>
        /// Returns the ServiceResult from the completed response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndresetAllError(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.resetAllErrorResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndresetAllError(result);
            return retVal.result;
        }
        
        /// <summary>
        /// InvokeAsync adapter: expects a boxed uint at index 0 and a PropArray at index 1, in that
        /// order.
        /// </summary>
        private System.IAsyncResult OnBeginresetAllError(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropArray errAry = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
            return this.BeginresetAllError(iotId, errAry, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ServiceResult as the single element of the results array.
        /// </summary>
        private object[] OnEndresetAllError(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndresetAllError(result);
            return new object[] {
                    retVal};
        }
    }
}
