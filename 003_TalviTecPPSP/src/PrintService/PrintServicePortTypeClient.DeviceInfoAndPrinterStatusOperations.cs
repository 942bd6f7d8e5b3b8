/*
 * Client-side proxy operations that forward ink-estimation, default-info, user-info, job-mode,
 * device-info, printer-status, fuser and pause/resume/reset requests to a WCF channel. Most
 * operations are offered three ways: a blocking call, a Begin/End pair, and an event-based Async
 * method. The blocking and Begin/End members pass their arguments straight to base.Channel. For
 * the Async methods, ClientBase.InvokeAsync takes three delegates, each built once per client and
 * then reused. It calls the OnBegin adapter with the arguments packed in an object array, calls
 * the OnEnd adapter when the reply arrives to pack the outputs into another object array, and then
 * posts the OnCompleted callback, which raises the matching Completed event. The position of each
 * value in those arrays is the contract between packing and unpacking; getPrinterStatus adds a
 * layer that wraps a single iotId into a request message and spreads the response across out
 * parameters.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Event-based start for the default ink-estimation settings query. The three delegate
        /// fields start out null and are built on the first call, then reused by every later call
        /// on this client.
        /// </summary>
        public void getDefaultInkEstimationSettingsInfoAsync(object userState) {
            if ((this.onBegingetDefaultInkEstimationSettingsInfoDelegate == null)) {
                this.onBegingetDefaultInkEstimationSettingsInfoDelegate = new BeginOperationDelegate(OnBegingetDefaultInkEstimationSettingsInfo);
            }
            if ((this.onEndgetDefaultInkEstimationSettingsInfoDelegate == null)) {
                this.onEndgetDefaultInkEstimationSettingsInfoDelegate = new EndOperationDelegate(OnEndgetDefaultInkEstimationSettingsInfo);
            }
            if ((this.ongetDefaultInkEstimationSettingsInfoCompletedDelegate == null)) {
                this.ongetDefaultInkEstimationSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultInkEstimationSettingsInfoCompleted);
            }
            // The input array is null because this overload carries no request arguments.
            // InvokeAsync runs begin, then end, then the completion callback, and posts that
            // callback through the synchronization context captured at this call, so a handler
            // subscribed on a UI thread runs on that thread.
            this.InvokeAsync(this.onBegingetDefaultInkEstimationSettingsInfoDelegate, null, this.onEndgetDefaultInkEstimationSettingsInfoDelegate, this.ongetDefaultInkEstimationSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that returns the ServiceResult sent back for the given dictionary.
        /// Communication failures and service faults come out of the channel as exceptions rather
        /// than as a ServiceResult.
        /// </summary>
        public ServiceResult setInkEstimationSettingsInfo(PropDict props) {
            return base.Channel.setInkEstimationSettingsInfo(props);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetInkEstimationSettingsInfo(PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetInkEstimationSettingsInfo(props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetInkEstimationSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetInkEstimationSettingsInfo(result);
        }
        
        /// <summary>
        /// Matches BeginOperationDelegate so InvokeAsync can start the call. inValues is the array
        /// built in setInkEstimationSettingsInfoAsync, so index 0 holds props.
        /// </summary>
        private System.IAsyncResult OnBeginsetInkEstimationSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsetInkEstimationSettingsInfo(props, callback, asyncState);
        }
        
        /// <summary>
        /// Matches EndOperationDelegate and packs the single ServiceResult into a one-element
        /// array. InvokeAsync passes this array on to the completed callback as Results, so
        /// Results[0] is the ServiceResult.
        /// </summary>
        private object[] OnEndsetInkEstimationSettingsInfo(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetInkEstimationSettingsInfo(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs once InvokeAsync has finished, and state is the InvokeAsyncCompletedEventArgs it
        /// built. If no handler is subscribed, the outcome, including any error, is not reported
        /// anywhere. Otherwise Results, Error, Cancelled and UserState are copied into the
        /// operation-specific args type.
        /// </summary>
        private void OnsetInkEstimationSettingsInfoCompleted(object state) {
            if ((this.setInkEstimationSettingsInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setInkEstimationSettingsInfoCompleted(this, new setInkEstimationSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state. It is the same as passing null.
        /// </summary>
        public void setInkEstimationSettingsInfoAsync(PropDict props) {
            this.setInkEstimationSettingsInfoAsync(props, null);
        }
        
        /// <summary>
        /// The one-element input array holds props at the index that
        /// OnBeginsetInkEstimationSettingsInfo reads. userState is returned untouched in the
        /// completed event, which lets a caller tell overlapping calls apart.
        /// </summary>
        public void setInkEstimationSettingsInfoAsync(PropDict props, object userState) {
            if ((this.onBeginsetInkEstimationSettingsInfoDelegate == null)) {
                this.onBeginsetInkEstimationSettingsInfoDelegate = new BeginOperationDelegate(OnBeginsetInkEstimationSettingsInfo);
            }
            if ((this.onEndsetInkEstimationSettingsInfoDelegate == null)) {
                this.onEndsetInkEstimationSettingsInfoDelegate = new EndOperationDelegate(OnEndsetInkEstimationSettingsInfo);
            }
            if ((this.onsetInkEstimationSettingsInfoCompletedDelegate == null)) {
                this.onsetInkEstimationSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetInkEstimationSettingsInfoCompleted);
            }
            this.InvokeAsync(this.onBeginsetInkEstimationSettingsInfoDelegate, new object[] {
                        props}, this.onEndsetInkEstimationSettingsInfoDelegate, this.onsetInkEstimationSettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// props is passed by ref: the caller's dictionary is sent, and the variable is then
        /// replaced by the dictionary in the reply. status receives the service's result code.
        /// </summary>
        public void getDefaultInfo(ref PropDict props, out ServiceResult status) {
            base.Channel.getDefaultInfo(ref props, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultInfo(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultInfo(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndgetDefaultInfo(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndgetDefaultInfo(ref props, out status, result);
        }
        
        /// <summary>
        /// props is copied out of the input array into a local so that it can be passed by ref.
        /// Nothing written to that local flows back into inValues.
        /// </summary>
        private System.IAsyncResult OnBegingetDefaultInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetDefaultInfo(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Both outputs start at their default values only to meet the definite-assignment rules
        /// for ref and out, and EndgetDefaultInfo then overwrites them from the reply. The array
        /// order, props then status, becomes Results[0] and Results[1] in the completed args.
        /// </summary>
        private object[] OnEndgetDefaultInfo(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndgetDefaultInfo(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        /// <summary>
        /// Raises getDefaultInfoCompleted with Results holding the returned dictionary and status,
        /// or with Error set if the call failed. Nothing happens if there is no subscriber.
        /// </summary>
        private void OngetDefaultInfoCompleted(object state) {
            if ((this.getDefaultInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultInfoCompleted(this, new getDefaultInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state. It is the same as passing null.
        /// </summary>
        public void getDefaultInfoAsync(PropDict props) {
            this.getDefaultInfoAsync(props, null);
        }
        
        /// <summary>
        /// The caller's props is boxed into the input array and sent. The dictionary that comes
        /// back reaches the caller only through the completed event's results, never through this
        /// argument.
        /// </summary>
        public void getDefaultInfoAsync(PropDict props, object userState) {
            if ((this.onBegingetDefaultInfoDelegate == null)) {
                this.onBegingetDefaultInfoDelegate = new BeginOperationDelegate(OnBegingetDefaultInfo);
            }
            if ((this.onEndgetDefaultInfoDelegate == null)) {
                this.onEndgetDefaultInfoDelegate = new EndOperationDelegate(OnEndgetDefaultInfo);
            }
            if ((this.ongetDefaultInfoCompletedDelegate == null)) {
                this.ongetDefaultInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetDefaultInfoDelegate, new object[] {
                        props}, this.onEndgetDefaultInfoDelegate, this.ongetDefaultInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same ref/out shape as getDefaultInfo: props is sent, and the variable is replaced with
        /// the dictionary the service returns.
        /// </summary>
        public void getUserInfo(ref PropDict props, out ServiceResult status) {
            base.Channel.getUserInfo(ref props, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUserInfo(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetUserInfo(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndgetUserInfo(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndgetUserInfo(ref props, out status, result);
        }
        
        /// <summary>
        /// Takes a local copy of inValues[0] so it can be passed by ref to BegingetUserInfo.
        /// </summary>
        private System.IAsyncResult OnBegingetUserInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetUserInfo(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Defaults exist only to satisfy definite assignment. The array order props, status gives
        /// Results[0] as the returned dictionary and Results[1] as the ServiceResult.
        /// </summary>
        private object[] OnEndgetUserInfo(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndgetUserInfo(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        /// <summary>
        /// Forwards the InvokeAsync outcome to getUserInfoCompleted. If there are no handlers, the
        /// outcome is dropped.
        /// </summary>
        private void OngetUserInfoCompleted(object state) {
            if ((this.getUserInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getUserInfoCompleted(this, new getUserInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getUserInfoAsync(PropDict props) {
            this.getUserInfoAsync(props, null);
        }
        
        /// <summary>
        /// The delegates are created lazily and reused, as in the other Async methods. props goes
        /// in at index 0 of the input array, which is the index OnBegingetUserInfo reads.
        /// </summary>
        public void getUserInfoAsync(PropDict props, object userState) {
            if ((this.onBegingetUserInfoDelegate == null)) {
                this.onBegingetUserInfoDelegate = new BeginOperationDelegate(OnBegingetUserInfo);
            }
            if ((this.onEndgetUserInfoDelegate == null)) {
                this.onEndgetUserInfoDelegate = new EndOperationDelegate(OnEndgetUserInfo);
            }
            if ((this.ongetUserInfoCompletedDelegate == null)) {
                this.ongetUserInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUserInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetUserInfoDelegate, new object[] {
                        props}, this.onEndgetUserInfoDelegate, this.ongetUserInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Even though this is a set operation, props is still by ref, so the caller's variable may
        /// be replaced by whatever dictionary the service sends back. status carries the result
        /// code.
        /// </summary>
        public void setUserInfo(ref PropDict props, out ServiceResult status) {
            base.Channel.setUserInfo(ref props, out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetUserInfo(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetUserInfo(ref props, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public void EndsetUserInfo(ref PropDict props, out ServiceResult status, System.IAsyncResult result) {
            base.Channel.EndsetUserInfo(ref props, out status, result);
        }
        
        /// <summary>
        /// Copies inValues[0] into a local so it can be passed by ref to BeginsetUserInfo.
        /// </summary>
        private System.IAsyncResult OnBeginsetUserInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsetUserInfo(ref props, callback, asyncState);
        }
        
        /// <summary>
        /// Results[0] is the returned dictionary and Results[1] is the ServiceResult, the same
        /// layout as getUserInfo.
        /// </summary>
        private object[] OnEndsetUserInfo(System.IAsyncResult result) {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            this.EndsetUserInfo(ref props, out status, result);
            return new object[] {
                    props,
                    status};
        }
        
        /// <summary>
        /// Raises setUserInfoCompleted only if a handler is attached.
        /// </summary>
        private void OnsetUserInfoCompleted(object state) {
            if ((this.setUserInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setUserInfoCompleted(this, new setUserInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setUserInfoAsync(PropDict props) {
            this.setUserInfoAsync(props, null);
        }
        
        /// <summary>
        /// The input array has one element, props, which is read back by OnBeginsetUserInfo.
        /// </summary>
        public void setUserInfoAsync(PropDict props, object userState) {
            if ((this.onBeginsetUserInfoDelegate == null)) {
                this.onBeginsetUserInfoDelegate = new BeginOperationDelegate(OnBeginsetUserInfo);
            }
            if ((this.onEndsetUserInfoDelegate == null)) {
                this.onEndsetUserInfoDelegate = new EndOperationDelegate(OnEndsetUserInfo);
            }
            if ((this.onsetUserInfoCompletedDelegate == null)) {
                this.onsetUserInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetUserInfoCompleted);
            }
            this.InvokeAsync(this.onBeginsetUserInfoDelegate, new object[] {
                        props}, this.onEndsetUserInfoDelegate, this.onsetUserInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The dictionary is the return value and status comes back through an out parameter. No
        /// input is sent.
        /// </summary>
        public PropDict getMultiJobProcessMode(out ServiceResult status) {
            return base.Channel.getMultiJobProcessMode(out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetMultiJobProcessMode(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetMultiJobProcessMode(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetMultiJobProcessMode(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetMultiJobProcessMode(out status, result);
        }
        
        /// <summary>
        /// inValues is not read because getMultiJobProcessModeAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBegingetMultiJobProcessMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetMultiJobProcessMode(callback, asyncState);
        }
        
        /// <summary>
        /// Here the out value comes before the return value: Results[0] is status and Results[1] is
        /// the PropDict. That is the reverse of the ref-based operations above, where the
        /// dictionary comes first.
        /// </summary>
        private object[] OnEndgetMultiJobProcessMode(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetMultiJobProcessMode(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getMultiJobProcessModeCompleted with the two-element results, if a handler is
        /// attached.
        /// </summary>
        private void OngetMultiJobProcessModeCompleted(object state) {
            if ((this.getMultiJobProcessModeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getMultiJobProcessModeCompleted(this, new getMultiJobProcessModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getMultiJobProcessModeAsync() {
            this.getMultiJobProcessModeAsync(null);
        }
        
        /// <summary>
        /// A null input array is passed to InvokeAsync, which matches an operation with no
        /// arguments.
        /// </summary>
        public void getMultiJobProcessModeAsync(object userState) {
            if ((this.onBegingetMultiJobProcessModeDelegate == null)) {
                this.onBegingetMultiJobProcessModeDelegate = new BeginOperationDelegate(OnBegingetMultiJobProcessMode);
            }
            if ((this.onEndgetMultiJobProcessModeDelegate == null)) {
                this.onEndgetMultiJobProcessModeDelegate = new EndOperationDelegate(OnEndgetMultiJobProcessMode);
            }
            if ((this.ongetMultiJobProcessModeCompletedDelegate == null)) {
                this.ongetMultiJobProcessModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetMultiJobProcessModeCompleted);
            }
            this.InvokeAsync(this.onBegingetMultiJobProcessModeDelegate, null, this.onEndgetMultiJobProcessModeDelegate, this.ongetMultiJobProcessModeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the device information as a PropArray, with the service's result code in status.
        /// </summary>
        public PropArray getDeviceInfo(out ServiceResult status) {
            return base.Channel.getDeviceInfo(out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeviceInfo(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetDeviceInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetDeviceInfo(out status, result);
        }
        
        /// <summary>
        /// inValues is ignored, since getDeviceInfoAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBegingetDeviceInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDeviceInfo(callback, asyncState);
        }
        
        /// <summary>
        /// Layout is status at Results[0] and the PropArray at Results[1], following the
        /// out-first-then-return pattern of getMultiJobProcessMode.
        /// </summary>
        private object[] OnEndgetDeviceInfo(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetDeviceInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the outcome to getDeviceInfoCompleted. If there are no subscribers, the outcome
        /// is dropped.
        /// </summary>
        private void OngetDeviceInfoCompleted(object state) {
            if ((this.getDeviceInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getDeviceInfoCompleted(this, new getDeviceInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getDeviceInfoAsync() {
            this.getDeviceInfoAsync(null);
        }
        
        /// <summary>
        /// Builds the delegates on first use. There are no request arguments, so the input array is
        /// null.
        /// </summary>
        public void getDeviceInfoAsync(object userState) {
            if ((this.onBegingetDeviceInfoDelegate == null)) {
                this.onBegingetDeviceInfoDelegate = new BeginOperationDelegate(OnBegingetDeviceInfo);
            }
            if ((this.onEndgetDeviceInfoDelegate == null)) {
                this.onEndgetDeviceInfoDelegate = new EndOperationDelegate(OnEndgetDeviceInfo);
            }
            if ((this.ongetDeviceInfoCompletedDelegate == null)) {
                this.ongetDeviceInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetDeviceInfoDelegate, null, this.onEndgetDeviceInfoDelegate, this.ongetDeviceInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrinterStatusResponse PrintServicePortType.getPrinterStatus(getPrinterStatusRequest request) {
            return base.Channel.getPrinterStatus(request);
        }
        
        /// <summary>
        /// Wraps iotId into a new request, sends it through the explicit interface member, then
        /// copies each response field to its out parameter and returns printerStatus. printerStatus
        /// and printerStatusHOUX share the PrinterStatus type but are separate response fields.
        /// </summary>
        public PrinterStatus getPrinterStatus(uint iotId, out PrinterStatus printerStatusHOUX, out SystemStatus systemStatus, out bool jobProcessStop, out bool fontDownload, out bool backupRestore, out bool emergency, out ServiceResult status) {
            getPrinterStatusRequest inValue = new getPrinterStatusRequest();
            inValue.iotId = iotId;
            // The interface cast is required. Without it, the name resolves only to public
            // overloads, none of which accepts a getPrinterStatusRequest, so the call would not
            // compile.
            getPrinterStatusResponse retVal = ((PrintServicePortType)(this)).getPrinterStatus(inValue);
            printerStatusHOUX = retVal.printerStatusHOUX;
            systemStatus = retVal.systemStatus;
            jobProcessStop = retVal.jobProcessStop;
            fontDownload = retVal.fontDownload;
            backupRestore = retVal.backupRestore;
            emergency = retVal.emergency;
            status = retVal.status;
            return retVal.printerStatus;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetPrinterStatus(getPrinterStatusRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPrinterStatus(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrinterStatus(uint iotId, System.AsyncCallback callback, object asyncState) {
            getPrinterStatusRequest inValue = new getPrinterStatusRequest();
            inValue.iotId = iotId;
            return ((PrintServicePortType)(this)).BegingetPrinterStatus(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrinterStatusResponse PrintServicePortType.EndgetPrinterStatus(System.IAsyncResult result) {
            return base.Channel.EndgetPrinterStatus(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PrinterStatus EndgetPrinterStatus(System.IAsyncResult result, out PrinterStatus printerStatusHOUX, out SystemStatus systemStatus, out bool jobProcessStop, out bool fontDownload, out bool backupRestore, out bool emergency, out ServiceResult status) {
            getPrinterStatusResponse retVal = ((PrintServicePortType)(this)).EndgetPrinterStatus(result);
            printerStatusHOUX = retVal.printerStatusHOUX;
            systemStatus = retVal.systemStatus;
            jobProcessStop = retVal.jobProcessStop;
            fontDownload = retVal.fontDownload;
            backupRestore = retVal.backupRestore;
            emergency = retVal.emergency;
            status = retVal.status;
            return retVal.printerStatus;
        }
        
        /// <summary>
        /// inValues[0] is the boxed uint put there by getPrinterStatusAsync. Unboxing needs the
        /// exact type, so a boxed int in that slot would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBegingetPrinterStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BegingetPrinterStatus(iotId, callback, asyncState);
        }
        
        /// <summary>
        /// The seven outputs are default-initialized only for definite assignment and then filled
        /// by EndgetPrinterStatus. Results indices 0 to 6 are printerStatusHOUX, systemStatus,
        /// jobProcessStop, fontDownload, backupRestore, emergency and status, and index 7 is the
        /// returned printerStatus.
        /// </summary>
        private object[] OnEndgetPrinterStatus(System.IAsyncResult result) {
            PrinterStatus printerStatusHOUX = this.GetDefaultValueForInitialization<PrinterStatus>();
            SystemStatus systemStatus = this.GetDefaultValueForInitialization<SystemStatus>();
            bool jobProcessStop = this.GetDefaultValueForInitialization<bool>();
            bool fontDownload = this.GetDefaultValueForInitialization<bool>();
            bool backupRestore = this.GetDefaultValueForInitialization<bool>();
            bool emergency = this.GetDefaultValueForInitialization<bool>();
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PrinterStatus retVal = this.EndgetPrinterStatus(result, out printerStatusHOUX, out systemStatus, out jobProcessStop, out fontDownload, out backupRestore, out emergency, out status);
            return new object[] {
                    printerStatusHOUX,
                    systemStatus,
                    jobProcessStop,
                    fontDownload,
                    backupRestore,
                    emergency,
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getPrinterStatusCompleted with the eight-element results, if a handler is
        /// attached.
        /// </summary>
        private void OngetPrinterStatusCompleted(object state) {
            if ((this.getPrinterStatusCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getPrinterStatusCompleted(this, new getPrinterStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getPrinterStatusAsync(uint iotId) {
            this.getPrinterStatusAsync(iotId, null);
        }
        
        /// <summary>
        /// iotId is boxed as a uint into index 0 of the input array, which is the slot
        /// OnBegingetPrinterStatus unboxes.
        /// </summary>
        public void getPrinterStatusAsync(uint iotId, object userState) {
            if ((this.onBegingetPrinterStatusDelegate == null)) {
                this.onBegingetPrinterStatusDelegate = new BeginOperationDelegate(OnBegingetPrinterStatus);
            }
            if ((this.onEndgetPrinterStatusDelegate == null)) {
                this.onEndgetPrinterStatusDelegate = new EndOperationDelegate(OnEndgetPrinterStatus);
            }
            if ((this.ongetPrinterStatusCompletedDelegate == null)) {
                this.ongetPrinterStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrinterStatusCompleted);
            }
            this.InvokeAsync(this.onBegingetPrinterStatusDelegate, new object[] {
                        iotId}, this.onEndgetPrinterStatusDelegate, this.ongetPrinterStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The blocking signature puts the out status before iotId. The Begin form takes iotId, and
        /// the End form returns status, so the argument order differs between the two styles.
        /// </summary>
        public PropDict getFuserStatus(out ServiceResult status, uint iotId) {
            return base.Channel.getFuserStatus(out status, iotId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFuserStatus(uint iotId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFuserStatus(iotId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetFuserStatus(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetFuserStatus(out status, result);
        }
        
        /// <summary>
        /// Unboxes iotId from index 0. The value must be a boxed uint, as getFuserStatusAsync
        /// provides.
        /// </summary>
        private System.IAsyncResult OnBegingetFuserStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BegingetFuserStatus(iotId, callback, asyncState);
        }
        
        /// <summary>
        /// Layout is status at Results[0] and the fuser PropDict at Results[1].
        /// </summary>
        private object[] OnEndgetFuserStatus(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetFuserStatus(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the outcome to getFuserStatusCompleted if a handler is attached.
        /// </summary>
        private void OngetFuserStatusCompleted(object state) {
            if ((this.getFuserStatusCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getFuserStatusCompleted(this, new getFuserStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getFuserStatusAsync(uint iotId) {
            this.getFuserStatusAsync(iotId, null);
        }
        
        /// <summary>
        /// Lazily builds and reuses the three delegates, then sends iotId as the only input.
        /// </summary>
        public void getFuserStatusAsync(uint iotId, object userState) {
            if ((this.onBegingetFuserStatusDelegate == null)) {
                this.onBegingetFuserStatusDelegate = new BeginOperationDelegate(OnBegingetFuserStatus);
            }
            if ((this.onEndgetFuserStatusDelegate == null)) {
                this.onEndgetFuserStatusDelegate = new EndOperationDelegate(OnEndgetFuserStatus);
            }
            if ((this.ongetFuserStatusCompletedDelegate == null)) {
                this.ongetFuserStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFuserStatusCompleted);
            }
            this.InvokeAsync(this.onBegingetFuserStatusDelegate, new object[] {
                        iotId}, this.onEndgetFuserStatusDelegate, this.ongetFuserStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call for the printer identified by iotId. The returned ServiceResult is the
        /// service's own result code, and transport failures throw instead.
        /// </summary>
        public ServiceResult pausePrinter(uint iotId) {
            return base.Channel.pausePrinter(iotId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginpausePrinter(uint iotId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginpausePrinter(iotId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndpausePrinter(System.IAsyncResult result) {
            return base.Channel.EndpausePrinter(result);
        }
        
        /// <summary>
        /// Unboxes iotId from the input array built in pausePrinterAsync.
        /// </summary>
        private System.IAsyncResult OnBeginpausePrinter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BeginpausePrinter(iotId, callback, asyncState);
        }
        
        /// <summary>
        /// A single ServiceResult ends up at Results[0] of the completed args.
        /// </summary>
        private object[] OnEndpausePrinter(System.IAsyncResult result) {
            ServiceResult retVal = this.EndpausePrinter(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises pausePrinterCompleted only if a handler is attached.
        /// </summary>
        private void OnpausePrinterCompleted(object state) {
            if ((this.pausePrinterCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.pausePrinterCompleted(this, new pausePrinterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void pausePrinterAsync(uint iotId) {
            this.pausePrinterAsync(iotId, null);
        }
        
        /// <summary>
        /// Sends iotId as the single input. The same delegate instances serve every
        /// pausePrinterAsync call on this client.
        /// </summary>
        public void pausePrinterAsync(uint iotId, object userState) {
            if ((this.onBeginpausePrinterDelegate == null)) {
                this.onBeginpausePrinterDelegate = new BeginOperationDelegate(OnBeginpausePrinter);
            }
            if ((this.onEndpausePrinterDelegate == null)) {
                this.onEndpausePrinterDelegate = new EndOperationDelegate(OnEndpausePrinter);
            }
            if ((this.onpausePrinterCompletedDelegate == null)) {
                this.onpausePrinterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnpausePrinterCompleted);
            }
            this.InvokeAsync(this.onBeginpausePrinterDelegate, new object[] {
                        iotId}, this.onEndpausePrinterDelegate, this.onpausePrinterCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking resume of the printer identified by iotId, returning the service's
        /// ServiceResult.
        /// </summary>
        public ServiceResult resumePrinter(uint iotId) {
            return base.Channel.resumePrinter(iotId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresumePrinter(uint iotId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginresumePrinter(iotId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndresumePrinter(System.IAsyncResult result) {
            return base.Channel.EndresumePrinter(result);
        }
        
        /// <summary>
        /// Unboxes iotId from index 0 of the array built in resumePrinterAsync.
        /// </summary>
        private System.IAsyncResult OnBeginresumePrinter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BeginresumePrinter(iotId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the ServiceResult as the only element of Results.
        /// </summary>
        private object[] OnEndresumePrinter(System.IAsyncResult result) {
            ServiceResult retVal = this.EndresumePrinter(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the outcome to resumePrinterCompleted if there is a subscriber.
        /// </summary>
        private void OnresumePrinterCompleted(object state) {
            if ((this.resumePrinterCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.resumePrinterCompleted(this, new resumePrinterCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void resumePrinterAsync(uint iotId) {
            this.resumePrinterAsync(iotId, null);
        }
        
        /// <summary>
        /// Builds the resume delegates on first use and sends iotId as the only input.
        /// </summary>
        public void resumePrinterAsync(uint iotId, object userState) {
            if ((this.onBeginresumePrinterDelegate == null)) {
                this.onBeginresumePrinterDelegate = new BeginOperationDelegate(OnBeginresumePrinter);
            }
            if ((this.onEndresumePrinterDelegate == null)) {
                this.onEndresumePrinterDelegate = new EndOperationDelegate(OnEndresumePrinter);
            }
            if ((this.onresumePrinterCompletedDelegate == null)) {
                this.onresumePrinterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnresumePrinterCompleted);
            }
            this.InvokeAsync(this.onBeginresumePrinterDelegate, new object[] {
                        iotId}, this.onEndresumePrinterDelegate, this.onresumePrinterCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking reset of the printer identified by iotId, returning the service's
        /// ServiceResult.
        /// </summary>
        public ServiceResult resetPrinter(uint iotId) {
            return base.Channel.resetPrinter(iotId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginresetPrinter(uint iotId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginresetPrinter(iotId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndresetPrinter(System.IAsyncResult result) {
            return base.Channel.EndresetPrinter(result);
        }
        
        /// <summary>
        /// Unboxes iotId from index 0. The slot must hold a boxed uint.
        /// </summary>
        private System.IAsyncResult OnBeginresetPrinter(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            return this.BeginresetPrinter(iotId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the reset ServiceResult as the single element of the output array that InvokeAsync
        /// passes on as Results.
        /// </summary>
        private object[] OnEndresetPrinter(System.IAsyncResult result) {
            ServiceResult retVal = this.EndresetPrinter(result);
            return new object[] {
                    retVal};
        }
    }
}
