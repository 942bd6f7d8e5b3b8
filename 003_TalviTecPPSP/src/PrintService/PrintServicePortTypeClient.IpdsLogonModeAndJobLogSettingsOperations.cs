/*
 * Client-side calls to a print service for IPDS settings, AppleTalk settings, logon mode settings
 * and job log settings, each offered in up to three styles that all reach the same WCF channel.
 * Synchronous methods and Begin/End pairs forward straight to base.Channel. The event-based Async
 * methods hand ClientBase.InvokeAsync three delegates, created on first use and kept in fields of
 * the class. A begin delegate unpacks the argument array, an end delegate packs out values and the
 * return value into an object array, and a completion callback raises the matching Completed
 * event. The delete operation wraps its name in a request message and reads the result back out of
 * a response message.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintService.PrintServicePortType>, PrintService.PrintServicePortType {
        
        /// <summary>
        /// Completion callback for setIpdsSettingsInfoAsync, posted by InvokeAsync after the end
        /// delegate has run. If nothing subscribes to setIpdsSettingsInfoCompleted, the outcome,
        /// including any error, is dropped here without a trace.
        /// </summary>
        private void OnsetIpdsSettingsInfoCompleted(object state) {
            if ((this.setIpdsSettingsInfoCompleted != null)) {
                // InvokeAsync always passes an InvokeAsyncCompletedEventArgs as the state, so this
                // cast holds for every call routed through the Async method below.
                System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // event args, so handlers see the typed result rather than the raw object array.
                this.setIpdsSettingsInfoCompleted(this, new setIpdsSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload without a user state; passes null, so handlers of the completed event cannot
        /// tell concurrent calls apart by UserState.
        /// </summary>
        public void setIpdsSettingsInfoAsync(PropArray pArray) {
            this.setIpdsSettingsInfoAsync(pArray, null);
        }
        
        /// <summary>
        /// Starts the set call without blocking, and the outcome arrives later through
        /// setIpdsSettingsInfoCompleted. The three delegates are built only when their field is
        /// still null and are then reused on every later call.
        /// </summary>
        public void setIpdsSettingsInfoAsync(PropArray pArray, object userState) {
            // Begin delegate: InvokeAsync calls it with the argument array built below to start
            // the channel call.
            if ((this.onBeginsetIpdsSettingsInfoDelegate == null)) {
                this.onBeginsetIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetIpdsSettingsInfo);
            }
            // End delegate: InvokeAsync calls it when the channel call finishes, to turn the reply
            // into an object array.
            if ((this.onEndsetIpdsSettingsInfoDelegate == null)) {
                this.onEndsetIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsetIpdsSettingsInfo);
            }
            // Completion callback: InvokeAsync posts it through the async operation tied to
            // userState, so the event is raised in the context where the call began.
            if ((this.onsetIpdsSettingsInfoCompletedDelegate == null)) {
                this.onsetIpdsSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetIpdsSettingsInfoCompleted);
            }
            // pArray travels as element 0 of a one-element array; a null pArray is passed on as
            // null rather than rejected.
            base.InvokeAsync(this.onBeginsetIpdsSettingsInfoDelegate, new object[] {
                        pArray}, this.onEndsetIpdsSettingsInfoDelegate, this.onsetIpdsSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends the property dictionary to the service and returns its
        /// ServiceResult; faults from the channel surface as exceptions to the caller.
        /// </summary>
        public ServiceResult addIpdsSettingsInfo(PropDict props) {
            return base.Channel.addIpdsSettingsInfo(props);
        }
        
        /// <summary>
        /// Begin half of the asynchronous programming model pair, hidden from default IntelliSense
        /// by the Advanced attribute; it forwards the props, callback and state unchanged to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddIpdsSettingsInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddIpdsSettingsInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by BeginaddIpdsSettingsInfo; it blocks until the
        /// reply arrives and rethrows any fault from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndaddIpdsSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndaddIpdsSettingsInfo(result);
        }
        
        /// <summary>
        /// Begin delegate for addIpdsSettingsInfoAsync: element 0 of inValues is always the props
        /// placed there by that method, so the cast matches and a null props stays null.
        /// </summary>
        private System.IAsyncResult OnBeginaddIpdsSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginaddIpdsSettingsInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: the single ServiceResult becomes Results[0] of the completed event args.
        /// </summary>
        private object[] OnEndaddIpdsSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndaddIpdsSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises addIpdsSettingsInfoCompleted with the packed result, or does nothing when no
        /// handler is attached.
        /// </summary>
        private void OnaddIpdsSettingsInfoCompleted(object state) {
            if ((this.addIpdsSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addIpdsSettingsInfoCompleted(this, new addIpdsSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void addIpdsSettingsInfoAsync(PropDict props) {
            this.addIpdsSettingsInfoAsync(props, null);
        }
        
        /// <summary>
        /// Non-blocking add. Delegates are created lazily and cached in fields, so each call after
        /// the first skips the allocation. The ServiceResult is delivered through
        /// addIpdsSettingsInfoCompleted.
        /// </summary>
        public void addIpdsSettingsInfoAsync(PropDict props, object userState) {
            if ((this.onBeginaddIpdsSettingsInfoDelegate == null)) {
                this.onBeginaddIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginaddIpdsSettingsInfo);
            }
            if ((this.onEndaddIpdsSettingsInfoDelegate == null)) {
                this.onEndaddIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndaddIpdsSettingsInfo);
            }
            if ((this.onaddIpdsSettingsInfoCompletedDelegate == null)) {
                this.onaddIpdsSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddIpdsSettingsInfoCompleted);
            }
            // props is wrapped as element 0 for OnBeginaddIpdsSettingsInfo to unwrap.
            base.InvokeAsync(this.onBeginaddIpdsSettingsInfoDelegate, new object[] {
                        props}, this.onEndaddIpdsSettingsInfoDelegate, this.onaddIpdsSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking edit call. It has the same shape as add, a property dictionary in and a
        /// ServiceResult out, but it calls the edit operation on the channel.
        /// </summary>
        public ServiceResult editIpdsSettingsInfo(PropDict props) {
            return base.Channel.editIpdsSettingsInfo(props);
        }
        
        /// <summary>
        /// Begin half of the edit pair; forwards directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditIpdsSettingsInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegineditIpdsSettingsInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// Completes an edit started by BegineditIpdsSettingsInfo and returns its ServiceResult, or
        /// throws the fault raised by the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndeditIpdsSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndeditIpdsSettingsInfo(result);
        }
        
        /// <summary>
        /// Unpacks the props that editIpdsSettingsInfoAsync stored at index 0 and starts the
        /// channel call.
        /// </summary>
        private System.IAsyncResult OnBegineditIpdsSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegineditIpdsSettingsInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the edit result as the only element of the results array.
        /// </summary>
        private object[] OnEndeditIpdsSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndeditIpdsSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises editIpdsSettingsInfoCompleted if anyone is listening; otherwise the result is
        /// discarded.
        /// </summary>
        private void OneditIpdsSettingsInfoCompleted(object state) {
            if ((this.editIpdsSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editIpdsSettingsInfoCompleted(this, new editIpdsSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void editIpdsSettingsInfoAsync(PropDict props) {
            this.editIpdsSettingsInfoAsync(props, null);
        }
        
        /// <summary>
        /// Non-blocking edit. It follows the same lazy delegate setup as the add and set variants,
        /// using its own three fields.
        /// </summary>
        public void editIpdsSettingsInfoAsync(PropDict props, object userState) {
            if ((this.onBegineditIpdsSettingsInfoDelegate == null)) {
                this.onBegineditIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegineditIpdsSettingsInfo);
            }
            if ((this.onEndeditIpdsSettingsInfoDelegate == null)) {
                this.onEndeditIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndeditIpdsSettingsInfo);
            }
            if ((this.oneditIpdsSettingsInfoCompletedDelegate == null)) {
                this.oneditIpdsSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditIpdsSettingsInfoCompleted);
            }
            // props becomes inValues[0] for OnBegineditIpdsSettingsInfo.
            base.InvokeAsync(this.onBegineditIpdsSettingsInfoDelegate, new object[] {
                        props}, this.onEndeditIpdsSettingsInfoDelegate, this.oneditIpdsSettingsInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation working on the request and response message types. It
        /// can be reached only through a PrintServicePortType reference, which is why the public
        /// overloads below cast this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PrintService.deleteIpdsSettingsInfoResponse PrintService.PrintServicePortType.deleteIpdsSettingsInfo(PrintService.deleteIpdsSettingsInfoRequest request) {
            return base.Channel.deleteIpdsSettingsInfo(request);
        }

        /// <summary>
        /// Public form taking a plain name. It builds a request message, sends it through the
        /// explicit implementation above and unwraps the result field of the response.
        /// </summary>
        public ServiceResult deleteIpdsSettingsInfo(string name) {
            PrintService.deleteIpdsSettingsInfoRequest inValue = new PrintService.deleteIpdsSettingsInfoRequest();
            inValue.name = name;
            // Without the cast to the interface, the explicitly implemented overload would not be
            // visible from here.
            PrintService.deleteIpdsSettingsInfoResponse retVal = ((PrintService.PrintServicePortType)(this)).deleteIpdsSettingsInfo(inValue);
            // Only the result field of the response reaches the caller; a null response would
            // throw here.
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin on the message types, forwarding to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintService.PrintServicePortType.BegindeleteIpdsSettingsInfo(PrintService.deleteIpdsSettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteIpdsSettingsInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps name in a request exactly as the synchronous form does, then starts the call
        /// through the explicit interface member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteIpdsSettingsInfo(string name, System.AsyncCallback callback, object asyncState) {
            PrintService.deleteIpdsSettingsInfoRequest inValue = new PrintService.deleteIpdsSettingsInfoRequest();
            inValue.name = name;
            return ((PrintService.PrintServicePortType)(this)).BegindeleteIpdsSettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End returning the whole response message from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PrintService.deleteIpdsSettingsInfoResponse PrintService.PrintServicePortType.EnddeleteIpdsSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EnddeleteIpdsSettingsInfo(result);
        }
        
        /// <summary>
        /// Ends the call through the interface and returns just the result field. For example,
        /// deleteIpdsSettingsInfoAsync("A") reaches here via OnEnddeleteIpdsSettingsInfo after
        /// BegindeleteIpdsSettingsInfo sent a request whose name was "A".
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EnddeleteIpdsSettingsInfo(System.IAsyncResult result) {
            PrintService.deleteIpdsSettingsInfoResponse retVal = ((PrintService.PrintServicePortType)(this)).EnddeleteIpdsSettingsInfo(result);
            return retVal.result;
        }
        
        /// <summary>
        /// inValues[0] is the name string stored by deleteIpdsSettingsInfoAsync; a null name passes
        /// through as null into the request.
        /// </summary>
        private System.IAsyncResult OnBegindeleteIpdsSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            return this.BegindeleteIpdsSettingsInfo(name, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the unwrapped ServiceResult as Results[0] for the completed event.
        /// </summary>
        private object[] OnEnddeleteIpdsSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EnddeleteIpdsSettingsInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises deleteIpdsSettingsInfoCompleted when subscribed.
        /// </summary>
        private void OndeleteIpdsSettingsInfoCompleted(object state) {
            if ((this.deleteIpdsSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteIpdsSettingsInfoCompleted(this, new deleteIpdsSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void deleteIpdsSettingsInfoAsync(string name) {
            this.deleteIpdsSettingsInfoAsync(name, null);
        }
        
        /// <summary>
        /// Non-blocking delete by name. It chains through OnBegin, the public Begin, the request
        /// wrapper and the explicit interface member to reach the channel.
        /// </summary>
        public void deleteIpdsSettingsInfoAsync(string name, object userState) {
            if ((this.onBegindeleteIpdsSettingsInfoDelegate == null)) {
                this.onBegindeleteIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteIpdsSettingsInfo);
            }
            if ((this.onEnddeleteIpdsSettingsInfoDelegate == null)) {
                this.onEnddeleteIpdsSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteIpdsSettingsInfo);
            }
            if ((this.ondeleteIpdsSettingsInfoCompletedDelegate == null)) {
                this.ondeleteIpdsSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteIpdsSettingsInfoCompleted);
            }
            // name is packed as the single element of the argument array.
            base.InvokeAsync(this.onBegindeleteIpdsSettingsInfoDelegate, new object[] {
                        name}, this.onEnddeleteIpdsSettingsInfoDelegate, this.ondeleteIpdsSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking read that fills three out values and returns a property dictionary. When it
        /// throws, the out values never reach the caller.
        /// </summary>
        public PropDict getAppleTalkSettingsInfo(out PropArray folderArray, out PropArray networkArray, out ServiceResult status) {
            return base.Channel.getAppleTalkSettingsInfo(out folderArray, out networkArray, out status);
        }
        
        /// <summary>
        /// Begin takes no operation arguments, since this read sends no input.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAppleTalkSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAppleTalkSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Out parameters come before the IAsyncResult in this End signature; they are assigned
        /// from the reply when the call completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetAppleTalkSettingsInfo(out PropArray folderArray, out PropArray networkArray, out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetAppleTalkSettingsInfo(out folderArray, out networkArray, out status, result);
        }
        
        /// <summary>
        /// inValues is ignored because getAppleTalkSettingsInfoAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBegingetAppleTalkSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetAppleTalkSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// End delegate collecting all four outputs into one array.
        /// </summary>
        private object[] OnEndgetAppleTalkSettingsInfo(System.IAsyncResult result) {
            // The End call assigns these out locals, so their initial default values are
            // overwritten before use.
            PropArray folderArray = this.GetDefaultValueForInitialization<PropArray>();
            PropArray networkArray = this.GetDefaultValueForInitialization<PropArray>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetAppleTalkSettingsInfo(out folderArray, out networkArray, out status, result);
            // Fixed order for the results array: folderArray at 0, networkArray at 1, status at 2
            // and the returned PropDict at 3. Reordering this array changes what
            // getAppleTalkSettingsInfoCompletedEventArgs receives at each index.
            return new object[] {
                    folderArray,
                    networkArray,
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises getAppleTalkSettingsInfoCompleted with the four-element results array, if a
        /// handler is attached.
        /// </summary>
        private void OngetAppleTalkSettingsInfoCompleted(object state) {
            if ((this.getAppleTalkSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getAppleTalkSettingsInfoCompleted(this, new getAppleTalkSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void getAppleTalkSettingsInfoAsync() {
            this.getAppleTalkSettingsInfoAsync(null);
        }
        
        /// <summary>
        /// Non-blocking AppleTalk read, reporting all four outputs through the completed event.
        /// </summary>
        public void getAppleTalkSettingsInfoAsync(object userState) {
            if ((this.onBegingetAppleTalkSettingsInfoDelegate == null)) {
                this.onBegingetAppleTalkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetAppleTalkSettingsInfo);
            }
            if ((this.onEndgetAppleTalkSettingsInfoDelegate == null)) {
                this.onEndgetAppleTalkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetAppleTalkSettingsInfo);
            }
            if ((this.ongetAppleTalkSettingsInfoCompletedDelegate == null)) {
                this.ongetAppleTalkSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAppleTalkSettingsInfoCompleted);
            }
            // null is passed as inValues because this operation has no arguments to carry.
            base.InvokeAsync(this.onBegingetAppleTalkSettingsInfoDelegate, null, this.onEndgetAppleTalkSettingsInfoDelegate, this.ongetAppleTalkSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking write of a property dictionary together with a property array, returning the
        /// service's ServiceResult.
        /// </summary>
        public ServiceResult setAppleTalkSettingsInfo(PropDict props, PropArray pArray) {
            return base.Channel.setAppleTalkSettingsInfo(props, pArray);
        }
        
        /// <summary>
        /// Begin half of the two-argument write; both values go to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetAppleTalkSettingsInfo(PropDict props, PropArray pArray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetAppleTalkSettingsInfo(props, pArray, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the write and returns its ServiceResult, or rethrows a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetAppleTalkSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetAppleTalkSettingsInfo(result);
        }
        
        /// <summary>
        /// Unpacks two arguments by position: props from index 0 and pArray from index 1.
        /// </summary>
        private System.IAsyncResult OnBeginsetAppleTalkSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            PropArray pArray = ((PropArray)(inValues[1]));
            return this.BeginsetAppleTalkSettingsInfo(props, pArray, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element results array holding the ServiceResult.
        /// </summary>
        private object[] OnEndsetAppleTalkSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetAppleTalkSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setAppleTalkSettingsInfoCompleted when subscribed.
        /// </summary>
        private void OnsetAppleTalkSettingsInfoCompleted(object state) {
            if ((this.setAppleTalkSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setAppleTalkSettingsInfoCompleted(this, new setAppleTalkSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void setAppleTalkSettingsInfoAsync(PropDict props, PropArray pArray) {
            this.setAppleTalkSettingsInfoAsync(props, pArray, null);
        }
        
        /// <summary>
        /// Non-blocking two-argument write, using the same cached-delegate setup as the other Async
        /// methods.
        /// </summary>
        public void setAppleTalkSettingsInfoAsync(PropDict props, PropArray pArray, object userState) {
            if ((this.onBeginsetAppleTalkSettingsInfoDelegate == null)) {
                this.onBeginsetAppleTalkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetAppleTalkSettingsInfo);
            }
            if ((this.onEndsetAppleTalkSettingsInfoDelegate == null)) {
                this.onEndsetAppleTalkSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsetAppleTalkSettingsInfo);
            }
            if ((this.onsetAppleTalkSettingsInfoCompletedDelegate == null)) {
                this.onsetAppleTalkSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetAppleTalkSettingsInfoCompleted);
            }
            // Element order must match the indices read in OnBeginsetAppleTalkSettingsInfo, props
            // first and pArray second; swapping them makes the casts there fail.
            base.InvokeAsync(this.onBeginsetAppleTalkSettingsInfoDelegate, new object[] {
                        props,
                        pArray}, this.onEndsetAppleTalkSettingsInfoDelegate, this.onsetAppleTalkSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking read returning a property dictionary, with the call status in an out parameter.
        /// </summary>
        public PropDict getLogonModeSettingsInfo(out ServiceResult status) {
            return base.Channel.getLogonModeSettingsInfo(out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLogonModeSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLogonModeSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// status is assigned from the reply; the IAsyncResult comes last.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetLogonModeSettingsInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetLogonModeSettingsInfo(out status, result);
        }
        
        /// <summary>
        /// Ignores inValues, which getLogonModeSettingsInfoAsync sets to null.
        /// </summary>
        private System.IAsyncResult OnBegingetLogonModeSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetLogonModeSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// End delegate packing the status and the dictionary.
        /// </summary>
        private object[] OnEndgetLogonModeSettingsInfo(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetLogonModeSettingsInfo(out status, result);
            // status sits at index 0 and the dictionary at index 1. As with the AppleTalk read,
            // out values precede the return value in the array.
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises getLogonModeSettingsInfoCompleted, if subscribed, with the two-element results.
        /// </summary>
        private void OngetLogonModeSettingsInfoCompleted(object state) {
            if ((this.getLogonModeSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getLogonModeSettingsInfoCompleted(this, new getLogonModeSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getLogonModeSettingsInfoAsync() {
            this.getLogonModeSettingsInfoAsync(null);
        }
        
        /// <summary>
        /// Non-blocking logon mode read with no arguments; the outputs arrive via
        /// getLogonModeSettingsInfoCompleted.
        /// </summary>
        public void getLogonModeSettingsInfoAsync(object userState) {
            if ((this.onBegingetLogonModeSettingsInfoDelegate == null)) {
                this.onBegingetLogonModeSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetLogonModeSettingsInfo);
            }
            if ((this.onEndgetLogonModeSettingsInfoDelegate == null)) {
                this.onEndgetLogonModeSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetLogonModeSettingsInfo);
            }
            if ((this.ongetLogonModeSettingsInfoCompletedDelegate == null)) {
                this.ongetLogonModeSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLogonModeSettingsInfoCompleted);
            }
            // No arguments, so inValues is null.
            base.InvokeAsync(this.onBegingetLogonModeSettingsInfoDelegate, null, this.onEndgetLogonModeSettingsInfoDelegate, this.ongetLogonModeSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking write of the logon mode property dictionary.
        /// </summary>
        public ServiceResult setLogonModeSettingsInfo(PropDict props) {
            return base.Channel.setLogonModeSettingsInfo(props);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetLogonModeSettingsInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetLogonModeSettingsInfo(props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetLogonModeSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetLogonModeSettingsInfo(result);
        }
        
        /// <summary>
        /// Unpacks the props placed at index 0 by setLogonModeSettingsInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetLogonModeSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsetLogonModeSettingsInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// One-element results array with the ServiceResult.
        /// </summary>
        private object[] OnEndsetLogonModeSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetLogonModeSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setLogonModeSettingsInfoCompleted when subscribed.
        /// </summary>
        private void OnsetLogonModeSettingsInfoCompleted(object state) {
            if ((this.setLogonModeSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setLogonModeSettingsInfoCompleted(this, new setLogonModeSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setLogonModeSettingsInfoAsync(PropDict props) {
            this.setLogonModeSettingsInfoAsync(props, null);
        }
        
        /// <summary>
        /// Non-blocking logon mode write with lazily created delegates.
        /// </summary>
        public void setLogonModeSettingsInfoAsync(PropDict props, object userState) {
            if ((this.onBeginsetLogonModeSettingsInfoDelegate == null)) {
                this.onBeginsetLogonModeSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetLogonModeSettingsInfo);
            }
            if ((this.onEndsetLogonModeSettingsInfoDelegate == null)) {
                this.onEndsetLogonModeSettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsetLogonModeSettingsInfo);
            }
            if ((this.onsetLogonModeSettingsInfoCompletedDelegate == null)) {
                this.onsetLogonModeSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetLogonModeSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetLogonModeSettingsInfoDelegate, new object[] {
                        props}, this.onEndsetLogonModeSettingsInfoDelegate, this.onsetLogonModeSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking read of the current job log settings, with the status in an out parameter.
        /// </summary>
        public PropDict getJobLogSettingInfo(out ServiceResult status) {
            return base.Channel.getJobLogSettingInfo(out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobLogSettingInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobLogSettingInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetJobLogSettingInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJobLogSettingInfo(out status, result);
        }
        
        /// <summary>
        /// inValues is unused; the Async method passes null.
        /// </summary>
        private System.IAsyncResult OnBegingetJobLogSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetJobLogSettingInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Packs status at index 0 and the returned dictionary at index 1.
        /// </summary>
        private object[] OnEndgetJobLogSettingInfo(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetJobLogSettingInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises getJobLogSettingInfoCompleted when subscribed.
        /// </summary>
        private void OngetJobLogSettingInfoCompleted(object state) {
            if ((this.getJobLogSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobLogSettingInfoCompleted(this, new getJobLogSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getJobLogSettingInfoAsync() {
            this.getJobLogSettingInfoAsync(null);
        }
        
        /// <summary>
        /// Non-blocking job log read following the same pattern as the logon mode read.
        /// </summary>
        public void getJobLogSettingInfoAsync(object userState) {
            if ((this.onBegingetJobLogSettingInfoDelegate == null)) {
                this.onBegingetJobLogSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobLogSettingInfo);
            }
            if ((this.onEndgetJobLogSettingInfoDelegate == null)) {
                this.onEndgetJobLogSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobLogSettingInfo);
            }
            if ((this.ongetJobLogSettingInfoCompletedDelegate == null)) {
                this.ongetJobLogSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobLogSettingInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetJobLogSettingInfoDelegate, null, this.onEndgetJobLogSettingInfoDelegate, this.ongetJobLogSettingInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking read with the same signature as getJobLogSettingInfo, but it calls the
        /// channel's default job log operation instead.
        /// </summary>
        public PropDict getDefaultJobLogSettingInfo(out ServiceResult status) {
            return base.Channel.getDefaultJobLogSettingInfo(out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultJobLogSettingInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultJobLogSettingInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetDefaultJobLogSettingInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetDefaultJobLogSettingInfo(out status, result);
        }
        
        /// <summary>
        /// Starts the default read; inValues is ignored.
        /// </summary>
        private System.IAsyncResult OnBegingetDefaultJobLogSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDefaultJobLogSettingInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Same packing as the other status-plus-dictionary reads: status at 0, dictionary at 1.
        /// </summary>
        private object[] OnEndgetDefaultJobLogSettingInfo(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetDefaultJobLogSettingInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises getDefaultJobLogSettingInfoCompleted when subscribed.
        /// </summary>
        private void OngetDefaultJobLogSettingInfoCompleted(object state) {
            if ((this.getDefaultJobLogSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultJobLogSettingInfoCompleted(this, new getDefaultJobLogSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getDefaultJobLogSettingInfoAsync() {
            this.getDefaultJobLogSettingInfoAsync(null);
        }
        
        /// <summary>
        /// Non-blocking default job log read with its own cached delegates, kept apart from the
        /// plain job log read.
        /// </summary>
        public void getDefaultJobLogSettingInfoAsync(object userState) {
            if ((this.onBegingetDefaultJobLogSettingInfoDelegate == null)) {
                this.onBegingetDefaultJobLogSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDefaultJobLogSettingInfo);
            }
            if ((this.onEndgetDefaultJobLogSettingInfoDelegate == null)) {
                this.onEndgetDefaultJobLogSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetDefaultJobLogSettingInfo);
            }
            if ((this.ongetDefaultJobLogSettingInfoCompletedDelegate == null)) {
                this.ongetDefaultJobLogSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultJobLogSettingInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetDefaultJobLogSettingInfoDelegate, null, this.onEndgetDefaultJobLogSettingInfoDelegate, this.ongetDefaultJobLogSettingInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking write of job log settings, returning the service's ServiceResult.
        /// </summary>
        public ServiceResult setJobLogSettingInfo(PropDict props) {
            return base.Channel.setJobLogSettingInfo(props);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetJobLogSettingInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetJobLogSettingInfo(props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetJobLogSettingInfo(System.IAsyncResult result) {
            return base.Channel.EndsetJobLogSettingInfo(result);
        }
        
        /// <summary>
        /// props comes from index 0 of the array built by the Async overload taking a user state.
        /// </summary>
        private System.IAsyncResult OnBeginsetJobLogSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsetJobLogSettingInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ServiceResult as the single result element.
        /// </summary>
        private object[] OnEndsetJobLogSettingInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetJobLogSettingInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setJobLogSettingInfoCompleted if a handler is attached.
        /// </summary>
        private void OnsetJobLogSettingInfoCompleted(object state) {
            if ((this.setJobLogSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setJobLogSettingInfoCompleted(this, new setJobLogSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the overload taking a user state, passing null.
        /// </summary>
        public void setJobLogSettingInfoAsync(PropDict props) {
            this.setJobLogSettingInfoAsync(props, null);
        }
    }
}
