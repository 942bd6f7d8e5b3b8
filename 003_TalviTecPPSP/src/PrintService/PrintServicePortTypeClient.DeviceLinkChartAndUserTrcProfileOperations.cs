#pragma warning disable 1591

namespace TalviTec.PPSP.PrintService {
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Explicit interface member, kept out of IntelliSense by the Advanced browsable state. It
        /// starts the operation on the channel with an already-built request message and returns
        /// the channel's IAsyncResult, which must later be passed to the matching End member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginendModifierDeviceLinkProfile(TalviTec.PPSP.PrintService.endModifierDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginendModifierDeviceLinkProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin form. It packs iotId and props into a new request message, then casts this
        /// to PrintServicePortType, because an explicit interface member can only be reached
        /// through the interface type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginendModifierDeviceLinkProfile(uint iotId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.endModifierDeviceLinkProfileRequest inValue = new TalviTec.PPSP.PrintService.endModifierDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginendModifierDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel call and returns the whole response message. The IAsyncResult has
        /// to be the one returned by the matching Begin call on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.endModifierDeviceLinkProfileResponse PrintServicePortType.EndendModifierDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndendModifierDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// Public End form. It completes the call through the explicit member, returns the
        /// response's props and delivers the CmsResDlpAdjustResult through the out parameter, so
        /// callers never handle the message type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndendModifierDeviceLinkProfile(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            TalviTec.PPSP.PrintService.endModifierDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).EndendModifierDeviceLinkProfile(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape that InvokeAsync expects. It reads iotId
        /// from slot 0 and props from slot 1 of the array built in
        /// endModifierDeviceLinkProfileAsync; if that order were swapped, unboxing a PropDict as
        /// uint would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginendModifierDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BeginendModifierDeviceLinkProfile(iotId, props, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate adapter. It completes the call and returns the outputs as an object
        /// array with status at index 0 and the returned props at index 1; InvokeAsync passes this
        /// array on as the Results of the completion state.
        /// </summary>
        private object[] OnEndendModifierDeviceLinkProfile(System.IAsyncResult result) {
            // status starts at ClientBase's default value for its type and is then overwritten by
            // the out argument of the End call on the next line.
            TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndendModifierDeviceLinkProfile(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// SendOrPostCallback that InvokeAsync posts once the operation finishes. If nobody has
        /// subscribed to endModifierDeviceLinkProfileCompleted, the results and any error are
        /// dropped. Otherwise they are rewrapped in the operation-specific event args together with
        /// the cancelled flag and the user state.
        /// </summary>
        private void OnendModifierDeviceLinkProfileCompleted(object state) {
            if ((this.endModifierDeviceLinkProfileCompleted != null)) {
                // The cast assumes this method is only ever used as the completion callback handed
                // to InvokeAsync, whose posted state is an InvokeAsyncCompletedEventArgs.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.endModifierDeviceLinkProfileCompleted(this, new endModifierDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the event-based call with a null user state. Handlers
        /// therefore cannot use UserState to tell overlapping calls of this operation apart.
        /// </summary>
        public void endModifierDeviceLinkProfileAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.endModifierDeviceLinkProfileAsync(iotId, props, null);
        }
        
        /// <summary>
        /// Event-based entry point. It returns at once and reports the outcome through
        /// endModifierDeviceLinkProfileCompleted. The three delegates are created on the first call
        /// and stored in fields, so later calls reuse the same instances instead of allocating new
        /// ones.
        /// </summary>
        public void endModifierDeviceLinkProfileAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginendModifierDeviceLinkProfileDelegate == null)) {
                this.onBeginendModifierDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginendModifierDeviceLinkProfile);
            }
            if ((this.onEndendModifierDeviceLinkProfileDelegate == null)) {
                this.onEndendModifierDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndendModifierDeviceLinkProfile);
            }
            if ((this.onendModifierDeviceLinkProfileCompletedDelegate == null)) {
                this.onendModifierDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnendModifierDeviceLinkProfileCompleted);
            }
            // InvokeAsync runs the begin delegate with the array {iotId, props}, then the end
            // delegate, and then posts the completion callback with userState. The array order
            // must match the indexes read in OnBeginendModifierDeviceLinkProfile.
            base.InvokeAsync(this.onBeginendModifierDeviceLinkProfileDelegate, new object[] {
                        iotId,
                        props}, this.onEndendModifierDeviceLinkProfileDelegate, this.onendModifierDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member. It sends the getCMSChartFileName request message over the
        /// channel and blocks until the response message arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getCMSChartFileNameResponse PrintServicePortType.getCMSChartFileName(TalviTec.PPSP.PrintService.getCMSChartFileNameRequest request) {
            return base.Channel.getCMSChartFileName(request);
        }
        
        /// <summary>
        /// Sends props to the service and returns the ResourceResult status. The props in the
        /// response replace the caller's dictionary, so after the call the ref variable refers to
        /// the returned object rather than the one passed in.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult getCMSChartFileName(ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.getCMSChartFileNameRequest inValue = new TalviTec.PPSP.PrintService.getCMSChartFileNameRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.getCMSChartFileNameResponse retVal = ((PrintServicePortType)(this)).getCMSChartFileName(inValue);
            // The response's props overwrite the caller's reference here, which is why the
            // parameter is declared ref.
            props = retVal.props;
            return retVal.status;
        }
        
        /// <summary>
        /// Starts getCMSChartFileName on the channel from a prepared request message and returns
        /// the channel's IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCMSChartFileName(TalviTec.PPSP.PrintService.getCMSChartFileNameRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCMSChartFileName(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps props in a request message and begins the call through the explicit interface
        /// member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCMSChartFileName(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getCMSChartFileNameRequest inValue = new TalviTec.PPSP.PrintService.getCMSChartFileNameRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetCMSChartFileName(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the full response message for a call started by BegingetCMSChartFileName.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getCMSChartFileNameResponse PrintServicePortType.EndgetCMSChartFileName(System.IAsyncResult result) {
            return base.Channel.EndgetCMSChartFileName(result);
        }
        
        /// <summary>
        /// Splits the response: the returned props become the method's return value instead of
        /// going through a ref argument, and the ResourceResult goes out through status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetCMSChartFileName(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getCMSChartFileNameResponse retVal = ((PrintServicePortType)(this)).EndgetCMSChartFileName(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Reads the single argument, props, from slot 0 of the array built in
        /// getCMSChartFileNameAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetCMSChartFileName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetCMSChartFileName(props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the outputs as {status, props}. Every operation in this class with two outputs
        /// uses this status-first order.
        /// </summary>
        private object[] OnEndgetCMSChartFileName(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetCMSChartFileName(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getCMSChartFileNameCompleted with the results, error, cancelled flag and user
        /// state taken from the posted state. Without a subscriber it does nothing.
        /// </summary>
        private void OngetCMSChartFileNameCompleted(object state) {
            if ((this.getCMSChartFileNameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getCMSChartFileNameCompleted(this, new getCMSChartFileNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the event-based call with a null user state.
        /// </summary>
        public void getCMSChartFileNameAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.getCMSChartFileNameAsync(props, null);
        }
        
        /// <summary>
        /// Creates and caches the begin, end and completion delegates on first use, then queues the
        /// call. It returns before the service answers, and the outcome arrives only through
        /// getCMSChartFileNameCompleted.
        /// </summary>
        public void getCMSChartFileNameAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegingetCMSChartFileNameDelegate == null)) {
                this.onBegingetCMSChartFileNameDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCMSChartFileName);
            }
            if ((this.onEndgetCMSChartFileNameDelegate == null)) {
                this.onEndgetCMSChartFileNameDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCMSChartFileName);
            }
            if ((this.ongetCMSChartFileNameCompletedDelegate == null)) {
                this.ongetCMSChartFileNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCMSChartFileNameCompleted);
            }
            // The one-element array {props} is read back at index 0 by OnBegingetCMSChartFileName.
            base.InvokeAsync(this.onBegingetCMSChartFileNameDelegate, new object[] {
                        props}, this.onEndgetCMSChartFileNameDelegate, this.ongetCMSChartFileNameCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member. It sends the printDeviceLinkChart request message through
        /// the channel and returns the response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.printDeviceLinkChartResponse PrintServicePortType.printDeviceLinkChart(TalviTec.PPSP.PrintService.printDeviceLinkChartRequest request) {
            return base.Channel.printDeviceLinkChart(request);
        }
        
        /// <summary>
        /// Sends props, replaces the caller's dictionary reference with the props from the
        /// response, and returns the ResourceResult status.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult printDeviceLinkChart(ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.printDeviceLinkChartRequest inValue = new TalviTec.PPSP.PrintService.printDeviceLinkChartRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.printDeviceLinkChartResponse retVal = ((PrintServicePortType)(this)).printDeviceLinkChart(inValue);
            props = retVal.props;
            return retVal.status;
        }
        
        /// <summary>
        /// Begins printDeviceLinkChart on the channel with a ready-made request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginprintDeviceLinkChart(TalviTec.PPSP.PrintService.printDeviceLinkChartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginprintDeviceLinkChart(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request from props and starts the call through the explicit member, reached
        /// by casting this to the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintDeviceLinkChart(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.printDeviceLinkChartRequest inValue = new TalviTec.PPSP.PrintService.printDeviceLinkChartRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginprintDeviceLinkChart(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call started by BeginprintDeviceLinkChart and returns the raw
        /// response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.printDeviceLinkChartResponse PrintServicePortType.EndprintDeviceLinkChart(System.IAsyncResult result) {
            return base.Channel.EndprintDeviceLinkChart(result);
        }
        
        /// <summary>
        /// Returns the response's props and sets status from the response. The order of these two
        /// steps does not matter, because both read the same response object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndprintDeviceLinkChart(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.printDeviceLinkChartResponse retVal = ((PrintServicePortType)(this)).EndprintDeviceLinkChart(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Unpacks props from slot 0 of the array supplied by printDeviceLinkChartAsync and
        /// forwards it to the public Begin form.
        /// </summary>
        private System.IAsyncResult OnBeginprintDeviceLinkChart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginprintDeviceLinkChart(props, callback, asyncState);
        }
        
        /// <summary>
        /// Collects status and the returned props into the two-element results array, with status
        /// first.
        /// </summary>
        private object[] OnEndprintDeviceLinkChart(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndprintDeviceLinkChart(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Turns the posted InvokeAsyncCompletedEventArgs into
        /// printDeviceLinkChartCompletedEventArgs and raises printDeviceLinkChartCompleted, but
        /// only when a handler is attached.
        /// </summary>
        private void OnprintDeviceLinkChartCompleted(object state) {
            if ((this.printDeviceLinkChartCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.printDeviceLinkChartCompleted(this, new printDeviceLinkChartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand that passes a null user state.
        /// </summary>
        public void printDeviceLinkChartAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.printDeviceLinkChartAsync(props, null);
        }
        
        /// <summary>
        /// Lazily creates the three delegates for this operation once per client instance, then
        /// hands the call to InvokeAsync. It returns immediately.
        /// </summary>
        public void printDeviceLinkChartAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginprintDeviceLinkChartDelegate == null)) {
                this.onBeginprintDeviceLinkChartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginprintDeviceLinkChart);
            }
            if ((this.onEndprintDeviceLinkChartDelegate == null)) {
                this.onEndprintDeviceLinkChartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndprintDeviceLinkChart);
            }
            if ((this.onprintDeviceLinkChartCompletedDelegate == null)) {
                this.onprintDeviceLinkChartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintDeviceLinkChartCompleted);
            }
            // A single-element array is enough here because the operation takes only props.
            base.InvokeAsync(this.onBeginprintDeviceLinkChartDelegate, new object[] {
                        props}, this.onEndprintDeviceLinkChartDelegate, this.onprintDeviceLinkChartCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member that sends the getSpotColorList request message and returns
        /// its response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getSpotColorListResponse PrintServicePortType.getSpotColorList(TalviTec.PPSP.PrintService.getSpotColorListRequest request) {
            return base.Channel.getSpotColorList(request);
        }
        
        /// <summary>
        /// Sends initDict and returns the response's arry as a PropArray. Status comes back through
        /// out as a CmsResResult, not the ResourceResult used by most of the other operations.
        /// initDict is passed by value, so the caller's reference is never replaced.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getSpotColorList(TalviTec.PPSP.PrintService.PropDict initDict, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.getSpotColorListRequest inValue = new TalviTec.PPSP.PrintService.getSpotColorListRequest();
            inValue.initDict = initDict;
            TalviTec.PPSP.PrintService.getSpotColorListResponse retVal = ((PrintServicePortType)(this)).getSpotColorList(inValue);
            status = retVal.status;
            return retVal.arry;
        }
        
        /// <summary>
        /// Begins getSpotColorList on the channel with a prepared request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetSpotColorList(TalviTec.PPSP.PrintService.getSpotColorListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSpotColorList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps initDict in a request message and starts the call through the explicit interface
        /// member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSpotColorList(TalviTec.PPSP.PrintService.PropDict initDict, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getSpotColorListRequest inValue = new TalviTec.PPSP.PrintService.getSpotColorListRequest();
            inValue.initDict = initDict;
            return ((PrintServicePortType)(this)).BegingetSpotColorList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the getSpotColorList channel call and returns the response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getSpotColorListResponse PrintServicePortType.EndgetSpotColorList(System.IAsyncResult result) {
            return base.Channel.EndgetSpotColorList(result);
        }
        
        /// <summary>
        /// Returns the response's arry and sets status to its CmsResResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetSpotColorList(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.getSpotColorListResponse retVal = ((PrintServicePortType)(this)).EndgetSpotColorList(result);
            status = retVal.status;
            return retVal.arry;
        }
        
        /// <summary>
        /// Reads initDict from slot 0 of the array built by getSpotColorListAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetSpotColorList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict initDict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetSpotColorList(initDict, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the outputs as {status, arry}: status at index 0 and the PropArray at index 1.
        /// </summary>
        private object[] OnEndgetSpotColorList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetSpotColorList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getSpotColorListCompleted with the unpacked completion data when a handler
        /// exists, and does nothing otherwise.
        /// </summary>
        private void OngetSpotColorListCompleted(object state) {
            if ((this.getSpotColorListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getSpotColorListCompleted(this, new getSpotColorListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the event-based spot colour query with a null user state.
        /// </summary>
        public void getSpotColorListAsync(TalviTec.PPSP.PrintService.PropDict initDict) {
            this.getSpotColorListAsync(initDict, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use and queues the call through InvokeAsync. The list
        /// arrives later through getSpotColorListCompleted.
        /// </summary>
        public void getSpotColorListAsync(TalviTec.PPSP.PrintService.PropDict initDict, object userState) {
            if ((this.onBegingetSpotColorListDelegate == null)) {
                this.onBegingetSpotColorListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetSpotColorList);
            }
            if ((this.onEndgetSpotColorListDelegate == null)) {
                this.onEndgetSpotColorListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetSpotColorList);
            }
            if ((this.ongetSpotColorListCompletedDelegate == null)) {
                this.ongetSpotColorListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSpotColorListCompleted);
            }
            // The array holds only initDict, matching the index-0 read in OnBegingetSpotColorList.
            base.InvokeAsync(this.onBegingetSpotColorListDelegate, new object[] {
                        initDict}, this.onEndgetSpotColorListDelegate, this.ongetSpotColorListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member that sends the saveColorMeasurementUtilityFile request
        /// message over the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.saveColorMeasurementUtilityFileResponse PrintServicePortType.saveColorMeasurementUtilityFile(TalviTec.PPSP.PrintService.saveColorMeasurementUtilityFileRequest request) {
            return base.Channel.saveColorMeasurementUtilityFile(request);
        }
        
        /// <summary>
        /// Sends props, overwrites the caller's ref variable with the props from the response, and
        /// returns the ResourceResult status.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult saveColorMeasurementUtilityFile(ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.saveColorMeasurementUtilityFileRequest inValue = new TalviTec.PPSP.PrintService.saveColorMeasurementUtilityFileRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.saveColorMeasurementUtilityFileResponse retVal = ((PrintServicePortType)(this)).saveColorMeasurementUtilityFile(inValue);
            props = retVal.props;
            return retVal.status;
        }
        
        /// <summary>
        /// Begins saveColorMeasurementUtilityFile on the channel with a prepared request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveColorMeasurementUtilityFile(TalviTec.PPSP.PrintService.saveColorMeasurementUtilityFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveColorMeasurementUtilityFile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request from props and starts the call through the explicit member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveColorMeasurementUtilityFile(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.saveColorMeasurementUtilityFileRequest inValue = new TalviTec.PPSP.PrintService.saveColorMeasurementUtilityFileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginsaveColorMeasurementUtilityFile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the full response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.saveColorMeasurementUtilityFileResponse PrintServicePortType.EndsaveColorMeasurementUtilityFile(System.IAsyncResult result) {
            return base.Channel.EndsaveColorMeasurementUtilityFile(result);
        }
        
        /// <summary>
        /// Returns the props from the response and sets status to the response's ResourceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndsaveColorMeasurementUtilityFile(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.saveColorMeasurementUtilityFileResponse retVal = ((PrintServicePortType)(this)).EndsaveColorMeasurementUtilityFile(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Takes props from slot 0 of the array that saveColorMeasurementUtilityFileAsync built.
        /// </summary>
        private System.IAsyncResult OnBeginsaveColorMeasurementUtilityFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsaveColorMeasurementUtilityFile(props, callback, asyncState);
        }
        
        /// <summary>
        /// Returns {status, props}, with status first as in the other two-output operations.
        /// </summary>
        private object[] OnEndsaveColorMeasurementUtilityFile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndsaveColorMeasurementUtilityFile(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completion data to saveColorMeasurementUtilityFileCompleted when it has
        /// subscribers.
        /// </summary>
        private void OnsaveColorMeasurementUtilityFileCompleted(object state) {
            if ((this.saveColorMeasurementUtilityFileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.saveColorMeasurementUtilityFileCompleted(this, new saveColorMeasurementUtilityFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that supplies a null user state.
        /// </summary>
        public void saveColorMeasurementUtilityFileAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.saveColorMeasurementUtilityFileAsync(props, null);
        }
        
        /// <summary>
        /// Creates the delegates on the first call, stores them for reuse, and hands the operation
        /// to InvokeAsync. It returns without waiting.
        /// </summary>
        public void saveColorMeasurementUtilityFileAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginsaveColorMeasurementUtilityFileDelegate == null)) {
                this.onBeginsaveColorMeasurementUtilityFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveColorMeasurementUtilityFile);
            }
            if ((this.onEndsaveColorMeasurementUtilityFileDelegate == null)) {
                this.onEndsaveColorMeasurementUtilityFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveColorMeasurementUtilityFile);
            }
            if ((this.onsaveColorMeasurementUtilityFileCompletedDelegate == null)) {
                this.onsaveColorMeasurementUtilityFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveColorMeasurementUtilityFileCompleted);
            }
            // The single-element array {props} lines up with the index-0 read in
            // OnBeginsaveColorMeasurementUtilityFile.
            base.InvokeAsync(this.onBeginsaveColorMeasurementUtilityFileDelegate, new object[] {
                        props}, this.onEndsaveColorMeasurementUtilityFileDelegate, this.onsaveColorMeasurementUtilityFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member that sends the getUserTrcProfileList request message and
        /// returns its response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getUserTrcProfileListResponse PrintServicePortType.getUserTrcProfileList(TalviTec.PPSP.PrintService.getUserTrcProfileListRequest request) {
            return base.Channel.getUserTrcProfileList(request);
        }
        
        /// <summary>
        /// Sends iotId and resourceSet, returns the response's resInfo as a PropArray, and reports
        /// the ResourceResult through status. Neither input is returned or replaced.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getUserTrcProfileList(uint iotId, string resourceSet, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getUserTrcProfileListRequest inValue = new TalviTec.PPSP.PrintService.getUserTrcProfileListRequest();
            inValue.iotId = iotId;
            inValue.resourceSet = resourceSet;
            TalviTec.PPSP.PrintService.getUserTrcProfileListResponse retVal = ((PrintServicePortType)(this)).getUserTrcProfileList(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Begins getUserTrcProfileList on the channel from a prepared request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetUserTrcProfileList(TalviTec.PPSP.PrintService.getUserTrcProfileListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetUserTrcProfileList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Copies iotId and resourceSet into a new request message and starts the call through the
        /// explicit member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUserTrcProfileList(uint iotId, string resourceSet, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getUserTrcProfileListRequest inValue = new TalviTec.PPSP.PrintService.getUserTrcProfileListRequest();
            inValue.iotId = iotId;
            inValue.resourceSet = resourceSet;
            return ((PrintServicePortType)(this)).BegingetUserTrcProfileList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel call and returns the raw response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getUserTrcProfileListResponse PrintServicePortType.EndgetUserTrcProfileList(System.IAsyncResult result) {
            return base.Channel.EndgetUserTrcProfileList(result);
        }
        
        /// <summary>
        /// Returns resInfo from the response and sets status from the same response object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetUserTrcProfileList(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getUserTrcProfileListResponse retVal = ((PrintServicePortType)(this)).EndgetUserTrcProfileList(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Reads iotId from slot 0 and resourceSet from slot 1. A null resourceSet passes the
        /// string cast, but a value of any other type in slot 1 would throw.
        /// </summary>
        private System.IAsyncResult OnBegingetUserTrcProfileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            string resourceSet = ((string)(inValues[1]));
            return this.BegingetUserTrcProfileList(iotId, resourceSet, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the outputs as {status, resInfo}, status first.
        /// </summary>
        private object[] OnEndgetUserTrcProfileList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetUserTrcProfileList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getUserTrcProfileListCompleted with the results, error, cancelled flag and user
        /// state when a handler is attached.
        /// </summary>
        private void OngetUserTrcProfileListCompleted(object state) {
            if ((this.getUserTrcProfileListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getUserTrcProfileListCompleted(this, new getUserTrcProfileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the event-based list query with a null user state.
        /// </summary>
        public void getUserTrcProfileListAsync(uint iotId, string resourceSet) {
            this.getUserTrcProfileListAsync(iotId, resourceSet, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the three delegates, then queues the call. The profile list is
        /// delivered later through getUserTrcProfileListCompleted.
        /// </summary>
        public void getUserTrcProfileListAsync(uint iotId, string resourceSet, object userState) {
            if ((this.onBegingetUserTrcProfileListDelegate == null)) {
                this.onBegingetUserTrcProfileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetUserTrcProfileList);
            }
            if ((this.onEndgetUserTrcProfileListDelegate == null)) {
                this.onEndgetUserTrcProfileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetUserTrcProfileList);
            }
            if ((this.ongetUserTrcProfileListCompletedDelegate == null)) {
                this.ongetUserTrcProfileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUserTrcProfileListCompleted);
            }
            // Array order is iotId, then resourceSet, matching the indexes read back in
            // OnBegingetUserTrcProfileList.
            base.InvokeAsync(this.onBegingetUserTrcProfileListDelegate, new object[] {
                        iotId,
                        resourceSet}, this.onEndgetUserTrcProfileListDelegate, this.ongetUserTrcProfileListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member that sends the importUserTrcProfile request message through
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.importUserTrcProfileResponse PrintServicePortType.importUserTrcProfile(TalviTec.PPSP.PrintService.importUserTrcProfileRequest request) {
            return base.Channel.importUserTrcProfile(request);
        }
        
        /// <summary>
        /// Sends props and returns only the response's result field. Nothing else comes back, so
        /// props is a plain input parameter and is left untouched.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult importUserTrcProfile(TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.importUserTrcProfileRequest inValue = new TalviTec.PPSP.PrintService.importUserTrcProfileRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.importUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).importUserTrcProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Begins importUserTrcProfile on the channel with a prepared request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginimportUserTrcProfile(TalviTec.PPSP.PrintService.importUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportUserTrcProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps props in a request message and starts the call through the explicit member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportUserTrcProfile(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.importUserTrcProfileRequest inValue = new TalviTec.PPSP.PrintService.importUserTrcProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginimportUserTrcProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.importUserTrcProfileResponse PrintServicePortType.EndimportUserTrcProfile(System.IAsyncResult result) {
            return base.Channel.EndimportUserTrcProfile(result);
        }
        
        /// <summary>
        /// End form with no out parameter: the ResourceResult in the response's result field is the
        /// only output.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndimportUserTrcProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.importUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).EndimportUserTrcProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads props from slot 0 of the array built in importUserTrcProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginimportUserTrcProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginimportUserTrcProfile(props, callback, asyncState);
        }
        
        /// <summary>
        /// There is only one output, so the array holds just the ResourceResult at index 0, unlike
        /// the two-element arrays of the operations above.
        /// </summary>
        private object[] OnEndimportUserTrcProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndimportUserTrcProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises importUserTrcProfileCompleted with the posted completion data when a handler
        /// exists, and does nothing otherwise.
        /// </summary>
        private void OnimportUserTrcProfileCompleted(object state) {
            if ((this.importUserTrcProfileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.importUserTrcProfileCompleted(this, new importUserTrcProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null user state.
        /// </summary>
        public void importUserTrcProfileAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.importUserTrcProfileAsync(props, null);
        }
        
        /// <summary>
        /// Creates the delegates once per client, keeps them in fields, and passes the call to
        /// InvokeAsync. It returns at once.
        /// </summary>
        public void importUserTrcProfileAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginimportUserTrcProfileDelegate == null)) {
                this.onBeginimportUserTrcProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportUserTrcProfile);
            }
            if ((this.onEndimportUserTrcProfileDelegate == null)) {
                this.onEndimportUserTrcProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportUserTrcProfile);
            }
            if ((this.onimportUserTrcProfileCompletedDelegate == null)) {
                this.onimportUserTrcProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportUserTrcProfileCompleted);
            }
            // The one-element array {props} matches the index-0 read in
            // OnBeginimportUserTrcProfile.
            base.InvokeAsync(this.onBeginimportUserTrcProfileDelegate, new object[] {
                        props}, this.onEndimportUserTrcProfileDelegate, this.onimportUserTrcProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous explicit member that sends the deleteUserTrcProfile request message and
        /// returns the response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.deleteUserTrcProfileResponse PrintServicePortType.deleteUserTrcProfile(TalviTec.PPSP.PrintService.deleteUserTrcProfileRequest request) {
            return base.Channel.deleteUserTrcProfile(request);
        }
        
        /// <summary>
        /// Sends props and returns the response's result. As with importUserTrcProfile, props is a
        /// plain input parameter and is not replaced.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult deleteUserTrcProfile(TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.deleteUserTrcProfileRequest inValue = new TalviTec.PPSP.PrintService.deleteUserTrcProfileRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.deleteUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).deleteUserTrcProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Begins deleteUserTrcProfile on the channel from a ready-made request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteUserTrcProfile(TalviTec.PPSP.PrintService.deleteUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteUserTrcProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request from props and starts the call through the explicit interface member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteUserTrcProfile(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.deleteUserTrcProfileRequest inValue = new TalviTec.PPSP.PrintService.deleteUserTrcProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegindeleteUserTrcProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel call and returns the raw response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.deleteUserTrcProfileResponse PrintServicePortType.EnddeleteUserTrcProfile(System.IAsyncResult result) {
            return base.Channel.EnddeleteUserTrcProfile(result);
        }
        
        /// <summary>
        /// Returns the ResourceResult held in the response's result field, which is the operation's
        /// only output.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EnddeleteUserTrcProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.deleteUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).EnddeleteUserTrcProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads props from slot 0 of the argument array and forwards it to the public Begin form.
        /// </summary>
        private System.IAsyncResult OnBegindeleteUserTrcProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegindeleteUserTrcProfile(props, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single ResourceResult output in a one-element array, the shape an
        /// EndOperationDelegate must return.
        /// </summary>
        private object[] OnEnddeleteUserTrcProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EnddeleteUserTrcProfile(result);
            return new object[] {
                    retVal};
        }
    }
}
#pragma warning restore 1591
