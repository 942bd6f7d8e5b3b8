namespace TalviTec.PPSP.PrintService
{
    using System.Diagnostics;
    using System.ServiceModel;
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        /// <summary>
        /// Starts setMailServerInfo without blocking: the method returns at once and the outcome
        /// arrives later through OnsetMailServerInfoCompleted. props travels as the single element
        /// of the input array that InvokeAsync hands to OnBeginsetMailServerInfo. userState comes
        /// back unchanged in the completion args, so a caller running several requests at once can
        /// match each completion to its request.
        /// </summary>
        public void setMailServerInfoAsync(PropDict props, object userState) {
            // Each adapter delegate is created only while its field is still null, so the first
            // async call on this client allocates it and later calls reuse the same instance.
            if ((this.onBeginsetMailServerInfoDelegate == null)) {
				// The begin adapter is what InvokeAsync calls to start the channel request,
				// passing it the input array built below.
				this.onBeginsetMailServerInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetMailServerInfo);
            }
            // The end adapter runs once the request finishes and turns the IAsyncResult into the
            // result array for the completion args.
            if ((this.onEndsetMailServerInfoDelegate == null)) {
				this.onEndsetMailServerInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsetMailServerInfo);
            }
            // The completion adapter is a SendOrPostCallback because InvokeAsync posts it through
            // the synchronization context captured when the call started, so event handlers run on
            // that context (a UI thread, for example) rather than on the I/O thread.
            if ((this.onsetMailServerInfoCompletedDelegate == null)) {
                this.onsetMailServerInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetMailServerInfoCompleted);
            }
            // InvokeAsync chains the three pieces: the begin adapter with the inputs, the end
            // adapter when the reply is in, then the posted completion adapter carrying results,
            // error, cancellation flag and userState.
            base.InvokeAsync(this.onBeginsetMailServerInfoDelegate, new object[] {
                        props}, this.onEndsetMailServerInfoDelegate, this.onsetMailServerInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks until the service replies on base.Channel and returns its PropDict, with the
        /// ServiceResult delivered through status. Communication failures and faults are thrown by
        /// the channel call and are not reported in status.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getSendMailInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getSendMailInfo(out status);
        }
        
        /// <summary>
        /// Begin half of the IAsyncResult pattern; EditorBrowsable Advanced hides it from
        /// IntelliSense under default editor settings. callback fires when the reply arrives, and
        /// asyncState is exposed again on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSendMailInfo(System.AsyncCallback callback, object asyncState) {
            // The request is started here and this call returns without waiting for the reply.
            return base.Channel.BegingetSendMailInfo(callback, asyncState);
        }
        
        /// <summary>
        /// End half: it takes the IAsyncResult that BegingetSendMailInfo returned on this same
        /// client, waits if the reply is not yet in, and rethrows any failure of the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetSendMailInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetSendMailInfo(out status, result);
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync; the operation takes no inputs, so inValues (null from
        /// getSendMailInfoAsync) is never read.
        /// </summary>
        private System.IAsyncResult OnBegingetSendMailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetSendMailInfo(callback, asyncState);
        }
        
        /// <summary>
        /// End adapter: it returns the out value and the return value as one array, with status at
        /// index 0 and the PropDict at index 1.
        /// </summary>
        private object[] OnEndgetSendMailInfo(System.IAsyncResult result) {
            // status starts as default(ServiceResult) from GetDefaultValueForInitialization and is
            // then overwritten by the out argument of EndgetSendMailInfo.
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetSendMailInfo(out status, result);
            // This array reaches getSendMailInfoCompletedEventArgs as e.Results, so reordering the
            // entries changes which value every handler finds at index 0 and at index 1.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Completion adapter, posted by InvokeAsync to the captured context. state is the
        /// InvokeAsyncCompletedEventArgs built by ClientBase; if nothing is subscribed to
        /// getSendMailInfoCompleted, the results and any Error are dropped without notice.
        /// </summary>
        private void OngetSendMailInfoCompleted(object state) {
            if ((this.getSendMailInfoCompleted != null)) {
                // The cast holds because InvokeAsync always passes its own completed-args object
                // as the callback state.
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the typed args; Error
                // carries the exception when the request failed, so handlers look at it before
                // reading the results.
                this.getSendMailInfoCompleted(this, new TalviTec.PPSP.PrintService.getSendMailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState; a caller that starts overlapping getSendMailInfo
        /// requests needs the other overload to tell the completions apart.
        /// </summary>
        public void getSendMailInfoAsync() {
            this.getSendMailInfoAsync(null);
        }
        
        /// <summary>
        /// Event-based start of getSendMailInfo. It passes null as the input values because the
        /// operation takes no arguments, and it returns before the request completes.
        /// </summary>
        public void getSendMailInfoAsync(object userState) {
            if ((this.onBegingetSendMailInfoDelegate == null)) {
				this.onBegingetSendMailInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetSendMailInfo);
            }
            if ((this.onEndgetSendMailInfoDelegate == null)) {
				this.onEndgetSendMailInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetSendMailInfo);
            }
            if ((this.ongetSendMailInfoCompletedDelegate == null)) {
                this.ongetSendMailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSendMailInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetSendMailInfoDelegate, null, this.onEndgetSendMailInfoDelegate, this.ongetSendMailInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Its own service operation with the same signature as getSendMailInfo; the PropDict and
        /// status come from a separate reply.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getDefaultSendMailInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getDefaultSendMailInfo(out status);
        }
        
        /// <summary>
        /// Begin half for getDefaultSendMailInfo; asyncState is carried on the IAsyncResult that is
        /// handed to callback.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultSendMailInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultSendMailInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with an IAsyncResult from BegingetDefaultSendMailInfo on this client; it
        /// waits for the reply if it is still pending.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetDefaultSendMailInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetDefaultSendMailInfo(out status, result);
        }
        
        /// <summary>
        /// No inputs, so inValues is ignored and only callback and asyncState are passed on.
        /// </summary>
        private System.IAsyncResult OnBegingetDefaultSendMailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDefaultSendMailInfo(callback, asyncState);
        }
        
        /// <summary>
        /// The result layout matches OnEndgetSendMailInfo, with status at index 0 and the PropDict
        /// at index 1.
        /// </summary>
        private object[] OnEndgetDefaultSendMailInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetDefaultSendMailInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getDefaultSendMailInfoCompleted on the captured context; without a subscriber,
        /// both the results and any error are discarded.
        /// </summary>
        private void OngetDefaultSendMailInfoCompleted(object state) {
            if ((this.getDefaultSendMailInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultSendMailInfoCompleted(this, new TalviTec.PPSP.PrintService.getDefaultSendMailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void getDefaultSendMailInfoAsync() {
            this.getDefaultSendMailInfoAsync(null);
        }
        
        /// <summary>
        /// The same lazy delegate setup as the other ...Async methods, with null input values since
        /// nothing is sent.
        /// </summary>
        public void getDefaultSendMailInfoAsync(object userState) {
            if ((this.onBegingetDefaultSendMailInfoDelegate == null)) {
				this.onBegingetDefaultSendMailInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDefaultSendMailInfo);
            }
            if ((this.onEndgetDefaultSendMailInfoDelegate == null)) {
				this.onEndgetDefaultSendMailInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetDefaultSendMailInfo);
            }
            if ((this.ongetDefaultSendMailInfoCompletedDelegate == null)) {
                this.ongetDefaultSendMailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultSendMailInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetDefaultSendMailInfoDelegate, null, this.onEndgetDefaultSendMailInfoDelegate, this.ongetDefaultSendMailInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends props and blocks until the service answers. The returned ServiceResult is the
        /// service's report on the request, while transport failures and faults are thrown instead.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setSendMailInfo(TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.setSendMailInfo(props);
        }
        
        /// <summary>
        /// Begin half for setSendMailInfo; props is sent with the request that starts here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetSendMailInfo(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetSendMailInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// It returns the same ServiceResult the blocking call would, once the request tied to
        /// result has finished.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetSendMailInfo(System.IAsyncResult result) {
            return base.Channel.EndsetSendMailInfo(result);
        }
        
        /// <summary>
        /// Unpacks props from index 0 of the input array that setSendMailInfoAsync builds; the two
        /// must agree on that position.
        /// </summary>
        private System.IAsyncResult OnBeginsetSendMailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsetSendMailInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// A set operation has no out parameters, so the result array holds only the ServiceResult,
        /// at index 0.
        /// </summary>
        private object[] OnEndsetSendMailInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetSendMailInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setSendMailInfoCompleted on the captured context with the one-element results; if
        /// nothing is subscribed, a failed send goes unnoticed.
        /// </summary>
        private void OnsetSendMailInfoCompleted(object state) {
            if ((this.setSendMailInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setSendMailInfoCompleted(this, new TalviTec.PPSP.PrintService.setSendMailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void setSendMailInfoAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.setSendMailInfoAsync(props, null);
        }
        
        /// <summary>
        /// Event-based start of setSendMailInfo; the method returns at once, and the ServiceResult
        /// or the error arrives through setSendMailInfoCompleted.
        /// </summary>
        public void setSendMailInfoAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginsetSendMailInfoDelegate == null)) {
				this.onBeginsetSendMailInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetSendMailInfo);
            }
            if ((this.onEndsetSendMailInfoDelegate == null)) {
				this.onEndsetSendMailInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsetSendMailInfo);
            }
            if ((this.onsetSendMailInfoCompletedDelegate == null)) {
                this.onsetSendMailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetSendMailInfoCompleted);
            }
            // props goes in as element 0, the index OnBeginsetSendMailInfo reads it back from.
            base.InvokeAsync(this.onBeginsetSendMailInfoDelegate, new object[] {
                        props}, this.onEndsetSendMailInfoDelegate, this.onsetSendMailInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the receive-mail PropDict and fills two out values, the
        /// PropArray in pArray and the ServiceResult in status.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getReceiveMailInfo(out TalviTec.PPSP.PrintService.PropArray pArray, out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getReceiveMailInfo(out pArray, out status);
        }
        
        /// <summary>
        /// Begin half for getReceiveMailInfo; nothing is sent, and both out values come back
        /// through the End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetReceiveMailInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetReceiveMailInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Delivers pArray and status through its out parameters and the PropDict as its return
        /// value, once the request behind result is done.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetReceiveMailInfo(out TalviTec.PPSP.PrintService.PropArray pArray, out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetReceiveMailInfo(out pArray, out status, result);
        }
        
        /// <summary>
        /// inValues is ignored because getReceiveMailInfoAsync passes no inputs.
        /// </summary>
        private System.IAsyncResult OnBegingetReceiveMailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetReceiveMailInfo(callback, asyncState);
        }
        
        /// <summary>
        /// The result array is ordered pArray, status, retVal: the out parameters in declared
        /// order, then the return value. For this operation the PropDict therefore sits at index 2,
        /// not at index 1 as in the operations with one out value.
        /// </summary>
        private object[] OnEndgetReceiveMailInfo(System.IAsyncResult result) {
            // Both out locals start at their defaults and are overwritten by
            // EndgetReceiveMailInfo.
            TalviTec.PPSP.PrintService.PropArray pArray = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropArray>();
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetReceiveMailInfo(out pArray, out status, result);
            return new object[] {
                    pArray,
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getReceiveMailInfoCompleted with the three-element results; if nothing is
        /// subscribed, the reply is discarded.
        /// </summary>
        private void OngetReceiveMailInfoCompleted(object state) {
            if ((this.getReceiveMailInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getReceiveMailInfoCompleted(this, new TalviTec.PPSP.PrintService.getReceiveMailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void getReceiveMailInfoAsync() {
            this.getReceiveMailInfoAsync(null);
        }
        
        /// <summary>
        /// Event-based start of getReceiveMailInfo, which sends no input values.
        /// </summary>
        public void getReceiveMailInfoAsync(object userState) {
            if ((this.onBegingetReceiveMailInfoDelegate == null)) {
				this.onBegingetReceiveMailInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetReceiveMailInfo);
            }
            if ((this.onEndgetReceiveMailInfoDelegate == null)) {
				this.onEndgetReceiveMailInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetReceiveMailInfo);
            }
            if ((this.ongetReceiveMailInfoCompletedDelegate == null)) {
                this.ongetReceiveMailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetReceiveMailInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetReceiveMailInfoDelegate, null, this.onEndgetReceiveMailInfoDelegate, this.ongetReceiveMailInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// A separate operation with the same outputs as getReceiveMailInfo: a PropDict returned,
        /// plus pArray and status as out values.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getDefaultReceiveMailInfo(out TalviTec.PPSP.PrintService.PropArray pArray, out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getDefaultReceiveMailInfo(out pArray, out status);
        }
        
        /// <summary>
        /// Begin half for getDefaultReceiveMailInfo; the request carries no arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultReceiveMailInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultReceiveMailInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the reply behind result if it is still pending, then splits it into the two
        /// out values and the return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetDefaultReceiveMailInfo(out TalviTec.PPSP.PrintService.PropArray pArray, out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetDefaultReceiveMailInfo(out pArray, out status, result);
        }
        
        /// <summary>
        /// inValues is not read; the operation has no inputs.
        /// </summary>
        private System.IAsyncResult OnBegingetDefaultReceiveMailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDefaultReceiveMailInfo(callback, asyncState);
        }
        
        /// <summary>
        /// The same three-slot layout as OnEndgetReceiveMailInfo, with pArray at 0, status at 1 and
        /// the PropDict at 2.
        /// </summary>
        private object[] OnEndgetDefaultReceiveMailInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropArray pArray = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropArray>();
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetDefaultReceiveMailInfo(out pArray, out status, result);
            return new object[] {
                    pArray,
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Posts getDefaultReceiveMailInfoCompleted with the results, or with the error if the
        /// request failed; nothing happens without a subscriber.
        /// </summary>
        private void OngetDefaultReceiveMailInfoCompleted(object state) {
            if ((this.getDefaultReceiveMailInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultReceiveMailInfoCompleted(this, new TalviTec.PPSP.PrintService.getDefaultReceiveMailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void getDefaultReceiveMailInfoAsync() {
            this.getDefaultReceiveMailInfoAsync(null);
        }
        
        /// <summary>
        /// Builds the adapter delegates on the first use, then starts the request with null input
        /// values.
        /// </summary>
        public void getDefaultReceiveMailInfoAsync(object userState) {
            if ((this.onBegingetDefaultReceiveMailInfoDelegate == null)) {
				this.onBegingetDefaultReceiveMailInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDefaultReceiveMailInfo);
            }
            if ((this.onEndgetDefaultReceiveMailInfoDelegate == null)) {
				this.onEndgetDefaultReceiveMailInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetDefaultReceiveMailInfo);
            }
            if ((this.ongetDefaultReceiveMailInfoCompletedDelegate == null)) {
                this.ongetDefaultReceiveMailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultReceiveMailInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetDefaultReceiveMailInfoDelegate, null, this.onEndgetDefaultReceiveMailInfoDelegate, this.ongetDefaultReceiveMailInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the PropDict and the PropArray together in one request and blocks for the
        /// ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setReceiveMailInfo(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray pArray) {
            return base.Channel.setReceiveMailInfo(props, pArray);
        }
        
        /// <summary>
        /// Begin half for setReceiveMailInfo; both props and pArray go out with the request that
        /// starts here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetReceiveMailInfo(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray pArray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetReceiveMailInfo(props, pArray, callback, asyncState);
        }
        
        /// <summary>
        /// It yields only the ServiceResult, because this operation has no out parameters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetReceiveMailInfo(System.IAsyncResult result) {
            return base.Channel.EndsetReceiveMailInfo(result);
        }
        
        /// <summary>
        /// Reads props from index 0 and pArray from index 1. setReceiveMailInfoAsync builds the
        /// array in that same order, so changing the order on only one side makes these casts fail
        /// for non-null values.
        /// </summary>
        private System.IAsyncResult OnBeginsetReceiveMailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            TalviTec.PPSP.PrintService.PropArray pArray = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
            return this.BeginsetReceiveMailInfo(props, pArray, callback, asyncState);
        }
        
        /// <summary>
        /// One-element results holding only the ServiceResult.
        /// </summary>
        private object[] OnEndsetReceiveMailInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetReceiveMailInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setReceiveMailInfoCompleted on the captured context; with no subscriber, the
        /// status and any error are lost.
        /// </summary>
        private void OnsetReceiveMailInfoCompleted(object state) {
            if ((this.setReceiveMailInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setReceiveMailInfoCompleted(this, new TalviTec.PPSP.PrintService.setReceiveMailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void setReceiveMailInfoAsync(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray pArray) {
            this.setReceiveMailInfoAsync(props, pArray, null);
        }
        
        /// <summary>
        /// Event-based start of setReceiveMailInfo, with both inputs packed positionally for
        /// OnBeginsetReceiveMailInfo.
        /// </summary>
        public void setReceiveMailInfoAsync(TalviTec.PPSP.PrintService.PropDict props, TalviTec.PPSP.PrintService.PropArray pArray, object userState) {
            if ((this.onBeginsetReceiveMailInfoDelegate == null)) {
				this.onBeginsetReceiveMailInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetReceiveMailInfo);
            }
            if ((this.onEndsetReceiveMailInfoDelegate == null)) {
				this.onEndsetReceiveMailInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsetReceiveMailInfo);
            }
            if ((this.onsetReceiveMailInfoCompletedDelegate == null)) {
                this.onsetReceiveMailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetReceiveMailInfoCompleted);
            }
            // The order here, props then pArray, is the contract with OnBeginsetReceiveMailInfo's
            // indexes.
            base.InvokeAsync(this.onBeginsetReceiveMailInfoDelegate, new object[] {
                        props,
                        pArray}, this.onEndsetReceiveMailInfoDelegate, this.onsetReceiveMailInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking read of the scan settings as a PropDict, with the ServiceResult in status.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getScanSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getScanSettingsInfo(out status);
        }
        
        /// <summary>
        /// Begin half for getScanSettingsInfo; no arguments are sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetScanSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetScanSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the request behind result, waiting for it if needed, and rethrows its failure
        /// if it had one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetScanSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetScanSettingsInfo(out status, result);
        }
        
        /// <summary>
        /// inValues is ignored because the operation has no inputs.
        /// </summary>
        private System.IAsyncResult OnBegingetScanSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetScanSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Packs status at index 0 and the PropDict at index 1, the layout the scan-settings
        /// completion args receive.
        /// </summary>
        private object[] OnEndgetScanSettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetScanSettingsInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getScanSettingsInfoCompleted; without a handler, the reply is dropped.
        /// </summary>
        private void OngetScanSettingsInfoCompleted(object state) {
            if ((this.getScanSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getScanSettingsInfoCompleted(this, new TalviTec.PPSP.PrintService.getScanSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void getScanSettingsInfoAsync() {
            this.getScanSettingsInfoAsync(null);
        }
        
        /// <summary>
        /// Event-based start of getScanSettingsInfo, with null input values.
        /// </summary>
        public void getScanSettingsInfoAsync(object userState) {
            if ((this.onBegingetScanSettingsInfoDelegate == null)) {
				this.onBegingetScanSettingsInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetScanSettingsInfo);
            }
            if ((this.onEndgetScanSettingsInfoDelegate == null)) {
				this.onEndgetScanSettingsInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetScanSettingsInfo);
            }
            if ((this.ongetScanSettingsInfoCompletedDelegate == null)) {
                this.ongetScanSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetScanSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetScanSettingsInfoDelegate, null, this.onEndgetScanSettingsInfoDelegate, this.ongetScanSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// A separate service operation returning its own PropDict and status, with the same
        /// signature as getScanSettingsInfo.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getDefaultScanSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getDefaultScanSettingsInfo(out status);
        }
        
        /// <summary>
        /// Begin half for getDefaultScanSettingsInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultScanSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultScanSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Ends the request started by BegingetDefaultScanSettingsInfo on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetDefaultScanSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetDefaultScanSettingsInfo(out status, result);
        }
        
        /// <summary>
        /// inValues is not read.
        /// </summary>
        private System.IAsyncResult OnBegingetDefaultScanSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDefaultScanSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Results are ordered status, then the PropDict.
        /// </summary>
        private object[] OnEndgetDefaultScanSettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetDefaultScanSettingsInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Posts getDefaultScanSettingsInfoCompleted when a handler is attached, and otherwise does
        /// nothing.
        /// </summary>
        private void OngetDefaultScanSettingsInfoCompleted(object state) {
            if ((this.getDefaultScanSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultScanSettingsInfoCompleted(this, new TalviTec.PPSP.PrintService.getDefaultScanSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void getDefaultScanSettingsInfoAsync() {
            this.getDefaultScanSettingsInfoAsync(null);
        }
        
        /// <summary>
        /// Lazily creates the three adapters, then starts the request without inputs.
        /// </summary>
        public void getDefaultScanSettingsInfoAsync(object userState) {
            if ((this.onBegingetDefaultScanSettingsInfoDelegate == null)) {
				this.onBegingetDefaultScanSettingsInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDefaultScanSettingsInfo);
            }
            if ((this.onEndgetDefaultScanSettingsInfoDelegate == null)) {
				this.onEndgetDefaultScanSettingsInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetDefaultScanSettingsInfo);
            }
            if ((this.ongetDefaultScanSettingsInfoCompletedDelegate == null)) {
                this.ongetDefaultScanSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultScanSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetDefaultScanSettingsInfoDelegate, null, this.onEndgetDefaultScanSettingsInfoDelegate, this.ongetDefaultScanSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the scan settings in props and blocks for the ServiceResult; transport errors are
        /// thrown, not returned.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setScanSettingsInfo(TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.setScanSettingsInfo(props);
        }
        
        /// <summary>
        /// Begin half for setScanSettingsInfo, sending props.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetScanSettingsInfo(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetScanSettingsInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ServiceResult of the finished request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetScanSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetScanSettingsInfo(result);
        }
        
        /// <summary>
        /// props comes from index 0, the slot where setScanSettingsInfoAsync puts it.
        /// </summary>
        private System.IAsyncResult OnBeginsetScanSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsetScanSettingsInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// One-element results holding the ServiceResult.
        /// </summary>
        private object[] OnEndsetScanSettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetScanSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setScanSettingsInfoCompleted; if nothing is subscribed, a failure is not reported
        /// anywhere.
        /// </summary>
        private void OnsetScanSettingsInfoCompleted(object state) {
            if ((this.setScanSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setScanSettingsInfoCompleted(this, new TalviTec.PPSP.PrintService.setScanSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void setScanSettingsInfoAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.setScanSettingsInfoAsync(props, null);
        }
        
        /// <summary>
        /// Event-based start of setScanSettingsInfo; completion is reported through
        /// setScanSettingsInfoCompleted.
        /// </summary>
        public void setScanSettingsInfoAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginsetScanSettingsInfoDelegate == null)) {
				this.onBeginsetScanSettingsInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetScanSettingsInfo);
            }
            if ((this.onEndsetScanSettingsInfoDelegate == null)) {
				this.onEndsetScanSettingsInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsetScanSettingsInfo);
            }
            if ((this.onsetScanSettingsInfoCompletedDelegate == null)) {
                this.onsetScanSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetScanSettingsInfoCompleted);
            }
            // props is the only input, at index 0.
            base.InvokeAsync(this.onBeginsetScanSettingsInfoDelegate, new object[] {
                        props}, this.onEndsetScanSettingsInfoDelegate, this.onsetScanSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking read of the ink-estimation settings as a PropDict, with the ServiceResult in
        /// status.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getInkEstimationSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getInkEstimationSettingsInfo(out status);
        }
        
        /// <summary>
        /// Begin half for getInkEstimationSettingsInfo; the request has no arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetInkEstimationSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetInkEstimationSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and unpacks the reply behind result into status and the returned PropDict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetInkEstimationSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetInkEstimationSettingsInfo(out status, result);
        }
        
        /// <summary>
        /// inValues is ignored.
        /// </summary>
        private System.IAsyncResult OnBegingetInkEstimationSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetInkEstimationSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// status at index 0, the PropDict at index 1, as in the other operations with one out
        /// value.
        /// </summary>
        private object[] OnEndgetInkEstimationSettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetInkEstimationSettingsInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getInkEstimationSettingsInfoCompleted on the captured context; with no handler,
        /// results and errors are discarded.
        /// </summary>
        private void OngetInkEstimationSettingsInfoCompleted(object state) {
            if ((this.getInkEstimationSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getInkEstimationSettingsInfoCompleted(this, new TalviTec.PPSP.PrintService.getInkEstimationSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void getInkEstimationSettingsInfoAsync() {
            this.getInkEstimationSettingsInfoAsync(null);
        }
        
        /// <summary>
        /// Event-based start of getInkEstimationSettingsInfo, with null input values.
        /// </summary>
        public void getInkEstimationSettingsInfoAsync(object userState) {
            if ((this.onBegingetInkEstimationSettingsInfoDelegate == null)) {
				this.onBegingetInkEstimationSettingsInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetInkEstimationSettingsInfo);
            }
            if ((this.onEndgetInkEstimationSettingsInfoDelegate == null)) {
				this.onEndgetInkEstimationSettingsInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetInkEstimationSettingsInfo);
            }
            if ((this.ongetInkEstimationSettingsInfoCompletedDelegate == null)) {
                this.ongetInkEstimationSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetInkEstimationSettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetInkEstimationSettingsInfoDelegate, null, this.onEndgetInkEstimationSettingsInfoDelegate, this.ongetInkEstimationSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// A separate operation with the same signature as getInkEstimationSettingsInfo, returning
        /// the PropDict and status from its own reply.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getDefaultInkEstimationSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getDefaultInkEstimationSettingsInfo(out status);
        }
        
        /// <summary>
        /// Begin half for getDefaultInkEstimationSettingsInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultInkEstimationSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultInkEstimationSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Ends the request started by the matching Begin call on this client, waiting for it if it
        /// is still pending.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetDefaultInkEstimationSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetDefaultInkEstimationSettingsInfo(out status, result);
        }
        
        /// <summary>
        /// inValues is not read; nothing is sent.
        /// </summary>
        private System.IAsyncResult OnBegingetDefaultInkEstimationSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDefaultInkEstimationSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Results are ordered status, then the PropDict.
        /// </summary>
        private object[] OnEndgetDefaultInkEstimationSettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetDefaultInkEstimationSettingsInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getDefaultInkEstimationSettingsInfoCompleted if it has subscribers, and otherwise
        /// drops the outcome.
        /// </summary>
        private void OngetDefaultInkEstimationSettingsInfoCompleted(object state) {
            if ((this.getDefaultInkEstimationSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultInkEstimationSettingsInfoCompleted(this, new TalviTec.PPSP.PrintService.getDefaultInkEstimationSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shortcut that forwards with a null userState to the overload taking one.
        /// </summary>
        public void getDefaultInkEstimationSettingsInfoAsync() {
            this.getDefaultInkEstimationSettingsInfoAsync(null);
        }

    }
}
