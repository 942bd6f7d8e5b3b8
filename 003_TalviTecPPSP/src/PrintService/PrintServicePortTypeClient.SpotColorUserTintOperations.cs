/*
 * Client-side proxy operations that call the print service over base.Channel: error reset, a
 * ten-parameter operation taking the shared enums, tint curve lists, spot color user tints
 * (create, delete, copy), spot data start and end, and CMS spot data deletion. Most operations
 * come as a blocking call, a Begin/End pair following the IAsyncResult pattern, and an event-based
 * ...Async method with a matching ...Completed event. Where the contract uses request and response
 * message classes, the explicit interface member forwards the message to the channel, while the
 * public overloads build the request from plain arguments and unpack the response fields. The
 * event-based path runs through ClientBase.InvokeAsync. An OnBegin helper unpacks an object array
 * into the Begin call, an OnEnd helper turns the End result into an object array, and an
 * On...Completed helper wraps that array into the event args and raises the event on the
 * synchronization context captured at the start.
 */
using TalviTec.PPSP.Common.Types;

namespace TalviTec.PPSP.PrintService {
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Completion callback for resetAllErrorAsync, run by InvokeAsync once the call finishes.
        /// state is the InvokeAsyncCompletedEventArgs carrying the result array, any error, the
        /// cancel flag and the caller's userState, and all four are copied into
        /// resetAllErrorCompletedEventArgs. When no handler is attached to resetAllErrorCompleted,
        /// the outcome, including any error, is dropped without notice.
        /// </summary>
        private void OnresetAllErrorCompleted(object state) {
            if ((this.resetAllErrorCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.resetAllErrorCompleted(this, new resetAllErrorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the call with a null userState, so handlers cannot tell
        /// concurrent calls apart by their state object.
        /// </summary>
        public void resetAllErrorAsync(uint iotId, PropArray errAry) {
            this.resetAllErrorAsync(iotId, errAry, null);
        }
        
        /// <summary>
        /// Starts resetAllError without blocking. iotId and errAry travel to the begin delegate as
        /// a two-element object array in that order, and the outcome arrives later through
        /// resetAllErrorCompleted.
        /// </summary>
        public void resetAllErrorAsync(uint iotId, PropArray errAry, object userState) {
            // Each of the three delegates is built on the first call and kept in a field, so later
            // calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginresetAllErrorDelegate == null)) {
                this.onBeginresetAllErrorDelegate = new BeginOperationDelegate(this.OnBeginresetAllError);
            }
            if ((this.onEndresetAllErrorDelegate == null)) {
                this.onEndresetAllErrorDelegate = new EndOperationDelegate(this.OnEndresetAllError);
            }
            if ((this.onresetAllErrorCompletedDelegate == null)) {
                this.onresetAllErrorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresetAllErrorCompleted);
            }
            // InvokeAsync begins the operation with the packed arguments and calls the end
            // delegate when the channel completes. It then posts the completion callback with
            // userState. Exceptions raised while beginning or ending the call reach subscribers
            // through the event's Error property rather than being thrown to this caller.
            base.InvokeAsync(this.onBeginresetAllErrorDelegate, new object[] {
                        iotId,
                        errAry}, this.onEndresetAllErrorDelegate, this.onresetAllErrorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that passes the ten arguments unchanged to the channel and waits for the
        /// ServiceResult. There is no request wrapper, so the parameters map straight onto the
        /// contract method.
        /// </summary>
        public ServiceResult dummyEnumFunc(PrinterStatus param1, JobStatus param2, string param3, ServerEventLevel param4, ServerEventType param5, string param6, SendLogResult param7, ReceiveLogResult param8, TransferLogResult param9, CalibCalcMismatchType param10) {
            return base.Channel.dummyEnumFunc(param1, param2, param3, param4, param5, param6, param7, param8, param9, param10);
        }
        
        /// <summary>
        /// First half of the IAsyncResult pair: it returns as soon as the request is started, and
        /// callback fires when the channel finishes, with asyncState exposed on the returned
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindummyEnumFunc(PrinterStatus param1, JobStatus param2, string param3, ServerEventLevel param4, ServerEventType param5, string param6, SendLogResult param7, ReceiveLogResult param8, TransferLogResult param9, CalibCalcMismatchType param10, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindummyEnumFunc(param1, param2, param3, param4, param5, param6, param7, param8, param9, param10, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BegindummyEnumFunc. It blocks until the reply
        /// is in and throws any fault or communication error from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EnddummyEnumFunc(System.IAsyncResult result) {
            return base.Channel.EnddummyEnumFunc(result);
        }
        
        /// <summary>
        /// Begin delegate for the event-based path. inValues is the array packed by
        /// dummyEnumFuncAsync, so index 0 holds param1 and index 9 holds param10, and each cast
        /// unboxes a value back to its declared type.
        /// </summary>
        private System.IAsyncResult OnBegindummyEnumFunc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PrinterStatus param1 = ((PrinterStatus)(inValues[0]));
            JobStatus param2 = ((JobStatus)(inValues[1]));
            string param3 = ((string)(inValues[2]));
            ServerEventLevel param4 = ((ServerEventLevel)(inValues[3]));
            ServerEventType param5 = ((ServerEventType)(inValues[4]));
            string param6 = ((string)(inValues[5]));
            SendLogResult param7 = ((SendLogResult)(inValues[6]));
            ReceiveLogResult param8 = ((ReceiveLogResult)(inValues[7]));
            TransferLogResult param9 = ((TransferLogResult)(inValues[8]));
            CalibCalcMismatchType param10 = ((CalibCalcMismatchType)(inValues[9]));
            // callback here is the completion handler supplied by InvokeAsync, not one from a
            // caller, so OnEnddummyEnumFunc runs once the channel finishes.
            return this.BegindummyEnumFunc(param1, param2, param3, param4, param5, param6, param7, param8, param9, param10, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate that wraps the single ServiceResult in a one-element array. That array
        /// becomes e.Results for the completion callback, with the result at index 0.
        /// </summary>
        private object[] OnEnddummyEnumFunc(System.IAsyncResult result) {
            ServiceResult retVal = this.EnddummyEnumFunc(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises dummyEnumFuncCompleted on the context captured when the call began. When e.Error
        /// is set, the result array from OnEnddummyEnumFunc was never produced.
        /// </summary>
        private void OndummyEnumFuncCompleted(object state) {
            if ((this.dummyEnumFuncCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.dummyEnumFuncCompleted(this, new dummyEnumFuncCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void dummyEnumFuncAsync(PrinterStatus param1, JobStatus param2, string param3, ServerEventLevel param4, ServerEventType param5, string param6, SendLogResult param7, ReceiveLogResult param8, TransferLogResult param9, CalibCalcMismatchType param10) {
            this.dummyEnumFuncAsync(param1, param2, param3, param4, param5, param6, param7, param8, param9, param10, null);
        }
        
        /// <summary>
        /// Event-based form: the ten arguments are boxed into an object array in parameter order.
        /// For example, PrinterStatus.IDLE travels as a boxed enum whose underlying value is 3. The
        /// order here must match the indices read back in OnBegindummyEnumFunc.
        /// </summary>
        public void dummyEnumFuncAsync(PrinterStatus param1, JobStatus param2, string param3, ServerEventLevel param4, ServerEventType param5, string param6, SendLogResult param7, ReceiveLogResult param8, TransferLogResult param9, CalibCalcMismatchType param10, object userState) {
            if ((this.onBegindummyEnumFuncDelegate == null)) {
                this.onBegindummyEnumFuncDelegate = new BeginOperationDelegate(this.OnBegindummyEnumFunc);
            }
            if ((this.onEnddummyEnumFuncDelegate == null)) {
                this.onEnddummyEnumFuncDelegate = new EndOperationDelegate(this.OnEnddummyEnumFunc);
            }
            if ((this.ondummyEnumFuncCompletedDelegate == null)) {
                this.ondummyEnumFuncCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndummyEnumFuncCompleted);
            }
            base.InvokeAsync(this.onBegindummyEnumFuncDelegate, new object[] {
                        param1,
                        param2,
                        param3,
                        param4,
                        param5,
                        param6,
                        param7,
                        param8,
                        param9,
                        param10}, this.onEnddummyEnumFuncDelegate, this.ondummyEnumFuncCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member taking the whole request message. It is reachable only through
        /// a PrintServicePortType reference, which is why the public overloads cast this before
        /// calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getReadTintCurveListResponse PrintServicePortType.getReadTintCurveList(getReadTintCurveListRequest request) {
            return base.Channel.getReadTintCurveList(request);
        }
        
        /// <summary>
        /// Blocking form: wraps props in a getReadTintCurveListRequest and sends it. It returns
        /// three values from the response: resTintInfo and status through out parameters, and
        /// resInfo as the return value.
        /// </summary>
        public PropDict getReadTintCurveList(PropDict props, out PropArray resTintInfo, out ResourceResult status) {
            getReadTintCurveListRequest inValue = new getReadTintCurveListRequest();
            inValue.props = props;
            // The cast is needed because the explicit member taking the request message is not
            // visible on the class type itself.
            getReadTintCurveListResponse retVal = ((PrintServicePortType)(this)).getReadTintCurveList(inValue);
            resTintInfo = retVal.resTintInfo;
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Begin form that expects a ready-built request. The public overload below builds one from
        /// props and calls this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetReadTintCurveList(getReadTintCurveListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetReadTintCurveList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request from props and starts the call. Pass the returned IAsyncResult to the
        /// End overload with two out parameters to get all three values.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetReadTintCurveList(PropDict props, System.AsyncCallback callback, object asyncState) {
            getReadTintCurveListRequest inValue = new getReadTintCurveListRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetReadTintCurveList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call begun by either Begin form and returns the response message as is; the
        /// public End overload unpacks it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getReadTintCurveListResponse PrintServicePortType.EndgetReadTintCurveList(System.IAsyncResult result) {
            return base.Channel.EndgetReadTintCurveList(result);
        }
        
        /// <summary>
        /// Splits the finished response the same way as the blocking form: resTintInfo and status
        /// as out values, resInfo as the return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetReadTintCurveList(System.IAsyncResult result, out PropArray resTintInfo, out ResourceResult status) {
            getReadTintCurveListResponse retVal = ((PrintServicePortType)(this)).EndgetReadTintCurveList(result);
            resTintInfo = retVal.resTintInfo;
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Begin delegate for getReadTintCurveListAsync. inValues has one element, the props
        /// dictionary at index 0.
        /// </summary>
        private System.IAsyncResult OnBegingetReadTintCurveList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetReadTintCurveList(props, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate producing a three-element result array in a fixed order: index 0
        /// resTintInfo, index 1 status, index 2 the resInfo return value. Anything reading
        /// e.Results depends on these positions, so reordering them changes which value each index
        /// yields.
        /// </summary>
        private object[] OnEndgetReadTintCurveList(System.IAsyncResult result) {
            // GetDefaultValueForInitialization gives both locals a default value before they are
            // passed as out arguments; the End call overwrites them.
            PropArray resTintInfo = this.GetDefaultValueForInitialization<PropArray>();
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            // If the call failed, this End call throws, and InvokeAsync reports the exception
            // through Error instead of a result array.
            PropDict retVal = this.EndgetReadTintCurveList(result, out resTintInfo, out status);
            return new object[] {
                    resTintInfo,
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getReadTintCurveListCompleted with the three-element array from
        /// OnEndgetReadTintCurveList. Nothing is raised when no handler is attached.
        /// </summary>
        private void OngetReadTintCurveListCompleted(object state) {
            if ((this.getReadTintCurveListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getReadTintCurveListCompleted(this, new getReadTintCurveListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void getReadTintCurveListAsync(PropDict props) {
            this.getReadTintCurveListAsync(props, null);
        }
        
        /// <summary>
        /// Event-based form: props is boxed into a one-element array, and the three results arrive
        /// through getReadTintCurveListCompleted.
        /// </summary>
        public void getReadTintCurveListAsync(PropDict props, object userState) {
            if ((this.onBegingetReadTintCurveListDelegate == null)) {
                this.onBegingetReadTintCurveListDelegate = new BeginOperationDelegate(this.OnBegingetReadTintCurveList);
            }
            if ((this.onEndgetReadTintCurveListDelegate == null)) {
                this.onEndgetReadTintCurveListDelegate = new EndOperationDelegate(this.OnEndgetReadTintCurveList);
            }
            if ((this.ongetReadTintCurveListCompletedDelegate == null)) {
                this.ongetReadTintCurveListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetReadTintCurveListCompleted);
            }
            base.InvokeAsync(this.onBegingetReadTintCurveListDelegate, new object[] {
                        props}, this.onEndgetReadTintCurveListDelegate, this.ongetReadTintCurveListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member for createSpotColorUserTint that hands the request message to
        /// the channel as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createSpotColorUserTintResponse PrintServicePortType.createSpotColorUserTint(createSpotColorUserTintRequest request) {
            return base.Channel.createSpotColorUserTint(request);
        }
        
        /// <summary>
        /// Blocking form: copies bForce and dict into a createSpotColorUserTintRequest, sends it,
        /// and returns only the result field of the response.
        /// </summary>
        public ResourceResult createSpotColorUserTint(bool bForce, PropDict dict) {
            createSpotColorUserTintRequest inValue = new createSpotColorUserTintRequest();
            inValue.bForce = bForce;
            inValue.dict = dict;
            // Blocks until the reply arrives; faults from the service are thrown from here.
            createSpotColorUserTintResponse retVal = ((PrintServicePortType)(this)).createSpotColorUserTint(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin form taking a ready request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincreateSpotColorUserTint(createSpotColorUserTintRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateSpotColorUserTint(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request from bForce and dict and starts the call. Finish it with
        /// EndcreateSpotColorUserTint(result).
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateSpotColorUserTint(bool bForce, PropDict dict, System.AsyncCallback callback, object asyncState) {
            createSpotColorUserTintRequest inValue = new createSpotColorUserTintRequest();
            inValue.bForce = bForce;
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegincreateSpotColorUserTint(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response message for a call started by either Begin form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createSpotColorUserTintResponse PrintServicePortType.EndcreateSpotColorUserTint(System.IAsyncResult result) {
            return base.Channel.EndcreateSpotColorUserTint(result);
        }
        
        /// <summary>
        /// Unwraps the response to its ResourceResult; channel faults surface here as exceptions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndcreateSpotColorUserTint(System.IAsyncResult result) {
            createSpotColorUserTintResponse retVal = ((PrintServicePortType)(this)).EndcreateSpotColorUserTint(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin delegate: index 0 must be the boxed bool and index 1 the PropDict, matching
        /// createSpotColorUserTintAsync. A value of another type at index 0 fails the unboxing cast
        /// with InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBegincreateSpotColorUserTint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool bForce = ((bool)(inValues[0]));
            PropDict dict = ((PropDict)(inValues[1]));
            return this.BegincreateSpotColorUserTint(bForce, dict, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate returning a one-element array with the ResourceResult at index 0.
        /// </summary>
        private object[] OnEndcreateSpotColorUserTint(System.IAsyncResult result) {
            ResourceResult retVal = this.EndcreateSpotColorUserTint(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises createSpotColorUserTintCompleted from the completion state. With no handler
        /// attached, the result and any error are discarded.
        /// </summary>
        private void OncreateSpotColorUserTintCompleted(object state) {
            if ((this.createSpotColorUserTintCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.createSpotColorUserTintCompleted(this, new createSpotColorUserTintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void createSpotColorUserTintAsync(bool bForce, PropDict dict) {
            this.createSpotColorUserTintAsync(bForce, dict, null);
        }
        
        /// <summary>
        /// Event-based form: packs bForce, then dict, matching the indices read in
        /// OnBegincreateSpotColorUserTint.
        /// </summary>
        public void createSpotColorUserTintAsync(bool bForce, PropDict dict, object userState) {
            if ((this.onBegincreateSpotColorUserTintDelegate == null)) {
                this.onBegincreateSpotColorUserTintDelegate = new BeginOperationDelegate(this.OnBegincreateSpotColorUserTint);
            }
            if ((this.onEndcreateSpotColorUserTintDelegate == null)) {
                this.onEndcreateSpotColorUserTintDelegate = new EndOperationDelegate(this.OnEndcreateSpotColorUserTint);
            }
            if ((this.oncreateSpotColorUserTintCompletedDelegate == null)) {
                this.oncreateSpotColorUserTintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateSpotColorUserTintCompleted);
            }
            base.InvokeAsync(this.onBegincreateSpotColorUserTintDelegate, new object[] {
                        bForce,
                        dict}, this.onEndcreateSpotColorUserTintDelegate, this.oncreateSpotColorUserTintCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member that sends a deleteSpotColorUserTintRequest to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteSpotColorUserTintResponse PrintServicePortType.deleteSpotColorUserTint(deleteSpotColorUserTintRequest request) {
            return base.Channel.deleteSpotColorUserTint(request);
        }
        
        /// <summary>
        /// Blocking form. Unlike createSpotColorUserTint, the dictionary travels in the request's
        /// props field. bForce is passed unchanged, and only the response's result field is
        /// returned.
        /// </summary>
        public ResourceResult deleteSpotColorUserTint(bool bForce, PropDict props) {
            deleteSpotColorUserTintRequest inValue = new deleteSpotColorUserTintRequest();
            inValue.bForce = bForce;
            inValue.props = props;
            deleteSpotColorUserTintResponse retVal = ((PrintServicePortType)(this)).deleteSpotColorUserTint(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin form taking a ready request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteSpotColorUserTint(deleteSpotColorUserTintRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteSpotColorUserTint(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request from bForce and props and returns at once; the result comes from
        /// EnddeleteSpotColorUserTint.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteSpotColorUserTint(bool bForce, PropDict props, System.AsyncCallback callback, object asyncState) {
            deleteSpotColorUserTintRequest inValue = new deleteSpotColorUserTintRequest();
            inValue.bForce = bForce;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegindeleteSpotColorUserTint(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response message of a call started by either Begin form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteSpotColorUserTintResponse PrintServicePortType.EnddeleteSpotColorUserTint(System.IAsyncResult result) {
            return base.Channel.EnddeleteSpotColorUserTint(result);
        }
        
        /// <summary>
        /// Unwraps the ResourceResult; errors from the call are thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EnddeleteSpotColorUserTint(System.IAsyncResult result) {
            deleteSpotColorUserTintResponse retVal = ((PrintServicePortType)(this)).EnddeleteSpotColorUserTint(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin delegate reading bForce at index 0 and props at index 1, the order used by
        /// deleteSpotColorUserTintAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteSpotColorUserTint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool bForce = ((bool)(inValues[0]));
            PropDict props = ((PropDict)(inValues[1]));
            return this.BegindeleteSpotColorUserTint(bForce, props, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array with the ResourceResult at index 0.
        /// </summary>
        private object[] OnEnddeleteSpotColorUserTint(System.IAsyncResult result) {
            ResourceResult retVal = this.EnddeleteSpotColorUserTint(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteSpotColorUserTintCompleted, or does nothing when no handler is attached.
        /// </summary>
        private void OndeleteSpotColorUserTintCompleted(object state) {
            if ((this.deleteSpotColorUserTintCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.deleteSpotColorUserTintCompleted(this, new deleteSpotColorUserTintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void deleteSpotColorUserTintAsync(bool bForce, PropDict props) {
            this.deleteSpotColorUserTintAsync(bForce, props, null);
        }
        
        /// <summary>
        /// Event-based form; the outcome is reported through deleteSpotColorUserTintCompleted.
        /// </summary>
        public void deleteSpotColorUserTintAsync(bool bForce, PropDict props, object userState) {
            if ((this.onBegindeleteSpotColorUserTintDelegate == null)) {
                this.onBegindeleteSpotColorUserTintDelegate = new BeginOperationDelegate(this.OnBegindeleteSpotColorUserTint);
            }
            if ((this.onEnddeleteSpotColorUserTintDelegate == null)) {
                this.onEnddeleteSpotColorUserTintDelegate = new EndOperationDelegate(this.OnEnddeleteSpotColorUserTint);
            }
            if ((this.ondeleteSpotColorUserTintCompletedDelegate == null)) {
                this.ondeleteSpotColorUserTintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteSpotColorUserTintCompleted);
            }
            base.InvokeAsync(this.onBegindeleteSpotColorUserTintDelegate, new object[] {
                        bForce,
                        props}, this.onEnddeleteSpotColorUserTintDelegate, this.ondeleteSpotColorUserTintCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member that forwards a copySpotColorUserTintRequest unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copySpotColorUserTintResponse PrintServicePortType.copySpotColorUserTint(copySpotColorUserTintRequest request) {
            return base.Channel.copySpotColorUserTint(request);
        }
        
        /// <summary>
        /// Blocking form with the same shape as deleteSpotColorUserTint: bForce and props go into
        /// the request, and the response's result field is returned.
        /// </summary>
        public ResourceResult copySpotColorUserTint(bool bForce, PropDict props) {
            copySpotColorUserTintRequest inValue = new copySpotColorUserTintRequest();
            inValue.bForce = bForce;
            inValue.props = props;
            copySpotColorUserTintResponse retVal = ((PrintServicePortType)(this)).copySpotColorUserTint(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin form taking a ready request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincopySpotColorUserTint(copySpotColorUserTintRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopySpotColorUserTint(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request and starts the call; pair the returned IAsyncResult with
        /// EndcopySpotColorUserTint.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopySpotColorUserTint(bool bForce, PropDict props, System.AsyncCallback callback, object asyncState) {
            copySpotColorUserTintRequest inValue = new copySpotColorUserTintRequest();
            inValue.bForce = bForce;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegincopySpotColorUserTint(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response message as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copySpotColorUserTintResponse PrintServicePortType.EndcopySpotColorUserTint(System.IAsyncResult result) {
            return base.Channel.EndcopySpotColorUserTint(result);
        }
        
        /// <summary>
        /// Unwraps the response to its ResourceResult, throwing any error from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndcopySpotColorUserTint(System.IAsyncResult result) {
            copySpotColorUserTintResponse retVal = ((PrintServicePortType)(this)).EndcopySpotColorUserTint(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin delegate: index 0 is bForce and index 1 is props, as packed by
        /// copySpotColorUserTintAsync.
        /// </summary>
        private System.IAsyncResult OnBegincopySpotColorUserTint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool bForce = ((bool)(inValues[0]));
            PropDict props = ((PropDict)(inValues[1]));
            return this.BegincopySpotColorUserTint(bForce, props, callback, asyncState);
        }
        
        /// <summary>
        /// Result array with the ResourceResult at index 0.
        /// </summary>
        private object[] OnEndcopySpotColorUserTint(System.IAsyncResult result) {
            ResourceResult retVal = this.EndcopySpotColorUserTint(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises copySpotColorUserTintCompleted only when a handler is attached.
        /// </summary>
        private void OncopySpotColorUserTintCompleted(object state) {
            if ((this.copySpotColorUserTintCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.copySpotColorUserTintCompleted(this, new copySpotColorUserTintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void copySpotColorUserTintAsync(bool bForce, PropDict props) {
            this.copySpotColorUserTintAsync(bForce, props, null);
        }
        
        /// <summary>
        /// Event-based form packing bForce, then props.
        /// </summary>
        public void copySpotColorUserTintAsync(bool bForce, PropDict props, object userState) {
            if ((this.onBegincopySpotColorUserTintDelegate == null)) {
                this.onBegincopySpotColorUserTintDelegate = new BeginOperationDelegate(this.OnBegincopySpotColorUserTint);
            }
            if ((this.onEndcopySpotColorUserTintDelegate == null)) {
                this.onEndcopySpotColorUserTintDelegate = new EndOperationDelegate(this.OnEndcopySpotColorUserTint);
            }
            if ((this.oncopySpotColorUserTintCompletedDelegate == null)) {
                this.oncopySpotColorUserTintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopySpotColorUserTintCompleted);
            }
            base.InvokeAsync(this.onBegincopySpotColorUserTintDelegate, new object[] {
                        bForce,
                        props}, this.onEndcopySpotColorUserTintDelegate, this.oncopySpotColorUserTintCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member that sends a spotDataInitRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        spotDataInitResponse PrintServicePortType.spotDataInit(spotDataInitRequest request) {
            return base.Channel.spotDataInit(request);
        }
        
        /// <summary>
        /// Blocking form: the only input, props, is wrapped in a spotDataInitRequest, and the
        /// response's result field is returned.
        /// </summary>
        public ResourceResult spotDataInit(PropDict props) {
            spotDataInitRequest inValue = new spotDataInitRequest();
            inValue.props = props;
            spotDataInitResponse retVal = ((PrintServicePortType)(this)).spotDataInit(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin form taking a ready request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginspotDataInit(spotDataInitRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginspotDataInit(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request from props and starts the call without blocking; finish with
        /// EndspotDataInit.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginspotDataInit(PropDict props, System.AsyncCallback callback, object asyncState) {
            spotDataInitRequest inValue = new spotDataInitRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginspotDataInit(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response message of a call started by either Begin form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        spotDataInitResponse PrintServicePortType.EndspotDataInit(System.IAsyncResult result) {
            return base.Channel.EndspotDataInit(result);
        }
        
        /// <summary>
        /// Unwraps the response to its ResourceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndspotDataInit(System.IAsyncResult result) {
            spotDataInitResponse retVal = ((PrintServicePortType)(this)).EndspotDataInit(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin delegate with props at index 0 of a one-element array.
        /// </summary>
        private System.IAsyncResult OnBeginspotDataInit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginspotDataInit(props, callback, asyncState);
        }
        
        /// <summary>
        /// Result array with the ResourceResult at index 0.
        /// </summary>
        private object[] OnEndspotDataInit(System.IAsyncResult result) {
            ResourceResult retVal = this.EndspotDataInit(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises spotDataInitCompleted when a handler is attached.
        /// </summary>
        private void OnspotDataInitCompleted(object state) {
            if ((this.spotDataInitCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.spotDataInitCompleted(this, new spotDataInitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void spotDataInitAsync(PropDict props) {
            this.spotDataInitAsync(props, null);
        }
        
        /// <summary>
        /// Event-based form; its outcome arrives through spotDataInitCompleted.
        /// </summary>
        public void spotDataInitAsync(PropDict props, object userState) {
            if ((this.onBeginspotDataInitDelegate == null)) {
                this.onBeginspotDataInitDelegate = new BeginOperationDelegate(this.OnBeginspotDataInit);
            }
            if ((this.onEndspotDataInitDelegate == null)) {
                this.onEndspotDataInitDelegate = new EndOperationDelegate(this.OnEndspotDataInit);
            }
            if ((this.onspotDataInitCompletedDelegate == null)) {
                this.onspotDataInitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnspotDataInitCompleted);
            }
            base.InvokeAsync(this.onBeginspotDataInitDelegate, new object[] {
                        props}, this.onEndspotDataInitDelegate, this.onspotDataInitCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member that sends a spotDataEndRequest; it has the same shape as
        /// spotDataInit.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        spotDataEndResponse PrintServicePortType.spotDataEnd(spotDataEndRequest request) {
            return base.Channel.spotDataEnd(request);
        }
        
        /// <summary>
        /// Blocking form: wraps props, sends the request and returns the response's result field.
        /// </summary>
        public ResourceResult spotDataEnd(PropDict props) {
            spotDataEndRequest inValue = new spotDataEndRequest();
            inValue.props = props;
            spotDataEndResponse retVal = ((PrintServicePortType)(this)).spotDataEnd(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin form taking a ready request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginspotDataEnd(spotDataEndRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginspotDataEnd(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request from props and starts the call; finish with EndspotDataEnd.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginspotDataEnd(PropDict props, System.AsyncCallback callback, object asyncState) {
            spotDataEndRequest inValue = new spotDataEndRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginspotDataEnd(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the response message as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        spotDataEndResponse PrintServicePortType.EndspotDataEnd(System.IAsyncResult result) {
            return base.Channel.EndspotDataEnd(result);
        }
        
        /// <summary>
        /// Unwraps the ResourceResult, throwing any error from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndspotDataEnd(System.IAsyncResult result) {
            spotDataEndResponse retVal = ((PrintServicePortType)(this)).EndspotDataEnd(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin delegate reading props from index 0.
        /// </summary>
        private System.IAsyncResult OnBeginspotDataEnd(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginspotDataEnd(props, callback, asyncState);
        }
        
        /// <summary>
        /// Result array with the ResourceResult at index 0.
        /// </summary>
        private object[] OnEndspotDataEnd(System.IAsyncResult result) {
            ResourceResult retVal = this.EndspotDataEnd(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises spotDataEndCompleted, or drops the outcome when no handler is attached.
        /// </summary>
        private void OnspotDataEndCompleted(object state) {
            if ((this.spotDataEndCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.spotDataEndCompleted(this, new spotDataEndCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void spotDataEndAsync(PropDict props) {
            this.spotDataEndAsync(props, null);
        }
        
        /// <summary>
        /// Event-based form; its outcome arrives through spotDataEndCompleted.
        /// </summary>
        public void spotDataEndAsync(PropDict props, object userState) {
            if ((this.onBeginspotDataEndDelegate == null)) {
                this.onBeginspotDataEndDelegate = new BeginOperationDelegate(this.OnBeginspotDataEnd);
            }
            if ((this.onEndspotDataEndDelegate == null)) {
                this.onEndspotDataEndDelegate = new EndOperationDelegate(this.OnEndspotDataEnd);
            }
            if ((this.onspotDataEndCompletedDelegate == null)) {
                this.onspotDataEndCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnspotDataEndCompleted);
            }
            base.InvokeAsync(this.onBeginspotDataEndDelegate, new object[] {
                        props}, this.onEndspotDataEndDelegate, this.onspotDataEndCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member for deleteCmsSpotData. Its response carries a CmsResResult
        /// rather than the ResourceResult used by the spot tint operations.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteCmsSpotDataResponse PrintServicePortType.deleteCmsSpotData(deleteCmsSpotDataRequest request) {
            return base.Channel.deleteCmsSpotData(request);
        }
        
        /// <summary>
        /// Blocking form: wraps dict in a deleteCmsSpotDataRequest and returns the response's
        /// CmsResResult.
        /// </summary>
        public CmsResResult deleteCmsSpotData(PropDict dict) {
            deleteCmsSpotDataRequest inValue = new deleteCmsSpotDataRequest();
            inValue.dict = dict;
            deleteCmsSpotDataResponse retVal = ((PrintServicePortType)(this)).deleteCmsSpotData(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin form taking a ready request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteCmsSpotData(deleteCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteCmsSpotData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request from dict and starts the call without blocking.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteCmsSpotData(PropDict dict, System.AsyncCallback callback, object asyncState) {
            deleteCmsSpotDataRequest inValue = new deleteCmsSpotDataRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegindeleteCmsSpotData(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by either Begin form and returns the response message, whose
        /// result field holds the CmsResResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteCmsSpotDataResponse PrintServicePortType.EnddeleteCmsSpotData(System.IAsyncResult result) {
            return base.Channel.EnddeleteCmsSpotData(result);
        }
    }
}
