/*
 * Gives the print service client typed calls for calibration target, chart type and scanner
 * adjustment operations. Operations are offered as a blocking call, a Begin/End pair and an
 * event-based Async method. Each blocking or Begin call wraps its PropDict argument in a generated
 * request object and passes through an explicit interface member that forwards to the ClientBase
 * channel. The End or blocking call then unpacks status, props, arry or result from the response
 * object. The Async methods hand private OnBegin and OnEnd adapters to ClientBase.InvokeAsync,
 * which moves arguments and results as object arrays, and an On...Completed callback turns the
 * outcome into the matching Completed event. The adapter delegates are kept in per-instance fields
 * and are created on the first Async call for each operation.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Net.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace TalviTec.PPSP.PrintService
{
    /// <summary>
    /// Print Service Client
    /// </summary>
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {
        /// <summary>
        /// setCalScanAdjustAttributeAsync
        /// </summary>
        /// <param name="inData"></param>
        /// <param name="userState"></param>
        public void setCalScanAdjustAttributeAsync(PropDict inData, object userState)
        {
            // The three delegates are built only while their field is still null, so the first
            // Async call on this client instance creates them and every later call reuses the same
            // objects.
            if ((this.onBeginsetCalScanAdjustAttributeDelegate == null))
            {
                this.onBeginsetCalScanAdjustAttributeDelegate = new BeginOperationDelegate(this.OnBeginsetCalScanAdjustAttribute);
            }
            if ((this.onEndsetCalScanAdjustAttributeDelegate == null))
            {
                this.onEndsetCalScanAdjustAttributeDelegate = new EndOperationDelegate(this.OnEndsetCalScanAdjustAttribute);
            }
            if ((this.onsetCalScanAdjustAttributeCompletedDelegate == null))
            {
                this.onsetCalScanAdjustAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetCalScanAdjustAttributeCompleted);
            }
            // InvokeAsync calls the begin delegate with the one-element array holding inData and
            // runs the end delegate when the channel call finishes. It then posts the completion
            // callback with an InvokeAsyncCompletedEventArgs whose UserState is the userState
            // given here. This method returns without waiting for the service.
            base.InvokeAsync(this.onBeginsetCalScanAdjustAttributeDelegate, new object[] {
                        inData}, this.onEndsetCalScanAdjustAttributeDelegate, this.onsetCalScanAdjustAttributeCompletedDelegate, userState);
        }
        /// <summary>
        /// Synchronous channel call for getCalTargetAttribute. Because it is declared under the
        /// interface name, the public overload taking a PropDict and an out status reaches it only
        /// through a cast of this to PrintServicePortType.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getCalTargetAttributeResponse PrintServicePortType.getCalTargetAttribute(getCalTargetAttributeRequest request)
        {
            return base.Channel.getCalTargetAttribute(request);
        }
        /// <summary>
        /// getCalTargetAttribute
        /// </summary>
        /// <param name="inData"></param>
        /// <returns></returns>
        public TalviTec.PPSP.PrintService.PropDict getCalTargetAttribute(TalviTec.PPSP.PrintService.PropDict inData, out TalviTec.PPSP.PrintService.ResourceResult status)
        {
            // Wraps the caller's PropDict in the request message the channel expects. inData is
            // stored as given, so a null inData is not rejected here and goes into the request as
            // a null member.
            getCalTargetAttributeRequest inValue = new getCalTargetAttributeRequest();
            inValue.inData = inData;
            // The cast is required because the overload taking a getCalTargetAttributeRequest is
            // an explicit interface member and is not visible on the class itself.
            getCalTargetAttributeResponse retVal = ((PrintServicePortType)(this)).getCalTargetAttribute(inValue);
            // The response carries two values: status goes to the out parameter and props becomes
            // the return value. This method does not inspect status, so callers have to check it
            // themselves.
            status = retVal.status;
            return retVal.props;
        }
        /// <summary>
        /// BegingetCalTargetAttribute
        /// </summary>
        /// <param name="request"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCalTargetAttribute(getCalTargetAttributeRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Starts the channel call without blocking. The returned IAsyncResult must later be
            // passed to EndgetCalTargetAttribute to collect the response.
            return base.Channel.BegingetCalTargetAttribute(request, callback, asyncState);
        }
        /// <summary>
        /// BegingetCalTargetAttribute
        /// </summary>
        /// <param name="inData"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCalTargetAttribute(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState)
        {
            // Builds the same request message as the blocking overload, so both paths send
            // identical data. callback and asyncState pass through unchanged.
            getCalTargetAttributeRequest inValue = new getCalTargetAttributeRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BegingetCalTargetAttribute(inValue, callback, asyncState);
        }
        /// <summary>
        /// EndgetCalTargetAttribute
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getCalTargetAttributeResponse PrintServicePortType.EndgetCalTargetAttribute(System.IAsyncResult result)
        {
            // Completes the channel call that BegingetCalTargetAttribute started; it needs the
            // same IAsyncResult that Begin returned.
            return base.Channel.EndgetCalTargetAttribute(result);
        }
        /// <summary>
        /// EndgetCalTargetAttribute
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetCalTargetAttribute(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status)
        {
            // Splits the response the same way as the blocking call: status goes to the out
            // parameter and props is returned.
            getCalTargetAttributeResponse retVal = ((PrintServicePortType)(this)).EndgetCalTargetAttribute(result);
            status = retVal.status;
            return retVal.props;
        }
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape that InvokeAsync calls. It unpacks the
        /// argument array built in getCalTargetAttributeAsync and starts the Begin/End path.
        /// </summary>
        private System.IAsyncResult OnBegingetCalTargetAttribute(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 holds inData because the Async method builds a one-element array. The cast
            // lets a null through, but it throws if any other type is placed there.
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BegingetCalTargetAttribute(inData, callback, asyncState);
        }
        /// <summary>
        /// Adapter with the EndOperationDelegate shape. InvokeAsync calls it once the channel call
        /// completes, and the returned array becomes the Results of the completion event args.
        /// </summary>
        private object[] OnEndgetCalTargetAttribute(System.IAsyncResult result)
        {
            // Starts status at the type's default value from ClientBase; the out argument of the
            // call below then overwrites it.
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndgetCalTargetAttribute(result, out status);
            // Order matters here: status at index 0 and props at index 1 is the order in which
            // these values reach e.Results in OngetCalTargetAttributeCompleted. Anything that
            // reads Results by position must use this layout.
            return new object[] {
            status,
            retVal};
        }
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts when the call ends. state is the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync passes in, which is why it is cast below.
        /// </summary>
        private void OngetCalTargetAttributeCompleted(object state)
        {
            // If no handler is subscribed, the outcome, including any error, is dropped without
            // notice.
            if ((this.getCalTargetAttributeCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the operation's own event
                // args. When the call failed, Error is set and Results holds no usable status or
                // props.
                this.getCalTargetAttributeCompleted(this, new getCalTargetAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// getCalTargetAttributeAsync
        /// </summary>
        /// <param name="inData"></param>
        public void getCalTargetAttributeAsync(PropDict inData)
        {
            // Passes null as userState, so handlers see a null UserState for calls started through
            // this overload.
            this.getCalTargetAttributeAsync(inData, null);
        }
        /// <summary>
        /// getCalTargetAttributeAsync
        /// </summary>
        /// <param name="inData"></param>
        /// <param name="userState"></param>
        public void getCalTargetAttributeAsync(PropDict inData, object userState)
        {
            // Lazy creation of the three adapter delegates, in the same way as for
            // setCalScanAdjustAttribute. They are stored on the instance and reused by later
            // getCalTargetAttributeAsync calls.
            if ((this.onBegingetCalTargetAttributeDelegate == null))
            {
                this.onBegingetCalTargetAttributeDelegate = new BeginOperationDelegate(this.OnBegingetCalTargetAttribute);
            }
            if ((this.onEndgetCalTargetAttributeDelegate == null))
            {
                this.onEndgetCalTargetAttributeDelegate = new EndOperationDelegate(this.OnEndgetCalTargetAttribute);
            }
            if ((this.ongetCalTargetAttributeCompletedDelegate == null))
            {
                this.ongetCalTargetAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalTargetAttributeCompleted);
            }
            // Returns immediately. The outcome arrives only through
            // getCalTargetAttributeCompleted, which InvokeAsync raises through the synchronization
            // context captured when the call began, for example a UI thread.
            base.InvokeAsync(this.onBegingetCalTargetAttributeDelegate, new object[] {
                        inData}, this.onEndgetCalTargetAttributeDelegate, this.ongetCalTargetAttributeCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking channel call for getUIChartType. The public overload can reach it only through
        /// a cast to the interface.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getUIChartTypeResponse PrintServicePortType.getUIChartType(getUIChartTypeRequest request)
        {
            return base.Channel.getUIChartType(request);
        }
        /// <summary>
        /// getUIChartType
        /// </summary>
        /// <param name="inData"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public TalviTec.PPSP.PrintService.PropDict getUIChartType(TalviTec.PPSP.PrintService.PropDict inData, out TalviTec.PPSP.PrintService.ResourceResult status)
        {
            // Same request and response shape as getCalTargetAttribute: a PropDict goes in, a
            // status comes back through the out parameter, and a PropDict is returned.
            getUIChartTypeRequest inValue = new getUIChartTypeRequest();
            inValue.inData = inData;
            // Calls through the explicit interface member above, which forwards to base.Channel
            // and blocks until the response arrives.
            getUIChartTypeResponse retVal = ((PrintServicePortType)(this)).getUIChartType(inValue);
            status = retVal.status;
            return retVal.props;
        }
        /// <summary>
        /// BegingetUIChartType
        /// </summary>
        /// <param name="request"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetUIChartType(getUIChartTypeRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Begins the non-blocking channel call. Pair it with EndgetUIChartType, passing the
            // returned IAsyncResult.
            return base.Channel.BegingetUIChartType(request, callback, asyncState);
        }
        /// <summary>
        /// BegingetUIChartType
        /// </summary>
        /// <param name="inData"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUIChartType(TalviTec.PPSP.PrintService.PropDict inData, System.AsyncCallback callback, object asyncState)
        {
            // Wraps inData in the same request type the blocking overload uses.
            getUIChartTypeRequest inValue = new getUIChartTypeRequest();
            inValue.inData = inData;
            return ((PrintServicePortType)(this)).BegingetUIChartType(inValue, callback, asyncState);
        }
        /// <summary>
        /// EndgetUIChartType
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getUIChartTypeResponse PrintServicePortType.EndgetUIChartType(System.IAsyncResult result)
        {
            // Finishes the call begun by BegingetUIChartType and returns the raw response message.
            return base.Channel.EndgetUIChartType(result);
        }
        /// <summary>
        /// EndgetUIChartType
        /// </summary>
        /// <param name="result"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetUIChartType(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status)
        {
            // Sets status from the response before returning props, matching the blocking
            // overload.
            getUIChartTypeResponse retVal = ((PrintServicePortType)(this)).EndgetUIChartType(result);
            status = retVal.status;
            return retVal.props;
        }
        private System.IAsyncResult OnBegingetUIChartType(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // inValues[0] is the inData that getUIChartTypeAsync put into its one-element array.
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BegingetUIChartType(inData, callback, asyncState);
        }
        private object[] OnEndgetUIChartType(System.IAsyncResult result)
        {
            // Default placeholder for status; the out argument of the End call replaces it.
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndgetUIChartType(result, out status);
            // Status comes first and props second. This positional order is what
            // getUIChartTypeCompletedEventArgs receives through e.Results.
            return new object[] {
            status,
            retVal};
        }
        private void OngetUIChartTypeCompleted(object state)
        {
            // Nothing is raised when there is no subscriber, so the outcome is lost in that case.
            if ((this.getUIChartTypeCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Forwards the InvokeAsync outcome, including any error or cancellation, together
                // with the caller's UserState.
                this.getUIChartTypeCompleted(this, new getUIChartTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// getUIChartTypeAsync
        /// </summary>
        /// <param name="inData"></param>
        public void getUIChartTypeAsync(PropDict inData)
        {
            // Overload without state; handlers receive a null UserState.
            this.getUIChartTypeAsync(inData, null);
        }
        /// <summary>
        /// getUIChartTypeAsync
        /// </summary>
        /// <param name="inData"></param>
        /// <param name="userState"></param>
        public void getUIChartTypeAsync(PropDict inData, object userState)
        {
            // Creates the three delegates on the first getUIChartTypeAsync call for this instance
            // only.
            if ((this.onBegingetUIChartTypeDelegate == null))
            {
                this.onBegingetUIChartTypeDelegate = new BeginOperationDelegate(this.OnBegingetUIChartType);
            }
            if ((this.onEndgetUIChartTypeDelegate == null))
            {
                this.onEndgetUIChartTypeDelegate = new EndOperationDelegate(this.OnEndgetUIChartType);
            }
            if ((this.ongetUIChartTypeCompletedDelegate == null))
            {
                this.ongetUIChartTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUIChartTypeCompleted);
            }
            // The single inData argument is packed as element 0, which is the index
            // OnBegingetUIChartType reads back.
            base.InvokeAsync(this.onBegingetUIChartTypeDelegate, new object[] {
                        inData}, this.onEndgetUIChartTypeDelegate, this.ongetUIChartTypeCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking channel call. Unlike the get operations, its response carries a single
        /// ResourceResult and no data payload.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        saveCalibScannerAdjustFileResponse PrintServicePortType.saveCalibScannerAdjustFile(saveCalibScannerAdjustFileRequest request)
        {
            return base.Channel.saveCalibScannerAdjustFile(request);
        }
        /// <summary>
        /// saveCalibScannerAdjustFile
        /// </summary>
        /// <param name="props"></param>
        /// <returns></returns>
        public TalviTec.PPSP.PrintService.ResourceResult saveCalibScannerAdjustFile(TalviTec.PPSP.PrintService.PropDict props)
        {
            // The argument travels in the request's props member instead of inData as in the get
            // operations above.
            saveCalibScannerAdjustFileRequest inValue = new saveCalibScannerAdjustFileRequest();
            inValue.props = props;
            saveCalibScannerAdjustFileResponse retVal = ((PrintServicePortType)(this)).saveCalibScannerAdjustFile(inValue);
            // The response's result member is the only value handed back to the caller.
            return retVal.result;
        }
        /// <summary>
        /// BeginsaveCalibScannerAdjustFile
        /// </summary>
        /// <param name="request"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveCalibScannerAdjustFile(saveCalibScannerAdjustFileRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Non-blocking start of the save call; collect its outcome with
            // EndsaveCalibScannerAdjustFile.
            return base.Channel.BeginsaveCalibScannerAdjustFile(request, callback, asyncState);
        }
        /// <summary>
        /// BeginsaveCalibScannerAdjustFile
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveCalibScannerAdjustFile(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState)
        {
            // Builds the same request as the blocking overload.
            saveCalibScannerAdjustFileRequest inValue = new saveCalibScannerAdjustFileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginsaveCalibScannerAdjustFile(inValue, callback, asyncState);
        }
        /// <summary>
        /// EndsaveCalibScannerAdjustFile
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        saveCalibScannerAdjustFileResponse PrintServicePortType.EndsaveCalibScannerAdjustFile(System.IAsyncResult result)
        {
            // Completes the save call with the IAsyncResult that the Begin call returned.
            return base.Channel.EndsaveCalibScannerAdjustFile(result);
        }
        /// <summary>
        /// EndsaveCalibScannerAdjustFile
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndsaveCalibScannerAdjustFile(System.IAsyncResult result)
        {
            // Only result is taken from the response, so the End method has no out parameter.
            saveCalibScannerAdjustFileResponse retVal = ((PrintServicePortType)(this)).EndsaveCalibScannerAdjustFile(result);
            return retVal.result;
        }
        private System.IAsyncResult OnBeginsaveCalibScannerAdjustFile(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Reads back the props placed at index 0 by saveCalibScannerAdjustFileAsync.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsaveCalibScannerAdjustFile(props, callback, asyncState);
        }
        private object[] OnEndsaveCalibScannerAdjustFile(System.IAsyncResult result)
        {
            // There is no out status here, so no default placeholder is needed before the call.
            ResourceResult retVal = this.EndsaveCalibScannerAdjustFile(result);
            // Results holds only one element, the ResourceResult at index 0, instead of the
            // two-slot layout used by the get operations.
            return new object[] {
            retVal};
        }
        private void OnsaveCalibScannerAdjustFileCompleted(object state)
        {
            // Without a subscriber, the save outcome and any error are not reported.
            if ((this.saveCalibScannerAdjustFileCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Passes Results, Error, Cancelled and UserState into
                // saveCalibScannerAdjustFileCompletedEventArgs.
                this.saveCalibScannerAdjustFileCompleted(this, new saveCalibScannerAdjustFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// saveCalibScannerAdjustFileAsync
        /// </summary>
        /// <param name="props"></param>
        public void saveCalibScannerAdjustFileAsync(PropDict props)
        {
            // Starts the save with a null UserState.
            this.saveCalibScannerAdjustFileAsync(props, null);
        }
        /// <summary>
        /// saveCalibScannerAdjustFileAsync
        /// </summary>
        /// <param name="props"></param>
        /// <param name="userState"></param>
        public void saveCalibScannerAdjustFileAsync(PropDict props, object userState)
        {
            // The delegate fields for the save operation are filled on first use and reused
            // afterwards.
            if ((this.onBeginsaveCalibScannerAdjustFileDelegate == null))
            {
                this.onBeginsaveCalibScannerAdjustFileDelegate = new BeginOperationDelegate(this.OnBeginsaveCalibScannerAdjustFile);
            }
            if ((this.onEndsaveCalibScannerAdjustFileDelegate == null))
            {
                this.onEndsaveCalibScannerAdjustFileDelegate = new EndOperationDelegate(this.OnEndsaveCalibScannerAdjustFile);
            }
            if ((this.onsaveCalibScannerAdjustFileCompletedDelegate == null))
            {
                this.onsaveCalibScannerAdjustFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveCalibScannerAdjustFileCompleted);
            }
            // Element 0 of the argument array is props, which OnBeginsaveCalibScannerAdjustFile
            // reads back.
            base.InvokeAsync(this.onBeginsaveCalibScannerAdjustFileDelegate, new object[] {
                        props}, this.onEndsaveCalibScannerAdjustFileDelegate, this.onsaveCalibScannerAdjustFileCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking channel call for calcUIScannerAdjustParam. It has the same single-result shape
        /// as the save operation.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        calcUIScannerAdjustParamResponse PrintServicePortType.calcUIScannerAdjustParam(calcUIScannerAdjustParamRequest request)
        {
            return base.Channel.calcUIScannerAdjustParam(request);
        }
        /// <summary>
        /// calcUIScannerAdjustParam
        /// </summary>
        /// <param name="props"></param>
        /// <returns></returns>
        public TalviTec.PPSP.PrintService.ResourceResult calcUIScannerAdjustParam(TalviTec.PPSP.PrintService.PropDict props)
        {
            // Wraps props in the request message; the value is not checked or copied here.
            calcUIScannerAdjustParamRequest inValue = new calcUIScannerAdjustParamRequest();
            inValue.props = props;
            calcUIScannerAdjustParamResponse retVal = ((PrintServicePortType)(this)).calcUIScannerAdjustParam(inValue);
            // Only the ResourceResult is returned. Any other output would have to come from
            // elsewhere, because the response member read here is result.
            return retVal.result;
        }
        /// <summary>
        /// BegincalcUIScannerAdjustParam
        /// </summary>
        /// <param name="request"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincalcUIScannerAdjustParam(calcUIScannerAdjustParamRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Non-blocking start; finish it with EndcalcUIScannerAdjustParam.
            return base.Channel.BegincalcUIScannerAdjustParam(request, callback, asyncState);
        }
        /// <summary>
        /// BegincalcUIScannerAdjustParam
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincalcUIScannerAdjustParam(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState)
        {
            calcUIScannerAdjustParamRequest inValue = new calcUIScannerAdjustParamRequest();
            inValue.props = props;
            // Goes through the explicit interface member, which forwards to base.Channel.
            return ((PrintServicePortType)(this)).BegincalcUIScannerAdjustParam(inValue, callback, asyncState);
        }
        /// <summary>
        /// EndcalcUIScannerAdjustParam
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        calcUIScannerAdjustParamResponse PrintServicePortType.EndcalcUIScannerAdjustParam(System.IAsyncResult result)
        {
            // Completes the call begun by BegincalcUIScannerAdjustParam and returns the response
            // message.
            return base.Channel.EndcalcUIScannerAdjustParam(result);
        }
        /// <summary>
        /// EndcalcUIScannerAdjustParam
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndcalcUIScannerAdjustParam(System.IAsyncResult result)
        {
            calcUIScannerAdjustParamResponse retVal = ((PrintServicePortType)(this)).EndcalcUIScannerAdjustParam(result);
            // Unwraps the single result value.
            return retVal.result;
        }
        private System.IAsyncResult OnBegincalcUIScannerAdjustParam(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 is the props argument that calcUIScannerAdjustParamAsync packs.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegincalcUIScannerAdjustParam(props, callback, asyncState);
        }
        private object[] OnEndcalcUIScannerAdjustParam(System.IAsyncResult result)
        {
            // The one-element array returned below becomes e.Results for
            // OncalcUIScannerAdjustParamCompleted.
            ResourceResult retVal = this.EndcalcUIScannerAdjustParam(result);
            return new object[] {
            retVal};
        }
        private void OncalcUIScannerAdjustParamCompleted(object state)
        {
            // Raises the event only when a handler is attached.
            if ((this.calcUIScannerAdjustParamCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.calcUIScannerAdjustParamCompleted(this, new calcUIScannerAdjustParamCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// calcUIScannerAdjustParamAsync
        /// </summary>
        /// <param name="props"></param>
        public void calcUIScannerAdjustParamAsync(PropDict props)
        {
            // Overload with no state; handlers see a null UserState.
            this.calcUIScannerAdjustParamAsync(props, null);
        }
        /// <summary>
        /// calcUIScannerAdjustParamAsync
        /// </summary>
        /// <param name="props"></param>
        /// <param name="userState"></param>
        public void calcUIScannerAdjustParamAsync(PropDict props, object userState)
        {
            // Lazy, per-instance creation of the calcUIScannerAdjustParam adapter delegates.
            if ((this.onBegincalcUIScannerAdjustParamDelegate == null))
            {
                this.onBegincalcUIScannerAdjustParamDelegate = new BeginOperationDelegate(this.OnBegincalcUIScannerAdjustParam);
            }
            if ((this.onEndcalcUIScannerAdjustParamDelegate == null))
            {
                this.onEndcalcUIScannerAdjustParamDelegate = new EndOperationDelegate(this.OnEndcalcUIScannerAdjustParam);
            }
            if ((this.oncalcUIScannerAdjustParamCompletedDelegate == null))
            {
                this.oncalcUIScannerAdjustParamCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncalcUIScannerAdjustParamCompleted);
            }
            // Returns before the service answers; the outcome arrives through
            // calcUIScannerAdjustParamCompleted.
            base.InvokeAsync(this.onBegincalcUIScannerAdjustParamDelegate, new object[] {
                        props}, this.onEndcalcUIScannerAdjustParamDelegate, this.oncalcUIScannerAdjustParamCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking channel call for the adjustment list. Its response holds a status and a
        /// PropArray.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getCalScannerAdjustListResponse PrintServicePortType.getCalScannerAdjustList(getCalScannerAdjustListRequest request)
        {
            return base.Channel.getCalScannerAdjustList(request);
        }
        /// <summary>
        /// getCalScannerAdjustList
        /// </summary>
        /// <param name="props"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public TalviTec.PPSP.PrintService.PropArray getCalScannerAdjustList(TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ResourceResult status)
        {
            // Request built from props, in the same way as the other scanner adjustment calls.
            getCalScannerAdjustListRequest inValue = new getCalScannerAdjustListRequest();
            inValue.props = props;
            getCalScannerAdjustListResponse retVal = ((PrintServicePortType)(this)).getCalScannerAdjustList(inValue);
            status = retVal.status;
            // The list comes from the response's arry member as a PropArray, not a PropDict, and
            // status is passed out separately.
            return retVal.arry;
        }
        /// <summary>
        /// BegingetCalScannerAdjustList
        /// </summary>
        /// <param name="request"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCalScannerAdjustList(getCalScannerAdjustListRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Non-blocking start of the list query; collect it with EndgetCalScannerAdjustList.
            return base.Channel.BegingetCalScannerAdjustList(request, callback, asyncState);
        }
        /// <summary>
        /// BegingetCalScannerAdjustList
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCalScannerAdjustList(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState)
        {
            getCalScannerAdjustListRequest inValue = new getCalScannerAdjustListRequest();
            inValue.props = props;
            // Same request as the blocking overload, sent through the interface member.
            return ((PrintServicePortType)(this)).BegingetCalScannerAdjustList(inValue, callback, asyncState);
        }
        /// <summary>
        /// EndgetCalScannerAdjustList
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getCalScannerAdjustListResponse PrintServicePortType.EndgetCalScannerAdjustList(System.IAsyncResult result)
        {
            // Returns the raw response that holds both status and arry.
            return base.Channel.EndgetCalScannerAdjustList(result);
        }
        /// <summary>
        /// EndgetCalScannerAdjustList
        /// </summary>
        /// <param name="result"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetCalScannerAdjustList(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status)
        {
            getCalScannerAdjustListResponse retVal = ((PrintServicePortType)(this)).EndgetCalScannerAdjustList(result);
            status = retVal.status;
            // Status goes to the out parameter first, then arry is returned, matching the blocking
            // overload.
            return retVal.arry;
        }
        private System.IAsyncResult OnBegingetCalScannerAdjustList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // props comes from slot 0 of the array built in getCalScannerAdjustListAsync.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetCalScannerAdjustList(props, callback, asyncState);
        }
        private object[] OnEndgetCalScannerAdjustList(System.IAsyncResult result)
        {
            // Placeholder default for status, overwritten by the End call's out argument.
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropArray retVal = this.EndgetCalScannerAdjustList(result, out status);
            // Results layout is status at index 0 and the PropArray at index 1; readers of
            // e.Results depend on this order.
            return new object[] {
            status,
            retVal};
        }
        private void OngetCalScannerAdjustListCompleted(object state)
        {
            // No handler means the list result is dropped.
            if ((this.getCalScannerAdjustListCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Hands the two-element Results and any error or cancellation to the list's event
                // args.
                this.getCalScannerAdjustListCompleted(this, new getCalScannerAdjustListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// getCalScannerAdjustListAsync
        /// </summary>
        /// <param name="props"></param>
        public void getCalScannerAdjustListAsync(PropDict props)
        {
            // Starts the list query with a null UserState.
            this.getCalScannerAdjustListAsync(props, null);
        }
        /// <summary>
        /// getCalScannerAdjustListAsync
        /// </summary>
        /// <param name="props"></param>
        /// <param name="userState"></param>
        public void getCalScannerAdjustListAsync(PropDict props, object userState)
        {
            // Creates the list adapter delegates once per client instance.
            if ((this.onBegingetCalScannerAdjustListDelegate == null))
            {
                this.onBegingetCalScannerAdjustListDelegate = new BeginOperationDelegate(this.OnBegingetCalScannerAdjustList);
            }
            if ((this.onEndgetCalScannerAdjustListDelegate == null))
            {
                this.onEndgetCalScannerAdjustListDelegate = new EndOperationDelegate(this.OnEndgetCalScannerAdjustList);
            }
            if ((this.ongetCalScannerAdjustListCompletedDelegate == null))
            {
                this.ongetCalScannerAdjustListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalScannerAdjustListCompleted);
            }
            // Packs props as the only argument and returns at once.
            base.InvokeAsync(this.onBegingetCalScannerAdjustListDelegate, new object[] {
                        props}, this.onEndgetCalScannerAdjustListDelegate, this.ongetCalScannerAdjustListCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking channel call for delCalScannerAdjust. Its response carries only a
        /// ResourceResult.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        delCalScannerAdjustResponse PrintServicePortType.delCalScannerAdjust(delCalScannerAdjustRequest request)
        {
            return base.Channel.delCalScannerAdjust(request);
        }
        /// <summary>
        /// delCalScannerAdjust
        /// </summary>
        /// <param name="props"></param>
        /// <returns></returns>
        public TalviTec.PPSP.PrintService.ResourceResult delCalScannerAdjust(TalviTec.PPSP.PrintService.PropDict props)
        {
            // The selection for the call is passed in props and placed unchanged into the request.
            delCalScannerAdjustRequest inValue = new delCalScannerAdjustRequest();
            inValue.props = props;
            delCalScannerAdjustResponse retVal = ((PrintServicePortType)(this)).delCalScannerAdjust(inValue);
            // Returns the response's result without inspecting it.
            return retVal.result;
        }
        /// <summary>
        /// BegindelCalScannerAdjust
        /// </summary>
        /// <param name="request"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindelCalScannerAdjust(delCalScannerAdjustRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Non-blocking start; finish it with EnddelCalScannerAdjust.
            return base.Channel.BegindelCalScannerAdjust(request, callback, asyncState);
        }
        /// <summary>
        /// BegindelCalScannerAdjust
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindelCalScannerAdjust(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState)
        {
            delCalScannerAdjustRequest inValue = new delCalScannerAdjustRequest();
            inValue.props = props;
            // Sends the same request shape as the blocking delCalScannerAdjust.
            return ((PrintServicePortType)(this)).BegindelCalScannerAdjust(inValue, callback, asyncState);
        }
        /// <summary>
        /// EnddelCalScannerAdjust
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        delCalScannerAdjustResponse PrintServicePortType.EnddelCalScannerAdjust(System.IAsyncResult result)
        {
            // Completes the call begun by BegindelCalScannerAdjust.
            return base.Channel.EnddelCalScannerAdjust(result);
        }
        /// <summary>
        /// EnddelCalScannerAdjust
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EnddelCalScannerAdjust(System.IAsyncResult result)
        {
            delCalScannerAdjustResponse retVal = ((PrintServicePortType)(this)).EnddelCalScannerAdjust(result);
            // Only result is taken from the response.
            return retVal.result;
        }
        private System.IAsyncResult OnBegindelCalScannerAdjust(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 is the props that delCalScannerAdjustAsync packs.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegindelCalScannerAdjust(props, callback, asyncState);
        }
        private object[] OnEnddelCalScannerAdjust(System.IAsyncResult result)
        {
            ResourceResult retVal = this.EnddelCalScannerAdjust(result);
            // Single-element Results holding the ResourceResult.
            return new object[] {
            retVal};
        }
        private void OndelCalScannerAdjustCompleted(object state)
        {
            // The completion is reported only to subscribed handlers.
            if ((this.delCalScannerAdjustCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Passes the InvokeAsync outcome on, so handlers should check Error before reading
                // the result.
                this.delCalScannerAdjustCompleted(this, new delCalScannerAdjustCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// delCalScannerAdjustAsync
        /// </summary>
        /// <param name="props"></param>
        public void delCalScannerAdjustAsync(PropDict props)
        {
            // Overload without state; UserState is null in the event.
            this.delCalScannerAdjustAsync(props, null);
        }
        /// <summary>
        /// delCalScannerAdjustAsync
        /// </summary>
        /// <param name="props"></param>
        /// <param name="userState"></param>
        public void delCalScannerAdjustAsync(PropDict props, object userState)
        {
            // delCalScannerAdjust adapter delegates are created on first use and kept on the
            // instance.
            if ((this.onBegindelCalScannerAdjustDelegate == null))
            {
                this.onBegindelCalScannerAdjustDelegate = new BeginOperationDelegate(this.OnBegindelCalScannerAdjust);
            }
            if ((this.onEnddelCalScannerAdjustDelegate == null))
            {
                this.onEnddelCalScannerAdjustDelegate = new EndOperationDelegate(this.OnEnddelCalScannerAdjust);
            }
            if ((this.ondelCalScannerAdjustCompletedDelegate == null))
            {
                this.ondelCalScannerAdjustCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndelCalScannerAdjustCompleted);
            }
            // Returns immediately; the outcome comes through delCalScannerAdjustCompleted.
            base.InvokeAsync(this.onBegindelCalScannerAdjustDelegate, new object[] {
                        props}, this.onEnddelCalScannerAdjustDelegate, this.ondelCalScannerAdjustCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking channel call. Its response carries a status plus a PropDict of attributes.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getCalibScannerAttributeResponse PrintServicePortType.getCalibScannerAttribute(getCalibScannerAttributeRequest request)
        {
            return base.Channel.getCalibScannerAttribute(request);
        }
        /// <summary>
        /// getCalibScannerAttribute
        /// </summary>
        /// <param name="props"></param>
        /// <returns></returns>
        public TalviTec.PPSP.PrintService.ResourceResult getCalibScannerAttribute(ref TalviTec.PPSP.PrintService.PropDict props)
        {
            // props is a ref parameter: its current value is sent in the request, and the variable
            // is then replaced by the response's props.
            getCalibScannerAttributeRequest inValue = new getCalibScannerAttributeRequest();
            inValue.props = props;
            getCalibScannerAttributeResponse retVal = ((PrintServicePortType)(this)).getCalibScannerAttribute(inValue);
            // Overwrites the caller's variable with the returned attributes, so the caller's
            // reference no longer points to the PropDict that was passed in.
            props = retVal.props;
            // Unlike the other get calls, status is the return value here and the attributes come
            // back through ref.
            return retVal.status;
        }
        /// <summary>
        /// BegingetCalibScannerAttribute
        /// </summary>
        /// <param name="request"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetCalibScannerAttribute(getCalibScannerAttributeRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Non-blocking start; collect the result with EndgetCalibScannerAttribute.
            return base.Channel.BegingetCalibScannerAttribute(request, callback, asyncState);
        }
        /// <summary>
        /// BegingetCalibScannerAttribute
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCalibScannerAttribute(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState)
        {
            // The Begin overload takes props by value, so on this path the attributes come back
            // through End's return value instead of being written back into a variable.
            getCalibScannerAttributeRequest inValue = new getCalibScannerAttributeRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetCalibScannerAttribute(inValue, callback, asyncState);
        }
        /// <summary>
        /// EndgetCalibScannerAttribute
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getCalibScannerAttributeResponse PrintServicePortType.EndgetCalibScannerAttribute(System.IAsyncResult result)
        {
            // Completes the call begun by BegingetCalibScannerAttribute.
            return base.Channel.EndgetCalibScannerAttribute(result);
        }
        /// <summary>
        /// EndgetCalibScannerAttribute
        /// </summary>
        /// <param name="result"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetCalibScannerAttribute(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status)
        {
            // End returns props and puts status in an out parameter, the reverse of the blocking
            // overload's ref and return layout.
            getCalibScannerAttributeResponse retVal = ((PrintServicePortType)(this)).EndgetCalibScannerAttribute(result);
            status = retVal.status;
            return retVal.props;
        }
        private System.IAsyncResult OnBegingetCalibScannerAttribute(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Reads the props packed at index 0 by getCalibScannerAttributeAsync.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetCalibScannerAttribute(props, callback, asyncState);
        }
        private object[] OnEndgetCalibScannerAttribute(System.IAsyncResult result)
        {
            // Default status placeholder, replaced by the End call's out argument.
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndgetCalibScannerAttribute(result, out status);
            // Results layout is status at index 0 and props at index 1, the same as the other
            // two-value get operations.
            return new object[] {
            status,
            retVal};
        }
        private void OngetCalibScannerAttributeCompleted(object state)
        {
            // Without a subscriber the attributes and any error are discarded.
            if ((this.getCalibScannerAttributeCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Forwards Results, Error, Cancelled and UserState into the event args for this
                // operation.
                this.getCalibScannerAttributeCompleted(this, new getCalibScannerAttributeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// getCalibScannerAttributeAsync
        /// </summary>
        /// <param name="props"></param>
        public void getCalibScannerAttributeAsync(PropDict props)
        {
            // Starts the attribute query with a null UserState.
            this.getCalibScannerAttributeAsync(props, null);
        }
        /// <summary>
        /// getCalibScannerAttributeAsync
        /// </summary>
        /// <param name="props"></param>
        /// <param name="userState"></param>
        public void getCalibScannerAttributeAsync(PropDict props, object userState)
        {
            // Lazy creation of the three getCalibScannerAttribute delegates for this instance.
            if ((this.onBegingetCalibScannerAttributeDelegate == null))
            {
                this.onBegingetCalibScannerAttributeDelegate = new BeginOperationDelegate(this.OnBegingetCalibScannerAttribute);
            }
            if ((this.onEndgetCalibScannerAttributeDelegate == null))
            {
                this.onEndgetCalibScannerAttributeDelegate = new EndOperationDelegate(this.OnEndgetCalibScannerAttribute);
            }
            if ((this.ongetCalibScannerAttributeCompletedDelegate == null))
            {
                this.ongetCalibScannerAttributeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCalibScannerAttributeCompleted);
            }
            // Packs props as the sole argument and returns without waiting.
            base.InvokeAsync(this.onBegingetCalibScannerAttributeDelegate, new object[] {
                        props}, this.onEndgetCalibScannerAttributeDelegate, this.ongetCalibScannerAttributeCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking channel call for setCalScannerAttribute. Its response carries only a
        /// ResourceResult.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setCalScannerAttributeResponse PrintServicePortType.setCalScannerAttribute(setCalScannerAttributeRequest request)
        {
            return base.Channel.setCalScannerAttribute(request);
        }
        /// <summary>
        /// setCalScannerAttribute
        /// </summary>
        /// <param name="props"></param>
        /// <returns></returns>
        public TalviTec.PPSP.PrintService.ResourceResult setCalScannerAttribute(TalviTec.PPSP.PrintService.PropDict props)
        {
            // props goes into the request unchanged; nothing is written back to the caller.
            setCalScannerAttributeRequest inValue = new setCalScannerAttributeRequest();
            inValue.props = props;
            setCalScannerAttributeResponse retVal = ((PrintServicePortType)(this)).setCalScannerAttribute(inValue);
            // Returns the response's result; the caller must check it to learn whether the
            // attributes were accepted.
            return retVal.result;
        }
        /// <summary>
        /// BeginsetCalScannerAttribute
        /// </summary>
        /// <param name="request"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetCalScannerAttribute(setCalScannerAttributeRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Non-blocking start of the set call; the IAsyncResult it returns is what the matching
            // End call needs.
            return base.Channel.BeginsetCalScannerAttribute(request, callback, asyncState);
        }
        /// <summary>
        /// BeginsetCalScannerAttribute
        /// </summary>
        /// <param name="props"></param>
        /// <param name="callback"></param>
        /// <param name="asyncState"></param>
        /// <returns></returns>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetCalScannerAttribute(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState)
        {
            // Builds the same request as the blocking setCalScannerAttribute and sends it through
            // the interface member to base.Channel.
            setCalScannerAttributeRequest inValue = new setCalScannerAttributeRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginsetCalScannerAttribute(inValue, callback, asyncState);
        }
    }
}
