/*
 * Client-side proxy members for a print service's RGB input-profile and output-profile operations,
 * built on WCF's ClientBase over the PrintServicePortType contract. Each operation can be called
 * in up to three ways: synchronously, as a Begin/End pair returning an IAsyncResult, or through an
 * event-based *Async method whose result arrives in a completed handler. Some operations pass
 * plain parameters straight to base.Channel; others first wrap them in a request object, send it
 * through an explicit interface member, and split the response into a return value plus an out
 * status. The event-based path runs in a fixed order: the Async method caches three delegates,
 * InvokeAsync calls the OnBegin adapter, which unpacks an object[] by position, then the OnEnd
 * adapter, which packs the results back into an object[], and finally the OnCompleted method,
 * which raises the handler. Warning CS1591 about public members without XML documentation is
 * switched off here and restored after the class.
 */
#pragma warning disable 1591

namespace TalviTec.PPSP.PrintService {
    
    
    /// <remarks/>
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        /// <summary>
        /// Explicit interface member that hands back the raw response wrapper. It is reachable only
        /// through a PrintServicePortType reference, so the public overload below casts this to the
        /// interface to call it; EditorBrowsable Advanced keeps it out of default IntelliSense
        /// listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getRGBInputProfileListResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetRGBInputProfileList(System.IAsyncResult result) {
            // The IAsyncResult must be the one returned by the matching Begin call on this
            // channel; any exception the channel's End raises, such as a fault from the service,
            // propagates unchanged to the caller.
            return base.Channel.EndgetRGBInputProfileList(result);
        }
        
        /// <summary>
        /// Public End overload that unwraps the response: the status travels back through the out
        /// parameter and the profile list becomes the return value. It is also what
        /// OnEndgetRGBInputProfileList calls on the event-based path.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetRGBInputProfileList(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            // The cast is needed because the one-argument End that returns the response wrapper is
            // implemented explicitly; without the cast, the call would not bind to that member.
            TalviTec.PPSP.PrintService.getRGBInputProfileListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetRGBInputProfileList(result);
            // The status is copied out before the list is returned, so a caller always receives
            // both parts of the same response object.
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Adapter that InvokeAsync calls to start the operation. It reads the arguments back out
        /// of the object[] that getRGBInputProfileListAsync built, so the slot order here must
        /// match the order there.
        /// </summary>
        private System.IAsyncResult OnBegingetRGBInputProfileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 holds the props passed to the Async method. A null props stays null after the
            // cast; a value of any other type would throw InvalidCastException.
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            // This hands the callback and asyncState from InvokeAsync straight to Begin, which
            // lets ClientBase's callback run the End adapter once the reply arrives.
            return this.BegingetRGBInputProfileList(props, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter that InvokeAsync calls after Begin completes. It finishes the call and flattens
        /// the out status and the return value into one object[].
        /// </summary>
        private object[] OnEndgetRGBInputProfileList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status;
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetRGBInputProfileList(result, out status);
            // The array becomes e.Results in the completed callback, with status at index 0 and
            // the profile list at index 1. Reordering it changes what the event args receive.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that ClientBase posts through a SendOrPostCallback, normally on the
        /// synchronization context captured when the Async call started, such as a UI thread.
        /// </summary>
        private void OngetRGBInputProfileListCompleted(object state) {
            // If no handler is attached when the call completes, the result, including any error,
            // is discarded and nothing is thrown.
            if ((this.getRGBInputProfileListCompletedHandler != null)) {
                // state is always the InvokeAsyncCompletedEventArgs that ClientBase built for this
                // call, so the cast matches what InvokeAsync passes in.
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are forwarded unchanged. Errors are not
                // thrown here and reach the handler only through the args.
                this.getRGBInputProfileListCompletedHandler(this, new getRGBInputProfileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getRGBInputProfileListAsync(TalviTec.PPSP.PrintService.PropDict props) {
            // This overload passes a null userState, so a handler cannot tell overlapping calls
            // made this way apart by UserState.
            this.getRGBInputProfileListAsync(props, null);
        }
        
        /// <remarks/>
        public void getRGBInputProfileListAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            // The three delegates are created on the first call and stored in fields, so later
            // calls reuse the same instances instead of allocating new ones each time.
            if ((this.onBegingetRGBInputProfileListDelegate == null)) {
                this.onBegingetRGBInputProfileListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetRGBInputProfileList);
            }
            if ((this.onEndgetRGBInputProfileListDelegate == null)) {
                this.onEndgetRGBInputProfileListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetRGBInputProfileList);
            }
            if ((this.ongetRGBInputProfileListCompletedDelegate == null)) {
                // The completion delegate wraps OngetRGBInputProfileListCompleted, which raises
                // the handler. Without it, a finished call would have no route back to
                // subscribers.
                this.ongetRGBInputProfileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRGBInputProfileListCompleted);
            }
            // InvokeAsync returns at once; the reply arrives only through the completed handler.
            // The array holds props at index 0, the layout OnBegingetRGBInputProfileList reads,
            // and userState comes back to the handler as e.UserState.
            base.InvokeAsync(this.onBegingetRGBInputProfileListDelegate, new object[] {
                        props}, this.onEndgetRGBInputProfileListDelegate, this.ongetRGBInputProfileListCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.ResourceResult importRGBInputProfile(bool bForce, TalviTec.PPSP.PrintService.PropArray fileList) {
            // A synchronous call with no request wrapper: both arguments go straight to the
            // channel, and the call blocks until the ResourceResult arrives or the channel throws.
            return base.Channel.importRGBInputProfile(bForce, fileList);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportRGBInputProfile(bool bForce, TalviTec.PPSP.PrintService.PropArray fileList, System.AsyncCallback callback, object asyncState) {
            // Starts the import without blocking. The returned IAsyncResult must later be passed
            // once to EndimportRGBInputProfile to get the result or the exception.
            return base.Channel.BeginimportRGBInputProfile(bForce, fileList, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndimportRGBInputProfile(System.IAsyncResult result) {
            // Completes a call begun by BeginimportRGBInputProfile and returns the ResourceResult
            // directly, with no out status, because this operation has no response wrapper.
            return base.Channel.EndimportRGBInputProfile(result);
        }
        
        /// <summary>
        /// Event-path adapter for import. It unpacks the two slots that importRGBInputProfileAsync
        /// stored and starts the Begin call.
        /// </summary>
        private System.IAsyncResult OnBeginimportRGBInputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing requires slot 0 to hold a boxed bool. If the slots were swapped, (bool)
            // applied to the PropArray would throw InvalidCastException before any request was
            // sent.
            bool bForce = ((bool)(inValues[0]));
            TalviTec.PPSP.PrintService.PropArray fileList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
            return this.BeginimportRGBInputProfile(bForce, fileList, callback, asyncState);
        }
        
        /// <summary>
        /// Import returns a single value, so the Results array has one element: the ResourceResult
        /// at index 0.
        /// </summary>
        private object[] OnEndimportRGBInputProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndimportRGBInputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises importRGBInputProfileCompletedHandler only when a handler is attached. Otherwise
        /// the completed call is dropped silently.
        /// </summary>
        private void OnimportRGBInputProfileCompleted(object state) {
            if ((this.importRGBInputProfileCompletedHandler != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The error or cancellation state reaches the handler through the event args and
                // is never thrown from this method.
                this.importRGBInputProfileCompletedHandler(this, new importRGBInputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void importRGBInputProfileAsync(bool bForce, TalviTec.PPSP.PrintService.PropArray fileList) {
            // Forwards with a null userState.
            this.importRGBInputProfileAsync(bForce, fileList, null);
        }
        
        /// <remarks/>
        public void importRGBInputProfileAsync(bool bForce, TalviTec.PPSP.PrintService.PropArray fileList, object userState) {
            // The delegates are created once and cached, the same lazy setup used by every Async
            // method in this class.
            if ((this.onBeginimportRGBInputProfileDelegate == null)) {
                this.onBeginimportRGBInputProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportRGBInputProfile);
            }
            if ((this.onEndimportRGBInputProfileDelegate == null)) {
                this.onEndimportRGBInputProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndimportRGBInputProfile);
            }
            if ((this.onimportRGBInputProfileCompletedDelegate == null)) {
                this.onimportRGBInputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportRGBInputProfileCompleted);
            }
            // The layout is bForce at index 0 and fileList at index 1, the order
            // OnBeginimportRGBInputProfile expects. Changing one side without the other breaks the
            // unboxing there.
            base.InvokeAsync(this.onBeginimportRGBInputProfileDelegate, new object[] {
                        bForce,
                        fileList}, this.onEndimportRGBInputProfileDelegate, this.onimportRGBInputProfileCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.ResourceResult deleteRGBInputProfile(bool bForce, TalviTec.PPSP.PrintService.PropArray fileList) {
            // Same shape as import: the force flag and file list go to the channel unchanged, and
            // the ResourceResult comes back directly.
            return base.Channel.deleteRGBInputProfile(bForce, fileList);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteRGBInputProfile(bool bForce, TalviTec.PPSP.PrintService.PropArray fileList, System.AsyncCallback callback, object asyncState) {
            // Must be paired with EnddeleteRGBInputProfile using the returned IAsyncResult.
            return base.Channel.BegindeleteRGBInputProfile(bForce, fileList, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EnddeleteRGBInputProfile(System.IAsyncResult result) {
            // Returns the ResourceResult of the delete, or rethrows whatever the channel reports
            // for the call.
            return base.Channel.EnddeleteRGBInputProfile(result);
        }
        
        /// <summary>
        /// Unpacks bForce from slot 0 and fileList from slot 1, mirroring the array built in
        /// deleteRGBInputProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteRGBInputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool bForce = ((bool)(inValues[0]));
            TalviTec.PPSP.PrintService.PropArray fileList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
            return this.BegindeleteRGBInputProfile(bForce, fileList, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the single ResourceResult as the only element of Results.
        /// </summary>
        private object[] OnEnddeleteRGBInputProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EnddeleteRGBInputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the delete completed handler when one is attached; otherwise the result is
        /// ignored.
        /// </summary>
        private void OndeleteRGBInputProfileCompleted(object state) {
            if ((this.deleteRGBInputProfileCompletedHandler != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteRGBInputProfileCompletedHandler(this, new deleteRGBInputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void deleteRGBInputProfileAsync(bool bForce, TalviTec.PPSP.PrintService.PropArray fileList) {
            // Forwards with a null userState.
            this.deleteRGBInputProfileAsync(bForce, fileList, null);
        }
        
        /// <remarks/>
        public void deleteRGBInputProfileAsync(bool bForce, TalviTec.PPSP.PrintService.PropArray fileList, object userState) {
            // The delegate fields are initialised lazily on first use and reused on every later
            // delete call.
            if ((this.onBegindeleteRGBInputProfileDelegate == null)) {
                this.onBegindeleteRGBInputProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteRGBInputProfile);
            }
            if ((this.onEnddeleteRGBInputProfileDelegate == null)) {
                this.onEnddeleteRGBInputProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteRGBInputProfile);
            }
            if ((this.ondeleteRGBInputProfileCompletedDelegate == null)) {
                this.ondeleteRGBInputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteRGBInputProfileCompleted);
            }
            // Slot order bForce, fileList must match OnBegindeleteRGBInputProfile.
            base.InvokeAsync(this.onBegindeleteRGBInputProfileDelegate, new object[] {
                        bForce,
                        fileList}, this.onEnddeleteRGBInputProfileDelegate, this.ondeleteRGBInputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends the wrapped attribute request and returns the wrapped
        /// response; callers normally use the props/out-status overload below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getRGBInputProfileAttributeResponse TalviTec.PPSP.PrintService.PrintServicePortType.getRGBInputProfileAttribute(TalviTec.PPSP.PrintService.getRGBInputProfileAttributeRequest request) {
            // Forwards the already built request object to the channel unchanged.
            return base.Channel.getRGBInputProfileAttribute(request);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.PropDict getRGBInputProfileAttribute(TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ResourceResult status) {
            // Builds a fresh request holding only props, sends it through the explicit interface
            // member, then splits the response. For example, a caller passes a PropDict and
            // receives another PropDict as the result, with the status in the out parameter.
            TalviTec.PPSP.PrintService.getRGBInputProfileAttributeRequest inValue = new TalviTec.PPSP.PrintService.getRGBInputProfileAttributeRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.getRGBInputProfileAttributeResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getRGBInputProfileAttribute(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Explicit Begin that takes the request wrapper; the public overload below builds that
        /// wrapper from props.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetRGBInputProfileAttribute(TalviTec.PPSP.PrintService.getRGBInputProfileAttributeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRGBInputProfileAttribute(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRGBInputProfileAttribute(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            // The request is filled exactly as in the synchronous overload, so both paths send the
            // same message for the same props.
            TalviTec.PPSP.PrintService.getRGBInputProfileAttributeRequest inValue = new TalviTec.PPSP.PrintService.getRGBInputProfileAttributeRequest();
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetRGBInputProfileAttribute(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the raw response wrapper; the public End overload unwraps it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getRGBInputProfileAttributeResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetRGBInputProfileAttribute(System.IAsyncResult result) {
            return base.Channel.EndgetRGBInputProfileAttribute(result);
        }
        
        /// <summary>
        /// Public End overload that unwraps the response: status through the out parameter, the
        /// attribute PropDict as the return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetRGBInputProfileAttribute(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            // The interface cast picks the explicit one-argument End that returns the wrapper.
            TalviTec.PPSP.PrintService.getRGBInputProfileAttributeResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetRGBInputProfileAttribute(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Reads props back from slot 0 of the array built by getRGBInputProfileAttributeAsync and
        /// starts the Begin call.
        /// </summary>
        private System.IAsyncResult OnBegingetRGBInputProfileAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetRGBInputProfileAttribute(props, callback, asyncState);
        }
        
        /// <summary>
        /// Flattens the out status and the returned PropDict into Results, with status at index 0
        /// and the PropDict at index 1.
        /// </summary>
        private object[] OnEndgetRGBInputProfileAttribute(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status;
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetRGBInputProfileAttribute(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises the attribute completed handler when one is attached, forwarding results, error,
        /// cancellation and user state unchanged.
        /// </summary>
        private void OngetRGBInputProfileAttributeCompleted(object state) {
            if ((this.getRGBInputProfileAttributeCompletedHandler != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getRGBInputProfileAttributeCompletedHandler(this, new getRGBInputProfileAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getRGBInputProfileAttributeAsync(TalviTec.PPSP.PrintService.PropDict props) {
            // Forwards with a null userState.
            this.getRGBInputProfileAttributeAsync(props, null);
        }
        
        /// <remarks/>
        public void getRGBInputProfileAttributeAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            // Lazily creates and caches the begin, end and completion delegates for this
            // operation.
            if ((this.onBegingetRGBInputProfileAttributeDelegate == null)) {
                this.onBegingetRGBInputProfileAttributeDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetRGBInputProfileAttribute);
            }
            if ((this.onEndgetRGBInputProfileAttributeDelegate == null)) {
                this.onEndgetRGBInputProfileAttributeDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetRGBInputProfileAttribute);
            }
            if ((this.ongetRGBInputProfileAttributeCompletedDelegate == null)) {
                this.ongetRGBInputProfileAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRGBInputProfileAttributeCompleted);
            }
            // Slot 0 holds props, the layout OnBegingetRGBInputProfileAttribute reads.
            base.InvokeAsync(this.onBegingetRGBInputProfileAttributeDelegate, new object[] {
                        props}, this.onEndgetRGBInputProfileAttributeDelegate, this.ongetRGBInputProfileAttributeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for the update call, taking and returning message wrappers rather than
        /// plain parameters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.updateRGBInputProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.updateRGBInputProfile(TalviTec.PPSP.PrintService.updateRGBInputProfileRequest request) {
            // Passes the request object to the channel unchanged.
            return base.Channel.updateRGBInputProfile(request);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.ResourceResult updateRGBInputProfile(bool bForce, bool updateFlag, string rscName, TalviTec.PPSP.PrintService.PropDict props) {
            // Copies all four arguments into a new request. Leaving one out would send that field
            // at its default value, for example false for a bool.
            TalviTec.PPSP.PrintService.updateRGBInputProfileRequest inValue = new TalviTec.PPSP.PrintService.updateRGBInputProfileRequest();
            inValue.bForce = bForce;
            inValue.updateFlag = updateFlag;
            inValue.rscName = rscName;
            inValue.props = props;
            // Unlike the get operations, the update response exposes a single result field and no
            // status/resInfo pair.
            TalviTec.PPSP.PrintService.updateRGBInputProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).updateRGBInputProfile(inValue);
            // Returns only the ResourceResult; there is no out parameter for this operation.
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin that takes the already built update request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginupdateRGBInputProfile(TalviTec.PPSP.PrintService.updateRGBInputProfileRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards the request, the callback and the state to the channel unchanged.
            return base.Channel.BeginupdateRGBInputProfile(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateRGBInputProfile(bool bForce, bool updateFlag, string rscName, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            // Builds the same four-field request as the synchronous update, so both paths send
            // identical messages for the same arguments.
            TalviTec.PPSP.PrintService.updateRGBInputProfileRequest inValue = new TalviTec.PPSP.PrintService.updateRGBInputProfileRequest();
            inValue.bForce = bForce;
            inValue.updateFlag = updateFlag;
            inValue.rscName = rscName;
            inValue.props = props;
            // The interface cast reaches the explicit Begin above, which takes the wrapper.
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginupdateRGBInputProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the raw update response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.updateRGBInputProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndupdateRGBInputProfile(System.IAsyncResult result) {
            // Completes the channel call started by the explicit Begin.
            return base.Channel.EndupdateRGBInputProfile(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndupdateRGBInputProfile(System.IAsyncResult result) {
            // Unwraps the response from the explicit End and keeps only its result field.
            TalviTec.PPSP.PrintService.updateRGBInputProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndupdateRGBInputProfile(result);
            // The ResourceResult here is the only value the update returns to callers.
            return retVal.result;
        }
        
        /// <summary>
        /// Unpacks the four slots built by updateRGBInputProfileAsync, in order bForce, updateFlag,
        /// rscName, props.
        /// </summary>
        private System.IAsyncResult OnBeginupdateRGBInputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slots 0 and 1 are both bools, so swapping them would not throw. It would silently
            // send bForce as updateFlag and updateFlag as bForce, so their order must stay in step
            // with the Async method.
            bool bForce = ((bool)(inValues[0]));
            bool updateFlag = ((bool)(inValues[1]));
            // A null rscName casts to a null string without error.
            string rscName = ((string)(inValues[2]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[3]));
            // Calls the public Begin overload, which builds the request wrapper from these values.
            return this.BeginupdateRGBInputProfile(bForce, updateFlag, rscName, props, callback, asyncState);
        }
        
        /// <summary>
        /// Results holds one element: the update's ResourceResult.
        /// </summary>
        private object[] OnEndupdateRGBInputProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndupdateRGBInputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the update completed handler when one is attached; otherwise the result is
        /// dropped.
        /// </summary>
        private void OnupdateRGBInputProfileCompleted(object state) {
            if ((this.updateRGBInputProfileCompletedHandler != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateRGBInputProfileCompletedHandler(this, new updateRGBInputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void updateRGBInputProfileAsync(bool bForce, bool updateFlag, string rscName, TalviTec.PPSP.PrintService.PropDict props) {
            // Forwards with a null userState.
            this.updateRGBInputProfileAsync(bForce, updateFlag, rscName, props, null);
        }
        
        /// <remarks/>
        public void updateRGBInputProfileAsync(bool bForce, bool updateFlag, string rscName, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            // Lazily creates and caches the three delegates, as every Async method here does.
            if ((this.onBeginupdateRGBInputProfileDelegate == null)) {
                this.onBeginupdateRGBInputProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdateRGBInputProfile);
            }
            if ((this.onEndupdateRGBInputProfileDelegate == null)) {
                this.onEndupdateRGBInputProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndupdateRGBInputProfile);
            }
            if ((this.onupdateRGBInputProfileCompletedDelegate == null)) {
                this.onupdateRGBInputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateRGBInputProfileCompleted);
            }
            // Array order bForce, updateFlag, rscName, props is the contract with
            // OnBeginupdateRGBInputProfile.
            base.InvokeAsync(this.onBeginupdateRGBInputProfileDelegate, new object[] {
                        bForce,
                        updateFlag,
                        rscName,
                        props}, this.onEndupdateRGBInputProfileDelegate, this.onupdateRGBInputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for getRGBInputProperties, working on the request and response wrappers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getRGBInputPropertiesResponse TalviTec.PPSP.PrintService.PrintServicePortType.getRGBInputProperties(TalviTec.PPSP.PrintService.getRGBInputPropertiesRequest request) {
            // Forwards the request to the channel unchanged.
            return base.Channel.getRGBInputProperties(request);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.PropDict getRGBInputProperties(TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ResourceResult status) {
            // Wraps props in a new request, calls through the interface, and splits the reply into
            // the out status and the returned PropDict.
            TalviTec.PPSP.PrintService.getRGBInputPropertiesRequest inValue = new TalviTec.PPSP.PrintService.getRGBInputPropertiesRequest();
            inValue.props = props;
            // The interface cast is required to reach the explicit member, which takes the
            // wrapper.
            TalviTec.PPSP.PrintService.getRGBInputPropertiesResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getRGBInputProperties(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Explicit Begin that takes the properties request wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetRGBInputProperties(TalviTec.PPSP.PrintService.getRGBInputPropertiesRequest request, System.AsyncCallback callback, object asyncState) {
            // Hands the request, the callback and the state to the channel.
            return base.Channel.BegingetRGBInputProperties(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRGBInputProperties(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            // Fills the request the same way as the synchronous overload.
            TalviTec.PPSP.PrintService.getRGBInputPropertiesRequest inValue = new TalviTec.PPSP.PrintService.getRGBInputPropertiesRequest();
            inValue.props = props;
            // Calls the explicit Begin through the interface.
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetRGBInputProperties(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the raw properties response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getRGBInputPropertiesResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetRGBInputProperties(System.IAsyncResult result) {
            // Completes the channel call for the given IAsyncResult.
            return base.Channel.EndgetRGBInputProperties(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetRGBInputProperties(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            // Unwraps the explicit End's response into the out status and the returned PropDict.
            TalviTec.PPSP.PrintService.getRGBInputPropertiesResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetRGBInputProperties(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Reads props from slot 0 of the array built in getRGBInputPropertiesAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetRGBInputProperties(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetRGBInputProperties(props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs status at index 0 and the PropDict at index 1 for the completed event args.
        /// </summary>
        private object[] OnEndgetRGBInputProperties(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status;
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetRGBInputProperties(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises the properties completed handler when one is attached.
        /// </summary>
        private void OngetRGBInputPropertiesCompleted(object state) {
            if ((this.getRGBInputPropertiesCompletedHandler != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getRGBInputPropertiesCompletedHandler(this, new getRGBInputPropertiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getRGBInputPropertiesAsync(TalviTec.PPSP.PrintService.PropDict props) {
            // Forwards with a null userState.
            this.getRGBInputPropertiesAsync(props, null);
        }
        
        /// <remarks/>
        public void getRGBInputPropertiesAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            // Lazily creates and caches the three delegates.
            if ((this.onBegingetRGBInputPropertiesDelegate == null)) {
                this.onBegingetRGBInputPropertiesDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetRGBInputProperties);
            }
            if ((this.onEndgetRGBInputPropertiesDelegate == null)) {
                this.onEndgetRGBInputPropertiesDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetRGBInputProperties);
            }
            if ((this.ongetRGBInputPropertiesCompletedDelegate == null)) {
                this.ongetRGBInputPropertiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRGBInputPropertiesCompleted);
            }
            // Slot 0 holds props for OnBegingetRGBInputProperties.
            base.InvokeAsync(this.onBegingetRGBInputPropertiesDelegate, new object[] {
                        props}, this.onEndgetRGBInputPropertiesDelegate, this.ongetRGBInputPropertiesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for the output profile list, which adds an iotId to the request
        /// alongside props.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getOutputProfileListResponse TalviTec.PPSP.PrintService.PrintServicePortType.getOutputProfileList(TalviTec.PPSP.PrintService.getOutputProfileListRequest request) {
            // Forwards the request to the channel unchanged.
            return base.Channel.getOutputProfileList(request);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.PropArray getOutputProfileList(uint iotId, TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ResourceResult status) {
            // Copies iotId and props into a new request, sends it through the interface, and
            // splits the response into the out status and the returned PropArray.
            TalviTec.PPSP.PrintService.getOutputProfileListRequest inValue = new TalviTec.PPSP.PrintService.getOutputProfileListRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            // The cast reaches the explicit wrapper-based member above.
            TalviTec.PPSP.PrintService.getOutputProfileListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getOutputProfileList(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Explicit Begin that takes the output-profile-list request wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetOutputProfileList(TalviTec.PPSP.PrintService.getOutputProfileListRequest request, System.AsyncCallback callback, object asyncState) {
            // Passes the request, the callback and the state straight to the channel.
            return base.Channel.BegingetOutputProfileList(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetOutputProfileList(uint iotId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            // Builds the request with iotId and props, matching the synchronous overload.
            TalviTec.PPSP.PrintService.getOutputProfileListRequest inValue = new TalviTec.PPSP.PrintService.getOutputProfileListRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            // Calls the explicit Begin through the interface cast.
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetOutputProfileList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the raw output-profile-list response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getOutputProfileListResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetOutputProfileList(System.IAsyncResult result) {
            // Completes the channel call for this IAsyncResult.
            return base.Channel.EndgetOutputProfileList(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetOutputProfileList(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            // Unwraps the response into the out status and the returned PropArray.
            TalviTec.PPSP.PrintService.getOutputProfileListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetOutputProfileList(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Unpacks iotId from slot 0 and props from slot 1, the order getOutputProfileListAsync
        /// stores them in.
        /// </summary>
        private System.IAsyncResult OnBegingetOutputProfileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. Slot 0 holds a boxed uint because the Async
            // parameter is uint, but if a boxed int such as 3 were stored there, this cast would
            // throw InvalidCastException even though the value fits.
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BegingetOutputProfileList(iotId, props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs status at index 0 and the PropArray at index 1.
        /// </summary>
        private object[] OnEndgetOutputProfileList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status;
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetOutputProfileList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises the output-profile-list completed handler when one is attached; otherwise nothing
        /// happens.
        /// </summary>
        private void OngetOutputProfileListCompleted(object state) {
            if ((this.getOutputProfileListCompletedHandler != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getOutputProfileListCompletedHandler(this, new getOutputProfileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getOutputProfileListAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            // Forwards with a null userState.
            this.getOutputProfileListAsync(iotId, props, null);
        }
        
        /// <remarks/>
        public void getOutputProfileListAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            // Lazily creates and caches the three delegates.
            if ((this.onBegingetOutputProfileListDelegate == null)) {
                this.onBegingetOutputProfileListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetOutputProfileList);
            }
            if ((this.onEndgetOutputProfileListDelegate == null)) {
                this.onEndgetOutputProfileListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetOutputProfileList);
            }
            if ((this.ongetOutputProfileListCompletedDelegate == null)) {
                this.ongetOutputProfileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOutputProfileListCompleted);
            }
            // Array order iotId, props must match OnBegingetOutputProfileList; iotId is boxed as
            // uint here, which is what lets that cast succeed.
            base.InvokeAsync(this.onBegingetOutputProfileListDelegate, new object[] {
                        iotId,
                        props}, this.onEndgetOutputProfileListDelegate, this.ongetOutputProfileListCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.ResourceResult deleteOutputProfile(uint iotId, bool bForce, TalviTec.PPSP.PrintService.PropArray fileList) {
            // A direct channel call with no wrapper: iotId, bForce and fileList pass unchanged,
            // and the ResourceResult returns directly.
            return base.Channel.deleteOutputProfile(iotId, bForce, fileList);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteOutputProfile(uint iotId, bool bForce, TalviTec.PPSP.PrintService.PropArray fileList, System.AsyncCallback callback, object asyncState) {
            // Must be completed with EnddeleteOutputProfile, using the returned IAsyncResult.
            return base.Channel.BegindeleteOutputProfile(iotId, bForce, fileList, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EnddeleteOutputProfile(System.IAsyncResult result) {
            // Returns the delete result, or rethrows the channel's failure for this call.
            return base.Channel.EnddeleteOutputProfile(result);
        }
        
        /// <summary>
        /// Unpacks three slots, iotId, bForce and fileList, from the array built in
        /// deleteOutputProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteOutputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 must hold a boxed uint and slot 1 a boxed bool; a type mismatch in either
            // throws InvalidCastException here.
            uint iotId = ((uint)(inValues[0]));
            bool bForce = ((bool)(inValues[1]));
            // fileList may be null and passes through as null.
            TalviTec.PPSP.PrintService.PropArray fileList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[2]));
            return this.BegindeleteOutputProfile(iotId, bForce, fileList, callback, asyncState);
        }
        
        /// <summary>
        /// Results holds the single ResourceResult at index 0.
        /// </summary>
        private object[] OnEnddeleteOutputProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EnddeleteOutputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the output-profile delete completed handler when one is attached.
        /// </summary>
        private void OndeleteOutputProfileCompleted(object state) {
            if ((this.deleteOutputProfileCompletedHandler != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteOutputProfileCompletedHandler(this, new deleteOutputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void deleteOutputProfileAsync(uint iotId, bool bForce, TalviTec.PPSP.PrintService.PropArray fileList) {
            // Forwards with a null userState.
            this.deleteOutputProfileAsync(iotId, bForce, fileList, null);
        }
        
        /// <remarks/>
        public void deleteOutputProfileAsync(uint iotId, bool bForce, TalviTec.PPSP.PrintService.PropArray fileList, object userState) {
            // Lazily creates and caches the three delegates.
            if ((this.onBegindeleteOutputProfileDelegate == null)) {
                this.onBegindeleteOutputProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteOutputProfile);
            }
            if ((this.onEnddeleteOutputProfileDelegate == null)) {
                this.onEnddeleteOutputProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteOutputProfile);
            }
            if ((this.ondeleteOutputProfileCompletedDelegate == null)) {
                this.ondeleteOutputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteOutputProfileCompleted);
            }
            // The three-slot layout iotId, bForce, fileList is the contract with
            // OnBegindeleteOutputProfile.
            base.InvokeAsync(this.onBegindeleteOutputProfileDelegate, new object[] {
                        iotId,
                        bForce,
                        fileList}, this.onEnddeleteOutputProfileDelegate, this.ondeleteOutputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for the output profile attribute call, working on the request and
        /// response wrappers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getOutputProfileAttributeResponse TalviTec.PPSP.PrintService.PrintServicePortType.getOutputProfileAttribute(TalviTec.PPSP.PrintService.getOutputProfileAttributeRequest request) {
            // Forwards the request to the channel unchanged.
            return base.Channel.getOutputProfileAttribute(request);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.PropDict getOutputProfileAttribute(uint iotId, TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ResourceResult status) {
            // Wraps iotId and props in a new request and splits the reply into the out status and
            // the returned PropDict.
            TalviTec.PPSP.PrintService.getOutputProfileAttributeRequest inValue = new TalviTec.PPSP.PrintService.getOutputProfileAttributeRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            // The interface cast is needed to reach the explicit member above.
            TalviTec.PPSP.PrintService.getOutputProfileAttributeResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getOutputProfileAttribute(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Explicit Begin that takes the output-profile-attribute request wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetOutputProfileAttribute(TalviTec.PPSP.PrintService.getOutputProfileAttributeRequest request, System.AsyncCallback callback, object asyncState) {
            // Passes the request, the callback and the state to the channel.
            return base.Channel.BegingetOutputProfileAttribute(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetOutputProfileAttribute(uint iotId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            // Builds the request exactly as the synchronous overload does.
            TalviTec.PPSP.PrintService.getOutputProfileAttributeRequest inValue = new TalviTec.PPSP.PrintService.getOutputProfileAttributeRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            // Calls the explicit Begin through the interface.
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetOutputProfileAttribute(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the raw output-profile-attribute response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getOutputProfileAttributeResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetOutputProfileAttribute(System.IAsyncResult result) {
            // Completes the channel call for this IAsyncResult.
            return base.Channel.EndgetOutputProfileAttribute(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetOutputProfileAttribute(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            // Unwraps the response into the out status and the returned PropDict.
            TalviTec.PPSP.PrintService.getOutputProfileAttributeResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetOutputProfileAttribute(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Event-path adapter that unpacks iotId from slot 0 and props from slot 1 before starting
        /// the Begin call.
        /// </summary>
        private System.IAsyncResult OnBegingetOutputProfileAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Slot 0 must contain a boxed uint for this unboxing cast to succeed.
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BegingetOutputProfileAttribute(iotId, props, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the attribute call and packs status at index 0 and the PropDict at index 1 into
        /// the Results array.
        /// </summary>
        private object[] OnEndgetOutputProfileAttribute(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status;
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetOutputProfileAttribute(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
    }
}

#pragma warning restore 1591
