/*
 * Exposes print-service operations for build-job members, ripped-data checks, build-job
 * conversion, job listing, job history, job search and job-file loading through a ClientBase proxy
 * in three call styles. Synchronous and Begin/End methods forward straight to base.Channel. The
 * operations with request/response wrappers first pack loose arguments into a request object and
 * call the explicit interface member. The event-based XxxAsync methods box their arguments into an
 * object array and hand three lazily created delegates to base.InvokeAsync. That machinery then
 * calls OnBeginXxx, then OnEndXxx, then OnXxxCompleted, which raises the matching Completed event.
 */
namespace TalviTec.PPSP.PrintService
{
    using System.ServiceModel;

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {
        /// <summary>
        /// Begin adapter that InvokeAsync calls with the object array built in
        /// deleteBuildJobMemberAsync. Slot 0 is the client id and slot 1 is the job list, so both
        /// methods must keep the same order.
        /// </summary>
        private System.IAsyncResult OnBegindeleteBuildJobMember(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxing to int succeeds only if slot 0 holds a boxed int. A null or a value boxed
            // as another numeric type throws here rather than at the service.
            int clientID = ((int)(inValues[0]));
            // PropArray is a reference type, so a null job list passes this cast and is forwarded
            // unchanged.
            TalviTec.PPSP.PrintService.PropArray jobList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[1]));
            return this.BegindeleteBuildJobMember(clientID, jobList, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter: collects the ServiceResult and wraps it in a one-element array. That array
        /// reaches deleteBuildJobMemberCompletedEventArgs as e.Results, so index 0 is where the
        /// result is read back.
        /// </summary>
        private object[] OnEnddeleteBuildJobMember(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EnddeleteBuildJobMember(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback, posted through the SendOrPostCallback that InvokeAsync receives. It
        /// turns ClientBase's generic completion state into the operation-specific event args.
        /// </summary>
        private void OndeleteBuildJobMemberCompleted(object state)
        {
            // With no subscriber the reply is simply dropped. The end adapter has still run by
            // this point, so the call itself is finished either way.
            if ((this.deleteBuildJobMemberCompleted != null))
            {
                // The state object InvokeAsync passes here is its InvokeAsyncCompletedEventArgs.
                // It carries the End result array, any exception, the cancel flag and the caller's
                // userState.
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The four values are copied across unchanged. An error from the call reaches
                // handlers only through e.Error, not as a thrown exception.
                this.deleteBuildJobMemberCompleted(this, new deleteBuildJobMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void deleteBuildJobMemberAsync(int clientID, TalviTec.PPSP.PrintService.PropArray jobList)
        {
            // Convenience overload that passes a null userState. Handlers then cannot tell
            // overlapping deleteBuildJobMember calls apart by UserState.
            this.deleteBuildJobMemberAsync(clientID, jobList, null);
        }
        
        /// <remarks/>
        public void deleteBuildJobMemberAsync(int clientID, TalviTec.PPSP.PrintService.PropArray jobList, object userState)
        {
            // The three delegates are created on the first async call on this client instance and
            // kept in fields. Later calls reuse them instead of allocating new ones.
            if ((this.onBegindeleteBuildJobMemberDelegate == null))
            {
                this.onBegindeleteBuildJobMemberDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteBuildJobMember);
            }
            if ((this.onEnddeleteBuildJobMemberDelegate == null))
            {
                this.onEnddeleteBuildJobMemberDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteBuildJobMember);
            }
            if ((this.ondeleteBuildJobMemberCompletedDelegate == null))
            {
                this.ondeleteBuildJobMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteBuildJobMemberCompleted);
            }
            // InvokeAsync drives the whole cycle. It calls the begin delegate with this argument
            // array, calls the end delegate when the channel completes, then posts the completed
            // delegate with userState. The order of clientID and jobList here must match the
            // indices read in OnBegindeleteBuildJobMember.
            base.InvokeAsync(this.onBegindeleteBuildJobMemberDelegate, new object[] {
                        clientID,
                        jobList}, this.onEnddeleteBuildJobMemberDelegate, this.ondeleteBuildJobMemberCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.ServiceResult copyBuildJobMember(int clientID, uint jobId, TalviTec.PPSP.PrintService.PropArray jobList)
        {
            // Blocking call on the channel. Nothing here catches exceptions, so faults and
            // communication errors reach the caller as thrown.
            return base.Channel.copyBuildJobMember(clientID, jobId, jobList);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyBuildJobMember(int clientID, uint jobId, TalviTec.PPSP.PrintService.PropArray jobList, System.AsyncCallback callback, object asyncState)
        {
            // Starts the copy on the channel and returns at once. The IAsyncResult must later be
            // given to EndcopyBuildJobMember to get the ServiceResult.
            return base.Channel.BegincopyBuildJobMember(clientID, jobId, jobList, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndcopyBuildJobMember(System.IAsyncResult result)
        {
            // Completes a call started by BegincopyBuildJobMember. It blocks if the reply has not
            // arrived yet, and any service fault surfaces from this call.
            return base.Channel.EndcopyBuildJobMember(result);
        }
        
        /// <summary>
        /// Unpacks the three boxed arguments from copyBuildJobMemberAsync in slot order: client id,
        /// job id, job list.
        /// </summary>
        private System.IAsyncResult OnBegincopyBuildJobMember(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int clientID = ((int)(inValues[0]));
            // The cast needs a boxed uint. Passing jobId through the typed uint parameter of
            // copyBuildJobMemberAsync guarantees that, but an int boxed elsewhere would throw
            // InvalidCastException.
            uint jobId = ((uint)(inValues[1]));
            TalviTec.PPSP.PrintService.PropArray jobList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[2]));
            return this.BegincopyBuildJobMember(clientID, jobId, jobList, callback, asyncState);
        }
        
        /// <summary>
        /// Only the ServiceResult comes back for copy, so Results holds a single element at index
        /// 0.
        /// </summary>
        private object[] OnEndcopyBuildJobMember(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndcopyBuildJobMember(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises copyBuildJobMemberCompleted only when there is at least one subscriber. Otherwise
        /// the finished result is discarded.
        /// </summary>
        private void OncopyBuildJobMemberCompleted(object state)
        {
            if ((this.copyBuildJobMemberCompleted != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copyBuildJobMemberCompleted(this, new copyBuildJobMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void copyBuildJobMemberAsync(int clientID, uint jobId, TalviTec.PPSP.PrintService.PropArray jobList)
        {
            // Overload without userState. It forwards null, so concurrent copies cannot be matched
            // to their replies through UserState.
            this.copyBuildJobMemberAsync(clientID, jobId, jobList, null);
        }
        
        /// <remarks/>
        public void copyBuildJobMemberAsync(int clientID, uint jobId, TalviTec.PPSP.PrintService.PropArray jobList, object userState)
        {
            // Lazy setup of the begin, end and completion delegates for copy, the same as for the
            // other operations. Each field is set once and then reused.
            if ((this.onBegincopyBuildJobMemberDelegate == null))
            {
                this.onBegincopyBuildJobMemberDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincopyBuildJobMember);
            }
            if ((this.onEndcopyBuildJobMemberDelegate == null))
            {
                this.onEndcopyBuildJobMemberDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcopyBuildJobMember);
            }
            if ((this.oncopyBuildJobMemberCompletedDelegate == null))
            {
                this.oncopyBuildJobMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyBuildJobMemberCompleted);
            }
            // The argument array order (clientID, jobId, jobList) is the contract with
            // OnBegincopyBuildJobMember. Reordering one side without the other breaks the casts.
            base.InvokeAsync(this.onBegincopyBuildJobMemberDelegate, new object[] {
                        clientID,
                        jobId,
                        jobList}, this.onEndcopyBuildJobMemberDelegate, this.oncopyBuildJobMemberCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool isAvailableRippedData(out TalviTec.PPSP.PrintService.ServiceResult status, uint jobId)
        {
            // The boolean is the answer and status is an out value from the same reply. Callers
            // need to check status as well as the return value.
            return base.Channel.isAvailableRippedData(out status, jobId);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginisAvailableRippedData(uint jobId, System.AsyncCallback callback, object asyncState)
        {
            // Only jobId goes out with the request. The status and boolean both arrive through
            // EndisAvailableRippedData.
            return base.Channel.BeginisAvailableRippedData(jobId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndisAvailableRippedData(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result)
        {
            // Completes the check and splits the reply into the out status and the bool return
            // value.
            return base.Channel.EndisAvailableRippedData(out status, result);
        }
        
        /// <summary>
        /// The job id is the only input, so just slot 0 is read. It must be a boxed uint.
        /// </summary>
        private System.IAsyncResult OnBeginisAvailableRippedData(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            uint jobId = ((uint)(inValues[0]));
            return this.BeginisAvailableRippedData(jobId, callback, asyncState);
        }
        
        private object[] OnEndisAvailableRippedData(System.IAsyncResult result)
        {
            // Gives status a definite value before the out call, as C# requires.
            // GetDefaultValueForInitialization yields the type's default value.
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            bool retVal = this.EndisAvailableRippedData(out status, result);
            // Results order is status at index 0 and the bool at index 1. Out values come first
            // and the return value last, the same layout the other End adapters in this class use.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Builds isAvailableRippedDataCompletedEventArgs from the two-element result array when a
        /// handler is attached.
        /// </summary>
        private void OnisAvailableRippedDataCompleted(object state)
        {
            if ((this.isAvailableRippedDataCompleted != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.isAvailableRippedDataCompleted(this, new isAvailableRippedDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void isAvailableRippedDataAsync(uint jobId)
        {
            // Forwards with a null userState to the overload that does the work.
            this.isAvailableRippedDataAsync(jobId, null);
        }
        
        /// <remarks/>
        public void isAvailableRippedDataAsync(uint jobId, object userState)
        {
            // Creates the begin, end and completion delegates for this operation only on first
            // use.
            if ((this.onBeginisAvailableRippedDataDelegate == null))
            {
                this.onBeginisAvailableRippedDataDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginisAvailableRippedData);
            }
            if ((this.onEndisAvailableRippedDataDelegate == null))
            {
                this.onEndisAvailableRippedDataDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndisAvailableRippedData);
            }
            if ((this.onisAvailableRippedDataCompletedDelegate == null))
            {
                this.onisAvailableRippedDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnisAvailableRippedDataCompleted);
            }
            // A single boxed uint makes up the argument array, matching the one slot read by
            // OnBeginisAvailableRippedData.
            base.InvokeAsync(this.onBeginisAvailableRippedDataDelegate, new object[] {
                        jobId}, this.onEndisAvailableRippedDataDelegate, this.onisAvailableRippedDataCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public bool transformToBuildJob(out TalviTec.PPSP.PrintService.ServiceResult status, int clientID, uint jobId)
        {
            // Synchronous conversion request. The bool return and the out status both come from
            // one reply, and exceptions propagate uncaught.
            return base.Channel.transformToBuildJob(out status, clientID, jobId);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegintransformToBuildJob(int clientID, uint jobId, System.AsyncCallback callback, object asyncState)
        {
            // Sends clientID and jobId. The outcome is read later through EndtransformToBuildJob.
            return base.Channel.BegintransformToBuildJob(clientID, jobId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndtransformToBuildJob(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result)
        {
            // Unpacks the reply into the out status and the boolean result, blocking until the
            // reply is available.
            return base.Channel.EndtransformToBuildJob(out status, result);
        }
        
        /// <summary>
        /// Reads the client id from slot 0 and the job id from slot 1, in the order
        /// transformToBuildJobAsync stores them.
        /// </summary>
        private System.IAsyncResult OnBegintransformToBuildJob(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            return this.BegintransformToBuildJob(clientID, jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Status is initialised to its default so it can be passed as an out argument. The End
        /// call then overwrites it.
        /// </summary>
        private object[] OnEndtransformToBuildJob(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            bool retVal = this.EndtransformToBuildJob(out status, result);
            // Same two-slot layout as the ripped-data check: status first, the bool last.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Wraps the completion state for transformToBuildJobCompleted handlers, or does nothing if
        /// there are none.
        /// </summary>
        private void OntransformToBuildJobCompleted(object state)
        {
            if ((this.transformToBuildJobCompleted != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.transformToBuildJobCompleted(this, new transformToBuildJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void transformToBuildJobAsync(int clientID, uint jobId)
        {
            // Forwards with a null userState.
            this.transformToBuildJobAsync(clientID, jobId, null);
        }
        
        /// <remarks/>
        public void transformToBuildJobAsync(int clientID, uint jobId, object userState)
        {
            // Builds the three delegates for this operation on the first async call and caches
            // them.
            if ((this.onBegintransformToBuildJobDelegate == null))
            {
                this.onBegintransformToBuildJobDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegintransformToBuildJob);
            }
            if ((this.onEndtransformToBuildJobDelegate == null))
            {
                this.onEndtransformToBuildJobDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndtransformToBuildJob);
            }
            if ((this.ontransformToBuildJobCompletedDelegate == null))
            {
                this.ontransformToBuildJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OntransformToBuildJobCompleted);
            }
            // Boxes clientID then jobId. OnBegintransformToBuildJob depends on exactly this order.
            base.InvokeAsync(this.onBegintransformToBuildJobDelegate, new object[] {
                        clientID,
                        jobId}, this.onEndtransformToBuildJobDelegate, this.ontransformToBuildJobCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.ServiceResult getBuildJobPrintData(out TalviTec.PPSP.PrintService.PropDict props, uint jobId)
        {
            // Unlike the bool-returning calls, here the ServiceResult is the return value and the
            // property dictionary arrives through the out parameter.
            return base.Channel.getBuildJobPrintData(out props, jobId);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetBuildJobPrintData(uint jobId, System.AsyncCallback callback, object asyncState)
        {
            // Sends only the job id. The properties are collected by EndgetBuildJobPrintData.
            return base.Channel.BegingetBuildJobPrintData(jobId, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndgetBuildJobPrintData(out TalviTec.PPSP.PrintService.PropDict props, System.IAsyncResult result)
        {
            // Finishes the call, filling props from the reply and returning the ServiceResult.
            return base.Channel.EndgetBuildJobPrintData(out props, result);
        }
        
        /// <summary>
        /// Reads the job id from the single slot filled by getBuildJobPrintDataAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetBuildJobPrintData(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            uint jobId = ((uint)(inValues[0]));
            return this.BegingetBuildJobPrintData(jobId, callback, asyncState);
        }
        
        private object[] OnEndgetBuildJobPrintData(System.IAsyncResult result)
        {
            // PropDict starts at its default value only to satisfy definite assignment for the out
            // argument.
            TalviTec.PPSP.PrintService.PropDict props = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropDict>();
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndgetBuildJobPrintData(out props, result);
            // Results hold props at index 0 and the ServiceResult at index 1, following the
            // out-then-return order.
            return new object[] {
                    props,
                    retVal};
        }
        
        /// <summary>
        /// Raises getBuildJobPrintDataCompleted with the two-element result array when someone is
        /// listening.
        /// </summary>
        private void OngetBuildJobPrintDataCompleted(object state)
        {
            if ((this.getBuildJobPrintDataCompleted != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getBuildJobPrintDataCompleted(this, new getBuildJobPrintDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getBuildJobPrintDataAsync(uint jobId)
        {
            // Forwards with a null userState.
            this.getBuildJobPrintDataAsync(jobId, null);
        }
        
        /// <remarks/>
        public void getBuildJobPrintDataAsync(uint jobId, object userState)
        {
            // Lazily creates and caches the begin, end and completion delegates for print-data
            // retrieval.
            if ((this.onBegingetBuildJobPrintDataDelegate == null))
            {
                this.onBegingetBuildJobPrintDataDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetBuildJobPrintData);
            }
            if ((this.onEndgetBuildJobPrintDataDelegate == null))
            {
                this.onEndgetBuildJobPrintDataDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetBuildJobPrintData);
            }
            if ((this.ongetBuildJobPrintDataCompletedDelegate == null))
            {
                this.ongetBuildJobPrintDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetBuildJobPrintDataCompleted);
            }
            // A one-element array carrying the boxed job id.
            base.InvokeAsync(this.onBegingetBuildJobPrintDataDelegate, new object[] {
                        jobId}, this.onEndgetBuildJobPrintDataDelegate, this.ongetBuildJobPrintDataCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.PropArray getJobList(out TalviTec.PPSP.PrintService.ServiceResult status)
        {
            // Takes no arguments. The job list is the return value and the status is the out
            // parameter.
            return base.Channel.getJobList(out status);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobList(System.AsyncCallback callback, object asyncState)
        {
            // No operation arguments, only the callback and its state.
            return base.Channel.BegingetJobList(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetJobList(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result)
        {
            // Completes the listing, returning the PropArray and setting status from the same
            // reply.
            return base.Channel.EndgetJobList(out status, result);
        }
        
        /// <summary>
        /// The inValues array is never read, because getJobList has no inputs. This is why
        /// getJobListAsync can pass null for it.
        /// </summary>
        private System.IAsyncResult OnBegingetJobList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BegingetJobList(callback, asyncState);
        }
        
        private object[] OnEndgetJobList(System.IAsyncResult result)
        {
            // Default-initialised only so it can be passed as an out argument.
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetJobList(out status, result);
            // Status goes to index 0 and the job list to index 1 in the array passed to
            // getJobListCompletedEventArgs.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getJobListCompleted when handlers exist. Otherwise the listing is dropped after
        /// the End call.
        /// </summary>
        private void OngetJobListCompleted(object state)
        {
            if ((this.getJobListCompleted != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobListCompleted(this, new getJobListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void getJobListAsync()
        {
            // Forwards with a null userState.
            this.getJobListAsync(null);
        }
        
        /// <remarks/>
        public void getJobListAsync(object userState)
        {
            // Creates the three getJobList delegates on first use.
            if ((this.onBegingetJobListDelegate == null))
            {
                this.onBegingetJobListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobList);
            }
            if ((this.onEndgetJobListDelegate == null))
            {
                this.onEndgetJobListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobList);
            }
            if ((this.ongetJobListCompletedDelegate == null))
            {
                this.ongetJobListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobListCompleted);
            }
            // The argument array is null rather than empty. This is safe only because
            // OnBegingetJobList ignores its inValues parameter.
            base.InvokeAsync(this.onBegingetJobListDelegate, null, this.onEndgetJobListDelegate, this.ongetJobListCompletedDelegate, userState);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.PropDict getJobHistory(out TalviTec.PPSP.PrintService.PropArray ary, out TalviTec.PPSP.PrintService.ServiceResult status, int requestID, System.DateTime startDate, System.DateTime endDate, uint startRange, uint endRange)
        {
            // Returns a PropDict and fills two out values, the PropArray and the status. The dates
            // and ranges are forwarded without any check here, so ordering or bounds rules are
            // left to the service.
            return base.Channel.getJobHistory(out ary, out status, requestID, startDate, endDate, startRange, endRange);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobHistory(int requestID, System.DateTime startDate, System.DateTime endDate, uint startRange, uint endRange, System.AsyncCallback callback, object asyncState)
        {
            // Sends the request id, the date window and the start and end range values in one
            // call.
            return base.Channel.BegingetJobHistory(requestID, startDate, endDate, startRange, endRange, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetJobHistory(out TalviTec.PPSP.PrintService.PropArray ary, out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result)
        {
            // Splits the reply into ary, status and the returned PropDict.
            return base.Channel.EndgetJobHistory(out ary, out status, result);
        }
        
        /// <summary>
        /// Unpacks five boxed arguments in the order getJobHistoryAsync stores them: request id,
        /// start date, end date, start range, end range.
        /// </summary>
        private System.IAsyncResult OnBegingetJobHistory(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int requestID = ((int)(inValues[0]));
            // DateTime is a value type, so a null in this slot would throw on unboxing. The typed
            // parameters of getJobHistoryAsync rule that out.
            System.DateTime startDate = ((System.DateTime)(inValues[1]));
            System.DateTime endDate = ((System.DateTime)(inValues[2]));
            // The range bounds must be boxed uint values. A boxed int here would throw
            // InvalidCastException.
            uint startRange = ((uint)(inValues[3]));
            uint endRange = ((uint)(inValues[4]));
            return this.BegingetJobHistory(requestID, startDate, endDate, startRange, endRange, callback, asyncState);
        }
        
        private object[] OnEndgetJobHistory(System.IAsyncResult result)
        {
            // Both out values are default-initialised before the End call replaces them.
            TalviTec.PPSP.PrintService.PropArray ary = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.PropArray>();
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetJobHistory(out ary, out status, result);
            // Three-element layout: ary at 0, status at 1 and the PropDict return value at 2,
            // following the declaration order of the out parameters.
            return new object[] {
                    ary,
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getJobHistoryCompleted with the three-element result array when at least one
        /// handler is attached.
        /// </summary>
        private void OngetJobHistoryCompleted(object state)
        {
            if ((this.getJobHistoryCompleted != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobHistoryCompleted(this, new getJobHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void getJobHistoryAsync(int requestID, System.DateTime startDate, System.DateTime endDate, uint startRange, uint endRange)
        {
            // Forwards all five history arguments with a null userState.
            this.getJobHistoryAsync(requestID, startDate, endDate, startRange, endRange, null);
        }
        
        /// <remarks/>
        public void getJobHistoryAsync(int requestID, System.DateTime startDate, System.DateTime endDate, uint startRange, uint endRange, object userState)
        {
            // Lazily creates and caches the delegates for the history query.
            if ((this.onBegingetJobHistoryDelegate == null))
            {
                this.onBegingetJobHistoryDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobHistory);
            }
            if ((this.onEndgetJobHistoryDelegate == null))
            {
                this.onEndgetJobHistoryDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobHistory);
            }
            if ((this.ongetJobHistoryCompletedDelegate == null))
            {
                this.ongetJobHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobHistoryCompleted);
            }
            // The five values are boxed in the same order OnBegingetJobHistory reads them.
            // Inserting or reordering a parameter means updating both methods.
            base.InvokeAsync(this.onBegingetJobHistoryDelegate, new object[] {
                        requestID,
                        startDate,
                        endDate,
                        startRange,
                        endRange}, this.onEndgetJobHistoryDelegate, this.ongetJobHistoryCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.searchJobResponse TalviTec.PPSP.PrintService.PrintServicePortType.searchJob(TalviTec.PPSP.PrintService.searchJobRequest request)
        {
            // Explicit interface member that takes the whole request wrapper. Because it is
            // explicit, the public helpers below reach it only by casting this to
            // PrintServicePortType.
            return base.Channel.searchJob(request);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.PropArray searchJob(TalviTec.PPSP.PrintService.PropDict condProps, out TalviTec.PPSP.PrintService.ServiceResult status)
        {
            // Packs the search conditions into a fresh request object. condProps is the only field
            // set here.
            TalviTec.PPSP.PrintService.searchJobRequest inValue = new TalviTec.PPSP.PrintService.searchJobRequest();
            inValue.condProps = condProps;
            // The cast to the interface is needed to pick the explicit wrapper-based overload
            // instead of this public one with the same name.
            TalviTec.PPSP.PrintService.searchJobResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).searchJob(inValue);
            // Unpacks the response into the out status and returns the ary field. A null response
            // would throw here, since nothing checks it.
            status = retVal.status;
            return retVal.ary;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsearchJob(TalviTec.PPSP.PrintService.searchJobRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Explicit Begin that takes the request wrapper and passes it straight to the channel.
            return base.Channel.BeginsearchJob(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsearchJob(TalviTec.PPSP.PrintService.PropDict condProps, System.AsyncCallback callback, object asyncState)
        {
            // Builds the same single-field request as the synchronous searchJob before starting
            // the call.
            TalviTec.PPSP.PrintService.searchJobRequest inValue = new TalviTec.PPSP.PrintService.searchJobRequest();
            inValue.condProps = condProps;
            // Calls the explicit Begin through an interface cast, since the wrapper-based overload
            // is not reachable on the class type.
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginsearchJob(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.searchJobResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsearchJob(System.IAsyncResult result)
        {
            // Explicit End that returns the whole response wrapper.
            return base.Channel.EndsearchJob(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndsearchJob(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServiceResult status)
        {
            // Note the parameter order: the IAsyncResult comes first and the out status second,
            // the reverse of the other End methods here. Callers and OnEndsearchJob must follow
            // this signature.
            TalviTec.PPSP.PrintService.searchJobResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndsearchJob(result);
            status = retVal.status;
            return retVal.ary;
        }
        
        /// <summary>
        /// Reads the condition dictionary from slot 0. It is a reference type, so null passes the
        /// cast and goes into the request unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginsearchJob(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            TalviTec.PPSP.PrintService.PropDict condProps = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsearchJob(condProps, callback, asyncState);
        }
        
        private object[] OnEndsearchJob(System.IAsyncResult result)
        {
            // Default-initialised so it can be used as an out argument after the IAsyncResult.
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            // Calls the public unwrapping End, so the response fields are split here into status
            // and the job array.
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndsearchJob(result, out status);
            // Results hold status at index 0 and the matching jobs at index 1.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises searchJobCompleted when a handler is present. Otherwise the search result is
        /// dropped.
        /// </summary>
        private void OnsearchJobCompleted(object state)
        {
            if ((this.searchJobCompleted != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.searchJobCompleted(this, new searchJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void searchJobAsync(TalviTec.PPSP.PrintService.PropDict condProps)
        {
            // Forwards with a null userState.
            this.searchJobAsync(condProps, null);
        }
        
        /// <remarks/>
        public void searchJobAsync(TalviTec.PPSP.PrintService.PropDict condProps, object userState)
        {
            // Creates the search delegates once and stores them for later calls.
            if ((this.onBeginsearchJobDelegate == null))
            {
                this.onBeginsearchJobDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginsearchJob);
            }
            if ((this.onEndsearchJobDelegate == null))
            {
                this.onEndsearchJobDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndsearchJob);
            }
            if ((this.onsearchJobCompletedDelegate == null))
            {
                this.onsearchJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsearchJobCompleted);
            }
            // One-element array holding the condition dictionary, read back from slot 0 by
            // OnBeginsearchJob.
            base.InvokeAsync(this.onBeginsearchJobDelegate, new object[] {
                        condProps}, this.onEndsearchJobDelegate, this.onsearchJobCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.loadJobFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.loadJobFile(TalviTec.PPSP.PrintService.loadJobFileRequest request)
        {
            // Explicit wrapper-based member that sends the full loadJobFileRequest over the
            // channel.
            return base.Channel.loadJobFile(request);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.ServiceResult loadJobFile(int requestID, string dirPath, TalviTec.PPSP.PrintService.PropArray fileList, TalviTec.PPSP.PrintService.JobLoadDestinationType destType, bool saveJobData, bool saveRippedData, bool restoreSavedStatus, string tagName, string userName)
        {
            // Copies all nine arguments into the request object field by field. A new field on the
            // request stays unset unless a line is added here and in BeginloadJobFile.
            TalviTec.PPSP.PrintService.loadJobFileRequest inValue = new TalviTec.PPSP.PrintService.loadJobFileRequest();
            inValue.requestID = requestID;
            inValue.dirPath = dirPath;
            inValue.fileList = fileList;
            inValue.destType = destType;
            inValue.saveJobData = saveJobData;
            inValue.saveRippedData = saveRippedData;
            inValue.restoreSavedStatus = restoreSavedStatus;
            inValue.tagName = tagName;
            inValue.userName = userName;
            // Goes through the interface cast to reach the explicit wrapper overload. Only the
            // status is taken from the response.
            TalviTec.PPSP.PrintService.loadJobFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).loadJobFile(inValue);
            return retVal.status;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginloadJobFile(TalviTec.PPSP.PrintService.loadJobFileRequest request, System.AsyncCallback callback, object asyncState)
        {
            // Explicit Begin that passes the request wrapper to the channel.
            return base.Channel.BeginloadJobFile(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginloadJobFile(int requestID, string dirPath, TalviTec.PPSP.PrintService.PropArray fileList, TalviTec.PPSP.PrintService.JobLoadDestinationType destType, bool saveJobData, bool saveRippedData, bool restoreSavedStatus, string tagName, string userName, System.AsyncCallback callback, object asyncState)
        {
            // Builds the request exactly as the synchronous loadJobFile does. The two copies have
            // to be kept in step.
            TalviTec.PPSP.PrintService.loadJobFileRequest inValue = new TalviTec.PPSP.PrintService.loadJobFileRequest();
            inValue.requestID = requestID;
            inValue.dirPath = dirPath;
            inValue.fileList = fileList;
            inValue.destType = destType;
            inValue.saveJobData = saveJobData;
            inValue.saveRippedData = saveRippedData;
            inValue.restoreSavedStatus = restoreSavedStatus;
            inValue.tagName = tagName;
            inValue.userName = userName;
            // Starts the call through the explicit interface member with the packed request.
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginloadJobFile(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.loadJobFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndloadJobFile(System.IAsyncResult result)
        {
            // Explicit End returning the response wrapper.
            return base.Channel.EndloadJobFile(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndloadJobFile(System.IAsyncResult result)
        {
            // Completes the load and returns only the status field of the response.
            TalviTec.PPSP.PrintService.loadJobFileResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndloadJobFile(result);
            return retVal.status;
        }
        
        /// <summary>
        /// Unpacks nine boxed arguments in the order loadJobFileAsync stores them.
        /// </summary>
        private System.IAsyncResult OnBeginloadJobFile(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int requestID = ((int)(inValues[0]));
            string dirPath = ((string)(inValues[1]));
            TalviTec.PPSP.PrintService.PropArray fileList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[2]));
            // The enum cast needs the boxed value to be this enum or its underlying integral type.
            // The typed parameter of loadJobFileAsync supplies the enum itself.
            TalviTec.PPSP.PrintService.JobLoadDestinationType destType = ((TalviTec.PPSP.PrintService.JobLoadDestinationType)(inValues[3]));
            // The three bool slots (4, 5, 6) sit next to each other. Swapping two of them in the
            // array would not fail a cast but would send the flags to the wrong fields.
            bool saveJobData = ((bool)(inValues[4]));
            bool saveRippedData = ((bool)(inValues[5]));
            bool restoreSavedStatus = ((bool)(inValues[6]));
            // Both strings may be null, because casting null to string succeeds. They are then
            // forwarded as null into the request.
            string tagName = ((string)(inValues[7]));
            string userName = ((string)(inValues[8]));
            return this.BeginloadJobFile(requestID, dirPath, fileList, destType, saveJobData, saveRippedData, restoreSavedStatus, tagName, userName, callback, asyncState);
        }
        
        /// <summary>
        /// The load returns only a ServiceResult, so the result array has one element.
        /// </summary>
        private object[] OnEndloadJobFile(System.IAsyncResult result)
        {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndloadJobFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises loadJobFileCompleted with the one-element result array when a handler is
        /// attached.
        /// </summary>
        private void OnloadJobFileCompleted(object state)
        {
            if ((this.loadJobFileCompleted != null))
            {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.loadJobFileCompleted(this, new loadJobFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void loadJobFileAsync(int requestID, string dirPath, TalviTec.PPSP.PrintService.PropArray fileList, TalviTec.PPSP.PrintService.JobLoadDestinationType destType, bool saveJobData, bool saveRippedData, bool restoreSavedStatus, string tagName, string userName)
        {
            // Forwards all nine load arguments with a null userState.
            this.loadJobFileAsync(requestID, dirPath, fileList, destType, saveJobData, saveRippedData, restoreSavedStatus, tagName, userName, null);
        }
        
        /// <remarks/>
        public void loadJobFileAsync(int requestID, string dirPath, TalviTec.PPSP.PrintService.PropArray fileList, TalviTec.PPSP.PrintService.JobLoadDestinationType destType, bool saveJobData, bool saveRippedData, bool restoreSavedStatus, string tagName, string userName, object userState)
        {
            // Creates the three load delegates on the first async call and caches them in fields.
            if ((this.onBeginloadJobFileDelegate == null))
            {
                this.onBeginloadJobFileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginloadJobFile);
            }
            if ((this.onEndloadJobFileDelegate == null))
            {
                this.onEndloadJobFileDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndloadJobFile);
            }
            if ((this.onloadJobFileCompletedDelegate == null))
            {
                this.onloadJobFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnloadJobFileCompleted);
            }
            // Boxes the nine arguments in the order OnBeginloadJobFile reads them. Because
            // same-typed values sit next to each other, an ordering mistake may go unnoticed
            // rather than throw.
            base.InvokeAsync(this.onBeginloadJobFileDelegate, new object[] {
                        requestID,
                        dirPath,
                        fileList,
                        destType,
                        saveJobData,
                        saveRippedData,
                        restoreSavedStatus,
                        tagName,
                        userName}, this.onEndloadJobFileDelegate, this.onloadJobFileCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.loadJobFileV166Response TalviTec.PPSP.PrintService.PrintServicePortType.loadJobFileV166(TalviTec.PPSP.PrintService.loadJobFileV166Request request)
        {
            // Explicit wrapper-based member for the variant request type, which adds saveType and
            // queueType compared with loadJobFile.
            return base.Channel.loadJobFileV166(request);
        }
        
        /// <remarks/>
        public TalviTec.PPSP.PrintService.ServiceResult loadJobFileV166(int requestID, string dirPath, TalviTec.PPSP.PrintService.PropArray fileList, TalviTec.PPSP.PrintService.JobLoadDestinationType destType, TalviTec.PPSP.PrintService.JobLoadSaveType saveType, bool saveRippedData, bool restoreSavedStatus, string tagName, int queueType, string userName)
        {
            // Packs ten arguments into the variant request. Here a JobLoadSaveType saveType takes
            // the place of the saveJobData flag, and an int queueType is added.
            TalviTec.PPSP.PrintService.loadJobFileV166Request inValue = new TalviTec.PPSP.PrintService.loadJobFileV166Request();
            inValue.requestID = requestID;
            inValue.dirPath = dirPath;
            inValue.fileList = fileList;
            inValue.destType = destType;
            inValue.saveType = saveType;
            inValue.saveRippedData = saveRippedData;
            inValue.restoreSavedStatus = restoreSavedStatus;
            inValue.tagName = tagName;
            inValue.queueType = queueType;
            inValue.userName = userName;
            // Sent through the explicit interface member via the cast. Only the status is returned
            // to the caller.
            TalviTec.PPSP.PrintService.loadJobFileV166Response retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).loadJobFileV166(inValue);
            return retVal.status;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginloadJobFileV166(TalviTec.PPSP.PrintService.loadJobFileV166Request request, System.AsyncCallback callback, object asyncState)
        {
            // Explicit Begin taking the variant request wrapper.
            return base.Channel.BeginloadJobFileV166(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginloadJobFileV166(int requestID, string dirPath, TalviTec.PPSP.PrintService.PropArray fileList, TalviTec.PPSP.PrintService.JobLoadDestinationType destType, TalviTec.PPSP.PrintService.JobLoadSaveType saveType, bool saveRippedData, bool restoreSavedStatus, string tagName, int queueType, string userName, System.AsyncCallback callback, object asyncState)
        {
            // Same field-by-field packing as the synchronous loadJobFileV166, which must stay
            // identical to it.
            TalviTec.PPSP.PrintService.loadJobFileV166Request inValue = new TalviTec.PPSP.PrintService.loadJobFileV166Request();
            inValue.requestID = requestID;
            inValue.dirPath = dirPath;
            inValue.fileList = fileList;
            inValue.destType = destType;
            inValue.saveType = saveType;
            inValue.saveRippedData = saveRippedData;
            inValue.restoreSavedStatus = restoreSavedStatus;
            inValue.tagName = tagName;
            inValue.queueType = queueType;
            inValue.userName = userName;
            // The interface cast selects the explicit wrapper overload to start the call.
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginloadJobFileV166(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.loadJobFileV166Response TalviTec.PPSP.PrintService.PrintServicePortType.EndloadJobFileV166(System.IAsyncResult result)
        {
            // Explicit End returning the variant response wrapper.
            return base.Channel.EndloadJobFileV166(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndloadJobFileV166(System.IAsyncResult result)
        {
            // Returns only the status field of the variant response.
            TalviTec.PPSP.PrintService.loadJobFileV166Response retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndloadJobFileV166(result);
            return retVal.status;
        }
        
        /// <summary>
        /// Unpacks ten boxed arguments by index, so slot positions must match the array that feeds
        /// InvokeAsync for this operation.
        /// </summary>
        private System.IAsyncResult OnBeginloadJobFileV166(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int requestID = ((int)(inValues[0]));
            string dirPath = ((string)(inValues[1]));
            TalviTec.PPSP.PrintService.PropArray fileList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[2]));
            TalviTec.PPSP.PrintService.JobLoadDestinationType destType = ((TalviTec.PPSP.PrintService.JobLoadDestinationType)(inValues[3]));
            // The save type in slot 4 is an enum. A boxed bool here, as in the older load call's
            // slot, would throw InvalidCastException.
            TalviTec.PPSP.PrintService.JobLoadSaveType saveType = ((TalviTec.PPSP.PrintService.JobLoadSaveType)(inValues[4]));
            bool saveRippedData = ((bool)(inValues[5]));
            bool restoreSavedStatus = ((bool)(inValues[6]));
            string tagName = ((string)(inValues[7]));
            // queueType is a plain int in slot 8, sitting between the tag name and user name
            // strings.
            int queueType = ((int)(inValues[8]));
            string userName = ((string)(inValues[9]));
            return this.BeginloadJobFileV166(requestID, dirPath, fileList, destType, saveType, saveRippedData, restoreSavedStatus, tagName, queueType, userName, callback, asyncState);
        }
    }
}
