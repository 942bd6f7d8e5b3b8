/*
 * Wraps the print service's calibration-chart and tray operations so callers pass a PropDict
 * instead of building request message objects. Each operation has up to three forms: a blocking
 * call, a Begin/End pair built on IAsyncResult, and an event-based Async method driven by
 * ClientBase.InvokeAsync. Every form goes through an explicit PrintServicePortType member that
 * hands the request object to base.Channel. The public wrappers unpack the response into a return
 * value and, for most operations, an out status. The event-based path chains private OnBegin,
 * OnEnd and On...Completed helpers through per-operation delegate fields that are created on first
 * use and then reused.
 */
namespace TalviTec.PPSP.PrintService
{
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        /// <summary>
        /// Starts the rename operation without blocking; the outcome arrives later through the
        /// completion callback, not as a return value. userState comes back unchanged in the
        /// completed event arguments, so a caller can tell overlapping calls apart.
        /// </summary>
        public void renameCalTargetAsync(PropDict dict, object userState) {
            // Each of the three delegate fields is built only while it is still null, so the first
            // call on this client allocates them and later calls reuse the same instances.
            if ((this.onBeginrenameCalTargetDelegate == null)) {
                this.onBeginrenameCalTargetDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginrenameCalTarget);
            }
            if ((this.onEndrenameCalTargetDelegate == null)) {
                this.onEndrenameCalTargetDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndrenameCalTarget);
            }
            if ((this.onrenameCalTargetCompletedDelegate == null)) {
                this.onrenameCalTargetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrenameCalTargetCompleted);
            }
            // InvokeAsync calls the begin delegate with this one-element array, calls the end
            // delegate when the channel finishes, then posts the completion delegate to the
            // synchronization context captured at this call, so handlers run there (for example on
            // a UI thread).
            base.InvokeAsync(this.onBeginrenameCalTargetDelegate, new object[] {
                        dict}, this.onEndrenameCalTargetDelegate, this.onrenameCalTargetCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member, reachable only through a PrintServicePortType reference; this
        /// is why the public overloads below cast this before calling it. It passes the request
        /// object straight to the channel, which serializes and sends it, and any communication or
        /// fault exception from the channel reaches the caller unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.cancelPrintCalibChartResponse TalviTec.PPSP.PrintService.PrintServicePortType.cancelPrintCalibChart(TalviTec.PPSP.PrintService.cancelPrintCalibChartRequest request) {
            return base.Channel.cancelPrintCalibChart(request);
        }
        
        /// <summary>
        /// Blocking cancel: wraps dict in a request message, sends it and waits for the reply.
        /// Unlike most operations in this client it yields a single CmsResResult and no PropDict.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult cancelPrintCalibChart(PropDict dict) {
            TalviTec.PPSP.PrintService.cancelPrintCalibChartRequest inValue = new TalviTec.PPSP.PrintService.cancelPrintCalibChartRequest();
            inValue.dict = dict;
            // The cast is needed because the explicit member is not visible on the class type; it
            // selects the interface overload that takes the request object.
            TalviTec.PPSP.PrintService.cancelPrintCalibChartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).cancelPrintCalibChart(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the raw request on the channel and returns its IAsyncResult; callback and
        /// asyncState pass through untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincancelPrintCalibChart(TalviTec.PPSP.PrintService.cancelPrintCalibChartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelPrintCalibChart(request, callback, asyncState);
        }
        
        /// <summary>
        /// Hidden from IntelliSense unless advanced members are shown. Builds the request from dict
        /// and starts it; each call must be paired with EndcancelPrintCalibChart, given the
        /// IAsyncResult returned here, to collect the result or the exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelPrintCalibChart(PropDict dict, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.cancelPrintCalibChartRequest inValue = new TalviTec.PPSP.PrintService.cancelPrintCalibChartRequest();
            inValue.dict = dict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincancelPrintCalibChart(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call that the matching Begin started; the IAsyncResult must be the
        /// one that Begin returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.cancelPrintCalibChartResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcancelPrintCalibChart(System.IAsyncResult result) {
            return base.Channel.EndcancelPrintCalibChart(result);
        }
        
        /// <summary>
        /// Waits for the operation if it has not finished yet, and surfaces any failure from the
        /// service call here rather than in Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.CmsResResult EndcancelPrintCalibChart(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.cancelPrintCalibChartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcancelPrintCalibChart(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Adapter in the BeginOperationDelegate shape. InvokeAsync passes the array built in
        /// cancelPrintCalibChartAsync, so index 0 holds the PropDict given there.
        /// </summary>
        private System.IAsyncResult OnBegincancelPrintCalibChart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null dict passes this cast and reaches the request unchanged.
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegincancelPrintCalibChart(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter in the EndOperationDelegate shape: the array it returns becomes Results in the
        /// completed event arguments. For cancel it holds one element, the CmsResResult.
        /// </summary>
        private object[] OnEndcancelPrintCalibChart(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.CmsResResult retVal = this.EndcancelPrintCalibChart(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync. state is the InvokeAsyncCompletedEventArgs
        /// that ClientBase built, carrying the array from OnEndcancelPrintCalibChart (or an Error
        /// if the end call threw), the cancelled flag and the caller's userState.
        /// </summary>
        private void OncancelPrintCalibChartCompleted(object state) {
            // With no subscriber at this moment, the outcome, errors included, is dropped without
            // notice.
            if ((this.cancelPrintCalibChartCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Re-wraps the general arguments in the operation-specific type so handlers get
                // typed access to the result.
                this.cancelPrintCalibChartCompleted(this, new cancelPrintCalibChartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState; adequate when only one cancel is in flight or handlers
        /// do not need to tell calls apart.
        /// </summary>
        public void cancelPrintCalibChartAsync(PropDict dict) {
            this.cancelPrintCalibChartAsync(dict, null);
        }
        
        /// <summary>
        /// Event-based cancel. Subscribe to cancelPrintCalibChartCompleted before calling, because
        /// the completion helper checks for subscribers only when the call finishes.
        /// </summary>
        public void cancelPrintCalibChartAsync(PropDict dict, object userState) {
            if ((this.onBegincancelPrintCalibChartDelegate == null)) {
                this.onBegincancelPrintCalibChartDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelPrintCalibChart);
            }
            if ((this.onEndcancelPrintCalibChartDelegate == null)) {
                this.onEndcancelPrintCalibChartDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcancelPrintCalibChart);
            }
            if ((this.oncancelPrintCalibChartCompletedDelegate == null)) {
                this.oncancelPrintCalibChartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelPrintCalibChartCompleted);
            }
            // Trace: cancelPrintCalibChartAsync(d, 7) sends inValues {d};
            // OnBegincancelPrintCalibChart casts d back and starts the call,
            // OnEndcancelPrintCalibChart returns {result}, and handlers see Results {result} with
            // UserState 7.
            base.InvokeAsync(this.onBegincancelPrintCalibChartDelegate, new object[] {
                        dict}, this.onEndcancelPrintCalibChartDelegate, this.oncancelPrintCalibChartCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the raw info request to the channel, returning its response message with both
        /// the status and props parts.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getPrintCalibChartInfoResponse TalviTec.PPSP.PrintService.PrintServicePortType.getPrintCalibChartInfo(TalviTec.PPSP.PrintService.getPrintCalibChartInfoRequest request) {
            return base.Channel.getPrintCalibChartInfo(request);
        }
        
        /// <summary>
        /// Blocking info query. The response has two parts: a ResourceResult status returned
        /// through the out parameter and a PropDict returned as the value. As with cancel, the
        /// request field is named dict rather than inData.
        /// </summary>
        public PropDict getPrintCalibChartInfo(PropDict dict, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getPrintCalibChartInfoRequest inValue = new TalviTec.PPSP.PrintService.getPrintCalibChartInfoRequest();
            inValue.dict = dict;
            TalviTec.PPSP.PrintService.getPrintCalibChartInfoResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getPrintCalibChartInfo(inValue);
            // status is assigned before the return, so on every normal return both values are set;
            // if the channel call throws, neither reaches the caller.
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Starts the raw info request; the two-part response is read later by
        /// EndgetPrintCalibChartInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetPrintCalibChartInfo(TalviTec.PPSP.PrintService.getPrintCalibChartInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPrintCalibChartInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of the info query; status and props are available only from
        /// EndgetPrintCalibChartInfo once the operation completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrintCalibChartInfo(PropDict dict, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getPrintCalibChartInfoRequest inValue = new TalviTec.PPSP.PrintService.getPrintCalibChartInfoRequest();
            inValue.dict = dict;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetPrintCalibChartInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getPrintCalibChartInfoResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetPrintCalibChartInfo(System.IAsyncResult result) {
            return base.Channel.EndgetPrintCalibChartInfo(result);
        }
        
        /// <summary>
        /// Unpacks the same two parts as the blocking call: status through out, the PropDict as the
        /// return value. Failures from the service call are raised here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetPrintCalibChartInfo(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.getPrintCalibChartInfoResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetPrintCalibChartInfo(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Index 0 of inValues is the PropDict handed to getPrintCalibChartInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetPrintCalibChartInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegingetPrintCalibChartInfo(dict, callback, asyncState);
        }
        
        private object[] OnEndgetPrintCalibChartInfo(System.IAsyncResult result) {
            // Seeded with default(ResourceResult); EndgetPrintCalibChartInfo overwrites it through
            // the out parameter before it is read.
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            PropDict retVal = this.EndgetPrintCalibChartInfo(result, out status);
            // Layout of the result array: status at Results[0] and the PropDict at Results[1], so
            // anything reading the completed arguments must index them in that order.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getPrintCalibChartInfoCompleted on the captured context. If the end call threw,
        /// the exception arrives as e.Error instead of a result array.
        /// </summary>
        private void OngetPrintCalibChartInfoCompleted(object state) {
            if ((this.getPrintCalibChartInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPrintCalibChartInfoCompleted(this, new getPrintCalibChartInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState for callers that keep only one info query outstanding.
        /// </summary>
        public void getPrintCalibChartInfoAsync(PropDict dict) {
            this.getPrintCalibChartInfoAsync(dict, null);
        }
        
        /// <summary>
        /// Event-based info query. When several may be in flight, pass a distinct userState per
        /// call, since that value is what the completed arguments carry back to tell them apart.
        /// </summary>
        public void getPrintCalibChartInfoAsync(PropDict dict, object userState) {
            if ((this.onBegingetPrintCalibChartInfoDelegate == null)) {
                this.onBegingetPrintCalibChartInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetPrintCalibChartInfo);
            }
            if ((this.onEndgetPrintCalibChartInfoDelegate == null)) {
                this.onEndgetPrintCalibChartInfoDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetPrintCalibChartInfo);
            }
            if ((this.ongetPrintCalibChartInfoCompletedDelegate == null)) {
                this.ongetPrintCalibChartInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrintCalibChartInfoCompleted);
            }
            // Trace: getPrintCalibChartInfoAsync(d, "a") sends {d}; when the service replies with
            // status S and props P, OnEndgetPrintCalibChartInfo builds {S, P} and the handler
            // receives Results {S, P} with UserState "a".
            base.InvokeAsync(this.onBegingetPrintCalibChartInfoDelegate, new object[] {
                        dict}, this.onEndgetPrintCalibChartInfoDelegate, this.ongetPrintCalibChartInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the raw tray-setting request to the channel and returns its response message
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getTraySettingInitDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.getTraySettingInitData(TalviTec.PPSP.PrintService.getTraySettingInitDataRequest request) {
            return base.Channel.getTraySettingInitData(request);
        }
        
        /// <summary>
        /// Blocking tray-setting query. Its status is a CmsResResult, unlike the ResourceResult of
        /// the info and confirm calls, and its request field is inData.
        /// </summary>
        public PropDict getTraySettingInitData(PropDict inData, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.getTraySettingInitDataRequest inValue = new TalviTec.PPSP.PrintService.getTraySettingInitDataRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.getTraySettingInitDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getTraySettingInitData(inValue);
            // Both parts are copied out of the response message; the message object itself is not
            // kept.
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Starts the raw tray-setting request; the IAsyncResult it returns must go to
        /// EndgetTraySettingInitData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetTraySettingInitData(TalviTec.PPSP.PrintService.getTraySettingInitDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetTraySettingInitData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of the tray-setting query; wraps inData the same way the blocking call does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetTraySettingInitData(PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getTraySettingInitDataRequest inValue = new TalviTec.PPSP.PrintService.getTraySettingInitDataRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetTraySettingInitData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the raw tray-setting request on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getTraySettingInitDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetTraySettingInitData(System.IAsyncResult result) {
            return base.Channel.EndgetTraySettingInitData(result);
        }
        
        /// <summary>
        /// Returns the PropDict and sets status through out; any service failure is raised here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetTraySettingInitData(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.getTraySettingInitDataResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetTraySettingInitData(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Index 0 of inValues is the PropDict handed to getTraySettingInitDataAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetTraySettingInitData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BegingetTraySettingInitData(inData, callback, asyncState);
        }
        
        private object[] OnEndgetTraySettingInitData(System.IAsyncResult result) {
            // Seeded with default(CmsResResult) and replaced by the value the End method writes
            // through out.
            TalviTec.PPSP.PrintService.CmsResResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResResult>();
            PropDict retVal = this.EndgetTraySettingInitData(result, out status);
            // Same two-part layout as the info query: status first, PropDict second, and readers
            // of Results rely on that order.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getTraySettingInitDataCompleted when a handler is attached; otherwise the outcome
        /// is discarded.
        /// </summary>
        private void OngetTraySettingInitDataCompleted(object state) {
            if ((this.getTraySettingInitDataCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getTraySettingInitDataCompleted(this, new getTraySettingInitDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void getTraySettingInitDataAsync(PropDict inData) {
            this.getTraySettingInitDataAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based tray-setting query; the three delegates are created once per client and
        /// shared by all later calls of this operation.
        /// </summary>
        public void getTraySettingInitDataAsync(PropDict inData, object userState) {
            if ((this.onBegingetTraySettingInitDataDelegate == null)) {
                this.onBegingetTraySettingInitDataDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetTraySettingInitData);
            }
            if ((this.onEndgetTraySettingInitDataDelegate == null)) {
                this.onEndgetTraySettingInitDataDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetTraySettingInitData);
            }
            if ((this.ongetTraySettingInitDataCompletedDelegate == null)) {
                this.ongetTraySettingInitDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetTraySettingInitDataCompleted);
            }
            // inData becomes inValues[0], which OnBegingetTraySettingInitData unpacks; the end
            // adapter returns {status, props} for the completed event.
            base.InvokeAsync(this.onBegingetTraySettingInitDataDelegate, new object[] {
                        inData}, this.onEndgetTraySettingInitDataDelegate, this.ongetTraySettingInitDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the raw restoreCalibLutFile request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.restoreCalibLutFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.restoreCalibLutFile(TalviTec.PPSP.PrintService.restoreCalibLutFileRequest request) {
            return base.Channel.restoreCalibLutFile(request);
        }
        
        /// <summary>
        /// Blocking restoreCalibLutFile call: sends inData and returns the PropDict from the reply,
        /// with a CmsResResult status through out.
        /// </summary>
        public PropDict restoreCalibLutFile(PropDict inData, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.restoreCalibLutFileRequest inValue = new TalviTec.PPSP.PrintService.restoreCalibLutFileRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.restoreCalibLutFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).restoreCalibLutFile(inValue);
            // status is set before the return, so a normal return always leaves both values filled
            // in from the same response.
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Starts the raw restoreCalibLutFile request; callback and asyncState pass through to the
        /// channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginrestoreCalibLutFile(TalviTec.PPSP.PrintService.restoreCalibLutFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrestoreCalibLutFile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of restoreCalibLutFile; the results are collected with EndrestoreCalibLutFile
        /// using the IAsyncResult returned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrestoreCalibLutFile(PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.restoreCalibLutFileRequest inValue = new TalviTec.PPSP.PrintService.restoreCalibLutFileRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginrestoreCalibLutFile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.restoreCalibLutFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndrestoreCalibLutFile(System.IAsyncResult result) {
            return base.Channel.EndrestoreCalibLutFile(result);
        }
        
        /// <summary>
        /// Completes restoreCalibLutFile, unpacking status through out and returning the PropDict;
        /// failures of the call surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndrestoreCalibLutFile(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.restoreCalibLutFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndrestoreCalibLutFile(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Unpacks inValues[0], the PropDict that restoreCalibLutFileAsync placed there.
        /// </summary>
        private System.IAsyncResult OnBeginrestoreCalibLutFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BeginrestoreCalibLutFile(inData, callback, asyncState);
        }
        
        private object[] OnEndrestoreCalibLutFile(System.IAsyncResult result) {
            // Seeded with default(CmsResResult); the out argument of EndrestoreCalibLutFile
            // replaces it.
            TalviTec.PPSP.PrintService.CmsResResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResResult>();
            PropDict retVal = this.EndrestoreCalibLutFile(result, out status);
            // status at index 0 and the PropDict at index 1 of Results.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Delivers the outcome to restoreCalibLutFileCompleted on the captured context; e.Error is
        /// set instead of results when the end call threw.
        /// </summary>
        private void OnrestoreCalibLutFileCompleted(object state) {
            if ((this.restoreCalibLutFileCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.restoreCalibLutFileCompleted(this, new restoreCalibLutFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void restoreCalibLutFileAsync(PropDict inData) {
            this.restoreCalibLutFileAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based restoreCalibLutFile; subscribe to restoreCalibLutFileCompleted before
        /// calling to receive the outcome.
        /// </summary>
        public void restoreCalibLutFileAsync(PropDict inData, object userState) {
            if ((this.onBeginrestoreCalibLutFileDelegate == null)) {
                this.onBeginrestoreCalibLutFileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginrestoreCalibLutFile);
            }
            if ((this.onEndrestoreCalibLutFileDelegate == null)) {
                this.onEndrestoreCalibLutFileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndrestoreCalibLutFile);
            }
            if ((this.onrestoreCalibLutFileCompletedDelegate == null)) {
                this.onrestoreCalibLutFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrestoreCalibLutFileCompleted);
            }
            // Trace: restoreCalibLutFileAsync(d, s) yields Results {status, props} and UserState s
            // in the completed handler.
            base.InvokeAsync(this.onBeginrestoreCalibLutFileDelegate, new object[] {
                        inData}, this.onEndrestoreCalibLutFileDelegate, this.onrestoreCalibLutFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the raw calibPrintChartStart request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calibPrintChartStartResponse TalviTec.PPSP.PrintService.PrintServicePortType.calibPrintChartStart(TalviTec.PPSP.PrintService.calibPrintChartStartRequest request) {
            return base.Channel.calibPrintChartStart(request);
        }
        
        /// <summary>
        /// Blocking calibPrintChartStart call: sends inData, returns the PropDict from the reply
        /// and reports a CmsResResult status through out.
        /// </summary>
        public PropDict calibPrintChartStart(PropDict inData, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.calibPrintChartStartRequest inValue = new TalviTec.PPSP.PrintService.calibPrintChartStartRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.calibPrintChartStartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).calibPrintChartStart(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Starts the raw calibPrintChartStart request on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincalibPrintChartStart(TalviTec.PPSP.PrintService.calibPrintChartStartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalibPrintChartStart(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of calibPrintChartStart; pair it with EndcalibPrintChartStart to obtain
        /// status and props.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibPrintChartStart(PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.calibPrintChartStartRequest inValue = new TalviTec.PPSP.PrintService.calibPrintChartStartRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincalibPrintChartStart(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calibPrintChartStartResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcalibPrintChartStart(System.IAsyncResult result) {
            return base.Channel.EndcalibPrintChartStart(result);
        }
        
        /// <summary>
        /// Completes calibPrintChartStart; status goes out through the parameter and the PropDict
        /// is returned, with any service failure raised here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndcalibPrintChartStart(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.calibPrintChartStartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcalibPrintChartStart(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Unpacks inValues[0], the PropDict from calibPrintChartStartAsync.
        /// </summary>
        private System.IAsyncResult OnBegincalibPrintChartStart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BegincalibPrintChartStart(inData, callback, asyncState);
        }
        
        private object[] OnEndcalibPrintChartStart(System.IAsyncResult result) {
            // Seeded with default(CmsResResult) and overwritten by EndcalibPrintChartStart.
            TalviTec.PPSP.PrintService.CmsResResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResResult>();
            PropDict retVal = this.EndcalibPrintChartStart(result, out status);
            // Results layout: status at index 0, PropDict at index 1.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises calibPrintChartStartCompleted when a handler is attached; the event arguments
        /// carry the result array, any error, the cancelled flag and userState.
        /// </summary>
        private void OncalibPrintChartStartCompleted(object state) {
            if ((this.calibPrintChartStartCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.calibPrintChartStartCompleted(this, new calibPrintChartStartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void calibPrintChartStartAsync(PropDict inData) {
            this.calibPrintChartStartAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based calibPrintChartStart; the begin, end and completion delegates are created on
        /// first use and reused afterwards.
        /// </summary>
        public void calibPrintChartStartAsync(PropDict inData, object userState) {
            if ((this.onBegincalibPrintChartStartDelegate == null)) {
                this.onBegincalibPrintChartStartDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincalibPrintChartStart);
            }
            if ((this.onEndcalibPrintChartStartDelegate == null)) {
                this.onEndcalibPrintChartStartDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcalibPrintChartStart);
            }
            if ((this.oncalibPrintChartStartCompletedDelegate == null)) {
                this.oncalibPrintChartStartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibPrintChartStartCompleted);
            }
            // The single-element array {inData} is what OnBegincalibPrintChartStart receives as
            // inValues.
            base.InvokeAsync(this.onBegincalibPrintChartStartDelegate, new object[] {
                        inData}, this.onEndcalibPrintChartStartDelegate, this.oncalibPrintChartStartCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the raw confirmPrintCalibStart request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.confirmPrintCalibStartResponse TalviTec.PPSP.PrintService.PrintServicePortType.confirmPrintCalibStart(TalviTec.PPSP.PrintService.confirmPrintCalibStartRequest request) {
            return base.Channel.confirmPrintCalibStart(request);
        }
        
        /// <summary>
        /// Blocking confirmPrintCalibStart call. Its status is a ResourceResult, like the info
        /// query and unlike the other calibration calls that use CmsResResult.
        /// </summary>
        public PropDict confirmPrintCalibStart(PropDict inData, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.confirmPrintCalibStartRequest inValue = new TalviTec.PPSP.PrintService.confirmPrintCalibStartRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.confirmPrintCalibStartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).confirmPrintCalibStart(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Starts the raw confirmPrintCalibStart request on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginconfirmPrintCalibStart(TalviTec.PPSP.PrintService.confirmPrintCalibStartRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginconfirmPrintCalibStart(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of confirmPrintCalibStart; results come from EndconfirmPrintCalibStart.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginconfirmPrintCalibStart(PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.confirmPrintCalibStartRequest inValue = new TalviTec.PPSP.PrintService.confirmPrintCalibStartRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginconfirmPrintCalibStart(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.confirmPrintCalibStartResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndconfirmPrintCalibStart(System.IAsyncResult result) {
            return base.Channel.EndconfirmPrintCalibStart(result);
        }
        
        /// <summary>
        /// Completes confirmPrintCalibStart: ResourceResult status through out, PropDict as the
        /// return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndconfirmPrintCalibStart(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            TalviTec.PPSP.PrintService.confirmPrintCalibStartResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndconfirmPrintCalibStart(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Unpacks inValues[0], the PropDict from confirmPrintCalibStartAsync.
        /// </summary>
        private System.IAsyncResult OnBeginconfirmPrintCalibStart(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BeginconfirmPrintCalibStart(inData, callback, asyncState);
        }
        
        private object[] OnEndconfirmPrintCalibStart(System.IAsyncResult result) {
            // Seeded with default(ResourceResult), matching this operation's status type, then
            // replaced through out.
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            PropDict retVal = this.EndconfirmPrintCalibStart(result, out status);
            // status at Results[0] and the PropDict at Results[1]; a handler must cast Results[0]
            // to ResourceResult, not CmsResResult.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises confirmPrintCalibStartCompleted on the captured context if a handler is attached.
        /// </summary>
        private void OnconfirmPrintCalibStartCompleted(object state) {
            if ((this.confirmPrintCalibStartCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.confirmPrintCalibStartCompleted(this, new confirmPrintCalibStartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void confirmPrintCalibStartAsync(PropDict inData) {
            this.confirmPrintCalibStartAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based confirmPrintCalibStart; userState returns unchanged in the completed
        /// arguments.
        /// </summary>
        public void confirmPrintCalibStartAsync(PropDict inData, object userState) {
            if ((this.onBeginconfirmPrintCalibStartDelegate == null)) {
                this.onBeginconfirmPrintCalibStartDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginconfirmPrintCalibStart);
            }
            if ((this.onEndconfirmPrintCalibStartDelegate == null)) {
                this.onEndconfirmPrintCalibStartDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndconfirmPrintCalibStart);
            }
            if ((this.onconfirmPrintCalibStartCompletedDelegate == null)) {
                this.onconfirmPrintCalibStartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnconfirmPrintCalibStartCompleted);
            }
            base.InvokeAsync(this.onBeginconfirmPrintCalibStartDelegate, new object[] {
                        inData}, this.onEndconfirmPrintCalibStartDelegate, this.onconfirmPrintCalibStartCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the raw calibSaveTargetFile request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calibSaveTargetFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.calibSaveTargetFile(TalviTec.PPSP.PrintService.calibSaveTargetFileRequest request) {
            return base.Channel.calibSaveTargetFile(request);
        }
        
        /// <summary>
        /// Blocking calibSaveTargetFile call: sends inData, returns the reply's PropDict and sets a
        /// CmsResResult status through out.
        /// </summary>
        public PropDict calibSaveTargetFile(PropDict inData, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.calibSaveTargetFileRequest inValue = new TalviTec.PPSP.PrintService.calibSaveTargetFileRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.calibSaveTargetFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).calibSaveTargetFile(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Starts the raw calibSaveTargetFile request on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincalibSaveTargetFile(TalviTec.PPSP.PrintService.calibSaveTargetFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincalibSaveTargetFile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of calibSaveTargetFile; collect status and props with EndcalibSaveTargetFile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalibSaveTargetFile(PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.calibSaveTargetFileRequest inValue = new TalviTec.PPSP.PrintService.calibSaveTargetFileRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincalibSaveTargetFile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.calibSaveTargetFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcalibSaveTargetFile(System.IAsyncResult result) {
            return base.Channel.EndcalibSaveTargetFile(result);
        }
        
        /// <summary>
        /// Completes calibSaveTargetFile, raising any service failure here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndcalibSaveTargetFile(System.IAsyncResult result, out TalviTec.PPSP.PrintService.CmsResResult status) {
            TalviTec.PPSP.PrintService.calibSaveTargetFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcalibSaveTargetFile(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Unpacks inValues[0], the PropDict from calibSaveTargetFileAsync.
        /// </summary>
        private System.IAsyncResult OnBegincalibSaveTargetFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BegincalibSaveTargetFile(inData, callback, asyncState);
        }
        
        private object[] OnEndcalibSaveTargetFile(System.IAsyncResult result) {
            // Seeded with default(CmsResResult) and overwritten through out.
            TalviTec.PPSP.PrintService.CmsResResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.CmsResResult>();
            PropDict retVal = this.EndcalibSaveTargetFile(result, out status);
            // Results layout: status at index 0, PropDict at index 1.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises calibSaveTargetFileCompleted if a handler is attached; otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OncalibSaveTargetFileCompleted(object state) {
            if ((this.calibSaveTargetFileCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.calibSaveTargetFileCompleted(this, new calibSaveTargetFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void calibSaveTargetFileAsync(PropDict inData) {
            this.calibSaveTargetFileAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based calibSaveTargetFile; subscribe before calling, since subscribers are checked
        /// only at completion.
        /// </summary>
        public void calibSaveTargetFileAsync(PropDict inData, object userState) {
            if ((this.onBegincalibSaveTargetFileDelegate == null)) {
                this.onBegincalibSaveTargetFileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincalibSaveTargetFile);
            }
            if ((this.onEndcalibSaveTargetFileDelegate == null)) {
                this.onEndcalibSaveTargetFileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcalibSaveTargetFile);
            }
            if ((this.oncalibSaveTargetFileCompletedDelegate == null)) {
                this.oncalibSaveTargetFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibSaveTargetFileCompleted);
            }
            base.InvokeAsync(this.onBegincalibSaveTargetFileDelegate, new object[] {
                        inData}, this.onEndcalibSaveTargetFileDelegate, this.oncalibSaveTargetFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the raw assignCalibToTray request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.assignCalibToTrayResponse TalviTec.PPSP.PrintService.PrintServicePortType.assignCalibToTray(TalviTec.PPSP.PrintService.assignCalibToTrayRequest request) {
            return base.Channel.assignCalibToTray(request);
        }
        
        /// <summary>
        /// Blocking assignCalibToTray call: like cancel, the reply carries only a CmsResResult,
        /// returned directly with no out parameter and no PropDict.
        /// </summary>
        public TalviTec.PPSP.PrintService.CmsResResult assignCalibToTray(PropDict inData) {
            TalviTec.PPSP.PrintService.assignCalibToTrayRequest inValue = new TalviTec.PPSP.PrintService.assignCalibToTrayRequest();
            inValue.inData = inData;
            TalviTec.PPSP.PrintService.assignCalibToTrayResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).assignCalibToTray(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the raw assignCalibToTray request on the channel and returns its IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginassignCalibToTray(TalviTec.PPSP.PrintService.assignCalibToTrayRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginassignCalibToTray(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of assignCalibToTray: wraps inData in a request message and starts it,
        /// passing callback and asyncState through unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginassignCalibToTray(PropDict inData, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.assignCalibToTrayRequest inValue = new TalviTec.PPSP.PrintService.assignCalibToTrayRequest();
            inValue.inData = inData;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginassignCalibToTray(inValue, callback, asyncState);
        }
    }
}
