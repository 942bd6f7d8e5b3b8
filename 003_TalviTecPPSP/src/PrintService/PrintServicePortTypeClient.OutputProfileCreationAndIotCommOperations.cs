/*
 * Gives callers a WCF ClientBase proxy for a set of print-service operations: deleting CMYK input
 * and output profiles, creating, cancelling and editing output profiles, reading a page number,
 * and several IoT communication calls. Each operation has up to three call styles. Synchronous and
 * Begin/End methods forward to base.Channel. The event-based ...Async methods hand
 * ClientBase.InvokeAsync three delegates: one that unpacks a positional argument array and starts
 * the Begin call, one that finishes the call and packs results into an object array, and one that
 * raises the matching ...Completed event.
 */
namespace TalviTec.PPSP.PrintService {
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// End step that InvokeAsync runs once the channel reports the call finished. The
        /// ResourceResult is boxed as the only element of the results array, so index 0 is the
        /// single slot later read from e.Results. An exception thrown by the End call is caught by
        /// ClientBase and reported as the Error of the completed args.
        /// </summary>
        private object[] OnEnddeleteSingleCMYKInputProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EnddeleteSingleCMYKInputProfile(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Posted through the SendOrPostCallback after the end step has run. state is the
        /// InvokeAsyncCompletedEventArgs that ClientBase built, holding the array returned above,
        /// any Error, the Cancelled flag and the caller's UserState.
        /// </summary>
        private void OndeleteSingleCMYKInputProfileCompleted(object state) {
            // With no subscribers the outcome, including any error, is dropped and nothing else
            // happens.
            if ((this.deleteSingleCMYKInputProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The four values are passed unchanged into the operation-specific args, with the
                // proxy itself as sender.
                this.deleteSingleCMYKInputProfileCompleted(this, new deleteSingleCMYKInputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload for callers that do not track calls; handlers will see a null UserState.
        /// </summary>
        public void deleteSingleCMYKInputProfileAsync(PropDict paramDict) {
            this.deleteSingleCMYKInputProfileAsync(paramDict, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking the caller. Each of the three delegates is created on
        /// first use and kept in a field, so later calls reuse the same instances.
        /// </summary>
        public void deleteSingleCMYKInputProfileAsync(PropDict paramDict, object userState) {
            if ((this.onBegindeleteSingleCMYKInputProfileDelegate == null)) {
                this.onBegindeleteSingleCMYKInputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteSingleCMYKInputProfile);
            }
            if ((this.onEnddeleteSingleCMYKInputProfileDelegate == null)) {
                this.onEnddeleteSingleCMYKInputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteSingleCMYKInputProfile);
            }
            if ((this.ondeleteSingleCMYKInputProfileCompletedDelegate == null)) {
                this.ondeleteSingleCMYKInputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteSingleCMYKInputProfileCompleted);
            }
            // paramDict goes in a one-element array whose order must match what the begin delegate
            // unpacks. InvokeAsync runs the begin delegate, then the end delegate on completion,
            // then posts the completed callback carrying userState.
            this.InvokeAsync(this.onBegindeleteSingleCMYKInputProfileDelegate, new object[] {
                        paramDict}, this.onEnddeleteSingleCMYKInputProfileDelegate, this.ondeleteSingleCMYKInputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends paramDict over the channel and returns the service's
        /// ResourceResult. Communication failures surface here as exceptions, not in the result.
        /// </summary>
        public ResourceResult deleteSingleOutputProfile(PropDict paramDict) {
            return base.Channel.deleteSingleOutputProfile(paramDict);
        }
        
        /// <summary>
        /// Start of the APM pair; the Advanced attribute keeps it out of default IntelliSense
        /// listings. callback runs when the reply is ready, and asyncState is carried on the
        /// returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteSingleOutputProfile(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteSingleOutputProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BegindeleteSingleOutputProfile; calling it before completion
        /// waits for the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EnddeleteSingleOutputProfile(System.IAsyncResult result) {
            return base.Channel.EnddeleteSingleOutputProfile(result);
        }
        
        /// <summary>
        /// Adapter from InvokeAsync's positional array to the typed Begin call. Index 0 must hold a
        /// PropDict or null, otherwise the cast throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBegindeleteSingleOutputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegindeleteSingleOutputProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call and wraps the single ResourceResult so results[0] holds it.
        /// </summary>
        private object[] OnEnddeleteSingleOutputProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EnddeleteSingleOutputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raised on the context InvokeAsync posts to, usually the thread that called
        /// deleteSingleOutputProfileAsync. Nothing happens if no handler is attached.
        /// </summary>
        private void OndeleteSingleOutputProfileCompleted(object state) {
            if ((this.deleteSingleOutputProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteSingleOutputProfileCompleted(this, new deleteSingleOutputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the two-argument form with userState set to null.
        /// </summary>
        public void deleteSingleOutputProfileAsync(PropDict paramDict) {
            this.deleteSingleOutputProfileAsync(paramDict, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the begin, end and completion delegates, then queues the call.
        /// Creating them only once avoids allocating new delegates on every call.
        /// </summary>
        public void deleteSingleOutputProfileAsync(PropDict paramDict, object userState) {
            if ((this.onBegindeleteSingleOutputProfileDelegate == null)) {
                this.onBegindeleteSingleOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteSingleOutputProfile);
            }
            if ((this.onEnddeleteSingleOutputProfileDelegate == null)) {
                this.onEnddeleteSingleOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteSingleOutputProfile);
            }
            if ((this.ondeleteSingleOutputProfileCompletedDelegate == null)) {
                this.ondeleteSingleOutputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteSingleOutputProfileCompleted);
            }
            // The argument array has one slot, matching the single index read by
            // OnBegindeleteSingleOutputProfile.
            this.InvokeAsync(this.onBegindeleteSingleOutputProfileDelegate, new object[] {
                        paramDict}, this.onEnddeleteSingleOutputProfileDelegate, this.ondeleteSingleOutputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns two values: the profile properties as the return value and a ResourceResult
        /// through the out parameter. Both come from the same service reply.
        /// </summary>
        public PropDict createOutputProfile(out ResourceResult status, PropDict paramDict) {
            return base.Channel.createOutputProfile(out status, paramDict);
        }
        
        /// <summary>
        /// Only paramDict is sent; status is an output and appears only on the End side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateOutputProfile(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateOutputProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Yields both outputs of createOutputProfile: status through out and the PropDict as the
        /// return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndcreateOutputProfile(out ResourceResult status, System.IAsyncResult result) {
            return base.Channel.EndcreateOutputProfile(out status, result);
        }
        
        /// <summary>
        /// Reads the one input from index 0. The out status is not part of inValues because it is
        /// produced by the End call.
        /// </summary>
        private System.IAsyncResult OnBegincreateOutputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegincreateOutputProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Packs two outputs in a fixed order: status at index 0 and the returned PropDict at index
        /// 1. Code that reads e.Results for this operation depends on that order.
        /// </summary>
        private object[] OnEndcreateOutputProfile(System.IAsyncResult result) {
            // Preset only so the variable is definitely assigned before the out call; the End call
            // overwrites it.
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndcreateOutputProfile(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the two-element results array (status, then profile properties) to
        /// createOutputProfileCompleted subscribers along with error, cancel and user state.
        /// </summary>
        private void OncreateOutputProfileCompleted(object state) {
            if ((this.createOutputProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createOutputProfileCompleted(this, new createOutputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Delegates to the full overload with a null userState.
        /// </summary>
        public void createOutputProfileAsync(PropDict paramDict) {
            this.createOutputProfileAsync(paramDict, null);
        }
        
        /// <summary>
        /// Event-based start of profile creation. The three delegates are cached in fields after
        /// the first call, so repeated calls only allocate the argument array.
        /// </summary>
        public void createOutputProfileAsync(PropDict paramDict, object userState) {
            if ((this.onBegincreateOutputProfileDelegate == null)) {
                this.onBegincreateOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincreateOutputProfile);
            }
            if ((this.onEndcreateOutputProfileDelegate == null)) {
                this.onEndcreateOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcreateOutputProfile);
            }
            if ((this.oncreateOutputProfileCompletedDelegate == null)) {
                this.oncreateOutputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateOutputProfileCompleted);
            }
            // One argument in the array; the two outputs come back later through
            // OnEndcreateOutputProfile.
            this.InvokeAsync(this.onBegincreateOutputProfileDelegate, new object[] {
                        paramDict}, this.onEndcreateOutputProfileDelegate, this.oncreateOutputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the service's ResourceResult for the cancel request described
        /// by paramDict.
        /// </summary>
        public ResourceResult cancelCreateOutputProfile(PropDict paramDict) {
            return base.Channel.cancelCreateOutputProfile(paramDict);
        }
        
        /// <summary>
        /// Begin half of the cancel request; pair with EndcancelCreateOutputProfile on the returned
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelCreateOutputProfile(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelCreateOutputProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ResourceResult; faults raised by the service or channel are thrown from
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndcancelCreateOutputProfile(System.IAsyncResult result) {
            return base.Channel.EndcancelCreateOutputProfile(result);
        }
        
        /// <summary>
        /// Casts inValues[0] back to PropDict; the array built by cancelCreateOutputProfileAsync
        /// puts paramDict there.
        /// </summary>
        private System.IAsyncResult OnBegincancelCreateOutputProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegincancelCreateOutputProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// One output only, so the results array has length 1.
        /// </summary>
        private object[] OnEndcancelCreateOutputProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndcancelCreateOutputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands the results, error, cancel flag and user state to
        /// cancelCreateOutputProfileCompleted subscribers; skipped when none are attached.
        /// </summary>
        private void OncancelCreateOutputProfileCompleted(object state) {
            if ((this.cancelCreateOutputProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelCreateOutputProfileCompleted(this, new cancelCreateOutputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Short form that passes null as userState.
        /// </summary>
        public void cancelCreateOutputProfileAsync(PropDict paramDict) {
            this.cancelCreateOutputProfileAsync(paramDict, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then hands the call to InvokeAsync so the
        /// caller is not blocked.
        /// </summary>
        public void cancelCreateOutputProfileAsync(PropDict paramDict, object userState) {
            if ((this.onBegincancelCreateOutputProfileDelegate == null)) {
                this.onBegincancelCreateOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelCreateOutputProfile);
            }
            if ((this.onEndcancelCreateOutputProfileDelegate == null)) {
                this.onEndcancelCreateOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelCreateOutputProfile);
            }
            if ((this.oncancelCreateOutputProfileCompletedDelegate == null)) {
                this.oncancelCreateOutputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelCreateOutputProfileCompleted);
            }
            this.InvokeAsync(this.onBegincancelCreateOutputProfileDelegate, new object[] {
                        paramDict}, this.onEndcancelCreateOutputProfileDelegate, this.oncancelCreateOutputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same shape as createOutputProfile: the PropDict return value and the ResourceResult out
        /// parameter both come from one reply.
        /// </summary>
        public PropDict editOutputProperties(out ResourceResult status, PropDict paramDict) {
            return base.Channel.editOutputProperties(out status, paramDict);
        }
        
        /// <summary>
        /// Starts the edit; only paramDict travels in the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditOutputProperties(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegineditOutputProperties(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Delivers both outputs: status through out and the edited properties as the return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndeditOutputProperties(out ResourceResult status, System.IAsyncResult result) {
            return base.Channel.EndeditOutputProperties(out status, result);
        }
        
        /// <summary>
        /// Unpacks the single PropDict argument that editOutputPropertiesAsync placed at index 0.
        /// </summary>
        private System.IAsyncResult OnBegineditOutputProperties(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegineditOutputProperties(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// status is placed at index 0 and the returned PropDict at index 1, the same layout as
        /// OnEndcreateOutputProfile. Swapping them would give consumers of e.Results the wrong
        /// types.
        /// </summary>
        private object[] OnEndeditOutputProperties(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndeditOutputProperties(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Wraps the two-element results array in editOutputPropertiesCompletedEventArgs and raises
        /// the event if anyone listens.
        /// </summary>
        private void OneditOutputPropertiesCompleted(object state) {
            if ((this.editOutputPropertiesCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editOutputPropertiesCompleted(this, new editOutputPropertiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void editOutputPropertiesAsync(PropDict paramDict) {
            this.editOutputPropertiesAsync(paramDict, null);
        }
        
        /// <summary>
        /// Lazily builds and caches the three delegates, then queues the edit through InvokeAsync.
        /// </summary>
        public void editOutputPropertiesAsync(PropDict paramDict, object userState) {
            if ((this.onBegineditOutputPropertiesDelegate == null)) {
                this.onBegineditOutputPropertiesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegineditOutputProperties);
            }
            if ((this.onEndeditOutputPropertiesDelegate == null)) {
                this.onEndeditOutputPropertiesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndeditOutputProperties);
            }
            if ((this.oneditOutputPropertiesCompletedDelegate == null)) {
                this.oneditOutputPropertiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditOutputPropertiesCompleted);
            }
            this.InvokeAsync(this.onBegineditOutputPropertiesDelegate, new object[] {
                        paramDict}, this.onEndeditOutputPropertiesDelegate, this.oneditOutputPropertiesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends infoDict and returns a PropDict, with the ResourceResult in the out parameter
        /// named result.
        /// </summary>
        public PropDict getRivOutputPageNumber(out ResourceResult result, PropDict infoDict) {
            return base.Channel.getRivOutputPageNumber(out result, infoDict);
        }
        
        /// <summary>
        /// Begin half of the page-number request; only infoDict is sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRivOutputPageNumber(PropDict infoDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRivOutputPageNumber(infoDict, callback, asyncState);
        }
        
        /// <summary>
        /// The out value is named result1 here because result already names the IAsyncResult
        /// parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetRivOutputPageNumber(out ResourceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetRivOutputPageNumber(out result1, result);
        }
        
        /// <summary>
        /// Here the input is infoDict rather than paramDict, still at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetRivOutputPageNumber(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict infoDict = ((PropDict)(inValues[0]));
            return this.BegingetRivOutputPageNumber(infoDict, callback, asyncState);
        }
        
        /// <summary>
        /// Same two-slot layout as the other status-returning operations: result1 at index 0 and
        /// the PropDict at index 1.
        /// </summary>
        private object[] OnEndgetRivOutputPageNumber(System.IAsyncResult result) {
            // Default value only to satisfy definite assignment; the End call replaces it.
            ResourceResult result1 = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndgetRivOutputPageNumber(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        /// <summary>
        /// Raises getRivOutputPageNumberCompleted with the two-element results array; skipped when
        /// there are no handlers.
        /// </summary>
        private void OngetRivOutputPageNumberCompleted(object state) {
            if ((this.getRivOutputPageNumberCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getRivOutputPageNumberCompleted(this, new getRivOutputPageNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void getRivOutputPageNumberAsync(PropDict infoDict) {
            this.getRivOutputPageNumberAsync(infoDict, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then starts the request asynchronously with
        /// infoDict as the only argument.
        /// </summary>
        public void getRivOutputPageNumberAsync(PropDict infoDict, object userState) {
            if ((this.onBegingetRivOutputPageNumberDelegate == null)) {
                this.onBegingetRivOutputPageNumberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetRivOutputPageNumber);
            }
            if ((this.onEndgetRivOutputPageNumberDelegate == null)) {
                this.onEndgetRivOutputPageNumberDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetRivOutputPageNumber);
            }
            if ((this.ongetRivOutputPageNumberCompletedDelegate == null)) {
                this.ongetRivOutputPageNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRivOutputPageNumberCompleted);
            }
            this.InvokeAsync(this.onBegingetRivOutputPageNumberDelegate, new object[] {
                        infoDict}, this.onEndgetRivOutputPageNumberDelegate, this.ongetRivOutputPageNumberCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the wrapped form, which takes and returns request and
        /// response objects. It is reachable only through a PrintServicePortType reference, so
        /// class users see only the unwrapped overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetIotCommInfoResponse PrintServicePortType.GetIotCommInfo(GetIotCommInfoRequest request) {
            return base.Channel.GetIotCommInfo(request);
        }
        
        /// <summary>
        /// Unwrapped form: copies iotId, reqCode and reqData into a new GetIotCommInfoRequest,
        /// sends it, and returns the response's props.
        /// </summary>
        public PropDict GetIotCommInfo(uint iotId, PropDict reqCode, PropDict reqData) {
            GetIotCommInfoRequest inValue = new GetIotCommInfoRequest();
            inValue.iotId = iotId;
            inValue.reqCode = reqCode;
            inValue.reqData = reqData;
            // The cast to PrintServicePortType is needed because the explicit method is not
            // visible on the class type itself.
            GetIotCommInfoResponse retVal = ((PrintServicePortType)(this)).GetIotCommInfo(inValue);
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit Begin for the wrapped request; the public overload below builds the request
        /// object and calls this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetIotCommInfo(GetIotCommInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetIotCommInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as GetIotCommInfo, so the sync and async paths send identical
        /// content for the same arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetIotCommInfo(uint iotId, PropDict reqCode, PropDict reqData, System.AsyncCallback callback, object asyncState) {
            GetIotCommInfoRequest inValue = new GetIotCommInfoRequest();
            inValue.iotId = iotId;
            inValue.reqCode = reqCode;
            inValue.reqData = reqData;
            return ((PrintServicePortType)(this)).BeginGetIotCommInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End that returns the whole response object; the public End below extracts props
        /// from it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetIotCommInfoResponse PrintServicePortType.EndGetIotCommInfo(System.IAsyncResult result) {
            return base.Channel.EndGetIotCommInfo(result);
        }
        
        /// <summary>
        /// Unwraps the response from the IAsyncResult and hands back only its props.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndGetIotCommInfo(System.IAsyncResult result) {
            GetIotCommInfoResponse retVal = ((PrintServicePortType)(this)).EndGetIotCommInfo(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Reads three positional arguments. Index 0 is unboxed and must be a boxed uint exactly;
        /// GetIotCommInfoAsync boxes its uint iotId, so this holds. Example: GetIotCommInfoAsync(7,
        /// code, data) produces {7u, code, data}, which comes back here as iotId 7, reqCode code
        /// and reqData data.
        /// </summary>
        private System.IAsyncResult OnBeginGetIotCommInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict reqCode = ((PropDict)(inValues[1]));
            PropDict reqData = ((PropDict)(inValues[2]));
            return this.BeginGetIotCommInfo(iotId, reqCode, reqData, callback, asyncState);
        }
        
        /// <summary>
        /// The unwrapped props become the only element of the results array.
        /// </summary>
        private object[] OnEndGetIotCommInfo(System.IAsyncResult result) {
            PropDict retVal = this.EndGetIotCommInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetIotCommInfoCompleted with the one-element results array plus error, cancel and
        /// user state; does nothing if no handler is attached.
        /// </summary>
        private void OnGetIotCommInfoCompleted(object state) {
            if ((this.GetIotCommInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.GetIotCommInfoCompleted(this, new GetIotCommInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Short form with a null userState.
        /// </summary>
        public void GetIotCommInfoAsync(uint iotId, PropDict reqCode, PropDict reqData) {
            this.GetIotCommInfoAsync(iotId, reqCode, reqData, null);
        }
        
        /// <summary>
        /// Caches the begin, end and completion delegates on first use, then queues the request.
        /// </summary>
        public void GetIotCommInfoAsync(uint iotId, PropDict reqCode, PropDict reqData, object userState) {
            if ((this.onBeginGetIotCommInfoDelegate == null)) {
                this.onBeginGetIotCommInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetIotCommInfo);
            }
            if ((this.onEndGetIotCommInfoDelegate == null)) {
                this.onEndGetIotCommInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetIotCommInfo);
            }
            if ((this.onGetIotCommInfoCompletedDelegate == null)) {
                this.onGetIotCommInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetIotCommInfoCompleted);
            }
            // Array order iotId, reqCode, reqData must stay in step with the indices read by
            // OnBeginGetIotCommInfo.
            this.InvokeAsync(this.onBeginGetIotCommInfoDelegate, new object[] {
                        iotId,
                        reqCode,
                        reqData}, this.onEndGetIotCommInfoDelegate, this.onGetIotCommInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit wrapped form of OperateIotComm; callers use the unwrapped overload instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperateIotCommResponse PrintServicePortType.OperateIotComm(OperateIotCommRequest request) {
            return base.Channel.OperateIotComm(request);
        }
        
        /// <summary>
        /// Packs the three arguments into an OperateIotCommRequest, sends it through the interface
        /// method, and returns only props from the response.
        /// </summary>
        public PropDict OperateIotComm(uint iotId, PropDict reqCode, PropDict reqData) {
            OperateIotCommRequest inValue = new OperateIotCommRequest();
            inValue.iotId = iotId;
            inValue.reqCode = reqCode;
            inValue.reqData = reqData;
            OperateIotCommResponse retVal = ((PrintServicePortType)(this)).OperateIotComm(inValue);
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit Begin taking the prebuilt request object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginOperateIotComm(OperateIotCommRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginOperateIotComm(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request exactly as the synchronous overload does, then starts the
        /// asynchronous send.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginOperateIotComm(uint iotId, PropDict reqCode, PropDict reqData, System.AsyncCallback callback, object asyncState) {
            OperateIotCommRequest inValue = new OperateIotCommRequest();
            inValue.iotId = iotId;
            inValue.reqCode = reqCode;
            inValue.reqData = reqData;
            return ((PrintServicePortType)(this)).BeginOperateIotComm(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End returning the full response object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OperateIotCommResponse PrintServicePortType.EndOperateIotComm(System.IAsyncResult result) {
            return base.Channel.EndOperateIotComm(result);
        }
        
        /// <summary>
        /// Returns props from the completed response; exceptions from the call surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndOperateIotComm(System.IAsyncResult result) {
            OperateIotCommResponse retVal = ((PrintServicePortType)(this)).EndOperateIotComm(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Unpacks iotId, reqCode and reqData from positions 0, 1 and 2. The uint unbox fails with
        /// InvalidCastException if slot 0 holds any other boxed type.
        /// </summary>
        private System.IAsyncResult OnBeginOperateIotComm(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict reqCode = ((PropDict)(inValues[1]));
            PropDict reqData = ((PropDict)(inValues[2]));
            return this.BeginOperateIotComm(iotId, reqCode, reqData, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single PropDict result at index 0.
        /// </summary>
        private object[] OnEndOperateIotComm(System.IAsyncResult result) {
            PropDict retVal = this.EndOperateIotComm(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands results and status to OperateIotCommCompleted subscribers when at least one is
        /// attached.
        /// </summary>
        private void OnOperateIotCommCompleted(object state) {
            if ((this.OperateIotCommCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.OperateIotCommCompleted(this, new OperateIotCommCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void OperateIotCommAsync(uint iotId, PropDict reqCode, PropDict reqData) {
            this.OperateIotCommAsync(iotId, reqCode, reqData, null);
        }
        
        /// <summary>
        /// Lazily creates the three delegates, then queues the operation without blocking.
        /// </summary>
        public void OperateIotCommAsync(uint iotId, PropDict reqCode, PropDict reqData, object userState) {
            if ((this.onBeginOperateIotCommDelegate == null)) {
                this.onBeginOperateIotCommDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginOperateIotComm);
            }
            if ((this.onEndOperateIotCommDelegate == null)) {
                this.onEndOperateIotCommDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndOperateIotComm);
            }
            if ((this.onOperateIotCommCompletedDelegate == null)) {
                this.onOperateIotCommCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOperateIotCommCompleted);
            }
            // The three arguments go in the same order that OnBeginOperateIotComm reads them.
            this.InvokeAsync(this.onBeginOperateIotCommDelegate, new object[] {
                        iotId,
                        reqCode,
                        reqData}, this.onEndOperateIotCommDelegate, this.onOperateIotCommCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit wrapped form of SetIotCommInfo; reachable only through the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetIotCommInfoResponse PrintServicePortType.SetIotCommInfo(SetIotCommInfoRequest request) {
            return base.Channel.SetIotCommInfo(request);
        }
        
        /// <summary>
        /// Copies the three arguments into a SetIotCommInfoRequest, sends it, and returns the
        /// response's props.
        /// </summary>
        public PropDict SetIotCommInfo(uint iotId, PropDict reqCode, PropDict reqData) {
            SetIotCommInfoRequest inValue = new SetIotCommInfoRequest();
            inValue.iotId = iotId;
            inValue.reqCode = reqCode;
            inValue.reqData = reqData;
            SetIotCommInfoResponse retVal = ((PrintServicePortType)(this)).SetIotCommInfo(inValue);
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit Begin taking the request object built by the public overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginSetIotCommInfo(SetIotCommInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetIotCommInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the synchronous SetIotCommInfo before starting the send.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetIotCommInfo(uint iotId, PropDict reqCode, PropDict reqData, System.AsyncCallback callback, object asyncState) {
            SetIotCommInfoRequest inValue = new SetIotCommInfoRequest();
            inValue.iotId = iotId;
            inValue.reqCode = reqCode;
            inValue.reqData = reqData;
            return ((PrintServicePortType)(this)).BeginSetIotCommInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End that yields the whole response object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetIotCommInfoResponse PrintServicePortType.EndSetIotCommInfo(System.IAsyncResult result) {
            return base.Channel.EndSetIotCommInfo(result);
        }
        
        /// <summary>
        /// Extracts props from the response of the finished call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndSetIotCommInfo(System.IAsyncResult result) {
            SetIotCommInfoResponse retVal = ((PrintServicePortType)(this)).EndSetIotCommInfo(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Three-slot unpack: uint iotId at 0, reqCode at 1, reqData at 2, as SetIotCommInfoAsync
        /// packs them.
        /// </summary>
        private System.IAsyncResult OnBeginSetIotCommInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict reqCode = ((PropDict)(inValues[1]));
            PropDict reqData = ((PropDict)(inValues[2]));
            return this.BeginSetIotCommInfo(iotId, reqCode, reqData, callback, asyncState);
        }
        
        /// <summary>
        /// One output only, stored at index 0 of the results array.
        /// </summary>
        private object[] OnEndSetIotCommInfo(System.IAsyncResult result) {
            PropDict retVal = this.EndSetIotCommInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SetIotCommInfoCompleted when handlers exist; otherwise the result is discarded.
        /// </summary>
        private void OnSetIotCommInfoCompleted(object state) {
            if ((this.SetIotCommInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.SetIotCommInfoCompleted(this, new SetIotCommInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SetIotCommInfoAsync(uint iotId, PropDict reqCode, PropDict reqData) {
            this.SetIotCommInfoAsync(iotId, reqCode, reqData, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use and starts the call through InvokeAsync.
        /// </summary>
        public void SetIotCommInfoAsync(uint iotId, PropDict reqCode, PropDict reqData, object userState) {
            if ((this.onBeginSetIotCommInfoDelegate == null)) {
                this.onBeginSetIotCommInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginSetIotCommInfo);
            }
            if ((this.onEndSetIotCommInfoDelegate == null)) {
                this.onEndSetIotCommInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndSetIotCommInfo);
            }
            if ((this.onSetIotCommInfoCompletedDelegate == null)) {
                this.onSetIotCommInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetIotCommInfoCompleted);
            }
            // The array order here and the index reads in OnBeginSetIotCommInfo must change
            // together.
            this.InvokeAsync(this.onBeginSetIotCommInfoDelegate, new object[] {
                        iotId,
                        reqCode,
                        reqData}, this.onEndSetIotCommInfoDelegate, this.onSetIotCommInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit wrapped form of NotifyIotCommASYNC; despite the name, this member is a blocking
        /// request/response call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NotifyIotCommASYNCResponse PrintServicePortType.NotifyIotCommASYNC(NotifyIotCommASYNCRequest request) {
            return base.Channel.NotifyIotCommASYNC(request);
        }
        
        /// <summary>
        /// Takes only iotId and reqCode; the request's reqData is never set here. Returns the
        /// response's props.
        /// </summary>
        public PropDict NotifyIotCommASYNC(uint iotId, PropDict reqCode) {
            NotifyIotCommASYNCRequest inValue = new NotifyIotCommASYNCRequest();
            inValue.iotId = iotId;
            inValue.reqCode = reqCode;
            NotifyIotCommASYNCResponse retVal = ((PrintServicePortType)(this)).NotifyIotCommASYNC(inValue);
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit Begin for the two-field request object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginNotifyIotCommASYNC(NotifyIotCommASYNCRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginNotifyIotCommASYNC(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request from iotId and reqCode only, matching the synchronous overload, then
        /// starts the send.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginNotifyIotCommASYNC(uint iotId, PropDict reqCode, System.AsyncCallback callback, object asyncState) {
            NotifyIotCommASYNCRequest inValue = new NotifyIotCommASYNCRequest();
            inValue.iotId = iotId;
            inValue.reqCode = reqCode;
            return ((PrintServicePortType)(this)).BeginNotifyIotCommASYNC(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End returning the full response object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NotifyIotCommASYNCResponse PrintServicePortType.EndNotifyIotCommASYNC(System.IAsyncResult result) {
            return base.Channel.EndNotifyIotCommASYNC(result);
        }
        
        /// <summary>
        /// Returns props from the finished response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndNotifyIotCommASYNC(System.IAsyncResult result) {
            NotifyIotCommASYNCResponse retVal = ((PrintServicePortType)(this)).EndNotifyIotCommASYNC(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Reads only two positions, iotId at index 0 and reqCode at index 1; a third element, if
        /// any were passed, would be ignored.
        /// </summary>
        private System.IAsyncResult OnBeginNotifyIotCommASYNC(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            PropDict reqCode = ((PropDict)(inValues[1]));
            return this.BeginNotifyIotCommASYNC(iotId, reqCode, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned props as the single element of the results array.
        /// </summary>
        private object[] OnEndNotifyIotCommASYNC(System.IAsyncResult result) {
            PropDict retVal = this.EndNotifyIotCommASYNC(result);
            return new object[] {
                    retVal};
        }
    }
}
