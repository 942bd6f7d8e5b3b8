/*
 * Gives callers of the remote print service three ways to reach each operation in this part of the
 * client: blocking, Begin/End pairs, and event-based Async methods, all of which forward to the
 * channel that ClientBase opens for the service contract. The Async path runs through the same
 * Begin/End methods: a private OnBegin helper unpacks an object array of inputs, a private OnEnd
 * helper packs the outputs back into an object array, and an On…Completed helper wraps those
 * outputs in an event-args object and raises the operation's Completed event. Those three helpers
 * are cached in per-operation delegate fields on first use, so one client instance reuses them
 * across calls. Most operations pass a property dictionary by ref and return a ServiceResult
 * status. The queue-props operations differ: they wrap their arguments in request and response
 * message objects behind explicit interface members.
 */
namespace TalviTec.PPSP.PrintService {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        /// <summary>
        /// Blocking call that returns only when the service replies. Because props is passed by
        /// ref, the caller's variable ends up holding whatever dictionary the channel hands back,
        /// so any reference the caller kept to the old object may no longer match it. The outcome
        /// of the call comes back in status.
        /// </summary>
        public void getImpositionSpecialPages(ref PropDict props, out ServiceResult status) {
            base.Channel.getImpositionSpecialPages(ref props, out status);
        }
        
        /// <summary>
        /// Starts the call without blocking and returns the IAsyncResult that
        /// EndgetImpositionSpecialPages needs. The Advanced browsable state hides this pair from
        /// IntelliSense by default, which steers callers toward the event-based Async methods.
        /// Props is taken by ref here only to match the contract signature; the reply dictionary
        /// arrives through the End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetImpositionSpecialPages(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetImpositionSpecialPages(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BegingetImpositionSpecialPages and must be given the
        /// IAsyncResult from that same Begin call. The reply dictionary replaces props, and status
        /// is assigned. A failed remote call surfaces as an exception thrown from here, not from
        /// Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndgetImpositionSpecialPages(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndgetImpositionSpecialPages(ref props, out status, result);
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync. ClientBase passes the inputs as an untyped array, so
        /// element 0 must be the PropDict that getImpositionSpecialPagesAsync put there. The local
        /// copy exists only so it can be passed by ref, and changes made to it during Begin are
        /// dropped.
        /// </summary>
        private System.IAsyncResult OnBegingetImpositionSpecialPages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetImpositionSpecialPages(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for InvokeAsync. It turns the typed End call into the object array that
        /// InvokeAsync later places in InvokeAsyncCompletedEventArgs.Results.
        /// </summary>
        private object[] OnEndgetImpositionSpecialPages(System.IAsyncResult result) {
            // Both locals get default values before the call because C# requires a ref argument to
            // be definitely assigned. The End call then overwrites both, so these defaults never
            // reach the caller unless End throws, and in that case the array is never built.
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndgetImpositionSpecialPages(ref props, out status, result);
            // The order of this array, props first and status second, is the order in which the
            // Results array reaches getImpositionSpecialPagesCompletedEventArgs. Reordering it
            // would hand that class its values in different slots.
            return new object[] {
                    props,
                    status};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts once the operation ends, successfully or not.
        /// It converts the generic completion arguments into the operation-specific event-args
        /// type. The state object is the InvokeAsyncCompletedEventArgs built by ClientBase.
        /// </summary>
        private void OngetImpositionSpecialPagesCompleted(object state) {
            // With no subscribers, the results, any error and the cancellation flag are all
            // discarded silently. The event is the only place an Async caller can see a failure.
            if ((this.getImpositionSpecialPagesCompleted != null)) {
                // The cast relies on ClientBase always passing its own
                // InvokeAsyncCompletedEventArgs as the callback state. Error, Cancelled and
                // UserState are copied through unchanged, next to the packed Results.
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getImpositionSpecialPagesCompleted(this, new getImpositionSpecialPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. It suits callers that never run more
        /// than one getImpositionSpecialPages call at a time, since completions then cannot be told
        /// apart by their state.
        /// </summary>
        public void getImpositionSpecialPagesAsync(PropDict props) {
            this.getImpositionSpecialPagesAsync(props, null);
        }
        
        /// <summary>
        /// Starts the operation and returns at once. The result arrives later through the
        /// getImpositionSpecialPagesCompleted event, with userState echoed back so that overlapping
        /// calls can be matched to their completions.
        /// </summary>
        public void getImpositionSpecialPagesAsync(PropDict props, object userState) {
            // Each of the three delegates is created on the first Async call and stored in a field
            // of this client, so later calls reuse the same instances instead of allocating new
            // ones each time.
            if ((this.onBegingetImpositionSpecialPagesDelegate == null)) {
                this.onBegingetImpositionSpecialPagesDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetImpositionSpecialPages);
            }
            if ((this.onEndgetImpositionSpecialPagesDelegate == null)) {
                this.onEndgetImpositionSpecialPagesDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetImpositionSpecialPages);
            }
            if ((this.ongetImpositionSpecialPagesCompletedDelegate == null)) {
                this.ongetImpositionSpecialPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetImpositionSpecialPagesCompleted);
            }
            // InvokeAsync calls the Begin delegate with this one-element input array, calls the
            // End delegate when the channel finishes, and then posts the completed callback with
            // userState. The array layout here has to match what OnBegingetImpositionSpecialPages
            // reads from index 0.
            base.InvokeAsync(this.onBegingetImpositionSpecialPagesDelegate, new object[] {
                        props}, this.onEndgetImpositionSpecialPagesDelegate, this.ongetImpositionSpecialPagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking user-definition-size call. It follows the same ref-props and out-status shape
        /// as the imposition calls: the caller's props variable is replaced by the reply
        /// dictionary.
        /// </summary>
        public void getUserDefinitionSize(ref PropDict props, out ServiceResult status) {
            base.Channel.getUserDefinitionSize(ref props, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUserDefinitionSize(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetUserDefinitionSize(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndgetUserDefinitionSize(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndgetUserDefinitionSize(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBegingetUserDefinitionSize(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetUserDefinitionSize(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs props and then status, in that order, for getUserDefinitionSizeCompletedEventArgs.
        /// The defaults assigned first only satisfy definite assignment for the ref argument.
        /// </summary>
        private object[] OnEndgetUserDefinitionSize(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndgetUserDefinitionSize(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        /// <summary>
        /// Raises getUserDefinitionSizeCompleted only when a handler is attached. Without one, the
        /// reply and any error from the call are lost.
        /// </summary>
        private void OngetUserDefinitionSizeCompleted(object state) {
            if ((this.getUserDefinitionSizeCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getUserDefinitionSizeCompleted(this, new getUserDefinitionSizeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getUserDefinitionSizeAsync(PropDict props) {
            this.getUserDefinitionSizeAsync(props, null);
        }
        
        /// <summary>
        /// Event-based variant. It lazily fills its own three delegate fields, separate from those
        /// of the other operations, and passes props as the single input element that
        /// OnBegingetUserDefinitionSize unpacks.
        /// </summary>
        public void getUserDefinitionSizeAsync(PropDict props, object userState) {
            if ((this.onBegingetUserDefinitionSizeDelegate == null)) {
                this.onBegingetUserDefinitionSizeDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetUserDefinitionSize);
            }
            if ((this.onEndgetUserDefinitionSizeDelegate == null)) {
                this.onEndgetUserDefinitionSizeDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetUserDefinitionSize);
            }
            if ((this.ongetUserDefinitionSizeCompletedDelegate == null)) {
                this.ongetUserDefinitionSizeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUserDefinitionSizeCompleted);
            }
            base.InvokeAsync(this.onBegingetUserDefinitionSizeDelegate, new object[] {
                        props}, this.onEndgetUserDefinitionSizeDelegate, this.ongetUserDefinitionSizeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends props to the service's set operation for special pages. The
        /// service's reply dictionary is written back into the caller's props variable, and the
        /// result is reported through status.
        /// </summary>
        public void setImpositionSpecialPages(ref PropDict props, out ServiceResult status) {
            base.Channel.setImpositionSpecialPages(ref props, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetImpositionSpecialPages(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetImpositionSpecialPages(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndsetImpositionSpecialPages(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndsetImpositionSpecialPages(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBeginsetImpositionSpecialPages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsetImpositionSpecialPages(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the set call for InvokeAsync and returns props and then status.
        /// setImpositionSpecialPagesCompletedEventArgs receives them in that order through
        /// e.Results.
        /// </summary>
        private object[] OnEndsetImpositionSpecialPages(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndsetImpositionSpecialPages(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        private void OnsetImpositionSpecialPagesCompleted(object state) {
            if ((this.setImpositionSpecialPagesCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setImpositionSpecialPagesCompleted(this, new setImpositionSpecialPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setImpositionSpecialPagesAsync(PropDict props) {
            this.setImpositionSpecialPagesAsync(props, null);
        }
        
        /// <summary>
        /// Non-blocking set. Completion, including any fault, is reported only through
        /// setImpositionSpecialPagesCompleted, and userState is returned unchanged in its event
        /// args.
        /// </summary>
        public void setImpositionSpecialPagesAsync(PropDict props, object userState) {
            if ((this.onBeginsetImpositionSpecialPagesDelegate == null)) {
                this.onBeginsetImpositionSpecialPagesDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetImpositionSpecialPages);
            }
            if ((this.onEndsetImpositionSpecialPagesDelegate == null)) {
                this.onEndsetImpositionSpecialPagesDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsetImpositionSpecialPages);
            }
            if ((this.onsetImpositionSpecialPagesCompletedDelegate == null)) {
                this.onsetImpositionSpecialPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetImpositionSpecialPagesCompleted);
            }
            base.InvokeAsync(this.onBeginsetImpositionSpecialPagesDelegate, new object[] {
                        props}, this.onEndsetImpositionSpecialPagesDelegate, this.onsetImpositionSpecialPagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking delete call with the same ref-props and out-status contract. The dictionary the
        /// service returns replaces the caller's props.
        /// </summary>
        public void deleteImpositionSpecialPages(ref PropDict props, out ServiceResult status) {
            base.Channel.deleteImpositionSpecialPages(ref props, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteImpositionSpecialPages(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteImpositionSpecialPages(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EnddeleteImpositionSpecialPages(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EnddeleteImpositionSpecialPages(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBegindeleteImpositionSpecialPages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegindeleteImpositionSpecialPages(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Same packing rule as the other dictionary operations: index 0 holds the reply props and
        /// index 1 holds status, and that is what deleteImpositionSpecialPagesCompletedEventArgs is
        /// built from.
        /// </summary>
        private object[] OnEnddeleteImpositionSpecialPages(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EnddeleteImpositionSpecialPages(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        private void OndeleteImpositionSpecialPagesCompleted(object state) {
            if ((this.deleteImpositionSpecialPagesCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteImpositionSpecialPagesCompleted(this, new deleteImpositionSpecialPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteImpositionSpecialPagesAsync(PropDict props) {
            this.deleteImpositionSpecialPagesAsync(props, null);
        }
        
        /// <summary>
        /// Event-based delete. The delegates are cached in fields specific to delete, so starting a
        /// delete never touches the delegates used by set or save.
        /// </summary>
        public void deleteImpositionSpecialPagesAsync(PropDict props, object userState) {
            if ((this.onBegindeleteImpositionSpecialPagesDelegate == null)) {
                this.onBegindeleteImpositionSpecialPagesDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteImpositionSpecialPages);
            }
            if ((this.onEnddeleteImpositionSpecialPagesDelegate == null)) {
                this.onEnddeleteImpositionSpecialPagesDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteImpositionSpecialPages);
            }
            if ((this.ondeleteImpositionSpecialPagesCompletedDelegate == null)) {
                this.ondeleteImpositionSpecialPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteImpositionSpecialPagesCompleted);
            }
            base.InvokeAsync(this.onBegindeleteImpositionSpecialPagesDelegate, new object[] {
                        props}, this.onEnddeleteImpositionSpecialPagesDelegate, this.ondeleteImpositionSpecialPagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking save call. Props goes out and the reply comes back through the same by-ref
        /// variable, with the outcome in status.
        /// </summary>
        public void saveImpositionSpecialPages(ref PropDict props, out ServiceResult status) {
            base.Channel.saveImpositionSpecialPages(ref props, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveImpositionSpecialPages(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveImpositionSpecialPages(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndsaveImpositionSpecialPages(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndsaveImpositionSpecialPages(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBeginsaveImpositionSpecialPages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsaveImpositionSpecialPages(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Converts the finished save call into the two-element result array, props then status. An
        /// exception from EndsaveImpositionSpecialPages propagates out of here, and ClientBase
        /// reports it as e.Error instead of building Results.
        /// </summary>
        private object[] OnEndsaveImpositionSpecialPages(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndsaveImpositionSpecialPages(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        private void OnsaveImpositionSpecialPagesCompleted(object state) {
            if ((this.saveImpositionSpecialPagesCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveImpositionSpecialPagesCompleted(this, new saveImpositionSpecialPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void saveImpositionSpecialPagesAsync(PropDict props) {
            this.saveImpositionSpecialPagesAsync(props, null);
        }
        
        /// <summary>
        /// Starts a save without blocking. The handler for saveImpositionSpecialPagesCompleted
        /// should check Error and Cancelled before using the results, because the same callback
        /// path runs on failure.
        /// </summary>
        public void saveImpositionSpecialPagesAsync(PropDict props, object userState) {
            if ((this.onBeginsaveImpositionSpecialPagesDelegate == null)) {
                this.onBeginsaveImpositionSpecialPagesDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveImpositionSpecialPages);
            }
            if ((this.onEndsaveImpositionSpecialPagesDelegate == null)) {
                this.onEndsaveImpositionSpecialPagesDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsaveImpositionSpecialPages);
            }
            if ((this.onsaveImpositionSpecialPagesCompletedDelegate == null)) {
                this.onsaveImpositionSpecialPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveImpositionSpecialPagesCompleted);
            }
            base.InvokeAsync(this.onBeginsaveImpositionSpecialPagesDelegate, new object[] {
                        props}, this.onEndsaveImpositionSpecialPagesDelegate, this.onsaveImpositionSpecialPagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking list request. Like the other operations here, the list request takes its input
        /// and returns its reply through the same by-ref PropDict, with no separate return value.
        /// </summary>
        public void getImpositionSpecialPageList(ref PropDict props, out ServiceResult status) {
            base.Channel.getImpositionSpecialPageList(ref props, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetImpositionSpecialPageList(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetImpositionSpecialPageList(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndgetImpositionSpecialPageList(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndgetImpositionSpecialPageList(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBegingetImpositionSpecialPageList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetImpositionSpecialPageList(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the list reply as props then status for
        /// getImpositionSpecialPageListCompletedEventArgs.
        /// </summary>
        private object[] OnEndgetImpositionSpecialPageList(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndgetImpositionSpecialPageList(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        private void OngetImpositionSpecialPageListCompleted(object state) {
            if ((this.getImpositionSpecialPageListCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getImpositionSpecialPageListCompleted(this, new getImpositionSpecialPageListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getImpositionSpecialPageListAsync(PropDict props) {
            this.getImpositionSpecialPageListAsync(props, null);
        }
        
        /// <summary>
        /// Event-based list request. The single input element must be the PropDict, because
        /// OnBegingetImpositionSpecialPageList casts index 0 to that type.
        /// </summary>
        public void getImpositionSpecialPageListAsync(PropDict props, object userState) {
            if ((this.onBegingetImpositionSpecialPageListDelegate == null)) {
                this.onBegingetImpositionSpecialPageListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetImpositionSpecialPageList);
            }
            if ((this.onEndgetImpositionSpecialPageListDelegate == null)) {
                this.onEndgetImpositionSpecialPageListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetImpositionSpecialPageList);
            }
            if ((this.ongetImpositionSpecialPageListCompletedDelegate == null)) {
                this.ongetImpositionSpecialPageListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetImpositionSpecialPageListCompleted);
            }
            base.InvokeAsync(this.onBegingetImpositionSpecialPageListDelegate, new object[] {
                        props}, this.onEndgetImpositionSpecialPageListDelegate, this.ongetImpositionSpecialPageListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call to store a special-page list. The service's reply replaces the caller's
        /// props, and status carries the result code.
        /// </summary>
        public void setImpositionSpecialPageList(ref PropDict props, out ServiceResult status) {
            base.Channel.setImpositionSpecialPageList(ref props, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetImpositionSpecialPageList(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetImpositionSpecialPageList(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndsetImpositionSpecialPageList(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndsetImpositionSpecialPageList(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBeginsetImpositionSpecialPageList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsetImpositionSpecialPageList(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Same two-slot result layout as the other dictionary operations, props first and status
        /// second, consumed by setImpositionSpecialPageListCompletedEventArgs.
        /// </summary>
        private object[] OnEndsetImpositionSpecialPageList(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndsetImpositionSpecialPageList(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        private void OnsetImpositionSpecialPageListCompleted(object state) {
            if ((this.setImpositionSpecialPageListCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setImpositionSpecialPageListCompleted(this, new setImpositionSpecialPageListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setImpositionSpecialPageListAsync(PropDict props) {
            this.setImpositionSpecialPageListAsync(props, null);
        }
        
        /// <summary>
        /// Event-based store of a special-page list. It caches its own delegates on first use and
        /// reports back through setImpositionSpecialPageListCompleted.
        /// </summary>
        public void setImpositionSpecialPageListAsync(PropDict props, object userState) {
            if ((this.onBeginsetImpositionSpecialPageListDelegate == null)) {
                this.onBeginsetImpositionSpecialPageListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetImpositionSpecialPageList);
            }
            if ((this.onEndsetImpositionSpecialPageListDelegate == null)) {
                this.onEndsetImpositionSpecialPageListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsetImpositionSpecialPageList);
            }
            if ((this.onsetImpositionSpecialPageListCompletedDelegate == null)) {
                this.onsetImpositionSpecialPageListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetImpositionSpecialPageListCompleted);
            }
            base.InvokeAsync(this.onBeginsetImpositionSpecialPageListDelegate, new object[] {
                        props}, this.onEndsetImpositionSpecialPageListDelegate, this.onsetImpositionSpecialPageListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking clear call. Even though it clears a setting, it still exchanges a full PropDict
        /// by ref, so the caller's variable holds the reply afterwards.
        /// </summary>
        public void clearImpositionSpecialPageSetting(ref PropDict props, out ServiceResult status) {
            base.Channel.clearImpositionSpecialPageSetting(ref props, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginclearImpositionSpecialPageSetting(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginclearImpositionSpecialPageSetting(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndclearImpositionSpecialPageSetting(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndclearImpositionSpecialPageSetting(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBeginclearImpositionSpecialPageSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginclearImpositionSpecialPageSetting(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs props then status after a clear, for
        /// clearImpositionSpecialPageSettingCompletedEventArgs.
        /// </summary>
        private object[] OnEndclearImpositionSpecialPageSetting(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndclearImpositionSpecialPageSetting(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        private void OnclearImpositionSpecialPageSettingCompleted(object state) {
            if ((this.clearImpositionSpecialPageSettingCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.clearImpositionSpecialPageSettingCompleted(this, new clearImpositionSpecialPageSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void clearImpositionSpecialPageSettingAsync(PropDict props) {
            this.clearImpositionSpecialPageSettingAsync(props, null);
        }
        
        /// <summary>
        /// Event-based clear. Apart from its delegate fields and the event it raises, it follows
        /// the same lifecycle as the other dictionary operations.
        /// </summary>
        public void clearImpositionSpecialPageSettingAsync(PropDict props, object userState) {
            if ((this.onBeginclearImpositionSpecialPageSettingDelegate == null)) {
                this.onBeginclearImpositionSpecialPageSettingDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginclearImpositionSpecialPageSetting);
            }
            if ((this.onEndclearImpositionSpecialPageSettingDelegate == null)) {
                this.onEndclearImpositionSpecialPageSettingDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndclearImpositionSpecialPageSetting);
            }
            if ((this.onclearImpositionSpecialPageSettingCompletedDelegate == null)) {
                this.onclearImpositionSpecialPageSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnclearImpositionSpecialPageSettingCompleted);
            }
            base.InvokeAsync(this.onBeginclearImpositionSpecialPageSettingDelegate, new object[] {
                        props}, this.onEndclearImpositionSpecialPageSettingDelegate, this.onclearImpositionSpecialPageSettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no input and returns the queue list as its return value, with status as an out
        /// parameter. This makes it the first operation in this file whose payload is a return
        /// value and not a by-ref dictionary.
        /// </summary>
        public PropArray getQueueList(out ServiceResult status) {
            return base.Channel.getQueueList(out status);
        }
        
        /// <summary>
        /// Begin half of the queue-list call. There is no props argument, so only the callback and
        /// state are forwarded to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetQueueList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetQueueList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetQueueList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetQueueList(out status, result);
        }
        
        /// <summary>
        /// Ignores inValues entirely, because getQueueListAsync passes null for the input array and
        /// there is nothing to unpack.
        /// </summary>
        private System.IAsyncResult OnBegingetQueueList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetQueueList(callback, asyncState);
        }
        
        /// <summary>
        /// Only status needs a default here, because it is the one out parameter; the returned
        /// PropArray is assigned directly from the End call.
        /// </summary>
        private object[] OnEndgetQueueList(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            // The packed order is status first and then the returned list. That is the reverse of
            // the props-then-status order used by the dictionary operations above, so
            // getQueueListCompletedEventArgs has to read its slots accordingly.
            PropArray retVal = this.EndgetQueueList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetQueueListCompleted(object state) {
            if ((this.getQueueListCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getQueueListCompleted(this, new getQueueListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no arguments that starts the queue-list call with a null userState.
        /// </summary>
        public void getQueueListAsync() {
            this.getQueueListAsync(null);
        }
        
        /// <summary>
        /// Event-based queue listing. Its lazily created delegates are stored in fields dedicated
        /// to getQueueList.
        /// </summary>
        public void getQueueListAsync(object userState) {
            if ((this.onBegingetQueueListDelegate == null)) {
                this.onBegingetQueueListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetQueueList);
            }
            if ((this.onEndgetQueueListDelegate == null)) {
                this.onEndgetQueueListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetQueueList);
            }
            if ((this.ongetQueueListCompletedDelegate == null)) {
                this.ongetQueueListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetQueueListCompleted);
            }
            // Passes null instead of an input array, which matches OnBegingetQueueList never
            // reading inValues.
            base.InvokeAsync(this.onBegingetQueueListDelegate, null, this.onEndgetQueueListDelegate, this.ongetQueueListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the contract's message-style getQueueProps. It is reachable
        /// only through a PrintServicePortType reference, and it sends the request object to the
        /// channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getQueuePropsResponse TalviTec.PPSP.PrintService.PrintServicePortType.getQueueProps(TalviTec.PPSP.PrintService.getQueuePropsRequest request) {
            return base.Channel.getQueueProps(request);
        }
        
        /// <summary>
        /// Public convenience form of getQueueProps. It wraps vpInfo in a getQueuePropsRequest,
        /// calls the message-style member, and unpacks the response into a returned PropDict and an
        /// out status.
        /// </summary>
        public PropDict getQueueProps(PropDict vpInfo, out ServiceResult status) {
            TalviTec.PPSP.PrintService.getQueuePropsRequest inValue = new TalviTec.PPSP.PrintService.getQueuePropsRequest();
            inValue.vpInfo = vpInfo;
            // The cast to the interface is needed to reach the explicit implementation above,
            // because a call through the class type would bind to this public overload. Without
            // the cast the method would call itself.
            TalviTec.PPSP.PrintService.getQueuePropsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getQueueProps(inValue);
            // The response carries status and props as separate fields. Status is assigned to the
            // out parameter before the dictionary is returned.
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit Begin for the request-message form. It forwards the request object to the
        /// channel without inspecting it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetQueueProps(TalviTec.PPSP.PrintService.getQueuePropsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetQueueProps(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request wrapper as the blocking form and starts the call through the
        /// explicit interface member. The IAsyncResult it returns must later be passed to
        /// EndgetQueueProps.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetQueueProps(PropDict vpInfo, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getQueuePropsRequest inValue = new TalviTec.PPSP.PrintService.getQueuePropsRequest();
            inValue.vpInfo = vpInfo;
            // Casting to the interface selects the request-taking Begin. Without the cast,
            // overload resolution on the class would pick this PropDict method again.
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetQueueProps(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End for the message form. It returns the raw getQueuePropsResponse that the
        /// public End method unpacks.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getQueuePropsResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetQueueProps(System.IAsyncResult result) {
            return base.Channel.EndgetQueueProps(result);
        }
        
        /// <summary>
        /// Public End for getQueueProps. Its parameter order, with result first and then out
        /// status, differs from the End methods of the dictionary operations, where status comes
        /// before result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetQueueProps(System.IAsyncResult result, out ServiceResult status) {
            TalviTec.PPSP.PrintService.getQueuePropsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetQueueProps(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Unpacks vpInfo from input slot 0. It needs no local ref copy, because this Begin takes
        /// vpInfo by value.
        /// </summary>
        private System.IAsyncResult OnBegingetQueueProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict vpInfo = ((PropDict)(inValues[0]));
            return this.BegingetQueueProps(vpInfo, callback, asyncState);
        }
        
        /// <summary>
        /// Packs status and then the returned dictionary, the same layout as getQueueList, for
        /// getQueuePropsCompletedEventArgs.
        /// </summary>
        private object[] OnEndgetQueueProps(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetQueueProps(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getQueuePropsCompleted only if there is a subscriber, forwarding Results, Error,
        /// Cancelled and UserState from ClientBase unchanged.
        /// </summary>
        private void OngetQueuePropsCompleted(object state) {
            if ((this.getQueuePropsCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getQueuePropsCompleted(this, new getQueuePropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getQueuePropsAsync(PropDict vpInfo) {
            this.getQueuePropsAsync(vpInfo, null);
        }
        
        /// <summary>
        /// Event-based getQueueProps. It sends vpInfo as the only input element and goes through
        /// the public Begin and End overloads, which wrap and unwrap the request and response
        /// messages.
        /// </summary>
        public void getQueuePropsAsync(PropDict vpInfo, object userState) {
            if ((this.onBegingetQueuePropsDelegate == null)) {
                this.onBegingetQueuePropsDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetQueueProps);
            }
            if ((this.onEndgetQueuePropsDelegate == null)) {
                this.onEndgetQueuePropsDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetQueueProps);
            }
            if ((this.ongetQueuePropsCompletedDelegate == null)) {
                this.ongetQueuePropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetQueuePropsCompleted);
            }
            base.InvokeAsync(this.onBegingetQueuePropsDelegate, new object[] {
                        vpInfo}, this.onEndgetQueuePropsDelegate, this.ongetQueuePropsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit message-style implementation of setQueuePropsOptions. It forwards the request,
        /// which carries both dictionaries, directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setQueuePropsOptionsResponse TalviTec.PPSP.PrintService.PrintServicePortType.setQueuePropsOptions(TalviTec.PPSP.PrintService.setQueuePropsOptionsRequest request) {
            return base.Channel.setQueuePropsOptions(request);
        }
        
        /// <summary>
        /// Sends props and options together in one request. The dictionary the service returns
        /// replaces the caller's props, and the response status is the return value, typed as
        /// ResourceResult and not ServiceResult.
        /// </summary>
        public ResourceResult setQueuePropsOptions(ref PropDict props, PropDict options) {
            TalviTec.PPSP.PrintService.setQueuePropsOptionsRequest inValue = new TalviTec.PPSP.PrintService.setQueuePropsOptionsRequest();
            inValue.props = props;
            inValue.options = options;
            // Goes through the interface cast for the same reason as getQueueProps: the public
            // overload would otherwise bind to itself and never reach the channel.
            TalviTec.PPSP.PrintService.setQueuePropsOptionsResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).setQueuePropsOptions(inValue);
            // The caller's props variable is overwritten with the response's props before the
            // status is returned, so the new dictionary is visible to the caller even when the
            // status reports a failure.
            props = retVal.props;
            return retVal.status;
        }
    }
}
