/*
 * Forwards the print service contract's logon, logoff, user, group and job-error calls to the WCF
 * channel held by ClientBase. Each operation comes as a blocking call and a Begin/End pair, and
 * most also have an event-based Async method. Where the contract uses request and response message
 * types, an explicit interface method talks to the channel, and public overloads pack loose
 * arguments into the request and unpack the response. Async methods run through
 * ClientBase.InvokeAsync: a private OnBegin unpacks an object array into a Begin call, OnEnd packs
 * End results into an array, and On...Completed raises the public event.
 */
namespace TalviTec.PPSP.PrintService {
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Finishes a call started by BeginautoLogon. The contract's End returns the whole
        /// autoLogonResponse, and this overload splits it: the status becomes the return value and
        /// the logon level goes out through the parameter. The cast to PrintServicePortType is what
        /// reaches the contract's End; a plain call by this name would bind back to this overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndautoLogon(System.IAsyncResult result, out uint logonLevel) {
            // retVal holds both values from one reply, so the level and the status always come
            // from the same call.
            autoLogonResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndautoLogon(result);
            logonLevel = retVal.logonLevel;
            return retVal.status;
        }
        
        /// <summary>
        /// Begin half for InvokeAsync. inValues is the array built in autoLogonAsync, so index 0
        /// must hold the username. A non-string in that slot fails the cast with
        /// InvalidCastException before any request is sent.
        /// </summary>
        private System.IAsyncResult OnBeginautoLogon(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            return this.BeginautoLogon(username, callback, asyncState);
        }
        
        /// <summary>
        /// End half for InvokeAsync, which passes this array unchanged as the Results of the
        /// completed event arguments. The layout is out value first, then return value: logon level
        /// at index 0, status at index 1. Anything that reads Results by position depends on this
        /// order.
        /// </summary>
        private object[] OnEndautoLogon(System.IAsyncResult result) {
            // GetDefaultValueForInitialization returns the default of the type, 0 for uint. The
            // out call below always overwrites it before it is read.
            uint logonLevel = base.GetDefaultValueForInitialization<uint>();
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndautoLogon(result, out logonLevel);
            return new object[] {
                    logonLevel,
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts to the synchronization context
        /// captured when the call started, so under a UI context the event is raised on that
        /// thread. state is ClientBase's InvokeAsyncCompletedEventArgs.
        /// </summary>
        private void OnautoLogonCompleted(object state) {
            // With no subscriber the outcome is dropped silently, including any fault caught
            // during the End call.
            if ((this.autoLogonCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied across unchanged. A fault from the End
                // step therefore reaches the handler in Error rather than being thrown here.
                this.autoLogonCompleted(this, new autoLogonCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null user state. userState is the only thing that tells overlapping calls apart
        /// in the completed event, so callers that start several logons at once should use the
        /// other overload.
        /// </summary>
        public void autoLogonAsync(string username) {
            this.autoLogonAsync(username, null);
        }
        
        /// <summary>
        /// Starts the event-based logon and returns at once; the result arrives only through
        /// autoLogonCompleted.
        /// </summary>
        public void autoLogonAsync(string username, object userState) {
            // Each of the three delegates is created on the first call and kept in a field. Later
            // calls on the same client reuse those instances instead of allocating new ones.
            if ((this.onBeginautoLogonDelegate == null)) {
                this.onBeginautoLogonDelegate = new BeginOperationDelegate(this.OnBeginautoLogon);
            }
            if ((this.onEndautoLogonDelegate == null)) {
                this.onEndautoLogonDelegate = new EndOperationDelegate(this.OnEndautoLogon);
            }
            if ((this.onautoLogonCompletedDelegate == null)) {
                this.onautoLogonCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnautoLogonCompleted);
            }
            // InvokeAsync calls the Begin delegate with this array, then the End delegate when the
            // channel finishes, then posts the completed delegate with userState. The array has
            // one element because OnBeginautoLogon reads only index 0.
            base.InvokeAsync(this.onBeginautoLogonDelegate, new object[] {
                        username}, this.onEndautoLogonDelegate, this.onautoLogonCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Calls logoff on the channel and blocks. This operation has no request or response
        /// wrapper, so the channel's ServiceResult is returned as is.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult logoff() {
            return base.Channel.logoff();
        }
        
        /// <summary>
        /// Starts logoff without blocking. The returned IAsyncResult must be handed to Endlogoff to
        /// get the result or the fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginlogoff(System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginlogoff(callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by Beginlogoff completes, then returns its ServiceResult
        /// or throws the channel's exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult Endlogoff(System.IAsyncResult result) {
            return base.Channel.Endlogoff(result);
        }
        
        /// <summary>
        /// inValues is never read here, which is why logoffAsync can pass null instead of an array.
        /// </summary>
        private System.IAsyncResult OnBeginlogoff(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.Beginlogoff(callback, asyncState);
        }
        
        /// <summary>
        /// The single ServiceResult becomes Results[0] of the completed event.
        /// </summary>
        private object[] OnEndlogoff(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.Endlogoff(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same dispatch as for autoLogon: logoffCompleted is raised only when a handler is
        /// attached.
        /// </summary>
        private void OnlogoffCompleted(object state) {
            if ((this.logoffCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.logoffCompleted(this, new logoffCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state; see autoLogonAsync for why a distinct state matters with overlapping
        /// calls.
        /// </summary>
        public void logoffAsync() {
            this.logoffAsync(null);
        }
        
        public void logoffAsync(object userState) {
            // The delegates are cached on first use, as in autoLogonAsync.
            if ((this.onBeginlogoffDelegate == null)) {
                this.onBeginlogoffDelegate = new BeginOperationDelegate(this.OnBeginlogoff);
            }
            if ((this.onEndlogoffDelegate == null)) {
                this.onEndlogoffDelegate = new EndOperationDelegate(this.OnEndlogoff);
            }
            if ((this.onlogoffCompletedDelegate == null)) {
                this.onlogoffCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnlogoffCompleted);
            }
            // The input array is null because logoff takes no arguments and OnBeginlogoff ignores
            // it.
            base.InvokeAsync(this.onBeginlogoffDelegate, null, this.onEndlogoffDelegate, this.onlogoffCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that sends the typed addUserRequest message over the
        /// channel. It can be reached only through a PrintServicePortType reference, which is why
        /// the public overloads cast this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.addUserResponse TalviTec.PPSP.PrintService.PrintServicePortType.addUser(TalviTec.PPSP.PrintService.addUserRequest request) {
            return base.Channel.addUser(request);
        }
        
        /// <summary>
        /// Copies the five arguments into a new addUserRequest, sends it, and returns only the
        /// result field of the reply; the rest of the response is not exposed here.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult addUser(string username, string password, uint auth, string comment, TalviTec.PPSP.PrintService.PropArray groupList) {
            TalviTec.PPSP.PrintService.addUserRequest inValue = new TalviTec.PPSP.PrintService.addUserRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.auth = auth;
            inValue.comment = comment;
            inValue.groupList = groupList;
            // The cast selects the explicit implementation above. No public addUser takes an
            // addUserRequest, so without the cast this line would not compile.
            TalviTec.PPSP.PrintService.addUserResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).addUser(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Explicit Begin for the message form; it only hands the request, callback and state to
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginaddUser(TalviTec.PPSP.PrintService.addUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddUser(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the blocking addUser but starts the call asynchronously.
        /// callback and asyncState reach the channel untouched, and the IAsyncResult must later go
        /// to EndaddUser.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddUser(string username, string password, uint auth, string comment, TalviTec.PPSP.PrintService.PropArray groupList, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.addUserRequest inValue = new TalviTec.PPSP.PrintService.addUserRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.auth = auth;
            inValue.comment = comment;
            inValue.groupList = groupList;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginaddUser(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End that returns the whole addUserResponse from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.addUserResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndaddUser(System.IAsyncResult result) {
            return base.Channel.EndaddUser(result);
        }
        
        /// <summary>
        /// Completes a BeginaddUser call by going through the explicit End and keeping only the
        /// result field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndaddUser(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.addUserResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndaddUser(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Indices 0 to 4 follow the order of the array built in addUserAsync. auth was boxed from
        /// a uint there, so the unboxing cast succeeds. A boxed int in that slot would throw
        /// InvalidCastException even for the same number, because unboxing needs the exact type.
        /// </summary>
        private System.IAsyncResult OnBeginaddUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            uint auth = ((uint)(inValues[2]));
            string comment = ((string)(inValues[3]));
            TalviTec.PPSP.PrintService.PropArray groupList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[4]));
            return this.BeginaddUser(username, password, auth, comment, groupList, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ServiceResult as Results[0] for addUserCompleted.
        /// </summary>
        private object[] OnEndaddUser(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndaddUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises addUserCompleted on the captured context when a handler is attached; otherwise
        /// nothing is reported.
        /// </summary>
        private void OnaddUserCompleted(object state) {
            if ((this.addUserCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addUserCompleted(this, new addUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state, passed on to the full overload.
        /// </summary>
        public void addUserAsync(string username, string password, uint auth, string comment, TalviTec.PPSP.PrintService.PropArray groupList) {
            this.addUserAsync(username, password, auth, comment, groupList, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then queues the call. The argument array must
        /// keep the order OnBeginaddUser reads: username, password, auth, comment, groupList.
        /// </summary>
        public void addUserAsync(string username, string password, uint auth, string comment, TalviTec.PPSP.PrintService.PropArray groupList, object userState) {
            if ((this.onBeginaddUserDelegate == null)) {
                this.onBeginaddUserDelegate = new BeginOperationDelegate(this.OnBeginaddUser);
            }
            if ((this.onEndaddUserDelegate == null)) {
                this.onEndaddUserDelegate = new EndOperationDelegate(this.OnEndaddUser);
            }
            if ((this.onaddUserCompletedDelegate == null)) {
                this.onaddUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddUserCompleted);
            }
            // auth is boxed here as a uint, which matches the unboxing cast at index 2 in
            // OnBeginaddUser.
            base.InvokeAsync(this.onBeginaddUserDelegate, new object[] { username, password, auth, comment, groupList }, this.onEndaddUserDelegate, this.onaddUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation for the editUserRequest message; it mirrors the one for addUser.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.editUserResponse TalviTec.PPSP.PrintService.PrintServicePortType.editUser(TalviTec.PPSP.PrintService.editUserRequest request) {
            return base.Channel.editUser(request);
        }
        
        /// <summary>
        /// Same field-for-field packing as addUser, but sends editUserRequest and returns the
        /// result field of editUserResponse.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult editUser(string username, string password, uint auth, string comment, TalviTec.PPSP.PrintService.PropArray groupList) {
            TalviTec.PPSP.PrintService.editUserRequest inValue = new TalviTec.PPSP.PrintService.editUserRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.auth = auth;
            inValue.comment = comment;
            inValue.groupList = groupList;
            // The interface cast reaches the explicit editUser, as in addUser.
            TalviTec.PPSP.PrintService.editUserResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).editUser(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Explicit Begin for the editUser message; it hands everything on to the channel
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegineditUser(TalviTec.PPSP.PrintService.editUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegineditUser(request, callback, asyncState);
        }
        
        /// <summary>
        /// Asynchronous start of editUser with the same five fields. The IAsyncResult must be
        /// passed to EndeditUser.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditUser(string username, string password, uint auth, string comment, TalviTec.PPSP.PrintService.PropArray groupList, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.editUserRequest inValue = new TalviTec.PPSP.PrintService.editUserRequest();
            inValue.username = username;
            inValue.password = password;
            inValue.auth = auth;
            inValue.comment = comment;
            inValue.groupList = groupList;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BegineditUser(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End that returns the full editUserResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.editUserResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndeditUser(System.IAsyncResult result) {
            return base.Channel.EndeditUser(result);
        }
        
        /// <summary>
        /// Unwraps the result field from the response that the explicit End returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndeditUser(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.editUserResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndeditUser(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Same positional layout as OnBeginaddUser. The array in editUserAsync must keep username,
        /// password, auth, comment and groupList in that order, and auth must be a boxed uint.
        /// </summary>
        private System.IAsyncResult OnBegineditUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string password = ((string)(inValues[1]));
            uint auth = ((uint)(inValues[2]));
            string comment = ((string)(inValues[3]));
            TalviTec.PPSP.PrintService.PropArray groupList = ((TalviTec.PPSP.PrintService.PropArray)(inValues[4]));
            return this.BegineditUser(username, password, auth, comment, groupList, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element Results for editUserCompleted.
        /// </summary>
        private object[] OnEndeditUser(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndeditUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises editUserCompleted only if a handler is attached; the outcome is otherwise
        /// discarded.
        /// </summary>
        private void OneditUserCompleted(object state) {
            if ((this.editUserCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editUserCompleted(this, new editUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void editUserAsync(string username, string password, uint auth, string comment, TalviTec.PPSP.PrintService.PropArray groupList) {
            this.editUserAsync(username, password, auth, comment, groupList, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the delegates, then queues the call through InvokeAsync.
        /// </summary>
        public void editUserAsync(string username, string password, uint auth, string comment, TalviTec.PPSP.PrintService.PropArray groupList, object userState) {
            if ((this.onBegineditUserDelegate == null)) {
                this.onBegineditUserDelegate = new BeginOperationDelegate(this.OnBegineditUser);
            }
            if ((this.onEndeditUserDelegate == null)) {
                this.onEndeditUserDelegate = new EndOperationDelegate(this.OnEndeditUser);
            }
            if ((this.oneditUserCompletedDelegate == null)) {
                this.oneditUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditUserCompleted);
            }
            // The order here is the contract with OnBegineditUser; reordering either side alone
            // breaks the casts or silently swaps fields of the same type.
            base.InvokeAsync(this.onBegineditUserDelegate, new object[] {
                        username,
                        password,
                        auth,
                        comment,
                        groupList}, this.onEndeditUserDelegate, this.oneditUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation sending removeUserRequest on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.removeUserResponse TalviTec.PPSP.PrintService.PrintServicePortType.removeUser(TalviTec.PPSP.PrintService.removeUserRequest request) {
            return base.Channel.removeUser(request);
        }
        
        /// <summary>
        /// Wraps the username in a removeUserRequest and returns the result field of the reply.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult removeUser(string username) {
            TalviTec.PPSP.PrintService.removeUserRequest inValue = new TalviTec.PPSP.PrintService.removeUserRequest();
            inValue.username = username;
            TalviTec.PPSP.PrintService.removeUserResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).removeUser(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin for the removeUser message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginremoveUser(TalviTec.PPSP.PrintService.removeUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveUser(request, callback, asyncState);
        }
        
        /// <summary>
        /// Asynchronous form of removeUser; pass the IAsyncResult to EndremoveUser.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveUser(string username, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.removeUserRequest inValue = new TalviTec.PPSP.PrintService.removeUserRequest();
            inValue.username = username;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginremoveUser(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End returning the full removeUserResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.removeUserResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndremoveUser(System.IAsyncResult result) {
            return base.Channel.EndremoveUser(result);
        }
        
        /// <summary>
        /// Keeps only the result field of the removeUser reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndremoveUser(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.removeUserResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndremoveUser(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads the username from index 0 of the array built in removeUserAsync.
        /// </summary>
        private System.IAsyncResult OnBeginremoveUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            return this.BeginremoveUser(username, callback, asyncState);
        }
        
        /// <summary>
        /// One ServiceResult at Results[0].
        /// </summary>
        private object[] OnEndremoveUser(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndremoveUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises removeUserCompleted only when a handler is attached.
        /// </summary>
        private void OnremoveUserCompleted(object state) {
            if ((this.removeUserCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.removeUserCompleted(this, new removeUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void removeUserAsync(string username) {
            this.removeUserAsync(username, null);
        }
        
        /// <summary>
        /// Caches delegates on first use, then queues removeUser with a one-element argument array.
        /// </summary>
        public void removeUserAsync(string username, object userState) {
            if ((this.onBeginremoveUserDelegate == null)) {
                this.onBeginremoveUserDelegate = new BeginOperationDelegate(this.OnBeginremoveUser);
            }
            if ((this.onEndremoveUserDelegate == null)) {
                this.onEndremoveUserDelegate = new EndOperationDelegate(this.OnEndremoveUser);
            }
            if ((this.onremoveUserCompletedDelegate == null)) {
                this.onremoveUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveUserCompleted);
            }
            base.InvokeAsync(this.onBeginremoveUserDelegate, new object[] {
                        username}, this.onEndremoveUserDelegate, this.onremoveUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation sending changeUserPasswordRequest on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.changeUserPasswordResponse TalviTec.PPSP.PrintService.PrintServicePortType.changeUserPassword(TalviTec.PPSP.PrintService.changeUserPasswordRequest request) {
            return base.Channel.changeUserPassword(request);
        }
        
        /// <summary>
        /// Packs the username, both passwords and the comment into one request and returns the
        /// result field of the reply.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult changeUserPassword(string username, string oldPassword, string newPassword, string comment) {
            TalviTec.PPSP.PrintService.changeUserPasswordRequest inValue = new TalviTec.PPSP.PrintService.changeUserPasswordRequest();
            inValue.username = username;
            inValue.oldPassword = oldPassword;
            inValue.newPassword = newPassword;
            inValue.comment = comment;
            TalviTec.PPSP.PrintService.changeUserPasswordResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).changeUserPassword(inValue);
            return retVal.result;
        }

        /// <summary>
        /// Explicit Begin for the changeUserPassword message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginchangeUserPassword(TalviTec.PPSP.PrintService.changeUserPasswordRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginchangeUserPassword(request, callback, asyncState);
        }
        
        /// <summary>
        /// Asynchronous form of changeUserPassword; the IAsyncResult must be passed to
        /// EndchangeUserPassword.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginchangeUserPassword(string username, string oldPassword, string newPassword, string comment, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.changeUserPasswordRequest inValue = new TalviTec.PPSP.PrintService.changeUserPasswordRequest();
            inValue.username = username;
            inValue.oldPassword = oldPassword;
            inValue.newPassword = newPassword;
            inValue.comment = comment;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginchangeUserPassword(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End returning the full changeUserPasswordResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.changeUserPasswordResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndchangeUserPassword(System.IAsyncResult result) {
            return base.Channel.EndchangeUserPassword(result);
        }
        
        /// <summary>
        /// Unwraps the result field from the changeUserPassword reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndchangeUserPassword(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.changeUserPasswordResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndchangeUserPassword(result);
            return retVal.result;
        }
        
        /// <summary>
        /// All four slots hold strings, so the casts cannot catch a reordered array. If
        /// changeUserPasswordAsync ever put newPassword before oldPassword, the call would still
        /// run with the two values swapped. Only the matching order on both sides keeps them
        /// straight.
        /// </summary>
        private System.IAsyncResult OnBeginchangeUserPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string username = ((string)(inValues[0]));
            string oldPassword = ((string)(inValues[1]));
            string newPassword = ((string)(inValues[2]));
            string comment = ((string)(inValues[3]));
            return this.BeginchangeUserPassword(username, oldPassword, newPassword, comment, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element Results for changeUserPasswordCompleted.
        /// </summary>
        private object[] OnEndchangeUserPassword(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndchangeUserPassword(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises changeUserPasswordCompleted only when a handler is attached.
        /// </summary>
        private void OnchangeUserPasswordCompleted(object state) {
            if ((this.changeUserPasswordCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.changeUserPasswordCompleted(this, new changeUserPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void changeUserPasswordAsync(string username, string oldPassword, string newPassword, string comment) {
            this.changeUserPasswordAsync(username, oldPassword, newPassword, comment, null);
        }
        
        /// <summary>
        /// Caches delegates on first use, then queues the call. The array order must match the
        /// indices in OnBeginchangeUserPassword.
        /// </summary>
        public void changeUserPasswordAsync(string username, string oldPassword, string newPassword, string comment, object userState) {
            if ((this.onBeginchangeUserPasswordDelegate == null)) {
                this.onBeginchangeUserPasswordDelegate = new BeginOperationDelegate(this.OnBeginchangeUserPassword);
            }
            if ((this.onEndchangeUserPasswordDelegate == null)) {
                this.onEndchangeUserPasswordDelegate = new EndOperationDelegate(this.OnEndchangeUserPassword);
            }
            if ((this.onchangeUserPasswordCompletedDelegate == null)) {
                this.onchangeUserPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnchangeUserPasswordCompleted);
            }
            base.InvokeAsync(this.onBeginchangeUserPasswordDelegate, new object[] {
                        username,
                        oldPassword,
                        newPassword,
                        comment}, this.onEndchangeUserPasswordDelegate, this.onchangeUserPasswordCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the user list and gives the status through the out parameter, the reverse of
        /// autoLogon, where the status is the return value. Callers should read status before
        /// trusting the list.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getUserList(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getUserList(out status);
        }
        
        /// <summary>
        /// Starts getUserList without arguments; finish it with EndgetUserList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetUserList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetUserList(callback, asyncState);
        }
        
        /// <summary>
        /// The out status comes before the IAsyncResult in this signature, following the channel's
        /// End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetUserList(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetUserList(out status, result);
        }
        
        /// <summary>
        /// inValues is ignored, so getUserListAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBegingetUserList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetUserList(callback, asyncState);
        }
        
        /// <summary>
        /// Results[0] is the status and Results[1] the list: out value first, then return value,
        /// the same layout as OnEndautoLogon.
        /// </summary>
        private object[] OnEndgetUserList(System.IAsyncResult result) {
            // default of ServiceResult, overwritten by the out call on the next line.
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetUserList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getUserListCompleted with both values when a handler is attached.
        /// </summary>
        private void OngetUserListCompleted(object state) {
            if ((this.getUserListCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getUserListCompleted(this, new getUserListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void getUserListAsync() {
            this.getUserListAsync(null);
        }
        
        /// <summary>
        /// Caches delegates on first use and queues the call with a null argument array.
        /// </summary>
        public void getUserListAsync(object userState) {
            if ((this.onBegingetUserListDelegate == null)) {
                this.onBegingetUserListDelegate = new BeginOperationDelegate(this.OnBegingetUserList);
            }
            if ((this.onEndgetUserListDelegate == null)) {
                this.onEndgetUserListDelegate = new EndOperationDelegate(this.OnEndgetUserList);
            }
            if ((this.ongetUserListCompletedDelegate == null)) {
                this.ongetUserListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetUserListCompleted);
            }
            base.InvokeAsync(this.onBegingetUserListDelegate, null, this.onEndgetUserListDelegate, this.ongetUserListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the group list with the status as an out parameter, like getUserList.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getGroupList(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getGroupList(out status);
        }
        
        /// <summary>
        /// Starts getGroupList; finish it with EndgetGroupList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetGroupList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetGroupList(callback, asyncState);
        }
        
        /// <summary>
        /// The out status precedes the IAsyncResult, as for EndgetUserList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetGroupList(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetGroupList(out status, result);
        }
        
        /// <summary>
        /// inValues is unused, so getGroupListAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBegingetGroupList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetGroupList(callback, asyncState);
        }
        
        /// <summary>
        /// Same layout as OnEndgetUserList: status at Results[0], group list at Results[1].
        /// </summary>
        private object[] OnEndgetGroupList(System.IAsyncResult result) {
            // Placeholder default that the out call replaces.
            TalviTec.PPSP.PrintService.ServiceResult status = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetGroupList(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getGroupListCompleted only when a handler is attached.
        /// </summary>
        private void OngetGroupListCompleted(object state) {
            if ((this.getGroupListCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getGroupListCompleted(this, new getGroupListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void getGroupListAsync() {
            this.getGroupListAsync(null);
        }
        
        /// <summary>
        /// Caches delegates on first use and queues the call with no arguments.
        /// </summary>
        public void getGroupListAsync(object userState) {
            if ((this.onBegingetGroupListDelegate == null)) {
                this.onBegingetGroupListDelegate = new BeginOperationDelegate(this.OnBegingetGroupList);
            }
            if ((this.onEndgetGroupListDelegate == null)) {
                this.onEndgetGroupListDelegate = new EndOperationDelegate(this.OnEndgetGroupList);
            }
            if ((this.ongetGroupListCompletedDelegate == null)) {
                this.ongetGroupListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetGroupListCompleted);
            }
            base.InvokeAsync(this.onBegingetGroupListDelegate, null, this.onEndgetGroupListDelegate, this.ongetGroupListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation sending removeUserGroupRequest; the request field is name rather
        /// than username.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.removeUserGroupResponse TalviTec.PPSP.PrintService.PrintServicePortType.removeUserGroup(TalviTec.PPSP.PrintService.removeUserGroupRequest request) {
            return base.Channel.removeUserGroup(request);
        }
        
        /// <summary>
        /// Wraps the group name in a request and returns the result field of the reply.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult removeUserGroup(string name) {
            TalviTec.PPSP.PrintService.removeUserGroupRequest inValue = new TalviTec.PPSP.PrintService.removeUserGroupRequest();
            inValue.name = name;
            TalviTec.PPSP.PrintService.removeUserGroupResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).removeUserGroup(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin for the removeUserGroup message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginremoveUserGroup(TalviTec.PPSP.PrintService.removeUserGroupRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginremoveUserGroup(request, callback, asyncState);
        }
        
        /// <summary>
        /// Asynchronous form of removeUserGroup; pass the IAsyncResult to EndremoveUserGroup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginremoveUserGroup(string name, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.removeUserGroupRequest inValue = new TalviTec.PPSP.PrintService.removeUserGroupRequest();
            inValue.name = name;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginremoveUserGroup(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit End returning the full removeUserGroupResponse.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.removeUserGroupResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndremoveUserGroup(System.IAsyncResult result) {
            return base.Channel.EndremoveUserGroup(result);
        }
        
        /// <summary>
        /// Keeps only the result field of the removeUserGroup reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndremoveUserGroup(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.removeUserGroupResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndremoveUserGroup(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads the group name from index 0 of the array built in removeUserGroupAsync.
        /// </summary>
        private System.IAsyncResult OnBeginremoveUserGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            return this.BeginremoveUserGroup(name, callback, asyncState);
        }
        
        /// <summary>
        /// One ServiceResult at Results[0].
        /// </summary>
        private object[] OnEndremoveUserGroup(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndremoveUserGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises removeUserGroupCompleted only when a handler is attached.
        /// </summary>
        private void OnremoveUserGroupCompleted(object state) {
            if ((this.removeUserGroupCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.removeUserGroupCompleted(this, new removeUserGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void removeUserGroupAsync(string name) {
            this.removeUserGroupAsync(name, null);
        }
        
        /// <summary>
        /// Caches delegates on first use and queues the call with the name as the only argument.
        /// </summary>
        public void removeUserGroupAsync(string name, object userState) {
            if ((this.onBeginremoveUserGroupDelegate == null)) {
                this.onBeginremoveUserGroupDelegate = new BeginOperationDelegate(this.OnBeginremoveUserGroup);
            }
            if ((this.onEndremoveUserGroupDelegate == null)) {
                this.onEndremoveUserGroupDelegate = new EndOperationDelegate(this.OnEndremoveUserGroup);
            }
            if ((this.onremoveUserGroupCompletedDelegate == null)) {
                this.onremoveUserGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnremoveUserGroupCompleted);
            }
            base.InvokeAsync(this.onBeginremoveUserGroupDelegate, new object[] {
                        name}, this.onEndremoveUserGroupDelegate, this.onremoveUserGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the PropDict straight to the channel. This operation has no request wrapper, so
        /// there is no explicit interface method to go through.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setUserGroup(TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.setUserGroup(props);
        }
        
        /// <summary>
        /// Asynchronous start of setUserGroup with the same PropDict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetUserGroup(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetUserGroup(props, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ServiceResult of a call started by BeginsetUserGroup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetUserGroup(System.IAsyncResult result) {
            return base.Channel.EndsetUserGroup(result);
        }
        
        /// <summary>
        /// Index 0 must hold a PropDict; the array comes from setUserGroupAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetUserGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsetUserGroup(props, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element Results for setUserGroupCompleted.
        /// </summary>
        private object[] OnEndsetUserGroup(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetUserGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setUserGroupCompleted only when a handler is attached.
        /// </summary>
        private void OnsetUserGroupCompleted(object state) {
            if ((this.setUserGroupCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setUserGroupCompleted(this, new setUserGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null user state overload.
        /// </summary>
        public void setUserGroupAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.setUserGroupAsync(props, null);
        }
        
        /// <summary>
        /// Caches delegates on first use, then queues setUserGroup with the PropDict as its one
        /// argument.
        /// </summary>
        public void setUserGroupAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginsetUserGroupDelegate == null)) {
                this.onBeginsetUserGroupDelegate = new BeginOperationDelegate(this.OnBeginsetUserGroup);
            }
            if ((this.onEndsetUserGroupDelegate == null)) {
                this.onEndsetUserGroupDelegate = new EndOperationDelegate(this.OnEndsetUserGroup);
            }
            if ((this.onsetUserGroupCompletedDelegate == null)) {
                this.onsetUserGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetUserGroupCompleted);
            }
            base.InvokeAsync(this.onBeginsetUserGroupDelegate, new object[] {
                        props}, this.onEndsetUserGroupDelegate, this.onsetUserGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless call sent straight to the channel, returning its ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult notifyJobErrorRequest() {
            return base.Channel.notifyJobErrorRequest();
        }
        
        /// <summary>
        /// Starts notifyJobErrorRequest; finish it with EndnotifyJobErrorRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginnotifyJobErrorRequest(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginnotifyJobErrorRequest(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ServiceResult of the call started by BeginnotifyJobErrorRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndnotifyJobErrorRequest(System.IAsyncResult result) {
            return base.Channel.EndnotifyJobErrorRequest(result);
        }
        
        /// <summary>
        /// inValues is ignored because the operation takes no arguments.
        /// </summary>
        private System.IAsyncResult OnBeginnotifyJobErrorRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginnotifyJobErrorRequest(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ServiceResult as the only element of the Results array.
        /// </summary>
        private object[] OnEndnotifyJobErrorRequest(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndnotifyJobErrorRequest(result);
            return new object[] {
                    retVal};
        }
    }
}
