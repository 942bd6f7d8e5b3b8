/*
 * Client-side proxy operations for a remote print service, each forwarding to the channel that
 * ClientBase holds. Most operations come in three forms: a blocking call, a Begin/End pair built
 * on IAsyncResult, and an event-based Async method. In the event-based form, the arguments are
 * packed into an object array and handed to ClientBase.InvokeAsync. A private OnBegin helper
 * unpacks them by position and calls Begin; an OnEnd helper calls End and packs any out or ref
 * values and the return value into a result array; an OnCompleted helper raises the matching
 * Completed event. The three helper delegates for each operation are created on first use and
 * cached in instance fields, so later calls reuse them. PaperSizeMoveFile is the exception to
 * plain forwarding: its channel contract takes a request object and returns a response object, so
 * its public methods build the request from three arguments and hand back only the response's
 * result field.
 */
namespace TalviTec.PPSP.PrintService
{
    using System;
    using System.ServiceModel;

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType
    {
        /// <summary>
        /// Builds a PaperSizeMoveFileRequest from the three arguments, sends it over the channel
        /// synchronously and returns only the result field of the response. Any other content of
        /// the response object is not exposed to the caller.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult PaperSizeMoveFile(string strSrcList, string strDistList, bool bForce)
        {
            TalviTec.PPSP.PrintService.PaperSizeMoveFileRequest inValue = new TalviTec.PPSP.PrintService.PaperSizeMoveFileRequest();
            inValue.strSrcList = strSrcList;
            inValue.strDistList = strDistList;
            inValue.bForce = bForce;
            // The overload that takes the request object is reached through an interface-typed
            // reference to this client, so the cast selects it rather than recursing into this
            // three-argument method.
            TalviTec.PPSP.PrintService.PaperSizeMoveFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).PaperSizeMoveFile(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Explicit interface member, so it is callable only through a PrintServicePortType
        /// reference. It passes the ready-made request straight to the channel and keeps the
        /// request-typed signature off the class's public surface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginPaperSizeMoveFile(TalviTec.PPSP.PrintService.PaperSizeMoveFileRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginPaperSizeMoveFile(request, callback, asyncState);
        }

        /// <summary>
        /// Public async start that mirrors the blocking overload. The three values go into a new
        /// request object, and the IAsyncResult it returns must later be given to
        /// EndPaperSizeMoveFile to collect the outcome.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginPaperSizeMoveFile(string strSrcList, string strDistList, bool bForce, System.AsyncCallback callback, object asyncState)
        {
            TalviTec.PPSP.PrintService.PaperSizeMoveFileRequest inValue = new TalviTec.PPSP.PrintService.PaperSizeMoveFileRequest();
            inValue.strSrcList = strSrcList;
            inValue.strDistList = strDistList;
            inValue.bForce = bForce;
            // As in the blocking call, the interface cast routes to the explicit Begin member,
            // which forwards the request to the channel.
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginPaperSizeMoveFile(inValue, callback, asyncState);
        }

        /// <summary>
        /// Returns the whole response object for a call started by BeginPaperSizeMoveFile; the
        /// public End below unwraps it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.PaperSizeMoveFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndPaperSizeMoveFile(System.IAsyncResult result)
        {
            return base.Channel.EndPaperSizeMoveFile(result);
        }

        /// <summary>
        /// Completes a call begun with the public BeginPaperSizeMoveFile and reduces the response
        /// to its result field, matching what the blocking PaperSizeMoveFile returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndPaperSizeMoveFile(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.PaperSizeMoveFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndPaperSizeMoveFile(result);
            return retVal.result;
        }

        /// <summary>
        /// Called by InvokeAsync with the array that PaperSizeMoveFileAsync built. Indexes 0, 1 and
        /// 2 must stay in the same order as that array. The cast at index 2 unboxes, so it needs a
        /// boxed bool in that slot.
        /// </summary>
        private System.IAsyncResult OnBeginPaperSizeMoveFile(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string strSrcList = ((string)(inValues[0]));
            string strDistList = ((string)(inValues[1]));
            bool bForce = ((bool)(inValues[2]));
            return BeginPaperSizeMoveFile(strSrcList, strDistList, bForce, callback, asyncState);
        }

        /// <summary>
        /// Wraps the single ResourceResult in a one-element array. InvokeAsync passes this array on
        /// as Results, so Results[0] is the ResourceResult for anyone reading the completed event's
        /// arguments.
        /// </summary>
        private object[] OnEndPaperSizeMoveFile(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ResourceResult retVal = EndPaperSizeMoveFile(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// InvokeAsync hands this callback an InvokeAsyncCompletedEventArgs as state, which is why
        /// the cast is needed. When nothing is subscribed to PaperSizeMoveFileCompleted, the
        /// outcome, including any error, is simply dropped.
        /// </summary>
        private void OnPaperSizeMoveFileCompleted(object state)
        {
            if ((this.PaperSizeMoveFileCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PaperSizeMoveFileCompleted(this, new PaperSizeMoveFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that starts the call with a null userState, so handlers cannot tell
        /// concurrent calls apart by state.
        /// </summary>
        public void PaperSizeMoveFileAsync(string strSrcList, string strDistList, bool bForce)
        {
            this.PaperSizeMoveFileAsync(strSrcList, strDistList, bForce, null);
        }

        /// <summary>
        /// Creates each of the three helper delegates only while its field is still null and reuses
        /// the cached instance afterwards. The array built below must keep the order strSrcList,
        /// strDistList, bForce, because OnBeginPaperSizeMoveFile reads them by position.
        /// </summary>
        public void PaperSizeMoveFileAsync(string strSrcList, string strDistList, bool bForce, object userState)
        {
            if ((this.onBeginPaperSizeMoveFileDelegate == null))
            {
                this.onBeginPaperSizeMoveFileDelegate = new BeginOperationDelegate(this.OnBeginPaperSizeMoveFile);
            }
            if ((this.onEndPaperSizeMoveFileDelegate == null))
            {
                this.onEndPaperSizeMoveFileDelegate = new EndOperationDelegate(this.OnEndPaperSizeMoveFile);
            }
            if ((this.onPaperSizeMoveFileCompletedDelegate == null))
            {
                this.onPaperSizeMoveFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPaperSizeMoveFileCompleted);
            }
            // InvokeAsync runs the begin helper with this array, then the end helper when the call
            // finishes, then the completion callback with the results. An exception thrown in End
            // reaches handlers as the event's Error rather than being thrown to the caller of this
            // method.
            base.InvokeAsync(this.onBeginPaperSizeMoveFileDelegate, new object[] {
                    strSrcList,
                    strDistList,
                    bForce}, this.onEndPaperSizeMoveFileDelegate, this.onPaperSizeMoveFileCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards straight to the channel with no wrapper objects; the ServiceResult comes back
        /// exactly as the channel returns it.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult printJob(uint jobId, TalviTec.PPSP.PrintService.PropDict props)
        {
            return base.Channel.printJob(jobId, props);
        }

        /// <summary>
        /// Starts printJob without blocking; pass the returned IAsyncResult to EndprintJob to
        /// obtain the ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintJob(uint jobId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginprintJob(jobId, props, callback, asyncState);
        }

        /// <summary>
        /// Completes a call begun by BeginprintJob and returns its ServiceResult unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndprintJob(System.IAsyncResult result)
        {
            return base.Channel.EndprintJob(result);
        }

        /// <summary>
        /// Index 0 must hold a boxed uint, because unboxing requires the exact type: a boxed int
        /// such as 5 placed there would fail the cast even though the number fits. printJobAsync
        /// takes jobId as uint, so the array it builds satisfies this.
        /// </summary>
        private System.IAsyncResult OnBeginprintJob(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            uint jobId = ((uint)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return BeginprintJob(jobId, props, callback, asyncState);
        }

        /// <summary>
        /// Results[0] is the ServiceResult from EndprintJob.
        /// </summary>
        private object[] OnEndprintJob(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult retVal = EndprintJob(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises printJobCompleted with the results, error, cancel flag and user state from
        /// InvokeAsync; with no subscriber the outcome is discarded.
        /// </summary>
        private void OnprintJobCompleted(object state)
        {
            if ((this.printJobCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.printJobCompleted(this, new printJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void printJobAsync(uint jobId, TalviTec.PPSP.PrintService.PropDict props)
        {
            this.printJobAsync(jobId, props, null);
        }

        /// <summary>
        /// The helper delegates are created once per client instance and then reused. The array
        /// order jobId, props maps to indexes 0 and 1 in OnBeginprintJob.
        /// </summary>
        public void printJobAsync(uint jobId, TalviTec.PPSP.PrintService.PropDict props, object userState)
        {
            if ((this.onBeginprintJobDelegate == null))
            {
                this.onBeginprintJobDelegate = new BeginOperationDelegate(this.OnBeginprintJob);
            }
            if ((this.onEndprintJobDelegate == null))
            {
                this.onEndprintJobDelegate = new EndOperationDelegate(this.OnEndprintJob);
            }
            if ((this.onprintJobCompletedDelegate == null))
            {
                this.onprintJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintJobCompleted);
            }
            base.InvokeAsync(this.onBeginprintJobDelegate, new object[] {
                    jobId,
                    props}, this.onEndprintJobDelegate, this.onprintJobCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the property dictionary to the service's faultJobRecovery operation and returns
        /// its ServiceResult directly.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult faultJobRecovery(TalviTec.PPSP.PrintService.PropDict dict)
        {
            return base.Channel.faultJobRecovery(dict);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginfaultJobRecovery(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginfaultJobRecovery(dict, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndfaultJobRecovery(System.IAsyncResult result)
        {
            return base.Channel.EndfaultJobRecovery(result);
        }

        /// <summary>
        /// The dictionary is the only input, so it sits at index 0 of the array that
        /// faultJobRecoveryAsync builds.
        /// </summary>
        private System.IAsyncResult OnBeginfaultJobRecovery(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return BeginfaultJobRecovery(dict, callback, asyncState);
        }

        /// <summary>
        /// One-element result array whose index 0 holds the ServiceResult.
        /// </summary>
        private object[] OnEndfaultJobRecovery(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult retVal = EndfaultJobRecovery(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Casts the posted state to InvokeAsyncCompletedEventArgs and raises
        /// faultJobRecoveryCompleted only when a handler is attached.
        /// </summary>
        private void OnfaultJobRecoveryCompleted(object state)
        {
            if ((this.faultJobRecoveryCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.faultJobRecoveryCompleted(this, new faultJobRecoveryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void faultJobRecoveryAsync(TalviTec.PPSP.PrintService.PropDict dict)
        {
            this.faultJobRecoveryAsync(dict, null);
        }

        /// <summary>
        /// Lazily creates and caches the three helper delegates, then starts the call with the
        /// dictionary as the single packed argument.
        /// </summary>
        public void faultJobRecoveryAsync(TalviTec.PPSP.PrintService.PropDict dict, object userState)
        {
            if ((this.onBeginfaultJobRecoveryDelegate == null))
            {
                this.onBeginfaultJobRecoveryDelegate = new BeginOperationDelegate(this.OnBeginfaultJobRecovery);
            }
            if ((this.onEndfaultJobRecoveryDelegate == null))
            {
                this.onEndfaultJobRecoveryDelegate = new EndOperationDelegate(this.OnEndfaultJobRecovery);
            }
            if ((this.onfaultJobRecoveryCompletedDelegate == null))
            {
                this.onfaultJobRecoveryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnfaultJobRecoveryCompleted);
            }
            base.InvokeAsync(this.onBeginfaultJobRecoveryDelegate, new object[] {
                    dict}, this.onEndfaultJobRecoveryDelegate, this.onfaultJobRecoveryCompletedDelegate, userState);
        }

        /// <summary>
        /// Yields two outputs: the PropDict is the return value and the ServiceResult arrives
        /// through the out parameter. This is the reverse of getThumbnailEditPropData, where the
        /// ServiceResult is returned and the dictionary comes out.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict readyPrint(out TalviTec.PPSP.PrintService.ServiceResult status, int clientID, TalviTec.PPSP.PrintService.PropDict printInfoDict)
        {
            return base.Channel.readyPrint(out status, clientID, printInfoDict);
        }

        /// <summary>
        /// The async start takes only the two inputs; the out status is collected later by
        /// EndreadyPrint.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreadyPrint(int clientID, TalviTec.PPSP.PrintService.PropDict printInfoDict, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginreadyPrint(clientID, printInfoDict, callback, asyncState);
        }

        /// <summary>
        /// Delivers the status through out and the dictionary as the return value, for the
        /// IAsyncResult from BeginreadyPrint.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndreadyPrint(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result)
        {
            return base.Channel.EndreadyPrint(out status, result);
        }

        /// <summary>
        /// Reads clientID as an int at index 0 and printInfoDict at index 1, matching the order
        /// used in readyPrintAsync.
        /// </summary>
        private System.IAsyncResult OnBeginreadyPrint(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int clientID = ((int)(inValues[0]));
            TalviTec.PPSP.PrintService.PropDict printInfoDict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[1]));
            return BeginreadyPrint(clientID, printInfoDict, callback, asyncState);
        }

        /// <summary>
        /// Gives status its default value before EndreadyPrint overwrites it through out. The
        /// result array puts the out value first: Results[0] is the ServiceResult status and
        /// Results[1] is the returned PropDict, so swapping the two entries would hand each one to
        /// code expecting the other.
        /// </summary>
        private object[] OnEndreadyPrint(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = EndreadyPrint(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Wraps the two-entry result array in readyPrintCompletedEventArgs; without a subscriber
        /// the status and dictionary are discarded.
        /// </summary>
        private void OnreadyPrintCompleted(object state)
        {
            if ((this.readyPrintCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.readyPrintCompleted(this, new readyPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void readyPrintAsync(int clientID, TalviTec.PPSP.PrintService.PropDict printInfoDict)
        {
            this.readyPrintAsync(clientID, printInfoDict, null);
        }

        /// <summary>
        /// Packs clientID and printInfoDict in the order OnBeginreadyPrint expects, after creating
        /// any helper delegate that is still null.
        /// </summary>
        public void readyPrintAsync(int clientID, TalviTec.PPSP.PrintService.PropDict printInfoDict, object userState)
        {
            if ((this.onBeginreadyPrintDelegate == null))
            {
                this.onBeginreadyPrintDelegate = new BeginOperationDelegate(this.OnBeginreadyPrint);
            }
            if ((this.onEndreadyPrintDelegate == null))
            {
                this.onEndreadyPrintDelegate = new EndOperationDelegate(this.OnEndreadyPrint);
            }
            if ((this.onreadyPrintCompletedDelegate == null))
            {
                this.onreadyPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreadyPrintCompleted);
            }
            base.InvokeAsync(this.onBeginreadyPrintDelegate, new object[] {
                    clientID,
                    printInfoDict}, this.onEndreadyPrintDelegate, this.onreadyPrintCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends only the job id to the service's print operation and returns the ServiceResult as
        /// received.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult print(uint jobId)
        {
            return base.Channel.print(jobId);
        }

        /// <summary>
        /// Starts print without blocking; Endprint with the same IAsyncResult yields the
        /// ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginprint(uint jobId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.Beginprint(jobId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult Endprint(System.IAsyncResult result)
        {
            return base.Channel.Endprint(result);
        }

        /// <summary>
        /// The job id at index 0 must be a boxed uint for the unboxing cast to succeed.
        /// </summary>
        private System.IAsyncResult OnBeginprint(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            uint jobId = ((uint)(inValues[0]));
            return Beginprint(jobId, callback, asyncState);
        }

        /// <summary>
        /// Results[0] holds the ServiceResult returned by Endprint.
        /// </summary>
        private object[] OnEndprint(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult retVal = Endprint(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises printCompleted only when a handler exists, passing along the error and cancel
        /// flag from InvokeAsync.
        /// </summary>
        private void OnprintCompleted(object state)
        {
            if ((this.printCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.printCompleted(this, new printCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void printAsync(uint jobId)
        {
            this.printAsync(jobId, null);
        }

        /// <summary>
        /// Caches the three helper delegates on first use and starts the call with the job id as
        /// the only packed argument.
        /// </summary>
        public void printAsync(uint jobId, object userState)
        {
            if ((this.onBeginprintDelegate == null))
            {
                this.onBeginprintDelegate = new BeginOperationDelegate(this.OnBeginprint);
            }
            if ((this.onEndprintDelegate == null))
            {
                this.onEndprintDelegate = new EndOperationDelegate(this.OnEndprint);
            }
            if ((this.onprintCompletedDelegate == null))
            {
                this.onprintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintCompleted);
            }
            base.InvokeAsync(this.onBeginprintDelegate, new object[] {
                    jobId}, this.onEndprintDelegate, this.onprintCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the job id to cancelPrintJob and returns the service's ServiceResult without
        /// inspecting it.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult cancelPrintJob(uint jobId)
        {
            return base.Channel.cancelPrintJob(jobId);
        }

        /// <summary>
        /// Async start of cancelPrintJob; the IAsyncResult must go to EndcancelPrintJob.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelPrintJob(uint jobId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegincancelPrintJob(jobId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndcancelPrintJob(System.IAsyncResult result)
        {
            return base.Channel.EndcancelPrintJob(result);
        }

        /// <summary>
        /// Unboxes the job id from index 0; the slot must hold a uint, as cancelPrintJobAsync
        /// supplies.
        /// </summary>
        private System.IAsyncResult OnBegincancelPrintJob(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            uint jobId = ((uint)(inValues[0]));
            return BegincancelPrintJob(jobId, callback, asyncState);
        }

        /// <summary>
        /// Single-entry result array with the ServiceResult at index 0.
        /// </summary>
        private object[] OnEndcancelPrintJob(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult retVal = EndcancelPrintJob(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Forwards the completion to cancelPrintJobCompleted subscribers; if there are none,
        /// nothing observes the outcome.
        /// </summary>
        private void OncancelPrintJobCompleted(object state)
        {
            if ((this.cancelPrintJobCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.cancelPrintJobCompleted(this, new cancelPrintJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void cancelPrintJobAsync(uint jobId)
        {
            this.cancelPrintJobAsync(jobId, null);
        }

        /// <summary>
        /// Same lazy delegate setup as the other operations, with the job id as the only packed
        /// argument.
        /// </summary>
        public void cancelPrintJobAsync(uint jobId, object userState)
        {
            if ((this.onBegincancelPrintJobDelegate == null))
            {
                this.onBegincancelPrintJobDelegate = new BeginOperationDelegate(this.OnBegincancelPrintJob);
            }
            if ((this.onEndcancelPrintJobDelegate == null))
            {
                this.onEndcancelPrintJobDelegate = new EndOperationDelegate(this.OnEndcancelPrintJob);
            }
            if ((this.oncancelPrintJobCompletedDelegate == null))
            {
                this.oncancelPrintJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelPrintJobCompleted);
            }
            base.InvokeAsync(this.onBegincancelPrintJobDelegate, new object[] {
                    jobId}, this.onEndcancelPrintJobDelegate, this.oncancelPrintJobCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the job id to deletePrintJob and returns its ServiceResult unchanged.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult deletePrintJob(uint jobId)
        {
            return base.Channel.deletePrintJob(jobId);
        }

        /// <summary>
        /// Begins deletePrintJob; complete it with EnddeletePrintJob and the same IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeletePrintJob(uint jobId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegindeletePrintJob(jobId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EnddeletePrintJob(System.IAsyncResult result)
        {
            return base.Channel.EnddeletePrintJob(result);
        }

        /// <summary>
        /// Reads the job id from index 0, which deletePrintJobAsync fills with a uint.
        /// </summary>
        private System.IAsyncResult OnBegindeletePrintJob(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            uint jobId = ((uint)(inValues[0]));
            return BegindeletePrintJob(jobId, callback, asyncState);
        }

        /// <summary>
        /// Results[0] is the ServiceResult from EnddeletePrintJob.
        /// </summary>
        private object[] OnEnddeletePrintJob(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult retVal = EnddeletePrintJob(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises deletePrintJobCompleted only when a handler is attached.
        /// </summary>
        private void OndeletePrintJobCompleted(object state)
        {
            if ((this.deletePrintJobCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.deletePrintJobCompleted(this, new deletePrintJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void deletePrintJobAsync(uint jobId)
        {
            this.deletePrintJobAsync(jobId, null);
        }

        /// <summary>
        /// Builds the helper delegates once, then hands the job id to InvokeAsync.
        /// </summary>
        public void deletePrintJobAsync(uint jobId, object userState)
        {
            if ((this.onBegindeletePrintJobDelegate == null))
            {
                this.onBegindeletePrintJobDelegate = new BeginOperationDelegate(this.OnBegindeletePrintJob);
            }
            if ((this.onEnddeletePrintJobDelegate == null))
            {
                this.onEnddeletePrintJobDelegate = new EndOperationDelegate(this.OnEnddeletePrintJob);
            }
            if ((this.ondeletePrintJobCompletedDelegate == null))
            {
                this.ondeletePrintJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeletePrintJobCompleted);
            }
            base.InvokeAsync(this.onBegindeletePrintJobDelegate, new object[] {
                    jobId}, this.onEnddeletePrintJobDelegate, this.ondeletePrintJobCompletedDelegate, userState);
        }

        /// <summary>
        /// Returns the ServiceResult and delivers the edit data through the out dictionary, keyed
        /// by both a job id and a second uint id.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult getThumbnailEditPropData(out TalviTec.PPSP.PrintService.PropDict thumbnailEditDict, uint inJobId, uint inCepId)
        {
            return base.Channel.getThumbnailEditPropData(out thumbnailEditDict, inJobId, inCepId);
        }

        /// <summary>
        /// The async start takes only the two ids; the dictionary comes back later through
        /// EndgetThumbnailEditPropData's out parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetThumbnailEditPropData(uint inJobId, uint inCepId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegingetThumbnailEditPropData(inJobId, inCepId, callback, asyncState);
        }

        /// <summary>
        /// Fills thumbnailEditDict through out and returns the ServiceResult, for a call begun by
        /// BegingetThumbnailEditPropData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndgetThumbnailEditPropData(out TalviTec.PPSP.PrintService.PropDict thumbnailEditDict, System.IAsyncResult result)
        {
            return base.Channel.EndgetThumbnailEditPropData(out thumbnailEditDict, result);
        }

        /// <summary>
        /// Both ids are uint, so placing them in the wrong order would not fail the casts; the job
        /// id and the other id would simply be swapped. getThumbnailEditPropDataAsync must
        /// therefore keep inJobId at index 0 and inCepId at index 1.
        /// </summary>
        private System.IAsyncResult OnBegingetThumbnailEditPropData(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            uint inJobId = ((uint)(inValues[0]));
            uint inCepId = ((uint)(inValues[1]));
            return BegingetThumbnailEditPropData(inJobId, inCepId, callback, asyncState);
        }

        /// <summary>
        /// Starts the dictionary at its default, lets End overwrite it through out, and lists it
        /// first: Results[0] is the PropDict and Results[1] is the ServiceResult.
        /// </summary>
        private object[] OnEndgetThumbnailEditPropData(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.PropDict thumbnailEditDict = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropDict>();
            TalviTec.PPSP.PrintService.ServiceResult retVal = EndgetThumbnailEditPropData(out thumbnailEditDict, result);
            return new object[] {
                    thumbnailEditDict,
                    retVal};
        }

        /// <summary>
        /// Raises getThumbnailEditPropDataCompleted with the two-entry results; without subscribers
        /// the data is discarded.
        /// </summary>
        private void OngetThumbnailEditPropDataCompleted(object state)
        {
            if ((this.getThumbnailEditPropDataCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getThumbnailEditPropDataCompleted(this, new getThumbnailEditPropDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getThumbnailEditPropDataAsync(uint inJobId, uint inCepId)
        {
            this.getThumbnailEditPropDataAsync(inJobId, inCepId, null);
        }

        /// <summary>
        /// Packs inJobId and inCepId in the order OnBegingetThumbnailEditPropData reads them, after
        /// creating any missing helper delegate.
        /// </summary>
        public void getThumbnailEditPropDataAsync(uint inJobId, uint inCepId, object userState)
        {
            if ((this.onBegingetThumbnailEditPropDataDelegate == null))
            {
                this.onBegingetThumbnailEditPropDataDelegate = new BeginOperationDelegate(this.OnBegingetThumbnailEditPropData);
            }
            if ((this.onEndgetThumbnailEditPropDataDelegate == null))
            {
                this.onEndgetThumbnailEditPropDataDelegate = new EndOperationDelegate(this.OnEndgetThumbnailEditPropData);
            }
            if ((this.ongetThumbnailEditPropDataCompletedDelegate == null))
            {
                this.ongetThumbnailEditPropDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetThumbnailEditPropDataCompleted);
            }
            base.InvokeAsync(this.onBegingetThumbnailEditPropDataDelegate, new object[] {
                    inJobId,
                    inCepId}, this.onEndgetThumbnailEditPropDataDelegate, this.ongetThumbnailEditPropDataCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a client id, a job id, a second uint id and the property dictionary to the save
        /// operation and returns its ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult saveThumbnailEditPropData(int clientID, uint jobId, uint inCepId, TalviTec.PPSP.PrintService.PropDict props)
        {
            return base.Channel.saveThumbnailEditPropData(clientID, jobId, inCepId, props);
        }

        /// <summary>
        /// Async start taking all four inputs; EndsaveThumbnailEditPropData collects the
        /// ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveThumbnailEditPropData(int clientID, uint jobId, uint inCepId, TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsaveThumbnailEditPropData(clientID, jobId, inCepId, props, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsaveThumbnailEditPropData(System.IAsyncResult result)
        {
            return base.Channel.EndsaveThumbnailEditPropData(result);
        }

        /// <summary>
        /// Four positional reads: clientID is an int at index 0, the two ids are uints at indexes 1
        /// and 2, and props is at index 3. A boxed int at index 1 or 2 would fail to unbox as uint,
        /// but swapping the two uint ids would go unnoticed.
        /// </summary>
        private System.IAsyncResult OnBeginsaveThumbnailEditPropData(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            uint inCepId = ((uint)(inValues[2]));
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[3]));
            return BeginsaveThumbnailEditPropData(clientID, jobId, inCepId, props, callback, asyncState);
        }

        /// <summary>
        /// Single-entry result array holding the ServiceResult.
        /// </summary>
        private object[] OnEndsaveThumbnailEditPropData(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult retVal = EndsaveThumbnailEditPropData(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises saveThumbnailEditPropDataCompleted when a handler exists, carrying the error and
        /// cancel state from InvokeAsync.
        /// </summary>
        private void OnsaveThumbnailEditPropDataCompleted(object state)
        {
            if ((this.saveThumbnailEditPropDataCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.saveThumbnailEditPropDataCompleted(this, new saveThumbnailEditPropDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void saveThumbnailEditPropDataAsync(int clientID, uint jobId, uint inCepId, TalviTec.PPSP.PrintService.PropDict props)
        {
            this.saveThumbnailEditPropDataAsync(clientID, jobId, inCepId, props, null);
        }

        /// <summary>
        /// The array order clientID, jobId, inCepId, props must match the indexes read in
        /// OnBeginsaveThumbnailEditPropData.
        /// </summary>
        public void saveThumbnailEditPropDataAsync(int clientID, uint jobId, uint inCepId, TalviTec.PPSP.PrintService.PropDict props, object userState)
        {
            if ((this.onBeginsaveThumbnailEditPropDataDelegate == null))
            {
                this.onBeginsaveThumbnailEditPropDataDelegate = new BeginOperationDelegate(this.OnBeginsaveThumbnailEditPropData);
            }
            if ((this.onEndsaveThumbnailEditPropDataDelegate == null))
            {
                this.onEndsaveThumbnailEditPropDataDelegate = new EndOperationDelegate(this.OnEndsaveThumbnailEditPropData);
            }
            if ((this.onsaveThumbnailEditPropDataCompletedDelegate == null))
            {
                this.onsaveThumbnailEditPropDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveThumbnailEditPropDataCompleted);
            }
            base.InvokeAsync(this.onBeginsaveThumbnailEditPropDataDelegate, new object[] {
                    clientID,
                    jobId,
                    inCepId,
                    props}, this.onEndsaveThumbnailEditPropDataDelegate, this.onsaveThumbnailEditPropDataCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes no inputs; the ServiceResult is returned and the dictionary arrives through out.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult getBlankSheetInsertAndEditData(out TalviTec.PPSP.PrintService.PropDict blankSheetInsertAndEditDict)
        {
            return base.Channel.getBlankSheetInsertAndEditData(out blankSheetInsertAndEditDict);
        }

        /// <summary>
        /// Starts the parameterless call; only the callback and state are passed to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetBlankSheetInsertAndEditData(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegingetBlankSheetInsertAndEditData(callback, asyncState);
        }

        /// <summary>
        /// Delivers the dictionary through out and returns the ServiceResult for the matching
        /// BegingetBlankSheetInsertAndEditData call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndgetBlankSheetInsertAndEditData(out TalviTec.PPSP.PrintService.PropDict blankSheetInsertAndEditDict, System.IAsyncResult result)
        {
            return base.Channel.EndgetBlankSheetInsertAndEditData(out blankSheetInsertAndEditDict, result);
        }

        /// <summary>
        /// Ignores inValues entirely, which is what allows getBlankSheetInsertAndEditDataAsync to
        /// pass null for it.
        /// </summary>
        private System.IAsyncResult OnBegingetBlankSheetInsertAndEditData(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return BegingetBlankSheetInsertAndEditData(callback, asyncState);
        }

        /// <summary>
        /// Results[0] is the dictionary obtained through out and Results[1] is the ServiceResult,
        /// the same out-first order as the other operations with out parameters.
        /// </summary>
        private object[] OnEndgetBlankSheetInsertAndEditData(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.PropDict blankSheetInsertAndEditDict = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropDict>();
            TalviTec.PPSP.PrintService.ServiceResult retVal = EndgetBlankSheetInsertAndEditData(out blankSheetInsertAndEditDict, result);
            return new object[] {
                    blankSheetInsertAndEditDict,
                    retVal};
        }

        /// <summary>
        /// Raises getBlankSheetInsertAndEditDataCompleted only when a handler is attached.
        /// </summary>
        private void OngetBlankSheetInsertAndEditDataCompleted(object state)
        {
            if ((this.getBlankSheetInsertAndEditDataCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getBlankSheetInsertAndEditDataCompleted(this, new getBlankSheetInsertAndEditDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getBlankSheetInsertAndEditDataAsync()
        {
            this.getBlankSheetInsertAndEditDataAsync(null);
        }

        /// <summary>
        /// Creates the helper delegates on first use, then starts the call with no arguments.
        /// </summary>
        public void getBlankSheetInsertAndEditDataAsync(object userState)
        {
            if ((this.onBegingetBlankSheetInsertAndEditDataDelegate == null))
            {
                this.onBegingetBlankSheetInsertAndEditDataDelegate = new BeginOperationDelegate(this.OnBegingetBlankSheetInsertAndEditData);
            }
            if ((this.onEndgetBlankSheetInsertAndEditDataDelegate == null))
            {
                this.onEndgetBlankSheetInsertAndEditDataDelegate = new EndOperationDelegate(this.OnEndgetBlankSheetInsertAndEditData);
            }
            if ((this.ongetBlankSheetInsertAndEditDataCompletedDelegate == null))
            {
                this.ongetBlankSheetInsertAndEditDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetBlankSheetInsertAndEditDataCompleted);
            }
            // Passing null as the argument array works only because
            // OnBegingetBlankSheetInsertAndEditData never reads it; a helper that indexed into it
            // would throw.
            base.InvokeAsync(this.onBegingetBlankSheetInsertAndEditDataDelegate, null, this.onEndgetBlankSheetInsertAndEditDataDelegate, this.ongetBlankSheetInsertAndEditDataCompletedDelegate, userState);
        }

        /// <summary>
        /// The dictionary is passed by ref, so after the call the caller's variable holds whatever
        /// dictionary the channel assigns to it, which may be a different instance from the one
        /// sent.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult createThumbnailImage(ref TalviTec.PPSP.PrintService.PropDict props)
        {
            return base.Channel.createThumbnailImage(ref props);
        }

        /// <summary>
        /// Takes props by ref at the start as well; the outgoing dictionary for the finished call
        /// is obtained through EndcreateThumbnailImage's ref parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateThumbnailImage(ref TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegincreateThumbnailImage(ref props, callback, asyncState);
        }

        /// <summary>
        /// Writes the dictionary for the finished call into props through ref and returns the
        /// ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndcreateThumbnailImage(ref TalviTec.PPSP.PrintService.PropDict props, System.IAsyncResult result)
        {
            return base.Channel.EndcreateThumbnailImage(ref props, result);
        }

        /// <summary>
        /// Copies the dictionary from index 0 into a local so it can be passed by ref. Whatever the
        /// call assigns to that local is not copied back into the inValues array.
        /// </summary>
        private System.IAsyncResult OnBegincreateThumbnailImage(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return BegincreateThumbnailImage(ref props, callback, asyncState);
        }

        /// <summary>
        /// Starts props at its default, lets End assign the outgoing dictionary through ref, and
        /// returns it first: Results[0] is the PropDict and Results[1] is the ServiceResult.
        /// </summary>
        private object[] OnEndcreateThumbnailImage(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.PropDict props = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropDict>();
            TalviTec.PPSP.PrintService.ServiceResult retVal = EndcreateThumbnailImage(ref props, result);
            return new object[] {
                    props,
                    retVal};
        }

        /// <summary>
        /// Raises createThumbnailImageCompleted with those results when a handler is attached;
        /// otherwise they are discarded.
        /// </summary>
        private void OncreateThumbnailImageCompleted(object state)
        {
            if ((this.createThumbnailImageCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.createThumbnailImageCompleted(this, new createThumbnailImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void createThumbnailImageAsync(TalviTec.PPSP.PrintService.PropDict props)
        {
            this.createThumbnailImageAsync(props, null);
        }

        /// <summary>
        /// Lazily creates the three helper delegates and starts the call with the dictionary as the
        /// single packed argument.
        /// </summary>
        public void createThumbnailImageAsync(TalviTec.PPSP.PrintService.PropDict props, object userState)
        {
            if ((this.onBegincreateThumbnailImageDelegate == null))
            {
                this.onBegincreateThumbnailImageDelegate = new BeginOperationDelegate(this.OnBegincreateThumbnailImage);
            }
            if ((this.onEndcreateThumbnailImageDelegate == null))
            {
                this.onEndcreateThumbnailImageDelegate = new EndOperationDelegate(this.OnEndcreateThumbnailImage);
            }
            if ((this.oncreateThumbnailImageCompletedDelegate == null))
            {
                this.oncreateThumbnailImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateThumbnailImageCompleted);
            }
            base.InvokeAsync(this.onBegincreateThumbnailImageDelegate, new object[] {
                    props}, this.onEndcreateThumbnailImageDelegate, this.oncreateThumbnailImageCompletedDelegate, userState);
        }

        /// <summary>
        /// Passes the dictionary by ref to cancelCreateThumbnailImage and returns the
        /// ServiceResult. The caller's variable may afterwards refer to the dictionary the channel
        /// assigns to it. Only this blocking form is offered here.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult cancelCreateThumbnailImage(ref TalviTec.PPSP.PrintService.PropDict props)
        {
            return base.Channel.cancelCreateThumbnailImage(ref props);
        }
    }
}
