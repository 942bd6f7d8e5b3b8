/*
 * Adds the print-service client's Patlite, backup and restore operations, each a thin layer over
 * the WCF channel proxy that ClientBase exposes through base.Channel. An operation can come in up
 * to three shapes: a blocking call, a Begin/End pair following the IAsyncResult pattern, and an
 * event-based XxxAsync method. The XxxAsync method hands private OnBegin, OnEnd and OnCompleted
 * adapters to ClientBase.InvokeAsync, which later raises the matching XxxCompleted event. Where
 * the contract wraps arguments in request and response message objects, an explicit interface
 * member talks to the channel, and a public overload builds the message or unwraps the response.
 * The adapter delegates are created on first use, kept in instance fields and reused by later
 * calls on the same client.
 */
#pragma warning disable 1591

using System.ComponentModel;

namespace TalviTec.PPSP.PrintService {
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Explicit interface member, reachable only through a PrintServicePortType reference,
        /// which is why the public overloads cast this before calling it. It passes the wrapped
        /// request message unchanged to the channel proxy and returns the channel's IAsyncResult.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegineditPatlite(TalviTec.PPSP.PrintService.editPatliteRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegineditPatlite(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin overload that takes the four values loosely and packs them into an
        /// editPatliteRequest. The caller must later pass the returned IAsyncResult to
        /// EndeditPatlite, which yields the ServiceResult and surfaces any channel exception.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditPatlite(string addr, uint port, bool enabled, uint iotId, System.AsyncCallback callback, object asyncState) {
            // Each argument is copied onto its own field of the message object. The channel sends
            // the message object, not the individual parameters.
            TalviTec.PPSP.PrintService.editPatliteRequest inValue = new TalviTec.PPSP.PrintService.editPatliteRequest();
            inValue.addr = addr;
            inValue.port = port;
            inValue.enabled = enabled;
            inValue.iotId = iotId;
            // The cast selects the explicit interface member. Without it this line would not
            // compile, because that member is not visible on the class type and no public overload
            // takes an editPatliteRequest.
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegineditPatlite(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ending half of the wrapped pair. It returns the whole response message, which the public
        /// EndeditPatlite below reduces to its result field.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.editPatliteResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndeditPatlite(System.IAsyncResult result) {
            return base.Channel.EndeditPatlite(result);
        }
        /// <summary>
        /// This member may share its name and parameter list with the explicit member above,
        /// differing only in return type, because that one exists only on the interface. It drops
        /// the message wrapper, so channel faults and communication exceptions surface from this
        /// call.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndeditPatlite(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.editPatliteResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndeditPatlite(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin adapter given to InvokeAsync. It unpacks the object[] built in editPatliteAsync by
        /// position, so indexes 0 to 3 must stay addr, port, enabled and iotId in that order.
        /// </summary>
        private System.IAsyncResult OnBegineditPatlite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string addr = ((string)(inValues[0]));
            // Unboxing needs the exact boxed type. The array holds a boxed uint, so changing the
            // port type to int or long on only one side throws InvalidCastException here at run
            // time.
            uint port = ((uint)(inValues[1]));
            bool enabled = ((bool)(inValues[2]));
            uint iotId = ((uint)(inValues[3]));
            return this.BegineditPatlite(addr, port, enabled, iotId, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for InvokeAsync. The one-element array it returns becomes
        /// InvokeAsyncCompletedEventArgs.Results, which OneditPatliteCompleted passes on to
        /// editPatliteCompletedEventArgs.
        /// </summary>
        private object[] OnEndeditPatlite(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndeditPatlite(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts, normally on the
        /// synchronization context that was current when editPatliteAsync was called. If nothing is
        /// subscribed to editPatliteCompleted, the result and any error are discarded.
        /// </summary>
        private void OneditPatliteCompleted(object state) {
            if ((this.editPatliteCompleted != null)) {
                // The state object is cast to the InvokeAsyncCompletedEventArgs that ClientBase
                // posts. Its Results, Error, Cancelled and UserState are copied into the
                // operation-specific args, so a failed call reaches the handler through Error
                // rather than as a thrown exception.
                TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.editPatliteCompleted(this, new TalviTec.PPSP.PrintService.editPatliteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. With null, a handler cannot tell
        /// overlapping editPatlite calls apart through UserState.
        /// </summary>
        public void editPatliteAsync(string addr, uint port, bool enabled, uint iotId) {
            this.editPatliteAsync(addr, port, enabled, iotId, null);
        }
        
        /// <summary>
        /// Event-based entry point: it returns at once, and the outcome arrives later through
        /// editPatliteCompleted.
        /// </summary>
        public void editPatliteAsync(string addr, uint port, bool enabled, uint iotId, object userState) {
            // Each of the three delegates is built only while its field is still null and is then
            // cached. Later calls on this client reuse the same delegate objects instead of
            // allocating new ones.
            if ((this.onBegineditPatliteDelegate == null)) {
                this.onBegineditPatliteDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegineditPatlite);
            }
            if ((this.onEndeditPatliteDelegate == null)) {
                this.onEndeditPatliteDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndeditPatlite);
            }
            if ((this.oneditPatliteCompletedDelegate == null)) {
                this.oneditPatliteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditPatliteCompleted);
            }
            // The order of the packed values is what OnBegineditPatlite's index-based unpacking
            // relies on. InvokeAsync calls the begin adapter, calls the end adapter when the
            // channel finishes, then posts the completed callback with userState attached.
            base.InvokeAsync(this.onBegineditPatliteDelegate, new object[] {
                        addr,
                        port,
                        enabled,
                        iotId}, this.onEndeditPatliteDelegate, this.oneditPatliteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking wrapped call that returns the full removePatliteResponse message from the
        /// channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.removePatliteResponse TalviTec.PPSP.PrintService.PrintServicePortType.removePatlite(TalviTec.PPSP.PrintService.removePatliteRequest request) {
            return base.Channel.removePatlite(request);
        }
        
        /// <summary>
        /// Builds the request message from addr and blocks on the exchange, then returns only
        /// result. Service-level status comes back as this ServiceResult, while channel failures
        /// are thrown from this call.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult removePatlite(string addr) {
            TalviTec.PPSP.PrintService.removePatliteRequest inValue = new TalviTec.PPSP.PrintService.removePatliteRequest();
            inValue.addr = addr;
            TalviTec.PPSP.PrintService.removePatliteResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).removePatlite(inValue);
            return retVal.result;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginremovePatlite(TalviTec.PPSP.PrintService.removePatliteRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremovePatlite(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the same wrapped removal without blocking. The ServiceResult is read later by
        /// passing the returned IAsyncResult to EndremovePatlite.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremovePatlite(string addr, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.removePatliteRequest inValue = new TalviTec.PPSP.PrintService.removePatliteRequest();
            inValue.addr = addr;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginremovePatlite(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.removePatliteResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndremovePatlite(System.IAsyncResult result) {
            return base.Channel.EndremovePatlite(result);
        }
        
        /// <summary>
        /// Unwraps the response from the explicit End member, exactly as EndeditPatlite does, and
        /// returns only its result field.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndremovePatlite(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.removePatliteResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndremovePatlite(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Removal carries one input value, read from index 0 of the array that removePatliteAsync
        /// packs.
        /// </summary>
        private System.IAsyncResult OnBeginremovePatlite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string addr = ((string)(inValues[0]));
            return this.BeginremovePatlite(addr, callback, asyncState);
        }
        
        private object[] OnEndremovePatlite(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndremovePatlite(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same dispatch as the edit handler: with no subscriber the outcome is dropped, and errors
        /// travel in Error.
        /// </summary>
        private void OnremovePatliteCompleted(object state) {
            if ((this.removePatliteCompleted != null)) {
                TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.removePatliteCompleted(this, new TalviTec.PPSP.PrintService.removePatliteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void removePatliteAsync(string addr) {
            this.removePatliteAsync(addr, null);
        }
        
        /// <summary>
        /// Same lazy-delegate and InvokeAsync sequence as editPatliteAsync, with a one-element
        /// argument array holding addr.
        /// </summary>
        public void removePatliteAsync(string addr, object userState) {
            if ((this.onBeginremovePatliteDelegate == null)) {
                this.onBeginremovePatliteDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginremovePatlite);
            }
            if ((this.onEndremovePatliteDelegate == null)) {
                this.onEndremovePatliteDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndremovePatlite);
            }
            if ((this.onremovePatliteCompletedDelegate == null)) {
                this.onremovePatliteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremovePatliteCompleted);
            }
            base.InvokeAsync(this.onBeginremovePatliteDelegate, new object[] {
                        addr}, this.onEndremovePatliteDelegate, this.onremovePatliteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes straight to the channel with no message wrapper. The list is the return value and
        /// the service status is assigned through the out parameter, so a caller needs both to
        /// judge the reply.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getPatliteList(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getPatliteList(out status);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPatliteList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPatliteList(callback, asyncState);
        }
        
        /// <summary>
        /// Here the out status comes before the IAsyncResult, whereas EndgetRestoreFiles takes the
        /// result first. Argument order matters when either is called by hand.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetPatliteList(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetPatliteList(out status, result);
        }
        
        /// <summary>
        /// The operation takes no inputs. getPatliteListAsync passes null as the argument array,
        /// and inValues is never read.
        /// </summary>
        private System.IAsyncResult OnBegingetPatliteList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetPatliteList(callback, asyncState);
        }
        
        /// <summary>
        /// GetDefaultValueForInitialization yields default(ServiceResult) only so that status is
        /// definitely assigned; the out argument overwrites it. If the End call throws, no array is
        /// built and InvokeAsync reports the exception through Error.
        /// </summary>
        private object[] OnEndgetPatliteList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetPatliteList(out status, result);
            // Results holds the status first and the list second, and anything reading
            // getPatliteListCompletedEventArgs.Results by position depends on that. For a reply
            // carrying three entries, Results[0] is the ServiceResult and Results[1] is the
            // three-entry PropArray.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Same dispatch pattern as the others. The two-element Results array built by
        /// OnEndgetPatliteList is handed over unchanged.
        /// </summary>
        private void OngetPatliteListCompleted(object state) {
            if ((this.getPatliteListCompleted != null)) {
                TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.getPatliteListCompleted(this, new TalviTec.PPSP.PrintService.getPatliteListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getPatliteListAsync() {
            this.getPatliteListAsync(null);
        }
        
        /// <summary>
        /// No arguments travel with this request, so null is passed to InvokeAsync in place of an
        /// argument array.
        /// </summary>
        public void getPatliteListAsync(object userState) {
            if ((this.onBegingetPatliteListDelegate == null)) {
                this.onBegingetPatliteListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetPatliteList);
            }
            if ((this.onEndgetPatliteListDelegate == null)) {
                this.onEndgetPatliteListDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetPatliteList);
            }
            if ((this.ongetPatliteListCompletedDelegate == null)) {
                this.ongetPatliteListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPatliteListCompleted);
            }
            base.InvokeAsync(this.onBegingetPatliteListDelegate, null, this.onEndgetPatliteListDelegate, this.ongetPatliteListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Direct pass-through: the PropDict goes to the channel as it is, and the service's
        /// ServiceResult comes back with no wrapping message object.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult startBackup(TalviTec.PPSP.PrintService.PropDict dict) {
            return base.Channel.startBackup(dict);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstartBackup(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginstartBackup(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by BeginstartBackup finishes, then returns its
        /// ServiceResult or throws the channel's exception.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndstartBackup(System.IAsyncResult result) {
            return base.Channel.EndstartBackup(result);
        }
        
        /// <summary>
        /// Recovers the dictionary that startBackupAsync placed at index 0. This is a reference
        /// cast, so a null dict passes through as null.
        /// </summary>
        private System.IAsyncResult OnBeginstartBackup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginstartBackup(dict, callback, asyncState);
        }
        
        private object[] OnEndstartBackup(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndstartBackup(result);
            return new object[] {
                    retVal};
        }
        
        private void OnstartBackupCompleted(object state) {
            if ((this.startBackupCompleted != null)) {
                TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.startBackupCompleted(this, new TalviTec.PPSP.PrintService.startBackupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void startBackupAsync(TalviTec.PPSP.PrintService.PropDict dict) {
            this.startBackupAsync(dict, null);
        }
        
        /// <summary>
        /// Same pattern, with a one-element argument array carrying dict.
        /// </summary>
        public void startBackupAsync(TalviTec.PPSP.PrintService.PropDict dict, object userState) {
            if ((this.onBeginstartBackupDelegate == null)) {
                this.onBeginstartBackupDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginstartBackup);
            }
            if ((this.onEndstartBackupDelegate == null)) {
                this.onEndstartBackupDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndstartBackup);
            }
            if ((this.onstartBackupCompletedDelegate == null)) {
                this.onstartBackupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstartBackupCompleted);
            }
            base.InvokeAsync(this.onBeginstartBackupDelegate, new object[] {
                        dict}, this.onEndstartBackupDelegate, this.onstartBackupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking pass-through with no parameters; the service's status object is returned
        /// directly.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult cancelBackup() {
            return base.Channel.cancelBackup();
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelBackup(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelBackup(callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndcancelBackup(System.IAsyncResult result) {
            return base.Channel.EndcancelBackup(result);
        }
        
        /// <summary>
        /// inValues is ignored because cancelBackupAsync passes null for the argument array.
        /// </summary>
        private System.IAsyncResult OnBegincancelBackup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegincancelBackup(callback, asyncState);
        }
        
        private object[] OnEndcancelBackup(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndcancelBackup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the one-element Results array from OnEndcancelBackup into
        /// cancelBackupCompletedEventArgs, provided a handler is attached.
        /// </summary>
        private void OncancelBackupCompleted(object state) {
            if ((this.cancelBackupCompleted != null)) {
                TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.cancelBackupCompleted(this, new TalviTec.PPSP.PrintService.cancelBackupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void cancelBackupAsync() {
            this.cancelBackupAsync(null);
        }
        
        public void cancelBackupAsync(object userState) {
            if ((this.onBegincancelBackupDelegate == null)) {
                this.onBegincancelBackupDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelBackup);
            }
            if ((this.onEndcancelBackupDelegate == null)) {
                this.onEndcancelBackupDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcancelBackup);
            }
            if ((this.oncancelBackupCompletedDelegate == null)) {
                this.oncancelBackupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelBackupCompleted);
            }
            base.InvokeAsync(this.onBegincancelBackupDelegate, null, this.onEndcancelBackupDelegate, this.oncancelBackupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The doCompress flag is passed to the channel exactly as given.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult endBackup(bool doCompress) {
            return base.Channel.endBackup(doCompress);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginendBackup(bool doCompress, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginendBackup(doCompress, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndendBackup(System.IAsyncResult result) {
            return base.Channel.EndendBackup(result);
        }
        
        private System.IAsyncResult OnBeginendBackup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The bool was boxed by endBackupAsync. Unboxing to bool throws at run time if the
            // type stored at index 0 is ever changed.
            bool doCompress = ((bool)(inValues[0]));
            return this.BeginendBackup(doCompress, callback, asyncState);
        }
        
        private object[] OnEndendBackup(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndendBackup(result);
            return new object[] {
                    retVal};
        }
        
        private void OnendBackupCompleted(object state) {
            if ((this.endBackupCompleted != null)) {
                TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.endBackupCompleted(this, new TalviTec.PPSP.PrintService.endBackupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void endBackupAsync(bool doCompress) {
            this.endBackupAsync(doCompress, null);
        }
        
        /// <summary>
        /// One-element argument array carrying doCompress, which OnBeginendBackup unpacks at index
        /// 0.
        /// </summary>
        public void endBackupAsync(bool doCompress, object userState) {
            if ((this.onBeginendBackupDelegate == null)) {
                this.onBeginendBackupDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginendBackup);
            }
            if ((this.onEndendBackupDelegate == null)) {
                this.onEndendBackupDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndendBackup);
            }
            if ((this.onendBackupCompletedDelegate == null)) {
                this.onendBackupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnendBackupCompleted);
            }
            base.InvokeAsync(this.onBeginendBackupDelegate, new object[] {
                        doCompress}, this.onEndendBackupDelegate, this.onendBackupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking, parameterless pass-through that returns the channel's ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult continueBackup() {
            return base.Channel.continueBackup();
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincontinueBackup(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincontinueBackup(callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndcontinueBackup(System.IAsyncResult result) {
            return base.Channel.EndcontinueBackup(result);
        }
        
        /// <summary>
        /// No inputs: continueBackupAsync passes null, and inValues is not read.
        /// </summary>
        private System.IAsyncResult OnBegincontinueBackup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegincontinueBackup(callback, asyncState);
        }
        
        private object[] OnEndcontinueBackup(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndcontinueBackup(result);
            return new object[] {
                    retVal};
        }
        
        private void OncontinueBackupCompleted(object state) {
            if ((this.continueBackupCompleted != null)) {
                TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.continueBackupCompleted(this, new TalviTec.PPSP.PrintService.continueBackupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void continueBackupAsync() {
            this.continueBackupAsync(null);
        }
        
        /// <summary>
        /// Same lazy-delegate and InvokeAsync sequence. There are no arguments, so null is passed
        /// as the argument array.
        /// </summary>
        public void continueBackupAsync(object userState) {
            if ((this.onBegincontinueBackupDelegate == null)) {
                this.onBegincontinueBackupDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincontinueBackup);
            }
            if ((this.onEndcontinueBackupDelegate == null)) {
                this.onEndcontinueBackupDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcontinueBackup);
            }
            if ((this.oncontinueBackupCompletedDelegate == null)) {
                this.oncontinueBackupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncontinueBackupCompleted);
            }
            base.InvokeAsync(this.onBegincontinueBackupDelegate, null, this.onEndcontinueBackupDelegate, this.oncontinueBackupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking wrapped call. The response message carries both status and ary, which the
        /// public overload splits apart.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getRestoreFilesResponse TalviTec.PPSP.PrintService.PrintServicePortType.getRestoreFiles(TalviTec.PPSP.PrintService.getRestoreFilesRequest request) {
            return base.Channel.getRestoreFiles(request);
        }
        
        /// <summary>
        /// Builds the request from path and blocks on the exchange, then splits the reply: status
        /// goes out through the out parameter and ary is returned. Both come from the same response
        /// message.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getRestoreFiles(string path, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.getRestoreFilesRequest inValue = new TalviTec.PPSP.PrintService.getRestoreFilesRequest();
            inValue.path = path;
            TalviTec.PPSP.PrintService.getRestoreFilesResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).getRestoreFiles(inValue);
            // status must be assigned before returning because an out parameter has to be set on
            // every normal return path.
            status = retVal.status;
            return retVal.ary;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetRestoreFiles(TalviTec.PPSP.PrintService.getRestoreFilesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetRestoreFiles(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the same wrapped request without blocking. Status and list are available only
        /// from EndgetRestoreFiles.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetRestoreFiles(string path, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.getRestoreFilesRequest inValue = new TalviTec.PPSP.PrintService.getRestoreFilesRequest();
            inValue.path = path;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegingetRestoreFiles(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.getRestoreFilesResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetRestoreFiles(System.IAsyncResult result) {
            return base.Channel.EndgetRestoreFiles(result);
        }
        
        /// <summary>
        /// Takes the IAsyncResult first and the out status last, the reverse of EndgetPatliteList,
        /// then splits the response just as the blocking getRestoreFiles does.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetRestoreFiles(System.IAsyncResult result, out TalviTec.PPSP.PrintService.ServiceResult status) {
            TalviTec.PPSP.PrintService.getRestoreFilesResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndgetRestoreFiles(result);
            status = retVal.status;
            return retVal.ary;
        }
        
        private System.IAsyncResult OnBegingetRestoreFiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string path = ((string)(inValues[0]));
            return this.BegingetRestoreFiles(path, callback, asyncState);
        }
        
        /// <summary>
        /// As in OnEndgetPatliteList, the default value only satisfies definite assignment and is
        /// overwritten by the out argument when the End call succeeds.
        /// </summary>
        private object[] OnEndgetRestoreFiles(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetRestoreFiles(result, out status);
            // Same positional layout as getPatliteList: Results[0] is the status and Results[1] is
            // the file list.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Forwards the two-element Results array unchanged into getRestoreFilesCompletedEventArgs
        /// when a handler is attached.
        /// </summary>
        private void OngetRestoreFilesCompleted(object state) {
            if ((this.getRestoreFilesCompleted != null)) {
                TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.getRestoreFilesCompleted(this, new TalviTec.PPSP.PrintService.getRestoreFilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getRestoreFilesAsync(string path) {
            this.getRestoreFilesAsync(path, null);
        }
        
        /// <summary>
        /// One-element argument array holding path, which OnBegingetRestoreFiles unpacks at index
        /// 0.
        /// </summary>
        public void getRestoreFilesAsync(string path, object userState) {
            if ((this.onBegingetRestoreFilesDelegate == null)) {
                this.onBegingetRestoreFilesDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegingetRestoreFiles);
            }
            if ((this.onEndgetRestoreFilesDelegate == null)) {
                this.onEndgetRestoreFilesDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndgetRestoreFiles);
            }
            if ((this.ongetRestoreFilesCompletedDelegate == null)) {
                this.ongetRestoreFilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetRestoreFilesCompleted);
            }
            base.InvokeAsync(this.onBegingetRestoreFilesDelegate, new object[] {
                        path}, this.onEndgetRestoreFilesDelegate, this.ongetRestoreFilesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Direct pass-through of the props dictionary to the channel, returning the service's
        /// ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult startRestore(TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.startRestore(props);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstartRestore(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginstartRestore(props, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndstartRestore(System.IAsyncResult result) {
            return base.Channel.EndstartRestore(result);
        }
        
        /// <summary>
        /// Recovers props from index 0 of the array packed by startRestoreAsync; a null props
        /// passes through unchanged.
        /// </summary>
        private System.IAsyncResult OnBeginstartRestore(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginstartRestore(props, callback, asyncState);
        }
        
        private object[] OnEndstartRestore(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndstartRestore(result);
            return new object[] {
                    retVal};
        }
        
        private void OnstartRestoreCompleted(object state) {
            if ((this.startRestoreCompleted != null)) {
                TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.startRestoreCompleted(this, new TalviTec.PPSP.PrintService.startRestoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void startRestoreAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.startRestoreAsync(props, null);
        }
        
        /// <summary>
        /// Same pattern, with a one-element argument array carrying props.
        /// </summary>
        public void startRestoreAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginstartRestoreDelegate == null)) {
                this.onBeginstartRestoreDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginstartRestore);
            }
            if ((this.onEndstartRestoreDelegate == null)) {
                this.onEndstartRestoreDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndstartRestore);
            }
            if ((this.onstartRestoreCompletedDelegate == null)) {
                this.onstartRestoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstartRestoreCompleted);
            }
            base.InvokeAsync(this.onBeginstartRestoreDelegate, new object[] {
                        props}, this.onEndstartRestoreDelegate, this.onstartRestoreCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking, parameterless pass-through to the channel.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult cancelRestore() {
            return base.Channel.cancelRestore();
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelRestore(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincancelRestore(callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndcancelRestore(System.IAsyncResult result) {
            return base.Channel.EndcancelRestore(result);
        }
        
        /// <summary>
        /// inValues is ignored; cancelRestoreAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBegincancelRestore(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegincancelRestore(callback, asyncState);
        }
        
        private object[] OnEndcancelRestore(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndcancelRestore(result);
            return new object[] {
                    retVal};
        }
        
        private void OncancelRestoreCompleted(object state) {
            if ((this.cancelRestoreCompleted != null)) {
                TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.cancelRestoreCompleted(this, new TalviTec.PPSP.PrintService.cancelRestoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void cancelRestoreAsync() {
            this.cancelRestoreAsync(null);
        }
        
        /// <summary>
        /// Same sequence as the other parameterless operations: cached delegates, then InvokeAsync
        /// with a null argument array.
        /// </summary>
        public void cancelRestoreAsync(object userState) {
            if ((this.onBegincancelRestoreDelegate == null)) {
                this.onBegincancelRestoreDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelRestore);
            }
            if ((this.onEndcancelRestoreDelegate == null)) {
                this.onEndcancelRestoreDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndcancelRestore);
            }
            if ((this.oncancelRestoreCompletedDelegate == null)) {
                this.oncancelRestoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelRestoreCompleted);
            }
            base.InvokeAsync(this.onBegincancelRestoreDelegate, null, this.onEndcancelRestoreDelegate, this.oncancelRestoreCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking, parameterless pass-through returning the channel's ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult endRestore() {
            return base.Channel.endRestore();
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginendRestore(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginendRestore(callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndendRestore(System.IAsyncResult result) {
            return base.Channel.EndendRestore(result);
        }
        
        private System.IAsyncResult OnBeginendRestore(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginendRestore(callback, asyncState);
        }
        
        private object[] OnEndendRestore(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndendRestore(result);
            return new object[] {
                    retVal};
        }
        
        private void OnendRestoreCompleted(object state) {
            if ((this.endRestoreCompleted != null)) {
                TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs e = ((TalviTec.PPSP.PrintService.PrintServicePortTypeClient.InvokeAsyncCompletedEventArgs)(state));
                this.endRestoreCompleted(this, new TalviTec.PPSP.PrintService.endRestoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void endRestoreAsync() {
            this.endRestoreAsync(null);
        }
        
        /// <summary>
        /// Same sequence with a null argument array. The outcome is raised later through
        /// endRestoreCompleted.
        /// </summary>
        public void endRestoreAsync(object userState) {
            if ((this.onBeginendRestoreDelegate == null)) {
                this.onBeginendRestoreDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.BeginOperationDelegate(this.OnBeginendRestore);
            }
            if ((this.onEndendRestoreDelegate == null)) {
                this.onEndendRestoreDelegate = new System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.EndOperationDelegate(this.OnEndendRestore);
            }
            if ((this.onendRestoreCompletedDelegate == null)) {
                this.onendRestoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnendRestoreCompleted);
            }
            base.InvokeAsync(this.onBeginendRestoreDelegate, null, this.onEndendRestoreDelegate, this.onendRestoreCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking wrapped call that returns the whole continueRestoreResponse from the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.continueRestoreResponse TalviTec.PPSP.PrintService.PrintServicePortType.continueRestore(TalviTec.PPSP.PrintService.continueRestoreRequest request) {
            return base.Channel.continueRestore(request);
        }
        
        /// <summary>
        /// Wraps restoreFile in a request message, blocks on the exchange, and returns only the
        /// response's result field.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult continueRestore(string restoreFile) {
            TalviTec.PPSP.PrintService.continueRestoreRequest inValue = new TalviTec.PPSP.PrintService.continueRestoreRequest();
            inValue.restoreFile = restoreFile;
            TalviTec.PPSP.PrintService.continueRestoreResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).continueRestore(inValue);
            return retVal.result;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincontinueRestore(TalviTec.PPSP.PrintService.continueRestoreRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincontinueRestore(request, callback, asyncState);
        }
        
        /// <summary>
        /// Non-blocking form of continueRestore(string). It builds the same request message and
        /// hands it to the explicit Begin member through the interface cast.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincontinueRestore(string restoreFile, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.continueRestoreRequest inValue = new TalviTec.PPSP.PrintService.continueRestoreRequest();
            inValue.restoreFile = restoreFile;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegincontinueRestore(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.continueRestoreResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcontinueRestore(System.IAsyncResult result) {
            return base.Channel.EndcontinueRestore(result);
        }
        
        /// <summary>
        /// Unwraps the response from the explicit End member and returns only result; channel
        /// exceptions surface here.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndcontinueRestore(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.continueRestoreResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndcontinueRestore(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads restoreFile from index 0 of the argument array, following the same positional
        /// convention as the other begin adapters.
        /// </summary>
        private System.IAsyncResult OnBegincontinueRestore(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string restoreFile = ((string)(inValues[0]));
            return this.BegincontinueRestore(restoreFile, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter for continueRestore. It wraps the single ServiceResult in a one-element
        /// array, the shape InvokeAsyncCompletedEventArgs.Results takes for operations with one
        /// return value.
        /// </summary>
        private object[] OnEndcontinueRestore(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndcontinueRestore(result);
            return new object[] {
                    retVal};
        }
    }
}
#pragma warning restore 1591
