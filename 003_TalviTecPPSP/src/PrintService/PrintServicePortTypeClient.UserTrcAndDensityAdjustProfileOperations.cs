/*
 * Exposes the print service's user TRC profile and density adjust profile operations in three
 * calling styles, and all three end at the same WCF channel. Each synchronous method wraps its
 * arguments in a fresh request message and calls the matching explicit interface member through a
 * cast of this. It then unwraps the response fields into a return value and, for the get
 * operations, an out status. Each public Begin/End pair does the same around the channel's
 * asynchronous call. Each event-based Async method caches three delegates per operation and hands
 * its arguments as an object array to ClientBase.InvokeAsync, which calls the begin adapter and
 * then the end adapter, and finally posts the end adapter's result array to the handler that
 * raises the public completed event.
 */
namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {

        /// <summary>
        /// InvokeAsync posts this as the SendOrPostCallback once the operation has finished. It
        /// runs through the synchronization context captured when the call started, so a call
        /// started on a UI thread reports back on that thread. If nothing is subscribed to
        /// deleteUserTrcProfileCompleted, the results and any recorded exception are dropped and
        /// nobody is notified.
        /// </summary>
        private void OndeleteUserTrcProfileCompleted(object state) {
            if ((this.deleteUserTrcProfileCompleted != null)) {
                // ClientBase always passes its own InvokeAsyncCompletedEventArgs as the state.
                // Results is the array the end adapter returned, and Error holds any exception
                // thrown while ending the call.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the four fields into the operation-specific args type so subscribers get
                // a typed view. This client instance is passed as the sender.
                this.deleteUserTrcProfileCompleted(this, new deleteUserTrcProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null userState. Handlers then cannot tell this call
        /// apart from other calls started the same way.
        /// </summary>
        public void deleteUserTrcProfileAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.deleteUserTrcProfileAsync(props, null);
        }

        /// <summary>
        /// Starts deleteUserTrcProfile and returns at once without waiting for the service. The
        /// outcome, or the failure, arrives only through deleteUserTrcProfileCompleted and never as
        /// a return value or a thrown exception here. userState is carried untouched into the
        /// completed args.
        /// </summary>
        public void deleteUserTrcProfileAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            // The null checks mean each delegate is built on the first call of this method on this
            // client, and every later call reuses the stored instance.
            if ((this.onBegindeleteUserTrcProfileDelegate == null)) {
                this.onBegindeleteUserTrcProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteUserTrcProfile);
            }
            if ((this.onEnddeleteUserTrcProfileDelegate == null)) {
                this.onEnddeleteUserTrcProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteUserTrcProfile);
            }
            if ((this.ondeleteUserTrcProfileCompletedDelegate == null)) {
                this.ondeleteUserTrcProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteUserTrcProfileCompleted);
            }
            // props travels as element 0 of the object array. The begin adapter reads it back from
            // that same index, so the packing order here and the unpacking order there must stay
            // in step.
            base.InvokeAsync(this.onBegindeleteUserTrcProfileDelegate, new object[] {
                        props}, this.onEnddeleteUserTrcProfileDelegate, this.ondeleteUserTrcProfileCompletedDelegate, userState);
        }

        /// <summary>
        /// An explicit interface implementation can only be reached through a PrintServicePortType
        /// reference, which is why the public wrappers cast this before calling it. The whole
        /// request message is forwarded to base.Channel, which ClientBase creates and opens on
        /// first access. The Advanced attribute lets editors hide this member from completion
        /// lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyUserTrcProfileResponse PPSP.PrintService.PrintServicePortType.copyUserTrcProfile(copyUserTrcProfileRequest request) {
            return base.Channel.copyUserTrcProfile(request);
        }

        /// <summary>
        /// Synchronous form: it blocks until the service replies and returns only the response's
        /// result field. A service fault, timeout or communication failure surfaces here as an
        /// exception thrown by the channel.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult copyUserTrcProfile(TalviTec.PPSP.PrintService.PropDict props) {
            copyUserTrcProfileRequest inValue = new copyUserTrcProfileRequest();
            inValue.props = props;
            // The cast is required because explicit members are not visible on the class itself.
            // Without it the call would bind to a public overload taking PropDict, which does not
            // accept a request object.
            copyUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).copyUserTrcProfile(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Starts the channel call and returns the IAsyncResult that the matching end call needs.
        /// The callback runs when the reply arrives, on whatever thread the channel completes on,
        /// which is not necessarily the caller's thread.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PPSP.PrintService.PrintServicePortType.BegincopyUserTrcProfile(copyUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopyUserTrcProfile(request, callback, asyncState);
        }

        /// <summary>
        /// Public asynchronous start for callers who manage completion themselves. Each call should
        /// be paired with exactly one EndcopyUserTrcProfile on the returned IAsyncResult, which
        /// yields the result or rethrows the failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyUserTrcProfile(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            copyUserTrcProfileRequest inValue = new copyUserTrcProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegincopyUserTrcProfile(inValue, callback, asyncState);
        }

        /// <summary>
        /// Returns the IAsyncResult to the channel. The channel blocks if the call is still running
        /// and rethrows any exception the call hit.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyUserTrcProfileResponse PPSP.PrintService.PrintServicePortType.EndcopyUserTrcProfile(System.IAsyncResult result) {
            return base.Channel.EndcopyUserTrcProfile(result);
        }

        /// <summary>
        /// Unwraps the response so this Begin/End pair matches the synchronous copyUserTrcProfile
        /// signature and returns a ResourceResult, not the message type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndcopyUserTrcProfile(System.IAsyncResult result) {
            copyUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).EndcopyUserTrcProfile(result);
            return retVal.result;
        }

        /// <summary>
        /// Begin adapter with the shape InvokeAsync expects. It unpacks the single argument from
        /// slot 0 and passes callback and asyncState through unchanged, because ClientBase relies
        /// on them to route the completion back to its own bookkeeping.
        /// </summary>
        private System.IAsyncResult OnBegincopyUserTrcProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincopyUserTrcProfile(props, callback, asyncState);
        }

        /// <summary>
        /// End adapter. Any exception thrown by EndcopyUserTrcProfile is caught by ClientBase and
        /// recorded as the Error of the completed args, so the Async caller never sees it thrown.
        /// </summary>
        private object[] OnEndcopyUserTrcProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndcopyUserTrcProfile(result);
            // A one-element array, so the ResourceResult sits at index 0 of Results when the
            // completed event args are built.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises copyUserTrcProfileCompleted with the finished call's results. Without a
        /// subscriber the outcome is lost, so callers of copyUserTrcProfileAsync must attach the
        /// handler before starting the call to see anything.
        /// </summary>
        private void OncopyUserTrcProfileCompleted(object state) {
            if ((this.copyUserTrcProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copyUserTrcProfileCompleted(this, new copyUserTrcProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Same as the two-argument form with no userState to identify the call later.
        /// </summary>
        public void copyUserTrcProfileAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.copyUserTrcProfileAsync(props, null);
        }

        /// <summary>
        /// Event-based start for copyUserTrcProfile. It returns immediately, and the result or
        /// error comes back only through copyUserTrcProfileCompleted.
        /// </summary>
        public void copyUserTrcProfileAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegincopyUserTrcProfileDelegate == null)) {
                this.onBegincopyUserTrcProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincopyUserTrcProfile);
            }
            if ((this.onEndcopyUserTrcProfileDelegate == null)) {
                this.onEndcopyUserTrcProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcopyUserTrcProfile);
            }
            if ((this.oncopyUserTrcProfileCompletedDelegate == null)) {
                this.oncopyUserTrcProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyUserTrcProfileCompleted);
            }
            // Trace: copyUserTrcProfileAsync(p, s) builds {p}. InvokeAsync calls
            // OnBegincopyUserTrcProfile, which reads p from index 0 and starts the channel call.
            // On reply OnEndcopyUserTrcProfile yields {result}, and OncopyUserTrcProfileCompleted
            // wraps that array together with s.
            base.InvokeAsync(this.onBegincopyUserTrcProfileDelegate, new object[] {
                        props}, this.onEndcopyUserTrcProfileDelegate, this.oncopyUserTrcProfileCompletedDelegate, userState);
        }

        /// <summary>
        /// Export operation, channel level: the export request goes to base.Channel as is, and its
        /// response message comes back for the public wrapper to unwrap.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportUserTrcProfileResponse PPSP.PrintService.PrintServicePortType.exportUserTrcProfile(exportUserTrcProfileRequest request) {
            return base.Channel.exportUserTrcProfile(request);
        }

        /// <summary>
        /// Blocking export. It fills a new exportUserTrcProfileRequest with props, waits for the
        /// reply and hands back only the ResourceResult from the response.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult exportUserTrcProfile(TalviTec.PPSP.PrintService.PropDict props) {
            exportUserTrcProfileRequest inValue = new exportUserTrcProfileRequest();
            inValue.props = props;
            exportUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).exportUserTrcProfile(inValue);
            return retVal.result;
        }

        /// <summary>
        /// The IAsyncResult returned here must later be passed to the export end call. Passing one
        /// from another operation does not match this pending export.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PPSP.PrintService.PrintServicePortType.BeginexportUserTrcProfile(exportUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportUserTrcProfile(request, callback, asyncState);
        }

        /// <summary>
        /// Public start of the export. It wraps props in a request before going through the
        /// interface cast, so callers never build exportUserTrcProfileRequest themselves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportUserTrcProfile(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            exportUserTrcProfileRequest inValue = new exportUserTrcProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginexportUserTrcProfile(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the export at channel level, waiting if needed and rethrowing a failed call's
        /// exception to whoever ends it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportUserTrcProfileResponse PPSP.PrintService.PrintServicePortType.EndexportUserTrcProfile(System.IAsyncResult result) {
            return base.Channel.EndexportUserTrcProfile(result);
        }

        /// <summary>
        /// Reduces the export response to its result field, matching what the synchronous
        /// exportUserTrcProfile returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndexportUserTrcProfile(System.IAsyncResult result) {
            exportUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).EndexportUserTrcProfile(result);
            return retVal.result;
        }

        /// <summary>
        /// Called by InvokeAsync with the array built in exportUserTrcProfileAsync. The cast on
        /// slot 0 succeeds because that slot always holds the PropDict that method packed.
        /// </summary>
        private System.IAsyncResult OnBeginexportUserTrcProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginexportUserTrcProfile(props, callback, asyncState);
        }

        /// <summary>
        /// Wraps the export result in the array that becomes Results of the completed args. The
        /// order here is what the exportUserTrcProfileCompletedEventArgs instance receives.
        /// </summary>
        private object[] OnEndexportUserTrcProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndexportUserTrcProfile(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Final step of an Async export, run on the captured context. It does nothing if no
        /// handler is attached.
        /// </summary>
        private void OnexportUserTrcProfileCompleted(object state) {
            if ((this.exportUserTrcProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.exportUserTrcProfileCompleted(this, new exportUserTrcProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts an export with no userState attached.
        /// </summary>
        public void exportUserTrcProfileAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.exportUserTrcProfileAsync(props, null);
        }

        /// <summary>
        /// Event-based export. The same three cached delegates serve every call on this client, and
        /// only props and userState differ per call.
        /// </summary>
        public void exportUserTrcProfileAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginexportUserTrcProfileDelegate == null)) {
                this.onBeginexportUserTrcProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginexportUserTrcProfile);
            }
            if ((this.onEndexportUserTrcProfileDelegate == null)) {
                this.onEndexportUserTrcProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndexportUserTrcProfile);
            }
            if ((this.onexportUserTrcProfileCompletedDelegate == null)) {
                this.onexportUserTrcProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportUserTrcProfileCompleted);
            }
            // props is the sole array element. Adding a parameter to the operation would mean
            // extending this array and the index reads in the begin adapter together.
            base.InvokeAsync(this.onBeginexportUserTrcProfileDelegate, new object[] {
                        props}, this.onEndexportUserTrcProfileDelegate, this.onexportUserTrcProfileCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the get request to the channel and returns the raw response message, which
        /// carries both the status and the resInfo fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUserTrcProfileResponse PPSP.PrintService.PrintServicePortType.getUserTrcProfile(getUserTrcProfileRequest request) {
            return base.Channel.getUserTrcProfile(request);
        }

        /// <summary>
        /// Returns two values: the profile data as resInfo and the call outcome through the out
        /// status. Both come from the same response object, so status is always set when the method
        /// returns normally. If the channel throws, the caller's status variable is left
        /// unassigned.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getUserTrcProfile(TalviTec.PPSP.PrintService.PropDict props, out TalviTec.PPSP.PrintService.ResourceResult status) {
            getUserTrcProfileRequest inValue = new getUserTrcProfileRequest();
            inValue.props = props;
            getUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).getUserTrcProfile(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }

        /// <summary>
        /// Starts the get call on the channel. The response, with its status and resInfo, is only
        /// available from the end call that receives this IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PPSP.PrintService.PrintServicePortType.BegingetUserTrcProfile(getUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetUserTrcProfile(request, callback, asyncState);
        }

        /// <summary>
        /// Public start of a get. It builds the request from props exactly as the synchronous
        /// getUserTrcProfile does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUserTrcProfile(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            getUserTrcProfileRequest inValue = new getUserTrcProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetUserTrcProfile(inValue, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the pending get finishes, then yields its response message or rethrows its
        /// failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUserTrcProfileResponse PPSP.PrintService.PrintServicePortType.EndgetUserTrcProfile(System.IAsyncResult result) {
            return base.Channel.EndgetUserTrcProfile(result);
        }

        /// <summary>
        /// Splits the response the same way as the synchronous getUserTrcProfile: status goes to
        /// the out parameter and resInfo is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetUserTrcProfile(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            getUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).EndgetUserTrcProfile(result);
            status = retVal.status;
            return retVal.resInfo;
        }

        /// <summary>
        /// Unpacks props from slot 0 and starts the get through the public Begin method, so the
        /// Async path builds its request in the same place as the Begin/End path.
        /// </summary>
        private System.IAsyncResult OnBegingetUserTrcProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegingetUserTrcProfile(props, callback, asyncState);
        }

        /// <summary>
        /// The out call below overwrites the initial status, so the value the default-producing
        /// helper sets never reaches the results array.
        /// </summary>
        private object[] OnEndgetUserTrcProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetUserTrcProfile(result, out status);
            // Two elements: status at index 0 and the PropDict at index 1. This is the reverse of
            // the method signature, where the PropDict is the return value and status the out
            // parameter, so reading Results by position must follow this order.
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Surfaces the two-element result of a get to getUserTrcProfileCompleted subscribers along
        /// with any error, cancellation flag and userState.
        /// </summary>
        private void OngetUserTrcProfileCompleted(object state) {
            if ((this.getUserTrcProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getUserTrcProfileCompleted(this, new getUserTrcProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Get without a userState token.
        /// </summary>
        public void getUserTrcProfileAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.getUserTrcProfileAsync(props, null);
        }

        /// <summary>
        /// Event-based get. It lets a caller fetch a profile without blocking, with status and data
        /// arriving together in the completed event.
        /// </summary>
        public void getUserTrcProfileAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBegingetUserTrcProfileDelegate == null)) {
                this.onBegingetUserTrcProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetUserTrcProfile);
            }
            if ((this.onEndgetUserTrcProfileDelegate == null)) {
                this.onEndgetUserTrcProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetUserTrcProfile);
            }
            if ((this.ongetUserTrcProfileCompletedDelegate == null)) {
                this.ongetUserTrcProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUserTrcProfileCompleted);
            }
            // As with the other single-argument operations, props is packed at index 0 for the
            // begin adapter to read back.
            base.InvokeAsync(this.onBegingetUserTrcProfileDelegate, new object[] {
                        props}, this.onEndgetUserTrcProfileDelegate, this.ongetUserTrcProfileCompletedDelegate, userState);
        }

        /// <summary>
        /// Channel-level update: the request message goes through unchanged and the response
        /// message comes back whole.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateUserTrcProfileResponse PPSP.PrintService.PrintServicePortType.updateUserTrcProfile(updateUserTrcProfileRequest request) {
            return base.Channel.updateUserTrcProfile(request);
        }

        /// <summary>
        /// Blocking update. It sends props and returns the ResourceResult from the response's
        /// result field.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult updateUserTrcProfile(TalviTec.PPSP.PrintService.PropDict props) {
            updateUserTrcProfileRequest inValue = new updateUserTrcProfileRequest();
            inValue.props = props;
            updateUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).updateUserTrcProfile(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Starts an update on the channel. The callback fires on completion, and asyncState is
        /// returned on the IAsyncResult for the caller's use.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PPSP.PrintService.PrintServicePortType.BeginupdateUserTrcProfile(updateUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateUserTrcProfile(request, callback, asyncState);
        }

        /// <summary>
        /// Public begin for updates. It builds updateUserTrcProfileRequest from props before
        /// routing through the interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateUserTrcProfile(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            updateUserTrcProfileRequest inValue = new updateUserTrcProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginupdateUserTrcProfile(inValue, callback, asyncState);
        }

        /// <summary>
        /// Ends the update at channel level, blocking if still pending and rethrowing any failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateUserTrcProfileResponse PPSP.PrintService.PrintServicePortType.EndupdateUserTrcProfile(System.IAsyncResult result) {
            return base.Channel.EndupdateUserTrcProfile(result);
        }

        /// <summary>
        /// Unwraps the update response to its ResourceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndupdateUserTrcProfile(System.IAsyncResult result) {
            updateUserTrcProfileResponse retVal = ((PrintServicePortType)(this)).EndupdateUserTrcProfile(result);
            return retVal.result;
        }

        /// <summary>
        /// Reads the single PropDict argument from slot 0 and starts the update.
        /// </summary>
        private System.IAsyncResult OnBeginupdateUserTrcProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginupdateUserTrcProfile(props, callback, asyncState);
        }

        /// <summary>
        /// Produces the one-element result array for the update's completed event. Exceptions
        /// thrown here become the event's Error.
        /// </summary>
        private object[] OnEndupdateUserTrcProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndupdateUserTrcProfile(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises updateUserTrcProfileCompleted when a subscriber exists. Otherwise the outcome of
        /// the Async update is discarded.
        /// </summary>
        private void OnupdateUserTrcProfileCompleted(object state) {
            if ((this.updateUserTrcProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateUserTrcProfileCompleted(this, new updateUserTrcProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts an update with a null userState.
        /// </summary>
        public void updateUserTrcProfileAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.updateUserTrcProfileAsync(props, null);
        }

        /// <summary>
        /// Event-based update. It never blocks and never throws the service's error directly; the
        /// error appears only on the completed args.
        /// </summary>
        public void updateUserTrcProfileAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginupdateUserTrcProfileDelegate == null)) {
                this.onBeginupdateUserTrcProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginupdateUserTrcProfile);
            }
            if ((this.onEndupdateUserTrcProfileDelegate == null)) {
                this.onEndupdateUserTrcProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndupdateUserTrcProfile);
            }
            if ((this.onupdateUserTrcProfileCompletedDelegate == null)) {
                this.onupdateUserTrcProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateUserTrcProfileCompleted);
            }
            base.InvokeAsync(this.onBeginupdateUserTrcProfileDelegate, new object[] {
                        props}, this.onEndupdateUserTrcProfileDelegate, this.onupdateUserTrcProfileCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the list request to the channel and returns the raw response with its status
        /// and resInfo fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDensityAdjustProfileListResponse PPSP.PrintService.PrintServicePortType.getDensityAdjustProfileList(getDensityAdjustProfileListRequest request) {
            return base.Channel.getDensityAdjustProfileList(request);
        }

        /// <summary>
        /// Unlike the profile operations, this takes iotId and resourceSet as separate values and
        /// copies each into its own request field. The list comes back as a PropArray, and the
        /// outcome is reported through the out status.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getDensityAdjustProfileList(uint iotId, string resourceSet, out TalviTec.PPSP.PrintService.ResourceResult status) {
            getDensityAdjustProfileListRequest inValue = new getDensityAdjustProfileListRequest();
            inValue.iotId = iotId;
            inValue.resourceSet = resourceSet;
            getDensityAdjustProfileListResponse retVal = ((PrintServicePortType)(this)).getDensityAdjustProfileList(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }

        /// <summary>
        /// Starts the list call on the channel with the filled request, handing back the
        /// IAsyncResult for the end call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PPSP.PrintService.PrintServicePortType.BegingetDensityAdjustProfileList(getDensityAdjustProfileListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDensityAdjustProfileList(request, callback, asyncState);
        }

        /// <summary>
        /// Public begin for the list. It takes the same two scalar arguments as the synchronous
        /// form, plus callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDensityAdjustProfileList(uint iotId, string resourceSet, System.AsyncCallback callback, object asyncState) {
            getDensityAdjustProfileListRequest inValue = new getDensityAdjustProfileListRequest();
            inValue.iotId = iotId;
            inValue.resourceSet = resourceSet;
            return ((PrintServicePortType)(this)).BegingetDensityAdjustProfileList(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the list call at channel level, waiting if needed and rethrowing failures.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDensityAdjustProfileListResponse PPSP.PrintService.PrintServicePortType.EndgetDensityAdjustProfileList(System.IAsyncResult result) {
            return base.Channel.EndgetDensityAdjustProfileList(result);
        }

        /// <summary>
        /// Splits the list response into the out status and the returned PropArray, mirroring
        /// getDensityAdjustProfileList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetDensityAdjustProfileList(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ResourceResult status) {
            getDensityAdjustProfileListResponse retVal = ((PrintServicePortType)(this)).EndgetDensityAdjustProfileList(result);
            status = retVal.status;
            return retVal.resInfo;
        }

        /// <summary>
        /// Reads two arguments by position. Example: getDensityAdjustProfileListAsync(3, "setA")
        /// packs {3u, "setA"}, so index 0 unboxes to uint 3 and index 1 casts to "setA". The
        /// unboxing cast works only because the slot holds a boxed uint; a boxed int in that slot
        /// would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBegingetDensityAdjustProfileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            string resourceSet = ((string)(inValues[1]));
            return this.BegingetDensityAdjustProfileList(iotId, resourceSet, callback, asyncState);
        }

        /// <summary>
        /// The out call replaces the initial status value before the array is built.
        /// </summary>
        private object[] OnEndgetDensityAdjustProfileList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ResourceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetDensityAdjustProfileList(result, out status);
            // Like the get operation, status goes at index 0 and the PropArray at index 1.
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Delivers the list results, or the error, to getDensityAdjustProfileListCompleted
        /// subscribers on the captured context.
        /// </summary>
        private void OngetDensityAdjustProfileListCompleted(object state) {
            if ((this.getDensityAdjustProfileListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDensityAdjustProfileListCompleted(this, new getDensityAdjustProfileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts a list request without a userState.
        /// </summary>
        public void getDensityAdjustProfileListAsync(uint iotId, string resourceSet) {
            this.getDensityAdjustProfileListAsync(iotId, resourceSet, null);
        }

        /// <summary>
        /// Event-based list request. Both scalar arguments travel to the begin adapter inside one
        /// object array.
        /// </summary>
        public void getDensityAdjustProfileListAsync(uint iotId, string resourceSet, object userState) {
            if ((this.onBegingetDensityAdjustProfileListDelegate == null)) {
                this.onBegingetDensityAdjustProfileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDensityAdjustProfileList);
            }
            if ((this.onEndgetDensityAdjustProfileListDelegate == null)) {
                this.onEndgetDensityAdjustProfileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDensityAdjustProfileList);
            }
            if ((this.ongetDensityAdjustProfileListCompletedDelegate == null)) {
                this.ongetDensityAdjustProfileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDensityAdjustProfileListCompleted);
            }
            // Array order is iotId then resourceSet, which must match the index reads in
            // OnBegingetDensityAdjustProfileList. iotId is boxed here as a uint.
            base.InvokeAsync(this.onBegingetDensityAdjustProfileListDelegate, new object[] {
                        iotId,
                        resourceSet}, this.onEndgetDensityAdjustProfileListDelegate, this.ongetDensityAdjustProfileListCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the density adjust delete request to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteDensityAdjustProfileResponse PPSP.PrintService.PrintServicePortType.deleteDensityAdjustProfile(deleteDensityAdjustProfileRequest request) {
            return base.Channel.deleteDensityAdjustProfile(request);
        }

        /// <summary>
        /// Blocking delete. The argument is named dict and stored in the request's dict field,
        /// unlike the user TRC operations, which use props. It returns the response's result.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult deleteDensityAdjustProfile(TalviTec.PPSP.PrintService.PropDict dict) {
            deleteDensityAdjustProfileRequest inValue = new deleteDensityAdjustProfileRequest();
            inValue.dict = dict;
            deleteDensityAdjustProfileResponse retVal = ((PrintServicePortType)(this)).deleteDensityAdjustProfile(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Channel-level start of the density adjust delete, returning the handle for its end call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PPSP.PrintService.PrintServicePortType.BegindeleteDensityAdjustProfile(deleteDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteDensityAdjustProfile(request, callback, asyncState);
        }

        /// <summary>
        /// Public begin for the delete. It wraps dict in a request before calling through the
        /// interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteDensityAdjustProfile(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            deleteDensityAdjustProfileRequest inValue = new deleteDensityAdjustProfileRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegindeleteDensityAdjustProfile(inValue, callback, asyncState);
        }

        /// <summary>
        /// Channel-level end of the delete. It blocks until the call completes and rethrows its
        /// failure.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteDensityAdjustProfileResponse PPSP.PrintService.PrintServicePortType.EnddeleteDensityAdjustProfile(System.IAsyncResult result) {
            return base.Channel.EnddeleteDensityAdjustProfile(result);
        }

        /// <summary>
        /// Returns just the ResourceResult from the delete response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EnddeleteDensityAdjustProfile(System.IAsyncResult result) {
            deleteDensityAdjustProfileResponse retVal = ((PrintServicePortType)(this)).EnddeleteDensityAdjustProfile(result);
            return retVal.result;
        }

        /// <summary>
        /// Reads dict from slot 0, where deleteDensityAdjustProfileAsync placed it, and starts the
        /// delete.
        /// </summary>
        private System.IAsyncResult OnBegindeleteDensityAdjustProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegindeleteDensityAdjustProfile(dict, callback, asyncState);
        }

        /// <summary>
        /// Builds the single-element results array for the delete. An exception from the end call
        /// is recorded as Error by ClientBase.
        /// </summary>
        private object[] OnEnddeleteDensityAdjustProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EnddeleteDensityAdjustProfile(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises deleteDensityAdjustProfileCompleted if anyone listens; otherwise the result is
        /// dropped.
        /// </summary>
        private void OndeleteDensityAdjustProfileCompleted(object state) {
            if ((this.deleteDensityAdjustProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteDensityAdjustProfileCompleted(this, new deleteDensityAdjustProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts a delete with no userState.
        /// </summary>
        public void deleteDensityAdjustProfileAsync(TalviTec.PPSP.PrintService.PropDict dict) {
            this.deleteDensityAdjustProfileAsync(dict, null);
        }

        /// <summary>
        /// Event-based delete. It returns at once and reports only through
        /// deleteDensityAdjustProfileCompleted.
        /// </summary>
        public void deleteDensityAdjustProfileAsync(TalviTec.PPSP.PrintService.PropDict dict, object userState) {
            if ((this.onBegindeleteDensityAdjustProfileDelegate == null)) {
                this.onBegindeleteDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteDensityAdjustProfile);
            }
            if ((this.onEnddeleteDensityAdjustProfileDelegate == null)) {
                this.onEnddeleteDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteDensityAdjustProfile);
            }
            if ((this.ondeleteDensityAdjustProfileCompletedDelegate == null)) {
                this.ondeleteDensityAdjustProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteDensityAdjustProfileCompleted);
            }
            // dict is the only element and is read back at index 0 by the begin adapter.
            base.InvokeAsync(this.onBegindeleteDensityAdjustProfileDelegate, new object[] {
                        dict}, this.onEnddeleteDensityAdjustProfileDelegate, this.ondeleteDensityAdjustProfileCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the density adjust copy request message to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyDensityAdjustProfileResponse PPSP.PrintService.PrintServicePortType.copyDensityAdjustProfile(copyDensityAdjustProfileRequest request) {
            return base.Channel.copyDensityAdjustProfile(request);
        }

        /// <summary>
        /// Blocking copy. It sends dict in a new request and returns the response's ResourceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult copyDensityAdjustProfile(TalviTec.PPSP.PrintService.PropDict dict) {
            copyDensityAdjustProfileRequest inValue = new copyDensityAdjustProfileRequest();
            inValue.dict = dict;
            copyDensityAdjustProfileResponse retVal = ((PrintServicePortType)(this)).copyDensityAdjustProfile(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Starts the copy on the channel. The IAsyncResult must be handed to the matching end call
        /// to finish it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PPSP.PrintService.PrintServicePortType.BegincopyDensityAdjustProfile(copyDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopyDensityAdjustProfile(request, callback, asyncState);
        }

        /// <summary>
        /// Public begin for the copy. It wraps dict the same way as the synchronous form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyDensityAdjustProfile(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            copyDensityAdjustProfileRequest inValue = new copyDensityAdjustProfileRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegincopyDensityAdjustProfile(inValue, callback, asyncState);
        }

        /// <summary>
        /// Finishes the copy at channel level and rethrows any error from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyDensityAdjustProfileResponse PPSP.PrintService.PrintServicePortType.EndcopyDensityAdjustProfile(System.IAsyncResult result) {
            return base.Channel.EndcopyDensityAdjustProfile(result);
        }

        /// <summary>
        /// Unwraps the copy response to its result field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ResourceResult EndcopyDensityAdjustProfile(System.IAsyncResult result) {
            copyDensityAdjustProfileResponse retVal = ((PrintServicePortType)(this)).EndcopyDensityAdjustProfile(result);
            return retVal.result;
        }

        /// <summary>
        /// Pulls dict from slot 0 and starts the copy through the public Begin method.
        /// </summary>
        private System.IAsyncResult OnBegincopyDensityAdjustProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegincopyDensityAdjustProfile(dict, callback, asyncState);
        }

        /// <summary>
        /// Wraps the copy result at index 0 for the completed event args.
        /// </summary>
        private object[] OnEndcopyDensityAdjustProfile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ResourceResult retVal = this.EndcopyDensityAdjustProfile(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Hands the copy's outcome to copyDensityAdjustProfileCompleted subscribers. There is no
        /// effect without one.
        /// </summary>
        private void OncopyDensityAdjustProfileCompleted(object state) {
            if ((this.copyDensityAdjustProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copyDensityAdjustProfileCompleted(this, new copyDensityAdjustProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Copy with no userState token.
        /// </summary>
        public void copyDensityAdjustProfileAsync(TalviTec.PPSP.PrintService.PropDict dict) {
            this.copyDensityAdjustProfileAsync(dict, null);
        }

        /// <summary>
        /// Event-based copy. The delegates are built on the first call of this method and stored in
        /// this client's fields for reuse.
        /// </summary>
        public void copyDensityAdjustProfileAsync(TalviTec.PPSP.PrintService.PropDict dict, object userState) {
            if ((this.onBegincopyDensityAdjustProfileDelegate == null)) {
                this.onBegincopyDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincopyDensityAdjustProfile);
            }
            if ((this.onEndcopyDensityAdjustProfileDelegate == null)) {
                this.onEndcopyDensityAdjustProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcopyDensityAdjustProfile);
            }
            if ((this.oncopyDensityAdjustProfileCompletedDelegate == null)) {
                this.oncopyDensityAdjustProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyDensityAdjustProfileCompleted);
            }
            // Packs dict alone at index 0 for OnBegincopyDensityAdjustProfile.
            base.InvokeAsync(this.onBegincopyDensityAdjustProfileDelegate, new object[] {
                        dict}, this.onEndcopyDensityAdjustProfileDelegate, this.oncopyDensityAdjustProfileCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the import request message to the channel and returns its raw response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importDensityAdjustProfileResponse PPSP.PrintService.PrintServicePortType.importDensityAdjustProfile(importDensityAdjustProfileRequest request) {
            return base.Channel.importDensityAdjustProfile(request);
        }

        /// <summary>
        /// Blocking import. It sends dict and returns the ResourceResult reported by the service.
        /// </summary>
        public TalviTec.PPSP.PrintService.ResourceResult importDensityAdjustProfile(TalviTec.PPSP.PrintService.PropDict dict) {
            importDensityAdjustProfileRequest inValue = new importDensityAdjustProfileRequest();
            inValue.dict = dict;
            importDensityAdjustProfileResponse retVal = ((PrintServicePortType)(this)).importDensityAdjustProfile(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Starts the import on the channel, passing request, callback and asyncState straight
        /// through and returning the pending call's IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PPSP.PrintService.PrintServicePortType.BeginimportDensityAdjustProfile(importDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportDensityAdjustProfile(request, callback, asyncState);
        }
    }
}
