/*
 * Client-side proxy methods for spot color chart, CMYK, delta-E, colorimetry, profile path and
 * color substitution service operations, mostly offered three ways: a blocking call, a Begin/End
 * pair and an event-based ...Async call. For operations whose contract uses request and response
 * message types, the public method copies its PropDict into a new request and calls the explicit
 * interface member through a cast, which forwards to base.Channel; it then unwraps fields of the
 * response. The other operations pass their arguments straight to base.Channel. For ...Async,
 * ClientBase.InvokeAsync runs OnBegin..., then OnEnd..., which packs outputs into an object array,
 * then On...Completed, which raises the operation's event.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Blocking call: wraps dict in a fresh request message, sends it and returns only the
        /// response's result field, so callers never handle the message types. A failure in the
        /// channel surfaces as an exception thrown from this call.
        /// </summary>
        public CmsResResult spotPrintColorChart(PropDict dict) {
            spotPrintColorChartRequest inValue = new spotPrintColorChartRequest();
            inValue.dict = dict;
            // The cast selects the explicit PrintServicePortType member that takes the request
            // message. The public overload with this name takes a PropDict, so without the cast a
            // request argument would not bind to any visible overload.
            spotPrintColorChartResponse retVal = ((PrintServicePortType)(this)).spotPrintColorChart(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit interface member, reachable only through a PrintServicePortType reference. It
        /// hands the request message to the channel unchanged and returns the channel's
        /// asynchronous handle. EditorBrowsable Advanced keeps it out of default code completion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginspotPrintColorChart(spotPrintColorChartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginspotPrintColorChart(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload: builds the same request message as the blocking call and starts
        /// the exchange. The returned IAsyncResult must later be given to EndspotPrintColorChart on
        /// this client to collect the outcome.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginspotPrintColorChart(PropDict dict, System.AsyncCallback callback, object asyncState) {
            spotPrintColorChartRequest inValue = new spotPrintColorChartRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BeginspotPrintColorChart(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel's exchange and returns the whole response message; the public
        /// EndspotPrintColorChart below unwraps it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        spotPrintColorChartResponse PrintServicePortType.EndspotPrintColorChart(System.IAsyncResult result) {
            return base.Channel.EndspotPrintColorChart(result);
        }
        
        /// <summary>
        /// Takes the handle from BeginspotPrintColorChart and waits for the exchange if it has not
        /// finished. It rethrows a failure that happened during the exchange; otherwise it returns
        /// the response's result field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EndspotPrintColorChart(System.IAsyncResult result) {
            spotPrintColorChartResponse retVal = ((PrintServicePortType)(this)).EndspotPrintColorChart(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin adapter for InvokeAsync: inValues is the array built in spotPrintColorChartAsync,
        /// where index 0 holds the dict. Changing what that array holds requires changing this cast
        /// to match.
        /// </summary>
        private System.IAsyncResult OnBeginspotPrintColorChart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BeginspotPrintColorChart(dict, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for InvokeAsync: puts the result into a one-element array. That array
        /// becomes Results on spotPrintColorChartCompletedEventArgs, so index 0 is the
        /// CmsResResult.
        /// </summary>
        private object[] OnEndspotPrintColorChart(System.IAsyncResult result) {
            CmsResResult retVal = this.EndspotPrintColorChart(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs when InvokeAsync delivers completion through the SendOrPostCallback. state is an
        /// InvokeAsyncCompletedEventArgs carrying the array from OnEndspotPrintColorChart or the
        /// error if the call failed, plus the cancel flag and the caller's userState. With no
        /// handler attached, the outcome and any error are discarded.
        /// </summary>
        private void OnspotPrintColorChartCompleted(object state) {
            if ((this.spotPrintColorChartCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.spotPrintColorChartCompleted(this, new spotPrintColorChartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null user state. Use the two-argument form when several
        /// calls may overlap and the handler must tell their results apart.
        /// </summary>
        public void spotPrintColorChartAsync(PropDict dict) {
            this.spotPrintColorChartAsync(dict, null);
        }
        
        /// <summary>
        /// Event-based start: returns at once and reports through spotPrintColorChartCompleted. The
        /// three delegates are created on the first call and kept in fields for reuse on later
        /// calls. InvokeAsync then runs the begin, end and completion steps in that order.
        /// </summary>
        public void spotPrintColorChartAsync(PropDict dict, object userState) {
            if ((this.onBeginspotPrintColorChartDelegate == null)) {
                this.onBeginspotPrintColorChartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginspotPrintColorChart);
            }
            if ((this.onEndspotPrintColorChartDelegate == null)) {
                this.onEndspotPrintColorChartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndspotPrintColorChart);
            }
            if ((this.onspotPrintColorChartCompletedDelegate == null)) {
                this.onspotPrintColorChartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnspotPrintColorChartCompleted);
            }
            // dict travels as the single element of the input array that
            // OnBeginspotPrintColorChart reads at index 0. userState comes back unchanged as
            // UserState on the completed event args.
            base.InvokeAsync(this.onBeginspotPrintColorChartDelegate, new object[] {
                        dict}, this.onEndspotPrintColorChartDelegate, this.onspotPrintColorChartCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unwrapped contract: the out status and the returned PropDict come straight from the
        /// channel, with no request message in between.
        /// </summary>
        public PropDict spotGetCMYKColorInfo(out ResourceResult status, PropDict paramDict) {
            return base.Channel.spotGetCMYKColorInfo(out status, paramDict);
        }
        
        /// <summary>
        /// Starts the exchange on the channel. Only paramDict is sent at this point; status is
        /// produced later by EndspotGetCMYKColorInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginspotGetCMYKColorInfo(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginspotGetCMYKColorInfo(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the exchange started by BeginspotGetCMYKColorInfo, assigning status through the
        /// out parameter and returning the PropDict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndspotGetCMYKColorInfo(out ResourceResult status, System.IAsyncResult result) {
            return base.Channel.EndspotGetCMYKColorInfo(out status, result);
        }
        
        private System.IAsyncResult OnBeginspotGetCMYKColorInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 holds the paramDict placed there by spotGetCMYKColorInfoAsync.
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BeginspotGetCMYKColorInfo(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// statusField is given an initial value before it is passed as out, and
        /// EndspotGetCMYKColorInfo then overwrites it. Outputs are packed as [status, PropDict], so
        /// code reading the completed event's Results by index finds the ResourceResult at 0 and
        /// the dictionary at 1.
        /// </summary>
        private object[] OnEndspotGetCMYKColorInfo(System.IAsyncResult result) {
            ResourceResult statusField = base.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndspotGetCMYKColorInfo(out statusField, result);
            return new object[] {
                    statusField,
                    retVal};
        }
        
        /// <summary>
        /// Raises spotGetCMYKColorInfoCompleted only when a handler is attached; otherwise the
        /// status, the result and any error are dropped.
        /// </summary>
        private void OnspotGetCMYKColorInfoCompleted(object state) {
            if ((this.spotGetCMYKColorInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.spotGetCMYKColorInfoCompleted(this, new spotGetCMYKColorInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void spotGetCMYKColorInfoAsync(PropDict paramDict) {
            this.spotGetCMYKColorInfoAsync(paramDict, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as spotPrintColorChartAsync, using this operation's own three
        /// fields. Completion arrives on spotGetCMYKColorInfoCompleted with userState echoed back.
        /// </summary>
        public void spotGetCMYKColorInfoAsync(PropDict paramDict, object userState) {
            if ((this.onBeginspotGetCMYKColorInfoDelegate == null)) {
                this.onBeginspotGetCMYKColorInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginspotGetCMYKColorInfo);
            }
            if ((this.onEndspotGetCMYKColorInfoDelegate == null)) {
                this.onEndspotGetCMYKColorInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndspotGetCMYKColorInfo);
            }
            if ((this.onspotGetCMYKColorInfoCompletedDelegate == null)) {
                this.onspotGetCMYKColorInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnspotGetCMYKColorInfoCompleted);
            }
            base.InvokeAsync(this.onBeginspotGetCMYKColorInfoDelegate, new object[] {
                        paramDict}, this.onEndspotGetCMYKColorInfoDelegate, this.onspotGetCMYKColorInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends infoDict to the channel. The status comes back through the out parameter named
        /// result, alongside the returned PropDict.
        /// </summary>
        public PropDict getDeltaE(out ResourceResult result, PropDict infoDict) {
            return base.Channel.getDeltaE(out result, infoDict);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeltaE(PropDict infoDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeltaE(infoDict, callback, asyncState);
        }

        /// <summary>
        /// The status out parameter is named result1 because result is the IAsyncResult handle
        /// here; it still receives the ResourceResult status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetDeltaE(out ResourceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetDeltaE(out result1, result);
        }

        private System.IAsyncResult OnBegingetDeltaE(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict infoDict = ((PropDict)(inValues[0]));
            return this.BegingetDeltaE(infoDict, callback, asyncState);
        }

        /// <summary>
        /// Packs [status, PropDict], the same layout as the other operations with an out status.
        /// For example, Results[0] is the ResourceResult and Results[1] is the returned dictionary.
        /// </summary>
        private object[] OnEndgetDeltaE(System.IAsyncResult result) {
            ResourceResult result1Field = base.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndgetDeltaE(out result1Field, result);
            return new object[] {
                    result1Field,
                    retVal};
        }

        /// <summary>
        /// Casts state to InvokeAsyncCompletedEventArgs and forwards its Results, Error, Cancelled
        /// and UserState into getDeltaECompletedEventArgs.
        /// </summary>
        private void OngetDeltaECompleted(object state) {
            if ((this.getDeltaECompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDeltaECompleted(this, new getDeltaECompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getDeltaEAsync(PropDict infoDict) {
            this.getDeltaEAsync(infoDict, null);
        }

        /// <summary>
        /// Starts getDeltaE without blocking, and the outcome arrives on getDeltaECompleted.
        /// userState is echoed back so overlapping calls can be matched to their results.
        /// </summary>
        public void getDeltaEAsync(PropDict infoDict, object userState) {
            if ((this.onBegingetDeltaEDelegate == null)) {
                this.onBegingetDeltaEDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDeltaE);
            }
            if ((this.onEndgetDeltaEDelegate == null)) {
                this.onEndgetDeltaEDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDeltaE);
            }
            if ((this.ongetDeltaECompletedDelegate == null)) {
                this.ongetDeltaECompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeltaECompleted);
            }
            base.InvokeAsync(this.onBegingetDeltaEDelegate, new object[] {
                        infoDict}, this.onEndgetDeltaEDelegate, this.ongetDeltaECompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes paramDict to the channel and receives the status and a PropDict directly, with no
        /// message wrapping.
        /// </summary>
        public PropDict spotEnd(out ResourceResult status, PropDict paramDict) {
            return base.Channel.spotEnd(out status, paramDict);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginspotEnd(PropDict paramDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginspotEnd(paramDict, callback, asyncState);
        }

        /// <summary>
        /// Collects the outcome of BeginspotEnd, setting status through the out parameter and
        /// returning the PropDict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndspotEnd(out ResourceResult status, System.IAsyncResult result) {
            return base.Channel.EndspotEnd(out status, result);
        }

        private System.IAsyncResult OnBeginspotEnd(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BeginspotEnd(paramDict, callback, asyncState);
        }

        /// <summary>
        /// Outputs are packed as [status, PropDict] for spotEndCompletedEventArgs, matching the
        /// other out-status operations.
        /// </summary>
        private object[] OnEndspotEnd(System.IAsyncResult result) {
            ResourceResult statusField = base.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndspotEnd(out statusField, result);
            return new object[] {
                    statusField,
                    retVal};
        }

        /// <summary>
        /// Raises spotEndCompleted only when subscribed; a spotEndAsync call with no handler
        /// completes silently.
        /// </summary>
        private void OnspotEndCompleted(object state) {
            if ((this.spotEndCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.spotEndCompleted(this, new spotEndCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void spotEndAsync(PropDict paramDict) {
            this.spotEndAsync(paramDict, null);
        }

        /// <summary>
        /// Event-based spotEnd: reports through spotEndCompleted after InvokeAsync has run
        /// OnBeginspotEnd and OnEndspotEnd.
        /// </summary>
        public void spotEndAsync(PropDict paramDict, object userState) {
            if ((this.onBeginspotEndDelegate == null)) {
                this.onBeginspotEndDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginspotEnd);
            }
            if ((this.onEndspotEndDelegate == null)) {
                this.onEndspotEndDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndspotEnd);
            }
            if ((this.onspotEndCompletedDelegate == null)) {
                this.onspotEndCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnspotEndCompleted);
            }
            base.InvokeAsync(this.onBeginspotEndDelegate, new object[] {
                        paramDict}, this.onEndspotEndDelegate, this.onspotEndCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-typed member for readColorimetryInfo, reached through the interface cast in the
        /// public overloads below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        readColorimetryInfoResponse PrintServicePortType.readColorimetryInfo(readColorimetryInfoRequest request) {
            return base.Channel.readColorimetryInfo(request);
        }
        
        /// <summary>
        /// Unlike spotGetCMYKColorInfo, status comes after the input here. Both status and the
        /// returned props are read from the one response message.
        /// </summary>
        public PropDict readColorimetryInfo(PropDict dict, out ResourceResult status) {
            readColorimetryInfoRequest inValue = new readColorimetryInfoRequest();
            inValue.dict = dict;
            readColorimetryInfoResponse retVal = ((PrintServicePortType)(this)).readColorimetryInfo(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Forwards the prepared request message to the channel and returns the channel's handle
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginreadColorimetryInfo(readColorimetryInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreadColorimetryInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request message as the blocking call; pass the returned handle to
        /// EndreadColorimetryInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreadColorimetryInfo(PropDict dict, System.AsyncCallback callback, object asyncState) {
            readColorimetryInfoRequest inValue = new readColorimetryInfoRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BeginreadColorimetryInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        readColorimetryInfoResponse PrintServicePortType.EndreadColorimetryInfo(System.IAsyncResult result) {
            return base.Channel.EndreadColorimetryInfo(result);
        }
        
        /// <summary>
        /// Applies the same unwrapping as the blocking readColorimetryInfo to the finished
        /// asynchronous response: status from its status field, result from props.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndreadColorimetryInfo(System.IAsyncResult result, out ResourceResult status) {
            readColorimetryInfoResponse retVal = ((PrintServicePortType)(this)).EndreadColorimetryInfo(result);
            status = retVal.status;
            return retVal.props;
        }
        
        private System.IAsyncResult OnBeginreadColorimetryInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BeginreadColorimetryInfo(dict, callback, asyncState);
        }
        
        /// <summary>
        /// The public End method takes status last, but the packed array still puts it first:
        /// [status, props].
        /// </summary>
        private object[] OnEndreadColorimetryInfo(System.IAsyncResult result) {
            ResourceResult statusField = base.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndreadColorimetryInfo(result, out statusField);
            return new object[] {
                    statusField,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the packed array, any error, the cancel flag and the user state to
        /// readColorimetryInfoCompleted handlers, if any are attached.
        /// </summary>
        private void OnreadColorimetryInfoCompleted(object state) {
            if ((this.readColorimetryInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.readColorimetryInfoCompleted(this, new readColorimetryInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void readColorimetryInfoAsync(PropDict dict) {
            this.readColorimetryInfoAsync(dict, null);
        }
        
        /// <summary>
        /// Lazy delegate setup and InvokeAsync start for readColorimetryInfo, with dict as the only
        /// input element.
        /// </summary>
        public void readColorimetryInfoAsync(PropDict dict, object userState) {
            if ((this.onBeginreadColorimetryInfoDelegate == null)) {
                this.onBeginreadColorimetryInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginreadColorimetryInfo);
            }
            if ((this.onEndreadColorimetryInfoDelegate == null)) {
                this.onEndreadColorimetryInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndreadColorimetryInfo);
            }
            if ((this.onreadColorimetryInfoCompletedDelegate == null)) {
                this.onreadColorimetryInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreadColorimetryInfoCompleted);
            }
            base.InvokeAsync(this.onBeginreadColorimetryInfoDelegate, new object[] {
                        dict}, this.onEndreadColorimetryInfoDelegate, this.onreadColorimetryInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Only a ResourceResult comes back here; there is no out status and no dictionary.
        /// </summary>
        public ResourceResult getProfilePathInfo(PropDict jobInfoDict) {
            return base.Channel.getProfilePathInfo(jobInfoDict);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetProfilePathInfo(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetProfilePathInfo(jobInfoDict, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndgetProfilePathInfo(System.IAsyncResult result) {
            return base.Channel.EndgetProfilePathInfo(result);
        }

        private System.IAsyncResult OnBegingetProfilePathInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict jobInfoDict = ((PropDict)(inValues[0]));
            return this.BegingetProfilePathInfo(jobInfoDict, callback, asyncState);
        }

        /// <summary>
        /// One-element array holding the ResourceResult, so the completed event's Results has
        /// length 1.
        /// </summary>
        private object[] OnEndgetProfilePathInfo(System.IAsyncResult result) {
            ResourceResult retVal = this.EndgetProfilePathInfo(result);
            return new object[] {
                    retVal};
        }

        private void OngetProfilePathInfoCompleted(object state) {
            if ((this.getProfilePathInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getProfilePathInfoCompleted(this, new getProfilePathInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getProfilePathInfoAsync(PropDict jobInfoDict) {
            this.getProfilePathInfoAsync(jobInfoDict, null);
        }

        /// <summary>
        /// Starts getProfilePathInfo through InvokeAsync, and completion is reported on
        /// getProfilePathInfoCompleted.
        /// </summary>
        public void getProfilePathInfoAsync(PropDict jobInfoDict, object userState) {
            if ((this.onBegingetProfilePathInfoDelegate == null)) {
                this.onBegingetProfilePathInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetProfilePathInfo);
            }
            if ((this.onEndgetProfilePathInfoDelegate == null)) {
                this.onEndgetProfilePathInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetProfilePathInfo);
            }
            if ((this.ongetProfilePathInfoCompletedDelegate == null)) {
                this.ongetProfilePathInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetProfilePathInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetProfilePathInfoDelegate, new object[] {
                        jobInfoDict}, this.onEndgetProfilePathInfoDelegate, this.ongetProfilePathInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-typed list query member, reached through the interface cast in the public
        /// overloads.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getColorSubstListDataResponse PrintServicePortType.getColorSubstListData(getColorSubstListDataRequest request) {
            return base.Channel.getColorSubstListData(request);
        }
        
        /// <summary>
        /// The request carries only dict. The response supplies both the status and the resInfo
        /// PropArray that is returned.
        /// </summary>
        public PropArray getColorSubstListData(PropDict dict, out ResourceResult status) {
            getColorSubstListDataRequest inValue = new getColorSubstListDataRequest();
            inValue.dict = dict;
            getColorSubstListDataResponse retVal = ((PrintServicePortType)(this)).getColorSubstListData(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetColorSubstListData(getColorSubstListDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetColorSubstListData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the list request from dict and starts it through the interface member; finish it
        /// with EndgetColorSubstListData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetColorSubstListData(PropDict dict, System.AsyncCallback callback, object asyncState) {
            getColorSubstListDataRequest inValue = new getColorSubstListDataRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegingetColorSubstListData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getColorSubstListDataResponse PrintServicePortType.EndgetColorSubstListData(System.IAsyncResult result) {
            return base.Channel.EndgetColorSubstListData(result);
        }
        
        /// <summary>
        /// Unwraps status and resInfo from the completed response, mirroring the blocking overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetColorSubstListData(System.IAsyncResult result, out ResourceResult status) {
            getColorSubstListDataResponse retVal = ((PrintServicePortType)(this)).EndgetColorSubstListData(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        private System.IAsyncResult OnBegingetColorSubstListData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegingetColorSubstListData(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Packs [status, PropArray]; the second element is a PropArray rather than the PropDict
        /// used by the other operations here.
        /// </summary>
        private object[] OnEndgetColorSubstListData(System.IAsyncResult result) {
            ResourceResult statusField = base.GetDefaultValueForInitialization<ResourceResult>();
            PropArray retVal = this.EndgetColorSubstListData(result, out statusField);
            return new object[] {
                    statusField,
                    retVal};
        }
        
        /// <summary>
        /// Raises getColorSubstListDataCompleted with the packed array, or drops the outcome when
        /// no handler is attached.
        /// </summary>
        private void OngetColorSubstListDataCompleted(object state) {
            if ((this.getColorSubstListDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getColorSubstListDataCompleted(this, new getColorSubstListDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getColorSubstListDataAsync(PropDict dict) {
            this.getColorSubstListDataAsync(dict, null);
        }
        
        /// <summary>
        /// Event-based list query; each call passes dict as the single InvokeAsync input and gets
        /// its own userState back.
        /// </summary>
        public void getColorSubstListDataAsync(PropDict dict, object userState) {
            if ((this.onBegingetColorSubstListDataDelegate == null)) {
                this.onBegingetColorSubstListDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetColorSubstListData);
            }
            if ((this.onEndgetColorSubstListDataDelegate == null)) {
                this.onEndgetColorSubstListDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetColorSubstListData);
            }
            if ((this.ongetColorSubstListDataCompletedDelegate == null)) {
                this.ongetColorSubstListDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetColorSubstListDataCompleted);
            }
            base.InvokeAsync(this.onBegingetColorSubstListDataDelegate, new object[] {
                        dict}, this.onEndgetColorSubstListDataDelegate, this.ongetColorSubstListDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-typed delete member; the public overloads reach it by casting this to
        /// PrintServicePortType.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteColorSubstDataResponse PrintServicePortType.deleteColorSubstData(deleteColorSubstDataRequest request) {
            return base.Channel.deleteColorSubstData(request);
        }
        
        /// <summary>
        /// Blocking delete: sends dict in a request message and returns only the response's
        /// ResourceResult; no dictionary comes back.
        /// </summary>
        public ResourceResult deleteColorSubstData(PropDict dict) {
            deleteColorSubstDataRequest inValue = new deleteColorSubstDataRequest();
            inValue.dict = dict;
            deleteColorSubstDataResponse retVal = ((PrintServicePortType)(this)).deleteColorSubstData(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteColorSubstData(deleteColorSubstDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteColorSubstData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteColorSubstData(PropDict dict, System.AsyncCallback callback, object asyncState) {
            deleteColorSubstDataRequest inValue = new deleteColorSubstDataRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegindeleteColorSubstData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteColorSubstDataResponse PrintServicePortType.EnddeleteColorSubstData(System.IAsyncResult result) {
            return base.Channel.EnddeleteColorSubstData(result);
        }
        
        /// <summary>
        /// Completes the delete started by BegindeleteColorSubstData and returns the response's
        /// result field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EnddeleteColorSubstData(System.IAsyncResult result) {
            deleteColorSubstDataResponse retVal = ((PrintServicePortType)(this)).EnddeleteColorSubstData(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBegindeleteColorSubstData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegindeleteColorSubstData(dict, callback, asyncState);
        }
        
        /// <summary>
        /// One-element array holding the delete's ResourceResult.
        /// </summary>
        private object[] OnEnddeleteColorSubstData(System.IAsyncResult result) {
            ResourceResult retVal = this.EnddeleteColorSubstData(result);
            return new object[] {
                    retVal};
        }
        
        private void OndeleteColorSubstDataCompleted(object state) {
            if ((this.deleteColorSubstDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteColorSubstDataCompleted(this, new deleteColorSubstDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteColorSubstDataAsync(PropDict dict) {
            this.deleteColorSubstDataAsync(dict, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking, and its outcome arrives on
        /// deleteColorSubstDataCompleted.
        /// </summary>
        public void deleteColorSubstDataAsync(PropDict dict, object userState) {
            if ((this.onBegindeleteColorSubstDataDelegate == null)) {
                this.onBegindeleteColorSubstDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteColorSubstData);
            }
            if ((this.onEnddeleteColorSubstDataDelegate == null)) {
                this.onEnddeleteColorSubstDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteColorSubstData);
            }
            if ((this.ondeleteColorSubstDataCompletedDelegate == null)) {
                this.ondeleteColorSubstDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteColorSubstDataCompleted);
            }
            base.InvokeAsync(this.onBegindeleteColorSubstDataDelegate, new object[] {
                        dict}, this.onEnddeleteColorSubstDataDelegate, this.ondeleteColorSubstDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-typed copy member, reached through the interface cast in the overloads below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyColorSubstDataResponse PrintServicePortType.copyColorSubstData(copyColorSubstDataRequest request) {
            return base.Channel.copyColorSubstData(request);
        }
        
        /// <summary>
        /// Blocking copy: sends dict inside a request message and returns the response's
        /// ResourceResult.
        /// </summary>
        public ResourceResult copyColorSubstData(PropDict dict) {
            copyColorSubstDataRequest inValue = new copyColorSubstDataRequest();
            inValue.dict = dict;
            copyColorSubstDataResponse retVal = ((PrintServicePortType)(this)).copyColorSubstData(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincopyColorSubstData(copyColorSubstDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopyColorSubstData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyColorSubstData(PropDict dict, System.AsyncCallback callback, object asyncState) {
            copyColorSubstDataRequest inValue = new copyColorSubstDataRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegincopyColorSubstData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyColorSubstDataResponse PrintServicePortType.EndcopyColorSubstData(System.IAsyncResult result) {
            return base.Channel.EndcopyColorSubstData(result);
        }
        
        /// <summary>
        /// Unwraps the copy response's result once the exchange started by BegincopyColorSubstData
        /// has finished.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndcopyColorSubstData(System.IAsyncResult result) {
            copyColorSubstDataResponse retVal = ((PrintServicePortType)(this)).EndcopyColorSubstData(result);
            return retVal.result;
        }
        
        private System.IAsyncResult OnBegincopyColorSubstData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegincopyColorSubstData(dict, callback, asyncState);
        }
        
        /// <summary>
        /// One-element array holding the copy's ResourceResult, which becomes Results on
        /// copyColorSubstDataCompletedEventArgs.
        /// </summary>
        private object[] OnEndcopyColorSubstData(System.IAsyncResult result) {
            ResourceResult retVal = this.EndcopyColorSubstData(result);
            return new object[] {
                    retVal};
        }
        
        private void OncopyColorSubstDataCompleted(object state) {
            if ((this.copyColorSubstDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copyColorSubstDataCompleted(this, new copyColorSubstDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void copyColorSubstDataAsync(PropDict dict) {
            this.copyColorSubstDataAsync(dict, null);
        }
        
        /// <summary>
        /// Event-based copy: lazily creates this operation's three delegates, then starts
        /// InvokeAsync with dict and userState.
        /// </summary>
        public void copyColorSubstDataAsync(PropDict dict, object userState) {
            if ((this.onBegincopyColorSubstDataDelegate == null)) {
                this.onBegincopyColorSubstDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincopyColorSubstData);
            }
            if ((this.onEndcopyColorSubstDataDelegate == null)) {
                this.onEndcopyColorSubstDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcopyColorSubstData);
            }
            if ((this.oncopyColorSubstDataCompletedDelegate == null)) {
                this.oncopyColorSubstDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyColorSubstDataCompleted);
            }
            base.InvokeAsync(this.onBegincopyColorSubstDataDelegate, new object[] {
                        dict}, this.onEndcopyColorSubstDataDelegate, this.oncopyColorSubstDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The import request's field is props rather than dict, unlike the other request messages
        /// in this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importColorSubstProfileResponse PrintServicePortType.importColorSubstProfile(importColorSubstProfileRequest request) {
            return base.Channel.importColorSubstProfile(request);
        }
        
        /// <summary>
        /// Blocking import: puts the caller's PropDict into the request's props field and returns
        /// the response's result field.
        /// </summary>
        public ResourceResult importColorSubstProfile(PropDict props) {
            importColorSubstProfileRequest inValue = new importColorSubstProfileRequest();
            inValue.props = props;
            importColorSubstProfileResponse retVal = ((PrintServicePortType)(this)).importColorSubstProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the import on the channel with an already built request message; it is reachable
        /// only through a PrintServicePortType reference, such as the cast the blocking overload
        /// uses.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginimportColorSubstProfile(importColorSubstProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportColorSubstProfile(request, callback, asyncState);
        }
    }
}
