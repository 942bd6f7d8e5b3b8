/*
 * Wraps the remote CMYK input profile operations, plus the RGB input profile list request, of
 * PrintServicePortType on top of WCF's ClientBase in up to three calling styles: blocking,
 * Begin/End (IAsyncResult) and event-based ...Async. Each public wrapper copies its plain
 * arguments into a new request message object, reaches the explicit interface implementation by
 * casting this to PrintServicePortType, and that implementation forwards to base.Channel. The
 * response message is then split into its status, resInfo or result fields. For the event-based
 * style, three delegates per operation are created on first use, cached in instance fields and
 * handed to ClientBase.InvokeAsync, which calls the On-Begin adapter with a positional object
 * array, the On-End adapter to build a results array, and then posts the completed callback that
 * raises the matching ...Completed event. Warning 1591, missing XML comments on visible members,
 * is suppressed for the whole file and restored at its end.
 */
#pragma warning disable 1591

namespace TalviTec.PPSP.PrintService {
    using System.Diagnostics;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        #region PrintServicePortType メンバー

        /// <summary>
        /// The explicit interface member is the only place that touches base.Channel for this
        /// operation; the public overloads reach it through a cast, so a change to how the channel
        /// is called belongs here once.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCMYKInputProfileAttribute(TalviTec.PPSP.PrintService.getCMYKInputProfileAttributeRequest request, System.AsyncCallback callback, object asyncState) {
            // The request object is forwarded unchanged; an exception thrown while starting the
            // call is not caught and reaches whoever called Begin.
            return base.Channel.BegingetCMYKInputProfileAttribute(request, callback, asyncState);
        }
        /// <summary>
        /// Starts the asynchronous call from a bare PropDict; callback and asyncState pass through
        /// untouched, and the caller must later hand the returned IAsyncResult to
        /// EndgetCMYKInputProfileAttribute to obtain the data.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCMYKInputProfileAttribute(PropDict props, System.AsyncCallback callback, object asyncState) {
            // A new request object is built per call, so concurrent Begin calls never share one
            // message instance.
            TalviTec.PPSP.PrintService.getCMYKInputProfileAttributeRequest inValue = new TalviTec.PPSP.PrintService.getCMYKInputProfileAttributeRequest();
            // props is assigned as given; a null props is not rejected here and goes to the
            // channel as is.
            inValue.props = props;
            // Explicit interface members can only be reached through the interface type, so the
            // cast is what routes this call to the channel-forwarding implementation above.
            return ((PrintServicePortType)(this)).BegingetCMYKInputProfileAttribute(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel's asynchronous call and yields the whole response message; errors
        /// from the remote call surface here rather than in Begin.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getCMYKInputProfileAttributeResponse PrintServicePortType.EndgetCMYKInputProfileAttribute(System.IAsyncResult result) {
            return base.Channel.EndgetCMYKInputProfileAttribute(result);
        }
        /// <summary>
        /// Splits the response message: status leaves through the out parameter and resInfo becomes
        /// the return value, so callers must read both to tell a failed request from an empty
        /// answer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetCMYKInputProfileAttribute(System.IAsyncResult result, out ResourceResult status) {
            // result must be the IAsyncResult returned by BegingetCMYKInputProfileAttribute on
            // this client.
            TalviTec.PPSP.PrintService.getCMYKInputProfileAttributeResponse retVal = ((PrintServicePortType)(this)).EndgetCMYKInputProfileAttribute(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape that InvokeAsync calls; it receives the
        /// object array built in getCMYKInputProfileAttributeAsync, where index 0 holds props.
        /// </summary>
        private System.IAsyncResult OnBegingetCMYKInputProfileAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The cast reads position 0 only; if the array built by the Async method changes
            // shape, this index must change with it.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetCMYKInputProfileAttribute(props, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate shape: it flattens the out parameter and the
        /// return value into one object array, which ClientBase passes on as the Results of the
        /// completion event args.
        /// </summary>
        private object[] OnEndgetCMYKInputProfileAttribute(System.IAsyncResult result) {
            ResourceResult status;
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetCMYKInputProfileAttribute(result, out status);
            // Order is fixed here, status at index 0 and the PropDict at index 1; whatever reads
            // Results by position depends on this order.
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts when the call ends; state is the
        /// InvokeAsyncCompletedEventArgs that ClientBase built with Results, Error, Cancelled and
        /// UserState.
        /// </summary>
        private void OngetCMYKInputProfileAttributeCompleted(object state) {
            // With no subscriber, the outcome, including any Error, is dropped without notice.
            if ((this.getCMYKInputProfileAttributeCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error and Cancelled are forwarded alongside Results, so a subscriber has to
                // check Error before trusting the returned data.
                this.getCMYKInputProfileAttributeCompleted(this, new getCMYKInputProfileAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the event-based call with a null userState, so completion handlers cannot tell
        /// this call apart from others by state.
        /// </summary>
        public void getCMYKInputProfileAttributeAsync(PropDict props) {
            this.getCMYKInputProfileAttributeAsync(props, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome arrives only through the
        /// getCMYKInputProfileAttributeCompleted event, and userState is carried through to that
        /// event's args.
        /// </summary>
        public void getCMYKInputProfileAttributeAsync(PropDict props, object userState) {
            // The three delegates are created on the first call only and reused by later calls, so
            // each Async call does not allocate new ones.
            if ((this.onBegingetCMYKInputProfileAttributeDelegate == null)) {
                this.onBegingetCMYKInputProfileAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCMYKInputProfileAttribute);
            }
            if ((this.onEndgetCMYKInputProfileAttributeDelegate == null)) {
                this.onEndgetCMYKInputProfileAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCMYKInputProfileAttribute);
            }
            if ((this.ongetCMYKInputProfileAttributeCompletedDelegate == null)) {
                this.ongetCMYKInputProfileAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCMYKInputProfileAttributeCompleted);
            }
            // props is boxed into a one-element array whose layout
            // OnBegingetCMYKInputProfileAttribute unpacks; a distinct userState per call lets one
            // handler match concurrent completions to their requests.
            base.InvokeAsync(this.onBegingetCMYKInputProfileAttributeDelegate, new object[] {
                        props}, this.onEndgetCMYKInputProfileAttributeDelegate, this.ongetCMYKInputProfileAttributeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking update: forwards the request message to the channel and waits for the response
        /// message.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.updateCMYKInputProfileResponse PrintServicePortType.updateCMYKInputProfile(TalviTec.PPSP.PrintService.updateCMYKInputProfileRequest request) {
            // A fault or communication error from the channel propagates to the caller of
            // updateCMYKInputProfile unchanged.
            return base.Channel.updateCMYKInputProfile(request);
        }
        
        /// <summary>
        /// Copies the four arguments into the request message and returns only the response's
        /// result field; what bForce, updateFlag and rscName mean is decided by the service, not by
        /// this code.
        /// </summary>
        public ResourceResult updateCMYKInputProfile(bool bForce, bool updateFlag, string rscName, PropDict props) {
            TalviTec.PPSP.PrintService.updateCMYKInputProfileRequest inValue = new TalviTec.PPSP.PrintService.updateCMYKInputProfileRequest();
            inValue.bForce = bForce;
            inValue.updateFlag = updateFlag;
            inValue.rscName = rscName;
            inValue.props = props;
            // The cast selects the explicit interface member above, which takes the message object
            // instead of four separate arguments.
            TalviTec.PPSP.PrintService.updateCMYKInputProfileResponse retVal = ((PrintServicePortType)(this)).updateCMYKInputProfile(inValue);
            // Only result is read from the response; any other data the response may carry is not
            // exposed by this overload.
            return retVal.result;
        }
        
        /// <summary>
        /// Begin side of the update call at the message level; the IAsyncResult it returns belongs
        /// to the channel's call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginupdateCMYKInputProfile(TalviTec.PPSP.PrintService.updateCMYKInputProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateCMYKInputProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request message as the blocking overload, but returns without waiting;
        /// EndupdateCMYKInputProfile must be given the returned IAsyncResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateCMYKInputProfile(bool bForce, bool updateFlag, string rscName, PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.updateCMYKInputProfileRequest inValue = new TalviTec.PPSP.PrintService.updateCMYKInputProfileRequest();
            inValue.bForce = bForce;
            inValue.updateFlag = updateFlag;
            inValue.rscName = rscName;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginupdateCMYKInputProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel's asynchronous update and yields the full response message.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.updateCMYKInputProfileResponse PrintServicePortType.EndupdateCMYKInputProfile(System.IAsyncResult result) {
            return base.Channel.EndupdateCMYKInputProfile(result);
        }
        
        /// <summary>
        /// Unlike the get operations, the update has no out status: its outcome is carried by the
        /// single ResourceResult returned here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndupdateCMYKInputProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.updateCMYKInputProfileResponse retVal = ((PrintServicePortType)(this)).EndupdateCMYKInputProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Unpacks four positional arguments in the order updateCMYKInputProfileAsync packs them:
        /// bForce, updateFlag, rscName, props.
        /// </summary>
        private System.IAsyncResult OnBeginupdateCMYKInputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // These bool casts unbox; a null or non-bool at index 0 or 1 would throw instead of
            // converting, so the packing order must stay in step.
            bool bForce = ((bool)(inValues[0]));
            bool updateFlag = ((bool)(inValues[1]));
            // rscName and props are reference casts, so null values pass through here without
            // error.
            string rscName = ((string)(inValues[2]));
            PropDict props = ((PropDict)(inValues[3]));
            return this.BeginupdateCMYKInputProfile(bForce, updateFlag, rscName, props, callback, asyncState);
        }
        
        /// <summary>
        /// The results array holds one element, the ResourceResult, at index 0.
        /// </summary>
        private object[] OnEndupdateCMYKInputProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndupdateCMYKInputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback posted by InvokeAsync for the update call; it rewraps the generic
        /// args in updateCMYKInputProfileCompletedEventArgs before raising the event.
        /// </summary>
        private void OnupdateCMYKInputProfileCompleted(object state) {
            // Nothing is raised when no handler is attached, so an update error goes unseen in
            // that case.
            if ((this.updateCMYKInputProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateCMYKInputProfileCompleted(this, new updateCMYKInputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState to the full Async method.
        /// </summary>
        public void updateCMYKInputProfileAsync(bool bForce, bool updateFlag, string rscName, PropDict props) {
            this.updateCMYKInputProfileAsync(bForce, updateFlag, rscName, props, null);
        }
        
        /// <summary>
        /// Fire-and-notify form of the update: the outcome arrives through
        /// updateCMYKInputProfileCompleted rather than a return value.
        /// </summary>
        public void updateCMYKInputProfileAsync(bool bForce, bool updateFlag, string rscName, PropDict props, object userState) {
            // Each delegate field is filled on first use, so later update calls reuse the same
            // three delegates.
            if ((this.onBeginupdateCMYKInputProfileDelegate == null)) {
                this.onBeginupdateCMYKInputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdateCMYKInputProfile);
            }
            if ((this.onEndupdateCMYKInputProfileDelegate == null)) {
                this.onEndupdateCMYKInputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndupdateCMYKInputProfile);
            }
            if ((this.onupdateCMYKInputProfileCompletedDelegate == null)) {
                this.onupdateCMYKInputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateCMYKInputProfileCompleted);
            }
            // The array order here, bForce, updateFlag, rscName, props, is the contract that
            // OnBeginupdateCMYKInputProfile reads by index; reordering one side alone breaks the
            // other.
            base.InvokeAsync(this.onBeginupdateCMYKInputProfileDelegate, new object[] {
                        bForce,
                        updateFlag,
                        rscName,
                        props}, this.onEndupdateCMYKInputProfileDelegate, this.onupdateCMYKInputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level blocking call for the CMYK input properties; it only forwards to the
        /// channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getCMYKInputPropertiesResponse PrintServicePortType.getCMYKInputProperties(TalviTec.PPSP.PrintService.getCMYKInputPropertiesRequest request) {
            return base.Channel.getCMYKInputProperties(request);
        }
        
        /// <summary>
        /// Same split as the other get operations: status comes back through the out parameter and
        /// resInfo, a PropDict, is returned.
        /// </summary>
        public PropDict getCMYKInputProperties(PropDict props, out ResourceResult status) {
            TalviTec.PPSP.PrintService.getCMYKInputPropertiesRequest inValue = new TalviTec.PPSP.PrintService.getCMYKInputPropertiesRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.getCMYKInputPropertiesResponse retVal = ((PrintServicePortType)(this)).getCMYKInputProperties(inValue);
            // status is always assigned before the return, so callers can read it whenever no
            // exception was thrown.
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Starts the properties request on the channel and returns the channel's IAsyncResult
        /// unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCMYKInputProperties(TalviTec.PPSP.PrintService.getCMYKInputPropertiesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCMYKInputProperties(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps props in a new request object and starts the call; pair it with
        /// EndgetCMYKInputProperties.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCMYKInputProperties(PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getCMYKInputPropertiesRequest inValue = new TalviTec.PPSP.PrintService.getCMYKInputPropertiesRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetCMYKInputProperties(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the whole response message.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getCMYKInputPropertiesResponse PrintServicePortType.EndgetCMYKInputProperties(System.IAsyncResult result) {
            return base.Channel.EndgetCMYKInputProperties(result);
        }
        
        /// <summary>
        /// Unpacks the response exactly as the blocking getCMYKInputProperties does, out status
        /// plus returned resInfo.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetCMYKInputProperties(System.IAsyncResult result, out ResourceResult status) {
            TalviTec.PPSP.PrintService.getCMYKInputPropertiesResponse retVal = ((PrintServicePortType)(this)).EndgetCMYKInputProperties(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync; index 0 of inValues is props, as packed by
        /// getCMYKInputPropertiesAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetCMYKInputProperties(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetCMYKInputProperties(props, callback, asyncState);
        }
        
        /// <summary>
        /// Packs status at index 0 and the PropDict at index 1 of the results array handed to the
        /// completion event args.
        /// </summary>
        private object[] OnEndgetCMYKInputProperties(System.IAsyncResult result) {
            ResourceResult status;
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetCMYKInputProperties(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raised on the context captured by InvokeAsync once the properties call ends; state holds
        /// the ClientBase completion args.
        /// </summary>
        private void OngetCMYKInputPropertiesCompleted(object state) {
            if ((this.getCMYKInputPropertiesCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into
                // getCMYKInputPropertiesCompletedEventArgs for subscribers.
                this.getCMYKInputPropertiesCompleted(this, new getCMYKInputPropertiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Shorthand that starts the properties request with no userState.
        /// </summary>
        public void getCMYKInputPropertiesAsync(PropDict props) {
            this.getCMYKInputPropertiesAsync(props, null);
        }

        /// <summary>
        /// Lazily creates and caches the three delegates for this operation, then starts the call
        /// without blocking.
        /// </summary>
        public void getCMYKInputPropertiesAsync(PropDict props, object userState) {
            if ((this.onBegingetCMYKInputPropertiesDelegate == null)) {
                this.onBegingetCMYKInputPropertiesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCMYKInputProperties);
            }
            if ((this.onEndgetCMYKInputPropertiesDelegate == null)) {
                this.onEndgetCMYKInputPropertiesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCMYKInputProperties);
            }
            if ((this.ongetCMYKInputPropertiesCompletedDelegate == null)) {
                this.ongetCMYKInputPropertiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCMYKInputPropertiesCompleted);
            }
            // One-element array holding props; its layout must match what
            // OnBegingetCMYKInputProperties reads.
            base.InvokeAsync(this.onBegingetCMYKInputPropertiesDelegate, new object[] {
                        props}, this.onEndgetCMYKInputPropertiesDelegate, this.ongetCMYKInputPropertiesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level blocking call for the CMYK input measurement pattern list, forwarded
        /// straight to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getCMYKInputMesPatternListResponse PrintServicePortType.getCMYKInputMesPatternList(TalviTec.PPSP.PrintService.getCMYKInputMesPatternListRequest request) {
            return base.Channel.getCMYKInputMesPatternList(request);
        }
        
        /// <summary>
        /// Returns resInfo as a PropDict and reports the service status through the out parameter.
        /// </summary>
        public PropDict getCMYKInputMesPatternList(PropDict props, out ResourceResult status) {
            TalviTec.PPSP.PrintService.getCMYKInputMesPatternListRequest inValue = new TalviTec.PPSP.PrintService.getCMYKInputMesPatternListRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.getCMYKInputMesPatternListResponse retVal = ((PrintServicePortType)(this)).getCMYKInputMesPatternList(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Starts the pattern-list request on the channel and passes callback and asyncState
        /// through unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCMYKInputMesPatternList(TalviTec.PPSP.PrintService.getCMYKInputMesPatternListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCMYKInputMesPatternList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request from props and starts the call; finish it with
        /// EndgetCMYKInputMesPatternList.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCMYKInputMesPatternList(PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getCMYKInputMesPatternListRequest inValue = new TalviTec.PPSP.PrintService.getCMYKInputMesPatternListRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetCMYKInputMesPatternList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel call and hands back the complete response message.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getCMYKInputMesPatternListResponse PrintServicePortType.EndgetCMYKInputMesPatternList(System.IAsyncResult result) {
            return base.Channel.EndgetCMYKInputMesPatternList(result);
        }
        
        /// <summary>
        /// Splits the finished response into out status and returned resInfo.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetCMYKInputMesPatternList(System.IAsyncResult result, out ResourceResult status) {
            TalviTec.PPSP.PrintService.getCMYKInputMesPatternListResponse retVal = ((PrintServicePortType)(this)).EndgetCMYKInputMesPatternList(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// InvokeAsync adapter: reads props from index 0 and starts the pattern-list call.
        /// </summary>
        private System.IAsyncResult OnBegingetCMYKInputMesPatternList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetCMYKInputMesPatternList(props, callback, asyncState);
        }
        
        /// <summary>
        /// Collects status and the PropDict into the two-element results array, status first.
        /// </summary>
        private object[] OnEndgetCMYKInputMesPatternList(System.IAsyncResult result) {
            ResourceResult status;
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetCMYKInputMesPatternList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Posted completion callback for the pattern-list call; it raises
        /// getCMYKInputMesPatternListCompleted only when a handler is attached.
        /// </summary>
        private void OngetCMYKInputMesPatternListCompleted(object state) {
            if ((this.getCMYKInputMesPatternListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCMYKInputMesPatternListCompleted(this, new getCMYKInputMesPatternListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the pattern-list request with a null userState.
        /// </summary>
        public void getCMYKInputMesPatternListAsync(PropDict props) {
            this.getCMYKInputMesPatternListAsync(props, null);
        }

        /// <summary>
        /// Event-based start of the pattern-list call; delegates are built once and then reused on
        /// later calls.
        /// </summary>
        public void getCMYKInputMesPatternListAsync(PropDict props, object userState) {
            if ((this.onBegingetCMYKInputMesPatternListDelegate == null)) {
                this.onBegingetCMYKInputMesPatternListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCMYKInputMesPatternList);
            }
            if ((this.onEndgetCMYKInputMesPatternListDelegate == null)) {
                this.onEndgetCMYKInputMesPatternListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCMYKInputMesPatternList);
            }
            if ((this.ongetCMYKInputMesPatternListCompletedDelegate == null)) {
                this.ongetCMYKInputMesPatternListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCMYKInputMesPatternListCompleted);
            }
            // props travels as the single element of the argument array that
            // OnBegingetCMYKInputMesPatternList unpacks.
            base.InvokeAsync(this.onBegingetCMYKInputMesPatternListDelegate, new object[] {
                        props}, this.onEndgetCMYKInputMesPatternListDelegate, this.ongetCMYKInputMesPatternListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level blocking import of a CMYK input ICC profile, forwarded to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.importCMYKInputICCProfileResponse PrintServicePortType.importCMYKInputICCProfile(TalviTec.PPSP.PrintService.importCMYKInputICCProfileRequest request) {
            return base.Channel.importCMYKInputICCProfile(request);
        }
        
        /// <summary>
        /// All import parameters travel inside props; the method returns only the response's
        /// result, with no separate status.
        /// </summary>
        public ResourceResult importCMYKInputICCProfile(PropDict props) {
            TalviTec.PPSP.PrintService.importCMYKInputICCProfileRequest inValue = new TalviTec.PPSP.PrintService.importCMYKInputICCProfileRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.importCMYKInputICCProfileResponse retVal = ((PrintServicePortType)(this)).importCMYKInputICCProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the ICC import on the channel and returns its IAsyncResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginimportCMYKInputICCProfile(TalviTec.PPSP.PrintService.importCMYKInputICCProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportCMYKInputICCProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps props in a new import request and starts it; EndimportCMYKInputICCProfile finishes
        /// the call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportCMYKInputICCProfile(PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.importCMYKInputICCProfileRequest inValue = new TalviTec.PPSP.PrintService.importCMYKInputICCProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginimportCMYKInputICCProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel import and returns the full response message.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.importCMYKInputICCProfileResponse PrintServicePortType.EndimportCMYKInputICCProfile(System.IAsyncResult result) {
            return base.Channel.EndimportCMYKInputICCProfile(result);
        }
        
        /// <summary>
        /// Returns only result from the import response, matching the blocking import overload.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndimportCMYKInputICCProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.importCMYKInputICCProfileResponse retVal = ((PrintServicePortType)(this)).EndimportCMYKInputICCProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync; index 0 holds the props packed by
        /// importCMYKInputICCProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginimportCMYKInputICCProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginimportCMYKInputICCProfile(props, callback, asyncState);
        }
        
        /// <summary>
        /// The results array for an import holds just one element, the ResourceResult.
        /// </summary>
        private object[] OnEndimportCMYKInputICCProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndimportCMYKInputICCProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the ICC import; without a subscriber the result and any error
        /// are discarded.
        /// </summary>
        private void OnimportCMYKInputICCProfileCompleted(object state) {
            if ((this.importCMYKInputICCProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importCMYKInputICCProfileCompleted(this, new importCMYKInputICCProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the ICC import with no userState.
        /// </summary>
        public void importCMYKInputICCProfileAsync(PropDict props) {
            this.importCMYKInputICCProfileAsync(props, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then starts the ICC import without waiting for
        /// it.
        /// </summary>
        public void importCMYKInputICCProfileAsync(PropDict props, object userState) {
            if ((this.onBeginimportCMYKInputICCProfileDelegate == null)) {
                this.onBeginimportCMYKInputICCProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportCMYKInputICCProfile);
            }
            if ((this.onEndimportCMYKInputICCProfileDelegate == null)) {
                this.onEndimportCMYKInputICCProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportCMYKInputICCProfile);
            }
            if ((this.onimportCMYKInputICCProfileCompletedDelegate == null)) {
                this.onimportCMYKInputICCProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportCMYKInputICCProfileCompleted);
            }
            // props is the only argument, so the array has a single slot at index 0.
            base.InvokeAsync(this.onBeginimportCMYKInputICCProfileDelegate, new object[] {
                        props}, this.onEndimportCMYKInputICCProfileDelegate, this.onimportCMYKInputICCProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level blocking import of a CMYK input measurement profile, forwarded to the
        /// channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.importCMYKInputMesProfileResponse PrintServicePortType.importCMYKInputMesProfile(TalviTec.PPSP.PrintService.importCMYKInputMesProfileRequest request) {
            return base.Channel.importCMYKInputMesProfile(request);
        }
        
        /// <summary>
        /// Like the ICC import, it passes everything in props and returns only the response's
        /// result.
        /// </summary>
        public ResourceResult importCMYKInputMesProfile(PropDict props) {
            TalviTec.PPSP.PrintService.importCMYKInputMesProfileRequest inValue = new TalviTec.PPSP.PrintService.importCMYKInputMesProfileRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.importCMYKInputMesProfileResponse retVal = ((PrintServicePortType)(this)).importCMYKInputMesProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the measurement-profile import on the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginimportCMYKInputMesProfile(TalviTec.PPSP.PrintService.importCMYKInputMesProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportCMYKInputMesProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the import request from props and starts it; finish with
        /// EndimportCMYKInputMesProfile.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportCMYKInputMesProfile(PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.importCMYKInputMesProfileRequest inValue = new TalviTec.PPSP.PrintService.importCMYKInputMesProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginimportCMYKInputMesProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel import and yields the whole response message.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.importCMYKInputMesProfileResponse PrintServicePortType.EndimportCMYKInputMesProfile(System.IAsyncResult result) {
            return base.Channel.EndimportCMYKInputMesProfile(result);
        }
        
        /// <summary>
        /// Extracts result from the finished import response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndimportCMYKInputMesProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.importCMYKInputMesProfileResponse retVal = ((PrintServicePortType)(this)).EndimportCMYKInputMesProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// InvokeAsync adapter that reads props from index 0 and starts the measurement-profile
        /// import.
        /// </summary>
        private System.IAsyncResult OnBeginimportCMYKInputMesProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginimportCMYKInputMesProfile(props, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single ResourceResult in a one-element results array.
        /// </summary>
        private object[] OnEndimportCMYKInputMesProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndimportCMYKInputMesProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that forwards the ClientBase args into
        /// importCMYKInputMesProfileCompletedEventArgs when a handler is attached.
        /// </summary>
        private void OnimportCMYKInputMesProfileCompleted(object state) {
            if ((this.importCMYKInputMesProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importCMYKInputMesProfileCompleted(this, new importCMYKInputMesProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the measurement-profile import with a null userState.
        /// </summary>
        public void importCMYKInputMesProfileAsync(PropDict props) {
            this.importCMYKInputMesProfileAsync(props, null);
        }
        
        /// <summary>
        /// Event-based start of the measurement-profile import; the outcome arrives through
        /// importCMYKInputMesProfileCompleted.
        /// </summary>
        public void importCMYKInputMesProfileAsync(PropDict props, object userState) {
            if ((this.onBeginimportCMYKInputMesProfileDelegate == null)) {
                this.onBeginimportCMYKInputMesProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportCMYKInputMesProfile);
            }
            if ((this.onEndimportCMYKInputMesProfileDelegate == null)) {
                this.onEndimportCMYKInputMesProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportCMYKInputMesProfile);
            }
            if ((this.onimportCMYKInputMesProfileCompletedDelegate == null)) {
                this.onimportCMYKInputMesProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportCMYKInputMesProfileCompleted);
            }
            // The single-element array here must stay in step with the index read by
            // OnBeginimportCMYKInputMesProfile.
            base.InvokeAsync(this.onBeginimportCMYKInputMesProfileDelegate, new object[] {
                        props}, this.onEndimportCMYKInputMesProfileDelegate, this.onimportCMYKInputMesProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level blocking call for the CMYK input profile path, forwarded to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getCMYKInputProfilePathResponse PrintServicePortType.getCMYKInputProfilePath(TalviTec.PPSP.PrintService.getCMYKInputProfilePathRequest request) {
            return base.Channel.getCMYKInputProfilePath(request);
        }
        
        /// <summary>
        /// The path information comes back inside the returned resInfo PropDict, with status
        /// reported through the out parameter.
        /// </summary>
        public PropDict getCMYKInputProfilePath(PropDict props, out ResourceResult status) {
            TalviTec.PPSP.PrintService.getCMYKInputProfilePathRequest inValue = new TalviTec.PPSP.PrintService.getCMYKInputProfilePathRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.getCMYKInputProfilePathResponse retVal = ((PrintServicePortType)(this)).getCMYKInputProfilePath(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Starts the profile-path request on the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCMYKInputProfilePath(TalviTec.PPSP.PrintService.getCMYKInputProfilePathRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCMYKInputProfilePath(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps props in a new request and starts the call; pair it with
        /// EndgetCMYKInputProfilePath.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCMYKInputProfilePath(PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getCMYKInputProfilePathRequest inValue = new TalviTec.PPSP.PrintService.getCMYKInputProfilePathRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetCMYKInputProfilePath(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel call and returns the response message.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getCMYKInputProfilePathResponse PrintServicePortType.EndgetCMYKInputProfilePath(System.IAsyncResult result) {
            return base.Channel.EndgetCMYKInputProfilePath(result);
        }
        
        /// <summary>
        /// Splits the response into out status and the returned PropDict.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetCMYKInputProfilePath(System.IAsyncResult result, out ResourceResult status) {
            TalviTec.PPSP.PrintService.getCMYKInputProfilePathResponse retVal = ((PrintServicePortType)(this)).EndgetCMYKInputProfilePath(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// InvokeAsync adapter: props comes from index 0 of the packed arguments.
        /// </summary>
        private System.IAsyncResult OnBegingetCMYKInputProfilePath(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetCMYKInputProfilePath(props, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the two-element results array with status at index 0 and the PropDict at index 1.
        /// </summary>
        private object[] OnEndgetCMYKInputProfilePath(System.IAsyncResult result) {
            ResourceResult status;
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetCMYKInputProfilePath(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Completion callback for the profile-path call; it raises
        /// getCMYKInputProfilePathCompleted only when a handler is attached.
        /// </summary>
        private void OngetCMYKInputProfilePathCompleted(object state) {
            if ((this.getCMYKInputProfilePathCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCMYKInputProfilePathCompleted(this, new getCMYKInputProfilePathCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the profile-path request with no userState.
        /// </summary>
        public void getCMYKInputProfilePathAsync(PropDict props) {
            this.getCMYKInputProfilePathAsync(props, null);
        }

        /// <summary>
        /// Lazily creates the three delegates for this operation, then starts the call through
        /// InvokeAsync.
        /// </summary>
        public void getCMYKInputProfilePathAsync(PropDict props, object userState) {
            if ((this.onBegingetCMYKInputProfilePathDelegate == null)) {
                this.onBegingetCMYKInputProfilePathDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCMYKInputProfilePath);
            }
            if ((this.onEndgetCMYKInputProfilePathDelegate == null)) {
                this.onEndgetCMYKInputProfilePathDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCMYKInputProfilePath);
            }
            if ((this.ongetCMYKInputProfilePathCompletedDelegate == null)) {
                this.ongetCMYKInputProfilePathCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCMYKInputProfilePathCompleted);
            }
            // Packs props as the sole argument that OnBegingetCMYKInputProfilePath reads back by
            // index.
            base.InvokeAsync(this.onBegingetCMYKInputProfilePathDelegate, new object[] {
                        props}, this.onEndgetCMYKInputProfilePathDelegate, this.ongetCMYKInputProfilePathCompletedDelegate, userState);
        }

        /// <summary>
        /// Message-level blocking call for the RGB input profile list, forwarded to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getRGBInputProfileListResponse PrintServicePortType.getRGBInputProfileList(TalviTec.PPSP.PrintService.getRGBInputProfileListRequest request) {
            return base.Channel.getRGBInputProfileList(request);
        }
        
        /// <summary>
        /// Unlike the CMYK getters, resInfo here is a PropArray, a list of entries rather than a
        /// single property dictionary; status still comes back through the out parameter.
        /// </summary>
        public PropArray getRGBInputProfileList(PropDict props, out ResourceResult status) {
            TalviTec.PPSP.PrintService.getRGBInputProfileListRequest inValue = new TalviTec.PPSP.PrintService.getRGBInputProfileListRequest();
            inValue.props = props;
            TalviTec.PPSP.PrintService.getRGBInputProfileListResponse retVal = ((PrintServicePortType)(this)).getRGBInputProfileList(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Starts the RGB profile list request on the channel and returns its IAsyncResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetRGBInputProfileList(TalviTec.PPSP.PrintService.getRGBInputProfileListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRGBInputProfileList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps props in a new RGB list request and starts it; callback and asyncState are passed
        /// through unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRGBInputProfileList(PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getRGBInputProfileListRequest inValue = new TalviTec.PPSP.PrintService.getRGBInputProfileListRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetRGBInputProfileList(inValue, callback, asyncState);
        }
        
        #endregion
    }
}
#pragma warning restore 1591
