/*
 * Wraps remote print-service operations for context-help availability, imposition default job
 * properties, per-engine settings, thumbnail info, job print options, page counts and job tags, so
 * each can be called three ways over the same channel. A synchronous method forwards straight to
 * base.Channel. A Begin/End pair follows the IAsyncResult pattern. An event-based Async method
 * hands ClientBase.InvokeAsync a cached trio of delegates (OnBegin, OnEnd, On...Completed) that
 * unpack arguments from an object array, repack results into one, and raise the matching Completed
 * event. Operations whose contract uses request/response message types get explicit interface
 * members, plus public overloads that build the request and split the response into a return value
 * and out parameters.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;


    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        /// <summary>
        /// Begin step for the event-based getContextHelpAvailable call. The operation takes no
        /// inputs, so inValues is ignored; getContextHelpAvailableAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBegingetContextHelpAvailable(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetContextHelpAvailable(callback, asyncState);
        }
        
        /// <summary>
        /// End step for InvokeAsync: finishes the call and packs the outputs as Results. Index 0
        /// holds the ServiceResult status and index 1 the boxed bool, and anything reading
        /// e.Results relies on that order. An exception thrown by End is caught by InvokeAsync and
        /// reported as the completion's Error instead of reaching the caller.
        /// </summary>
        private object[] OnEndgetContextHelpAvailable(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status;
            bool retVal = this.EndgetContextHelpAvailable(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts through the synchronization context captured
        /// when the Async method was called, so a UI caller gets the event on its own thread. If no
        /// handler is subscribed, the outcome, including any error, is dropped. The untyped state
        /// is cast back to InvokeAsyncCompletedEventArgs, and its results, error, cancelled flag
        /// and user state are copied into the typed args.
        /// </summary>
        private void OngetContextHelpAvailableCompleted(object state) {
            if ((this.getContextHelpAvailableCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getContextHelpAvailableCompleted(this, new getContextHelpAvailableCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState. Completions of overlapping calls then cannot be
        /// told apart by UserState.
        /// </summary>
        public void getContextHelpAvailableAsync() {
            this.getContextHelpAvailableAsync(null);
        }
        
        /// <summary>
        /// Starts the call and returns at once; the result arrives only through
        /// getContextHelpAvailableCompleted. Each delegate is created on first use and kept in a
        /// field, so later calls on the same client reuse the same three instances instead of
        /// allocating new ones.
        /// </summary>
        public void getContextHelpAvailableAsync(object userState) {
            if ((this.onBegingetContextHelpAvailableDelegate == null)) {
                this.onBegingetContextHelpAvailableDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetContextHelpAvailable);
            }
            if ((this.onEndgetContextHelpAvailableDelegate == null)) {
                this.onEndgetContextHelpAvailableDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetContextHelpAvailable);
            }
            if ((this.ongetContextHelpAvailableCompletedDelegate == null)) {
                this.ongetContextHelpAvailableCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetContextHelpAvailableCompleted);
            }
            // inValues is null because OnBegingetContextHelpAvailable reads nothing from it;
            // userState travels untouched to the completed event args.
            base.InvokeAsync(this.onBegingetContextHelpAvailableDelegate, null, this.onEndgetContextHelpAvailableDelegate, this.ongetContextHelpAvailableCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call straight through the channel. status is filled from the reply, and channel
        /// or fault exceptions propagate directly to the caller.
        /// </summary>
        public PropDict getImpositionDefaultJobProps(out ServiceResult status) {
            return base.Channel.getImpositionDefaultJobProps(out status);
        }
        
        /// <summary>
        /// Starts the call without blocking. The returned IAsyncResult must later go to
        /// EndgetImpositionDefaultJobProps on this same client. Advanced browsability only hides
        /// the member from editor completion lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetImpositionDefaultJobProps(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetImpositionDefaultJobProps(callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call started by BegingetImpositionDefaultJobProps; under the IAsyncResult
        /// pattern it waits if the call is still running and rethrows any failure. The out status
        /// comes first here, before result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetImpositionDefaultJobProps(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetImpositionDefaultJobProps(out status, result);
        }
        
        /// <summary>
        /// Ignores inValues because the operation has no inputs; getImpositionDefaultJobPropsAsync
        /// passes null.
        /// </summary>
        private System.IAsyncResult OnBegingetImpositionDefaultJobProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetImpositionDefaultJobProps(callback, asyncState);
        }
        
        /// <summary>
        /// Results layout: index 0 is the ServiceResult status and index 1 the PropDict, matching
        /// the getContextHelpAvailable layout.
        /// </summary>
        private object[] OnEndgetImpositionDefaultJobProps(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status;
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetImpositionDefaultJobProps(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getImpositionDefaultJobPropsCompleted only when a handler is attached; otherwise
        /// the finished call's data is discarded.
        /// </summary>
        private void OngetImpositionDefaultJobPropsCompleted(object state) {
            if ((this.getImpositionDefaultJobPropsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getImpositionDefaultJobPropsCompleted(this, new getImpositionDefaultJobPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getImpositionDefaultJobPropsAsync() {
            this.getImpositionDefaultJobPropsAsync(null);
        }
        
        /// <summary>
        /// Lazily caches the three delegates, then starts the call with null inValues; this method
        /// itself never blocks or throws for a failed call.
        /// </summary>
        public void getImpositionDefaultJobPropsAsync(object userState) {
            if ((this.onBegingetImpositionDefaultJobPropsDelegate == null)) {
                this.onBegingetImpositionDefaultJobPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetImpositionDefaultJobProps);
            }
            if ((this.onEndgetImpositionDefaultJobPropsDelegate == null)) {
                this.onEndgetImpositionDefaultJobPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetImpositionDefaultJobProps);
            }
            if ((this.ongetImpositionDefaultJobPropsCompletedDelegate == null)) {
                this.ongetImpositionDefaultJobPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetImpositionDefaultJobPropsCompleted);
            }
            base.InvokeAsync(this.onBegingetImpositionDefaultJobPropsDelegate, null, this.onEndgetImpositionDefaultJobPropsDelegate, this.ongetImpositionDefaultJobPropsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation that takes and returns whole message objects. Because it is
        /// explicit, it can be reached only through a PrintServicePortType reference, which is why
        /// the public overloads cast this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getMySettingsInfoResponse TalviTec.PPSP.PrintService.PrintServicePortType.getMySettingsInfo(TalviTec.PPSP.PrintService.getMySettingsInfoRequest request) {
            return base.Channel.getMySettingsInfo(request);
        }
        
        /// <summary>
        /// Builds a request holding engineType and sends it. The response is then split: its status
        /// goes to the out parameter and its props becomes the return value. For example,
        /// getMySettingsInfo("A", out s) sends a request with engineType "A", returns
        /// response.props and sets s to response.status.
        /// </summary>
        public PropDict getMySettingsInfo(string engineType, out ServiceResult status) {
            getMySettingsInfoRequest inValue = new getMySettingsInfoRequest();
            inValue.engineType = engineType;
            // The cast selects the explicit interface member. Without it, no overload on the class
            // accepts a getMySettingsInfoRequest and the call would not compile.
            getMySettingsInfoResponse retVal = ((PrintServicePortType)(this)).getMySettingsInfo(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit Begin that forwards the prebuilt request and callback to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetMySettingsInfo(TalviTec.PPSP.PrintService.getMySettingsInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetMySettingsInfo(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin that wraps engineType in a fresh request, the same way the synchronous
        /// overload does, before the explicit Begin sends it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetMySettingsInfo(string engineType, System.AsyncCallback callback, object asyncState) {
            getMySettingsInfoRequest inValue = new getMySettingsInfoRequest();
            inValue.engineType = engineType;
            return ((PrintServicePortType)(this)).BegingetMySettingsInfo(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End returning the full response message; the public End below picks it apart.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getMySettingsInfoResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetMySettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndgetMySettingsInfo(result);
        }
        
        /// <summary>
        /// Unlike EndgetImpositionDefaultJobProps, this takes result first and the out status
        /// second. Callers must follow each operation's own signature.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetMySettingsInfo(System.IAsyncResult result, out ServiceResult status) {
            getMySettingsInfoResponse retVal = ((PrintServicePortType)(this)).EndgetMySettingsInfo(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Reads the single argument that getMySettingsInfoAsync placed at index 0. A null element
        /// casts to a null engineType without error, while an element of any other type would throw
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBegingetMySettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string engineType = ((string)(inValues[0]));
            return this.BegingetMySettingsInfo(engineType, callback, asyncState);
        }
        
        /// <summary>
        /// Results layout: index 0 is status and index 1 is the PropDict props.
        /// </summary>
        private object[] OnEndgetMySettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status;
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetMySettingsInfo(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Typed event raise for getMySettingsInfo, skipped when nobody is subscribed.
        /// </summary>
        private void OngetMySettingsInfoCompleted(object state) {
            if ((this.getMySettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getMySettingsInfoCompleted(this, new getMySettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getMySettingsInfoAsync(string engineType) {
            this.getMySettingsInfoAsync(engineType, null);
        }
        
        /// <summary>
        /// Packs engineType as the only element of inValues. Its position must stay index 0,
        /// because OnBegingetMySettingsInfo reads it there.
        /// </summary>
        public void getMySettingsInfoAsync(string engineType, object userState) {
            if ((this.onBegingetMySettingsInfoDelegate == null)) {
                this.onBegingetMySettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetMySettingsInfo);
            }
            if ((this.onEndgetMySettingsInfoDelegate == null)) {
                this.onEndgetMySettingsInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetMySettingsInfo);
            }
            if ((this.ongetMySettingsInfoCompletedDelegate == null)) {
                this.ongetMySettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetMySettingsInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetMySettingsInfoDelegate, new object[] {
                        engineType}, this.onEndgetMySettingsInfoDelegate, this.ongetMySettingsInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The reverse of the other getters: the ServiceResult is the return value and the PropDict
        /// comes back through an out parameter. jobid is passed through unchecked.
        /// </summary>
        public ServiceResult getHaveThumbnailInfo(out PropDict props, uint jobid) {
            return base.Channel.getHaveThumbnailInfo(out props, jobid);
        }
        
        /// <summary>
        /// Starts the thumbnail query for jobid; pair the IAsyncResult with
        /// EndgetHaveThumbnailInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetHaveThumbnailInfo(uint jobid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetHaveThumbnailInfo(jobid, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the thumbnail query and, as in the synchronous form, returns the ServiceResult
        /// while props arrives through out.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetHaveThumbnailInfo(out PropDict props, System.IAsyncResult result) {
            return base.Channel.EndgetHaveThumbnailInfo(out props, result);
        }
        
        /// <summary>
        /// Unboxes inValues[0] as uint, which needs the element to be a boxed uint exactly.
        /// getHaveThumbnailInfoAsync guarantees this through its uint parameter; a boxed int 5, for
        /// example, would throw InvalidCastException here.
        /// </summary>
        private System.IAsyncResult OnBegingetHaveThumbnailInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobid = ((uint)(inValues[0]));
            return this.BegingetHaveThumbnailInfo(jobid, callback, asyncState);
        }
        
        /// <summary>
        /// The Results layout is reversed from the status-first operations: index 0 is the PropDict
        /// props and index 1 the ServiceResult. Readers of e.Results must not assume status sits at
        /// index 0.
        /// </summary>
        private object[] OnEndgetHaveThumbnailInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict props;
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndgetHaveThumbnailInfo(out props, result);
            return new object[] {
                    props,
                    retVal};
        }
        
        /// <summary>
        /// Completion raise for the thumbnail query; the outcome is lost when no handler is
        /// attached.
        /// </summary>
        private void OngetHaveThumbnailInfoCompleted(object state) {
            if ((this.getHaveThumbnailInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getHaveThumbnailInfoCompleted(this, new getHaveThumbnailInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getHaveThumbnailInfoAsync(uint jobid) {
            this.getHaveThumbnailInfoAsync(jobid, null);
        }
        
        /// <summary>
        /// Boxes jobid as a uint into a one-element inValues array, which is the exact type
        /// OnBegingetHaveThumbnailInfo unboxes.
        /// </summary>
        public void getHaveThumbnailInfoAsync(uint jobid, object userState) {
            if ((this.onBegingetHaveThumbnailInfoDelegate == null)) {
                this.onBegingetHaveThumbnailInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetHaveThumbnailInfo);
            }
            if ((this.onEndgetHaveThumbnailInfoDelegate == null)) {
                this.onEndgetHaveThumbnailInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetHaveThumbnailInfo);
            }
            if ((this.ongetHaveThumbnailInfoCompletedDelegate == null)) {
                this.ongetHaveThumbnailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetHaveThumbnailInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetHaveThumbnailInfoDelegate, new object[] {
                        jobid}, this.onEndgetHaveThumbnailInfoDelegate, this.ongetHaveThumbnailInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call that sends all four arguments as given and returns the service's
        /// JobPropServiceResult. This operation has no out parameters.
        /// </summary>
        public JobPropServiceResult setJobPrintOptionProps(int clientID, uint jobId, PropDict props, int setOption) {
            return base.Channel.setJobPrintOptionProps(clientID, jobId, props, setOption);
        }
        
        /// <summary>
        /// Non-blocking start carrying the same four arguments; the IAsyncResult belongs to
        /// EndsetJobPrintOptionProps.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetJobPrintOptionProps(int clientID, uint jobId, PropDict props, int setOption, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetJobPrintOptionProps(clientID, jobId, props, setOption, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the JobPropServiceResult of a call started by
        /// BeginsetJobPrintOptionProps, rethrowing any failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public JobPropServiceResult EndsetJobPrintOptionProps(System.IAsyncResult result) {
            return base.Channel.EndsetJobPrintOptionProps(result);
        }
        
        /// <summary>
        /// Unpacks four positional arguments. Index 0 is the int clientID, 1 the uint jobId, 2 the
        /// PropDict props and 3 the int setOption. Each unboxing cast needs the exact boxed type,
        /// so swapping clientID and jobId in setJobPrintOptionPropsAsync would throw
        /// InvalidCastException on the uint unboxing. A null props element passes through as null.
        /// </summary>
        private System.IAsyncResult OnBeginsetJobPrintOptionProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[2]));
            int setOption = ((int)(inValues[3]));
            return this.BeginsetJobPrintOptionProps(clientID, jobId, props, setOption, callback, asyncState);
        }
        
        /// <summary>
        /// Results holds one element, the JobPropServiceResult at index 0.
        /// </summary>
        private object[] OnEndsetJobPrintOptionProps(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.JobPropServiceResult retVal = this.EndsetJobPrintOptionProps(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setJobPrintOptionPropsCompleted only when subscribed.
        /// </summary>
        private void OnsetJobPrintOptionPropsCompleted(object state) {
            if ((this.setJobPrintOptionPropsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setJobPrintOptionPropsCompleted(this, new setJobPrintOptionPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setJobPrintOptionPropsAsync(int clientID, uint jobId, PropDict props, int setOption) {
            this.setJobPrintOptionPropsAsync(clientID, jobId, props, setOption, null);
        }
        
        /// <summary>
        /// The array order here (clientID, jobId, props, setOption) is the contract that
        /// OnBeginsetJobPrintOptionProps depends on. Adding or moving a parameter means changing
        /// both methods together.
        /// </summary>
        public void setJobPrintOptionPropsAsync(int clientID, uint jobId, PropDict props, int setOption, object userState) {
            if ((this.onBeginsetJobPrintOptionPropsDelegate == null)) {
                this.onBeginsetJobPrintOptionPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetJobPrintOptionProps);
            }
            if ((this.onEndsetJobPrintOptionPropsDelegate == null)) {
                this.onEndsetJobPrintOptionPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetJobPrintOptionProps);
            }
            if ((this.onsetJobPrintOptionPropsCompletedDelegate == null)) {
                this.onsetJobPrintOptionPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetJobPrintOptionPropsCompleted);
            }
            base.InvokeAsync(this.onBeginsetJobPrintOptionPropsDelegate, new object[] {
                        clientID,
                        jobId,
                        props,
                        setOption}, this.onEndsetJobPrintOptionPropsDelegate, this.onsetJobPrintOptionPropsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking pass-through that sends clientID, jobId and props and returns only a
        /// ServiceResult.
        /// </summary>
        public ServiceResult setNumOfPages(int clientID, uint jobId, PropDict props) {
            return base.Channel.setNumOfPages(clientID, jobId, props);
        }
        
        /// <summary>
        /// Starts setNumOfPages without blocking; complete it with EndsetNumOfPages.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetNumOfPages(int clientID, uint jobId, PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetNumOfPages(clientID, jobId, props, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ServiceResult of the started call, waiting if it is not done yet.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetNumOfPages(System.IAsyncResult result) {
            return base.Channel.EndsetNumOfPages(result);
        }
        
        /// <summary>
        /// Reads three positional arguments in the order setNumOfPagesAsync packs them: int, uint,
        /// then PropDict. The uint unboxing fails unless index 1 holds a boxed uint.
        /// </summary>
        private System.IAsyncResult OnBeginsetNumOfPages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[2]));
            return this.BeginsetNumOfPages(clientID, jobId, props, callback, asyncState);
        }
        
        /// <summary>
        /// Results is a single-element array holding the ServiceResult.
        /// </summary>
        private object[] OnEndsetNumOfPages(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetNumOfPages(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completion to setNumOfPagesCompleted when a handler exists.
        /// </summary>
        private void OnsetNumOfPagesCompleted(object state) {
            if ((this.setNumOfPagesCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setNumOfPagesCompleted(this, new setNumOfPagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setNumOfPagesAsync(int clientID, uint jobId, PropDict props) {
            this.setNumOfPagesAsync(clientID, jobId, props, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use and packs the three arguments in the fixed order that
        /// OnBeginsetNumOfPages expects.
        /// </summary>
        public void setNumOfPagesAsync(int clientID, uint jobId, PropDict props, object userState) {
            if ((this.onBeginsetNumOfPagesDelegate == null)) {
                this.onBeginsetNumOfPagesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetNumOfPages);
            }
            if ((this.onEndsetNumOfPagesDelegate == null)) {
                this.onEndsetNumOfPagesDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetNumOfPages);
            }
            if ((this.onsetNumOfPagesCompletedDelegate == null)) {
                this.onsetNumOfPagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetNumOfPagesCompleted);
            }
            base.InvokeAsync(this.onBeginsetNumOfPagesDelegate, new object[] {
                        clientID,
                        jobId,
                        props}, this.onEndsetNumOfPagesDelegate, this.onsetNumOfPagesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit message-level member for the colored tag list; it receives the empty request
        /// built by the public overloads.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getJobTagListWithColorResponse TalviTec.PPSP.PrintService.PrintServicePortType.getJobTagListWithColor(TalviTec.PPSP.PrintService.getJobTagListWithColorRequest request) {
            return base.Channel.getJobTagListWithColor(request);
        }
        
        /// <summary>
        /// The request carries no fields, so every call asks for the same thing. Status and props
        /// are split out of the response just as getMySettingsInfo does.
        /// </summary>
        public PropDict getJobTagListWithColor(out ServiceResult status) {
            getJobTagListWithColorRequest inValue = new getJobTagListWithColorRequest();
            getJobTagListWithColorResponse retVal = ((PrintServicePortType)(this)).getJobTagListWithColor(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit Begin that forwards the empty request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetJobTagListWithColor(TalviTec.PPSP.PrintService.getJobTagListWithColorRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobTagListWithColor(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin that needs no arguments beyond the callback and state; it builds the empty
        /// request itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobTagListWithColor(System.AsyncCallback callback, object asyncState) {
            getJobTagListWithColorRequest inValue = new getJobTagListWithColorRequest();
            return ((PrintServicePortType)(this)).BegingetJobTagListWithColor(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End returning the whole response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getJobTagListWithColorResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetJobTagListWithColor(System.IAsyncResult result) {
            return base.Channel.EndgetJobTagListWithColor(result);
        }
        
        /// <summary>
        /// Unwraps the response, with result first and the out status second, in the same order as
        /// EndgetMySettingsInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetJobTagListWithColor(System.IAsyncResult result, out ServiceResult status) {
            getJobTagListWithColorResponse retVal = ((PrintServicePortType)(this)).EndgetJobTagListWithColor(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// No inputs, so inValues is ignored; getJobTagListWithColorAsync supplies null.
        /// </summary>
        private System.IAsyncResult OnBegingetJobTagListWithColor(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetJobTagListWithColor(callback, asyncState);
        }
        
        /// <summary>
        /// Results layout: status at index 0 and the PropDict at index 1.
        /// </summary>
        private object[] OnEndgetJobTagListWithColor(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status;
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetJobTagListWithColor(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getJobTagListWithColorCompleted only for subscribed handlers.
        /// </summary>
        private void OngetJobTagListWithColorCompleted(object state) {
            if ((this.getJobTagListWithColorCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobTagListWithColorCompleted(this, new getJobTagListWithColorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getJobTagListWithColorAsync() {
            this.getJobTagListWithColorAsync(null);
        }
        
        /// <summary>
        /// Starts the colored tag-list request with null inValues after making sure the three
        /// delegates exist.
        /// </summary>
        public void getJobTagListWithColorAsync(object userState) {
            if ((this.onBegingetJobTagListWithColorDelegate == null)) {
                this.onBegingetJobTagListWithColorDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobTagListWithColor);
            }
            if ((this.onEndgetJobTagListWithColorDelegate == null)) {
                this.onEndgetJobTagListWithColorDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobTagListWithColor);
            }
            if ((this.ongetJobTagListWithColorCompletedDelegate == null)) {
                this.ongetJobTagListWithColorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobTagListWithColorCompleted);
            }
            base.InvokeAsync(this.onBegingetJobTagListWithColorDelegate, null, this.onEndgetJobTagListWithColorDelegate, this.ongetJobTagListWithColorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for the plain tag list. Its response carries an array field, ary, rather
        /// than a props dictionary.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getJobTagListResponse TalviTec.PPSP.PrintService.PrintServicePortType.getJobTagList(TalviTec.PPSP.PrintService.getJobTagListRequest request) {
            return base.Channel.getJobTagList(request);
        }
        
        /// <summary>
        /// Returns the response's PropArray and sets status, which is the only difference in shape
        /// from getJobTagListWithColor.
        /// </summary>
        public PropArray getJobTagList(out ServiceResult status) {
            getJobTagListRequest inValue = new getJobTagListRequest();
            getJobTagListResponse retVal = ((PrintServicePortType)(this)).getJobTagList(inValue);
            status = retVal.status;
            return retVal.ary;
        }
        
        /// <summary>
        /// Explicit Begin forwarding the empty getJobTagListRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetJobTagList(TalviTec.PPSP.PrintService.getJobTagListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobTagList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin that builds the empty request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobTagList(System.AsyncCallback callback, object asyncState) {
            getJobTagListRequest inValue = new getJobTagListRequest();
            return ((PrintServicePortType)(this)).BegingetJobTagList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End returning the full getJobTagListResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getJobTagListResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetJobTagList(System.IAsyncResult result) {
            return base.Channel.EndgetJobTagList(result);
        }
        
        /// <summary>
        /// Splits the response into the PropArray return value and the out status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetJobTagList(System.IAsyncResult result, out ServiceResult status) {
            getJobTagListResponse retVal = ((PrintServicePortType)(this)).EndgetJobTagList(result);
            status = retVal.status;
            return retVal.ary;
        }
        
        /// <summary>
        /// inValues is unused; the operation takes no arguments.
        /// </summary>
        private System.IAsyncResult OnBegingetJobTagList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetJobTagList(callback, asyncState);
        }
        
        /// <summary>
        /// Results layout: status at index 0 and the PropArray at index 1.
        /// </summary>
        private object[] OnEndgetJobTagList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status;
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetJobTagList(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Completion raise for the plain tag list.
        /// </summary>
        private void OngetJobTagListCompleted(object state) {
            if ((this.getJobTagListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobTagListCompleted(this, new getJobTagListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getJobTagListAsync() {
            this.getJobTagListAsync(null);
        }
        
        /// <summary>
        /// Same lazy caching as the other Async methods, with null inValues because there is
        /// nothing to pass.
        /// </summary>
        public void getJobTagListAsync(object userState) {
            if ((this.onBegingetJobTagListDelegate == null)) {
                this.onBegingetJobTagListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobTagList);
            }
            if ((this.onEndgetJobTagListDelegate == null)) {
                this.onEndgetJobTagListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobTagList);
            }
            if ((this.ongetJobTagListCompletedDelegate == null)) {
                this.ongetJobTagListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobTagListCompleted);
            }
            base.InvokeAsync(this.onBegingetJobTagListDelegate, null, this.onEndgetJobTagListDelegate, this.ongetJobTagListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for adding a tag. Its response exposes a single result field and no
        /// payload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.addJobTagResponse TalviTec.PPSP.PrintService.PrintServicePortType.addJobTag(TalviTec.PPSP.PrintService.addJobTagRequest request) {
            return base.Channel.addJobTag(request);
        }
        
        /// <summary>
        /// Wraps tagName in a request and returns the response's result directly, with no out
        /// parameters. A null tagName is placed in the request as is.
        /// </summary>
        public ServiceResult addJobTag(string tagName) {
            addJobTagRequest inValue = new addJobTagRequest();
            inValue.tagName = tagName;
            addJobTagResponse retVal = ((PrintServicePortType)(this)).addJobTag(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin forwarding the prepared addJobTagRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginaddJobTag(TalviTec.PPSP.PrintService.addJobTagRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddJobTag(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin that wraps tagName before the explicit Begin sends it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddJobTag(string tagName, System.AsyncCallback callback, object asyncState) {
            addJobTagRequest inValue = new addJobTagRequest();
            inValue.tagName = tagName;
            return ((PrintServicePortType)(this)).BeginaddJobTag(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End returning the addJobTagResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.addJobTagResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndaddJobTag(System.IAsyncResult result) {
            return base.Channel.EndaddJobTag(result);
        }
        
        /// <summary>
        /// Extracts only the result field from the completed response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndaddJobTag(System.IAsyncResult result) {
            addJobTagResponse retVal = ((PrintServicePortType)(this)).EndaddJobTag(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Casts the lone inValues element back to string; addJobTagAsync places tagName at index
        /// 0.
        /// </summary>
        private System.IAsyncResult OnBeginaddJobTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string tagName = ((string)(inValues[0]));
            return this.BeginaddJobTag(tagName, callback, asyncState);
        }
        
        /// <summary>
        /// Results holds one element, the ServiceResult.
        /// </summary>
        private object[] OnEndaddJobTag(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndaddJobTag(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises addJobTagCompleted only when a handler is attached.
        /// </summary>
        private void OnaddJobTagCompleted(object state) {
            if ((this.addJobTagCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addJobTagCompleted(this, new addJobTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void addJobTagAsync(string tagName) {
            this.addJobTagAsync(tagName, null);
        }
        
        /// <summary>
        /// Packs tagName as the only array element and starts the call; the outcome is reported
        /// solely through addJobTagCompleted.
        /// </summary>
        public void addJobTagAsync(string tagName, object userState) {
            if ((this.onBeginaddJobTagDelegate == null)) {
                this.onBeginaddJobTagDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginaddJobTag);
            }
            if ((this.onEndaddJobTagDelegate == null)) {
                this.onEndaddJobTagDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndaddJobTag);
            }
            if ((this.onaddJobTagCompletedDelegate == null)) {
                this.onaddJobTagCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddJobTagCompleted);
            }
            base.InvokeAsync(this.onBeginaddJobTagDelegate, new object[] {
                        tagName}, this.onEndaddJobTagDelegate, this.onaddJobTagCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for deleting a tag, shaped like addJobTag: a tagName request and a
        /// response with a result field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.deleteJobTagResponse TalviTec.PPSP.PrintService.PrintServicePortType.deleteJobTag(TalviTec.PPSP.PrintService.deleteJobTagRequest request) {
            return base.Channel.deleteJobTag(request);
        }
        
        /// <summary>
        /// Builds the deleteJobTagRequest from tagName and returns only the response's result.
        /// </summary>
        public ServiceResult deleteJobTag(string tagName) {
            deleteJobTagRequest inValue = new deleteJobTagRequest();
            inValue.tagName = tagName;
            deleteJobTagResponse retVal = ((PrintServicePortType)(this)).deleteJobTag(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin forwarding the delete request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegindeleteJobTag(TalviTec.PPSP.PrintService.deleteJobTagRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteJobTag(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin that wraps tagName into a fresh request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteJobTag(string tagName, System.AsyncCallback callback, object asyncState) {
            deleteJobTagRequest inValue = new deleteJobTagRequest();
            inValue.tagName = tagName;
            return ((PrintServicePortType)(this)).BegindeleteJobTag(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End returning the deleteJobTagResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.deleteJobTagResponse TalviTec.PPSP.PrintService.PrintServicePortType.EnddeleteJobTag(System.IAsyncResult result) {
            return base.Channel.EnddeleteJobTag(result);
        }
        
        /// <summary>
        /// Returns the result field of the finished delete call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EnddeleteJobTag(System.IAsyncResult result) {
            deleteJobTagResponse retVal = ((PrintServicePortType)(this)).EnddeleteJobTag(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads tagName from index 0 of inValues.
        /// </summary>
        private System.IAsyncResult OnBegindeleteJobTag(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string tagName = ((string)(inValues[0]));
            return this.BegindeleteJobTag(tagName, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element Results holding the ServiceResult of the delete.
        /// </summary>
        private object[] OnEnddeleteJobTag(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EnddeleteJobTag(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteJobTagCompleted with the typed args when subscribed; otherwise the
        /// completion is dropped.
        /// </summary>
        private void OndeleteJobTagCompleted(object state) {
            if ((this.deleteJobTagCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteJobTagCompleted(this, new deleteJobTagCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
