/*
 * Exposes remote print-service operations for form thumbnails, resource print options, job ink
 * estimation, job-list settings and printer resource lists, each forwarded over the ClientBase
 * channel. Most operations come in three forms: a blocking call, a Begin/End pair, and an
 * event-based Async method. The Async method caches three delegates in fields, boxes the inputs
 * into an object array and hands them to InvokeAsync. OnBegin unboxes the inputs for the Begin
 * call. OnEnd calls End and boxes the ref or out values, then the return value, and OnCompleted
 * raises a typed event. Array positions must match on both sides.
 */
namespace TalviTec.PPSP.PrintService {

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Queues getFormThumbnailInfo on the event-based path. The three delegate fields are built
        /// on the first call and kept on this client, so later calls skip the construction and
        /// reuse the same handlers.
        /// </summary>
        public void getFormThumbnailInfoAsync(PropDict props, object userState) {
            if ((this.onBegingetFormThumbnailInfoDelegate == null)) {
                this.onBegingetFormThumbnailInfoDelegate = new BeginOperationDelegate(this.OnBegingetFormThumbnailInfo);
            }
            if ((this.onEndgetFormThumbnailInfoDelegate == null)) {
                this.onEndgetFormThumbnailInfoDelegate = new EndOperationDelegate(this.OnEndgetFormThumbnailInfo);
            }
            if ((this.ongetFormThumbnailInfoCompletedDelegate == null)) {
                this.ongetFormThumbnailInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFormThumbnailInfoCompleted);
            }
            // props fills the only input slot, so the matching begin handler reads it from index
            // 0. userState is passed through InvokeAsync untouched, so callers can match each
            // completion to the call that started it.
            this.InvokeAsync(this.onBegingetFormThumbnailInfoDelegate, new object[] {
                        props}, this.onEndgetFormThumbnailInfoDelegate, this.ongetFormThumbnailInfoCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking form that returns only after the reply arrives. Because props is passed by ref,
        /// the caller's variable is reassigned from the reply, and a channel fault surfaces here as
        /// an exception instead of a ServiceResult.
        /// </summary>
        public ServiceResult makeFormThumbnail(ref PropDict props) {
            return base.Channel.makeFormThumbnail(ref props);
        }

        /// <summary>
        /// Begin half of the pair. The props given here is what gets sent, but the updated props
        /// reaches the caller only through EndmakeFormThumbnail, which must receive the
        /// IAsyncResult returned here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmakeFormThumbnail(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginmakeFormThumbnail(ref props, callback, asyncState);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndmakeFormThumbnail(ref PropDict props, System.IAsyncResult result) {
            return base.Channel.EndmakeFormThumbnail(ref props, result);
        }
        /// <summary>
        /// InvokeAsync calls this with the array built in makeFormThumbnailAsync. The cast expects
        /// slot 0 to hold a PropDict or null; any other type throws InvalidCastException. The ref
        /// exists only to match Begin's signature, and the local is not read afterwards.
        /// </summary>
        private System.IAsyncResult OnBeginmakeFormThumbnail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginmakeFormThumbnail(ref props, callback, asyncState);
        }
        private object[] OnEndmakeFormThumbnail(System.IAsyncResult result) {
            // Seeds the local with default(PropDict) because a ref argument must be assigned
            // before the call. End then replaces it with the props from the reply.
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndmakeFormThumbnail(ref props, result);
            // Results order is props at index 0 and the ServiceResult at index 1. InvokeAsync
            // passes this array on as e.Results, so the completed event args must read the same
            // order.
            return new object[] {
                    props,
                    retVal};
        }
        /// <summary>
        /// Runs once InvokeAsync finishes, with state holding an InvokeAsyncCompletedEventArgs. If
        /// no handler is attached, the result is dropped without being raised, and that includes
        /// any error in e.Error.
        /// </summary>
        private void OnmakeFormThumbnailCompleted(object state) {
            if ((this.makeFormThumbnailCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.makeFormThumbnailCompleted(this, new makeFormThumbnailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Same as the two-argument overload with a null userState. Handlers therefore cannot tell
        /// this call apart from another call started the same way.
        /// </summary>
        public void makeFormThumbnailAsync(PropDict props) {
            this.makeFormThumbnailAsync(props, null);
        }

        /// <summary>
        /// Returns at once. The outcome arrives later through makeFormThumbnailCompleted rather
        /// than as a return value, so callers must subscribe before starting the call.
        /// </summary>
        public void makeFormThumbnailAsync(PropDict props, object userState) {
            if ((this.onBeginmakeFormThumbnailDelegate == null)) {
                this.onBeginmakeFormThumbnailDelegate = new BeginOperationDelegate(this.OnBeginmakeFormThumbnail);
            }
            if ((this.onEndmakeFormThumbnailDelegate == null)) {
                this.onEndmakeFormThumbnailDelegate = new EndOperationDelegate(this.OnEndmakeFormThumbnail);
            }
            if ((this.onmakeFormThumbnailCompletedDelegate == null)) {
                this.onmakeFormThumbnailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmakeFormThumbnailCompleted);
            }
            // For each call the handlers run in the order OnBeginmakeFormThumbnail,
            // OnEndmakeFormThumbnail, OnmakeFormThumbnailCompleted.
            this.InvokeAsync(this.onBeginmakeFormThumbnailDelegate, new object[] {
                        props}, this.onEndmakeFormThumbnailDelegate, this.onmakeFormThumbnailCompletedDelegate, userState);
        }
        /// <summary>
        /// Sends its own request over the same channel. It takes props by ref like
        /// makeFormThumbnail, so the caller passes a PropDict and receives it back reassigned from
        /// the reply, together with a ServiceResult.
        /// </summary>
        public ServiceResult cancelMakeFormThumbnail(ref PropDict props) {
            return base.Channel.cancelMakeFormThumbnail(ref props);
        }

        /// <summary>
        /// Same pairing rule as the make operation: EndcancelMakeFormThumbnail needs the
        /// IAsyncResult returned from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelMakeFormThumbnail(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelMakeFormThumbnail(ref props, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcancelMakeFormThumbnail(ref PropDict props, System.IAsyncResult result) {
            return base.Channel.EndcancelMakeFormThumbnail(ref props, result);
        }
        /// <summary>
        /// Unpacks slot 0 as a PropDict, the single value packed by cancelMakeFormThumbnailAsync.
        /// </summary>
        private System.IAsyncResult OnBegincancelMakeFormThumbnail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegincancelMakeFormThumbnail(ref props, callback, asyncState);
        }
        private object[] OnEndcancelMakeFormThumbnail(System.IAsyncResult result) {
            // default(PropDict) seeds the ref argument. After End returns it holds the reply's
            // props, which goes into slot 0 ahead of the ServiceResult.
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndcancelMakeFormThumbnail(ref props, result);
            return new object[] {
                    props,
                    retVal};
        }
        /// <summary>
        /// Builds cancelMakeFormThumbnailCompletedEventArgs from the results, error, cancelled flag
        /// and user state. e.Error and e.Cancelled are passed through as InvokeAsync set them and
        /// are not checked here.
        /// </summary>
        private void OncancelMakeFormThumbnailCompleted(object state) {
            if ((this.cancelMakeFormThumbnailCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.cancelMakeFormThumbnailCompleted(this, new cancelMakeFormThumbnailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void cancelMakeFormThumbnailAsync(PropDict props) {
            this.cancelMakeFormThumbnailAsync(props, null);
        }

        /// <summary>
        /// Uses delegate fields that are separate from the make operation's, so each operation
        /// routes to its own begin, end and completed handlers.
        /// </summary>
        public void cancelMakeFormThumbnailAsync(PropDict props, object userState) {
            if ((this.onBegincancelMakeFormThumbnailDelegate == null)) {
                this.onBegincancelMakeFormThumbnailDelegate = new BeginOperationDelegate(this.OnBegincancelMakeFormThumbnail);
            }
            if ((this.onEndcancelMakeFormThumbnailDelegate == null)) {
                this.onEndcancelMakeFormThumbnailDelegate = new EndOperationDelegate(this.OnEndcancelMakeFormThumbnail);
            }
            if ((this.oncancelMakeFormThumbnailCompletedDelegate == null)) {
                this.oncancelMakeFormThumbnailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelMakeFormThumbnailCompleted);
            }
            this.InvokeAsync(this.onBegincancelMakeFormThumbnailDelegate, new object[] {
                        props}, this.onEndcancelMakeFormThumbnailDelegate, this.oncancelMakeFormThumbnailCompletedDelegate, userState);
        }
        /// <summary>
        /// Takes a PropArray instead of a PropDict. Because ary is passed by ref, the array
        /// reference the caller holds is reassigned from the reply.
        /// </summary>
        public ServiceResult getResourcePrintOption(ref PropArray ary) {
            return base.Channel.getResourcePrintOption(ref ary);
        }

        /// <summary>
        /// The PropArray sent here comes back updated only through EndgetResourcePrintOption.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetResourcePrintOption(ref PropArray ary, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetResourcePrintOption(ref ary, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetResourcePrintOption(ref PropArray ary, System.IAsyncResult result) {
            return base.Channel.EndgetResourcePrintOption(ref ary, result);
        }
        /// <summary>
        /// Slot 0 must hold a PropArray, matching what getResourcePrintOptionAsync packed. A
        /// PropDict there would fail the cast.
        /// </summary>
        private System.IAsyncResult OnBegingetResourcePrintOption(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray ary = ((PropArray)(inValues[0]));
            return this.BegingetResourcePrintOption(ref ary, callback, asyncState);
        }
        /// <summary>
        /// Two-slot layout, with ary at 0 and the ServiceResult at 1. It matches the PropDict
        /// operations except that slot 0 holds a PropArray.
        /// </summary>
        private object[] OnEndgetResourcePrintOption(System.IAsyncResult result) {
            PropArray ary = base.GetDefaultValueForInitialization<PropArray>();
            ServiceResult retVal = this.EndgetResourcePrintOption(ref ary, result);
            return new object[] {
                    ary,
                    retVal};
        }
        /// <summary>
        /// Skipped silently when getResourcePrintOptionCompleted has no handler.
        /// </summary>
        private void OngetResourcePrintOptionCompleted(object state) {
            if ((this.getResourcePrintOptionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getResourcePrintOptionCompleted(this, new getResourcePrintOptionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void getResourcePrintOptionAsync(PropArray ary) {
            this.getResourcePrintOptionAsync(ary, null);
        }

        /// <summary>
        /// userState is forwarded unchanged and comes back on the completed event as e.UserState.
        /// </summary>
        public void getResourcePrintOptionAsync(PropArray ary, object userState) {
            if ((this.onBegingetResourcePrintOptionDelegate == null)) {
                this.onBegingetResourcePrintOptionDelegate = new BeginOperationDelegate(this.OnBegingetResourcePrintOption);
            }
            if ((this.onEndgetResourcePrintOptionDelegate == null)) {
                this.onEndgetResourcePrintOptionDelegate = new EndOperationDelegate(this.OnEndgetResourcePrintOption);
            }
            if ((this.ongetResourcePrintOptionCompletedDelegate == null)) {
                this.ongetResourcePrintOptionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetResourcePrintOptionCompleted);
            }
            this.InvokeAsync(this.onBegingetResourcePrintOptionDelegate, new object[] {
                        ary}, this.onEndgetResourcePrintOptionDelegate, this.ongetResourcePrintOptionCompletedDelegate, userState);
        }
        /// <summary>
        /// Unlike the ref operations, props is out only. The caller sends just jobId and receives
        /// props from the reply, with the ServiceResult as the return value.
        /// </summary>
        public ServiceResult getInkEstimationJobInfo(out PropDict props, uint jobId) {
            return base.Channel.getInkEstimationJobInfo(out props, jobId);
        }

        /// <summary>
        /// The Begin half carries only jobId. Out values exist only in the reply, so props appears
        /// only on EndgetInkEstimationJobInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetInkEstimationJobInfo(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetInkEstimationJobInfo(jobId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetInkEstimationJobInfo(out PropDict props, System.IAsyncResult result) {
            return base.Channel.EndgetInkEstimationJobInfo(out props, result);
        }
        private System.IAsyncResult OnBegingetInkEstimationJobInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes slot 0 as uint. This works because getInkEstimationJobInfoAsync boxes a
            // uint. A boxed int in that slot, for example 5 instead of 5u, would throw
            // InvalidCastException even though the number fits.
            uint jobId = ((uint)(inValues[0]));
            return this.BegingetInkEstimationJobInfo(jobId, callback, asyncState);
        }
        private object[] OnEndgetInkEstimationJobInfo(System.IAsyncResult result) {
            // End assigns props through out, so this default is overwritten whenever End returns
            // normally.
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndgetInkEstimationJobInfo(out props, result);
            // Same layout as the ref operations: props at 0 and the ServiceResult at 1, even
            // though props was never sent.
            return new object[] {
                    props,
                    retVal};
        }
        private void OngetInkEstimationJobInfoCompleted(object state) {
            if ((this.getInkEstimationJobInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Raised only when getInkEstimationJobInfoCompleted has a subscriber. The typed
                // args receive the raw results array.
                this.getInkEstimationJobInfoCompleted(this, new getInkEstimationJobInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void getInkEstimationJobInfoAsync(uint jobId) {
            this.getInkEstimationJobInfoAsync(jobId, null);
        }

        /// <summary>
        /// jobId is a value type and is boxed into the input array, and the begin handler depends
        /// on that box being a uint.
        /// </summary>
        public void getInkEstimationJobInfoAsync(uint jobId, object userState) {
            if ((this.onBegingetInkEstimationJobInfoDelegate == null)) {
                this.onBegingetInkEstimationJobInfoDelegate = new BeginOperationDelegate(this.OnBegingetInkEstimationJobInfo);
            }
            if ((this.onEndgetInkEstimationJobInfoDelegate == null)) {
                this.onEndgetInkEstimationJobInfoDelegate = new EndOperationDelegate(this.OnEndgetInkEstimationJobInfo);
            }
            if ((this.ongetInkEstimationJobInfoCompletedDelegate == null)) {
                this.ongetInkEstimationJobInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetInkEstimationJobInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetInkEstimationJobInfoDelegate, new object[] {
                        jobId}, this.onEndgetInkEstimationJobInfoDelegate, this.ongetInkEstimationJobInfoCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking call with props by ref, the same shape as makeFormThumbnail. It returns the
        /// reply's ServiceResult and reassigns the caller's props.
        /// </summary>
        public ServiceResult collectJobInkEstimation(ref PropDict props) {
            return base.Channel.collectJobInkEstimation(ref props);
        }

        /// <summary>
        /// The matching End call must get this IAsyncResult to collect the reassigned props and the
        /// ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincollectJobInkEstimation(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincollectJobInkEstimation(ref props, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcollectJobInkEstimation(ref PropDict props, System.IAsyncResult result) {
            return base.Channel.EndcollectJobInkEstimation(ref props, result);
        }
        /// <summary>
        /// Reads the single PropDict packed by collectJobInkEstimationAsync from slot 0.
        /// </summary>
        private System.IAsyncResult OnBegincollectJobInkEstimation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegincollectJobInkEstimation(ref props, callback, asyncState);
        }
        /// <summary>
        /// Packs props at 0 and the ServiceResult at 1 after End has filled props from the reply.
        /// </summary>
        private object[] OnEndcollectJobInkEstimation(System.IAsyncResult result) {
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndcollectJobInkEstimation(ref props, result);
            return new object[] {
                    props,
                    retVal};
        }
        /// <summary>
        /// With no handler on collectJobInkEstimationCompleted, the reply and any error are
        /// discarded.
        /// </summary>
        private void OncollectJobInkEstimationCompleted(object state) {
            if ((this.collectJobInkEstimationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.collectJobInkEstimationCompleted(this, new collectJobInkEstimationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void collectJobInkEstimationAsync(PropDict props) {
            this.collectJobInkEstimationAsync(props, null);
        }

        /// <summary>
        /// The delegates built here are kept per client instance, so creating a new client creates
        /// them again on its first call.
        /// </summary>
        public void collectJobInkEstimationAsync(PropDict props, object userState) {
            if ((this.onBegincollectJobInkEstimationDelegate == null)) {
                this.onBegincollectJobInkEstimationDelegate = new BeginOperationDelegate(this.OnBegincollectJobInkEstimation);
            }
            if ((this.onEndcollectJobInkEstimationDelegate == null)) {
                this.onEndcollectJobInkEstimationDelegate = new EndOperationDelegate(this.OnEndcollectJobInkEstimation);
            }
            if ((this.oncollectJobInkEstimationCompletedDelegate == null)) {
                this.oncollectJobInkEstimationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncollectJobInkEstimationCompleted);
            }
            this.InvokeAsync(this.onBegincollectJobInkEstimationDelegate, new object[] {
                        props}, this.onEndcollectJobInkEstimationDelegate, this.oncollectJobInkEstimationCompletedDelegate, userState);
        }
        /// <summary>
        /// Blocking call with props by ref, following the same round trip as
        /// collectJobInkEstimation, but as a separate operation on the channel.
        /// </summary>
        public ServiceResult cancelCollectJobInkEstimation(ref PropDict props) {
            return base.Channel.cancelCollectJobInkEstimation(ref props);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelCollectJobInkEstimation(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelCollectJobInkEstimation(ref props, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcancelCollectJobInkEstimation(ref PropDict props, System.IAsyncResult result) {
            return base.Channel.EndcancelCollectJobInkEstimation(ref props, result);
        }
        /// <summary>
        /// Slot 0 must be a PropDict, as packed by cancelCollectJobInkEstimationAsync.
        /// </summary>
        private System.IAsyncResult OnBegincancelCollectJobInkEstimation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegincancelCollectJobInkEstimation(ref props, callback, asyncState);
        }
        /// <summary>
        /// Results are props then ServiceResult, which is what
        /// cancelCollectJobInkEstimationCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndcancelCollectJobInkEstimation(System.IAsyncResult result) {
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndcancelCollectJobInkEstimation(ref props, result);
            return new object[] {
                    props,
                    retVal};
        }
        /// <summary>
        /// The cast assumes InvokeAsync supplied an InvokeAsyncCompletedEventArgs as state. It is
        /// reached only after the null check passes.
        /// </summary>
        private void OncancelCollectJobInkEstimationCompleted(object state) {
            if ((this.cancelCollectJobInkEstimationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.cancelCollectJobInkEstimationCompleted(this, new cancelCollectJobInkEstimationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void cancelCollectJobInkEstimationAsync(PropDict props) {
            this.cancelCollectJobInkEstimationAsync(props, null);
        }

        /// <summary>
        /// Completion is reported through cancelCollectJobInkEstimationCompleted, not through
        /// collectJobInkEstimationCompleted, because each operation has its own completed delegate.
        /// </summary>
        public void cancelCollectJobInkEstimationAsync(PropDict props, object userState) {
            if ((this.onBegincancelCollectJobInkEstimationDelegate == null)) {
                this.onBegincancelCollectJobInkEstimationDelegate = new BeginOperationDelegate(this.OnBegincancelCollectJobInkEstimation);
            }
            if ((this.onEndcancelCollectJobInkEstimationDelegate == null)) {
                this.onEndcancelCollectJobInkEstimationDelegate = new EndOperationDelegate(this.OnEndcancelCollectJobInkEstimation);
            }
            if ((this.oncancelCollectJobInkEstimationCompletedDelegate == null)) {
                this.oncancelCollectJobInkEstimationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelCollectJobInkEstimationCompleted);
            }
            this.InvokeAsync(this.onBegincancelCollectJobInkEstimationDelegate, new object[] {
                        props}, this.onEndcancelCollectJobInkEstimationDelegate, this.oncancelCollectJobInkEstimationCompletedDelegate, userState);
        }
        /// <summary>
        /// Sends props by ref and returns the ServiceResult. The caller's props is reassigned from
        /// the reply.
        /// </summary>
        public ServiceResult removeCollectJobInkEstimationImage(ref PropDict props) {
            return base.Channel.removeCollectJobInkEstimationImage(ref props);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveCollectJobInkEstimationImage(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveCollectJobInkEstimationImage(ref props, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndremoveCollectJobInkEstimationImage(ref PropDict props, System.IAsyncResult result) {
            return base.Channel.EndremoveCollectJobInkEstimationImage(ref props, result);
        }
        /// <summary>
        /// Unpacks slot 0 as a PropDict for the Begin call. The ref local is not used after Begin.
        /// </summary>
        private System.IAsyncResult OnBeginremoveCollectJobInkEstimationImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginremoveCollectJobInkEstimationImage(ref props, callback, asyncState);
        }
        /// <summary>
        /// default(PropDict) is replaced by End. The two-slot results follow the same order as the
        /// other PropDict operations.
        /// </summary>
        private object[] OnEndremoveCollectJobInkEstimationImage(System.IAsyncResult result) {
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndremoveCollectJobInkEstimationImage(ref props, result);
            return new object[] {
                    props,
                    retVal};
        }
        /// <summary>
        /// Builds removeCollectJobInkEstimationImageCompletedEventArgs only when a handler is
        /// attached.
        /// </summary>
        private void OnremoveCollectJobInkEstimationImageCompleted(object state) {
            if ((this.removeCollectJobInkEstimationImageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.removeCollectJobInkEstimationImageCompleted(this, new removeCollectJobInkEstimationImageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void removeCollectJobInkEstimationImageAsync(PropDict props) {
            this.removeCollectJobInkEstimationImageAsync(props, null);
        }

        /// <summary>
        /// The single input is packed as a one-element array, which the begin handler reads at
        /// index 0.
        /// </summary>
        public void removeCollectJobInkEstimationImageAsync(PropDict props, object userState) {
            if ((this.onBeginremoveCollectJobInkEstimationImageDelegate == null)) {
                this.onBeginremoveCollectJobInkEstimationImageDelegate = new BeginOperationDelegate(this.OnBeginremoveCollectJobInkEstimationImage);
            }
            if ((this.onEndremoveCollectJobInkEstimationImageDelegate == null)) {
                this.onEndremoveCollectJobInkEstimationImageDelegate = new EndOperationDelegate(this.OnEndremoveCollectJobInkEstimationImage);
            }
            if ((this.onremoveCollectJobInkEstimationImageCompletedDelegate == null)) {
                this.onremoveCollectJobInkEstimationImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveCollectJobInkEstimationImageCompleted);
            }
            this.InvokeAsync(this.onBeginremoveCollectJobInkEstimationImageDelegate, new object[] {
                        props}, this.onEndremoveCollectJobInkEstimationImageDelegate, this.onremoveCollectJobInkEstimationImageCompletedDelegate, userState);
        }
        /// <summary>
        /// Same ref round trip as the other PropDict operations: props goes out, comes back
        /// reassigned, and a ServiceResult is returned.
        /// </summary>
        public ServiceResult saveJobInkEstimationCoverageFile(ref PropDict props) {
            return base.Channel.saveJobInkEstimationCoverageFile(ref props);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveJobInkEstimationCoverageFile(ref PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveJobInkEstimationCoverageFile(ref props, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsaveJobInkEstimationCoverageFile(ref PropDict props, System.IAsyncResult result) {
            return base.Channel.EndsaveJobInkEstimationCoverageFile(ref props, result);
        }
        /// <summary>
        /// Reads the one packed PropDict and passes it by ref to
        /// BeginsaveJobInkEstimationCoverageFile.
        /// </summary>
        private System.IAsyncResult OnBeginsaveJobInkEstimationCoverageFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsaveJobInkEstimationCoverageFile(ref props, callback, asyncState);
        }
        /// <summary>
        /// End fills props from the reply. It lands at slot 0 with the ServiceResult at slot 1.
        /// </summary>
        private object[] OnEndsaveJobInkEstimationCoverageFile(System.IAsyncResult result) {
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndsaveJobInkEstimationCoverageFile(ref props, result);
            return new object[] {
                    props,
                    retVal};
        }
        /// <summary>
        /// e.Results, e.Error, e.Cancelled and e.UserState are copied straight into the typed args
        /// without inspection.
        /// </summary>
        private void OnsaveJobInkEstimationCoverageFileCompleted(object state) {
            if ((this.saveJobInkEstimationCoverageFileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.saveJobInkEstimationCoverageFileCompleted(this, new saveJobInkEstimationCoverageFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void saveJobInkEstimationCoverageFileAsync(PropDict props) {
            this.saveJobInkEstimationCoverageFileAsync(props, null);
        }

        /// <summary>
        /// Each call starts its own InvokeAsync, and the completed event fires once per call that
        /// reaches completion.
        /// </summary>
        public void saveJobInkEstimationCoverageFileAsync(PropDict props, object userState) {
            if ((this.onBeginsaveJobInkEstimationCoverageFileDelegate == null)) {
                this.onBeginsaveJobInkEstimationCoverageFileDelegate = new BeginOperationDelegate(this.OnBeginsaveJobInkEstimationCoverageFile);
            }
            if ((this.onEndsaveJobInkEstimationCoverageFileDelegate == null)) {
                this.onEndsaveJobInkEstimationCoverageFileDelegate = new EndOperationDelegate(this.OnEndsaveJobInkEstimationCoverageFile);
            }
            if ((this.onsaveJobInkEstimationCoverageFileCompletedDelegate == null)) {
                this.onsaveJobInkEstimationCoverageFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveJobInkEstimationCoverageFileCompleted);
            }
            this.InvokeAsync(this.onBeginsaveJobInkEstimationCoverageFileDelegate, new object[] {
                        props}, this.onEndsaveJobInkEstimationCoverageFileDelegate, this.onsaveJobInkEstimationCoverageFileCompletedDelegate, userState);
        }
        /// <summary>
        /// Takes no input. props is an out parameter filled entirely from the reply, and the
        /// ServiceResult is returned.
        /// </summary>
        public ServiceResult getJobListDragDropSetting(out PropDict props) {
            return base.Channel.getJobListDragDropSetting(out props);
        }

        /// <summary>
        /// Begin takes only the callback and state because the operation sends nothing. props comes
        /// back through EndgetJobListDragDropSetting.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobListDragDropSetting(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobListDragDropSetting(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetJobListDragDropSetting(out PropDict props, System.IAsyncResult result) {
            return base.Channel.EndgetJobListDragDropSetting(out props, result);
        }
        /// <summary>
        /// inValues is never read. getJobListDragDropSettingAsync passes null for it, so indexing
        /// it here would throw.
        /// </summary>
        private System.IAsyncResult OnBegingetJobListDragDropSetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetJobListDragDropSetting(callback, asyncState);
        }
        /// <summary>
        /// Uses the same two-slot results as the PropDict operations, props then ServiceResult,
        /// even with no inputs.
        /// </summary>
        private object[] OnEndgetJobListDragDropSetting(System.IAsyncResult result) {
            PropDict props = base.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndgetJobListDragDropSetting(out props, result);
            return new object[] {
                    props,
                    retVal};
        }
        private void OngetJobListDragDropSettingCompleted(object state) {
            if ((this.getJobListDragDropSettingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getJobListDragDropSettingCompleted(this, new getJobListDragDropSettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Delegates to the userState overload with null.
        /// </summary>
        public void getJobListDragDropSettingAsync() {
            this.getJobListDragDropSettingAsync(null);
        }

        public void getJobListDragDropSettingAsync(object userState) {
            if ((this.onBegingetJobListDragDropSettingDelegate == null)) {
                this.onBegingetJobListDragDropSettingDelegate = new BeginOperationDelegate(this.OnBegingetJobListDragDropSetting);
            }
            if ((this.onEndgetJobListDragDropSettingDelegate == null)) {
                this.onEndgetJobListDragDropSettingDelegate = new EndOperationDelegate(this.OnEndgetJobListDragDropSetting);
            }
            if ((this.ongetJobListDragDropSettingCompletedDelegate == null)) {
                this.ongetJobListDragDropSettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobListDragDropSettingCompleted);
            }
            // Passes null as the input array because the operation has no inputs.
            this.InvokeAsync(this.onBegingetJobListDragDropSettingDelegate, null, this.onEndgetJobListDragDropSettingDelegate, this.ongetJobListDragDropSettingCompletedDelegate, userState);
        }
        /// <summary>
        /// Breaks the pattern used above: the PropDict is the return value, and status comes back
        /// as two out values, bResult and nDetail. iotid and type are the only inputs.
        /// </summary>
        public PropDict GetDefaultPrinterResourceList(out bool bResult, out int nDetail, uint iotid, int type) {
            return base.Channel.GetDefaultPrinterResourceList(out bResult, out nDetail, iotid, type);
        }

        /// <summary>
        /// Sends iotid and type. bResult, nDetail and the PropDict become available only from
        /// EndGetDefaultPrinterResourceList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDefaultPrinterResourceList(uint iotid, int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDefaultPrinterResourceList(iotid, type, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndGetDefaultPrinterResourceList(out bool bResult, out int nDetail, System.IAsyncResult result) {
            return base.Channel.EndGetDefaultPrinterResourceList(out bResult, out nDetail, result);
        }
        /// <summary>
        /// Reads two slots: iotid as uint at 0 and type as int at 1. Both casts unbox, so the exact
        /// boxed types matter; a uint boxed into slot 1 would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetDefaultPrinterResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotid = ((uint)(inValues[0]));
            int type = ((int)(inValues[1]));
            return this.BeginGetDefaultPrinterResourceList(iotid, type, callback, asyncState);
        }
        private object[] OnEndGetDefaultPrinterResourceList(System.IAsyncResult result) {
            // The out locals start at false and 0, and End assigns both before they are packed.
            bool bResult_local = base.GetDefaultValueForInitialization<bool>();
            int nDetail_local = base.GetDefaultValueForInitialization<int>();
            PropDict retVal = this.EndGetDefaultPrinterResourceList(out bResult_local, out nDetail_local, result);
            // Three-slot results: bResult at 0, nDetail at 1 and the PropDict at 2. The return
            // value is still last, so it sits at index 2 here rather than 1 as in the other
            // operations.
            return new object[] {
                    bResult_local,
                    nDetail_local,
                    retVal};
        }
        /// <summary>
        /// This operation checks and raises the event field
        /// getDefaultPrinterResourceListCompletedHandler. When it is null, nothing is raised.
        /// </summary>
        private void OnGetDefaultPrinterResourceListCompleted(object state) {
            if ((this.getDefaultPrinterResourceListCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultPrinterResourceListCompletedHandler(this, new GetDefaultPrinterResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        public void GetDefaultPrinterResourceListAsync(uint iotid, int type) {
            this.GetDefaultPrinterResourceListAsync(iotid, type, null);
        }

        /// <summary>
        /// Packs iotid first and type second, the order OnBeginGetDefaultPrinterResourceList
        /// unpacks them. Swapping them would break both casts.
        /// </summary>
        public void GetDefaultPrinterResourceListAsync(uint iotid, int type, object userState) {
            if ((this.onBeginGetDefaultPrinterResourceListDelegate == null)) {
                this.onBeginGetDefaultPrinterResourceListDelegate = new BeginOperationDelegate(this.OnBeginGetDefaultPrinterResourceList);
            }
            if ((this.onEndGetDefaultPrinterResourceListDelegate == null)) {
                this.onEndGetDefaultPrinterResourceListDelegate = new EndOperationDelegate(this.OnEndGetDefaultPrinterResourceList);
            }
            if ((this.onGetDefaultPrinterResourceListCompletedDelegate == null)) {
                this.onGetDefaultPrinterResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDefaultPrinterResourceListCompleted);
            }
            this.InvokeAsync(this.onBeginGetDefaultPrinterResourceListDelegate, new object[] {
                        iotid,
                        type}, this.onEndGetDefaultPrinterResourceListDelegate, this.onGetDefaultPrinterResourceListCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation that sends the whole request object and returns the
        /// whole response. Being explicit, it can be called only through a PrintServicePortType
        /// reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPrinterResourceListResponse PrintServicePortType.GetPrinterResourceList(GetPrinterResourceListRequest request) {
            return base.Channel.GetPrinterResourceList(request);
        }

        /// <summary>
        /// Convenience form that builds a GetPrinterResourceListRequest from the three arguments
        /// and sends it through the interface member above. It then splits the response into
        /// status, returned as out, and resInfo, returned as the result.
        /// </summary>
        public PropArray GetPrinterResourceList(uint iotid, int type, string rscSetName, out ResourceResult status) {
            GetPrinterResourceListRequest inValue = new GetPrinterResourceListRequest();
            inValue.iotid = iotid;
            inValue.type = type;
            inValue.rscSetName = rscSetName;
            // The cast to PrintServicePortType selects the explicit implementation. Without it the
            // name resolves to this four-parameter public overload, and the one-argument call
            // would not compile.
            GetPrinterResourceListResponse retVal = ((PrintServicePortType)(this)).GetPrinterResourceList(inValue);
            // status is assigned before the return, so the out parameter is set on every normal
            // exit. If the call throws, neither value is produced.
            status = retVal.status;
            return retVal.resInfo;
        }
    }
}
