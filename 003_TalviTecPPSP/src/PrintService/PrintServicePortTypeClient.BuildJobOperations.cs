/*
 * Client-side calls for the build-job operations of a print service, each one routed through the
 * WCF channel that ClientBase holds. The synchronous and Begin/End methods either forward straight
 * to base.Channel or, for createBuildJob and canCreateBuildJob, pack the arguments into a request
 * object, call an explicit interface member and unpack the response. The event-based Async methods
 * cache three delegates per operation in instance fields, then pass ClientBase.InvokeAsync a
 * positional object[] of arguments. An OnBegin helper unpacks that array, an OnEnd helper packs
 * the results into a new array, and an OnCompleted helper raises the matching Completed event, so
 * array positions must stay in step across all three.
 */
namespace TalviTec.PPSP.PrintService
{
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {
        /// <summary>
        /// Explicit interface member that passes the wrapped request to the channel unchanged.
        /// Because it is explicit, it is reachable only through a PrintServicePortType reference,
        /// which is why the public overload below casts this. The EditorBrowsable Advanced
        /// attribute only hides the member from default editor completion lists; it does not change
        /// who can call it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincreateBuildJob(createBuildJobRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegincreateBuildJob(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the four loose arguments in a createBuildJobRequest and starts the call through
        /// the explicit member above. The callback and asyncState pass through untouched, and the
        /// returned IAsyncResult must later be handed to EndcreateBuildJob to collect the outcome
        /// and surface any channel fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateBuildJob(int clientID, string jobName, string userName, PropArray jobList, System.AsyncCallback callback, object asyncState)
        {
            // A fresh request object is built per call, so concurrent Begin calls never share one.
            createBuildJobRequest inValue = new createBuildJobRequest();
            inValue.clientID = clientID;
            inValue.jobName = jobName;
            inValue.userName = userName;
            inValue.jobList = jobList;
            // The cast is required: the explicit interface member is not visible through this, so
            // without the cast the call could not reach the request-taking BegincreateBuildJob.
            return ((PrintServicePortType)(this)).BegincreateBuildJob(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the channel call and returns the whole response message, which the public
        /// overload below then unwraps.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createBuildJobResponse PrintServicePortType.EndcreateBuildJob(System.IAsyncResult result)
        {
            return base.Channel.EndcreateBuildJob(result);
        }

        /// <summary>
        /// Finishes a call started by BegincreateBuildJob and returns only the status field of the
        /// response. Exceptions raised by the channel while completing the call propagate from
        /// here, not from the Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcreateBuildJob(System.IAsyncResult result)
        {
            // Goes through the explicit member, so the channel's End method runs exactly once for
            // this IAsyncResult.
            createBuildJobResponse retVal = ((PrintServicePortType)(this)).EndcreateBuildJob(result);
            return retVal.status;
        }

        /// <summary>
        /// Begin adapter that InvokeAsync calls with the array packed in createBuildJobAsync, in
        /// the order clientID, jobName, userName, jobList. For example, createBuildJobAsync(7,
        /// "nightly", "ops", list) packs {7, "nightly", "ops", list}, and slot 0 is unboxed back to
        /// the int 7 before the request is built.
        /// </summary>
        private System.IAsyncResult OnBegincreateBuildJob(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Unboxing needs the exact boxed type, so any slot value other than an int would throw
            // InvalidCastException. Changing a parameter type in createBuildJobAsync without
            // changing it here breaks only at run time.
            int clientID = ((int)(inValues[0]));
            string jobName = ((string)(inValues[1]));
            string userName = ((string)(inValues[2]));
            PropArray jobList = ((PropArray)(inValues[3]));
            return this.BegincreateBuildJob(clientID, jobName, userName, jobList, callback, asyncState);
        }

        /// <summary>
        /// End adapter: completes the call and wraps the single ServiceResult in a one-element
        /// array. InvokeAsync passes this array on as the Results of the completed-event arguments.
        /// </summary>
        private object[] OnEndcreateBuildJob(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EndcreateBuildJob(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// SendOrPostCallback that InvokeAsync posts when the operation is done. Its state is the
        /// InvokeAsyncCompletedEventArgs carrying the result array, any error, the cancellation
        /// flag and the caller's user state.
        /// </summary>
        private void OncreateBuildJobCompleted(object state)
        {
            // With no subscriber the outcome is dropped, including any error; nothing is thrown
            // here.
            if ((this.createBuildJobCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // A fault from the End call arrives in e.Error rather than as a thrown exception,
                // so handlers need to check Error before reading results.
                this.createBuildJobCompleted(this, new createBuildJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that starts the same operation with a null userState.
        /// </summary>
        public void createBuildJobAsync(int clientID, string jobName, string userName, PropArray jobList)
        {
            this.createBuildJobAsync(clientID, jobName, userName, jobList, null);
        }

        /// <summary>
        /// Event-based start of createBuildJob: it returns at once and reports through the
        /// createBuildJobCompleted event. The userState comes back in the event arguments, so one
        /// handler can tell apart overlapping calls.
        /// </summary>
        public void createBuildJobAsync(int clientID, string jobName, string userName, PropArray jobList, object userState)
        {
            // The Begin, End and completion delegates are created on the first call and kept in
            // instance fields, so later calls on this client reuse the same delegate objects.
            if ((this.onBegincreateBuildJobDelegate == null))
            {
                this.onBegincreateBuildJobDelegate = new BeginOperationDelegate(this.OnBegincreateBuildJob);
            }
            if ((this.onEndcreateBuildJobDelegate == null))
            {
                this.onEndcreateBuildJobDelegate = new EndOperationDelegate(this.OnEndcreateBuildJob);
            }
            if ((this.oncreateBuildJobCompletedDelegate == null))
            {
                this.oncreateBuildJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateBuildJobCompleted);
            }
            // InvokeAsync calls the Begin delegate with this array, then the End delegate when the
            // channel completes, and posts the completion delegate through the synchronization
            // context captured when the call started. The element order here must match the
            // indexes read in OnBegincreateBuildJob.
            base.InvokeAsync(this.onBegincreateBuildJobDelegate, new object[] {
                        clientID,
                        jobName,
                        userName,
                        jobList}, this.onEndcreateBuildJobDelegate, this.oncreateBuildJobCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit synchronous member for the wrapped form of canCreateBuildJob; the public
        /// overload below reaches it through a cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        canCreateBuildJobResponse PrintServicePortType.canCreateBuildJob(canCreateBuildJobRequest request)
        {
            return base.Channel.canCreateBuildJob(request);
        }

        /// <summary>
        /// Synchronous check that wraps the arguments in a canCreateBuildJobRequest and blocks
        /// until the channel replies. It then splits the response: status goes to the out parameter
        /// and detail becomes the return value. Unlike createBuildJob, no client ID is sent.
        /// </summary>
        public PropDict canCreateBuildJob(string jobName, string userName, PropArray jobAry, out ServiceResult status)
        {
            canCreateBuildJobRequest inValue = new canCreateBuildJobRequest();
            inValue.jobName = jobName;
            inValue.userName = userName;
            inValue.jobAry = jobAry;
            // The cast reaches the explicit member; the reply carries both values that are split
            // out below.
            canCreateBuildJobResponse retVal = ((PrintServicePortType)(this)).canCreateBuildJob(inValue);
            status = retVal.status;
            return retVal.detail;
        }

        /// <summary>
        /// Explicit asynchronous start that takes a prebuilt canCreateBuildJobRequest and forwards
        /// it to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincanCreateBuildJob(canCreateBuildJobRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegincanCreateBuildJob(request, callback, asyncState);
        }

        /// <summary>
        /// Builds the same request as the synchronous overload and starts it without blocking; pair
        /// the returned IAsyncResult with EndcanCreateBuildJob.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincanCreateBuildJob(string jobName, string userName, PropArray jobAry, System.AsyncCallback callback, object asyncState)
        {
            canCreateBuildJobRequest inValue = new canCreateBuildJobRequest();
            inValue.jobName = jobName;
            inValue.userName = userName;
            inValue.jobAry = jobAry;
            return ((PrintServicePortType)(this)).BegincanCreateBuildJob(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End member that returns the whole canCreateBuildJobResponse for the overload
        /// below to split.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        canCreateBuildJobResponse PrintServicePortType.EndcanCreateBuildJob(System.IAsyncResult result)
        {
            return base.Channel.EndcanCreateBuildJob(result);
        }

        /// <summary>
        /// Completes the call and splits the response in the same way as the synchronous method:
        /// status through the out parameter, detail as the return value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndcanCreateBuildJob(System.IAsyncResult result, out ServiceResult status)
        {
            canCreateBuildJobResponse retVal = ((PrintServicePortType)(this)).EndcanCreateBuildJob(result);
            status = retVal.status;
            return retVal.detail;
        }

        /// <summary>
        /// Unpacks jobName, userName and jobAry from slots 0 to 2. These are reference types, so a
        /// null slot passes through as null instead of failing the cast.
        /// </summary>
        private System.IAsyncResult OnBegincanCreateBuildJob(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string jobName = ((string)(inValues[0]));
            string userName = ((string)(inValues[1]));
            PropArray jobAry = ((PropArray)(inValues[2]));
            return this.BegincanCreateBuildJob(jobName, userName, jobAry, callback, asyncState);
        }

        /// <summary>
        /// Packs two results, status first and detail second, and InvokeAsync hands that array to
        /// canCreateBuildJobCompletedEventArgs as e.Results. Swapping the order here changes what
        /// the event arguments receive at each position.
        /// </summary>
        private object[] OnEndcanCreateBuildJob(System.IAsyncResult result)
        {
            // GetDefaultValueForInitialization gives default(ServiceResult); the out argument on
            // the next line replaces it before it is read.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndcanCreateBuildJob(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Runs on the posted completion and raises canCreateBuildJobCompleted only if a handler is
        /// attached.
        /// </summary>
        private void OncanCreateBuildJobCompleted(object state)
        {
            if ((this.canCreateBuildJobCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.canCreateBuildJobCompleted(this, new canCreateBuildJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that uses a null userState.
        /// </summary>
        public void canCreateBuildJobAsync(string jobName, string userName, PropArray jobAry)
        {
            this.canCreateBuildJobAsync(jobName, userName, jobAry, null);
        }

        /// <summary>
        /// Event-based form of canCreateBuildJob. It caches the three delegates on first use and
        /// packs {jobName, userName, jobAry} in the order OnBegincanCreateBuildJob reads them.
        /// </summary>
        public void canCreateBuildJobAsync(string jobName, string userName, PropArray jobAry, object userState)
        {
            if ((this.onBegincanCreateBuildJobDelegate == null))
            {
                this.onBegincanCreateBuildJobDelegate = new BeginOperationDelegate(this.OnBegincanCreateBuildJob);
            }
            if ((this.onEndcanCreateBuildJobDelegate == null))
            {
                this.onEndcanCreateBuildJobDelegate = new EndOperationDelegate(this.OnEndcanCreateBuildJob);
            }
            if ((this.oncanCreateBuildJobCompletedDelegate == null))
            {
                this.oncanCreateBuildJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncanCreateBuildJobCompleted);
            }
            base.InvokeAsync(this.onBegincanCreateBuildJobDelegate, new object[] {
                        jobName,
                        userName,
                        jobAry}, this.onEndcanCreateBuildJobDelegate, this.oncanCreateBuildJobCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike the two operations above, getBuildJob forwards directly to the channel without a
        /// request wrapper, and the out status comes before jobId, so callers write getBuildJob(out
        /// status, id).
        /// </summary>
        public PropArray getBuildJob(out ServiceResult status, uint jobId)
        {
            return base.Channel.getBuildJob(out status, jobId);
        }

        /// <summary>
        /// Starts getBuildJob on the channel, passing the unsigned job ID, callback and state
        /// straight through.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetBuildJob(uint jobId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegingetBuildJob(jobId, callback, asyncState);
        }

        /// <summary>
        /// The End call also puts the out status first and the IAsyncResult second. It must be
        /// called with the IAsyncResult from BegingetBuildJob on this client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetBuildJob(out ServiceResult status, System.IAsyncResult result)
        {
            return base.Channel.EndgetBuildJob(out status, result);
        }

        /// <summary>
        /// Reads the single slot that getBuildJobAsync packed.
        /// </summary>
        private System.IAsyncResult OnBegingetBuildJob(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // getBuildJobAsync boxes jobId as uint; unboxing that value as int would throw, so
            // both sides must keep the same unsigned type.
            uint jobId = ((uint)(inValues[0]));
            return this.BegingetBuildJob(jobId, callback, asyncState);
        }

        /// <summary>
        /// Packs status first and the PropArray second for getBuildJobCompletedEventArgs.
        /// </summary>
        private object[] OnEndgetBuildJob(System.IAsyncResult result)
        {
            // Holds default(ServiceResult) only until the End call assigns the out value.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetBuildJob(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises getBuildJobCompleted with the posted results; with no handler the result is
        /// discarded.
        /// </summary>
        private void OngetBuildJobCompleted(object state)
        {
            if ((this.getBuildJobCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getBuildJobCompleted(this, new getBuildJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void getBuildJobAsync(uint jobId)
        {
            this.getBuildJobAsync(jobId, null);
        }

        /// <summary>
        /// Event-based form of getBuildJob, following the same lazy delegate caching as the other
        /// Async methods on this client.
        /// </summary>
        public void getBuildJobAsync(uint jobId, object userState)
        {
            if ((this.onBegingetBuildJobDelegate == null))
            {
                this.onBegingetBuildJobDelegate = new BeginOperationDelegate(this.OnBegingetBuildJob);
            }
            if ((this.onEndgetBuildJobDelegate == null))
            {
                this.onEndgetBuildJobDelegate = new EndOperationDelegate(this.OnEndgetBuildJob);
            }
            if ((this.ongetBuildJobCompletedDelegate == null))
            {
                this.ongetBuildJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetBuildJobCompleted);
            }
            // A one-element array carrying the boxed uint job ID, matching slot 0 in
            // OnBegingetBuildJob.
            base.InvokeAsync(this.onBegingetBuildJobDelegate, new object[] {
                        jobId}, this.onEndgetBuildJobDelegate, this.ongetBuildJobCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the job array and returns a PropDict, with the ServiceResult delivered through the
        /// out parameter. The channel fills both values in one round trip.
        /// </summary>
        public PropDict getJobCount(out ServiceResult status, PropArray jobAry)
        {
            return base.Channel.getJobCount(out status, jobAry);
        }

        /// <summary>
        /// Asynchronous start of getJobCount; the job array is the only input.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobCount(PropArray jobAry, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegingetJobCount(jobAry, callback, asyncState);
        }

        /// <summary>
        /// Completes getJobCount, returning the PropDict and setting status through out, in the
        /// same order as the synchronous form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetJobCount(out ServiceResult status, System.IAsyncResult result)
        {
            return base.Channel.EndgetJobCount(out status, result);
        }

        /// <summary>
        /// Reads the job array from slot 0, as packed by getJobCountAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetJobCount(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            PropArray jobAry = ((PropArray)(inValues[0]));
            return this.BegingetJobCount(jobAry, callback, asyncState);
        }

        /// <summary>
        /// Packs status first and the PropDict second for getJobCountCompletedEventArgs.
        /// </summary>
        private object[] OnEndgetJobCount(System.IAsyncResult result)
        {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetJobCount(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises getJobCountCompleted only when a handler is attached.
        /// </summary>
        private void OngetJobCountCompleted(object state)
        {
            if ((this.getJobCountCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getJobCountCompleted(this, new getJobCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getJobCountAsync(PropArray jobAry)
        {
            this.getJobCountAsync(jobAry, null);
        }

        /// <summary>
        /// Event-based form of getJobCount. The single-slot array holds jobAry, which may be null
        /// since reference-type casts accept null.
        /// </summary>
        public void getJobCountAsync(PropArray jobAry, object userState)
        {
            if ((this.onBegingetJobCountDelegate == null))
            {
                this.onBegingetJobCountDelegate = new BeginOperationDelegate(this.OnBegingetJobCount);
            }
            if ((this.onEndgetJobCountDelegate == null))
            {
                this.onEndgetJobCountDelegate = new EndOperationDelegate(this.OnEndgetJobCount);
            }
            if ((this.ongetJobCountCompletedDelegate == null))
            {
                this.ongetJobCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobCountCompleted);
            }
            base.InvokeAsync(this.onBegingetJobCountDelegate, new object[] {
                        jobAry}, this.onEndgetJobCountDelegate, this.ongetJobCountCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the client ID and a property dictionary and returns the ServiceResult directly
        /// with no out parameter. For that reason its End and OnEnd pair handle a single value.
        /// </summary>
        public ServiceResult setJobBasicInfo(int clientID, PropDict props)
        {
            return base.Channel.setJobBasicInfo(clientID, props);
        }

        /// <summary>
        /// Asynchronous start of setJobBasicInfo, passing both arguments through to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetJobBasicInfo(int clientID, PropDict props, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsetJobBasicInfo(clientID, props, callback, asyncState);
        }

        /// <summary>
        /// Completes setJobBasicInfo and returns its status; channel faults surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetJobBasicInfo(System.IAsyncResult result)
        {
            return base.Channel.EndsetJobBasicInfo(result);
        }

        /// <summary>
        /// Unpacks clientID (unboxed as int) from slot 0 and props from slot 1, matching
        /// setJobBasicInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetJobBasicInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int clientID = ((int)(inValues[0]));
            PropDict props = ((PropDict)(inValues[1]));
            return this.BeginsetJobBasicInfo(clientID, props, callback, asyncState);
        }

        /// <summary>
        /// Wraps the lone ServiceResult in a one-element array, in the same shape as
        /// createBuildJob.
        /// </summary>
        private object[] OnEndsetJobBasicInfo(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EndsetJobBasicInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises setJobBasicInfoCompleted with the posted outcome if a handler is attached.
        /// </summary>
        private void OnsetJobBasicInfoCompleted(object state)
        {
            if ((this.setJobBasicInfoCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setJobBasicInfoCompleted(this, new setJobBasicInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void setJobBasicInfoAsync(int clientID, PropDict props)
        {
            this.setJobBasicInfoAsync(clientID, props, null);
        }

        /// <summary>
        /// Event-based form of setJobBasicInfo; it packs {clientID, props} in the order the Begin
        /// adapter reads them.
        /// </summary>
        public void setJobBasicInfoAsync(int clientID, PropDict props, object userState)
        {
            if ((this.onBeginsetJobBasicInfoDelegate == null))
            {
                this.onBeginsetJobBasicInfoDelegate = new BeginOperationDelegate(this.OnBeginsetJobBasicInfo);
            }
            if ((this.onEndsetJobBasicInfoDelegate == null))
            {
                this.onEndsetJobBasicInfoDelegate = new EndOperationDelegate(this.OnEndsetJobBasicInfo);
            }
            if ((this.onsetJobBasicInfoCompletedDelegate == null))
            {
                this.onsetJobBasicInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetJobBasicInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsetJobBasicInfoDelegate, new object[] {
                        clientID,
                        props}, this.onEndsetJobBasicInfoDelegate, this.onsetJobBasicInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Check call: sends the target job ID and the job list, and returns a PropDict with status
        /// through out. The out status comes first, as in getBuildJob.
        /// </summary>
        public PropDict canAddBuildJobMember(out ServiceResult status, uint jobId, PropArray jobList)
        {
            return base.Channel.canAddBuildJobMember(out status, jobId, jobList);
        }

        /// <summary>
        /// Asynchronous start of canAddBuildJobMember with the unsigned job ID and list.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincanAddBuildJobMember(uint jobId, PropArray jobList, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegincanAddBuildJobMember(jobId, jobList, callback, asyncState);
        }

        /// <summary>
        /// Completes canAddBuildJobMember with the out status first and the IAsyncResult second.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndcanAddBuildJobMember(out ServiceResult status, System.IAsyncResult result)
        {
            return base.Channel.EndcanAddBuildJobMember(out status, result);
        }

        /// <summary>
        /// Slot 0 is unboxed as uint and slot 1 cast to PropArray, matching
        /// canAddBuildJobMemberAsync.
        /// </summary>
        private System.IAsyncResult OnBegincanAddBuildJobMember(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            uint jobId = ((uint)(inValues[0]));
            PropArray jobList = ((PropArray)(inValues[1]));
            return this.BegincanAddBuildJobMember(jobId, jobList, callback, asyncState);
        }

        /// <summary>
        /// Packs status and then the PropDict for canAddBuildJobMemberCompletedEventArgs.
        /// </summary>
        private object[] OnEndcanAddBuildJobMember(System.IAsyncResult result)
        {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndcanAddBuildJobMember(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises canAddBuildJobMemberCompleted only when a handler is attached.
        /// </summary>
        private void OncanAddBuildJobMemberCompleted(object state)
        {
            if ((this.canAddBuildJobMemberCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.canAddBuildJobMemberCompleted(this, new canAddBuildJobMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void canAddBuildJobMemberAsync(uint jobId, PropArray jobList)
        {
            this.canAddBuildJobMemberAsync(jobId, jobList, null);
        }

        /// <summary>
        /// Event-based form of canAddBuildJobMember, packing {jobId, jobList}.
        /// </summary>
        public void canAddBuildJobMemberAsync(uint jobId, PropArray jobList, object userState)
        {
            if ((this.onBegincanAddBuildJobMemberDelegate == null))
            {
                this.onBegincanAddBuildJobMemberDelegate = new BeginOperationDelegate(this.OnBegincanAddBuildJobMember);
            }
            if ((this.onEndcanAddBuildJobMemberDelegate == null))
            {
                this.onEndcanAddBuildJobMemberDelegate = new EndOperationDelegate(this.OnEndcanAddBuildJobMember);
            }
            if ((this.oncanAddBuildJobMemberCompletedDelegate == null))
            {
                this.oncanAddBuildJobMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncanAddBuildJobMemberCompleted);
            }
            base.InvokeAsync(this.onBegincanAddBuildJobMemberDelegate, new object[] {
                        jobId,
                        jobList}, this.onEndcanAddBuildJobMemberDelegate, this.oncanAddBuildJobMemberCompletedDelegate, userState);
        }

        /// <summary>
        /// Same call shape as canAddBuildJobMember: job ID and list in, PropDict out, status
        /// through out, but sent as a separate channel operation.
        /// </summary>
        public PropDict canCopyBuildJobMember(out ServiceResult status, uint jobId, PropArray jobList)
        {
            return base.Channel.canCopyBuildJobMember(out status, jobId, jobList);
        }

        /// <summary>
        /// Asynchronous start of canCopyBuildJobMember.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincanCopyBuildJobMember(uint jobId, PropArray jobList, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegincanCopyBuildJobMember(jobId, jobList, callback, asyncState);
        }

        /// <summary>
        /// Completes canCopyBuildJobMember; the out status comes before the IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndcanCopyBuildJobMember(out ServiceResult status, System.IAsyncResult result)
        {
            return base.Channel.EndcanCopyBuildJobMember(out status, result);
        }

        /// <summary>
        /// Unboxes jobId as uint from slot 0; the packing side must box the same type.
        /// </summary>
        private System.IAsyncResult OnBegincanCopyBuildJobMember(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            uint jobId = ((uint)(inValues[0]));
            PropArray jobList = ((PropArray)(inValues[1]));
            return this.BegincanCopyBuildJobMember(jobId, jobList, callback, asyncState);
        }

        /// <summary>
        /// Packs status first and the PropDict second for canCopyBuildJobMemberCompletedEventArgs.
        /// </summary>
        private object[] OnEndcanCopyBuildJobMember(System.IAsyncResult result)
        {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndcanCopyBuildJobMember(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises canCopyBuildJobMemberCompleted with the posted results if anyone is subscribed.
        /// </summary>
        private void OncanCopyBuildJobMemberCompleted(object state)
        {
            if ((this.canCopyBuildJobMemberCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.canCopyBuildJobMemberCompleted(this, new canCopyBuildJobMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void canCopyBuildJobMemberAsync(uint jobId, PropArray jobList)
        {
            this.canCopyBuildJobMemberAsync(jobId, jobList, null);
        }

        /// <summary>
        /// Event-based form of canCopyBuildJobMember, packing {jobId, jobList} in Begin-adapter
        /// order.
        /// </summary>
        public void canCopyBuildJobMemberAsync(uint jobId, PropArray jobList, object userState)
        {
            if ((this.onBegincanCopyBuildJobMemberDelegate == null))
            {
                this.onBegincanCopyBuildJobMemberDelegate = new BeginOperationDelegate(this.OnBegincanCopyBuildJobMember);
            }
            if ((this.onEndcanCopyBuildJobMemberDelegate == null))
            {
                this.onEndcanCopyBuildJobMemberDelegate = new EndOperationDelegate(this.OnEndcanCopyBuildJobMember);
            }
            if ((this.oncanCopyBuildJobMemberCompletedDelegate == null))
            {
                this.oncanCopyBuildJobMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncanCopyBuildJobMemberCompleted);
            }
            base.InvokeAsync(this.onBegincanCopyBuildJobMemberDelegate, new object[] {
                        jobId,
                        jobList}, this.onEndcanCopyBuildJobMemberDelegate, this.oncanCopyBuildJobMemberCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends client ID, job ID and job list, and returns only the ServiceResult.
        /// </summary>
        public ServiceResult addBuildJobMember(int clientID, uint jobId, PropArray jobList)
        {
            return base.Channel.addBuildJobMember(clientID, jobId, jobList);
        }

        /// <summary>
        /// Asynchronous start of addBuildJobMember with all three inputs passed through.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddBuildJobMember(int clientID, uint jobId, PropArray jobList, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginaddBuildJobMember(clientID, jobId, jobList, callback, asyncState);
        }

        /// <summary>
        /// Completes addBuildJobMember and returns its status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndaddBuildJobMember(System.IAsyncResult result)
        {
            return base.Channel.EndaddBuildJobMember(result);
        }

        /// <summary>
        /// Three slots in a fixed order: int clientID, uint jobId, then the PropArray. Mixing up
        /// the two numeric slots would throw on unboxing, because int and uint are distinct boxed
        /// types.
        /// </summary>
        private System.IAsyncResult OnBeginaddBuildJobMember(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            PropArray jobList = ((PropArray)(inValues[2]));
            return this.BeginaddBuildJobMember(clientID, jobId, jobList, callback, asyncState);
        }

        /// <summary>
        /// One-element result array holding the status.
        /// </summary>
        private object[] OnEndaddBuildJobMember(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EndaddBuildJobMember(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises addBuildJobMemberCompleted when a handler is attached.
        /// </summary>
        private void OnaddBuildJobMemberCompleted(object state)
        {
            if ((this.addBuildJobMemberCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.addBuildJobMemberCompleted(this, new addBuildJobMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void addBuildJobMemberAsync(int clientID, uint jobId, PropArray jobList)
        {
            this.addBuildJobMemberAsync(clientID, jobId, jobList, null);
        }

        /// <summary>
        /// Event-based form of addBuildJobMember; the array order clientID, jobId, jobList matches
        /// OnBeginaddBuildJobMember.
        /// </summary>
        public void addBuildJobMemberAsync(int clientID, uint jobId, PropArray jobList, object userState)
        {
            if ((this.onBeginaddBuildJobMemberDelegate == null))
            {
                this.onBeginaddBuildJobMemberDelegate = new BeginOperationDelegate(this.OnBeginaddBuildJobMember);
            }
            if ((this.onEndaddBuildJobMemberDelegate == null))
            {
                this.onEndaddBuildJobMemberDelegate = new EndOperationDelegate(this.OnEndaddBuildJobMember);
            }
            if ((this.onaddBuildJobMemberCompletedDelegate == null))
            {
                this.onaddBuildJobMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddBuildJobMemberCompleted);
            }
            base.InvokeAsync(this.onBeginaddBuildJobMemberDelegate, new object[] {
                        clientID,
                        jobId,
                        jobList}, this.onEndaddBuildJobMemberDelegate, this.onaddBuildJobMemberCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike the other checks, this one takes a single PropDict rather than a job ID and list,
        /// and returns a PropDict with status through out.
        /// </summary>
        public PropDict canMoveBuildJobMember(out ServiceResult status, PropDict props)
        {
            return base.Channel.canMoveBuildJobMember(out status, props);
        }

        /// <summary>
        /// Asynchronous start of canMoveBuildJobMember with the property dictionary.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincanMoveBuildJobMember(PropDict props, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegincanMoveBuildJobMember(props, callback, asyncState);
        }

        /// <summary>
        /// Completes canMoveBuildJobMember, with status first and the IAsyncResult second.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndcanMoveBuildJobMember(out ServiceResult status, System.IAsyncResult result)
        {
            return base.Channel.EndcanMoveBuildJobMember(out status, result);
        }

        /// <summary>
        /// Reads the PropDict from the single slot packed by canMoveBuildJobMemberAsync.
        /// </summary>
        private System.IAsyncResult OnBegincanMoveBuildJobMember(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegincanMoveBuildJobMember(props, callback, asyncState);
        }

        /// <summary>
        /// Packs status first and the PropDict second for canMoveBuildJobMemberCompletedEventArgs.
        /// </summary>
        private object[] OnEndcanMoveBuildJobMember(System.IAsyncResult result)
        {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndcanMoveBuildJobMember(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises canMoveBuildJobMemberCompleted if a handler is attached.
        /// </summary>
        private void OncanMoveBuildJobMemberCompleted(object state)
        {
            if ((this.canMoveBuildJobMemberCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.canMoveBuildJobMemberCompleted(this, new canMoveBuildJobMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void canMoveBuildJobMemberAsync(PropDict props)
        {
            this.canMoveBuildJobMemberAsync(props, null);
        }

        /// <summary>
        /// Event-based form of canMoveBuildJobMember, with the lazily cached delegates and a
        /// one-slot argument array.
        /// </summary>
        public void canMoveBuildJobMemberAsync(PropDict props, object userState)
        {
            if ((this.onBegincanMoveBuildJobMemberDelegate == null))
            {
                this.onBegincanMoveBuildJobMemberDelegate = new BeginOperationDelegate(this.OnBegincanMoveBuildJobMember);
            }
            if ((this.onEndcanMoveBuildJobMemberDelegate == null))
            {
                this.onEndcanMoveBuildJobMemberDelegate = new EndOperationDelegate(this.OnEndcanMoveBuildJobMember);
            }
            if ((this.oncanMoveBuildJobMemberCompletedDelegate == null))
            {
                this.oncanMoveBuildJobMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncanMoveBuildJobMemberCompleted);
            }
            base.InvokeAsync(this.onBegincanMoveBuildJobMemberDelegate, new object[] {
                        props}, this.onEndcanMoveBuildJobMemberDelegate, this.oncanMoveBuildJobMemberCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the client ID and job list and returns only the ServiceResult, with no job ID
        /// argument, unlike addBuildJobMember.
        /// </summary>
        public ServiceResult moveBuildJobMember(int clientID, PropArray jobList)
        {
            return base.Channel.moveBuildJobMember(clientID, jobList);
        }

        /// <summary>
        /// Asynchronous start of moveBuildJobMember.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmoveBuildJobMember(int clientID, PropArray jobList, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginmoveBuildJobMember(clientID, jobList, callback, asyncState);
        }

        /// <summary>
        /// Completes moveBuildJobMember and returns its status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndmoveBuildJobMember(System.IAsyncResult result)
        {
            return base.Channel.EndmoveBuildJobMember(result);
        }

        /// <summary>
        /// Unboxes clientID as int from slot 0 and reads the list from slot 1.
        /// </summary>
        private System.IAsyncResult OnBeginmoveBuildJobMember(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int clientID = ((int)(inValues[0]));
            PropArray jobList = ((PropArray)(inValues[1]));
            return this.BeginmoveBuildJobMember(clientID, jobList, callback, asyncState);
        }

        /// <summary>
        /// One-element result array holding the status.
        /// </summary>
        private object[] OnEndmoveBuildJobMember(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EndmoveBuildJobMember(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises moveBuildJobMemberCompleted if a handler is attached.
        /// </summary>
        private void OnmoveBuildJobMemberCompleted(object state)
        {
            if ((this.moveBuildJobMemberCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.moveBuildJobMemberCompleted(this, new moveBuildJobMemberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void moveBuildJobMemberAsync(int clientID, PropArray jobList)
        {
            this.moveBuildJobMemberAsync(clientID, jobList, null);
        }

        /// <summary>
        /// Event-based form of moveBuildJobMember, packing {clientID, jobList}.
        /// </summary>
        public void moveBuildJobMemberAsync(int clientID, PropArray jobList, object userState)
        {
            if ((this.onBeginmoveBuildJobMemberDelegate == null))
            {
                this.onBeginmoveBuildJobMemberDelegate = new BeginOperationDelegate(this.OnBeginmoveBuildJobMember);
            }
            if ((this.onEndmoveBuildJobMemberDelegate == null))
            {
                this.onEndmoveBuildJobMemberDelegate = new EndOperationDelegate(this.OnEndmoveBuildJobMember);
            }
            if ((this.onmoveBuildJobMemberCompletedDelegate == null))
            {
                this.onmoveBuildJobMemberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmoveBuildJobMemberCompleted);
            }
            base.InvokeAsync(this.onBeginmoveBuildJobMemberDelegate, new object[] {
                        clientID,
                        jobList}, this.onEndmoveBuildJobMemberDelegate, this.onmoveBuildJobMemberCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends the client ID and job list to the channel and returns the service's status for the
        /// delete.
        /// </summary>
        public ServiceResult deleteBuildJobMember(int clientID, PropArray jobList)
        {
            return base.Channel.deleteBuildJobMember(clientID, jobList);
        }

        /// <summary>
        /// Asynchronous start of deleteBuildJobMember; pair the returned IAsyncResult with
        /// EnddeleteBuildJobMember.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteBuildJobMember(int clientID, PropArray jobList, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegindeleteBuildJobMember(clientID, jobList, callback, asyncState);
        }

        /// <summary>
        /// Completes deleteBuildJobMember and returns its status; faults from the channel surface
        /// from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EnddeleteBuildJobMember(System.IAsyncResult result)
        {
            return base.Channel.EnddeleteBuildJobMember(result);
        }
    }
}
