/*
 * Exposes the print service's remote operations (restore continuation, echo tests, client and
 * console logging, working-folder, authentication and server-communication settings) through a WCF
 * ClientBase proxy, in three calling styles. Synchronous methods either pack their parameters into
 * a request message and call the explicit interface member that forwards it to base.Channel, or
 * pass ref/out parameters straight to the channel. Begin/End pairs follow the IAsyncResult pattern
 * in the same two ways. The ...Async methods hand lazily cached OnBegin, OnEnd and On...Completed
 * delegates to ClientBase.InvokeAsync, which starts the call, collects the End delegate's outputs
 * into an object array and raises the matching Completed event. The delegate fields and events are
 * shared by all calls made on one client instance.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Completion callback for continueRestoreAsync, handed to InvokeAsync as a
        /// SendOrPostCallback. The Results array, Error, Cancelled flag and the caller's userState
        /// are copied into the typed event args. With no subscriber the outcome, including any
        /// error, is dropped.
        /// </summary>
        private void OncontinueRestoreCompleted(object state) {
            if ((this.continueRestoreCompleted != null)) {
                // The cast holds because InvokeAsync posts its own InvokeAsyncCompletedEventArgs
                // as the callback state.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.continueRestoreCompleted(this, new continueRestoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand that passes a null userState, so handlers cannot tell overlapping
        /// continueRestore calls apart by a token.
        /// </summary>
        public void continueRestoreAsync(string restoreFile) {
            this.continueRestoreAsync(restoreFile, null);
        }
        
        /// <summary>
        /// Starts continueRestore without blocking. restoreFile is boxed into a one-element input
        /// array that the begin delegate reads back by position, and userState returns unchanged on
        /// the Completed event args.
        /// </summary>
        public void continueRestoreAsync(string restoreFile, object userState) {
            // The three delegates are created on the first async call and kept in fields, so later
            // calls reuse them instead of allocating new ones.
            if ((this.onBegincontinueRestoreDelegate == null)) {
                this.onBegincontinueRestoreDelegate = new BeginOperationDelegate(this.OnBegincontinueRestore);
            }
            if ((this.onEndcontinueRestoreDelegate == null)) {
                this.onEndcontinueRestoreDelegate = new EndOperationDelegate(this.OnEndcontinueRestore);
            }
            if ((this.oncontinueRestoreCompletedDelegate == null)) {
                this.oncontinueRestoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncontinueRestoreCompleted);
            }
            // InvokeAsync calls the begin delegate with the input array and the end delegate when
            // the channel call finishes. It then posts the resulting array to the completed
            // callback through the synchronization context captured when this call was made.
            this.InvokeAsync(this.onBegincontinueRestoreDelegate, new object[] {
                        restoreFile}, this.onEndcontinueRestoreDelegate, this.oncontinueRestoreCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that sends the wrapped request message over base.Channel.
        /// Callers reach it only through a cast to PrintServicePortType, as the public overload
        /// below does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.echoDictResponse TalviTec.PPSP.PrintService.PrintServicePortType.echoDict(TalviTec.PPSP.PrintService.echoDictRequest request) {
            return base.Channel.echoDict(request);
        }
        
        /// <summary>
        /// Synchronous echo: props goes out inside an echoDictRequest and is replaced by the props
        /// field of the response. After return the caller's variable holds the dictionary the
        /// service sent back, and the return value is the response's status.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult echoDict(ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.echoDictRequest inValue = new TalviTec.PPSP.PrintService.echoDictRequest();
            inValue.props = props;
            // The cast is needed because the explicit interface member is not visible on the class
            // type. Without it, passing inValue would not match the public ref overload and would
            // not compile.
            TalviTec.PPSP.PrintService.echoDictResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).echoDict(inValue);
            // props is assigned only after the channel call returns, so if that call throws, the
            // caller's variable keeps its original dictionary.
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginechoDict(TalviTec.PPSP.PrintService.echoDictRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginechoDict(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginechoDict(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.echoDictRequest inValue = new TalviTec.PPSP.PrintService.echoDictRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginechoDict(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.echoDictResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndechoDict(System.IAsyncResult result) {
            return base.Channel.EndechoDict(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndechoDict(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.echoDictResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndechoDict(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync. inValues[0] is the props boxed by echoDictAsync and is
        /// cast back before the call starts.
        /// </summary>
        private System.IAsyncResult OnBeginechoDict(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginechoDict(props, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for InvokeAsync. status is pre-set with GetDefaultValueForInitialization
        /// only to satisfy definite assignment before the out call, and EndechoDict overwrites it.
        /// The array order, status at index 0 and the dictionary at index 1, is what arrives as
        /// Results in echoDictCompletedEventArgs, so any reader indexing Results depends on it.
        /// </summary>
        private object[] OnEndechoDict(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndechoDict(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises echoDictCompleted with the status/dictionary array produced by OnEndechoDict. It
        /// is skipped when nobody has subscribed.
        /// </summary>
        private void OnechoDictCompleted(object state) {
            if ((this.echoDictCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.echoDictCompleted(this, new echoDictCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void echoDictAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.echoDictAsync(props, null);
        }
        
        /// <summary>
        /// Uses the same lazy-delegate pattern as continueRestoreAsync. props is the single
        /// positional input that OnBeginechoDict reads back.
        /// </summary>
        public void echoDictAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginechoDictDelegate == null)) {
                this.onBeginechoDictDelegate = new BeginOperationDelegate(this.OnBeginechoDict);
            }
            if ((this.onEndechoDictDelegate == null)) {
                this.onEndechoDictDelegate = new EndOperationDelegate(this.OnEndechoDict);
            }
            if ((this.onechoDictCompletedDelegate == null)) {
                this.onechoDictCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnechoDictCompleted);
            }
            this.InvokeAsync(this.onBeginechoDictDelegate, new object[] {
                        props}, this.onEndechoDictDelegate, this.onechoDictCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that forwards the echoArray request message to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.echoArrayResponse TalviTec.PPSP.PrintService.PrintServicePortType.echoArray(TalviTec.PPSP.PrintService.echoArrayRequest request) {
            return base.Channel.echoArray(request);
        }
        
        /// <summary>
        /// Array counterpart of echoDict: ary is sent in the request and overwritten with the
        /// response's ary before status is returned. The caller's array variable therefore always
        /// ends up referring to the array taken from the response.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult echoArray(ref TalviTec.PPSP.PrintService.PropArray ary) {
            TalviTec.PPSP.PrintService.echoArrayRequest inValue = new TalviTec.PPSP.PrintService.echoArrayRequest();
            inValue.ary = ary;
            TalviTec.PPSP.PrintService.echoArrayResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).echoArray(inValue);
            ary = retVal.ary;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginechoArray(TalviTec.PPSP.PrintService.echoArrayRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginechoArray(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginechoArray(TalviTec.PPSP.PrintService.PropArray ary, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.echoArrayRequest inValue = new TalviTec.PPSP.PrintService.echoArrayRequest();
            inValue.ary = ary;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginechoArray(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.echoArrayResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndechoArray(System.IAsyncResult result) {
            return base.Channel.EndechoArray(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndechoArray(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.echoArrayResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndechoArray(result);
            status = retVal.status;
            return retVal.ary;
        }
        
        /// <summary>
        /// Unpacks the one boxed PropArray from the input array built by echoArrayAsync.
        /// </summary>
        private System.IAsyncResult OnBeginechoArray(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropArray ary = ((TalviTec.PPSP.PrintService.PropArray)(inValues[0]));
            return this.BeginechoArray(ary, callback, asyncState);
        }
        
        /// <summary>
        /// Puts status at index 0 and the array at index 1, the same layout as OnEndechoDict.
        /// </summary>
        private object[] OnEndechoArray(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndechoArray(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completed echoArray outcome to subscribers, if there are any.
        /// </summary>
        private void OnechoArrayCompleted(object state) {
            if ((this.echoArrayCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.echoArrayCompleted(this, new echoArrayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void echoArrayAsync(TalviTec.PPSP.PrintService.PropArray ary) {
            this.echoArrayAsync(ary, null);
        }
        
        /// <summary>
        /// Async echoArray. The input array holds ary alone.
        /// </summary>
        public void echoArrayAsync(TalviTec.PPSP.PrintService.PropArray ary, object userState) {
            if ((this.onBeginechoArrayDelegate == null)) {
                this.onBeginechoArrayDelegate = new BeginOperationDelegate(this.OnBeginechoArray);
            }
            if ((this.onEndechoArrayDelegate == null)) {
                this.onEndechoArrayDelegate = new EndOperationDelegate(this.OnEndechoArray);
            }
            if ((this.onechoArrayCompletedDelegate == null)) {
                this.onechoArrayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnechoArrayCompleted);
            }
            this.InvokeAsync(this.onBeginechoArrayDelegate, new object[] {
                        ary}, this.onEndechoArrayDelegate, this.onechoArrayCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.writeClientLogResponse TalviTec.PPSP.PrintService.PrintServicePortType.writeClientLog(TalviTec.PPSP.PrintService.writeClientLogRequest request) {
            return base.Channel.writeClientLog(request);
        }
        
        /// <summary>
        /// Sends a log entry to the service: level, user and text are copied into a
        /// writeClientLogRequest. The answer is read from the response's result field, not from a
        /// status field as in the echo operations.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult writeClientLog(TalviTec.PPSP.PrintService.ServerLoggingLevel level, string user, string text) {
            TalviTec.PPSP.PrintService.writeClientLogRequest inValue = new TalviTec.PPSP.PrintService.writeClientLogRequest();
            inValue.level = level;
            inValue.user = user;
            inValue.text = text;
            TalviTec.PPSP.PrintService.writeClientLogResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).writeClientLog(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginwriteClientLog(TalviTec.PPSP.PrintService.writeClientLogRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginwriteClientLog(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginwriteClientLog(TalviTec.PPSP.PrintService.ServerLoggingLevel level, string user, string text, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.writeClientLogRequest inValue = new TalviTec.PPSP.PrintService.writeClientLogRequest();
            inValue.level = level;
            inValue.user = user;
            inValue.text = text;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginwriteClientLog(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.writeClientLogResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndwriteClientLog(System.IAsyncResult result) {
            return base.Channel.EndwriteClientLog(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndwriteClientLog(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.writeClientLogResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndwriteClientLog(result);
            return retVal.result;
        }
        
        /// <summary>
        /// The positions in inValues are fixed by writeClientLogAsync: 0 is level, 1 is user and 2
        /// is text.
        /// </summary>
        private System.IAsyncResult OnBeginwriteClientLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.ServerLoggingLevel level = ((TalviTec.PPSP.PrintService.ServerLoggingLevel)(inValues[0]));
            string user = ((string)(inValues[1]));
            string text = ((string)(inValues[2]));
            return this.BeginwriteClientLog(level, user, text, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single result in a one-element array, so writeClientLogCompleted receives it
        /// at index 0 of Results.
        /// </summary>
        private object[] OnEndwriteClientLog(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndwriteClientLog(result);
            return new object[] {
                    retVal};
        }
        
        private void OnwriteClientLogCompleted(object state) {
            if ((this.writeClientLogCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.writeClientLogCompleted(this, new writeClientLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void writeClientLogAsync(TalviTec.PPSP.PrintService.ServerLoggingLevel level, string user, string text) {
            this.writeClientLogAsync(level, user, text, null);
        }
        
        /// <summary>
        /// Boxes level, user and text in that order. Changing the order here needs the same change
        /// in OnBeginwriteClientLog.
        /// </summary>
        public void writeClientLogAsync(TalviTec.PPSP.PrintService.ServerLoggingLevel level, string user, string text, object userState) {
            if ((this.onBeginwriteClientLogDelegate == null)) {
                this.onBeginwriteClientLogDelegate = new BeginOperationDelegate(this.OnBeginwriteClientLog);
            }
            if ((this.onEndwriteClientLogDelegate == null)) {
                this.onEndwriteClientLogDelegate = new EndOperationDelegate(this.OnEndwriteClientLog);
            }
            if ((this.onwriteClientLogCompletedDelegate == null)) {
                this.onwriteClientLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnwriteClientLogCompleted);
            }
            this.InvokeAsync(this.onBeginwriteClientLogDelegate, new object[] {
                        level,
                        user,
                        text}, this.onEndwriteClientLogDelegate, this.onwriteClientLogCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.addConsoleLogResponse TalviTec.PPSP.PrintService.PrintServicePortType.addConsoleLog(TalviTec.PPSP.PrintService.addConsoleLogRequest request) {
            return base.Channel.addConsoleLog(request);
        }
        
        /// <summary>
        /// Adds a console log entry: user, section, msgNum and the param array are copied into an
        /// addConsoleLogRequest, and the response's result is returned.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult addConsoleLog(string user, string section, uint msgNum, TalviTec.PPSP.PrintService.PropArray param) {
            TalviTec.PPSP.PrintService.addConsoleLogRequest inValue = new TalviTec.PPSP.PrintService.addConsoleLogRequest();
            inValue.user = user;
            inValue.section = section;
            inValue.msgNum = msgNum;
            inValue.param = param;
            TalviTec.PPSP.PrintService.addConsoleLogResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).addConsoleLog(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginaddConsoleLog(TalviTec.PPSP.PrintService.addConsoleLogRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddConsoleLog(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddConsoleLog(string user, string section, uint msgNum, TalviTec.PPSP.PrintService.PropArray param, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.addConsoleLogRequest inValue = new TalviTec.PPSP.PrintService.addConsoleLogRequest();
            inValue.user = user;
            inValue.section = section;
            inValue.msgNum = msgNum;
            inValue.param = param;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginaddConsoleLog(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.addConsoleLogResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndaddConsoleLog(System.IAsyncResult result) {
            return base.Channel.EndaddConsoleLog(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndaddConsoleLog(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.addConsoleLogResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndaddConsoleLog(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Unpacks the four inputs by position. msgNum is unboxed with a (uint) cast, which
        /// succeeds only when the boxed value is exactly a uint. addConsoleLogAsync boxes its uint
        /// parameter, so the types match; a boxed int 5 placed at index 2 would throw
        /// InvalidCastException here.
        /// </summary>
        private System.IAsyncResult OnBeginaddConsoleLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string user = ((string)(inValues[0]));
            string section = ((string)(inValues[1]));
            uint msgNum = ((uint)(inValues[2]));
            TalviTec.PPSP.PrintService.PropArray param = ((TalviTec.PPSP.PrintService.PropArray)(inValues[3]));
            return this.BeginaddConsoleLog(user, section, msgNum, param, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array holding the ServiceResult.
        /// </summary>
        private object[] OnEndaddConsoleLog(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndaddConsoleLog(result);
            return new object[] {
                    retVal};
        }
        
        private void OnaddConsoleLogCompleted(object state) {
            if ((this.addConsoleLogCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addConsoleLogCompleted(this, new addConsoleLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void addConsoleLogAsync(string user, string section, uint msgNum, TalviTec.PPSP.PrintService.PropArray param) {
            this.addConsoleLogAsync(user, section, msgNum, param, null);
        }
        
        /// <summary>
        /// The input order user, section, msgNum, param must match the indexes 0 to 3 read by
        /// OnBeginaddConsoleLog.
        /// </summary>
        public void addConsoleLogAsync(string user, string section, uint msgNum, TalviTec.PPSP.PrintService.PropArray param, object userState) {
            if ((this.onBeginaddConsoleLogDelegate == null)) {
                this.onBeginaddConsoleLogDelegate = new BeginOperationDelegate(this.OnBeginaddConsoleLog);
            }
            if ((this.onEndaddConsoleLogDelegate == null)) {
                this.onEndaddConsoleLogDelegate = new EndOperationDelegate(this.OnEndaddConsoleLog);
            }
            if ((this.onaddConsoleLogCompletedDelegate == null)) {
                this.onaddConsoleLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddConsoleLogCompleted);
            }
            this.InvokeAsync(this.onBeginaddConsoleLogDelegate, new object[] {
                        user,
                        section,
                        msgNum,
                        param}, this.onEndaddConsoleLogDelegate, this.onaddConsoleLogCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the operations above, saveConsoleLog has no request/response wrapper. props is
        /// passed by ref straight to the channel, so the caller's dictionary variable receives
        /// whatever the reply carries, and status is filled as an out parameter.
        /// </summary>
        public void saveConsoleLog(ref TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ServiceResult status) {
            base.Channel.saveConsoleLog(ref props, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveConsoleLog(ref TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveConsoleLog(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndsaveConsoleLog(ref TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndsaveConsoleLog(ref props, out status, result);
        }
        
        /// <summary>
        /// props is copied out of inValues into a local so it can be passed by ref. Anything the
        /// begin call assigns to it stays in this local and is not written back to inValues.
        /// </summary>
        private System.IAsyncResult OnBeginsaveConsoleLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsaveConsoleLog(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// props and status start at default values only so they can be passed as ref and out, and
        /// after EndsaveConsoleLog they hold the reply. The array is ordered props then status, the
        /// reverse of OnEndechoDict's status-first layout, and saveConsoleLogCompletedEventArgs
        /// receives it in that order as Results.
        /// </summary>
        private object[] OnEndsaveConsoleLog(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict props = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropDict>();
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            this.EndsaveConsoleLog(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        /// <summary>
        /// Raises saveConsoleLogCompleted when a handler is subscribed.
        /// </summary>
        private void OnsaveConsoleLogCompleted(object state) {
            if ((this.saveConsoleLogCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveConsoleLogCompleted(this, new saveConsoleLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void saveConsoleLogAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.saveConsoleLogAsync(props, null);
        }
        
        /// <summary>
        /// Async save. The caller's props goes into the input array, and the returned dictionary is
        /// available only through the Completed event's results, not through the argument.
        /// </summary>
        public void saveConsoleLogAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginsaveConsoleLogDelegate == null)) {
                this.onBeginsaveConsoleLogDelegate = new BeginOperationDelegate(this.OnBeginsaveConsoleLog);
            }
            if ((this.onEndsaveConsoleLogDelegate == null)) {
                this.onEndsaveConsoleLogDelegate = new EndOperationDelegate(this.OnEndsaveConsoleLog);
            }
            if ((this.onsaveConsoleLogCompletedDelegate == null)) {
                this.onsaveConsoleLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveConsoleLogCompleted);
            }
            this.InvokeAsync(this.onBeginsaveConsoleLogDelegate, new object[] {
                        props}, this.onEndsaveConsoleLogDelegate, this.onsaveConsoleLogCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no input: the settings dictionary is the return value, and status comes back from
        /// the channel as an out parameter.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getWorkingFolderSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getWorkingFolderSettingsInfo(out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetWorkingFolderSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetWorkingFolderSettingsInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetWorkingFolderSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetWorkingFolderSettingsInfo(out status, result);
        }
        
        /// <summary>
        /// inValues is null for this operation because getWorkingFolderSettingsInfoAsync passes no
        /// input array, and it is not read here.
        /// </summary>
        private System.IAsyncResult OnBegingetWorkingFolderSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetWorkingFolderSettingsInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Places status first and the dictionary second, the same layout as the echo operations.
        /// </summary>
        private object[] OnEndgetWorkingFolderSettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetWorkingFolderSettingsInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getWorkingFolderSettingsInfoCompleted with the Results built by
        /// OnEndgetWorkingFolderSettingsInfo.
        /// </summary>
        private void OngetWorkingFolderSettingsInfoCompleted(object state) {
            if ((this.getWorkingFolderSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getWorkingFolderSettingsInfoCompleted(this, new getWorkingFolderSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getWorkingFolderSettingsInfoAsync() {
            this.getWorkingFolderSettingsInfoAsync(null);
        }
        
        public void getWorkingFolderSettingsInfoAsync(object userState) {
            if ((this.onBegingetWorkingFolderSettingsInfoDelegate == null)) {
                this.onBegingetWorkingFolderSettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetWorkingFolderSettingsInfo);
            }
            if ((this.onEndgetWorkingFolderSettingsInfoDelegate == null)) {
                this.onEndgetWorkingFolderSettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetWorkingFolderSettingsInfo);
            }
            if ((this.ongetWorkingFolderSettingsInfoCompletedDelegate == null)) {
                this.ongetWorkingFolderSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetWorkingFolderSettingsInfoCompleted);
            }
            // Passes null as the input array because the operation takes no parameters, and
            // OnBegingetWorkingFolderSettingsInfo does not read it.
            this.InvokeAsync(this.onBegingetWorkingFolderSettingsInfoDelegate, null, this.onEndgetWorkingFolderSettingsInfoDelegate, this.ongetWorkingFolderSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the settings dictionary and returns the service's ServiceResult. props is not
        /// passed by ref, so the caller's variable is never replaced.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setWorkingFolderSettingsInfo(TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.setWorkingFolderSettingsInfo(props);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetWorkingFolderSettingsInfo(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetWorkingFolderSettingsInfo(props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetWorkingFolderSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetWorkingFolderSettingsInfo(result);
        }
        
        /// <summary>
        /// Reads back the single PropDict boxed by setWorkingFolderSettingsInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetWorkingFolderSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsetWorkingFolderSettingsInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// One-element array containing only the ServiceResult.
        /// </summary>
        private object[] OnEndsetWorkingFolderSettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetWorkingFolderSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetWorkingFolderSettingsInfoCompleted(object state) {
            if ((this.setWorkingFolderSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setWorkingFolderSettingsInfoCompleted(this, new setWorkingFolderSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setWorkingFolderSettingsInfoAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.setWorkingFolderSettingsInfoAsync(props, null);
        }
        
        /// <summary>
        /// Single input, props. The outcome arrives through setWorkingFolderSettingsInfoCompleted
        /// with the ServiceResult at index 0.
        /// </summary>
        public void setWorkingFolderSettingsInfoAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginsetWorkingFolderSettingsInfoDelegate == null)) {
                this.onBeginsetWorkingFolderSettingsInfoDelegate = new BeginOperationDelegate(this.OnBeginsetWorkingFolderSettingsInfo);
            }
            if ((this.onEndsetWorkingFolderSettingsInfoDelegate == null)) {
                this.onEndsetWorkingFolderSettingsInfoDelegate = new EndOperationDelegate(this.OnEndsetWorkingFolderSettingsInfo);
            }
            if ((this.onsetWorkingFolderSettingsInfoCompletedDelegate == null)) {
                this.onsetWorkingFolderSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetWorkingFolderSettingsInfoCompleted);
            }
            this.InvokeAsync(this.onBeginsetWorkingFolderSettingsInfoDelegate, new object[] {
                        props}, this.onEndsetWorkingFolderSettingsInfoDelegate, this.onsetWorkingFolderSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Authentication counterpart of getWorkingFolderSettingsInfo: returns the dictionary and
        /// sets status as an out value.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getAuthenticationInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getAuthenticationInfo(out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAuthenticationInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAuthenticationInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetAuthenticationInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetAuthenticationInfo(out status, result);
        }
        
        /// <summary>
        /// Has no inputs. inValues is null from getAuthenticationInfoAsync and is not read.
        /// </summary>
        private System.IAsyncResult OnBegingetAuthenticationInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetAuthenticationInfo(callback, asyncState);
        }
        
        /// <summary>
        /// The default-initialised status is filled by the End call. The array holds status and
        /// then the dictionary.
        /// </summary>
        private object[] OnEndgetAuthenticationInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetAuthenticationInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetAuthenticationInfoCompleted(object state) {
            if ((this.getAuthenticationInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getAuthenticationInfoCompleted(this, new getAuthenticationInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getAuthenticationInfoAsync() {
            this.getAuthenticationInfoAsync(null);
        }
        
        /// <summary>
        /// Lazy delegates as in the other operations, with a null input array because nothing is
        /// sent.
        /// </summary>
        public void getAuthenticationInfoAsync(object userState) {
            if ((this.onBegingetAuthenticationInfoDelegate == null)) {
                this.onBegingetAuthenticationInfoDelegate = new BeginOperationDelegate(this.OnBegingetAuthenticationInfo);
            }
            if ((this.onEndgetAuthenticationInfoDelegate == null)) {
                this.onEndgetAuthenticationInfoDelegate = new EndOperationDelegate(this.OnEndgetAuthenticationInfo);
            }
            if ((this.ongetAuthenticationInfoCompletedDelegate == null)) {
                this.ongetAuthenticationInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAuthenticationInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetAuthenticationInfoDelegate, null, this.onEndgetAuthenticationInfoDelegate, this.ongetAuthenticationInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends props and returns the ServiceResult, with no out or ref data.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setAuthenticationInfo(TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.setAuthenticationInfo(props);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetAuthenticationInfo(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetAuthenticationInfo(props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetAuthenticationInfo(System.IAsyncResult result) {
            return base.Channel.EndsetAuthenticationInfo(result);
        }
        
        /// <summary>
        /// Unpacks the single dictionary from the input array built by setAuthenticationInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetAuthenticationInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsetAuthenticationInfo(props, callback, asyncState);
        }
        
        private object[] OnEndsetAuthenticationInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetAuthenticationInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setAuthenticationInfoCompleted when subscribed, carrying the single result from
        /// OnEndsetAuthenticationInfo.
        /// </summary>
        private void OnsetAuthenticationInfoCompleted(object state) {
            if ((this.setAuthenticationInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setAuthenticationInfoCompleted(this, new setAuthenticationInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setAuthenticationInfoAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.setAuthenticationInfoAsync(props, null);
        }
        
        public void setAuthenticationInfoAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginsetAuthenticationInfoDelegate == null)) {
                this.onBeginsetAuthenticationInfoDelegate = new BeginOperationDelegate(this.OnBeginsetAuthenticationInfo);
            }
            if ((this.onEndsetAuthenticationInfoDelegate == null)) {
                this.onEndsetAuthenticationInfoDelegate = new EndOperationDelegate(this.OnEndsetAuthenticationInfo);
            }
            if ((this.onsetAuthenticationInfoCompletedDelegate == null)) {
                this.onsetAuthenticationInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetAuthenticationInfoCompleted);
            }
            this.InvokeAsync(this.onBeginsetAuthenticationInfoDelegate, new object[] {
                        props}, this.onEndsetAuthenticationInfoDelegate, this.onsetAuthenticationInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The only operation in this file that both returns a value and sets two out parameters:
        /// the channel fills pArray and status and returns the settings dictionary.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getServerCommunicationSettingsInfo(out TalviTec.PPSP.PrintService.PropArray pArray, out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getServerCommunicationSettingsInfo(out pArray, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetServerCommunicationSettingsInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetServerCommunicationSettingsInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetServerCommunicationSettingsInfo(out TalviTec.PPSP.PrintService.PropArray pArray, out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetServerCommunicationSettingsInfo(out pArray, out status, result);
        }
    }
}
