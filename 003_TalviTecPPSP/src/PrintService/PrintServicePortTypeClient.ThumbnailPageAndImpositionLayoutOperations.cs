/*
 * A WCF client proxy for the print service, covering thumbnail image operations, layout data,
 * imposition layout and sheet layout, finished size, imposer exit, layout readiness and the
 * template job id. Every operation except the thumbnail cancel has a blocking method, and every
 * operation has a Begin/End pair; all of these forward straight to ClientBase's Channel. Each
 * operation also has an event-based XxxAsync method. It hands ClientBase.InvokeAsync three lazily
 * cached delegates: OnBegin unpacks the boxed arguments and calls Begin, OnEnd calls End and packs
 * the outputs into an object array, and OnCompleted raises the matching Completed event with that
 * array. The ref/out values from the reply reach the caller only through End's parameters, the
 * blocking call's parameters, or the packed result array.
 */
namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>cancelCreateThumbnailImage</summary>
        /// <param name="props">部品情報</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelCreateThumbnailImage(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            // Starts the cancel call on the channel without blocking. The returned IAsyncResult is
            // the only handle to the call and must be passed to EndcancelCreateThumbnailImage to
            // obtain the ServiceResult and the reply's property dictionary.
            return base.Channel.BegincancelCreateThumbnailImage(ref props, callback, asyncState);
        }
        
        /// <summary>cancelCreateThumbnailImage</summary>
        /// <param name="props">部品情報</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcancelCreateThumbnailImage(ref PropDict props, System.IAsyncResult result) {
            // Under the Begin/End pattern, this End call waits for the reply if it has not yet
            // arrived. Any fault or communication error from the call is thrown here, not from
            // Begin. On return, props holds the dictionary from the reply.
            return base.Channel.EndcancelCreateThumbnailImage(ref props, result);
        }
        
        /// <summary>
        /// Runs as InvokeAsync's begin step. inValues is the array that
        /// cancelCreateThumbnailImageAsync built, so it holds exactly one element.
        /// </summary>
        private System.IAsyncResult OnBegincancelCreateThumbnailImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast to a typed local is needed because the Begin method takes a ref PropDict,
            // and an element of an object array cannot be passed as a ref PropDict. A wrong
            // element type throws InvalidCastException here, and that exception reaches the caller
            // of InvokeAsync.
            PropDict propDict = ((PropDict)(inValues[0]));
            return this.BegincancelCreateThumbnailImage(ref propDict, callback, asyncState);
        }
        
        /// <summary>
        /// Runs as InvokeAsync's end step once the channel signals completion. Whatever it returns
        /// becomes the Results of the completion args.
        /// </summary>
        private object[] OnEndcancelCreateThumbnailImage(System.IAsyncResult result) {
            // C# requires a ref argument to be definitely assigned, so the local starts at
            // default(PropDict). End then overwrites it with the reply's dictionary.
            PropDict propDict = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndcancelCreateThumbnailImage(ref propDict, result);
            // Result layout for this operation is index 0 = returned dictionary, index 1 =
            // ServiceResult. These results go unchanged to
            // cancelCreateThumbnailImageCompletedEventArgs, so swapping the order swaps what that
            // class receives at each index.
            return new object[] {
                    propDict,
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts after the end step finishes
        /// or fails.
        /// </summary>
        private void OncancelCreateThumbnailImageCompleted(object state) {
            // With no subscriber, the completion is dropped, including any error stored in the
            // args, so failures of this call go unseen.
            if ((this.cancelCreateThumbnailImageCompleted != null)) {
                // state is always the InvokeAsyncCompletedEventArgs that ClientBase builds. Error
                // is set instead of meaningful Results when the begin or end step threw.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.cancelCreateThumbnailImageCompleted(this, new cancelCreateThumbnailImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>cancelCreateThumbnailImage</summary>
        /// <param name="props">部品情報</param>
        public void cancelCreateThumbnailImageAsync(PropDict props) {
            // Uses a null userState. Handlers of concurrent calls made this way cannot tell the
            // calls apart by UserState.
            this.cancelCreateThumbnailImageAsync(props, null);
        }
        
        /// <summary>cancelCreateThumbnailImage</summary>
        public void cancelCreateThumbnailImageAsync(PropDict props, object userState) {
            // Each of the three delegates is created on first use and kept in an instance field,
            // so later calls on the same client reuse them rather than allocating new ones.
            if ((this.onBegincancelCreateThumbnailImageDelegate == null)) {
                this.onBegincancelCreateThumbnailImageDelegate = new BeginOperationDelegate(this.OnBegincancelCreateThumbnailImage);
            }
            if ((this.onEndcancelCreateThumbnailImageDelegate == null)) {
                this.onEndcancelCreateThumbnailImageDelegate = new EndOperationDelegate(this.OnEndcancelCreateThumbnailImage);
            }
            if ((this.oncancelCreateThumbnailImageCompletedDelegate == null)) {
                this.oncancelCreateThumbnailImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelCreateThumbnailImageCompleted);
            }
            // InvokeAsync calls OnBegincancelCreateThumbnailImage with the one-element array, then
            // OnEndcancelCreateThumbnailImage when the channel completes. It then posts
            // OncancelCreateThumbnailImageCompleted to the synchronization context that was
            // current when this method ran, so in a UI application the event is raised on that
            // thread.
            base.InvokeAsync(this.onBegincancelCreateThumbnailImageDelegate, new object[] {
                        props}, this.onEndcancelCreateThumbnailImageDelegate, this.oncancelCreateThumbnailImageCompletedDelegate, userState);
        }
        
        /// <summary>getCreateThumbnailImageSettings</summary>
        /// <param name="props">部品情報</param>
        public ServiceResult getCreateThumbnailImageSettings(ref PropDict props) {
            // Blocking form. props is sent as the request, and on return the variable refers to
            // the dictionary from the reply. The ServiceResult is the method's return value.
            return base.Channel.getCreateThumbnailImageSettings(ref props);
        }
        
        /// <summary>getCreateThumbnailImageSettings</summary>
        /// <param name="props">部品情報</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCreateThumbnailImageSettings(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the settings query. The reply's dictionary and ServiceResult
            // come only from EndgetCreateThumbnailImageSettings called with this IAsyncResult.
            return base.Channel.BegingetCreateThumbnailImageSettings(ref props, callback, asyncState);
        }
        
        /// <summary>getCreateThumbnailImageSettings</summary>
        /// <param name="props">部品情報</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetCreateThumbnailImageSettings(ref PropDict props, System.IAsyncResult result) {
            // Waits for completion if needed and rethrows any call failure. It fills props from
            // the reply and returns the ServiceResult.
            return base.Channel.EndgetCreateThumbnailImageSettings(ref props, result);
        }
        
        private System.IAsyncResult OnBegingetCreateThumbnailImageSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Single-element argument array from getCreateThumbnailImageSettingsAsync. A typed
            // local is required for the ref parameter of the Begin method.
            PropDict propDict = ((PropDict)(inValues[0]));
            return this.BegingetCreateThumbnailImageSettings(ref propDict, callback, asyncState);
        }
        
        private object[] OnEndgetCreateThumbnailImageSettings(System.IAsyncResult result) {
            // default(PropDict) only satisfies definite assignment for the ref argument. The value
            // that counts is whatever End writes back.
            PropDict propDict = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndgetCreateThumbnailImageSettings(ref propDict, result);
            // Packs the dictionary at index 0 and the ServiceResult at index 1, in the same shape
            // as the other ref-returning thumbnail operations.
            return new object[] {
                    propDict,
                    retVal};
        }
        
        private void OngetCreateThumbnailImageSettingsCompleted(object state) {
            // Without a handler attached, the result or error of the asynchronous settings query
            // is discarded.
            if ((this.getCreateThumbnailImageSettingsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState from ClientBase's args into the
                // operation-specific args type that subscribers receive.
                this.getCreateThumbnailImageSettingsCompleted(this, new getCreateThumbnailImageSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>getCreateThumbnailImageSettings</summary>
        /// <param name="props">部品情報</param>
        public void getCreateThumbnailImageSettingsAsync(PropDict props) {
            // Convenience overload that forwards a null userState.
            this.getCreateThumbnailImageSettingsAsync(props, null);
        }
        
        /// <summary>getCreateThumbnailImageSettings</summary>
        public void getCreateThumbnailImageSettingsAsync(PropDict props, object userState) {
            // The three delegates are created lazily, and only while their fields are still null.
            // After the first call they are reused for every later settings query on this client.
            if ((this.onBegingetCreateThumbnailImageSettingsDelegate == null)) {
                this.onBegingetCreateThumbnailImageSettingsDelegate = new BeginOperationDelegate(this.OnBegingetCreateThumbnailImageSettings);
            }
            if ((this.onEndgetCreateThumbnailImageSettingsDelegate == null)) {
                this.onEndgetCreateThumbnailImageSettingsDelegate = new EndOperationDelegate(this.OnEndgetCreateThumbnailImageSettings);
            }
            if ((this.ongetCreateThumbnailImageSettingsCompletedDelegate == null)) {
                this.ongetCreateThumbnailImageSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCreateThumbnailImageSettingsCompleted);
            }
            // Boxes props into a one-element array, the layout
            // OnBegingetCreateThumbnailImageSettings expects. If the Begin call throws,
            // InvokeAsync reports the error through the completion args instead of the event
            // carrying results.
            base.InvokeAsync(this.onBegingetCreateThumbnailImageSettingsDelegate, new object[] {
                        props}, this.onEndgetCreateThumbnailImageSettingsDelegate, this.ongetCreateThumbnailImageSettingsCompletedDelegate, userState);
        }
        
        /// <summary>getCreatedThumbnailImagePage</summary>
        /// <param name="props">部品情報</param>
        public ServiceResult getCreatedThumbnailImagePage(ref PropDict props) {
            // Blocking request for a created thumbnail page. The same props variable carries the
            // request in and the reply's dictionary out, alongside the returned ServiceResult.
            return base.Channel.getCreatedThumbnailImagePage(ref props);
        }
        
        /// <summary>getCreatedThumbnailImagePage</summary>
        /// <param name="props">部品情報</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCreatedThumbnailImagePage(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel's asynchronous form. Pair every Begin with exactly one
            // EndgetCreatedThumbnailImagePage call using the returned IAsyncResult.
            return base.Channel.BegingetCreatedThumbnailImagePage(ref props, callback, asyncState);
        }
        
        /// <summary>getCreatedThumbnailImagePage</summary>
        /// <param name="props">部品情報</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetCreatedThumbnailImagePage(ref PropDict props, System.IAsyncResult result) {
            // Completes the page request, blocking if the reply is still pending, and surfaces any
            // exception from the call at this point.
            return base.Channel.EndgetCreatedThumbnailImagePage(ref props, result);
        }
        
        private System.IAsyncResult OnBegingetCreatedThumbnailImagePage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads back the single PropDict that getCreatedThumbnailImagePageAsync placed at
            // index 0.
            PropDict propDict = ((PropDict)(inValues[0]));
            return this.BegingetCreatedThumbnailImagePage(ref propDict, callback, asyncState);
        }
        
        private object[] OnEndgetCreatedThumbnailImagePage(System.IAsyncResult result) {
            // The initial value only exists so the ref argument is definitely assigned. It is
            // replaced by End.
            PropDict propDict = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndgetCreatedThumbnailImagePage(ref propDict, result);
            // Index 0 = page dictionary, index 1 = ServiceResult. This is the array
            // getCreatedThumbnailImagePageCompletedEventArgs is built from.
            return new object[] {
                    propDict,
                    retVal};
        }
        
        private void OngetCreatedThumbnailImagePageCompleted(object state) {
            // The event is only raised when at least one handler is attached.
            if ((this.getCreatedThumbnailImagePageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // A new args object is built for each completion, so handlers of separate calls
                // never share an instance.
                this.getCreatedThumbnailImagePageCompleted(this, new getCreatedThumbnailImagePageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>getCreatedThumbnailImagePage</summary>
        /// <param name="props">部品情報</param>
        public void getCreatedThumbnailImagePageAsync(PropDict props) {
            // Forwards with a null userState.
            this.getCreatedThumbnailImagePageAsync(props, null);
        }
        
        /// <summary>getCreatedThumbnailImagePage</summary>
        public void getCreatedThumbnailImagePageAsync(PropDict props, object userState) {
            // Lazy, one-time creation of the begin, end and completion delegates for this
            // operation.
            if ((this.onBegingetCreatedThumbnailImagePageDelegate == null)) {
                this.onBegingetCreatedThumbnailImagePageDelegate = new BeginOperationDelegate(this.OnBegingetCreatedThumbnailImagePage);
            }
            if ((this.onEndgetCreatedThumbnailImagePageDelegate == null)) {
                this.onEndgetCreatedThumbnailImagePageDelegate = new EndOperationDelegate(this.OnEndgetCreatedThumbnailImagePage);
            }
            if ((this.ongetCreatedThumbnailImagePageCompletedDelegate == null)) {
                this.ongetCreatedThumbnailImagePageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCreatedThumbnailImagePageCompleted);
            }
            // Starts the event-based page request. Control returns at once, and the result arrives
            // later through getCreatedThumbnailImagePageCompleted.
            base.InvokeAsync(this.onBegingetCreatedThumbnailImagePageDelegate, new object[] {
                        props}, this.onEndgetCreatedThumbnailImagePageDelegate, this.ongetCreatedThumbnailImagePageCompletedDelegate, userState);
        }
        
        /// <summary>getExistThumbnailImagePage</summary>
        /// <param name="props">部品情報</param>
        public ServiceResult getExistThumbnailImagePage(ref PropDict props) {
            // Blocking existence check for a thumbnail page. props goes out as the request and
            // comes back replaced by the reply's dictionary.
            return base.Channel.getExistThumbnailImagePage(ref props);
        }
        
        /// <summary>getExistThumbnailImagePage</summary>
        /// <param name="props">部品情報</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetExistThumbnailImagePage(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            // Starts the existence check without blocking. The outcome is read only through
            // EndgetExistThumbnailImagePage.
            return base.Channel.BegingetExistThumbnailImagePage(ref props, callback, asyncState);
        }
        
        /// <summary>getExistThumbnailImagePage</summary>
        /// <param name="props">部品情報</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetExistThumbnailImagePage(ref PropDict props, System.IAsyncResult result) {
            // Waits for and finishes the existence check, filling props and returning the
            // ServiceResult, or throwing if the call failed.
            return base.Channel.EndgetExistThumbnailImagePage(ref props, result);
        }
        
        private System.IAsyncResult OnBegingetExistThumbnailImagePage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unpacks the one argument that getExistThumbnailImagePageAsync boxed.
            PropDict propDict = ((PropDict)(inValues[0]));
            return this.BegingetExistThumbnailImagePage(ref propDict, callback, asyncState);
        }
        
        private object[] OnEndgetExistThumbnailImagePage(System.IAsyncResult result) {
            // Default placeholder required before passing a ref argument. End replaces it.
            PropDict propDict = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndgetExistThumbnailImagePage(ref propDict, result);
            // Same two-slot layout as the other thumbnail operations: dictionary, then
            // ServiceResult.
            return new object[] {
                    propDict,
                    retVal};
        }
        
        private void OngetExistThumbnailImagePageCompleted(object state) {
            // No handler means the existence check's result and any error are simply dropped.
            if ((this.getExistThumbnailImagePageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getExistThumbnailImagePageCompleted(this, new getExistThumbnailImagePageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>getExistThumbnailImagePage</summary>
        /// <param name="props">部品情報</param>
        public void getExistThumbnailImagePageAsync(PropDict props) {
            // Null userState overload.
            this.getExistThumbnailImagePageAsync(props, null);
        }
        
        /// <summary>getExistThumbnailImagePage</summary>
        public void getExistThumbnailImagePageAsync(PropDict props, object userState) {
            // Delegates are built once per client instance and then cached in their fields.
            if ((this.onBegingetExistThumbnailImagePageDelegate == null)) {
                this.onBegingetExistThumbnailImagePageDelegate = new BeginOperationDelegate(this.OnBegingetExistThumbnailImagePage);
            }
            if ((this.onEndgetExistThumbnailImagePageDelegate == null)) {
                this.onEndgetExistThumbnailImagePageDelegate = new EndOperationDelegate(this.OnEndgetExistThumbnailImagePage);
            }
            if ((this.ongetExistThumbnailImagePageCompletedDelegate == null)) {
                this.ongetExistThumbnailImagePageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetExistThumbnailImagePageCompleted);
            }
            // Hands InvokeAsync the cached delegates and a one-element argument array. Completion
            // is posted back to the caller's synchronization context.
            base.InvokeAsync(this.onBegingetExistThumbnailImagePageDelegate, new object[] {
                        props}, this.onEndgetExistThumbnailImagePageDelegate, this.ongetExistThumbnailImagePageCompletedDelegate, userState);
        }
        
        /// <summary>getLayoutPropsData</summary>
        /// <param name="status">処理結果</param>
        /// <param name="jobId">ジョブID</param>
        public PropDict getLayoutPropsData(out ServiceResult status, uint jobId) {
            // Unlike the thumbnail calls, this takes only a job id by value and returns the layout
            // dictionary. The ServiceResult comes back through the out parameter.
            return base.Channel.getLayoutPropsData(out status, jobId);
        }
        
        /// <summary>getLayoutPropsData</summary>
        /// <param name="jobId">ジョブID</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLayoutPropsData(uint jobId, System.AsyncCallback callback, object asyncState) {
            // The job id is sent by value, so there is no ref argument to read back from Begin.
            // Both outputs come from EndgetLayoutPropsData.
            return base.Channel.BegingetLayoutPropsData(jobId, callback, asyncState);
        }
        
        /// <summary>getLayoutPropsData</summary>
        /// <param name="status">処理結果</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetLayoutPropsData(out ServiceResult status, System.IAsyncResult result) {
            // Blocks until the layout data arrives if needed. It sets status through the out
            // parameter and returns the dictionary, throwing instead if the call failed.
            return base.Channel.EndgetLayoutPropsData(out status, result);
        }
        
        private System.IAsyncResult OnBegingetLayoutPropsData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unboxing cast requires the element to be a boxed uint exactly.
            // getLayoutPropsDataAsync boxes its uint parameter, so the types match.
            uint jobId = ((uint)(inValues[0]));
            return this.BegingetLayoutPropsData(jobId, callback, asyncState);
        }
        
        private object[] OnEndgetLayoutPropsData(System.IAsyncResult result) {
            // An out argument needs no prior value in C#, so this default is never read. End
            // always assigns status before returning normally.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetLayoutPropsData(out status, result);
            // The order here is reversed from the thumbnail operations: index 0 = ServiceResult,
            // index 1 = dictionary. Code reading getLayoutPropsDataCompletedEventArgs results by
            // position must not assume the thumbnail layout.
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetLayoutPropsDataCompleted(object state) {
            // Skips raising the event, and so silently drops the result, when nothing is
            // subscribed.
            if ((this.getLayoutPropsDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getLayoutPropsDataCompleted(this, new getLayoutPropsDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>getLayoutPropsData</summary>
        /// <param name="jobId">ジョブID</param>
        public void getLayoutPropsDataAsync(uint jobId) {
            // Null userState overload. For example, a call with jobId 7 posts the array {7u} to
            // InvokeAsync.
            this.getLayoutPropsDataAsync(jobId, null);
        }
        
        /// <summary>getLayoutPropsData</summary>
        /// <param name="jobId">ジョブID</param>
        public void getLayoutPropsDataAsync(uint jobId, object userState) {
            // Each delegate is created once and then reused for every later layout-data request on
            // this client.
            if ((this.onBegingetLayoutPropsDataDelegate == null)) {
                this.onBegingetLayoutPropsDataDelegate = new BeginOperationDelegate(this.OnBegingetLayoutPropsData);
            }
            if ((this.onEndgetLayoutPropsDataDelegate == null)) {
                this.onEndgetLayoutPropsDataDelegate = new EndOperationDelegate(this.OnEndgetLayoutPropsData);
            }
            if ((this.ongetLayoutPropsDataCompletedDelegate == null)) {
                this.ongetLayoutPropsDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLayoutPropsDataCompleted);
            }
            // jobId is boxed as a uint into the argument array that OnBegingetLayoutPropsData
            // unboxes.
            base.InvokeAsync(this.onBegingetLayoutPropsDataDelegate, new object[] {
                        jobId}, this.onEndgetLayoutPropsDataDelegate, this.ongetLayoutPropsDataCompletedDelegate, userState);
        }
        
        /// <summary>getImpositionLayout</summary>
        /// <param name="props">レイアウト属性</param>
        /// <param name="status">処理結果</param>
        public void getImpositionLayout(ref PropDict props, out ServiceResult status) {
            // Blocking imposition layout request, returning void. props is sent and replaced by
            // the reply's dictionary, and status receives the ServiceResult.
            base.Channel.getImpositionLayout(ref props, out status);
        }
        
        /// <summary>getImpositionLayout</summary>
        /// <param name="props">レイアウト属性</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetImpositionLayout(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            // Starts the imposition layout request. Both the updated dictionary and the status are
            // available only from EndgetImpositionLayout.
            return base.Channel.BegingetImpositionLayout(ref props, callback, asyncState);
        }
        
        /// <summary>getImpositionLayout</summary>
        /// <param name="props">レイアウト属性</param>
        /// <param name="status">処理結果</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndgetImpositionLayout(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            // Finishes the call with one ref output and one out output. It blocks if the reply is
            // pending and throws if the call failed.
            base.Channel.EndgetImpositionLayout(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBegingetImpositionLayout(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Typed local for the ref argument, taken from the one-element array built by
            // getImpositionLayoutAsync.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetImpositionLayout(ref props, callback, asyncState);
        }
        
        private object[] OnEndgetImpositionLayout(System.IAsyncResult result) {
            // props must be definitely assigned for ref. status, passed as out, would not need
            // this initialization, but both placeholders are overwritten by End.
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndgetImpositionLayout(ref props, out status, result);
            // With no return value, the two outputs fill the array as index 0 = dictionary, index
            // 1 = ServiceResult.
            return new object[] {
                    props,
                    status};
        }
        
        private void OngetImpositionLayoutCompleted(object state) {
            // Without subscribers the layout result is discarded.
            if ((this.getImpositionLayoutCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getImpositionLayoutCompleted(this, new getImpositionLayoutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>getImpositionLayout</summary>
        /// <param name="props">レイアウト属性</param>
        public void getImpositionLayoutAsync(PropDict props) {
            // Forwards with a null userState.
            this.getImpositionLayoutAsync(props, null);
        }
        
        /// <summary>getImpositionLayout</summary>
        /// <param name="props">レイアウト属性</param>
        public void getImpositionLayoutAsync(PropDict props, object userState) {
            // Lazy creation of the three delegates, kept for reuse on later calls.
            if ((this.onBegingetImpositionLayoutDelegate == null)) {
                this.onBegingetImpositionLayoutDelegate = new BeginOperationDelegate(this.OnBegingetImpositionLayout);
            }
            if ((this.onEndgetImpositionLayoutDelegate == null)) {
                this.onEndgetImpositionLayoutDelegate = new EndOperationDelegate(this.OnEndgetImpositionLayout);
            }
            if ((this.ongetImpositionLayoutCompletedDelegate == null)) {
                this.ongetImpositionLayoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetImpositionLayoutCompleted);
            }
            // Queues the begin/end/complete sequence through ClientBase and returns immediately.
            base.InvokeAsync(this.onBegingetImpositionLayoutDelegate, new object[] {
                        props}, this.onEndgetImpositionLayoutDelegate, this.ongetImpositionLayoutCompletedDelegate, userState);
        }
        
        /// <summary>getFinishedSize</summary>
        /// <param name="props">部品情報</param>
        /// <param name="status">処理結果</param>
        public void getFinishedSize(ref PropDict props, out ServiceResult status) {
            // Blocking finished-size request. Same shape as the imposition layout call: ref
            // dictionary in and out, ServiceResult through out.
            base.Channel.getFinishedSize(ref props, out status);
        }
        
        /// <summary>getFinishedSize</summary>
        /// <param name="props">部品情報</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFinishedSize(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start. Finish it with EndgetFinishedSize to receive the updated
            // dictionary and status.
            return base.Channel.BegingetFinishedSize(ref props, callback, asyncState);
        }
        
        /// <summary>getFinishedSize</summary>
        /// <param name="props">部品情報</param>
        /// <param name="status">処理結果</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndgetFinishedSize(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            // Completes the finished-size call, blocking until the reply if necessary and throwing
            // on failure.
            base.Channel.EndgetFinishedSize(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBegingetFinishedSize(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Recovers the PropDict from the argument array built by getFinishedSizeAsync.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetFinishedSize(ref props, callback, asyncState);
        }
        
        private object[] OnEndgetFinishedSize(System.IAsyncResult result) {
            // Placeholders satisfy C#'s assignment rules. End replaces both values.
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndgetFinishedSize(ref props, out status, result);
            // Array layout: index 0 = dictionary, index 1 = ServiceResult, as passed on to
            // getFinishedSizeCompletedEventArgs.
            return new object[] {
                    props,
                    status};
        }
        
        private void OngetFinishedSizeCompleted(object state) {
            // The finished-size result and any error reach a handler only if one is attached.
            if ((this.getFinishedSizeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getFinishedSizeCompleted(this, new getFinishedSizeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>getFinishedSize</summary>
        /// <param name="props">部品情報</param>
        public void getFinishedSizeAsync(PropDict props) {
            // Overload without user state.
            this.getFinishedSizeAsync(props, null);
        }
        
        /// <summary>getFinishedSize</summary>
        /// <param name="props">部品情報</param>
        public void getFinishedSizeAsync(PropDict props, object userState) {
            // Delegates are built only on the first asynchronous call and cached afterwards.
            if ((this.onBegingetFinishedSizeDelegate == null)) {
                this.onBegingetFinishedSizeDelegate = new BeginOperationDelegate(this.OnBegingetFinishedSize);
            }
            if ((this.onEndgetFinishedSizeDelegate == null)) {
                this.onEndgetFinishedSizeDelegate = new EndOperationDelegate(this.OnEndgetFinishedSize);
            }
            if ((this.ongetFinishedSizeCompletedDelegate == null)) {
                this.ongetFinishedSizeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFinishedSizeCompleted);
            }
            // Runs the begin step now and the end and completion steps when the channel finishes.
            base.InvokeAsync(this.onBegingetFinishedSizeDelegate, new object[] {
                        props}, this.onEndgetFinishedSizeDelegate, this.ongetFinishedSizeCompletedDelegate, userState);
        }
        
        /// <summary>getImpositionSheetLayout</summary>
        /// <param name="props">レイアウト属性</param>
        /// <param name="status">処理結果</param>
        public void getImpositionSheetLayout(ref PropDict props, out ServiceResult status) {
            // Blocking sheet-layout request. props carries the request in and the reply out, and
            // status gets the ServiceResult.
            base.Channel.getImpositionSheetLayout(ref props, out status);
        }
        
        /// <summary>getImpositionSheetLayout</summary>
        /// <param name="props">レイアウト属性</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetImpositionSheetLayout(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            // Starts the sheet-layout call. Outputs are available only via
            // EndgetImpositionSheetLayout.
            return base.Channel.BegingetImpositionSheetLayout(ref props, callback, asyncState);
        }
        
        /// <summary>getImpositionSheetLayout</summary>
        /// <param name="props">レイアウト属性</param>
        /// <param name="status">処理結果</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndgetImpositionSheetLayout(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            // Blocks until completion if needed, then fills props and status, or throws the call's
            // exception.
            base.Channel.EndgetImpositionSheetLayout(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBegingetImpositionSheetLayout(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Single PropDict argument unpacked into a typed local for the ref call.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetImpositionSheetLayout(ref props, callback, asyncState);
        }
        
        private object[] OnEndgetImpositionSheetLayout(System.IAsyncResult result) {
            // Initial defaults exist only to satisfy the compiler. End overwrites both.
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndgetImpositionSheetLayout(ref props, out status, result);
            // Index 0 = dictionary, index 1 = ServiceResult.
            return new object[] {
                    props,
                    status};
        }
        
        private void OngetImpositionSheetLayoutCompleted(object state) {
            // When no handler is subscribed, the sheet-layout outcome is dropped.
            if ((this.getImpositionSheetLayoutCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getImpositionSheetLayoutCompleted(this, new getImpositionSheetLayoutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>getImpositionSheetLayout</summary>
        /// <param name="props">レイアウト属性</param>
        public void getImpositionSheetLayoutAsync(PropDict props) {
            // Forwards a null userState.
            this.getImpositionSheetLayoutAsync(props, null);
        }
        
        /// <summary>getImpositionSheetLayout</summary>
        /// <param name="props">レイアウト属性</param>
        public void getImpositionSheetLayoutAsync(PropDict props, object userState) {
            // Creates each delegate once and keeps it in its field for later calls.
            if ((this.onBegingetImpositionSheetLayoutDelegate == null)) {
                this.onBegingetImpositionSheetLayoutDelegate = new BeginOperationDelegate(this.OnBegingetImpositionSheetLayout);
            }
            if ((this.onEndgetImpositionSheetLayoutDelegate == null)) {
                this.onEndgetImpositionSheetLayoutDelegate = new EndOperationDelegate(this.OnEndgetImpositionSheetLayout);
            }
            if ((this.ongetImpositionSheetLayoutCompletedDelegate == null)) {
                this.ongetImpositionSheetLayoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetImpositionSheetLayoutCompleted);
            }
            // Starts the event-based sheet-layout call. Completion is posted to the caller's
            // synchronization context.
            base.InvokeAsync(this.onBegingetImpositionSheetLayoutDelegate, new object[] {
                        props}, this.onEndgetImpositionSheetLayoutDelegate, this.ongetImpositionSheetLayoutCompletedDelegate, userState);
        }
        
        /// <summary>exitImposer</summary>
        /// <param name="props">空属性</param>
        /// <param name="status">処理結果</param>
        public void exitImposer(ref PropDict props, out ServiceResult status) {
            // Blocking call to exit the imposer. It still exchanges a PropDict by ref and reports
            // through the out ServiceResult, like the other layout calls.
            base.Channel.exitImposer(ref props, out status);
        }
        
        /// <summary>exitImposer</summary>
        /// <param name="props">空属性</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexitImposer(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            // Starts the exit call without waiting. EndexitImposer must be called with the
            // returned handle to learn the outcome.
            return base.Channel.BeginexitImposer(ref props, callback, asyncState);
        }
        
        /// <summary>exitImposer</summary>
        /// <param name="props">空属性</param>
        /// <param name="status">処理結果</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndexitImposer(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            // Waits for the exit call to finish. It sets props and status, or throws if the call
            // failed.
            base.Channel.EndexitImposer(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBeginexitImposer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unpacks the PropDict that exitImposerAsync placed at index 0.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginexitImposer(ref props, callback, asyncState);
        }
        
        private object[] OnEndexitImposer(System.IAsyncResult result) {
            // Definite-assignment placeholders that End replaces.
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndexitImposer(ref props, out status, result);
            // Result layout: index 0 = dictionary, index 1 = ServiceResult.
            return new object[] {
                    props,
                    status};
        }
        
        private void OnexitImposerCompleted(object state) {
            // With no subscriber, neither the exit status nor any error is observed.
            if ((this.exitImposerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.exitImposerCompleted(this, new exitImposerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>exitImposer</summary>
        /// <param name="props">空属性</param>
        public void exitImposerAsync(PropDict props) {
            // Null userState overload.
            this.exitImposerAsync(props, null);
        }
        
        /// <summary>exitImposer</summary>
        /// <param name="props">空属性</param>
        public void exitImposerAsync(PropDict props, object userState) {
            // One-time lazy creation of the begin, end and completion delegates for the exit
            // operation.
            if ((this.onBeginexitImposerDelegate == null)) {
                this.onBeginexitImposerDelegate = new BeginOperationDelegate(this.OnBeginexitImposer);
            }
            if ((this.onEndexitImposerDelegate == null)) {
                this.onEndexitImposerDelegate = new EndOperationDelegate(this.OnEndexitImposer);
            }
            if ((this.onexitImposerCompletedDelegate == null)) {
                this.onexitImposerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexitImposerCompleted);
            }
            // Starts the exit asynchronously through ClientBase.InvokeAsync.
            base.InvokeAsync(this.onBeginexitImposerDelegate, new object[] {
                        props}, this.onEndexitImposerDelegate, this.onexitImposerCompletedDelegate, userState);
        }
        
        /// <summary>isReadyGetLayout</summary>
        /// <param name="props">レイアウト属性</param>
        /// <param name="status">処理結果</param>
        public void isReadyGetLayout(ref PropDict props, out ServiceResult status) {
            // Blocking readiness check for layout retrieval. The answer comes back in the replaced
            // props dictionary and the out status, not as a return value.
            base.Channel.isReadyGetLayout(ref props, out status);
        }
        
        /// <summary>isReadyGetLayout</summary>
        /// <param name="props">レイアウト属性</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginisReadyGetLayout(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            // Starts the readiness check. EndisReadyGetLayout yields the dictionary and status.
            return base.Channel.BeginisReadyGetLayout(ref props, callback, asyncState);
        }
        
        /// <summary>isReadyGetLayout</summary>
        /// <param name="props">レイアウト属性</param>
        /// <param name="status">処理結果</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndisReadyGetLayout(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            // Blocks until the readiness reply arrives if needed, filling props and status or
            // throwing on failure.
            base.Channel.EndisReadyGetLayout(ref props, out status, result);
        }
        
        private System.IAsyncResult OnBeginisReadyGetLayout(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Typed local needed for the ref parameter. It is taken from the array built by
            // isReadyGetLayoutAsync.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginisReadyGetLayout(ref props, callback, asyncState);
        }
        
        private object[] OnEndisReadyGetLayout(System.IAsyncResult result) {
            // Placeholders required before the ref/out call. End overwrites them.
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndisReadyGetLayout(ref props, out status, result);
            // Index 0 = dictionary, index 1 = ServiceResult.
            return new object[] {
                    props,
                    status};
        }
        
        private void OnisReadyGetLayoutCompleted(object state) {
            // The readiness result is dropped if no handler is attached.
            if ((this.isReadyGetLayoutCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.isReadyGetLayoutCompleted(this, new isReadyGetLayoutCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>isReadyGetLayout</summary>
        /// <param name="props">レイアウト属性</param>
        public void isReadyGetLayoutAsync(PropDict props) {
            // Overload with a null userState.
            this.isReadyGetLayoutAsync(props, null);
        }
        
        /// <summary>isReadyGetLayout</summary>
        /// <param name="props">レイアウト属性</param>
        public void isReadyGetLayoutAsync(PropDict props, object userState) {
            // The delegates are created on the first readiness check and reused after that.
            if ((this.onBeginisReadyGetLayoutDelegate == null)) {
                this.onBeginisReadyGetLayoutDelegate = new BeginOperationDelegate(this.OnBeginisReadyGetLayout);
            }
            if ((this.onEndisReadyGetLayoutDelegate == null)) {
                this.onEndisReadyGetLayoutDelegate = new EndOperationDelegate(this.OnEndisReadyGetLayout);
            }
            if ((this.onisReadyGetLayoutCompletedDelegate == null)) {
                this.onisReadyGetLayoutCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnisReadyGetLayoutCompleted);
            }
            // Runs the begin step now. OnisReadyGetLayoutCompleted is posted back once the end
            // step has run or failed.
            base.InvokeAsync(this.onBeginisReadyGetLayoutDelegate, new object[] {
                        props}, this.onEndisReadyGetLayoutDelegate, this.onisReadyGetLayoutCompletedDelegate, userState);
        }
        
        /// <summary>getImpositionTemplateJobId</summary>
        /// <param name="status">処理結果</param>
        public PropDict getImpositionTemplateJobId(out ServiceResult status) {
            // Takes no input. It returns a PropDict and reports the ServiceResult through the out
            // parameter.
            return base.Channel.getImpositionTemplateJobId(out status);
        }
        
        /// <summary>getImpositionTemplateJobId</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetImpositionTemplateJobId(System.AsyncCallback callback, object asyncState) {
            // No request arguments, so only the callback and state are passed to the channel.
            return base.Channel.BegingetImpositionTemplateJobId(callback, asyncState);
        }
        
        /// <summary>getImpositionTemplateJobId</summary>
        /// <param name="status">処理結果</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetImpositionTemplateJobId(out ServiceResult status, System.IAsyncResult result) {
            // Waits for the reply if necessary. It sets status and returns the dictionary, or
            // throws on failure.
            return base.Channel.EndgetImpositionTemplateJobId(out status, result);
        }
        
        /// <summary>
        /// inValues is not read: getImpositionTemplateJobIdAsync passes null for it because the
        /// operation has no inputs.
        /// </summary>
        private System.IAsyncResult OnBegingetImpositionTemplateJobId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetImpositionTemplateJobId(callback, asyncState);
        }
        
        private object[] OnEndgetImpositionTemplateJobId(System.IAsyncResult result) {
            // An out argument needs no prior value, so this default is never observed. End assigns
            // status.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetImpositionTemplateJobId(out status, result);
            // Same order as getLayoutPropsData, the other operation that returns its dictionary:
            // index 0 = ServiceResult, index 1 = dictionary.
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetImpositionTemplateJobIdCompleted(object state) {
            // The template job id result is discarded when no handler is subscribed.
            if ((this.getImpositionTemplateJobIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Wraps ClientBase's completion data in the operation-specific args type for
                // subscribers.
                this.getImpositionTemplateJobIdCompleted(this, new getImpositionTemplateJobIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>getImpositionTemplateJobId</summary>
        public void getImpositionTemplateJobIdAsync() {
            // Forwards a null userState.
            this.getImpositionTemplateJobIdAsync(null);
        }
        
        /// <summary>getImpositionTemplateJobId</summary>
        public void getImpositionTemplateJobIdAsync(object userState) {
            // Lazy one-time creation of the three delegates for this operation.
            if ((this.onBegingetImpositionTemplateJobIdDelegate == null)) {
                this.onBegingetImpositionTemplateJobIdDelegate = new BeginOperationDelegate(this.OnBegingetImpositionTemplateJobId);
            }
            if ((this.onEndgetImpositionTemplateJobIdDelegate == null)) {
                this.onEndgetImpositionTemplateJobIdDelegate = new EndOperationDelegate(this.OnEndgetImpositionTemplateJobId);
            }
            if ((this.ongetImpositionTemplateJobIdCompletedDelegate == null)) {
                this.ongetImpositionTemplateJobIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetImpositionTemplateJobIdCompleted);
            }
            // Passes null as the argument array since there are no inputs.
            // OnBegingetImpositionTemplateJobId never reads it.
            base.InvokeAsync(this.onBegingetImpositionTemplateJobIdDelegate, null, this.onEndgetImpositionTemplateJobIdDelegate, this.ongetImpositionTemplateJobIdCompletedDelegate, userState);
        }
    }
}
