#pragma warning disable 1591

namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {

        /// <summary>
        /// Begin step that `InvokeAsync` calls for the CMYK adjustment. It receives the array built
        /// in `adjustDeviceLinkProfileByCMYKAsync` and must read index 0 as the iotId and index 1
        /// as the props, because that is the order the array was filled. Unboxing with `(uint)`
        /// needs the boxed value to be exactly a `uint`, so changing the array's order or the
        /// argument type there makes this cast throw.
        /// </summary>
        private System.IAsyncResult OnBeginadjustDeviceLinkProfileByCMYK(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            // A null props passes this cast and goes on to the service unchanged.
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BeginadjustDeviceLinkProfileByCMYK(iotId, props, callback, asyncState);
        }

        /// <summary>
        /// End step run by `InvokeAsync` once the channel signals completion. It flattens the
        /// response into an array whose order, status first and props second, is what the completed
        /// event args receive as `Results`. An exception thrown by the End call here is captured by
        /// `ClientBase` and surfaces as the `Error` of the completed event instead of reaching the
        /// caller.
        /// </summary>
        private object[] OnEndadjustDeviceLinkProfileByCMYK(System.IAsyncResult result) {
            // The variable is given a default value only so it is definitely assigned before being
            // passed as `out`. The End call always overwrites it when it returns normally.
            TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndadjustDeviceLinkProfileByCMYK(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Completion callback. `InvokeAsync` posts it through the synchronization context captured
        /// when the Async method was called, so in a UI application the handler runs on the thread
        /// that started the call. With no subscriber the result, including any error, is silently
        /// dropped.
        /// </summary>
        private void OnadjustDeviceLinkProfileByCMYKCompleted(object state) {
            if ((this.adjustDeviceLinkProfileByCMYKCompleted != null)) {
                // `ClientBase` always passes its own `InvokeAsyncCompletedEventArgs` as the state,
                // so this cast matches what `InvokeAsync` supplies.
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The results array, error, cancellation flag and the caller's `userState` are
                // copied unchanged into the operation-specific event args raised to subscribers.
                this.adjustDeviceLinkProfileByCMYKCompleted(this, new adjustDeviceLinkProfileByCMYKCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that starts the call with a null `userState`. Callers that need to
        /// tell concurrent calls apart in the completed handler should use the overload that takes
        /// a token.
        /// </summary>
        public void adjustDeviceLinkProfileByCMYKAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.adjustDeviceLinkProfileByCMYKAsync(iotId, props, null);
        }

        /// <summary>
        /// Each of the three delegates is created on first use and kept in a field, so later calls
        /// on the same client reuse them rather than allocating new ones. `InvokeAsync` then chains
        /// them: the begin delegate starts the request, the end delegate collects the reply, and
        /// the completed delegate raises the event.
        /// </summary>
        public void adjustDeviceLinkProfileByCMYKAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginadjustDeviceLinkProfileByCMYKDelegate == null)) {
                this.onBeginadjustDeviceLinkProfileByCMYKDelegate = new BeginOperationDelegate(this.OnBeginadjustDeviceLinkProfileByCMYK);
            }
            if ((this.onEndadjustDeviceLinkProfileByCMYKDelegate == null)) {
                this.onEndadjustDeviceLinkProfileByCMYKDelegate = new EndOperationDelegate(this.OnEndadjustDeviceLinkProfileByCMYK);
            }
            if ((this.onadjustDeviceLinkProfileByCMYKCompletedDelegate == null)) {
                this.onadjustDeviceLinkProfileByCMYKCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnadjustDeviceLinkProfileByCMYKCompleted);
            }
            // The argument array order here, iotId then props, must match the indexes read in
            // `OnBeginadjustDeviceLinkProfileByCMYK`.
            this.InvokeAsync(this.onBeginadjustDeviceLinkProfileByCMYKDelegate, new object[] {
                        iotId,
                        props}, this.onEndadjustDeviceLinkProfileByCMYKDelegate, this.onadjustDeviceLinkProfileByCMYKCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation that sends the already-built request message over the
        /// channel. `ClientBase.Channel` opens the channel on first use, so the first call on a new
        /// client also pays the connection cost. The `EditorBrowsable(Advanced)` attribute only
        /// hides the member from default IntelliSense lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getSelectUserAdjustmentCurveResponse TalviTec.PPSP.PrintService.PrintServicePortType.getSelectUserAdjustmentCurve(TalviTec.PPSP.PrintService.getSelectUserAdjustmentCurveRequest request) {
            return base.Channel.getSelectUserAdjustmentCurve(request);
        }

        /// <summary>
        /// Synchronous wrapper for reading the selected user adjustment curve. `props` is `ref`:
        /// the caller's dictionary is sent in the request, and after the reply the caller's
        /// variable is replaced by the dictionary the service returned. For example, a caller
        /// holding dictionary A ends up holding the reply's dictionary B and receives the status as
        /// the return value. If the call throws, the assignment back to `props` never runs and the
        /// caller keeps A.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult getSelectUserAdjustmentCurve(uint iotId, ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.getSelectUserAdjustmentCurveRequest inValue = new TalviTec.PPSP.PrintService.getSelectUserAdjustmentCurveRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            // The cast to the interface is required because the request-object overload is
            // implemented explicitly. Without the cast, the name resolves only to this public
            // `(uint, ref PropDict)` overload.
            TalviTec.PPSP.PrintService.getSelectUserAdjustmentCurveResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getSelectUserAdjustmentCurve(inValue);
            // Replaces the caller's reference with the reply's dictionary, even when the service
            // returned null.
            props = retVal.props;
            return retVal.status;
        }

        /// <summary>
        /// Starts the remote call on the channel without waiting. The returned `IAsyncResult` must
        /// later be passed to `EndgetSelectUserAdjustmentCurve` to obtain the response or the
        /// fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetSelectUserAdjustmentCurve(TalviTec.PPSP.PrintService.getSelectUserAdjustmentCurveRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSelectUserAdjustmentCurve(request, callback, asyncState);
        }

        /// <summary>
        /// Public APM entry point. It wraps the flat arguments in a request just as the synchronous
        /// form does, but passes props by value, because the updated dictionary only becomes
        /// available from the matching End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSelectUserAdjustmentCurve(uint iotId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getSelectUserAdjustmentCurveRequest inValue = new TalviTec.PPSP.PrintService.getSelectUserAdjustmentCurveRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetSelectUserAdjustmentCurve(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel call begun by `BegingetSelectUserAdjustmentCurve`. A fault or
        /// communication error from the service is thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getSelectUserAdjustmentCurveResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetSelectUserAdjustmentCurve(System.IAsyncResult result) {
            return base.Channel.EndgetSelectUserAdjustmentCurve(result);
        }

        /// <summary>
        /// Splits the response into its two parts, with the status as the `out` value and the
        /// dictionary as the return value. This is the reverse of the synchronous wrapper, where
        /// status is returned and props comes back through `ref`.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetSelectUserAdjustmentCurve(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            TalviTec.PPSP.PrintService.getSelectUserAdjustmentCurveResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetSelectUserAdjustmentCurve(result);
            status = retVal.status;
            return retVal.props;
        }

        /// <summary>
        /// Same unpacking as `OnBeginadjustDeviceLinkProfileByCMYK`, reading from the array built
        /// in `getSelectUserAdjustmentCurveAsync`, with index 0 as iotId and index 1 as props.
        /// </summary>
        private System.IAsyncResult OnBegingetSelectUserAdjustmentCurve(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BegingetSelectUserAdjustmentCurve(iotId, props, callback, asyncState);
        }

        /// <summary>
        /// Produces the [status, props] array that becomes `Results` of the completed event, so any
        /// reader of `getSelectUserAdjustmentCurveCompletedEventArgs` depends on this order.
        /// </summary>
        private object[] OnEndgetSelectUserAdjustmentCurve(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetSelectUserAdjustmentCurve(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises `getSelectUserAdjustmentCurveCompleted` on the captured synchronization context.
        /// When nothing has subscribed, the outcome is discarded.
        /// </summary>
        private void OngetSelectUserAdjustmentCurveCompleted(object state) {
            if ((this.getSelectUserAdjustmentCurveCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSelectUserAdjustmentCurveCompleted(this, new getSelectUserAdjustmentCurveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the asynchronous read with no user token.
        /// </summary>
        public void getSelectUserAdjustmentCurveAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.getSelectUserAdjustmentCurveAsync(iotId, props, null);
        }

        /// <summary>
        /// Lazily builds and caches the begin, end and completed delegates for this operation, then
        /// queues the call through `ClientBase.InvokeAsync`. The method returns before the service
        /// replies, and the result arrives only through the completed event.
        /// </summary>
        public void getSelectUserAdjustmentCurveAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegingetSelectUserAdjustmentCurveDelegate == null)) {
                this.onBegingetSelectUserAdjustmentCurveDelegate = new BeginOperationDelegate(this.OnBegingetSelectUserAdjustmentCurve);
            }
            if ((this.onEndgetSelectUserAdjustmentCurveDelegate == null)) {
                this.onEndgetSelectUserAdjustmentCurveDelegate = new EndOperationDelegate(this.OnEndgetSelectUserAdjustmentCurve);
            }
            if ((this.ongetSelectUserAdjustmentCurveCompletedDelegate == null)) {
                this.ongetSelectUserAdjustmentCurveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSelectUserAdjustmentCurveCompleted);
            }
            // The packing order here must stay in step with the indexes in
            // `OnBegingetSelectUserAdjustmentCurve`.
            this.InvokeAsync(this.onBegingetSelectUserAdjustmentCurveDelegate, new object[] {
                        iotId,
                        props}, this.onEndgetSelectUserAdjustmentCurveDelegate, this.ongetSelectUserAdjustmentCurveCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a prepared composite-curve request through the channel and returns the raw
        /// response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.compositeUserAdjustmentCurveResponse TalviTec.PPSP.PrintService.PrintServicePortType.compositeUserAdjustmentCurve(TalviTec.PPSP.PrintService.compositeUserAdjustmentCurveRequest request) {
            return base.Channel.compositeUserAdjustmentCurve(request);
        }

        /// <summary>
        /// Synchronous composite-curve call. Like the other wrappers, it sends the caller's props
        /// and on success swaps the caller's reference for the props in the reply, returning the
        /// status separately. Nothing here checks the status, so a non-success result still updates
        /// `props` and leaves interpretation to the caller.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult compositeUserAdjustmentCurve(uint iotId, ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.compositeUserAdjustmentCurveRequest inValue = new TalviTec.PPSP.PrintService.compositeUserAdjustmentCurveRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            // The explicit member can only be reached through the interface type, which is why
            // `this` is cast here.
            TalviTec.PPSP.PrintService.compositeUserAdjustmentCurveResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).compositeUserAdjustmentCurve(inValue);
            props = retVal.props;
            return retVal.status;
        }

        /// <summary>
        /// Channel-level begin for the composite call; it must be paired with
        /// `EndcompositeUserAdjustmentCurve` using the same `IAsyncResult`.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincompositeUserAdjustmentCurve(TalviTec.PPSP.PrintService.compositeUserAdjustmentCurveRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincompositeUserAdjustmentCurve(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps iotId and props in a request and starts the channel call. The props object goes
        /// out by reference to the same instance, so a caller changing it before the request is
        /// serialized may affect what is sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincompositeUserAdjustmentCurve(uint iotId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.compositeUserAdjustmentCurveRequest inValue = new TalviTec.PPSP.PrintService.compositeUserAdjustmentCurveRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincompositeUserAdjustmentCurve(inValue, callback, asyncState);
        }

        /// <summary>
        /// Finishes the channel call for the composite operation and rethrows any service fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.compositeUserAdjustmentCurveResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcompositeUserAdjustmentCurve(System.IAsyncResult result) {
            return base.Channel.EndcompositeUserAdjustmentCurve(result);
        }

        /// <summary>
        /// Returns the reply's dictionary and reports the status through `out`, in the same shape
        /// `OnEndcompositeUserAdjustmentCurve` expects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndcompositeUserAdjustmentCurve(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            TalviTec.PPSP.PrintService.compositeUserAdjustmentCurveResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcompositeUserAdjustmentCurve(result);
            status = retVal.status;
            return retVal.props;
        }

        /// <summary>
        /// Reads iotId and props back from the argument array built in
        /// `compositeUserAdjustmentCurveAsync`, by position.
        /// </summary>
        private System.IAsyncResult OnBegincompositeUserAdjustmentCurve(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BegincompositeUserAdjustmentCurve(iotId, props, callback, asyncState);
        }

        /// <summary>
        /// Status is placed first and props second in the result array, matching the other
        /// operations in this class.
        /// </summary>
        private object[] OnEndcompositeUserAdjustmentCurve(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndcompositeUserAdjustmentCurve(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Wraps the `ClientBase` completion data in
        /// `compositeUserAdjustmentCurveCompletedEventArgs` for subscribers. An error raised in the
        /// End step reaches them only through the `Error` property.
        /// </summary>
        private void OncompositeUserAdjustmentCurveCompleted(object state) {
            if ((this.compositeUserAdjustmentCurveCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.compositeUserAdjustmentCurveCompleted(this, new compositeUserAdjustmentCurveCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without a user token; completion is still reported through
        /// `compositeUserAdjustmentCurveCompleted`.
        /// </summary>
        public void compositeUserAdjustmentCurveAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.compositeUserAdjustmentCurveAsync(iotId, props, null);
        }

        /// <summary>
        /// Caches the three composite-curve delegates on first use, then hands them to
        /// `InvokeAsync`, which calls them in begin, end, completed order.
        /// </summary>
        public void compositeUserAdjustmentCurveAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegincompositeUserAdjustmentCurveDelegate == null)) {
                this.onBegincompositeUserAdjustmentCurveDelegate = new BeginOperationDelegate(this.OnBegincompositeUserAdjustmentCurve);
            }
            if ((this.onEndcompositeUserAdjustmentCurveDelegate == null)) {
                this.onEndcompositeUserAdjustmentCurveDelegate = new EndOperationDelegate(this.OnEndcompositeUserAdjustmentCurve);
            }
            if ((this.oncompositeUserAdjustmentCurveCompletedDelegate == null)) {
                this.oncompositeUserAdjustmentCurveCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncompositeUserAdjustmentCurveCompleted);
            }
            // Argument order must match `OnBegincompositeUserAdjustmentCurve`.
            this.InvokeAsync(this.onBegincompositeUserAdjustmentCurveDelegate, new object[] {
                        iotId,
                        props}, this.onEndcompositeUserAdjustmentCurveDelegate, this.oncompositeUserAdjustmentCurveCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards a pure-color setting request to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setKeepPureColorResponse TalviTec.PPSP.PrintService.PrintServicePortType.setKeepPureColor(TalviTec.PPSP.PrintService.setKeepPureColorRequest request) {
            return base.Channel.setKeepPureColor(request);
        }

        /// <summary>
        /// Synchronous pure-color setter with the same `ref` behaviour as the other wrappers. After
        /// a successful call, `props` holds the service's reply dictionary rather than the one
        /// passed in. The status is only returned, never checked here.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult setKeepPureColor(uint iotId, ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.setKeepPureColorRequest inValue = new TalviTec.PPSP.PrintService.setKeepPureColorRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            // Calling the explicit interface member through the cast keeps the public overload and
            // the channel call from resolving to the same name.
            TalviTec.PPSP.PrintService.setKeepPureColorResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).setKeepPureColor(inValue);
            props = retVal.props;
            return retVal.status;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsetKeepPureColor(TalviTec.PPSP.PrintService.setKeepPureColorRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetKeepPureColor(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetKeepPureColor(uint iotId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.setKeepPureColorRequest inValue = new TalviTec.PPSP.PrintService.setKeepPureColorRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsetKeepPureColor(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.setKeepPureColorResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsetKeepPureColor(System.IAsyncResult result) {
            return base.Channel.EndsetKeepPureColor(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndsetKeepPureColor(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            TalviTec.PPSP.PrintService.setKeepPureColorResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsetKeepPureColor(result);
            status = retVal.status;
            return retVal.props;
        }

        /// <summary>
        /// Positional unpacking of the array queued by `setKeepPureColorAsync`.
        /// </summary>
        private System.IAsyncResult OnBeginsetKeepPureColor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BeginsetKeepPureColor(iotId, props, callback, asyncState);
        }

        /// <summary>
        /// Builds the [status, props] pair delivered as `Results` to `setKeepPureColorCompleted`
        /// handlers.
        /// </summary>
        private object[] OnEndsetKeepPureColor(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndsetKeepPureColor(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises the pure-color completed event on the synchronization context captured at call
        /// time, and only if a handler is attached.
        /// </summary>
        private void OnsetKeepPureColorCompleted(object state) {
            if ((this.setKeepPureColorCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setKeepPureColorCompleted(this, new setKeepPureColorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Pure-color async call without a user token.
        /// </summary>
        public void setKeepPureColorAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.setKeepPureColorAsync(iotId, props, null);
        }

        /// <summary>
        /// Same lazy delegate caching and `InvokeAsync` queuing as the other Async methods, for the
        /// pure-color operation. Several calls may be in flight at once, and only the `userState`
        /// passed here tells their completions apart.
        /// </summary>
        public void setKeepPureColorAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginsetKeepPureColorDelegate == null)) {
                this.onBeginsetKeepPureColorDelegate = new BeginOperationDelegate(this.OnBeginsetKeepPureColor);
            }
            if ((this.onEndsetKeepPureColorDelegate == null)) {
                this.onEndsetKeepPureColorDelegate = new EndOperationDelegate(this.OnEndsetKeepPureColor);
            }
            if ((this.onsetKeepPureColorCompletedDelegate == null)) {
                this.onsetKeepPureColorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetKeepPureColorCompleted);
            }
            // Packs iotId then props, the order `OnBeginsetKeepPureColor` reads.
            this.InvokeAsync(this.onBeginsetKeepPureColorDelegate, new object[] {
                        iotId,
                        props}, this.onEndsetKeepPureColorDelegate, this.onsetKeepPureColorCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.reloadDeviceLinkProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.reloadDeviceLinkProfile(TalviTec.PPSP.PrintService.reloadDeviceLinkProfileRequest request) {
            return base.Channel.reloadDeviceLinkProfile(request);
        }

        /// <summary>
        /// Synchronous reload. Whatever dictionary the service returns replaces the caller's
        /// `props`, and the result code is returned for the caller to inspect.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult reloadDeviceLinkProfile(uint iotId, ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.reloadDeviceLinkProfileRequest inValue = new TalviTec.PPSP.PrintService.reloadDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            // The interface cast selects the explicit request-object member.
            TalviTec.PPSP.PrintService.reloadDeviceLinkProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).reloadDeviceLinkProfile(inValue);
            props = retVal.props;
            return retVal.status;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginreloadDeviceLinkProfile(TalviTec.PPSP.PrintService.reloadDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreloadDeviceLinkProfile(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreloadDeviceLinkProfile(uint iotId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.reloadDeviceLinkProfileRequest inValue = new TalviTec.PPSP.PrintService.reloadDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginreloadDeviceLinkProfile(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.reloadDeviceLinkProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndreloadDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndreloadDeviceLinkProfile(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndreloadDeviceLinkProfile(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            TalviTec.PPSP.PrintService.reloadDeviceLinkProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndreloadDeviceLinkProfile(result);
            status = retVal.status;
            return retVal.props;
        }

        /// <summary>
        /// Reads the reload arguments from the `InvokeAsync` array by the positions used in
        /// `reloadDeviceLinkProfileAsync`.
        /// </summary>
        private System.IAsyncResult OnBeginreloadDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BeginreloadDeviceLinkProfile(iotId, props, callback, asyncState);
        }

        /// <summary>
        /// Converts the reload reply into the two-element results array, status then props.
        /// </summary>
        private object[] OnEndreloadDeviceLinkProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndreloadDeviceLinkProfile(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises `reloadDeviceLinkProfileCompleted` if anyone subscribed; otherwise the reply is
        /// dropped.
        /// </summary>
        private void OnreloadDeviceLinkProfileCompleted(object state) {
            if ((this.reloadDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.reloadDeviceLinkProfileCompleted(this, new reloadDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Reload without a user token.
        /// </summary>
        public void reloadDeviceLinkProfileAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.reloadDeviceLinkProfileAsync(iotId, props, null);
        }

        /// <summary>
        /// Creates the reload delegates once per client and queues the call; the method returns
        /// immediately, and the result arrives through `reloadDeviceLinkProfileCompleted`.
        /// </summary>
        public void reloadDeviceLinkProfileAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginreloadDeviceLinkProfileDelegate == null)) {
                this.onBeginreloadDeviceLinkProfileDelegate = new BeginOperationDelegate(this.OnBeginreloadDeviceLinkProfile);
            }
            if ((this.onEndreloadDeviceLinkProfileDelegate == null)) {
                this.onEndreloadDeviceLinkProfileDelegate = new EndOperationDelegate(this.OnEndreloadDeviceLinkProfile);
            }
            if ((this.onreloadDeviceLinkProfileCompletedDelegate == null)) {
                this.onreloadDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreloadDeviceLinkProfileCompleted);
            }
            // Array order is the contract with `OnBeginreloadDeviceLinkProfile`.
            this.InvokeAsync(this.onBeginreloadDeviceLinkProfileDelegate, new object[] {
                        iotId,
                        props}, this.onEndreloadDeviceLinkProfileDelegate, this.onreloadDeviceLinkProfileCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.undoDeviceLinkProfileModifiedResponse TalviTec.PPSP.PrintService.PrintServicePortType.undoDeviceLinkProfileModified(TalviTec.PPSP.PrintService.undoDeviceLinkProfileModifiedRequest request) {
            return base.Channel.undoDeviceLinkProfileModified(request);
        }

        /// <summary>
        /// Synchronous undo. The caller's props go out in the request, and on success the reply's
        /// props replace them. If the channel throws, the caller's reference is left as it was.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult undoDeviceLinkProfileModified(uint iotId, ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.undoDeviceLinkProfileModifiedRequest inValue = new TalviTec.PPSP.PrintService.undoDeviceLinkProfileModifiedRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            // The cast reaches the explicitly implemented undo member, which forwards to the
            // channel.
            TalviTec.PPSP.PrintService.undoDeviceLinkProfileModifiedResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).undoDeviceLinkProfileModified(inValue);
            props = retVal.props;
            return retVal.status;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginundoDeviceLinkProfileModified(TalviTec.PPSP.PrintService.undoDeviceLinkProfileModifiedRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginundoDeviceLinkProfileModified(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginundoDeviceLinkProfileModified(uint iotId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.undoDeviceLinkProfileModifiedRequest inValue = new TalviTec.PPSP.PrintService.undoDeviceLinkProfileModifiedRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginundoDeviceLinkProfileModified(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.undoDeviceLinkProfileModifiedResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndundoDeviceLinkProfileModified(System.IAsyncResult result) {
            return base.Channel.EndundoDeviceLinkProfileModified(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndundoDeviceLinkProfileModified(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            TalviTec.PPSP.PrintService.undoDeviceLinkProfileModifiedResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndundoDeviceLinkProfileModified(result);
            status = retVal.status;
            return retVal.props;
        }

        /// <summary>
        /// Unpacks undo arguments from the array built by `undoDeviceLinkProfileModifiedAsync`,
        /// iotId at index 0 and props at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginundoDeviceLinkProfileModified(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BeginundoDeviceLinkProfileModified(iotId, props, callback, asyncState);
        }

        /// <summary>
        /// Orders the undo results as status then props for
        /// `undoDeviceLinkProfileModifiedCompletedEventArgs`.
        /// </summary>
        private object[] OnEndundoDeviceLinkProfileModified(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndundoDeviceLinkProfileModified(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises the undo completed event on the captured context when a handler is attached.
        /// </summary>
        private void OnundoDeviceLinkProfileModifiedCompleted(object state) {
            if ((this.undoDeviceLinkProfileModifiedCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.undoDeviceLinkProfileModifiedCompleted(this, new undoDeviceLinkProfileModifiedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Undo without a user token.
        /// </summary>
        public void undoDeviceLinkProfileModifiedAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.undoDeviceLinkProfileModifiedAsync(iotId, props, null);
        }

        /// <summary>
        /// Lazily caches the undo delegates, then lets `InvokeAsync` run begin, end and completed
        /// in sequence.
        /// </summary>
        public void undoDeviceLinkProfileModifiedAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginundoDeviceLinkProfileModifiedDelegate == null)) {
                this.onBeginundoDeviceLinkProfileModifiedDelegate = new BeginOperationDelegate(this.OnBeginundoDeviceLinkProfileModified);
            }
            if ((this.onEndundoDeviceLinkProfileModifiedDelegate == null)) {
                this.onEndundoDeviceLinkProfileModifiedDelegate = new EndOperationDelegate(this.OnEndundoDeviceLinkProfileModified);
            }
            if ((this.onundoDeviceLinkProfileModifiedCompletedDelegate == null)) {
                this.onundoDeviceLinkProfileModifiedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnundoDeviceLinkProfileModifiedCompleted);
            }
            // Must keep the iotId, props order read by `OnBeginundoDeviceLinkProfileModified`.
            this.InvokeAsync(this.onBeginundoDeviceLinkProfileModifiedDelegate, new object[] {
                        iotId,
                        props}, this.onEndundoDeviceLinkProfileModifiedDelegate, this.onundoDeviceLinkProfileModifiedCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.redoDeviceLinkProfileModifiedResponse TalviTec.PPSP.PrintService.PrintServicePortType.redoDeviceLinkProfileModified(TalviTec.PPSP.PrintService.redoDeviceLinkProfileModifiedRequest request) {
            return base.Channel.redoDeviceLinkProfileModified(request);
        }

        /// <summary>
        /// Synchronous redo. It has the same `ref` semantics as undo: the caller's dictionary is
        /// replaced only after a reply arrives, and the status is returned without being checked.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult redoDeviceLinkProfileModified(uint iotId, ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.redoDeviceLinkProfileModifiedRequest inValue = new TalviTec.PPSP.PrintService.redoDeviceLinkProfileModifiedRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            // The interface cast reaches the explicit redo member.
            TalviTec.PPSP.PrintService.redoDeviceLinkProfileModifiedResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).redoDeviceLinkProfileModified(inValue);
            props = retVal.props;
            return retVal.status;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginredoDeviceLinkProfileModified(TalviTec.PPSP.PrintService.redoDeviceLinkProfileModifiedRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginredoDeviceLinkProfileModified(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginredoDeviceLinkProfileModified(uint iotId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.redoDeviceLinkProfileModifiedRequest inValue = new TalviTec.PPSP.PrintService.redoDeviceLinkProfileModifiedRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginredoDeviceLinkProfileModified(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.redoDeviceLinkProfileModifiedResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndredoDeviceLinkProfileModified(System.IAsyncResult result) {
            return base.Channel.EndredoDeviceLinkProfileModified(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndredoDeviceLinkProfileModified(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status) {
            TalviTec.PPSP.PrintService.redoDeviceLinkProfileModifiedResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndredoDeviceLinkProfileModified(result);
            status = retVal.status;
            return retVal.props;
        }

        /// <summary>
        /// Reads redo arguments by position from the array queued in
        /// `redoDeviceLinkProfileModifiedAsync`.
        /// </summary>
        private System.IAsyncResult OnBeginredoDeviceLinkProfileModified(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return this.BeginredoDeviceLinkProfileModified(iotId, props, callback, asyncState);
        }

        /// <summary>
        /// Packs redo results as status then props for the completed event args.
        /// </summary>
        private object[] OnEndredoDeviceLinkProfileModified(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResDlpAdjustResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndredoDeviceLinkProfileModified(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises `redoDeviceLinkProfileModifiedCompleted` on the captured context if subscribed.
        /// </summary>
        private void OnredoDeviceLinkProfileModifiedCompleted(object state) {
            if ((this.redoDeviceLinkProfileModifiedCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.redoDeviceLinkProfileModifiedCompleted(this, new redoDeviceLinkProfileModifiedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Redo without a user token.
        /// </summary>
        public void redoDeviceLinkProfileModifiedAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props) {
            this.redoDeviceLinkProfileModifiedAsync(iotId, props, null);
        }

        /// <summary>
        /// Caches the redo delegates and queues the call; the outcome is reported only through the
        /// completed event.
        /// </summary>
        public void redoDeviceLinkProfileModifiedAsync(uint iotId, TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginredoDeviceLinkProfileModifiedDelegate == null)) {
                this.onBeginredoDeviceLinkProfileModifiedDelegate = new BeginOperationDelegate(this.OnBeginredoDeviceLinkProfileModified);
            }
            if ((this.onEndredoDeviceLinkProfileModifiedDelegate == null)) {
                this.onEndredoDeviceLinkProfileModifiedDelegate = new EndOperationDelegate(this.OnEndredoDeviceLinkProfileModified);
            }
            if ((this.onredoDeviceLinkProfileModifiedCompletedDelegate == null)) {
                this.onredoDeviceLinkProfileModifiedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnredoDeviceLinkProfileModifiedCompleted);
            }
            // Argument order must match `OnBeginredoDeviceLinkProfileModified`.
            this.InvokeAsync(this.onBeginredoDeviceLinkProfileModifiedDelegate, new object[] {
                        iotId,
                        props}, this.onEndredoDeviceLinkProfileModifiedDelegate, this.onredoDeviceLinkProfileModifiedCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.endModifierDeviceLinkProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.endModifierDeviceLinkProfile(TalviTec.PPSP.PrintService.endModifierDeviceLinkProfileRequest request) {
            return base.Channel.endModifierDeviceLinkProfile(request);
        }

        /// <summary>
        /// Synchronous end-modifier call. It sends iotId and props, replaces the caller's props
        /// with those in the reply, and returns the service's status. The caller's dictionary is
        /// left untouched if the channel call throws.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResDlpAdjustResult endModifierDeviceLinkProfile(uint iotId, ref TalviTec.PPSP.PrintService.PropDict props) {
            TalviTec.PPSP.PrintService.endModifierDeviceLinkProfileRequest inValue = new TalviTec.PPSP.PrintService.endModifierDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.props = props;
            // The interface cast is needed to reach the explicitly implemented request-object
            // member.
            TalviTec.PPSP.PrintService.endModifierDeviceLinkProfileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).endModifierDeviceLinkProfile(inValue);
            props = retVal.props;
            return retVal.status;
        }
    }
}

#pragma warning restore 1591
