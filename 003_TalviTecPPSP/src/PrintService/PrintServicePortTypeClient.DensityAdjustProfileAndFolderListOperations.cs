/*
 * Client-side operations for a print web service: import, export, update and lookup of
 * density-adjust profiles, plus root-folder, folder and file listings. Each operation has a
 * blocking call, a Begin/End pair and, for most of them, an event-based Async method. Most public
 * wrappers copy their arguments into a request object and call the request-taking
 * PrintServicePortType member through an interface cast. That member forwards the request to
 * base.Channel, and the wrapper then unpacks the response into a return value and, where the
 * response has one, an out status. The event-based path goes through ClientBase.InvokeAsync, which
 * calls a private OnBegin adapter, then an OnEnd adapter, then posts an OnCompleted adapter that
 * raises the matching Completed event, using delegates cached in per-operation fields.
 */
namespace TalviTec.PPSP.PrintService {

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Puts dict into a new request object and starts the import; callback and asyncState go to
        /// the channel unchanged. The IAsyncResult returned here is the token
        /// EndimportDensityAdjustProfile must later be given.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportDensityAdjustProfile(PropDict dict, System.AsyncCallback callback, object asyncState) {
            importDensityAdjustProfileRequest inValue = new importDensityAdjustProfileRequest();
            inValue.dict = dict;
            // The cast sends the call to the interface's request-taking Begin member rather than
            // back to this PropDict overload.
            return ((PrintServicePortType)(this)).BeginimportDensityAdjustProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Passes the IAsyncResult straight to the channel and returns the whole response message;
        /// the public overload below unpacks it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        importDensityAdjustProfileResponse PrintServicePortType.EndimportDensityAdjustProfile(System.IAsyncResult result) {
            return base.Channel.EndimportDensityAdjustProfile(result);
        }
        
        /// <summary>
        /// Completes an import started by BeginimportDensityAdjustProfile and returns only the
        /// response's result field. A fault from the service surfaces from this call, because the
        /// channel's End method is where the outcome is read.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndimportDensityAdjustProfile(System.IAsyncResult result) {
            importDensityAdjustProfileResponse retVal = ((PrintServicePortType)(this)).EndimportDensityAdjustProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape that InvokeAsync expects. It takes the
        /// single argument back out of the array built in importDensityAdjustProfileAsync, so index
        /// 0 must hold a PropDict (or null); any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginimportDensityAdjustProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BeginimportDensityAdjustProfile(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate shape. InvokeAsync calls it when the import
        /// finishes, and this one-element array becomes e.Results for the completed handler, with
        /// the ResourceResult at index 0.
        /// </summary>
        private object[] OnEndimportDensityAdjustProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndimportDensityAdjustProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the call has finished. state
        /// is the InvokeAsyncCompletedEventArgs holding the results, the error, the cancel flag and
        /// userState. If nothing is subscribed to importDensityAdjustProfileCompleted, the outcome
        /// is dropped, including any error.
        /// </summary>
        private void OnimportDensityAdjustProfileCompleted(object state) {
            if ((this.importDensityAdjustProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importDensityAdjustProfileCompleted(this, new importDensityAdjustProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the import with a null userState, so handlers see null in e.UserState and cannot
        /// use it to tell overlapping calls apart.
        /// </summary>
        public void importDensityAdjustProfileAsync(PropDict dict) {
            this.importDensityAdjustProfileAsync(dict, null);
        }
        
        /// <summary>
        /// Each delegate is built on the first call and kept in its field, so later calls reuse the
        /// same instances. userState goes through InvokeAsync unchanged and returns to the handler
        /// as e.UserState.
        /// </summary>
        public void importDensityAdjustProfileAsync(PropDict dict, object userState) {
            if ((this.onBeginimportDensityAdjustProfileDelegate == null)) {
                this.onBeginimportDensityAdjustProfileDelegate = new BeginOperationDelegate(this.OnBeginimportDensityAdjustProfile);
            }
            if ((this.onEndimportDensityAdjustProfileDelegate == null)) {
                this.onEndimportDensityAdjustProfileDelegate = new EndOperationDelegate(this.OnEndimportDensityAdjustProfile);
            }
            if ((this.onimportDensityAdjustProfileCompletedDelegate == null)) {
                this.onimportDensityAdjustProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportDensityAdjustProfileCompleted);
            }
            // InvokeAsync runs the OnBegin adapter with this array, then the OnEnd adapter when
            // the channel completes, then posts the OnCompleted adapter. The order of the array
            // must match the indices the OnBegin adapter reads.
            base.InvokeAsync(this.onBeginimportDensityAdjustProfileDelegate, new object[] {
                        dict}, this.onEndimportDensityAdjustProfileDelegate, this.onimportDensityAdjustProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the request-based export: it forwards the request message to
        /// the channel unchanged and returns the raw response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        exportDensityAdjustProfileResponse PrintServicePortType.exportDensityAdjustProfile(exportDensityAdjustProfileRequest request) {
            return base.Channel.exportDensityAdjustProfile(request);
        }
        
        /// <summary>
        /// Blocking export: builds the request from dict, calls the explicit member above and
        /// returns only the response's result field. The calling thread waits for the channel's
        /// reply.
        /// </summary>
        public ResourceResult exportDensityAdjustProfile(PropDict dict) {
            exportDensityAdjustProfileRequest inValue = new exportDensityAdjustProfileRequest();
            inValue.dict = dict;
            // The request-taking exportDensityAdjustProfile is an explicit interface member, which
            // C# lets callers reach only through the interface type. The cast selects it; without
            // the cast, this.exportDensityAdjustProfile(inValue) would see only the PropDict
            // overload and would not compile.
            exportDensityAdjustProfileResponse retVal = ((PrintServicePortType)(this)).exportDensityAdjustProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin half of the explicit pair. The channel's IAsyncResult is returned as it is and is
        /// the token the End methods expect.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginexportDensityAdjustProfile(exportDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportDensityAdjustProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Packs dict the same way as the blocking export but returns at once. callback runs when
        /// the export completes, and asyncState comes back as the IAsyncResult's AsyncState.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportDensityAdjustProfile(PropDict dict, System.AsyncCallback callback, object asyncState) {
            exportDensityAdjustProfileRequest inValue = new exportDensityAdjustProfileRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BeginexportDensityAdjustProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's full response; EndexportDensityAdjustProfile below reduces it to
        /// the result field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        exportDensityAdjustProfileResponse PrintServicePortType.EndexportDensityAdjustProfile(System.IAsyncResult result) {
            return base.Channel.EndexportDensityAdjustProfile(result);
        }
        
        /// <summary>
        /// Unwraps the response the same way the blocking export does, so both paths give callers
        /// the same ResourceResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndexportDensityAdjustProfile(System.IAsyncResult result) {
            exportDensityAdjustProfileResponse retVal = ((PrintServicePortType)(this)).EndexportDensityAdjustProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Index 0 is the dict that exportDensityAdjustProfileAsync placed in the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginexportDensityAdjustProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BeginexportDensityAdjustProfile(dict, callback, asyncState);
        }
        
        /// <summary>
        /// The ResourceResult becomes e.Results[0] for
        /// exportDensityAdjustProfileCompletedEventArgs.
        /// </summary>
        private object[] OnEndexportDensityAdjustProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndexportDensityAdjustProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The null test skips building event args when no handler is attached to
        /// exportDensityAdjustProfileCompleted.
        /// </summary>
        private void OnexportDensityAdjustProfileCompleted(object state) {
            if ((this.exportDensityAdjustProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.exportDensityAdjustProfileCompleted(this, new exportDensityAdjustProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that forwards with a null userState.
        /// </summary>
        public void exportDensityAdjustProfileAsync(PropDict dict) {
            this.exportDensityAdjustProfileAsync(dict, null);
        }
        
        /// <summary>
        /// Each call starts its own InvokeAsync operation. Overlapping calls all raise
        /// exportDensityAdjustProfileCompleted, and handlers can tell them apart only by the
        /// userState each one carries.
        /// </summary>
        public void exportDensityAdjustProfileAsync(PropDict dict, object userState) {
            if ((this.onBeginexportDensityAdjustProfileDelegate == null)) {
                this.onBeginexportDensityAdjustProfileDelegate = new BeginOperationDelegate(this.OnBeginexportDensityAdjustProfile);
            }
            if ((this.onEndexportDensityAdjustProfileDelegate == null)) {
                this.onEndexportDensityAdjustProfileDelegate = new EndOperationDelegate(this.OnEndexportDensityAdjustProfile);
            }
            if ((this.onexportDensityAdjustProfileCompletedDelegate == null)) {
                this.onexportDensityAdjustProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportDensityAdjustProfileCompleted);
            }
            // The argument array has a single element, matching the one index
            // OnBeginexportDensityAdjustProfile reads.
            base.InvokeAsync(this.onBeginexportDensityAdjustProfileDelegate, new object[] {
                        dict}, this.onEndexportDensityAdjustProfileDelegate, this.onexportDensityAdjustProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for the update; it forwards the request message to the channel
        /// and returns the raw response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        updateDensityAdjustProfileResponse PrintServicePortType.updateDensityAdjustProfile(updateDensityAdjustProfileRequest request) {
            return base.Channel.updateDensityAdjustProfile(request);
        }
        
        /// <summary>
        /// Blocking update with the same shape as export: dict goes in, and only the response's
        /// ResourceResult comes out.
        /// </summary>
        public ResourceResult updateDensityAdjustProfile(PropDict dict) {
            updateDensityAdjustProfileRequest inValue = new updateDensityAdjustProfileRequest();
            inValue.dict = dict;
            // Goes through the interface cast so that the request-taking member above handles the
            // call.
            updateDensityAdjustProfileResponse retVal = ((PrintServicePortType)(this)).updateDensityAdjustProfile(inValue);
            return retVal.result;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginupdateDensityAdjustProfile(updateDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateDensityAdjustProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the update without blocking; the returned IAsyncResult must be passed to
        /// EndupdateDensityAdjustProfile to obtain the ResourceResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateDensityAdjustProfile(PropDict dict, System.AsyncCallback callback, object asyncState) {
            updateDensityAdjustProfileRequest inValue = new updateDensityAdjustProfileRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BeginupdateDensityAdjustProfile(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        updateDensityAdjustProfileResponse PrintServicePortType.EndupdateDensityAdjustProfile(System.IAsyncResult result) {
            return base.Channel.EndupdateDensityAdjustProfile(result);
        }
        
        /// <summary>
        /// Completes the update and returns the result field, discarding the rest of the response
        /// object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndupdateDensityAdjustProfile(System.IAsyncResult result) {
            updateDensityAdjustProfileResponse retVal = ((PrintServicePortType)(this)).EndupdateDensityAdjustProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads the dict that updateDensityAdjustProfileAsync stored at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginupdateDensityAdjustProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BeginupdateDensityAdjustProfile(dict, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element array places the ResourceResult at e.Results[0].
        /// </summary>
        private object[] OnEndupdateDensityAdjustProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndupdateDensityAdjustProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises updateDensityAdjustProfileCompleted only when a handler is attached; otherwise
        /// the finished operation has no further effect.
        /// </summary>
        private void OnupdateDensityAdjustProfileCompleted(object state) {
            if ((this.updateDensityAdjustProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateDensityAdjustProfileCompleted(this, new updateDensityAdjustProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void updateDensityAdjustProfileAsync(PropDict dict) {
            this.updateDensityAdjustProfileAsync(dict, null);
        }
        
        /// <summary>
        /// Uses its own set of three cached delegate fields, so a completed update raises only
        /// updateDensityAdjustProfileCompleted and never another operation's event.
        /// </summary>
        public void updateDensityAdjustProfileAsync(PropDict dict, object userState) {
            if ((this.onBeginupdateDensityAdjustProfileDelegate == null)) {
                this.onBeginupdateDensityAdjustProfileDelegate = new BeginOperationDelegate(this.OnBeginupdateDensityAdjustProfile);
            }
            if ((this.onEndupdateDensityAdjustProfileDelegate == null)) {
                this.onEndupdateDensityAdjustProfileDelegate = new EndOperationDelegate(this.OnEndupdateDensityAdjustProfile);
            }
            if ((this.onupdateDensityAdjustProfileCompletedDelegate == null)) {
                this.onupdateDensityAdjustProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateDensityAdjustProfileCompleted);
            }
            base.InvokeAsync(this.onBeginupdateDensityAdjustProfileDelegate, new object[] {
                        dict}, this.onEndupdateDensityAdjustProfileDelegate, this.onupdateDensityAdjustProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for the profile lookup; it forwards the request to the channel
        /// and returns the raw response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getDensityAdjustProfileResponse PrintServicePortType.getDensityAdjustProfile(getDensityAdjustProfileRequest request) {
            return base.Channel.getDensityAdjustProfile(request);
        }
        
        /// <summary>
        /// Unlike the other profile calls, the argument is named props and the response yields two
        /// values. status is copied to the out parameter and resInfo becomes the return value. On a
        /// normal return status is always assigned; if the channel call throws, the method ends
        /// before reaching that assignment.
        /// </summary>
        public PropDict getDensityAdjustProfile(PropDict props, out ResourceResult status) {
            getDensityAdjustProfileRequest inValue = new getDensityAdjustProfileRequest();
            inValue.props = props;
            getDensityAdjustProfileResponse retVal = ((PrintServicePortType)(this)).getDensityAdjustProfile(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetDensityAdjustProfile(getDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDensityAdjustProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// The Begin call for the lookup takes props only; status is not available until
        /// EndgetDensityAdjustProfile unpacks the response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDensityAdjustProfile(PropDict props, System.AsyncCallback callback, object asyncState) {
            getDensityAdjustProfileRequest inValue = new getDensityAdjustProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetDensityAdjustProfile(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getDensityAdjustProfileResponse PrintServicePortType.EndgetDensityAdjustProfile(System.IAsyncResult result) {
            return base.Channel.EndgetDensityAdjustProfile(result);
        }
        
        /// <summary>
        /// Splits the response the same way as the blocking getDensityAdjustProfile: status through
        /// the out parameter, resInfo as the return value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetDensityAdjustProfile(System.IAsyncResult result, out ResourceResult status) {
            getDensityAdjustProfileResponse retVal = ((PrintServicePortType)(this)).EndgetDensityAdjustProfile(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Index 0 holds the props that getDensityAdjustProfileAsync packed.
        /// </summary>
        private System.IAsyncResult OnBegingetDensityAdjustProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetDensityAdjustProfile(props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the two outputs as { status, retVal }, so status lands at e.Results[0] and the
        /// PropDict at e.Results[1]. Swapping them would change what
        /// getDensityAdjustProfileCompletedEventArgs finds at each index.
        /// </summary>
        private object[] OnEndgetDensityAdjustProfile(System.IAsyncResult result) {
            ResourceResult status;
            PropDict retVal = this.EndgetDensityAdjustProfile(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Forwards e.Results, e.Error, e.Cancelled and e.UserState unchanged into the typed args
        /// for getDensityAdjustProfileCompleted.
        /// </summary>
        private void OngetDensityAdjustProfileCompleted(object state) {
            if ((this.getDensityAdjustProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDensityAdjustProfileCompleted(this, new getDensityAdjustProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getDensityAdjustProfileAsync(PropDict props) {
            this.getDensityAdjustProfileAsync(props, null);
        }
        
        /// <summary>
        /// Same cached-delegate setup as the other Async methods; props travels as the only element
        /// of the argument array.
        /// </summary>
        public void getDensityAdjustProfileAsync(PropDict props, object userState) {
            if ((this.onBegingetDensityAdjustProfileDelegate == null)) {
                this.onBegingetDensityAdjustProfileDelegate = new BeginOperationDelegate(this.OnBegingetDensityAdjustProfile);
            }
            if ((this.onEndgetDensityAdjustProfileDelegate == null)) {
                this.onEndgetDensityAdjustProfileDelegate = new EndOperationDelegate(this.OnEndgetDensityAdjustProfile);
            }
            if ((this.ongetDensityAdjustProfileCompletedDelegate == null)) {
                this.ongetDensityAdjustProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDensityAdjustProfileCompleted);
            }
            base.InvokeAsync(this.onBegingetDensityAdjustProfileDelegate, new object[] {
                        props}, this.onEndgetDensityAdjustProfileDelegate, this.ongetDensityAdjustProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The root listing has no request or response wrapper. The channel member takes no input
        /// and fills status through its own out parameter, so this method passes straight through
        /// to base.Channel without an interface cast.
        /// </summary>
        public PropArray getRootFolderList(out ServiceResult status) {
            return base.Channel.getRootFolderList(out status);
        }
        
        /// <summary>
        /// Takes only callback and asyncState, because the operation has no input.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRootFolderList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRootFolderList(callback, asyncState);
        }
        
        /// <summary>
        /// Here the out status comes before the IAsyncResult, the reverse of the other End methods
        /// in this class, matching the channel's EndgetRootFolderList signature.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetRootFolderList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetRootFolderList(out status, result);
        }
        
        /// <summary>
        /// inValues is never read. getRootFolderListAsync passes null for it, which works only
        /// because this adapter does not index the array.
        /// </summary>
        private System.IAsyncResult OnBegingetRootFolderList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetRootFolderList(callback, asyncState);
        }
        
        /// <summary>
        /// The result order is { status, retVal }, the same layout as the folder and file listings
        /// below.
        /// </summary>
        private object[] OnEndgetRootFolderList(System.IAsyncResult result) {
            ServiceResult status;
            PropArray retVal = this.EndgetRootFolderList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getRootFolderListCompleted only when it has a handler, with results, error,
        /// cancel flag and userState copied from state.
        /// </summary>
        private void OngetRootFolderListCompleted(object state) {
            if ((this.getRootFolderListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getRootFolderListCompleted(this, new getRootFolderListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getRootFolderListAsync() {
            this.getRootFolderListAsync(null);
        }
        
        /// <summary>
        /// Caches its three delegates on first use, like every Async method here.
        /// </summary>
        public void getRootFolderListAsync(object userState) {
            if ((this.onBegingetRootFolderListDelegate == null)) {
                this.onBegingetRootFolderListDelegate = new BeginOperationDelegate(this.OnBegingetRootFolderList);
            }
            if ((this.onEndgetRootFolderListDelegate == null)) {
                this.onEndgetRootFolderListDelegate = new EndOperationDelegate(this.OnEndgetRootFolderList);
            }
            if ((this.ongetRootFolderListCompletedDelegate == null)) {
                this.ongetRootFolderListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRootFolderListCompleted);
            }
            // Passes null instead of an argument array, because OnBegingetRootFolderList reads
            // none.
            base.InvokeAsync(this.onBegingetRootFolderListDelegate, null, this.onEndgetRootFolderListDelegate, this.ongetRootFolderListCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getFolderListResponse PrintServicePortType.getFolderList(getFolderListRequest request) {
            return base.Channel.getFolderList(request);
        }
        
        /// <summary>
        /// Puts path into a request, sends status from the response to the out parameter and
        /// returns its ary. path is not checked here, so a null or empty value goes to the service
        /// as it is.
        /// </summary>
        public PropArray getFolderList(string path, out ServiceResult status) {
            getFolderListRequest inValue = new getFolderListRequest();
            inValue.path = path;
            getFolderListResponse retVal = ((PrintServicePortType)(this)).getFolderList(inValue);
            status = retVal.status;
            return retVal.ary;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetFolderList(getFolderListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFolderList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form of the folder listing; the returned IAsyncResult is passed to
        /// EndgetFolderList, which yields both status and ary.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFolderList(string path, System.AsyncCallback callback, object asyncState) {
            getFolderListRequest inValue = new getFolderListRequest();
            inValue.path = path;
            return ((PrintServicePortType)(this)).BegingetFolderList(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getFolderListResponse PrintServicePortType.EndgetFolderList(System.IAsyncResult result) {
            return base.Channel.EndgetFolderList(result);
        }
        
        /// <summary>
        /// Splits the response the same way as the blocking getFolderList.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetFolderList(System.IAsyncResult result, out ServiceResult status) {
            getFolderListResponse retVal = ((PrintServicePortType)(this)).EndgetFolderList(result);
            status = retVal.status;
            return retVal.ary;
        }
        
        /// <summary>
        /// Index 0 must be a string or null; casting a null object to string succeeds, so a null
        /// path reaches the service unchanged.
        /// </summary>
        private System.IAsyncResult OnBegingetFolderList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string path = ((string)(inValues[0]));
            return this.BegingetFolderList(path, callback, asyncState);
        }
        
        /// <summary>
        /// status goes to e.Results[0] and the PropArray to e.Results[1].
        /// </summary>
        private object[] OnEndgetFolderList(System.IAsyncResult result) {
            ServiceResult status;
            PropArray retVal = this.EndgetFolderList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetFolderListCompleted(object state) {
            if ((this.getFolderListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFolderListCompleted(this, new getFolderListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getFolderListAsync(string path) {
            this.getFolderListAsync(path, null);
        }
        
        /// <summary>
        /// path is the only element of the argument array; userState comes back in e.UserState.
        /// </summary>
        public void getFolderListAsync(string path, object userState) {
            if ((this.onBegingetFolderListDelegate == null)) {
                this.onBegingetFolderListDelegate = new BeginOperationDelegate(this.OnBegingetFolderList);
            }
            if ((this.onEndgetFolderListDelegate == null)) {
                this.onEndgetFolderListDelegate = new EndOperationDelegate(this.OnEndgetFolderList);
            }
            if ((this.ongetFolderListCompletedDelegate == null)) {
                this.ongetFolderListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFolderListCompleted);
            }
            base.InvokeAsync(this.onBegingetFolderListDelegate, new object[] {
                        path}, this.onEndgetFolderListDelegate, this.ongetFolderListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for the file listing; it forwards the request to the channel
        /// and returns the raw response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getFileListResponse PrintServicePortType.getFileList(getFileListRequest request) {
            return base.Channel.getFileList(request);
        }
        
        /// <summary>
        /// Copies both inputs, path and patterns, into the request unchanged. The response is split
        /// into status (out) and ary (returned), as in getFolderList.
        /// </summary>
        public PropArray getFileList(string path, string patterns, out ServiceResult status) {
            getFileListRequest inValue = new getFileListRequest();
            inValue.path = path;
            inValue.patterns = patterns;
            getFileListResponse retVal = ((PrintServicePortType)(this)).getFileList(inValue);
            status = retVal.status;
            return retVal.ary;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetFileList(getFileListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFileList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form with the same two inputs; status and ary are available only from
        /// EndgetFileList.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFileList(string path, string patterns, System.AsyncCallback callback, object asyncState) {
            getFileListRequest inValue = new getFileListRequest();
            inValue.path = path;
            inValue.patterns = patterns;
            return ((PrintServicePortType)(this)).BegingetFileList(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getFileListResponse PrintServicePortType.EndgetFileList(System.IAsyncResult result) {
            return base.Channel.EndgetFileList(result);
        }
        
        /// <summary>
        /// Unpacks status and ary from the finished response, as the blocking call does.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetFileList(System.IAsyncResult result, out ServiceResult status) {
            getFileListResponse retVal = ((PrintServicePortType)(this)).EndgetFileList(result);
            status = retVal.status;
            return retVal.ary;
        }
        
        /// <summary>
        /// Reads path from index 0 and patterns from index 1, the order in which getFileListAsync
        /// builds the array. Both are strings, so swapping them there would send patterns as the
        /// path without raising any error.
        /// </summary>
        private System.IAsyncResult OnBegingetFileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string path = ((string)(inValues[0]));
            string patterns = ((string)(inValues[1]));
            return this.BegingetFileList(path, patterns, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the same { status, retVal } layout as the other listing operations.
        /// </summary>
        private object[] OnEndgetFileList(System.IAsyncResult result) {
            ServiceResult status;
            PropArray retVal = this.EndgetFileList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Only builds getFileListCompletedEventArgs when getFileListCompleted has a handler.
        /// </summary>
        private void OngetFileListCompleted(object state) {
            if ((this.getFileListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFileListCompleted(this, new getFileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getFileListAsync(string path, string patterns) {
            this.getFileListAsync(path, patterns, null);
        }
        
        /// <summary>
        /// Places path before patterns in the argument array to match OnBegingetFileList.
        /// </summary>
        public void getFileListAsync(string path, string patterns, object userState) {
            if ((this.onBegingetFileListDelegate == null)) {
                this.onBegingetFileListDelegate = new BeginOperationDelegate(this.OnBegingetFileList);
            }
            if ((this.onEndgetFileListDelegate == null)) {
                this.onEndgetFileListDelegate = new EndOperationDelegate(this.OnEndgetFileList);
            }
            if ((this.ongetFileListCompletedDelegate == null)) {
                this.ongetFileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFileListCompleted);
            }
            base.InvokeAsync(this.onBegingetFileListDelegate, new object[] {
                        path,
                        patterns}, this.onEndgetFileListDelegate, this.ongetFileListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for getFolderListV167; it forwards the request to the channel
        /// unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getFolderListV167Response PrintServicePortType.getFolderListV167(getFolderListV167Request request) {
            return base.Channel.getFolderListV167(request);
        }
        
        /// <summary>
        /// Folder listing with an extra isURL flag; otherwise it behaves like getFolderList,
        /// setting status from the response and returning its ary.
        /// </summary>
        public PropArray getFolderListV167(string path, bool isURL, out ServiceResult status) {
            getFolderListV167Request inValue = new getFolderListV167Request();
            inValue.path = path;
            inValue.isURL = isURL;
            getFolderListV167Response retVal = ((PrintServicePortType)(this)).getFolderListV167(inValue);
            status = retVal.status;
            return retVal.ary;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetFolderListV167(getFolderListV167Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFolderListV167(request, callback, asyncState);
        }
        
        /// <summary>
        /// isURL is copied into the request alongside path before the channel call starts.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFolderListV167(string path, bool isURL, System.AsyncCallback callback, object asyncState) {
            getFolderListV167Request inValue = new getFolderListV167Request();
            inValue.path = path;
            inValue.isURL = isURL;
            return ((PrintServicePortType)(this)).BegingetFolderListV167(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getFolderListV167Response PrintServicePortType.EndgetFolderListV167(System.IAsyncResult result) {
            return base.Channel.EndgetFolderListV167(result);
        }
        
        /// <summary>
        /// Takes status and ary from the V167 response in the same order as EndgetFolderList.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetFolderListV167(System.IAsyncResult result, out ServiceResult status) {
            getFolderListV167Response retVal = ((PrintServicePortType)(this)).EndgetFolderListV167(result);
            status = retVal.status;
            return retVal.ary;
        }
        
        /// <summary>
        /// isURL is unboxed from index 1, so that slot must hold a boxed bool. A null there would
        /// throw NullReferenceException, and any other type would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBegingetFolderListV167(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string path = ((string)(inValues[0]));
            bool isURL = ((bool)(inValues[1]));
            return this.BegingetFolderListV167(path, isURL, callback, asyncState);
        }
        
        /// <summary>
        /// status goes to e.Results[0] and the PropArray to e.Results[1].
        /// </summary>
        private object[] OnEndgetFolderListV167(System.IAsyncResult result) {
            ServiceResult status;
            PropArray retVal = this.EndgetFolderListV167(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getFolderListV167Completed only when it has a handler.
        /// </summary>
        private void OngetFolderListV167Completed(object state) {
            if ((this.getFolderListV167Completed != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFolderListV167Completed(this, new getFolderListV167CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getFolderListV167Async(string path, bool isURL) {
            this.getFolderListV167Async(path, isURL, null);
        }
        
        /// <summary>
        /// isURL is boxed into the argument array here and unboxed again in
        /// OnBegingetFolderListV167.
        /// </summary>
        public void getFolderListV167Async(string path, bool isURL, object userState) {
            if ((this.onBegingetFolderListV167Delegate == null)) {
                this.onBegingetFolderListV167Delegate = new BeginOperationDelegate(this.OnBegingetFolderListV167);
            }
            if ((this.onEndgetFolderListV167Delegate == null)) {
                this.onEndgetFolderListV167Delegate = new EndOperationDelegate(this.OnEndgetFolderListV167);
            }
            if ((this.ongetFolderListV167CompletedDelegate == null)) {
                this.ongetFolderListV167CompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFolderListV167Completed);
            }
            base.InvokeAsync(this.onBegingetFolderListV167Delegate, new object[] {
                        path,
                        isURL}, this.onEndgetFolderListV167Delegate, this.ongetFolderListV167CompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for getFileListV167; it forwards the request to the channel
        /// and returns the raw response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getFileListV167Response PrintServicePortType.getFileListV167(getFileListV167Request request) {
            return base.Channel.getFileListV167(request);
        }
        
        /// <summary>
        /// Takes three inputs, path, isURL and patterns, sets the request fields from them and then
        /// takes status and ary from the response.
        /// </summary>
        public PropArray getFileListV167(string path, bool isURL, string patterns, out ServiceResult status) {
            getFileListV167Request inValue = new getFileListV167Request();
            inValue.path = path;
            inValue.isURL = isURL;
            inValue.patterns = patterns;
            getFileListV167Response retVal = ((PrintServicePortType)(this)).getFileListV167(inValue);
            status = retVal.status;
            return retVal.ary;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetFileListV167(getFileListV167Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFileListV167(request, callback, asyncState);
        }
        
        /// <summary>
        /// The argument order is path, isURL, patterns, followed by callback and asyncState; all
        /// three inputs go into one request object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFileListV167(string path, bool isURL, string patterns, System.AsyncCallback callback, object asyncState) {
            getFileListV167Request inValue = new getFileListV167Request();
            inValue.path = path;
            inValue.isURL = isURL;
            inValue.patterns = patterns;
            return ((PrintServicePortType)(this)).BegingetFileListV167(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getFileListV167Response PrintServicePortType.EndgetFileListV167(System.IAsyncResult result) {
            return base.Channel.EndgetFileListV167(result);
        }
        
        /// <summary>
        /// Completes BegingetFileListV167 and splits the response into status (out) and ary
        /// (returned), like the other listing End methods.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetFileListV167(System.IAsyncResult result, out ServiceResult status) {
            getFileListV167Response retVal = ((PrintServicePortType)(this)).EndgetFileListV167(result);
            status = retVal.status;
            return retVal.ary;
        }
    }
}
