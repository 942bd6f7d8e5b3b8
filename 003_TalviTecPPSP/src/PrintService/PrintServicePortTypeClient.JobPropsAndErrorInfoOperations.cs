/*
 * Calls a remote print service through a WCF ClientBase proxy to read and change job properties,
 * job-history properties and special-page properties, and to read JDF job information, job error
 * details, thumbnail counts and whether context help is available. Most operations come in up to
 * three forms: a blocking call forwarded to base.Channel, a Begin/End pair for the IAsyncResult
 * pattern, and an event-based Async method. On the event-based path, the Async method boxes its
 * arguments into an object array and passes it to InvokeAsync. OnBegin unpacks that array by
 * position, OnEnd packs the out status and the return value into a result array, and OnCompleted
 * raises the matching Completed event. Operations that use wrapped request and response messages
 * go through explicit PrintServicePortType members, and public overloads build the request and
 * split the response. The begin, end and completion delegates are created on first use and stored
 * in per-instance fields for reuse.
 */
namespace TalviTec.PPSP.PrintService {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System;
    using System.Xml.Serialization;
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Starts the event-based thumbnail-count query for a job and member. Each of the three
        /// delegate fields is filled only while it is still null, so repeated calls on the same
        /// client reuse the same delegates instead of allocating new ones.
        /// </summary>
        public void getJobThumbImageCountAsync(uint jobId, uint memberId, object userState) {
			if ((this.onBegingetJobThumbImageCountDelegate == null)) {
				this.onBegingetJobThumbImageCountDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobThumbImageCount);
			}
			if ((this.onEndgetJobThumbImageCountDelegate == null)) {
				this.onEndgetJobThumbImageCountDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobThumbImageCount);
			}
			if ((this.ongetJobThumbImageCountCompletedDelegate == null)) {
				this.ongetJobThumbImageCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobThumbImageCountCompleted);
			}
			// InvokeAsync hands this array unchanged to the begin delegate as its inValues. It
			// runs the end delegate when the channel finishes and posts the completion callback
			// through the context captured at this call. userState travels through to the
			// completed event arguments, so callers can use it to tell concurrent calls apart.
			this.InvokeAsync(this.onBegingetJobThumbImageCountDelegate, new object[] {
						jobId,
						memberId}, this.onEndgetJobThumbImageCountDelegate, this.ongetJobThumbImageCountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocks until the service answers. The count is the return value and the service outcome
        /// arrives in status, both taken straight from the channel with no local checks.
        /// </summary>
        public uint getStatusThumbImageCount(out ServiceResult status) {
            return base.Channel.getStatusThumbImageCount(out status);
        }
        
        /// <summary>
        /// Begin half of the IAsyncResult pattern. The Advanced editor-browsable mark only hides it
        /// from some completion lists and does not limit callers. The IAsyncResult returned must
        /// later be passed to EndgetStatusThumbImageCount to obtain the count.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetStatusThumbImageCount(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetStatusThumbImageCount(callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call started by BegingetStatusThumbImageCount and fills status. A failure in
        /// the remote call surfaces when this End method runs, not when Begin is called.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndgetStatusThumbImageCount(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetStatusThumbImageCount(out status, result);
        }
        
        /// <summary>
        /// Begin adapter used by InvokeAsync. The operation takes no arguments, so inValues is
        /// never read, which is why getStatusThumbImageCountAsync can pass null in its place.
        /// </summary>
        private System.IAsyncResult OnBegingetStatusThumbImageCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetStatusThumbImageCount(callback, asyncState);
        }
        
        /// <summary>
        /// End adapter used by InvokeAsync. It gathers the out status and the returned count into
        /// one array, status at index 0 and the count at index 1. InvokeAsync exposes that array as
        /// Results on the completed event arguments.
        /// </summary>
        private object[] OnEndgetStatusThumbImageCount(System.IAsyncResult result) {
            // Yields default(ServiceResult) only to satisfy definite assignment before the out
            // call, which overwrites it.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            uint retVal = this.EndgetStatusThumbImageCount(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
		/// <summary>
		/// Runs on the context InvokeAsync captured. When no handler is attached to
		/// getStatusThumbImageCountCompleted, the outcome, including any error or cancellation, is
		/// dropped without notice.
		/// </summary>
		private void OngetStatusThumbImageCountCompleted(object state) {
			if ((this.getStatusThumbImageCountCompleted != null)) {
				// The state InvokeAsync posts is its InvokeAsyncCompletedEventArgs, so this cast
				// expects exactly that type. Its Results, Error, Cancelled and UserState are
				// passed on to the operation-specific args.
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.getStatusThumbImageCountCompleted(this, new getStatusThumbImageCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

        /// <summary>
        /// Overload without user state. It forwards null, so completions of several overlapping
        /// calls carry no token to tell them apart.
        /// </summary>
        public void getStatusThumbImageCountAsync() {
            this.getStatusThumbImageCountAsync(null);
        }
        
        /// <summary>
        /// The three delegates are created lazily on the first call and kept in fields, so later
        /// calls from the same client reuse them.
        /// </summary>
        public void getStatusThumbImageCountAsync(object userState) {
			if ((this.onBegingetStatusThumbImageCountDelegate == null)) {
				this.onBegingetStatusThumbImageCountDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetStatusThumbImageCount);
			}
			if ((this.onEndgetStatusThumbImageCountDelegate == null)) {
				this.onEndgetStatusThumbImageCountDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetStatusThumbImageCount);
			}
			if ((this.ongetStatusThumbImageCountCompletedDelegate == null)) {
				this.ongetStatusThumbImageCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetStatusThumbImageCountCompleted);
			}
			// null stands in for the argument array because OnBegingetStatusThumbImageCount never
			// reads it.
			this.InvokeAsync(this.onBegingetStatusThumbImageCountDelegate, null, this.onEndgetStatusThumbImageCountDelegate, this.ongetStatusThumbImageCountCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Fetches the property dictionary of one job member. The PropDict is returned and the
        /// service outcome is written to status.
        /// </summary>
        public PropDict getJobProps(out ServiceResult status, uint jobId, uint memberId) {
            return base.Channel.getJobProps(out status, jobId, memberId);
        }
        
        /// <summary>
        /// Begin half for getJobProps. The IAsyncResult must be handed to EndgetJobProps, which
        /// yields the PropDict and the status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobProps(uint jobId, uint memberId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobProps(jobId, memberId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a getJobProps call begun with BegingetJobProps. The dictionary and the status
        /// come directly from the channel's End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetJobProps(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJobProps(out status, result);
        }
        
        /// <summary>
        /// Reads the array built by getJobPropsAsync by position: index 0 is jobId and index 1 is
        /// memberId. Each cast unboxes, so the slot must hold a boxed uint exactly. A boxed int at
        /// either index would throw InvalidCastException here.
        /// </summary>
        private System.IAsyncResult OnBegingetJobProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            uint memberId = ((uint)(inValues[1]));
            return this.BegingetJobProps(jobId, memberId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs status at index 0 and the PropDict at index 1. getJobPropsCompletedEventArgs
        /// receives this array as Results, so changing the order changes what that args type finds
        /// at each index.
        /// </summary>
        private object[] OnEndgetJobProps(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetJobProps(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
		/// <summary>
		/// Raises getJobPropsCompleted only when a handler is attached. Otherwise the returned
		/// dictionary and any error are discarded.
		/// </summary>
		private void OngetJobPropsCompleted(object state) {
			if ((this.getJobPropsCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.getJobPropsCompleted(this, new getJobPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

        /// <summary>
        /// Overload without user state; it forwards null as userState.
        /// </summary>
        public void getJobPropsAsync(uint jobId, uint memberId) {
            this.getJobPropsAsync(jobId, memberId, null);
        }
        
        /// <summary>
        /// Boxes jobId and memberId in that order, matching the positions OnBegingetJobProps reads.
        /// The delegates are created only on the first call.
        /// </summary>
        public void getJobPropsAsync(uint jobId, uint memberId, object userState) {
			if ((this.onBegingetJobPropsDelegate == null)) {
				this.onBegingetJobPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobProps);
			}
			if ((this.onEndgetJobPropsDelegate == null)) {
				this.onEndgetJobPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobProps);
			}
			if ((this.ongetJobPropsCompletedDelegate == null)) {
				this.ongetJobPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobPropsCompleted);
			}
			this.InvokeAsync(this.onBegingetJobPropsDelegate, new object[] {
						jobId,
						memberId}, this.onEndgetJobPropsDelegate, this.ongetJobPropsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that takes the wrapped request message and returns the wrapped
        /// response. It can be reached only through a PrintServicePortType reference, which is why
        /// the public overload casts this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobHistoryPropsResponse PrintServicePortType.getJobHistoryProps(getJobHistoryPropsRequest request) {
            return base.Channel.getJobHistoryProps(request);
        }
        
        /// <summary>
        /// Wraps jobHistoryId in a getJobHistoryPropsRequest, sends it, then splits the response:
        /// the status field goes to the out parameter and the props field is returned. Unlike
        /// getJobProps, the out status comes after the id here.
        /// </summary>
        public PropDict getJobHistoryProps(uint jobHistoryId, out ServiceResult status) {
            getJobHistoryPropsRequest inValue = new getJobHistoryPropsRequest();
            inValue.jobHistoryId = jobHistoryId;
            // The cast selects the explicit request-message member. Without it, no overload
            // accepting a getJobHistoryPropsRequest is visible on this class.
            getJobHistoryPropsResponse retVal = ((PrintServicePortType)(this)).getJobHistoryProps(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit Begin member for the wrapped request. It passes the request, callback and state
        /// straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetJobHistoryProps(getJobHistoryPropsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobHistoryProps(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload. It builds the same getJobHistoryPropsRequest as the blocking call
        /// and starts it through the explicit interface member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobHistoryProps(uint jobHistoryId, System.AsyncCallback callback, object asyncState) {
            getJobHistoryPropsRequest inValue = new getJobHistoryPropsRequest();
            inValue.jobHistoryId = jobHistoryId;
            return ((PrintServicePortType)(this)).BegingetJobHistoryProps(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End member that returns the whole getJobHistoryPropsResponse from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getJobHistoryPropsResponse PrintServicePortType.EndgetJobHistoryProps(System.IAsyncResult result) {
            return base.Channel.EndgetJobHistoryProps(result);
        }
        
        /// <summary>
        /// Ends the call through the explicit member, then unpacks the response: status into the
        /// out parameter and props as the result. The IAsyncResult comes first and status last, the
        /// reverse of the other End methods here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetJobHistoryProps(System.IAsyncResult result, out ServiceResult status) {
            getJobHistoryPropsResponse retVal = ((PrintServicePortType)(this)).EndgetJobHistoryProps(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Index 0 holds jobHistoryId as a boxed uint, as placed there by getJobHistoryPropsAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetJobHistoryProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobHistoryId = ((uint)(inValues[0]));
            return this.BegingetJobHistoryProps(jobHistoryId, callback, asyncState);
        }
        
        /// <summary>
        /// Calls EndgetJobHistoryProps with result first and status second, matching its parameter
        /// order. It then returns status and props in the same two-slot order as the other read
        /// operations.
        /// </summary>
        private object[] OnEndgetJobHistoryProps(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetJobHistoryProps(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
		/// <summary>
		/// Raises getJobHistoryPropsCompleted only if a handler is attached. With none, the result
		/// and any error are lost.
		/// </summary>
		private void OngetJobHistoryPropsCompleted(object state) {
			if ((this.getJobHistoryPropsCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.getJobHistoryPropsCompleted(this, new getJobHistoryPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}

        public void getJobHistoryPropsAsync(uint jobHistoryId) {
            this.getJobHistoryPropsAsync(jobHistoryId, null);
        }
        
        /// <summary>
        /// Sends a single-element array containing jobHistoryId. The delegates are created only on
        /// the first call and kept for reuse.
        /// </summary>
        public void getJobHistoryPropsAsync(uint jobHistoryId, object userState) {
			if ((this.onBegingetJobHistoryPropsDelegate == null)) {
				this.onBegingetJobHistoryPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobHistoryProps);
			}
			if ((this.onEndgetJobHistoryPropsDelegate == null)) {
				this.onEndgetJobHistoryPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobHistoryProps);
			}
			if ((this.ongetJobHistoryPropsCompletedDelegate == null)) {
				this.ongetJobHistoryPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobHistoryPropsCompleted);
			}
			this.InvokeAsync(this.onBegingetJobHistoryPropsDelegate, new object[] {
						jobHistoryId}, this.onEndgetJobHistoryPropsDelegate, this.ongetJobHistoryPropsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for the wrapped setJobProps request. Callers use it through
        /// the public overload, which casts this to PrintServicePortType.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setJobPropsResponse PrintServicePortType.setJobProps(setJobPropsRequest request) {
            return base.Channel.setJobProps(request);
        }
        
        /// <summary>
        /// Sends new properties for one job member in a setJobPropsRequest. clientID and setOption
        /// are passed through unchanged. Only the response's result field is returned, typed as
        /// JobPropServiceResult rather than ServiceResult, and there is no separate out status.
        /// </summary>
        public JobPropServiceResult setJobProps(int clientID, uint jobId, uint memberId, PropDict props, int setOption) {
            setJobPropsRequest inValue = new setJobPropsRequest();
            inValue.clientID = clientID;
            inValue.jobId = jobId;
            inValue.memberId = memberId;
            inValue.props = props;
            inValue.setOption = setOption;
            setJobPropsResponse retVal = ((PrintServicePortType)(this)).setJobProps(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetJobProps(setJobPropsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetJobProps(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetJobProps(int clientID, uint jobId, uint memberId, PropDict props, int setOption, System.AsyncCallback callback, object asyncState) {
            setJobPropsRequest inValue = new setJobPropsRequest();
            inValue.clientID = clientID;
            inValue.jobId = jobId;
            inValue.memberId = memberId;
            inValue.props = props;
            inValue.setOption = setOption;
            return ((PrintServicePortType)(this)).BeginsetJobProps(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setJobPropsResponse PrintServicePortType.EndsetJobProps(System.IAsyncResult result) {
            return base.Channel.EndsetJobProps(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public JobPropServiceResult EndsetJobProps(System.IAsyncResult result) {
            setJobPropsResponse retVal = ((PrintServicePortType)(this)).EndsetJobProps(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Positions follow setJobPropsAsync: 0 clientID (int), 1 jobId (uint), 2 memberId (uint),
        /// 3 props, 4 setOption (int). If clientID and jobId were swapped in the array, unboxing
        /// index 0 as int would throw, because a boxed uint cannot be unboxed as int. props uses a
        /// reference cast, so a null PropDict passes through.
        /// </summary>
        private System.IAsyncResult OnBeginsetJobProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            uint jobId = ((uint)(inValues[1]));
            uint memberId = ((uint)(inValues[2]));
            PropDict props = ((PropDict)(inValues[3]));
            int setOption = ((int)(inValues[4]));
            return this.BeginsetJobProps(clientID, jobId, memberId, props, setOption, callback, asyncState);
        }
        
        /// <summary>
        /// A one-element array, because this operation has no out status. Index 0 holds the
        /// JobPropServiceResult.
        /// </summary>
        private object[] OnEndsetJobProps(System.IAsyncResult result) {
            JobPropServiceResult retVal = this.EndsetJobProps(result);
            return new object[] {
                    retVal};
        }
        
		/// <summary>
		/// Raises setJobPropsCompleted only when a handler is attached. Otherwise the outcome of
		/// the write, including any error, goes unseen.
		/// </summary>
		private void OnsetJobPropsCompleted(object state) {
			if ((this.setJobPropsCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.setJobPropsCompleted(this, new setJobPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
        
        public void setJobPropsAsync(int clientID, uint jobId, uint memberId, PropDict props, int setOption) {
            this.setJobPropsAsync(clientID, jobId, memberId, props, setOption, null);
        }
        
        /// <summary>
        /// The array order clientID, jobId, memberId, props, setOption must stay in step with the
        /// indexes OnBeginsetJobProps reads.
        /// </summary>
        public void setJobPropsAsync(int clientID, uint jobId, uint memberId, PropDict props, int setOption, object userState) {
			if ((this.onBeginsetJobPropsDelegate == null)) {
				this.onBeginsetJobPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetJobProps);
			}
			if ((this.onEndsetJobPropsDelegate == null)) {
				this.onEndsetJobPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetJobProps);
			}
			if ((this.onsetJobPropsCompletedDelegate == null)) {
				this.onsetJobPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetJobPropsCompleted);
			}
			this.InvokeAsync(this.onBeginsetJobPropsDelegate, new object[] {
						clientID,
						jobId,
						memberId,
						props,
						setOption}, this.onEndsetJobPropsDelegate, this.onsetJobPropsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Reads the special-page properties of a job member as a PropArray, not a PropDict, with
        /// the outcome in status.
        /// </summary>
        public PropArray getSpecialPagesProps(out ServiceResult status, uint jobId, uint memberId) {
            return base.Channel.getSpecialPagesProps(out status, jobId, memberId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSpecialPagesProps(uint jobId, uint memberId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSpecialPagesProps(jobId, memberId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetSpecialPagesProps(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetSpecialPagesProps(out status, result);
        }
        
        /// <summary>
        /// Index 0 is jobId and index 1 is memberId, both boxed uint, matching
        /// getSpecialPagesPropsAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetSpecialPagesProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            uint memberId = ((uint)(inValues[1]));
            return this.BegingetSpecialPagesProps(jobId, memberId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns status at index 0 and the PropArray at index 1 for
        /// getSpecialPagesPropsCompletedEventArgs.
        /// </summary>
        private object[] OnEndgetSpecialPagesProps(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetSpecialPagesProps(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
		/// <summary>
		/// Raises getSpecialPagesPropsCompleted only when a handler is attached.
		/// </summary>
		private void OngetSpecialPagesPropsCompleted(object state) {
			if ((this.getSpecialPagesPropsCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.getSpecialPagesPropsCompleted(this, new getSpecialPagesPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
        
        public void getSpecialPagesPropsAsync(uint jobId, uint memberId) {
            this.getSpecialPagesPropsAsync(jobId, memberId, null);
        }
        
        /// <summary>
        /// Boxes jobId and memberId in the order OnBegingetSpecialPagesProps expects. The delegates
        /// are created once and then reused.
        /// </summary>
        public void getSpecialPagesPropsAsync(uint jobId, uint memberId, object userState) {
			if ((this.onBegingetSpecialPagesPropsDelegate == null)) {
				this.onBegingetSpecialPagesPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetSpecialPagesProps);
			}
			if ((this.onEndgetSpecialPagesPropsDelegate == null)) {
				this.onEndgetSpecialPagesPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetSpecialPagesProps);
			}
			if ((this.ongetSpecialPagesPropsCompletedDelegate == null)) {
				this.ongetSpecialPagesPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSpecialPagesPropsCompleted);
			}
			this.InvokeAsync(this.onBegingetSpecialPagesPropsDelegate, new object[] {
						jobId,
						memberId}, this.onEndgetSpecialPagesPropsDelegate, this.ongetSpecialPagesPropsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setSpecialPagesPropsResponse PrintServicePortType.setSpecialPagesProps(setSpecialPagesPropsRequest request) {
            return base.Channel.setSpecialPagesProps(request);
        }
        
        /// <summary>
        /// Builds a setSpecialPagesPropsRequest from jobId, memberId and the PropArray, sends it,
        /// and returns the response's result field as a ServiceResult.
        /// </summary>
        public ServiceResult setSpecialPagesProps(uint jobId, uint memberId, PropArray props) {
            setSpecialPagesPropsRequest inValue = new setSpecialPagesPropsRequest();
            inValue.jobId = jobId;
            inValue.memberId = memberId;
            inValue.props = props;
            setSpecialPagesPropsResponse retVal = ((PrintServicePortType)(this)).setSpecialPagesProps(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetSpecialPagesProps(setSpecialPagesPropsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetSpecialPagesProps(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetSpecialPagesProps(uint jobId, uint memberId, PropArray props, System.AsyncCallback callback, object asyncState) {
            setSpecialPagesPropsRequest inValue = new setSpecialPagesPropsRequest();
            inValue.jobId = jobId;
            inValue.memberId = memberId;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginsetSpecialPagesProps(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setSpecialPagesPropsResponse PrintServicePortType.EndsetSpecialPagesProps(System.IAsyncResult result) {
            return base.Channel.EndsetSpecialPagesProps(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetSpecialPagesProps(System.IAsyncResult result) {
            setSpecialPagesPropsResponse retVal = ((PrintServicePortType)(this)).EndsetSpecialPagesProps(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Slots 0 and 1 must hold boxed uint values and slot 2 a PropArray or null, as
        /// setSpecialPagesPropsAsync places them.
        /// </summary>
        private System.IAsyncResult OnBeginsetSpecialPagesProps(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            uint memberId = ((uint)(inValues[1]));
            PropArray props = ((PropArray)(inValues[2]));
            return this.BeginsetSpecialPagesProps(jobId, memberId, props, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element result array holding the ServiceResult, since this operation has no out
        /// status.
        /// </summary>
        private object[] OnEndsetSpecialPagesProps(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetSpecialPagesProps(result);
            return new object[] {
                    retVal};
        }
        
		/// <summary>
		/// Raises setSpecialPagesPropsCompleted only when a handler is attached.
		/// </summary>
		private void OnsetSpecialPagesPropsCompleted(object state) {
			if ((this.setSpecialPagesPropsCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.setSpecialPagesPropsCompleted(this, new setSpecialPagesPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
        
        public void setSpecialPagesPropsAsync(uint jobId, uint memberId, PropArray props) {
            this.setSpecialPagesPropsAsync(jobId, memberId, props, null);
        }
        
        /// <summary>
        /// Boxes jobId, memberId and props in the order OnBeginsetSpecialPagesProps reads them.
        /// </summary>
        public void setSpecialPagesPropsAsync(uint jobId, uint memberId, PropArray props, object userState) {
			if ((this.onBeginsetSpecialPagesPropsDelegate == null)) {
				this.onBeginsetSpecialPagesPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetSpecialPagesProps);
			}
			if ((this.onEndsetSpecialPagesPropsDelegate == null)) {
				this.onEndsetSpecialPagesPropsDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetSpecialPagesProps);
			}
			if ((this.onsetSpecialPagesPropsCompletedDelegate == null)) {
				this.onsetSpecialPagesPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetSpecialPagesPropsCompleted);
			}
			this.InvokeAsync(this.onBeginsetSpecialPagesPropsDelegate, new object[] {
						jobId,
						memberId,
						props}, this.onEndsetSpecialPagesPropsDelegate, this.onsetSpecialPagesPropsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Reads JDF job information for a job member as a PropDict, with the outcome in status.
        /// </summary>
        public PropDict getJdfJobInfo(out ServiceResult status, uint jobId, uint memberId) {
            return base.Channel.getJdfJobInfo(out status, jobId, memberId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJdfJobInfo(uint jobId, uint memberId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJdfJobInfo(jobId, memberId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetJdfJobInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJdfJobInfo(out status, result);
        }
        
        /// <summary>
        /// Index 0 is jobId and index 1 is memberId, matching getJdfJobInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetJdfJobInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            uint memberId = ((uint)(inValues[1]));
            return this.BegingetJdfJobInfo(jobId, memberId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns status then the PropDict, the order getJdfJobInfoCompletedEventArgs receives as
        /// Results.
        /// </summary>
        private object[] OnEndgetJdfJobInfo(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetJdfJobInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
		/// <summary>
		/// Raises getJdfJobInfoCompleted only when a handler is attached.
		/// </summary>
		private void OngetJdfJobInfoCompleted(object state) {
			if ((this.getJdfJobInfoCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.getJdfJobInfoCompleted(this, new getJdfJobInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
        
        public void getJdfJobInfoAsync(uint jobId, uint memberId) {
            this.getJdfJobInfoAsync(jobId, memberId, null);
        }
        
        public void getJdfJobInfoAsync(uint jobId, uint memberId, object userState) {
			if ((this.onBegingetJdfJobInfoDelegate == null)) {
				this.onBegingetJdfJobInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJdfJobInfo);
			}
			if ((this.onEndgetJdfJobInfoDelegate == null)) {
				this.onEndgetJdfJobInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJdfJobInfo);
			}
			if ((this.ongetJdfJobInfoCompletedDelegate == null)) {
				this.ongetJdfJobInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJdfJobInfoCompleted);
			}
			this.InvokeAsync(this.onBegingetJdfJobInfoDelegate, new object[] {
						jobId,
						memberId}, this.onEndgetJdfJobInfoDelegate, this.ongetJdfJobInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Reads error details for a job. Unlike the property reads, it takes only jobId and no
        /// memberId.
        /// </summary>
        public PropDict getJobErrorInfo(out ServiceResult status, uint jobId) {
            return base.Channel.getJobErrorInfo(out status, jobId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobErrorInfo(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobErrorInfo(jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetJobErrorInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJobErrorInfo(out status, result);
        }
        
        /// <summary>
        /// Only index 0 is read, as a boxed uint jobId, because getJobErrorInfoAsync sends a
        /// one-element array.
        /// </summary>
        private System.IAsyncResult OnBegingetJobErrorInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BegingetJobErrorInfo(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns status at index 0 and the error PropDict at index 1.
        /// </summary>
        private object[] OnEndgetJobErrorInfo(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetJobErrorInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
		/// <summary>
		/// Raises getJobErrorInfoCompleted only when a handler is attached.
		/// </summary>
		private void OngetJobErrorInfoCompleted(object state) {
			if ((this.getJobErrorInfoCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.getJobErrorInfoCompleted(this, new getJobErrorInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
        
        public void getJobErrorInfoAsync(uint jobId) {
            this.getJobErrorInfoAsync(jobId, null);
        }
        
        public void getJobErrorInfoAsync(uint jobId, object userState) {
			if ((this.onBegingetJobErrorInfoDelegate == null)) {
				this.onBegingetJobErrorInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobErrorInfo);
			}
			if ((this.onEndgetJobErrorInfoDelegate == null)) {
				this.onEndgetJobErrorInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobErrorInfo);
			}
			if ((this.ongetJobErrorInfoCompletedDelegate == null)) {
				this.ongetJobErrorInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobErrorInfoCompleted);
			}
			this.InvokeAsync(this.onBegingetJobErrorInfoDelegate, new object[] {
						jobId}, this.onEndgetJobErrorInfoDelegate, this.ongetJobErrorInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Variant of getJobErrorInfo that also sends errodCode, a uint, alongside jobId.
        /// </summary>
        public PropDict getJobErrorInfoEx(out ServiceResult status, uint jobId, uint errodCode) {
            return base.Channel.getJobErrorInfoEx(out status, jobId, errodCode);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobErrorInfoEx(uint jobId, uint errodCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobErrorInfoEx(jobId, errodCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndgetJobErrorInfoEx(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJobErrorInfoEx(out status, result);
        }
        
        /// <summary>
        /// Index 0 is jobId and index 1 is errodCode, both boxed uint, in the order
        /// getJobErrorInfoExAsync builds them.
        /// </summary>
        private System.IAsyncResult OnBegingetJobErrorInfoEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            uint errodCode = ((uint)(inValues[1]));
            return this.BegingetJobErrorInfoEx(jobId, errodCode, callback, asyncState);
        }
        
        /// <summary>
        /// Returns status then the PropDict, as the other read operations do.
        /// </summary>
        private object[] OnEndgetJobErrorInfoEx(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropDict retVal = this.EndgetJobErrorInfoEx(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
		/// <summary>
		/// Raises getJobErrorInfoExCompleted only when a handler is attached.
		/// </summary>
		private void OngetJobErrorInfoExCompleted(object state) {
			if ((this.getJobErrorInfoExCompleted != null)) {
				System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
				this.getJobErrorInfoExCompleted(this, new getJobErrorInfoExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
        
        public void getJobErrorInfoExAsync(uint jobId, uint errodCode) {
            this.getJobErrorInfoExAsync(jobId, errodCode, null);
        }
        
        /// <summary>
        /// Boxes jobId and errodCode in that order. The delegates are created only on the first
        /// call.
        /// </summary>
        public void getJobErrorInfoExAsync(uint jobId, uint errodCode, object userState) {
			if ((this.onBegingetJobErrorInfoExDelegate == null)) {
				this.onBegingetJobErrorInfoExDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobErrorInfoEx);
			}
			if ((this.onEndgetJobErrorInfoExDelegate == null)) {
				this.onEndgetJobErrorInfoExDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobErrorInfoEx);
			}
			if ((this.ongetJobErrorInfoExCompletedDelegate == null)) {
				this.ongetJobErrorInfoExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobErrorInfoExCompleted);
			}
			this.InvokeAsync(this.onBegingetJobErrorInfoExDelegate, new object[] {
						jobId,
						errodCode}, this.onEndgetJobErrorInfoExDelegate, this.ongetJobErrorInfoExCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Asks the service whether context help is available. The answer is a bool, with the
        /// service outcome in status.
        /// </summary>
        public bool getContextHelpAvailable(out ServiceResult status) {
            return base.Channel.getContextHelpAvailable(out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetContextHelpAvailable(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetContextHelpAvailable(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndgetContextHelpAvailable(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetContextHelpAvailable(out status, result);
        }
    }
}
