/*
 * Wraps print-service operations on output profiles in client methods that build request messages
 * and send them over the WCF channel held by ClientBase. Each operation comes in up to three
 * shapes: a blocking call, a Begin/End pair in the asynchronous programming model, and an
 * event-based Async method. The public methods pack their arguments into a request object, reach
 * the channel through explicit implementations of PrintServicePortType, and then unpack the
 * response fields into return values or out and ref parameters. The event-based path passes an
 * argument array to ClientBase.InvokeAsync. InvokeAsync calls an OnBegin adapter, then an OnEnd
 * adapter that flattens the response into an object array, and finally an On...Completed callback
 * that raises the handler for that operation. The delegates for this path are kept in instance
 * fields, created on first use and reused afterwards.
 */
namespace TalviTec.PPSP.PrintService {

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Completion callback for getOutputProfileAttributeAsync, run by InvokeAsync after the end
        /// step has finished or failed. The state argument is the InvokeAsyncCompletedEventArgs
        /// that InvokeAsync builds, so the cast below holds only because this method is registered
        /// through InvokeAsync and nowhere else.
        /// </summary>
        private void OngetOutputProfileAttributeCompleted(object state) {
            // If no handler is assigned, the results and any exception captured in e.Error are
            // dropped and nothing reports them.
            if ((this.getOutputProfileAttributeCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into the operation's own
                // event args type. Results is the array built by the end delegate, so its element
                // order is what a handler sees by index.
                this.getOutputProfileAttributeCompletedHandler(this, new getOutputProfileAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState, so handlers get a null UserState and cannot use it to tell
        /// overlapping calls apart.
        /// </summary>
        public void getOutputProfileAttributeAsync(uint iotId, PropDict props) {
            this.getOutputProfileAttributeAsync(iotId, props, null);
        }

        /// <summary>
        /// Starts the call and returns without waiting. The outcome arrives through
        /// getOutputProfileAttributeCompletedHandler rather than a return value, and userState is
        /// handed unchanged to the completed event args.
        /// </summary>
        public void getOutputProfileAttributeAsync(uint iotId, PropDict props, object userState) {
            // Each of the three delegate fields is filled on the first call and reused on every
            // later call on this client instance, so one set of delegate objects serves every call
            // of this operation.
            if ((this.onBegingetOutputProfileAttributeDelegate == null)) {
                this.onBegingetOutputProfileAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetOutputProfileAttribute);
            }
            if ((this.onEndgetOutputProfileAttributeDelegate == null)) {
                this.onEndgetOutputProfileAttributeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetOutputProfileAttribute);
            }
            if ((this.ongetOutputProfileAttributeCompletedDelegate == null)) {
                this.ongetOutputProfileAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOutputProfileAttributeCompleted);
            }
            // The argument array is positional, with iotId at index 0 and props at index 1. The
            // begin delegate must read them back at the same indices and as the same types.
            this.InvokeAsync(this.onBegingetOutputProfileAttributeDelegate, new object[] {
                        iotId,
                        props}, this.onEndgetOutputProfileAttributeDelegate, this.ongetOutputProfileAttributeCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that forwards the request message to the channel.
        /// EditorBrowsableState.Advanced keeps it out of ordinary completion lists, and it can be
        /// reached only through a PrintServicePortType reference.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        updateOutputProfileResponse PrintServicePortType.updateOutputProfile(updateOutputProfileRequest request) {
            return base.Channel.updateOutputProfile(request);
        }
        
        /// <summary>
        /// Blocking call that copies the five arguments into one request message, waits for the
        /// service reply and returns its result field. Exceptions raised by the channel are not
        /// caught here and reach the caller.
        /// </summary>
        public ResourceResult updateOutputProfile(uint iotId, bool bForce, bool updateFlag, string rscName, PropDict props) {
            updateOutputProfileRequest inValue = new updateOutputProfileRequest();
            inValue.iotId = iotId;
            inValue.bForce = bForce;
            inValue.updateFlag = updateFlag;
            inValue.rscName = rscName;
            inValue.props = props;
            // The cast to the interface selects the explicit member above. Without the cast, the
            // name resolves only to the public overloads, and none of them takes a request
            // message.
            updateOutputProfileResponse retVal = ((PrintServicePortType)(this)).updateOutputProfile(inValue);
            // Only the result field of the response is handed back to the caller.
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit APM begin member. The request goes to the channel unchanged, and the callback
        /// and asyncState are passed through for the channel to use when the call completes.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BeginupdateOutputProfile(updateOutputProfileRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateOutputProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the blocking overload but returns at once. The caller must
        /// later pass the returned IAsyncResult to EndupdateOutputProfile to get the ResourceResult
        /// or to see a failure.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginupdateOutputProfile(uint iotId, bool bForce, bool updateFlag, string rscName, PropDict props, global::System.AsyncCallback callback, object asyncState) {
            updateOutputProfileRequest inValue = new updateOutputProfileRequest();
            inValue.iotId = iotId;
            inValue.bForce = bForce;
            inValue.updateFlag = updateFlag;
            inValue.rscName = rscName;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginupdateOutputProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit APM end member that hands the IAsyncResult to the channel and returns the raw
        /// response message.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        updateOutputProfileResponse PrintServicePortType.EndupdateOutputProfile(global::System.IAsyncResult result) {
            return base.Channel.EndupdateOutputProfile(result);
        }
        
        /// <summary>
        /// Completes a call started by BeginupdateOutputProfile and returns only the result field.
        /// The IAsyncResult must come from that begin call, and a service or transport failure
        /// surfaces here as an exception.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndupdateOutputProfile(global::System.IAsyncResult result) {
            updateOutputProfileResponse retVal = ((PrintServicePortType)(this)).EndupdateOutputProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin adapter used by InvokeAsync. It unpacks the positional array built in
        /// updateOutputProfileAsync: for example, {7u, true, false, "name", props} gives iotId 7,
        /// bForce true and updateFlag false. Unboxing requires the exact type, so if the bools were
        /// moved ahead of iotId, the uint cast at index 0 would throw InvalidCastException.
        /// </summary>
        private global::System.IAsyncResult OnBeginupdateOutputProfile(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            bool bForce = ((bool)(inValues[1]));
            bool updateFlag = ((bool)(inValues[2]));
            string rscName = ((string)(inValues[3]));
            PropDict props = ((PropDict)(inValues[4]));
            // Goes through the public APM overload, so the request is built the same way as for a
            // direct BeginupdateOutputProfile call.
            return this.BeginupdateOutputProfile(iotId, bForce, updateFlag, rscName, props, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that wraps the single ResourceResult in a one-element array. InvokeAsync
        /// passes this array on as Results, so the result sits at index 0.
        /// </summary>
        private object[] OnEndupdateOutputProfile(global::System.IAsyncResult result) {
            ResourceResult result1 = this.EndupdateOutputProfile(result);
            return new object[] {
                    result1};
        }
        
        /// <summary>
        /// Raises updateOutputProfileCompletedHandler with the outcome of the event-based call.
        /// Nothing is raised while no handler is assigned.
        /// </summary>
        private void OnupdateOutputProfileCompleted(object state) {
            if ((this.updateOutputProfileCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateOutputProfileCompletedHandler(this, new updateOutputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void updateOutputProfileAsync(uint iotId, bool bForce, bool updateFlag, string rscName, PropDict props) {
            this.updateOutputProfileAsync(iotId, bForce, updateFlag, rscName, props, null);
        }
        
        /// <summary>
        /// Event-based form of updateOutputProfile. It returns once InvokeAsync has started the
        /// call, and the ResourceResult or the error arrives later through
        /// updateOutputProfileCompletedHandler. Several calls can be started this way, and their
        /// userState values distinguish them in the handler.
        /// </summary>
        public void updateOutputProfileAsync(uint iotId, bool bForce, bool updateFlag, string rscName, PropDict props, object userState) {
            // Creates the delegates on the first call only, as in the other Async methods.
            if ((this.onBeginupdateOutputProfileDelegate == null)) {
                this.onBeginupdateOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdateOutputProfile);
            }
            if ((this.onEndupdateOutputProfileDelegate == null)) {
                this.onEndupdateOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndupdateOutputProfile);
            }
            if ((this.onupdateOutputProfileCompletedDelegate == null)) {
                this.onupdateOutputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateOutputProfileCompleted);
            }
            // The order here (iotId, bForce, updateFlag, rscName, props) must match the indices
            // read back in OnBeginupdateOutputProfile.
            this.InvokeAsync(this.onBeginupdateOutputProfileDelegate, new object[] {
                        iotId,
                        bForce,
                        updateFlag,
                        rscName,
                        props}, this.onEndupdateOutputProfileDelegate, this.onupdateOutputProfileCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit member that forwards the getOutputProperties request to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputPropertiesResponse PrintServicePortType.getOutputProperties(getOutputPropertiesRequest request) {
            return base.Channel.getOutputProperties(request);
        }
        
        /// <summary>
        /// Blocking call that returns two values from one reply: resInfo as the return value and
        /// status through the out parameter. Both come from the same response message, so one round
        /// trip fills both.
        /// </summary>
        public PropDict getOutputProperties(PropDict props, out ResourceResult status) {
            getOutputPropertiesRequest inValue = new getOutputPropertiesRequest();
            inValue.props = props;
            getOutputPropertiesResponse retVal = ((PrintServicePortType)(this)).getOutputProperties(inValue);
            // status is written only after the channel call has returned. If the call throws, the
            // method exits before this assignment.
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegingetOutputProperties(getOutputPropertiesRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetOutputProperties(request, callback, asyncState);
        }
        
        /// <summary>
        /// APM begin for getOutputProperties. It wraps props in a request and returns immediately,
        /// and an out parameter is not available until the end call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegingetOutputProperties(PropDict props, global::System.AsyncCallback callback, object asyncState) {
            getOutputPropertiesRequest inValue = new getOutputPropertiesRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetOutputProperties(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputPropertiesResponse PrintServicePortType.EndgetOutputProperties(global::System.IAsyncResult result) {
            return base.Channel.EndgetOutputProperties(result);
        }
        
        /// <summary>
        /// Completes the call and splits the response the same way as the blocking overload:
        /// resInfo is returned and status goes to the out parameter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetOutputProperties(global::System.IAsyncResult result, out ResourceResult status) {
            getOutputPropertiesResponse retVal = ((PrintServicePortType)(this)).EndgetOutputProperties(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Begin adapter that reads props at index 0 of the array built in
        /// getOutputPropertiesAsync.
        /// </summary>
        private global::System.IAsyncResult OnBegingetOutputProperties(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetOutputProperties(props, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that returns {status, resInfo}, so status is at index 0 of Results and
        /// resInfo at index 1. This is the reverse of the method's own return-then-out order, so
        /// any code that reads Results must use these indices.
        /// </summary>
        private object[] OnEndgetOutputProperties(global::System.IAsyncResult result) {
            ResourceResult status;
            PropDict resInfo = this.EndgetOutputProperties(result, out status);
            return new object[] {
                    status,
                    resInfo};
        }
        
        /// <summary>
        /// Raises getOutputPropertiesCompletedHandler with the two-element Results. It is skipped
        /// when no handler is assigned.
        /// </summary>
        private void OngetOutputPropertiesCompleted(object state) {
            if ((this.getOutputPropertiesCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getOutputPropertiesCompletedHandler(this, new getOutputPropertiesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void getOutputPropertiesAsync(PropDict props) {
            this.getOutputPropertiesAsync(props, null);
        }
        
        /// <summary>
        /// Event-based getOutputProperties. The PropDict and the status arrive together in the
        /// completed handler, because an out parameter cannot be filled after this method has
        /// returned.
        /// </summary>
        public void getOutputPropertiesAsync(PropDict props, object userState) {
            if ((this.onBegingetOutputPropertiesDelegate == null)) {
                this.onBegingetOutputPropertiesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetOutputProperties);
            }
            if ((this.onEndgetOutputPropertiesDelegate == null)) {
                this.onEndgetOutputPropertiesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetOutputProperties);
            }
            if ((this.ongetOutputPropertiesCompletedDelegate == null)) {
                this.ongetOutputPropertiesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOutputPropertiesCompleted);
            }
            // A one-element argument array whose only entry, props at index 0, is what
            // OnBegingetOutputProperties reads.
            this.InvokeAsync(this.onBegingetOutputPropertiesDelegate, new object[] {
                        props}, this.onEndgetOutputPropertiesDelegate, this.ongetOutputPropertiesCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit member that forwards the importOutputICCProfile request to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        importOutputICCProfileResponse PrintServicePortType.importOutputICCProfile(importOutputICCProfileRequest request) {
            return base.Channel.importOutputICCProfile(request);
        }
        
        /// <summary>
        /// Blocking import that sends props and returns the result field of the response.
        /// </summary>
        public ResourceResult importOutputICCProfile(PropDict props) {
            importOutputICCProfileRequest inValue = new importOutputICCProfileRequest();
            inValue.props = props;
            importOutputICCProfileResponse retVal = ((PrintServicePortType)(this)).importOutputICCProfile(inValue);
            return retVal.result;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BeginimportOutputICCProfile(importOutputICCProfileRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportOutputICCProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// APM begin for the import. The returned IAsyncResult must be passed to
        /// EndimportOutputICCProfile.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginimportOutputICCProfile(PropDict props, global::System.AsyncCallback callback, object asyncState) {
            importOutputICCProfileRequest inValue = new importOutputICCProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginimportOutputICCProfile(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        importOutputICCProfileResponse PrintServicePortType.EndimportOutputICCProfile(global::System.IAsyncResult result) {
            return base.Channel.EndimportOutputICCProfile(result);
        }
        
        /// <summary>
        /// APM end for the import. A failure of the call surfaces here as an exception, and on
        /// success the result field is returned.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndimportOutputICCProfile(global::System.IAsyncResult result) {
            importOutputICCProfileResponse retVal = ((PrintServicePortType)(this)).EndimportOutputICCProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin adapter that reads props at index 0.
        /// </summary>
        private global::System.IAsyncResult OnBeginimportOutputICCProfile(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginimportOutputICCProfile(props, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that returns a one-element array with the ResourceResult at index 0.
        /// </summary>
        private object[] OnEndimportOutputICCProfile(global::System.IAsyncResult result) {
            ResourceResult result1 = this.EndimportOutputICCProfile(result);
            return new object[] {
                    result1};
        }
        
        /// <summary>
        /// Raises importOutputICCProfileCompletedHandler when one is assigned. Otherwise the
        /// outcome is dropped.
        /// </summary>
        private void OnimportOutputICCProfileCompleted(object state) {
            if ((this.importOutputICCProfileCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importOutputICCProfileCompletedHandler(this, new importOutputICCProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void importOutputICCProfileAsync(PropDict props) {
            this.importOutputICCProfileAsync(props, null);
        }
        
        /// <summary>
        /// Event-based import. It creates its three delegates on first use, then hands a
        /// one-element argument array to InvokeAsync.
        /// </summary>
        public void importOutputICCProfileAsync(PropDict props, object userState) {
            if ((this.onBeginimportOutputICCProfileDelegate == null)) {
                this.onBeginimportOutputICCProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportOutputICCProfile);
            }
            if ((this.onEndimportOutputICCProfileDelegate == null)) {
                this.onEndimportOutputICCProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportOutputICCProfile);
            }
            if ((this.onimportOutputICCProfileCompletedDelegate == null)) {
                this.onimportOutputICCProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportOutputICCProfileCompleted);
            }
            this.InvokeAsync(this.onBeginimportOutputICCProfileDelegate, new object[] {
                        props}, this.onEndimportOutputICCProfileDelegate, this.onimportOutputICCProfileCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit member that forwards the getOutputProfCreationParam request to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputProfCreationParamResponse PrintServicePortType.getOutputProfCreationParam(getOutputProfCreationParamRequest request) {
            return base.Channel.getOutputProfCreationParam(request);
        }
        
        /// <summary>
        /// Same shape as getOutputProperties: props goes in, resInfo is returned and status comes
        /// back through the out parameter.
        /// </summary>
        public PropDict getOutputProfCreationParam(PropDict props, out ResourceResult status) {
            getOutputProfCreationParamRequest inValue = new getOutputProfCreationParamRequest();
            inValue.props = props;
            getOutputProfCreationParamResponse retVal = ((PrintServicePortType)(this)).getOutputProfCreationParam(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegingetOutputProfCreationParam(getOutputProfCreationParamRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetOutputProfCreationParam(request, callback, asyncState);
        }
        
        /// <summary>
        /// APM begin that wraps props in a getOutputProfCreationParamRequest.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegingetOutputProfCreationParam(PropDict props, global::System.AsyncCallback callback, object asyncState) {
            getOutputProfCreationParamRequest inValue = new getOutputProfCreationParamRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetOutputProfCreationParam(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputProfCreationParamResponse PrintServicePortType.EndgetOutputProfCreationParam(global::System.IAsyncResult result) {
            return base.Channel.EndgetOutputProfCreationParam(result);
        }
        
        /// <summary>
        /// APM end that splits the response into resInfo as the return value and status as the out
        /// value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetOutputProfCreationParam(global::System.IAsyncResult result, out ResourceResult status) {
            getOutputProfCreationParamResponse retVal = ((PrintServicePortType)(this)).EndgetOutputProfCreationParam(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Begin adapter that reads props at index 0.
        /// </summary>
        private global::System.IAsyncResult OnBegingetOutputProfCreationParam(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetOutputProfCreationParam(props, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that puts status at index 0 and resInfo at index 1 of Results.
        /// </summary>
        private object[] OnEndgetOutputProfCreationParam(global::System.IAsyncResult result) {
            ResourceResult status;
            PropDict resInfo = this.EndgetOutputProfCreationParam(result, out status);
            return new object[] {
                    status,
                    resInfo};
        }
        
        /// <summary>
        /// Raises getOutputProfCreationParamCompletedHandler when one is assigned.
        /// </summary>
        private void OngetOutputProfCreationParamCompleted(object state) {
            if ((this.getOutputProfCreationParamCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getOutputProfCreationParamCompletedHandler(this, new getOutputProfCreationParamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void getOutputProfCreationParamAsync(PropDict props) {
            this.getOutputProfCreationParamAsync(props, null);
        }
        
        /// <summary>
        /// Event-based form of getOutputProfCreationParam. Both output values are delivered through
        /// the completed handler.
        /// </summary>
        public void getOutputProfCreationParamAsync(PropDict props, object userState) {
            if ((this.onBegingetOutputProfCreationParamDelegate == null)) {
                this.onBegingetOutputProfCreationParamDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetOutputProfCreationParam);
            }
            if ((this.onEndgetOutputProfCreationParamDelegate == null)) {
                this.onEndgetOutputProfCreationParamDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetOutputProfCreationParam);
            }
            if ((this.ongetOutputProfCreationParamCompletedDelegate == null)) {
                this.ongetOutputProfCreationParamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOutputProfCreationParamCompleted);
            }
            this.InvokeAsync(this.onBegingetOutputProfCreationParamDelegate, new object[] {
                        props}, this.onEndgetOutputProfCreationParamDelegate, this.ongetOutputProfCreationParamCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit member that forwards the getCreationSettingInfo request to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getCreationSettingInfoResponse PrintServicePortType.getCreationSettingInfo(getCreationSettingInfoRequest request) {
            return base.Channel.getCreationSettingInfo(request);
        }
        
        /// <summary>
        /// Blocking call with the props-in, resInfo-and-status-out shape shared by the other getter
        /// operations here.
        /// </summary>
        public PropDict getCreationSettingInfo(PropDict props, out ResourceResult status) {
            getCreationSettingInfoRequest inValue = new getCreationSettingInfoRequest();
            inValue.props = props;
            getCreationSettingInfoResponse retVal = ((PrintServicePortType)(this)).getCreationSettingInfo(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegingetCreationSettingInfo(getCreationSettingInfoRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetCreationSettingInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// APM begin that wraps props in a getCreationSettingInfoRequest.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegingetCreationSettingInfo(PropDict props, global::System.AsyncCallback callback, object asyncState) {
            getCreationSettingInfoRequest inValue = new getCreationSettingInfoRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetCreationSettingInfo(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getCreationSettingInfoResponse PrintServicePortType.EndgetCreationSettingInfo(global::System.IAsyncResult result) {
            return base.Channel.EndgetCreationSettingInfo(result);
        }
        
        /// <summary>
        /// APM end. The IAsyncResult must come from BegingetCreationSettingInfo.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetCreationSettingInfo(global::System.IAsyncResult result, out ResourceResult status) {
            getCreationSettingInfoResponse retVal = ((PrintServicePortType)(this)).EndgetCreationSettingInfo(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Begin adapter that reads props at index 0.
        /// </summary>
        private global::System.IAsyncResult OnBegingetCreationSettingInfo(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetCreationSettingInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter whose Results hold status at index 0 and resInfo at index 1.
        /// </summary>
        private object[] OnEndgetCreationSettingInfo(global::System.IAsyncResult result) {
            ResourceResult status;
            PropDict resInfo = this.EndgetCreationSettingInfo(result, out status);
            return new object[] {
                    status,
                    resInfo};
        }
        
        /// <summary>
        /// Raises getCreationSettingInfoCompletedHandler when one is assigned.
        /// </summary>
        private void OngetCreationSettingInfoCompleted(object state) {
            if ((this.getCreationSettingInfoCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCreationSettingInfoCompletedHandler(this, new getCreationSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void getCreationSettingInfoAsync(PropDict props) {
            this.getCreationSettingInfoAsync(props, null);
        }
        
        /// <summary>
        /// Event-based form of getCreationSettingInfo, wired the same way as the other Async
        /// methods.
        /// </summary>
        public void getCreationSettingInfoAsync(PropDict props, object userState) {
            if ((this.onBegingetCreationSettingInfoDelegate == null)) {
                this.onBegingetCreationSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCreationSettingInfo);
            }
            if ((this.onEndgetCreationSettingInfoDelegate == null)) {
                this.onEndgetCreationSettingInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCreationSettingInfo);
            }
            if ((this.ongetCreationSettingInfoCompletedDelegate == null)) {
                this.ongetCreationSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCreationSettingInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetCreationSettingInfoDelegate, new object[] {
                        props}, this.onEndgetCreationSettingInfoDelegate, this.ongetCreationSettingInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit member that forwards the getOutputProfilePath request to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputProfilePathResponse PrintServicePortType.getOutputProfilePath(getOutputProfilePathRequest request) {
            return base.Channel.getOutputProfilePath(request);
        }
        
        /// <summary>
        /// Blocking call that returns the response's resInfo dictionary and passes status back
        /// through the out parameter.
        /// </summary>
        public PropDict getOutputProfilePath(PropDict props, out ResourceResult status) {
            getOutputProfilePathRequest inValue = new getOutputProfilePathRequest();
            inValue.props = props;
            getOutputProfilePathResponse retVal = ((PrintServicePortType)(this)).getOutputProfilePath(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegingetOutputProfilePath(getOutputProfilePathRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetOutputProfilePath(request, callback, asyncState);
        }
        
        /// <summary>
        /// APM begin that wraps props in a getOutputProfilePathRequest.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegingetOutputProfilePath(PropDict props, global::System.AsyncCallback callback, object asyncState) {
            getOutputProfilePathRequest inValue = new getOutputProfilePathRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetOutputProfilePath(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getOutputProfilePathResponse PrintServicePortType.EndgetOutputProfilePath(global::System.IAsyncResult result) {
            return base.Channel.EndgetOutputProfilePath(result);
        }
        
        /// <summary>
        /// APM end that returns resInfo and sets status from the same response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetOutputProfilePath(global::System.IAsyncResult result, out ResourceResult status) {
            getOutputProfilePathResponse retVal = ((PrintServicePortType)(this)).EndgetOutputProfilePath(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Begin adapter that reads props at index 0.
        /// </summary>
        private global::System.IAsyncResult OnBegingetOutputProfilePath(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetOutputProfilePath(props, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter whose Results hold status at index 0 and resInfo at index 1.
        /// </summary>
        private object[] OnEndgetOutputProfilePath(global::System.IAsyncResult result) {
            ResourceResult status;
            PropDict resInfo = this.EndgetOutputProfilePath(result, out status);
            return new object[] {
                    status,
                    resInfo};
        }
        
        /// <summary>
        /// Raises getOutputProfilePathCompletedHandler when one is assigned.
        /// </summary>
        private void OngetOutputProfilePathCompleted(object state) {
            if ((this.getOutputProfilePathCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getOutputProfilePathCompletedHandler(this, new getOutputProfilePathCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void getOutputProfilePathAsync(PropDict props) {
            this.getOutputProfilePathAsync(props, null);
        }
        
        /// <summary>
        /// Event-based form of getOutputProfilePath. The argument array and the delegates follow
        /// the same pattern as the other single-PropDict operations.
        /// </summary>
        public void getOutputProfilePathAsync(PropDict props, object userState) {
            if ((this.onBegingetOutputProfilePathDelegate == null)) {
                this.onBegingetOutputProfilePathDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetOutputProfilePath);
            }
            if ((this.onEndgetOutputProfilePathDelegate == null)) {
                this.onEndgetOutputProfilePathDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetOutputProfilePath);
            }
            if ((this.ongetOutputProfilePathCompletedDelegate == null)) {
                this.ongetOutputProfilePathCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOutputProfilePathCompleted);
            }
            this.InvokeAsync(this.onBegingetOutputProfilePathDelegate, new object[] {
                        props}, this.onEndgetOutputProfilePathDelegate, this.ongetOutputProfilePathCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit member that forwards the exportOutputProfile request to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        exportOutputProfileResponse PrintServicePortType.exportOutputProfile(exportOutputProfileRequest request) {
            return base.Channel.exportOutputProfile(request);
        }
        
        /// <summary>
        /// Blocking export. Its request carries the dictionary in a field named dict instead of
        /// props, so code copied from the neighbouring operations must use that field.
        /// </summary>
        public ResourceResult exportOutputProfile(PropDict dict) {
            exportOutputProfileRequest inValue = new exportOutputProfileRequest();
            // Sets dict on the request, which is the only input this operation sends.
            inValue.dict = dict;
            exportOutputProfileResponse retVal = ((PrintServicePortType)(this)).exportOutputProfile(inValue);
            return retVal.result;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BeginexportOutputProfile(exportOutputProfileRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportOutputProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// APM begin for the export. It also sets the dict field and returns at once.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginexportOutputProfile(PropDict dict, global::System.AsyncCallback callback, object asyncState) {
            exportOutputProfileRequest inValue = new exportOutputProfileRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BeginexportOutputProfile(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        exportOutputProfileResponse PrintServicePortType.EndexportOutputProfile(global::System.IAsyncResult result) {
            return base.Channel.EndexportOutputProfile(result);
        }
        
        /// <summary>
        /// APM end for the export, which returns only the result field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndexportOutputProfile(global::System.IAsyncResult result) {
            exportOutputProfileResponse retVal = ((PrintServicePortType)(this)).EndexportOutputProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin adapter that reads dict at index 0 of the array built in exportOutputProfileAsync.
        /// </summary>
        private global::System.IAsyncResult OnBeginexportOutputProfile(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BeginexportOutputProfile(dict, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that returns a one-element array with the ResourceResult at index 0.
        /// </summary>
        private object[] OnEndexportOutputProfile(global::System.IAsyncResult result) {
            ResourceResult result1 = this.EndexportOutputProfile(result);
            return new object[] {
                    result1};
        }
        
        /// <summary>
        /// Raises exportOutputProfileCompletedHandler when one is assigned.
        /// </summary>
        private void OnexportOutputProfileCompleted(object state) {
            if ((this.exportOutputProfileCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.exportOutputProfileCompletedHandler(this, new exportOutputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void exportOutputProfileAsync(PropDict dict) {
            this.exportOutputProfileAsync(dict, null);
        }
        
        /// <summary>
        /// Event-based export that sends a one-element array holding dict.
        /// </summary>
        public void exportOutputProfileAsync(PropDict dict, object userState) {
            if ((this.onBeginexportOutputProfileDelegate == null)) {
                this.onBeginexportOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginexportOutputProfile);
            }
            if ((this.onEndexportOutputProfileDelegate == null)) {
                this.onEndexportOutputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndexportOutputProfile);
            }
            if ((this.onexportOutputProfileCompletedDelegate == null)) {
                this.onexportOutputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportOutputProfileCompleted);
            }
            this.InvokeAsync(this.onBeginexportOutputProfileDelegate, new object[] {
                        dict}, this.onEndexportOutputProfileDelegate, this.onexportOutputProfileCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit member that forwards the printOutputProfileChart request to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        printOutputProfileChartResponse PrintServicePortType.printOutputProfileChart(printOutputProfileChartRequest request) {
            return base.Channel.printOutputProfileChart(request);
        }
        
        /// <summary>
        /// props is passed by ref. The caller's dictionary is sent in the request and then replaced
        /// by the props field of the response, so after return the caller's variable points to what
        /// the service sent back, not to the object passed in. The status field is the return
        /// value.
        /// </summary>
        public ResourceResult printOutputProfileChart(ref PropDict props) {
            printOutputProfileChartRequest inValue = new printOutputProfileChartRequest();
            inValue.props = props;
            printOutputProfileChartResponse retVal = ((PrintServicePortType)(this)).printOutputProfileChart(inValue);
            // The overwrite happens only after the channel call has returned. If that call throws,
            // the caller's props keeps its original reference.
            props = retVal.props;
            return retVal.status;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BeginprintOutputProfileChart(printOutputProfileChartRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginprintOutputProfileChart(request, callback, asyncState);
        }
        
        /// <summary>
        /// APM begin for chart printing, which takes props by value because it returns before any
        /// reply exists. The returned IAsyncResult is the only thing the caller gets from this
        /// call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginprintOutputProfileChart(PropDict props, global::System.AsyncCallback callback, object asyncState) {
            printOutputProfileChartRequest inValue = new printOutputProfileChartRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginprintOutputProfileChart(inValue, callback, asyncState);
        }
    }
}
