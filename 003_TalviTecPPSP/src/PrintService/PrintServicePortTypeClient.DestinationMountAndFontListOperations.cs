/*
 * Client-side calls to a print service for editing and deleting FTP and Windows share
 * destinations, listing, mounting and unmounting destinations, reading a directory, and listing or
 * printing fonts. Most operations are layered. An explicit interface method hands a request
 * message to base.Channel, and public overloads pack plain arguments into that message and unpack
 * the reply, both synchronously and as Begin/End pairs. Each ...Async method gives
 * ClientBase.InvokeAsync a private OnBegin, OnEnd and On...Completed trio, which starts the call,
 * turns the reply into an object array and raises the matching Completed event. getMountDestList
 * and printFontList pass flat parameters straight to the channel instead.
 */
namespace TalviTec.PPSP.PrintService {
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Starts editFtpServer in event-based style and returns at once. The outcome, including
        /// any exception thrown while ending the call, is delivered through the completion callback
        /// rather than thrown here. Each of the three delegates is built only while its field is
        /// still null, so later calls on the same client reuse the same instances.
        /// </summary>
        public void editFtpServerAsync(PropDict setting, object userState) {
            if ((this.onBegineditFtpServerDelegate == null)) {
                this.onBegineditFtpServerDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegineditFtpServer);
            }
            if ((this.onEndeditFtpServerDelegate == null)) {
                this.onEndeditFtpServerDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndeditFtpServer);
            }
            if ((this.oneditFtpServerCompletedDelegate == null)) {
                this.oneditFtpServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditFtpServerCompleted);
            }
            // The setting is the only element of the argument array that InvokeAsync gives to the
            // begin delegate. userState is carried by InvokeAsync to the completion callback
            // without being inspected.
            base.InvokeAsync(this.onBegineditFtpServerDelegate, new object[] {
                        setting}, this.onEndeditFtpServerDelegate, this.oneditFtpServerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the wrapped request message over base.Channel and returns the wrapped response.
        /// Because this is an explicit interface member, it can be reached only through a
        /// PrintServicePortType reference, which is why the public overloads below cast this to
        /// that type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        editWinShareFolderResponse PrintServicePortType.editWinShareFolder(editWinShareFolderRequest request) {
            return base.Channel.editWinShareFolder(request);
        }
        
        /// <summary>
        /// Synchronous editWinShareFolder. It wraps setting in a request message, blocks on the
        /// channel call through the interface member above, and returns only the response's result
        /// field. Nothing here catches, so any exception from the channel call reaches the caller
        /// directly.
        /// </summary>
        public ServiceResult editWinShareFolder(PropDict setting) {
            editWinShareFolderRequest inValue = new editWinShareFolderRequest();
            inValue.setting = setting;
            // The cast is what binds this call to the explicit interface implementation. Without
            // it, the call would resolve to this public overload, which does not accept a request
            // message.
            editWinShareFolderResponse retVal = ((PrintServicePortType)(this)).editWinShareFolder(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the wrapped request asynchronously on the channel. callback runs when the reply
        /// is ready, and asyncState comes back through the returned IAsyncResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegineditWinShareFolder(editWinShareFolderRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegineditWinShareFolder(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of the plain-argument Begin/End pair. The IAsyncResult it returns must later
        /// be passed to EndeditWinShareFolder on this same client to collect the result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegineditWinShareFolder(PropDict setting, global::System.AsyncCallback callback, object asyncState) {
            editWinShareFolderRequest inValue = new editWinShareFolderRequest();
            inValue.setting = setting;
            return ((PrintServicePortType)(this)).BegineditWinShareFolder(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call identified by result and returns the whole response message.
        /// Any failure of the call is thrown here, not at Begin.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        editWinShareFolderResponse PrintServicePortType.EndeditWinShareFolder(global::System.IAsyncResult result) {
            return base.Channel.EndeditWinShareFolder(result);
        }
        
        /// <summary>
        /// Reduces the response message to its result field. OnEndeditWinShareFolder also runs this
        /// step when the call was started through editWinShareFolderAsync.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndeditWinShareFolder(global::System.IAsyncResult result) {
            editWinShareFolderResponse retVal = ((PrintServicePortType)(this)).EndeditWinShareFolder(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin delegate for InvokeAsync. It unpacks the argument array built in
        /// editWinShareFolderAsync, where setting sits at index 0, and forwards it to the public
        /// Begin method. A null entry casts without error. A non-null value of another type makes
        /// the cast throw.
        /// </summary>
        private global::System.IAsyncResult OnBegineditWinShareFolder(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            PropDict setting = ((PropDict)(inValues[0]));
            return this.BegineditWinShareFolder(setting, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate for InvokeAsync. It finishes the call and wraps the single ServiceResult in
        /// a one-element array, which InvokeAsync then exposes as e.Results to the completion
        /// callback.
        /// </summary>
        private object[] OnEndeditWinShareFolder(global::System.IAsyncResult result) {
            ServiceResult retVal = this.EndeditWinShareFolder(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback posted by InvokeAsync on the synchronization context captured when
        /// the call started, such as a UI thread. It re-wraps the general completion args as
        /// editWinShareFolderCompletedEventArgs and passes Results, Error, Cancelled and UserState
        /// through unchanged. If nothing is subscribed to editWinShareFolderCompleted, the outcome
        /// and any error are dropped.
        /// </summary>
        private void OneditWinShareFolderCompleted(object state) {
            if ((this.editWinShareFolderCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editWinShareFolderCompleted(this, new editWinShareFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// With userState null, every completion of this call reports null in UserState.
        /// Overlapping calls started through this overload therefore cannot be told apart by it.
        /// </summary>
        public void editWinShareFolderAsync(PropDict setting) {
            this.editWinShareFolderAsync(setting, null);
        }
        
        /// <summary>
        /// Event-based start of editWinShareFolder. The cached delegates route through
        /// OnBegineditWinShareFolder, OnEndeditWinShareFolder and OneditWinShareFolderCompleted, so
        /// the result is reported only via the editWinShareFolderCompleted event.
        /// </summary>
        public void editWinShareFolderAsync(PropDict setting, object userState) {
            if ((this.onBegineditWinShareFolderDelegate == null)) {
                this.onBegineditWinShareFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegineditWinShareFolder);
            }
            if ((this.onEndeditWinShareFolderDelegate == null)) {
                this.onEndeditWinShareFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndeditWinShareFolder);
            }
            if ((this.oneditWinShareFolderCompletedDelegate == null)) {
                this.oneditWinShareFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditWinShareFolderCompleted);
            }
            // setting is placed at index 0 to match the cast in OnBegineditWinShareFolder. Adding
            // or reordering elements here would require the same change there.
            base.InvokeAsync(this.onBegineditWinShareFolderDelegate, new object[] {
                        setting}, this.onEndeditWinShareFolderDelegate, this.oneditWinShareFolderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the wrapped delete request for an FTP destination over the channel and returns the
        /// wrapped response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteFtpServerResponse PrintServicePortType.deleteFtpServer(deleteFtpServerRequest request) {
            return base.Channel.deleteFtpServer(request);
        }
        
        /// <summary>
        /// Synchronous delete by destination name. The name is the only field set on the request,
        /// and only the response's result is returned. An empty or unknown name goes to the service
        /// as is, because nothing here checks it.
        /// </summary>
        public ServiceResult deleteFtpServer(string destName) {
            deleteFtpServerRequest inValue = new deleteFtpServerRequest();
            inValue.destName = destName;
            deleteFtpServerResponse retVal = ((PrintServicePortType)(this)).deleteFtpServer(inValue);
            return retVal.result;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegindeleteFtpServer(deleteFtpServerRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteFtpServer(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half for the FTP delete. The returned IAsyncResult must be passed to
        /// EnddeleteFtpServer to obtain the ServiceResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegindeleteFtpServer(string destName, global::System.AsyncCallback callback, object asyncState) {
            deleteFtpServerRequest inValue = new deleteFtpServerRequest();
            inValue.destName = destName;
            return ((PrintServicePortType)(this)).BegindeleteFtpServer(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteFtpServerResponse PrintServicePortType.EnddeleteFtpServer(global::System.IAsyncResult result) {
            return base.Channel.EnddeleteFtpServer(result);
        }
        
        /// <summary>
        /// Unwraps the response to its result field. Failures of the call surface as exceptions
        /// from this method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EnddeleteFtpServer(global::System.IAsyncResult result) {
            deleteFtpServerResponse retVal = ((PrintServicePortType)(this)).EnddeleteFtpServer(result);
            return retVal.result;
        }
        
        /// <summary>
        /// destName is read back from index 0 of the array built in deleteFtpServerAsync. A null
        /// entry becomes a null string without error.
        /// </summary>
        private global::System.IAsyncResult OnBegindeleteFtpServer(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            string destName = ((string)(inValues[0]));
            return this.BegindeleteFtpServer(destName, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the single ServiceResult into a one-element array for the completion callback.
        /// </summary>
        private object[] OnEnddeleteFtpServer(global::System.IAsyncResult result) {
            ServiceResult retVal = this.EnddeleteFtpServer(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteFtpServerCompleted with the typed args. With no subscriber, the outcome,
        /// including any error, is discarded.
        /// </summary>
        private void OndeleteFtpServerCompleted(object state) {
            if ((this.deleteFtpServerCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteFtpServerCompleted(this, new deleteFtpServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the delete with a null userState, so its completion carries null in UserState.
        /// </summary>
        public void deleteFtpServerAsync(string destName) {
            this.deleteFtpServerAsync(destName, null);
        }
        
        /// <summary>
        /// Event-based start of the FTP delete. The three delegates are created once per client and
        /// then reused.
        /// </summary>
        public void deleteFtpServerAsync(string destName, object userState) {
            if ((this.onBegindeleteFtpServerDelegate == null)) {
                this.onBegindeleteFtpServerDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteFtpServer);
            }
            if ((this.onEnddeleteFtpServerDelegate == null)) {
                this.onEnddeleteFtpServerDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteFtpServer);
            }
            if ((this.ondeleteFtpServerCompletedDelegate == null)) {
                this.ondeleteFtpServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteFtpServerCompleted);
            }
            // destName becomes index 0, matching OnBegindeleteFtpServer.
            base.InvokeAsync(this.onBegindeleteFtpServerDelegate, new object[] {
                        destName}, this.onEnddeleteFtpServerDelegate, this.ondeleteFtpServerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the wrapped delete request for a Windows share destination and returns the wrapped
        /// response, reachable only through the interface type.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteWinShareFolderResponse PrintServicePortType.deleteWinShareFolder(deleteWinShareFolderRequest request) {
            return base.Channel.deleteWinShareFolder(request);
        }
        
        /// <summary>
        /// Synchronous share delete. It follows the same steps as deleteFtpServer but uses the
        /// share-specific request and response messages, so the two calls cannot be swapped by
        /// changing only the message type.
        /// </summary>
        public ServiceResult deleteWinShareFolder(string destName) {
            deleteWinShareFolderRequest inValue = new deleteWinShareFolderRequest();
            inValue.destName = destName;
            deleteWinShareFolderResponse retVal = ((PrintServicePortType)(this)).deleteWinShareFolder(inValue);
            return retVal.result;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegindeleteWinShareFolder(deleteWinShareFolderRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteWinShareFolder(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half for the share delete. Pair it with EnddeleteWinShareFolder on the same
        /// client.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegindeleteWinShareFolder(string destName, global::System.AsyncCallback callback, object asyncState) {
            deleteWinShareFolderRequest inValue = new deleteWinShareFolderRequest();
            inValue.destName = destName;
            return ((PrintServicePortType)(this)).BegindeleteWinShareFolder(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteWinShareFolderResponse PrintServicePortType.EnddeleteWinShareFolder(global::System.IAsyncResult result) {
            return base.Channel.EnddeleteWinShareFolder(result);
        }
        
        /// <summary>
        /// Returns only the result field of the share delete response. Any failure of the call is
        /// thrown from here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EnddeleteWinShareFolder(global::System.IAsyncResult result) {
            deleteWinShareFolderResponse retVal = ((PrintServicePortType)(this)).EnddeleteWinShareFolder(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Unpacks destName from index 0, the only element deleteWinShareFolderAsync puts in the
        /// array.
        /// </summary>
        private global::System.IAsyncResult OnBegindeleteWinShareFolder(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            string destName = ((string)(inValues[0]));
            return this.BegindeleteWinShareFolder(destName, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element array becomes e.Results for deleteWinShareFolderCompletedEventArgs.
        /// </summary>
        private object[] OnEnddeleteWinShareFolder(global::System.IAsyncResult result) {
            ServiceResult retVal = this.EnddeleteWinShareFolder(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Dispatches to deleteWinShareFolderCompleted only when it has subscribers. Otherwise the
        /// result and any error are lost.
        /// </summary>
        private void OndeleteWinShareFolderCompleted(object state) {
            if ((this.deleteWinShareFolderCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteWinShareFolderCompleted(this, new deleteWinShareFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience form that passes null as userState.
        /// </summary>
        public void deleteWinShareFolderAsync(string destName) {
            this.deleteWinShareFolderAsync(destName, null);
        }
        
        /// <summary>
        /// Event-based start of the share delete, using delegates cached in instance fields after
        /// the first call.
        /// </summary>
        public void deleteWinShareFolderAsync(string destName, object userState) {
            if ((this.onBegindeleteWinShareFolderDelegate == null)) {
                this.onBegindeleteWinShareFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteWinShareFolder);
            }
            if ((this.onEnddeleteWinShareFolderDelegate == null)) {
                this.onEnddeleteWinShareFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteWinShareFolder);
            }
            if ((this.ondeleteWinShareFolderCompletedDelegate == null)) {
                this.ondeleteWinShareFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteWinShareFolderCompleted);
            }
            base.InvokeAsync(this.onBegindeleteWinShareFolderDelegate, new object[] {
                        destName}, this.onEnddeleteWinShareFolderDelegate, this.ondeleteWinShareFolderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous listing of mount destinations. The contract method itself takes an out
        /// parameter, so there is no request message to build and the call goes straight to
        /// base.Channel. The list is the return value, and the service status is written to result.
        /// </summary>
        public PropArray getMountDestList(out ServiceResult result) {
            return base.Channel.getMountDestList(out result);
        }
        
        /// <summary>
        /// Starts the listing asynchronously. No arguments are sent, only the callback and state.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegingetMountDestList(global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetMountDestList(callback, asyncState);
        }
        
        /// <summary>
        /// Here the out status parameter comes before the IAsyncResult, the reverse of EndgetDir
        /// below. Both methods fill the status from the same reply as the list.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetMountDestList(out ServiceResult result1, global::System.IAsyncResult result) {
            return base.Channel.EndgetMountDestList(out result1, result);
        }
        
        /// <summary>
        /// inValues is ignored because getMountDestListAsync passes null as the argument array.
        /// </summary>
        private global::System.IAsyncResult OnBegingetMountDestList(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            return this.BegingetMountDestList(callback, asyncState);
        }
        
        /// <summary>
        /// GetDefaultValueForInitialization gives result1 the default value of ServiceResult only
        /// so it is assigned before the out call overwrites it. The array is status first, list
        /// second: {result1, _returnValue}. Anything that indexes e.Results depends on that order.
        /// </summary>
        private object[] OnEndgetMountDestList(global::System.IAsyncResult result) {
            ServiceResult result1 = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray _returnValue = this.EndgetMountDestList(out result1, result);
            return new object[] {
                    result1,
                    _returnValue};
        }
        
        /// <summary>
        /// Raises getMountDestListCompleted with the two-element Results array, or does nothing if
        /// no handler is attached.
        /// </summary>
        private void OngetMountDestListCompleted(object state) {
            if ((this.getMountDestListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getMountDestListCompleted(this, new getMountDestListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the listing with a null userState.
        /// </summary>
        public void getMountDestListAsync() {
            this.getMountDestListAsync(null);
        }
        
        /// <summary>
        /// Event-based start of the listing. The delegates are built once and reused on later
        /// calls.
        /// </summary>
        public void getMountDestListAsync(object userState) {
            if ((this.onBegingetMountDestListDelegate == null)) {
                this.onBegingetMountDestListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetMountDestList);
            }
            if ((this.onEndgetMountDestListDelegate == null)) {
                this.onEndgetMountDestListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetMountDestList);
            }
            if ((this.ongetMountDestListCompletedDelegate == null)) {
                this.ongetMountDestListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetMountDestListCompleted);
            }
            // A null argument array is passed because the operation has no inputs, and
            // OnBegingetMountDestList never reads it.
            base.InvokeAsync(this.onBegingetMountDestListDelegate, null, this.onEndgetMountDestListDelegate, this.ongetMountDestListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the wrapped mount request over the channel and returns the wrapped response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        mountDestinationResponse PrintServicePortType.mountDestination(mountDestinationRequest request) {
            return base.Channel.mountDestination(request);
        }
        
        /// <summary>
        /// Synchronous mount. drive and dest go into separate request fields, so swapping the two
        /// string arguments still compiles but sends the wrong values. Only the status comes back.
        /// </summary>
        public ServiceResult mountDestination(string drive, string dest) {
            mountDestinationRequest inValue = new mountDestinationRequest();
            inValue.drive = drive;
            inValue.dest = dest;
            mountDestinationResponse retVal = ((PrintServicePortType)(this)).mountDestination(inValue);
            return retVal.result;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BeginmountDestination(mountDestinationRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginmountDestination(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of the mount. Both strings are copied into the request before the channel
        /// call starts.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginmountDestination(string drive, string dest, global::System.AsyncCallback callback, object asyncState) {
            mountDestinationRequest inValue = new mountDestinationRequest();
            inValue.drive = drive;
            inValue.dest = dest;
            return ((PrintServicePortType)(this)).BeginmountDestination(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        mountDestinationResponse PrintServicePortType.EndmountDestination(global::System.IAsyncResult result) {
            return base.Channel.EndmountDestination(result);
        }
        
        /// <summary>
        /// Returns the result field of the mount response. Failures are thrown here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndmountDestination(global::System.IAsyncResult result) {
            mountDestinationResponse retVal = ((PrintServicePortType)(this)).EndmountDestination(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Index 0 is drive and index 1 is dest, matching mountDestinationAsync. For example,
        /// mountDestinationAsync("X:", "share1") builds {"X:", "share1"}, which is unpacked here as
        /// drive "X:" and dest "share1".
        /// </summary>
        private global::System.IAsyncResult OnBeginmountDestination(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            string drive = ((string)(inValues[0]));
            string dest = ((string)(inValues[1]));
            return this.BeginmountDestination(drive, dest, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single mount status in a one-element array for the completion callback.
        /// </summary>
        private object[] OnEndmountDestination(global::System.IAsyncResult result) {
            ServiceResult retVal = this.EndmountDestination(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises mountDestinationCompleted if anything is subscribed. Otherwise the status and any
        /// error are discarded.
        /// </summary>
        private void OnmountDestinationCompleted(object state) {
            if ((this.mountDestinationCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.mountDestinationCompleted(this, new mountDestinationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the mount with a null userState.
        /// </summary>
        public void mountDestinationAsync(string drive, string dest) {
            this.mountDestinationAsync(drive, dest, null);
        }
        
        /// <summary>
        /// Event-based start of the mount, routing through the three cached delegates.
        /// </summary>
        public void mountDestinationAsync(string drive, string dest, object userState) {
            if ((this.onBeginmountDestinationDelegate == null)) {
                this.onBeginmountDestinationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginmountDestination);
            }
            if ((this.onEndmountDestinationDelegate == null)) {
                this.onEndmountDestinationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndmountDestination);
            }
            if ((this.onmountDestinationCompletedDelegate == null)) {
                this.onmountDestinationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmountDestinationCompleted);
            }
            // The order drive, dest must stay in step with the casts in OnBeginmountDestination.
            base.InvokeAsync(this.onBeginmountDestinationDelegate, new object[] {
                        drive,
                        dest}, this.onEndmountDestinationDelegate, this.onmountDestinationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the wrapped unmount request over the channel and returns the wrapped response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        unmountDestinationResponse PrintServicePortType.unmountDestination(unmountDestinationRequest request) {
            return base.Channel.unmountDestination(request);
        }
        
        /// <summary>
        /// Synchronous unmount. It takes the same drive and dest pair as mountDestination, in the
        /// same order, and returns only the status.
        /// </summary>
        public ServiceResult unmountDestination(string drive, string dest) {
            unmountDestinationRequest inValue = new unmountDestinationRequest();
            inValue.drive = drive;
            inValue.dest = dest;
            unmountDestinationResponse retVal = ((PrintServicePortType)(this)).unmountDestination(inValue);
            return retVal.result;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BeginunmountDestination(unmountDestinationRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginunmountDestination(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of the unmount. Pair it with EndunmountDestination on the same client.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginunmountDestination(string drive, string dest, global::System.AsyncCallback callback, object asyncState) {
            unmountDestinationRequest inValue = new unmountDestinationRequest();
            inValue.drive = drive;
            inValue.dest = dest;
            return ((PrintServicePortType)(this)).BeginunmountDestination(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        unmountDestinationResponse PrintServicePortType.EndunmountDestination(global::System.IAsyncResult result) {
            return base.Channel.EndunmountDestination(result);
        }
        
        /// <summary>
        /// Reduces the unmount response to its result field. Failures are thrown here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndunmountDestination(global::System.IAsyncResult result) {
            unmountDestinationResponse retVal = ((PrintServicePortType)(this)).EndunmountDestination(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads drive from index 0 and dest from index 1, the layout built in
        /// unmountDestinationAsync.
        /// </summary>
        private global::System.IAsyncResult OnBeginunmountDestination(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            string drive = ((string)(inValues[0]));
            string dest = ((string)(inValues[1]));
            return this.BeginunmountDestination(drive, dest, callback, asyncState);
        }
        
        /// <summary>
        /// The single unmount status becomes e.Results for the completion args.
        /// </summary>
        private object[] OnEndunmountDestination(global::System.IAsyncResult result) {
            ServiceResult retVal = this.EndunmountDestination(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards to unmountDestinationCompleted only when a handler exists.
        /// </summary>
        private void OnunmountDestinationCompleted(object state) {
            if ((this.unmountDestinationCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.unmountDestinationCompleted(this, new unmountDestinationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the unmount with a null userState.
        /// </summary>
        public void unmountDestinationAsync(string drive, string dest) {
            this.unmountDestinationAsync(drive, dest, null);
        }
        
        /// <summary>
        /// Event-based start of the unmount. Its delegates are created on first use and then kept.
        /// </summary>
        public void unmountDestinationAsync(string drive, string dest, object userState) {
            if ((this.onBeginunmountDestinationDelegate == null)) {
                this.onBeginunmountDestinationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginunmountDestination);
            }
            if ((this.onEndunmountDestinationDelegate == null)) {
                this.onEndunmountDestinationDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndunmountDestination);
            }
            if ((this.onunmountDestinationCompletedDelegate == null)) {
                this.onunmountDestinationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnunmountDestinationCompleted);
            }
            // Keeps drive before dest to match OnBeginunmountDestination.
            base.InvokeAsync(this.onBeginunmountDestinationDelegate, new object[] {
                        drive,
                        dest}, this.onEndunmountDestinationDelegate, this.onunmountDestinationCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the wrapped directory request over the channel and returns the wrapped response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getDirResponse PrintServicePortType.getDir(getDirRequest request) {
            return base.Channel.getDir(request);
        }
        
        /// <summary>
        /// Synchronous directory read. The status is copied to the out parameter before the file
        /// list is returned, so result is always set when the call returns normally. If the call
        /// throws, neither value is produced.
        /// </summary>
        public PropArray getDir(string path, out ServiceResult result) {
            getDirRequest inValue = new getDirRequest();
            inValue.path = path;
            getDirResponse retVal = ((PrintServicePortType)(this)).getDir(inValue);
            result = retVal.result;
            return retVal.fileList;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegingetDir(getDirRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDir(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of the directory read. Only path is placed in the request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegingetDir(string path, global::System.AsyncCallback callback, object asyncState) {
            getDirRequest inValue = new getDirRequest();
            inValue.path = path;
            return ((PrintServicePortType)(this)).BegingetDir(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getDirResponse PrintServicePortType.EndgetDir(global::System.IAsyncResult result) {
            return base.Channel.EndgetDir(result);
        }
        
        /// <summary>
        /// The IAsyncResult comes first and the status is the out parameter result1, because the
        /// name result is already taken by the IAsyncResult.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetDir(global::System.IAsyncResult result, out ServiceResult result1) {
            getDirResponse retVal = ((PrintServicePortType)(this)).EndgetDir(result);
            result1 = retVal.result;
            return retVal.fileList;
        }
        
        /// <summary>
        /// path is read from index 0 of the array built in getDirAsync.
        /// </summary>
        private global::System.IAsyncResult OnBegingetDir(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            string path = ((string)(inValues[0]));
            return this.BegingetDir(path, callback, asyncState);
        }
        
        /// <summary>
        /// The array is {result1, _returnValue}, with status at index 0 and the file list at index
        /// 1, the same layout as OnEndgetMountDestList.
        /// </summary>
        private object[] OnEndgetDir(global::System.IAsyncResult result) {
            ServiceResult result1 = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray _returnValue = this.EndgetDir(result, out result1);
            return new object[] {
                    result1,
                    _returnValue};
        }
        
        /// <summary>
        /// Raises getDirCompleted with the two-element Results array, or drops it when nobody
        /// listens.
        /// </summary>
        private void OngetDirCompleted(object state) {
            if ((this.getDirCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDirCompleted(this, new getDirCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the directory read with a null userState.
        /// </summary>
        public void getDirAsync(string path) {
            this.getDirAsync(path, null);
        }
        
        /// <summary>
        /// Event-based start of the directory read through the cached delegates.
        /// </summary>
        public void getDirAsync(string path, object userState) {
            if ((this.onBegingetDirDelegate == null)) {
                this.onBegingetDirDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDir);
            }
            if ((this.onEndgetDirDelegate == null)) {
                this.onEndgetDirDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDir);
            }
            if ((this.ongetDirCompletedDelegate == null)) {
                this.ongetDirCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDirCompleted);
            }
            base.InvokeAsync(this.onBegingetDirDelegate, new object[] {
                        path}, this.onEndgetDirDelegate, this.ongetDirCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the wrapped font-list request over the channel and returns the wrapped response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getFontListResponse PrintServicePortType.getFontList(getFontListRequest request) {
            return base.Channel.getFontList(request);
        }
        
        /// <summary>
        /// Synchronous font listing for the given lang. The standard and optional font arrays come
        /// back as out parameters and the status as the return value. This is the reverse of
        /// getDir, where the list is returned and the status is the out parameter.
        /// </summary>
        public ServiceResult getFontList(string lang, out PropArray stdFontList, out PropArray optFontList) {
            getFontListRequest inValue = new getFontListRequest();
            inValue.lang = lang;
            getFontListResponse retVal = ((PrintServicePortType)(this)).getFontList(inValue);
            stdFontList = retVal.stdFontList;
            optFontList = retVal.optFontList;
            return retVal.result;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult PrintServicePortType.BegingetFontList(getFontListRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFontList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin half of the font listing. Only lang is put in the request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BegingetFontList(string lang, global::System.AsyncCallback callback, object asyncState) {
            getFontListRequest inValue = new getFontListRequest();
            inValue.lang = lang;
            return ((PrintServicePortType)(this)).BegingetFontList(inValue, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        getFontListResponse PrintServicePortType.EndgetFontList(global::System.IAsyncResult result) {
            return base.Channel.EndgetFontList(result);
        }
        
        /// <summary>
        /// Copies both font arrays from the response into the out parameters, then returns the
        /// status. Failures are thrown before any out value is set.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetFontList(global::System.IAsyncResult result, out PropArray stdFontList, out PropArray optFontList) {
            getFontListResponse retVal = ((PrintServicePortType)(this)).EndgetFontList(result);
            stdFontList = retVal.stdFontList;
            optFontList = retVal.optFontList;
            return retVal.result;
        }
        
        /// <summary>
        /// lang is read from index 0 of the array built in getFontListAsync.
        /// </summary>
        private global::System.IAsyncResult OnBegingetFontList(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            string lang = ((string)(inValues[0]));
            return this.BegingetFontList(lang, callback, asyncState);
        }
        
        /// <summary>
        /// The array is {stdFontList, optFontList, _returnValue}: the two lists at indices 0 and 1
        /// and the status last. This differs from getDir and getMountDestList, where the status is
        /// first.
        /// </summary>
        private object[] OnEndgetFontList(global::System.IAsyncResult result) {
            PropArray stdFontList = this.GetDefaultValueForInitialization<PropArray>();
            PropArray optFontList = this.GetDefaultValueForInitialization<PropArray>();
            ServiceResult _returnValue = this.EndgetFontList(result, out stdFontList, out optFontList);
            return new object[] {
                    stdFontList,
                    optFontList,
                    _returnValue};
        }
        
        /// <summary>
        /// Raises getFontListCompleted with the three-element Results array, if subscribed.
        /// </summary>
        private void OngetFontListCompleted(object state) {
            if ((this.getFontListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFontListCompleted(this, new getFontListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the font listing with a null userState.
        /// </summary>
        public void getFontListAsync(string lang) {
            this.getFontListAsync(lang, null);
        }
        
        /// <summary>
        /// Event-based start of the font listing. Each delegate is built only while its field is
        /// null.
        /// </summary>
        public void getFontListAsync(string lang, object userState) {
            if ((this.onBegingetFontListDelegate == null)) {
                this.onBegingetFontListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFontList);
            }
            if ((this.onEndgetFontListDelegate == null)) {
                this.onEndgetFontListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetFontList);
            }
            if ((this.ongetFontListCompletedDelegate == null)) {
                this.ongetFontListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFontListCompleted);
            }
            base.InvokeAsync(this.onBegingetFontListDelegate, new object[] {
                        lang}, this.onEndgetFontListDelegate, this.ongetFontListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Synchronous request to print a font list. The three flags and the tray number go
        /// unwrapped to the channel, and only a ServiceResult comes back. Because tray is a uint, a
        /// negative value cannot be passed.
        /// </summary>
        public ServiceResult printFontList(bool printStdFont, bool printAddFont, bool printSample, uint tray) {
            return base.Channel.printFontList(printStdFont, printAddFont, printSample, tray);
        }
        
        /// <summary>
        /// Begin half of the print request, with the flags and tray passed flat to the channel's
        /// Begin method.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public global::System.IAsyncResult BeginprintFontList(bool printStdFont, bool printAddFont, bool printSample, uint tray, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginprintFontList(printStdFont, printAddFont, printSample, tray, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the status of the print request. Any failure of the call is thrown here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndprintFontList(global::System.IAsyncResult result) {
            return base.Channel.EndprintFontList(result);
        }
        
        /// <summary>
        /// Elements 0 to 2 must be boxed bools and element 3 a boxed uint. Unboxing demands the
        /// exact type, so an int stored at index 3 would throw InvalidCastException even for a
        /// value such as 2.
        /// </summary>
        private global::System.IAsyncResult OnBeginprintFontList(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            bool printStdFont = ((bool)(inValues[0]));
            bool printAddFont = ((bool)(inValues[1]));
            bool printSample = ((bool)(inValues[2]));
            uint tray = ((uint)(inValues[3]));
            return this.BeginprintFontList(printStdFont, printAddFont, printSample, tray, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the print status in a one-element array for the completion args.
        /// </summary>
        private object[] OnEndprintFontList(global::System.IAsyncResult result) {
            ServiceResult retVal = this.EndprintFontList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the event through its backing field printFontListCompletedField. When no handler
        /// is attached, the status and any error are discarded.
        /// </summary>
        private void OnprintFontListCompleted(object state) {
            if ((this.printFontListCompletedField != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.printFontListCompletedField(this, new printFontListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState to the overload that also takes one.
        /// </summary>
        public void printFontListAsync(bool printStdFont, bool printAddFont, bool printSample, uint tray) {
            this.printFontListAsync(printStdFont, printAddFont, printSample, tray, null);
        }
    }
}
