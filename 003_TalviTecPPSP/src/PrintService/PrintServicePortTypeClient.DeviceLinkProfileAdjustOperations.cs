/*
 * Gives callers three ways to run a set of device-link-profile and CMYK operations on the print
 * service, each keyed by a uint iotId and carrying a PropDict. The first is a blocking call, the
 * second a Begin/End pair, and the third an event-based Async method that raises a Completed
 * event. Every path wraps the arguments into a per-operation request object and hands it to
 * base.Channel through an explicit PrintServicePortType implementation, then unwraps the response
 * fields. For the event-based path, three delegates per operation are built on first use and
 * cached on the client instance. ClientBase.InvokeAsync runs them in order: OnBegin unpacks an
 * object array, OnEnd turns the response into another object array, and the Completed callback
 * wraps that array in event args.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the Completed handler cannot use
        /// the state to tell concurrent calls apart.
        /// </summary>
        public void updateDeviceLinkProfileAsync(uint iotId, bool bForce, bool updateFlag, string rscName, TalviTec.PPSP.PrintService.PropDict props) {
            this.updateDeviceLinkProfileAsync(iotId, bForce, updateFlag, rscName, props, null);
        }
        
        /// <summary>
        /// The Begin, End and Completed delegates are created only on the first call and kept in
        /// instance fields, so later calls on the same client reuse the same three objects rather
        /// than allocating new ones.
        /// </summary>
        public void updateDeviceLinkProfileAsync(uint iotId, bool bForce, bool updateFlag, string rscName, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            // A null test on each cached field is the only guard, and once a field is set it stays
            // set for the life of this client.
            if ((this.onBeginupdateDeviceLinkProfileDelegate == null)) {
                this.onBeginupdateDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdateDeviceLinkProfile);
            }
            if ((this.onEndupdateDeviceLinkProfileDelegate == null)) {
                this.onEndupdateDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndupdateDeviceLinkProfile);
            }
            if ((this.onupdateDeviceLinkProfileCompletedDelegate == null)) {
                this.onupdateDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateDeviceLinkProfileCompleted);
            }
            // InvokeAsync stores the five values in this order: iotId, bForce, updateFlag,
            // rscName, props. OnBeginupdateDeviceLinkProfile reads them back by position, so
            // adding, removing or reordering a value here means changing that handler to match.
            base.InvokeAsync(this.onBeginupdateDeviceLinkProfileDelegate, new object[] {
                        iotId,
                        bForce,
                        updateFlag,
                        rscName,
                        props}, this.onEndupdateDeviceLinkProfileDelegate, this.onupdateDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is the raw request/response form, reachable only through the PrintServicePortType
        /// interface. The public overloads below build the request and cast this to the interface
        /// so that the call lands here. Advanced browsability hides the member from casual
        /// completion lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getDeviceLinkProfileAttributeResponse TalviTec.PPSP.PrintService.PrintServicePortType.getDeviceLinkProfileAttribute(TalviTec.PPSP.PrintService.getDeviceLinkProfileAttributeRequest request) {
            // Any fault or communication error from the channel comes straight out of this call,
            // with no wrapping at this level.
            return base.Channel.getDeviceLinkProfileAttribute(request);
        }
        
        /// <summary>
        /// Unlike the other operations in this client, this one returns the response's resInfo
        /// dictionary and hands back a ServiceResult through the out parameter, and the props
        /// argument is only sent, never updated.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getDeviceLinkProfileAttribute(uint iotId, TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.getDeviceLinkProfileAttributeRequest inValue = new TalviTec.PPSP.PrintService.getDeviceLinkProfileAttributeRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            // The cast to the interface is needed because the request-based overload is an
            // explicit implementation and can't be called through this directly.
            TalviTec.PPSP.PrintService.getDeviceLinkProfileAttributeResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getDeviceLinkProfileAttribute(inValue);
            // status is assigned before the return so the out parameter is always set whenever a
            // response comes back; when the channel throws instead, the caller gets neither value.
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Passes the callback and asyncState through unchanged, so the IAsyncResult that comes
        /// back belongs to the channel, and that same object must later be handed to the matching
        /// End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetDeviceLinkProfileAttribute(TalviTec.PPSP.PrintService.getDeviceLinkProfileAttributeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeviceLinkProfileAttribute(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin form, used both by callers directly and by
        /// OnBegingetDeviceLinkProfileAttribute. It builds the same request shape as the blocking
        /// call, so the two paths send identical messages.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceLinkProfileAttribute(uint iotId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getDeviceLinkProfileAttributeRequest inValue = new TalviTec.PPSP.PrintService.getDeviceLinkProfileAttributeRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            // callback and asyncState go to the channel untouched, and the channel calls callback
            // when the reply arrives.
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetDeviceLinkProfileAttribute(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult that the matching Begin call returned; the channel pairs
        /// them up and throws if the reply carried a fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getDeviceLinkProfileAttributeResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetDeviceLinkProfileAttribute(System.IAsyncResult result) {
            return base.Channel.EndgetDeviceLinkProfileAttribute(result);
        }
        
        /// <summary>
        /// Splits the response in the same way as the blocking call: the returned value is resInfo
        /// and status goes out through the out parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetDeviceLinkProfileAttribute(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.getDeviceLinkProfileAttributeResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetDeviceLinkProfileAttribute(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Runs inside InvokeAsync and undoes the packing done by
        /// getDeviceLinkProfileAttributeAsync. inValues[0] has to be a boxed uint: a value of 7
        /// boxed as uint unboxes here, but the same 7 boxed as int would throw
        /// InvalidCastException, because unboxing needs the exact type.
        /// </summary>
        private System.IAsyncResult OnBegingetDeviceLinkProfileAttribute(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BegingetDeviceLinkProfileAttribute(iotId, props, callback, asyncState);
        }
        
        /// <summary>
        /// Runs when the channel completes and converts the typed result into the object array that
        /// InvokeAsync later passes to the Completed callback as e.Results.
        /// </summary>
        private object[] OnEndgetDeviceLinkProfileAttribute(System.IAsyncResult result) {
            // GetDefaultValueForInitialization yields default(ServiceResult). It only satisfies
            // definite assignment, because the out argument on the next line always overwrites it.
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetDeviceLinkProfileAttribute(result, out status);
            // Index 0 holds the status and index 1 the returned dictionary, and
            // getDeviceLinkProfileAttributeCompletedEventArgs receives exactly this array, so the
            // order must stay as it is.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this callback through the synchronization context captured when the
        /// Async method was called, so in a UI application handlers run on the thread that started
        /// the call.
        /// </summary>
        private void OngetDeviceLinkProfileAttributeCompleted(object state) {
            // When no handler is subscribed, the outcome, including any error, is silently
            // discarded.
            if ((this.getDeviceLinkProfileAttributeCompleted != null)) {
                // The state object is always the InvokeAsyncCompletedEventArgs that InvokeAsync
                // built. It carries Results from the OnEnd method, Error for any exception raised
                // by Begin or End, Cancelled, and the caller's UserState.
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed on unchanged, so a failed
                // call reaches the handler through Error instead of being thrown on the calling
                // thread.
                this.getDeviceLinkProfileAttributeCompleted(this, new getDeviceLinkProfileAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the overload below with a null userState.
        /// </summary>
        public void getDeviceLinkProfileAttributeAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.getDeviceLinkProfileAttributeAsync(iotId, props, null);
        }
        
        /// <summary>
        /// Follows the same lazy caching of the Begin, End and Completed delegates as the update
        /// operation, one set of fields per operation.
        /// </summary>
        public void getDeviceLinkProfileAttributeAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegingetDeviceLinkProfileAttributeDelegate == null)) {
                this.onBegingetDeviceLinkProfileAttributeDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDeviceLinkProfileAttribute);
            }
            if ((this.onEndgetDeviceLinkProfileAttributeDelegate == null)) {
                this.onEndgetDeviceLinkProfileAttributeDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetDeviceLinkProfileAttribute);
            }
            if ((this.ongetDeviceLinkProfileAttributeCompletedDelegate == null)) {
                this.ongetDeviceLinkProfileAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceLinkProfileAttributeCompleted);
            }
            // Only iotId and props are packed, in that order, to match the two indexes that
            // OnBegingetDeviceLinkProfileAttribute reads.
            base.InvokeAsync(this.onBegingetDeviceLinkProfileAttributeDelegate, new object[] {
                        iotId,
                        props}, this.onEndgetDeviceLinkProfileAttributeDelegate, this.ongetDeviceLinkProfileAttributeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit request/response entry for fetching a profile; the public overload below builds
        /// its request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getDeviceLinkProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.getDeviceLinkProfile(TalviTec.PPSP.PrintService.getDeviceLinkProfileRequest request) {
            return base.Channel.getDeviceLinkProfile(request);
        }
        
        /// <summary>
        /// props is both sent and replaced: the caller's variable ends up holding the dictionary
        /// from the response, and the method result is the CmsResDlpAdjustResult status.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult getDeviceLinkProfile(uint iotId, ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.getDeviceLinkProfileRequest inValue = new TalviTec.PPSP.PrintService.getDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            // The request keeps a reference to the caller's PropDict while the call runs; the
            // reassignment below then points the caller's variable at the response's dictionary
            // object.
            TalviTec.PPSP.PrintService.getDeviceLinkProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getDeviceLinkProfile(inValue);
            // If the call throws, this line is never reached and the caller's props keeps its
            // original reference.
            props = retVal.props;
            return retVal.status;
        }
        
        /// <summary>
        /// Passes the request to the channel's asynchronous Begin with the caller's callback and
        /// state left untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetDeviceLinkProfile(TalviTec.PPSP.PrintService.getDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeviceLinkProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// The Begin form takes props by value, since no result can come back at begin time; the
        /// updated dictionary arrives from EndgetDeviceLinkProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceLinkProfile(uint iotId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getDeviceLinkProfileRequest inValue = new TalviTec.PPSP.PrintService.getDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Gives back the whole response object; the public End overload below picks it apart.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getDeviceLinkProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndgetDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// The shape is the reverse of the blocking call: here props is the return value and status
        /// comes through the out parameter, while the blocking call returns status and rewrites
        /// props through ref.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetDeviceLinkProfile(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            TalviTec.PPSP.PrintService.getDeviceLinkProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetDeviceLinkProfile(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Unpacks by position what getDeviceLinkProfileAsync packed: index 0 as a boxed uint and
        /// index 1 as the PropDict, which may be null when null was passed.
        /// </summary>
        private System.IAsyncResult OnBegingetDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BegingetDeviceLinkProfile(iotId, props, callback, asyncState);
        }
        
        /// <summary>
        /// The default status is only a placeholder for the out argument and never reaches the
        /// event args.
        /// </summary>
        private object[] OnEndgetDeviceLinkProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetDeviceLinkProfile(result, out status);
            // Status comes first and the dictionary second, the order in which
            // getDeviceLinkProfileCompletedEventArgs receives them through e.Results.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raised through the synchronization context captured at InvokeAsync time. The handler
        /// check is made when the callback runs, so a handler must be attached before the reply
        /// arrives to see it.
        /// </summary>
        private void OngetDeviceLinkProfileCompleted(object state) {
            if ((this.getDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDeviceLinkProfileCompleted(this, new getDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the fetch without a userState.
        /// </summary>
        public void getDeviceLinkProfileAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.getDeviceLinkProfileAsync(iotId, props, null);
        }
        
        /// <summary>
        /// Each call starts a separate operation, and the cached delegates are shared by all calls
        /// on this client.
        /// </summary>
        public void getDeviceLinkProfileAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegingetDeviceLinkProfileDelegate == null)) {
                this.onBegingetDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDeviceLinkProfile);
            }
            if ((this.onEndgetDeviceLinkProfileDelegate == null)) {
                this.onEndgetDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetDeviceLinkProfile);
            }
            if ((this.ongetDeviceLinkProfileCompletedDelegate == null)) {
                this.ongetDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceLinkProfileCompleted);
            }
            // The two-element array must keep iotId first and props second for
            // OnBegingetDeviceLinkProfile.
            base.InvokeAsync(this.onBegingetDeviceLinkProfileDelegate, new object[] {
                        iotId,
                        props}, this.onEndgetDeviceLinkProfileDelegate, this.ongetDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Raw channel call for storing a profile, reached through the interface cast in the public
        /// overload below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setDeviceLinkProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.setDeviceLinkProfile(TalviTec.PPSP.PrintService.setDeviceLinkProfileRequest request) {
            return base.Channel.setDeviceLinkProfile(request);
        }
        
        /// <summary>
        /// Takes props by ref like the get operation: the caller's dictionary variable is swapped
        /// for the one the service returns, and the status is the return value.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult setDeviceLinkProfile(uint iotId, ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.setDeviceLinkProfileRequest inValue = new TalviTec.PPSP.PrintService.setDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            TalviTec.PPSP.PrintService.setDeviceLinkProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).setDeviceLinkProfile(inValue);
            // The response dictionary replaces the caller's reference even when the status reports
            // a problem; only an exception from the channel leaves props untouched.
            props = retVal.props;
            return retVal.status;
        }
        
        /// <summary>
        /// Forwards to the channel and returns its IAsyncResult for the End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsetDeviceLinkProfile(TalviTec.PPSP.PrintService.setDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetDeviceLinkProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form for storing a profile. It builds the same request as the blocking overload,
        /// so the message sent does not depend on which calling style is used.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetDeviceLinkProfile(uint iotId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.setDeviceLinkProfileRequest inValue = new TalviTec.PPSP.PrintService.setDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsetDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Pass exactly the IAsyncResult from BeginsetDeviceLinkProfile. A fault reported by the
        /// service is thrown here and not at Begin time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setDeviceLinkProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsetDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndsetDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// Returns the response dictionary and passes the status out, mirroring
        /// EndgetDeviceLinkProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndsetDeviceLinkProfile(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            TalviTec.PPSP.PrintService.setDeviceLinkProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsetDeviceLinkProfile(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// The index-based unboxing here has to follow the packing order in
        /// setDeviceLinkProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BeginsetDeviceLinkProfile(iotId, props, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the status-then-dictionary array that setDeviceLinkProfileCompletedEventArgs
        /// reads from e.Results.
        /// </summary>
        private object[] OnEndsetDeviceLinkProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndsetDeviceLinkProfile(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// A missing handler means the result of the store operation is lost without notice,
        /// including any error from the service.
        /// </summary>
        private void OnsetDeviceLinkProfileCompleted(object state) {
            if ((this.setDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setDeviceLinkProfileCompleted(this, new setDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// No-state overload of the event-based store call.
        /// </summary>
        public void setDeviceLinkProfileAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.setDeviceLinkProfileAsync(iotId, props, null);
        }
        
        /// <summary>
        /// Caches the three delegates for this operation on first use and then queues the call
        /// through InvokeAsync, which returns at once.
        /// </summary>
        public void setDeviceLinkProfileAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginsetDeviceLinkProfileDelegate == null)) {
                this.onBeginsetDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetDeviceLinkProfile);
            }
            if ((this.onEndsetDeviceLinkProfileDelegate == null)) {
                this.onEndsetDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsetDeviceLinkProfile);
            }
            if ((this.onsetDeviceLinkProfileCompletedDelegate == null)) {
                this.onsetDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetDeviceLinkProfileCompleted);
            }
            base.InvokeAsync(this.onBeginsetDeviceLinkProfileDelegate, new object[] {
                        iotId,
                        props}, this.onEndsetDeviceLinkProfileDelegate, this.onsetDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Raw channel call for the input/output CMYK calculation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calcInputOutputCMYKResponse TalviTec.PPSP.PrintService.PrintServicePortType.calcInputOutputCMYK(TalviTec.PPSP.PrintService.calcInputOutputCMYKRequest request) {
            return base.Channel.calcInputOutputCMYK(request);
        }
        
        /// <summary>
        /// Any values the service computes come back only through the replaced props reference,
        /// because the return value carries just the CmsResDlpAdjustResult status.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult calcInputOutputCMYK(uint iotId, ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.calcInputOutputCMYKRequest inValue = new TalviTec.PPSP.PrintService.calcInputOutputCMYKRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            TalviTec.PPSP.PrintService.calcInputOutputCMYKResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).calcInputOutputCMYK(inValue);
            // After this assignment the caller's variable points at the response's dictionary, not
            // at the one that was sent.
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincalcInputOutputCMYK(TalviTec.PPSP.PrintService.calcInputOutputCMYKRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalcInputOutputCMYK(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form of the input/output calculation; the computed dictionary is read later from
        /// EndcalcInputOutputCMYK.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalcInputOutputCMYK(uint iotId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.calcInputOutputCMYKRequest inValue = new TalviTec.PPSP.PrintService.calcInputOutputCMYKRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincalcInputOutputCMYK(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calcInputOutputCMYKResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcalcInputOutputCMYK(System.IAsyncResult result) {
            return base.Channel.EndcalcInputOutputCMYK(result);
        }
        
        /// <summary>
        /// Returns the response dictionary and sets status through the out parameter; the blocking
        /// overload does the opposite.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndcalcInputOutputCMYK(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            TalviTec.PPSP.PrintService.calcInputOutputCMYKResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcalcInputOutputCMYK(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Reads iotId from index 0 and props from index 1, the order used by
        /// calcInputOutputCMYKAsync.
        /// </summary>
        private System.IAsyncResult OnBegincalcInputOutputCMYK(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BegincalcInputOutputCMYK(iotId, props, callback, asyncState);
        }
        
        /// <summary>
        /// The placeholder default status is overwritten by the out argument before it goes into
        /// the array.
        /// </summary>
        private object[] OnEndcalcInputOutputCMYK(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndcalcInputOutputCMYK(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises calcInputOutputCMYKCompleted with the results array, error, cancel flag and user
        /// state taken as they are from InvokeAsync.
        /// </summary>
        private void OncalcInputOutputCMYKCompleted(object state) {
            if ((this.calcInputOutputCMYKCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.calcInputOutputCMYKCompleted(this, new calcInputOutputCMYKCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void calcInputOutputCMYKAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.calcInputOutputCMYKAsync(iotId, props, null);
        }
        
        /// <summary>
        /// Same lazy creation of the Begin, End and Completed delegates, stored in fields specific
        /// to this operation.
        /// </summary>
        public void calcInputOutputCMYKAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegincalcInputOutputCMYKDelegate == null)) {
                this.onBegincalcInputOutputCMYKDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincalcInputOutputCMYK);
            }
            if ((this.onEndcalcInputOutputCMYKDelegate == null)) {
                this.onEndcalcInputOutputCMYKDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcalcInputOutputCMYK);
            }
            if ((this.oncalcInputOutputCMYKCompletedDelegate == null)) {
                this.oncalcInputOutputCMYKCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalcInputOutputCMYKCompleted);
            }
            base.InvokeAsync(this.onBegincalcInputOutputCMYKDelegate, new object[] {
                        iotId,
                        props}, this.onEndcalcInputOutputCMYKDelegate, this.oncalcInputOutputCMYKCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Raw channel call for the output-only CMYK calculation; its request and response types
        /// are separate from those of the input/output variant.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calcOutputCMYKResponse TalviTec.PPSP.PrintService.PrintServicePortType.calcOutputCMYK(TalviTec.PPSP.PrintService.calcOutputCMYKRequest request) {
            return base.Channel.calcOutputCMYK(request);
        }
        
        /// <summary>
        /// The same ref-props, status-return contract as calcInputOutputCMYK, but it sends a
        /// calcOutputCMYKRequest, so the service tells the two operations apart by message type,
        /// not by anything in props.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult calcOutputCMYK(uint iotId, ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.calcOutputCMYKRequest inValue = new TalviTec.PPSP.PrintService.calcOutputCMYKRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            TalviTec.PPSP.PrintService.calcOutputCMYKResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).calcOutputCMYK(inValue);
            // The status is returned only after props has been replaced, so a caller that sees any
            // status already holds the response dictionary.
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincalcOutputCMYK(TalviTec.PPSP.PrintService.calcOutputCMYKRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalcOutputCMYK(request, callback, asyncState);
        }
        
        /// <summary>
        /// The Begin form builds the request the same way the blocking form does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalcOutputCMYK(uint iotId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.calcOutputCMYKRequest inValue = new TalviTec.PPSP.PrintService.calcOutputCMYKRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincalcOutputCMYK(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calcOutputCMYKResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcalcOutputCMYK(System.IAsyncResult result) {
            return base.Channel.EndcalcOutputCMYK(result);
        }
        
        /// <summary>
        /// Unpacks the response into a dictionary return value and an out status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndcalcOutputCMYK(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            TalviTec.PPSP.PrintService.calcOutputCMYKResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcalcOutputCMYK(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Index-based unpacking that must match calcOutputCMYKAsync's two-element array.
        /// </summary>
        private System.IAsyncResult OnBegincalcOutputCMYK(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BegincalcOutputCMYK(iotId, props, callback, asyncState);
        }
        
        /// <summary>
        /// Produces the status-then-dictionary array handed to calcOutputCMYKCompletedEventArgs.
        /// </summary>
        private object[] OnEndcalcOutputCMYK(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndcalcOutputCMYK(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Runs on the captured synchronization context and does nothing when no handler is
        /// attached.
        /// </summary>
        private void OncalcOutputCMYKCompleted(object state) {
            if ((this.calcOutputCMYKCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.calcOutputCMYKCompleted(this, new calcOutputCMYKCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void calcOutputCMYKAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.calcOutputCMYKAsync(iotId, props, null);
        }
        
        /// <summary>
        /// Caches the delegates for this operation on first call and then starts it through
        /// InvokeAsync.
        /// </summary>
        public void calcOutputCMYKAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegincalcOutputCMYKDelegate == null)) {
                this.onBegincalcOutputCMYKDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincalcOutputCMYK);
            }
            if ((this.onEndcalcOutputCMYKDelegate == null)) {
                this.onEndcalcOutputCMYKDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcalcOutputCMYK);
            }
            if ((this.oncalcOutputCMYKCompletedDelegate == null)) {
                this.oncalcOutputCMYKCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalcOutputCMYKCompleted);
            }
            base.InvokeAsync(this.onBegincalcOutputCMYKDelegate, new object[] {
                        iotId,
                        props}, this.onEndcalcOutputCMYKDelegate, this.oncalcOutputCMYKCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Raw channel call for the grid-based profile adjustment.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByGridResponse TalviTec.PPSP.PrintService.PrintServicePortType.adjustDeviceLinkProfileByGrid(TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByGridRequest request) {
            return base.Channel.adjustDeviceLinkProfileByGrid(request);
        }
        
        /// <summary>
        /// Sends the caller's dictionary and replaces it with the adjusted one from the response;
        /// the CmsResDlpAdjustResult says how the adjustment went.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult adjustDeviceLinkProfileByGrid(uint iotId, ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByGridRequest inValue = new TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByGridRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByGridResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).adjustDeviceLinkProfileByGrid(inValue);
            // Overwrites the caller's reference whatever status the service returns.
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginadjustDeviceLinkProfileByGrid(TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByGridRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginadjustDeviceLinkProfileByGrid(request, callback, asyncState);
        }
        
        /// <summary>
        /// The Begin form takes props by value; the adjusted dictionary comes back from
        /// EndadjustDeviceLinkProfileByGrid.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginadjustDeviceLinkProfileByGrid(uint iotId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByGridRequest inValue = new TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByGridRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginadjustDeviceLinkProfileByGrid(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByGridResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndadjustDeviceLinkProfileByGrid(System.IAsyncResult result) {
            return base.Channel.EndadjustDeviceLinkProfileByGrid(result);
        }
        
        /// <summary>
        /// Returns the adjusted dictionary with the status passed out, which is the reverse of the
        /// blocking overload's shape.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndadjustDeviceLinkProfileByGrid(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByGridResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndadjustDeviceLinkProfileByGrid(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Unboxes iotId and props by position, as packed by adjustDeviceLinkProfileByGridAsync.
        /// </summary>
        private System.IAsyncResult OnBeginadjustDeviceLinkProfileByGrid(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BeginadjustDeviceLinkProfileByGrid(iotId, props, callback, asyncState);
        }
        
        /// <summary>
        /// Status goes at index 0 and the dictionary at index 1, the order
        /// adjustDeviceLinkProfileByGridCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndadjustDeviceLinkProfileByGrid(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndadjustDeviceLinkProfileByGrid(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Errors from the Begin or End step reach the handler through e.Error and are not thrown
        /// here.
        /// </summary>
        private void OnadjustDeviceLinkProfileByGridCompleted(object state) {
            if ((this.adjustDeviceLinkProfileByGridCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.adjustDeviceLinkProfileByGridCompleted(this, new adjustDeviceLinkProfileByGridCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void adjustDeviceLinkProfileByGridAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.adjustDeviceLinkProfileByGridAsync(iotId, props, null);
        }
        
        /// <summary>
        /// The delegates are built once per client and reused; each call becomes its own
        /// asynchronous operation tagged with userState.
        /// </summary>
        public void adjustDeviceLinkProfileByGridAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginadjustDeviceLinkProfileByGridDelegate == null)) {
                this.onBeginadjustDeviceLinkProfileByGridDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginadjustDeviceLinkProfileByGrid);
            }
            if ((this.onEndadjustDeviceLinkProfileByGridDelegate == null)) {
                this.onEndadjustDeviceLinkProfileByGridDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndadjustDeviceLinkProfileByGrid);
            }
            if ((this.onadjustDeviceLinkProfileByGridCompletedDelegate == null)) {
                this.onadjustDeviceLinkProfileByGridCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnadjustDeviceLinkProfileByGridCompleted);
            }
            base.InvokeAsync(this.onBeginadjustDeviceLinkProfileByGridDelegate, new object[] {
                        iotId,
                        props}, this.onEndadjustDeviceLinkProfileByGridDelegate, this.onadjustDeviceLinkProfileByGridCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Raw channel call for the CMYK-based profile adjustment.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByCMYKResponse TalviTec.PPSP.PrintService.PrintServicePortType.adjustDeviceLinkProfileByCMYK(TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByCMYKRequest request) {
            return base.Channel.adjustDeviceLinkProfileByCMYK(request);
        }
        
        /// <summary>
        /// Same contract as the grid variant: props goes in, is replaced with the response's
        /// dictionary, and the status is returned.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult adjustDeviceLinkProfileByCMYK(uint iotId, ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByCMYKRequest inValue = new TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByCMYKRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByCMYKResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).adjustDeviceLinkProfileByCMYK(inValue);
            // The result is the status only; the adjusted values reach the caller through the
            // replaced props reference.
            props = retVal.props;
            return retVal.status;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginadjustDeviceLinkProfileByCMYK(TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByCMYKRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginadjustDeviceLinkProfileByCMYK(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form of the CMYK-based adjustment; pair it with EndadjustDeviceLinkProfileByCMYK
        /// using the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginadjustDeviceLinkProfileByCMYK(uint iotId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByCMYKRequest inValue = new TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByCMYKRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginadjustDeviceLinkProfileByCMYK(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByCMYKResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndadjustDeviceLinkProfileByCMYK(System.IAsyncResult result) {
            return base.Channel.EndadjustDeviceLinkProfileByCMYK(result);
        }
        
        /// <summary>
        /// Returns the adjusted dictionary and passes the status out.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndadjustDeviceLinkProfileByCMYK(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            // Any fault the service reported while adjusting is thrown from this End call.
            TalviTec.PPSP.PrintService.adjustDeviceLinkProfileByCMYKResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndadjustDeviceLinkProfileByCMYK(result);
            status = retVal.status;
            return retVal.props;
        }
    }
}
