/*
 * Client-side calls to a remote print service, mainly for calibration lists, calibration LUT data
 * and LUT calculation and saving, plus the completion side of an output-profile chart request. A
 * public method wraps its single PropDict argument in a request object and passes it through an
 * explicit interface method to base.Channel. The response is then split into an out status and a
 * returned PropDict or PropArray. Begin/End pairs split that round trip around an IAsyncResult.
 * The event-based ...Async methods hand cached OnBegin, OnEnd and On...Completed delegates to
 * ClientBase.InvokeAsync, which later raises the operation's completion handler with the status
 * and value packed into Results.
 */
namespace TalviTec.PPSP.PrintService {
using System;


public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

    /// <summary>
    /// Explicit interface implementation that finishes the chart call on the channel proxy; the
    /// public overload below reaches it through an interface cast because the two overloads differ
    /// only in their out parameter.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    printOutputProfileChartResponse PrintServicePortType.EndprintOutputProfileChart(System.IAsyncResult result) {
        return base.Channel.EndprintOutputProfileChart(result);
    }

    /// <summary>
    /// Ends a chart request started with BeginprintOutputProfileChart and unpacks the response:
    /// status comes back through the out parameter and the property dictionary is the return value.
    /// The IAsyncResult must be the one the matching Begin call returned, since the channel uses it
    /// to find the pending reply.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public PropDict EndprintOutputProfileChart(System.IAsyncResult result, out ResourceResult status) {
        // The cast to PrintServicePortType is what selects the explicit one-argument End; without
        // it the call would bind to no method taking a bare IAsyncResult on the class itself.
        printOutputProfileChartResponse retVal = ((PrintServicePortType)(this)).EndprintOutputProfileChart(result);
        status = retVal.status;
        return retVal.props;
    }
    
    /// <summary>
    /// Begin adapter for InvokeAsync, which passes operation arguments as an untyped object array;
    /// index 0 holds the props that printOutputProfileChartAsync packed, and the cast throws if
    /// something other than a PropDict (or null) is there.
    /// </summary>
    private System.IAsyncResult OnBeginprintOutputProfileChart(object[] inValues, System.AsyncCallback callback, object asyncState) {
        PropDict props = ((PropDict)(inValues[0]));
        return this.BeginprintOutputProfileChart(props, callback, asyncState);
    }
    
    /// <summary>
    /// End adapter for InvokeAsync: it turns the typed End call into the object array that
    /// ClientBase places in InvokeAsyncCompletedEventArgs.Results. If End throws, ClientBase
    /// records the exception as the event's Error instead of results.
    /// </summary>
    private object[] OnEndprintOutputProfileChart(System.IAsyncResult result) {
        // The out parameter still needs a definite value before the call in this style of code;
        // GetDefaultValueForInitialization yields default(ResourceResult), which End overwrites.
        ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
        PropDict retVal = this.EndprintOutputProfileChart(result, out status);
        // Status goes at index 0 and the dictionary at index 1; the completed-event args are built
        // from this array, so swapping the order changes what each index of Results holds.
        return new object[] {
                status,
                retVal};
    }
    
    /// <summary>
    /// Runs through the SynchronizationContext that ClientBase captured when
    /// printOutputProfileChartAsync was called, so a handler attached from a UI thread is raised
    /// back on that thread.
    /// </summary>
    private void OnprintOutputProfileChartCompleted(object state) {
        // With no handler subscribed the finished call is dropped: results, errors and
        // cancellation are all discarded without notice.
        if ((this.printOutputProfileChartCompletedHandler != null)) {
            // ClientBase always posts its InvokeAsyncCompletedEventArgs as the state object, which
            // carries the End adapter's array or the captured exception.
            System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.printOutputProfileChartCompletedHandler(this, new printOutputProfileChartCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Convenience overload that passes a null userState, so completions from overlapping calls
    /// cannot be told apart by their UserState.
    /// </summary>
    public void printOutputProfileChartAsync(PropDict props) {
        this.printOutputProfileChartAsync(props, null);
    }
    
    /// <summary>
    /// Starts the chart request without blocking and reports back through the completion handler;
    /// userState comes back unchanged as e.UserState, letting a caller match replies to requests.
    /// </summary>
    public void printOutputProfileChartAsync(PropDict props, object userState) {
        // The three adapter delegates are built on first use and then kept on the client. For
        // example, two calls in a row allocate them once; the second call only builds a new
        // one-element argument array.
        if ((this.onBeginprintOutputProfileChartDelegate == null)) {
            this.onBeginprintOutputProfileChartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginprintOutputProfileChart);
        }
        if ((this.onEndprintOutputProfileChartDelegate == null)) {
            this.onEndprintOutputProfileChartDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndprintOutputProfileChart);
        }
        if ((this.onprintOutputProfileChartCompletedDelegate == null)) {
            this.onprintOutputProfileChartCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintOutputProfileChartCompleted);
        }
        // InvokeAsync calls the Begin adapter with this array, calls the End adapter when the
        // reply arrives, and posts the completion delegate with the results or the error.
        base.InvokeAsync(this.onBeginprintOutputProfileChartDelegate, new object[] {
                    props}, this.onEndprintOutputProfileChartDelegate, this.onprintOutputProfileChartCompletedDelegate, userState);
    }

    /// <summary>
    /// Synchronous channel call for the calibration file list; it blocks until the service replies
    /// or the binding's timeout raises an exception.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getCalibFileListResponse PrintServicePortType.getCalibFileList(getCalibFileListRequest request) {
        return base.Channel.getCalibFileList(request);
    }
    
    /// <summary>
    /// Sends initDict wrapped in a request message and returns the list as a PropArray, unlike the
    /// dictionary-returning operations; any status the service reports arrives in the out parameter
    /// rather than as an exception.
    /// </summary>
    public PropArray getCalibFileList(PropDict initDict, out ResourceResult status) {
        getCalibFileListRequest inValue = new getCalibFileListRequest();
        inValue.initDict = initDict;
        // Casting to the interface reaches the explicit request/response overload; the class
        // exposes no public getCalibFileList that accepts a request object.
        getCalibFileListResponse retVal = ((PrintServicePortType)(this)).getCalibFileList(inValue);
        status = retVal.status;
        // The response field is named arry; this method only copies the field out, so a null there
        // reaches the caller as null.
        return retVal.arry;
    }

    /// <summary>
    /// Starts the file-list call on the channel; the callback fires when the reply or a failure
    /// arrives, and asyncState is handed back on the IAsyncResult.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BegingetCalibFileList(getCalibFileListRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BegingetCalibFileList(request, callback, asyncState);
    }

    /// <summary>
    /// Public Begin form taking the bare dictionary; it builds the same request object as the
    /// synchronous call, so both paths send the same message.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegingetCalibFileList(PropDict initDict, System.AsyncCallback callback, object asyncState) {
        getCalibFileListRequest inValue = new getCalibFileListRequest();
        inValue.initDict = initDict;
        return ((PrintServicePortType)(this)).BegingetCalibFileList(inValue, callback, asyncState);
    }
    
    /// <summary>
    /// Completes the channel side of the file-list call and returns the whole response message;
    /// transport and fault exceptions surface here, not in Begin.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getCalibFileListResponse PrintServicePortType.EndgetCalibFileList(System.IAsyncResult result) {
        return base.Channel.EndgetCalibFileList(result);
    }
    
    /// <summary>
    /// Splits the response into status and array; call it once per IAsyncResult from
    /// BegingetCalibFileList.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public PropArray EndgetCalibFileList(System.IAsyncResult result, out ResourceResult status) {
        getCalibFileListResponse retVal = ((PrintServicePortType)(this)).EndgetCalibFileList(result);
        status = retVal.status;
        return retVal.arry;
    }
    
    /// <summary>
    /// Reads the dictionary that getCalibFileListAsync placed at index 0 and starts the typed Begin
    /// call.
    /// </summary>
    private System.IAsyncResult OnBegingetCalibFileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
        PropDict initDict = ((PropDict)(inValues[0]));
        return this.BegingetCalibFileList(initDict, callback, asyncState);
    }
    
    /// <summary>
    /// Packs status and array for Results. The value slot holds a PropArray here, not a PropDict,
    /// so anything reading index 1 must expect that type.
    /// </summary>
    private object[] OnEndgetCalibFileList(System.IAsyncResult result) {
        // Default placeholder so the out argument is definitely assigned; End always replaces it
        // before this array is built.
        ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
        PropArray retVal = this.EndgetCalibFileList(result, out status);
        return new object[] {
                status,
                retVal};
    }
    
    /// <summary>
    /// Raised on the captured synchronization context once the file-list call ends; errors and
    /// cancellation are passed on through the event args rather than thrown.
    /// </summary>
    private void OngetCalibFileListCompleted(object state) {
        if ((this.getCalibFileListCompletedHandler != null)) {
            System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.getCalibFileListCompletedHandler(this, new getCalibFileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <summary>
    /// Overload with a null userState for callers that run one file-list request at a time.
    /// </summary>
    public void getCalibFileListAsync(PropDict initDict) {
        this.getCalibFileListAsync(initDict, null);
    }

    /// <summary>
    /// Event-based file-list request: caches the three adapters on first use, then lets ClientBase
    /// run Begin, End and the completion post in sequence.
    /// </summary>
    public void getCalibFileListAsync(PropDict initDict, object userState) {
        if ((this.onBegingetCalibFileListDelegate == null)) {
            this.onBegingetCalibFileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCalibFileList);
        }
        if ((this.onEndgetCalibFileListDelegate == null)) {
            this.onEndgetCalibFileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCalibFileList);
        }
        if ((this.ongetCalibFileListCompletedDelegate == null)) {
            this.ongetCalibFileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalibFileListCompleted);
        }
        // The argument array built here is the inValues that OnBegingetCalibFileList reads back at
        // index 0.
        base.InvokeAsync(this.onBegingetCalibFileListDelegate, new object[] {
                    initDict}, this.onEndgetCalibFileListDelegate, this.ongetCalibFileListCompletedDelegate, userState);
    }

    /// <summary>
    /// Blocking channel call that fetches LUT information for the UI from the request dictionary.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getUICalibLutInfoResponse PrintServicePortType.getUICalibLutInfo(getUICalibLutInfoRequest request) {
        return base.Channel.getUICalibLutInfo(request);
    }
    
    /// <summary>
    /// Wraps dict in a request message and returns the service's property dictionary, with the
    /// service status passed out separately.
    /// </summary>
    public PropDict getUICalibLutInfo(PropDict dict, out ResourceResult status) {
        getUICalibLutInfoRequest inValue = new getUICalibLutInfoRequest();
        inValue.dict = dict;
        getUICalibLutInfoResponse retVal = ((PrintServicePortType)(this)).getUICalibLutInfo(inValue);
        status = retVal.status;
        return retVal.props;
    }
    
    /// <summary>
    /// Channel-level Begin for the LUT-info call; nothing is sent until the channel starts the
    /// operation.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BegingetUICalibLutInfo(getUICalibLutInfoRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BegingetUICalibLutInfo(request, callback, asyncState);
    }
    
    /// <summary>
    /// Builds the request from dict and starts the call through the explicit interface member.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegingetUICalibLutInfo(PropDict dict, System.AsyncCallback callback, object asyncState) {
        getUICalibLutInfoRequest inValue = new getUICalibLutInfoRequest();
        inValue.dict = dict;
        return ((PrintServicePortType)(this)).BegingetUICalibLutInfo(inValue, callback, asyncState);
    }
    
    /// <summary>
    /// Waits for or collects the LUT-info reply tied to the IAsyncResult; service faults are
    /// rethrown from here.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getUICalibLutInfoResponse PrintServicePortType.EndgetUICalibLutInfo(System.IAsyncResult result) {
        return base.Channel.EndgetUICalibLutInfo(result);
    }
    
    /// <summary>
    /// Typed End for the LUT-info call, separating status from the returned dictionary.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public PropDict EndgetUICalibLutInfo(System.IAsyncResult result, out ResourceResult status) {
        getUICalibLutInfoResponse retVal = ((PrintServicePortType)(this)).EndgetUICalibLutInfo(result);
        status = retVal.status;
        return retVal.props;
    }
    
    /// <summary>
    /// Takes the dictionary from index 0 of the array packed by getUICalibLutInfoAsync.
    /// </summary>
    private System.IAsyncResult OnBegingetUICalibLutInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
        PropDict dict = ((PropDict)(inValues[0]));
        return this.BegingetUICalibLutInfo(dict, callback, asyncState);
    }
    
    /// <summary>
    /// Collects status and props into the two-element Results array, status first.
    /// </summary>
    private object[] OnEndgetUICalibLutInfo(System.IAsyncResult result) {
        ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
        PropDict retVal = this.EndgetUICalibLutInfo(result, out status);
        return new object[] {
                status,
                retVal};
    }
    
    /// <summary>
    /// Wraps ClientBase's completion data in getUICalibLutInfoCompletedEventArgs for subscribers;
    /// nothing runs if no handler is attached.
    /// </summary>
    private void OngetUICalibLutInfoCompleted(object state) {
        if ((this.getUICalibLutInfoCompletedHandler != null)) {
            System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.getUICalibLutInfoCompletedHandler(this, new getUICalibLutInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void getUICalibLutInfoAsync(PropDict dict) {
        this.getUICalibLutInfoAsync(dict, null);
    }
    
    /// <summary>
    /// Non-blocking LUT-info request; the three delegate fields for this operation are shared by
    /// every call made on this client.
    /// </summary>
    public void getUICalibLutInfoAsync(PropDict dict, object userState) {
        if ((this.onBegingetUICalibLutInfoDelegate == null)) {
            this.onBegingetUICalibLutInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetUICalibLutInfo);
        }
        if ((this.onEndgetUICalibLutInfoDelegate == null)) {
            this.onEndgetUICalibLutInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetUICalibLutInfo);
        }
        if ((this.ongetUICalibLutInfoCompletedDelegate == null)) {
            this.ongetUICalibLutInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUICalibLutInfoCompleted);
        }
        base.InvokeAsync(this.onBegingetUICalibLutInfoDelegate, new object[] {
                    dict}, this.onEndgetUICalibLutInfoDelegate, this.ongetUICalibLutInfoCompletedDelegate, userState);
    }

    /// <summary>
    /// Blocking channel call for calibration init data.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getCalibInitDataResponse PrintServicePortType.getCalibInitData(getCalibInitDataRequest request) {
        return base.Channel.getCalibInitData(request);
    }

    /// <summary>
    /// Unlike the ResourceResult operations, this call reports status as CmsResResult, so callers
    /// checking several calibration calls must handle both status types.
    /// </summary>
    public PropDict getCalibInitData(PropDict initDict, out CmsResResult status) {
        getCalibInitDataRequest inValue = new getCalibInitDataRequest();
        inValue.initDict = initDict;
        // The interface cast selects the request/response overload on the channel path, not this
        // public method.
        getCalibInitDataResponse retVal = ((PrintServicePortType)(this)).getCalibInitData(inValue);
        status = retVal.status;
        return retVal.props;
    }
    
    /// <summary>
    /// Starts the init-data call on the channel with the caller's callback and state.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BegingetCalibInitData(getCalibInitDataRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BegingetCalibInitData(request, callback, asyncState);
    }
    
    /// <summary>
    /// Public Begin that wraps initDict the same way as the synchronous getCalibInitData.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegingetCalibInitData(PropDict initDict, System.AsyncCallback callback, object asyncState) {
        getCalibInitDataRequest inValue = new getCalibInitDataRequest();
        inValue.initDict = initDict;
        return ((PrintServicePortType)(this)).BegingetCalibInitData(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getCalibInitDataResponse PrintServicePortType.EndgetCalibInitData(System.IAsyncResult result) {
        return base.Channel.EndgetCalibInitData(result);
    }
    
    /// <summary>
    /// Ends the init-data call and hands back its CmsResResult status plus the property dictionary.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public PropDict EndgetCalibInitData(System.IAsyncResult result, out CmsResResult status) {
        getCalibInitDataResponse retVal = ((PrintServicePortType)(this)).EndgetCalibInitData(result);
        status = retVal.status;
        return retVal.props;
    }
    
    /// <summary>
    /// Unpacks the initDict placed by getCalibInitDataAsync and begins the typed call.
    /// </summary>
    private System.IAsyncResult OnBegingetCalibInitData(object[] inValues, System.AsyncCallback callback, object asyncState) {
        PropDict initDict = ((PropDict)(inValues[0]));
        return this.BegingetCalibInitData(initDict, callback, asyncState);
    }
    
    /// <summary>
    /// Placeholder and Results array use CmsResResult, matching End; index 0 is the status and
    /// index 1 the dictionary.
    /// </summary>
    private object[] OnEndgetCalibInitData(System.IAsyncResult result) {
        CmsResResult status = this.GetDefaultValueForInitialization<CmsResResult>();
        PropDict retVal = this.EndgetCalibInitData(result, out status);
        return new object[] {
                status,
                retVal};
    }
    
    /// <summary>
    /// Posts the init-data result to subscribers through getCalibInitDataCompletedEventArgs on the
    /// captured context.
    /// </summary>
    private void OngetCalibInitDataCompleted(object state) {
        if ((this.getCalibInitDataCompletedHandler != null)) {
            System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.getCalibInitDataCompletedHandler(this, new getCalibInitDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void getCalibInitDataAsync(PropDict initDict) {
        this.getCalibInitDataAsync(initDict, null);
    }
    
    /// <summary>
    /// Event-based init-data request; userState flows to e.UserState for matching the reply.
    /// </summary>
    public void getCalibInitDataAsync(PropDict initDict, object userState) {
        if ((this.onBegingetCalibInitDataDelegate == null)) {
            this.onBegingetCalibInitDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCalibInitData);
        }
        if ((this.onEndgetCalibInitDataDelegate == null)) {
            this.onEndgetCalibInitDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCalibInitData);
        }
        if ((this.ongetCalibInitDataCompletedDelegate == null)) {
            this.ongetCalibInitDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalibInitDataCompleted);
        }
        base.InvokeAsync(this.onBegingetCalibInitDataDelegate, new object[] {
                    initDict}, this.onEndgetCalibInitDataDelegate, this.ongetCalibInitDataCompletedDelegate, userState);
    }

    /// <summary>
    /// Blocking channel call for the LUT pre-check, whose request carries inData rather than a dict
    /// or initDict field.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    calcUICalibLutPreCheckResponse PrintServicePortType.calcUICalibLutPreCheck(calcUICalibLutPreCheckRequest request) {
        return base.Channel.calcUICalibLutPreCheck(request);
    }
    
    /// <summary>
    /// Sends inData for the pre-check and returns the result dictionary, with the status in the out
    /// parameter; the layout matches calibStartCalc.
    /// </summary>
    public PropDict calcUICalibLutPreCheck(PropDict inData, out ResourceResult status) {
        calcUICalibLutPreCheckRequest inValue = new calcUICalibLutPreCheckRequest();
        inValue.inData = inData;
        calcUICalibLutPreCheckResponse retVal = ((PrintServicePortType)(this)).calcUICalibLutPreCheck(inValue);
        status = retVal.status;
        return retVal.props;
    }
    
    /// <summary>
    /// Channel-level start of the pre-check call.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BegincalcUICalibLutPreCheck(calcUICalibLutPreCheckRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BegincalcUICalibLutPreCheck(request, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps inData in the pre-check request and starts it through the interface.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegincalcUICalibLutPreCheck(PropDict inData, System.AsyncCallback callback, object asyncState) {
        calcUICalibLutPreCheckRequest inValue = new calcUICalibLutPreCheckRequest();
        inValue.inData = inData;
        return ((PrintServicePortType)(this)).BegincalcUICalibLutPreCheck(inValue, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    calcUICalibLutPreCheckResponse PrintServicePortType.EndcalcUICalibLutPreCheck(System.IAsyncResult result) {
        return base.Channel.EndcalcUICalibLutPreCheck(result);
    }
    
    /// <summary>
    /// Completes the pre-check, separating ResourceResult status from the result dictionary.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public PropDict EndcalcUICalibLutPreCheck(System.IAsyncResult result, out ResourceResult status) {
        calcUICalibLutPreCheckResponse retVal = ((PrintServicePortType)(this)).EndcalcUICalibLutPreCheck(result);
        status = retVal.status;
        return retVal.props;
    }
    
    /// <summary>
    /// Reads the inData entry at index 0 packed by calcUICalibLutPreCheckAsync.
    /// </summary>
    private System.IAsyncResult OnBegincalcUICalibLutPreCheck(object[] inValues, System.AsyncCallback callback, object asyncState) {
        PropDict inData = ((PropDict)(inValues[0]));
        return this.BegincalcUICalibLutPreCheck(inData, callback, asyncState);
    }
    
    /// <summary>
    /// Builds the status-then-props Results pair for the pre-check completion event.
    /// </summary>
    private object[] OnEndcalcUICalibLutPreCheck(System.IAsyncResult result) {
        ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
        PropDict retVal = this.EndcalcUICalibLutPreCheck(result, out status);
        return new object[] {
                status,
                retVal};
    }
    
    /// <summary>
    /// Delivers the pre-check outcome to its completion handler, if any, on the captured context.
    /// </summary>
    private void OncalcUICalibLutPreCheckCompleted(object state) {
        if ((this.calcUICalibLutPreCheckCompletedHandler != null)) {
            System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.calcUICalibLutPreCheckCompletedHandler(this, new calcUICalibLutPreCheckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }

    public void calcUICalibLutPreCheckAsync(PropDict inData) {
        this.calcUICalibLutPreCheckAsync(inData, null);
    }
    
    /// <summary>
    /// Non-blocking pre-check; the delegates are created once per client and reused on later calls.
    /// </summary>
    public void calcUICalibLutPreCheckAsync(PropDict inData, object userState) {
        if ((this.onBegincalcUICalibLutPreCheckDelegate == null)) {
            this.onBegincalcUICalibLutPreCheckDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincalcUICalibLutPreCheck);
        }
        if ((this.onEndcalcUICalibLutPreCheckDelegate == null)) {
            this.onEndcalcUICalibLutPreCheckDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcalcUICalibLutPreCheck);
        }
        if ((this.oncalcUICalibLutPreCheckCompletedDelegate == null)) {
            this.oncalcUICalibLutPreCheckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalcUICalibLutPreCheckCompleted);
        }
        base.InvokeAsync(this.onBegincalcUICalibLutPreCheckDelegate, new object[] {
                    inData}, this.onEndcalcUICalibLutPreCheckDelegate, this.oncalcUICalibLutPreCheckCompletedDelegate, userState);
    }

    /// <summary>
    /// Blocking channel call that starts the calibration calculation from inData.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    calibStartCalcResponse PrintServicePortType.calibStartCalc(calibStartCalcRequest request) {
        return base.Channel.calibStartCalc(request);
    }
    
    /// <summary>
    /// Starts the calculation and returns the service's response dictionary; how long the call
    /// blocks depends on the service and the binding timeouts.
    /// </summary>
    public PropDict calibStartCalc(PropDict inData, out ResourceResult status) {
        calibStartCalcRequest inValue = new calibStartCalcRequest();
        inValue.inData = inData;
        calibStartCalcResponse retVal = ((PrintServicePortType)(this)).calibStartCalc(inValue);
        status = retVal.status;
        return retVal.props;
    }
    
    /// <summary>
    /// Channel-level Begin for the calculation start.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BegincalibStartCalc(calibStartCalcRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BegincalibStartCalc(request, callback, asyncState);
    }
    
    /// <summary>
    /// Public Begin that wraps inData and starts the calculation without blocking.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegincalibStartCalc(PropDict inData, System.AsyncCallback callback, object asyncState) {
        calibStartCalcRequest inValue = new calibStartCalcRequest();
        inValue.inData = inData;
        return ((PrintServicePortType)(this)).BegincalibStartCalc(inValue, callback, asyncState);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    calibStartCalcResponse PrintServicePortType.EndcalibStartCalc(System.IAsyncResult result) {
        return base.Channel.EndcalibStartCalc(result);
    }
    
    /// <summary>
    /// Ends the calculation call with a ResourceResult status and the resulting dictionary.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public PropDict EndcalibStartCalc(System.IAsyncResult result, out ResourceResult status) {
        calibStartCalcResponse retVal = ((PrintServicePortType)(this)).EndcalibStartCalc(result);
        status = retVal.status;
        return retVal.props;
    }
    
    /// <summary>
    /// Adapter reading inData from index 0 of the array packed by calibStartCalcAsync.
    /// </summary>
    private System.IAsyncResult OnBegincalibStartCalc(object[] inValues, System.AsyncCallback callback, object asyncState) {
        PropDict inData = ((PropDict)(inValues[0]));
        return this.BegincalibStartCalc(inData, callback, asyncState);
    }
    
    /// <summary>
    /// Packs status at index 0 and props at index 1 for the calculation's completion event.
    /// </summary>
    private object[] OnEndcalibStartCalc(System.IAsyncResult result) {
        ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
        PropDict retVal = this.EndcalibStartCalc(result, out status);
        return new object[] {
                status,
                retVal};
    }
    
    /// <summary>
    /// Raises the calculation's completion handler with calibStartCalcCompletedEventArgs built from
    /// ClientBase's results.
    /// </summary>
    private void OncalibStartCalcCompleted(object state) {
        if ((this.calibStartCalcCompletedHandler != null)) {
            System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.calibStartCalcCompletedHandler(this, new calibStartCalcCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void calibStartCalcAsync(PropDict inData) {
        this.calibStartCalcAsync(inData, null);
    }
    
    /// <summary>
    /// Event-based calculation start; the reply comes back only through the completion handler, not
    /// as a return value.
    /// </summary>
    public void calibStartCalcAsync(PropDict inData, object userState) {
        if ((this.onBegincalibStartCalcDelegate == null)) {
            this.onBegincalibStartCalcDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincalibStartCalc);
        }
        if ((this.onEndcalibStartCalcDelegate == null)) {
            this.onEndcalibStartCalcDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcalibStartCalc);
        }
        if ((this.oncalibStartCalcCompletedDelegate == null)) {
            this.oncalibStartCalcCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibStartCalcCompleted);
        }
        base.InvokeAsync(this.onBegincalibStartCalcDelegate, new object[] {
                    inData}, this.onEndcalibStartCalcDelegate, this.oncalibStartCalcCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Blocking channel call that saves a calibration LUT file.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    calibSaveLutFileResponse PrintServicePortType.calibSaveLutFile(calibSaveLutFileRequest request) {
        return base.Channel.calibSaveLutFile(request);
    }
    
    /// <summary>
    /// Saves the LUT described by inData; like getCalibInitData, it reports status as CmsResResult
    /// rather than ResourceResult.
    /// </summary>
    public PropDict calibSaveLutFile(PropDict inData, out CmsResResult status) {
        calibSaveLutFileRequest inValue = new calibSaveLutFileRequest();
        inValue.inData = inData;
        calibSaveLutFileResponse retVal = ((PrintServicePortType)(this)).calibSaveLutFile(inValue);
        status = retVal.status;
        return retVal.props;
    }

    /// <summary>
    /// Channel-level Begin for the LUT file save.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BegincalibSaveLutFile(calibSaveLutFileRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BegincalibSaveLutFile(request, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps inData in the save request and begins it through the interface.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegincalibSaveLutFile(PropDict inData, System.AsyncCallback callback, object asyncState) {
        calibSaveLutFileRequest inValue = new calibSaveLutFileRequest();
        inValue.inData = inData;
        return ((PrintServicePortType)(this)).BegincalibSaveLutFile(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    calibSaveLutFileResponse PrintServicePortType.EndcalibSaveLutFile(System.IAsyncResult result) {
        return base.Channel.EndcalibSaveLutFile(result);
    }
    
    /// <summary>
    /// Ends the save and returns its CmsResResult status plus the response dictionary.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public PropDict EndcalibSaveLutFile(System.IAsyncResult result, out CmsResResult status) {
        calibSaveLutFileResponse retVal = ((PrintServicePortType)(this)).EndcalibSaveLutFile(result);
        status = retVal.status;
        return retVal.props;
    }
    
    /// <summary>
    /// Takes the inData packed by calibSaveLutFileAsync from index 0.
    /// </summary>
    private System.IAsyncResult OnBegincalibSaveLutFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
        PropDict inData = ((PropDict)(inValues[0]));
        return this.BegincalibSaveLutFile(inData, callback, asyncState);
    }
    
    /// <summary>
    /// CmsResResult placeholder and the two-element Results array for the save completion, in
    /// status-then-props order.
    /// </summary>
    private object[] OnEndcalibSaveLutFile(System.IAsyncResult result) {
        CmsResResult status = this.GetDefaultValueForInitialization<CmsResResult>();
        PropDict retVal = this.EndcalibSaveLutFile(result, out status);
        return new object[] {
                status,
                retVal};
    }
    
    /// <summary>
    /// Posts the save outcome to subscribers through calibSaveLutFileCompletedEventArgs.
    /// </summary>
    private void OncalibSaveLutFileCompleted(object state) {
        if ((this.calibSaveLutFileCompletedHandler != null)) {
            System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.calibSaveLutFileCompletedHandler(this, new calibSaveLutFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void calibSaveLutFileAsync(PropDict inData) {
        this.calibSaveLutFileAsync(inData, null);
    }
    
    /// <summary>
    /// Non-blocking LUT save; userState is passed through to e.UserState.
    /// </summary>
    public void calibSaveLutFileAsync(PropDict inData, object userState) {
        if ((this.onBegincalibSaveLutFileDelegate == null)) {
            this.onBegincalibSaveLutFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincalibSaveLutFile);
        }
        if ((this.onEndcalibSaveLutFileDelegate == null)) {
            this.onEndcalibSaveLutFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcalibSaveLutFile);
        }
        if ((this.oncalibSaveLutFileCompletedDelegate == null)) {
            this.oncalibSaveLutFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalibSaveLutFileCompleted);
        }
        base.InvokeAsync(this.onBegincalibSaveLutFileDelegate, new object[] {
                    inData}, this.onEndcalibSaveLutFileDelegate, this.oncalibSaveLutFileCompletedDelegate, userState);
    }

    /// <summary>
    /// Blocking channel call for the calibration target list.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getCalTargetListResponse PrintServicePortType.getCalTargetList(getCalTargetListRequest request) {
        return base.Channel.getCalTargetList(request);
    }
    
    /// <summary>
    /// Returns targets as a PropArray taken from the response's arry field, with the ResourceResult
    /// status passed out separately.
    /// </summary>
    public PropArray getCalTargetList(PropDict initDict, out ResourceResult status) {
        getCalTargetListRequest inValue = new getCalTargetListRequest();
        inValue.initDict = initDict;
        getCalTargetListResponse retVal = ((PrintServicePortType)(this)).getCalTargetList(inValue);
        status = retVal.status;
        return retVal.arry;
    }
    
    /// <summary>
    /// Channel-level Begin for the target-list call.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult PrintServicePortType.BegingetCalTargetList(getCalTargetListRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BegingetCalTargetList(request, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps initDict in the target-list request and starts it.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public System.IAsyncResult BegingetCalTargetList(PropDict initDict, System.AsyncCallback callback, object asyncState) {
        getCalTargetListRequest inValue = new getCalTargetListRequest();
        inValue.initDict = initDict;
        return ((PrintServicePortType)(this)).BegingetCalTargetList(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getCalTargetListResponse PrintServicePortType.EndgetCalTargetList(System.IAsyncResult result) {
        return base.Channel.EndgetCalTargetList(result);
    }
    
    /// <summary>
    /// Ends the target-list call, returning the array and passing the status out.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public PropArray EndgetCalTargetList(System.IAsyncResult result, out ResourceResult status) {
        getCalTargetListResponse retVal = ((PrintServicePortType)(this)).EndgetCalTargetList(result);
        status = retVal.status;
        return retVal.arry;
    }
    
    /// <summary>
    /// Reads initDict from index 0 of the array packed by getCalTargetListAsync.
    /// </summary>
    private System.IAsyncResult OnBegingetCalTargetList(object[] inValues, System.AsyncCallback callback, object asyncState) {
        PropDict initDict = ((PropDict)(inValues[0]));
        return this.BegingetCalTargetList(initDict, callback, asyncState);
    }
    
    /// <summary>
    /// Results pair for the target list holds a PropArray, not a PropDict, at index 1.
    /// </summary>
    private object[] OnEndgetCalTargetList(System.IAsyncResult result) {
        ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
        PropArray retVal = this.EndgetCalTargetList(result, out status);
        return new object[] {
                status,
                retVal};
    }
    
    /// <summary>
    /// Unlike the other completion callbacks here, the null check and the invocation both go
    /// through getCalTargetListCompleted itself, so subscribers attach to that member.
    /// </summary>
    private void OngetCalTargetListCompleted(object state) {
        if ((this.getCalTargetListCompleted != null)) {
            System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
            this.getCalTargetListCompleted(this, new getCalTargetListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void getCalTargetListAsync(PropDict initDict) {
        this.getCalTargetListAsync(initDict, null);
    }

    /// <summary>
    /// Event-based target-list request, wiring its three cached adapters into InvokeAsync.
    /// </summary>
    public void getCalTargetListAsync(PropDict initDict, object userState) {
        if ((this.onBegingetCalTargetListDelegate == null)) {
            this.onBegingetCalTargetListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCalTargetList);
        }
        if ((this.onEndgetCalTargetListDelegate == null)) {
            this.onEndgetCalTargetListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCalTargetList);
        }
        if ((this.ongetCalTargetListCompletedDelegate == null)) {
            this.ongetCalTargetListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalTargetListCompleted);
        }
        base.InvokeAsync(this.onBegingetCalTargetListDelegate, new object[] {
                    initDict}, this.onEndgetCalTargetListDelegate, this.ongetCalTargetListCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Blocking channel call for the scan-adjust list.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    getCalScanAdjustListResponse PrintServicePortType.getCalScanAdjustList(getCalScanAdjustListRequest request) {
        return base.Channel.getCalScanAdjustList(request);
    }

    /// <summary>
    /// Sends initDict and returns the scan-adjust entries as a PropArray, with the ResourceResult
    /// status passed out separately.
    /// </summary>
    public PropArray getCalScanAdjustList(PropDict initDict, out ResourceResult status) {
        getCalScanAdjustListRequest inValue = new getCalScanAdjustListRequest();
        inValue.initDict = initDict;
        getCalScanAdjustListResponse retVal = ((PrintServicePortType)(this)).getCalScanAdjustList(inValue);
        status = retVal.status;
        return retVal.arry;
    }

}
}
