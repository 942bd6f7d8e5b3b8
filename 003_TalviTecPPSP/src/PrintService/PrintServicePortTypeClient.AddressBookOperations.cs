/*
 * Lets callers run the print service's address-book operations (listing items, adding, editing and
 * deleting mail addresses and mail groups, saving and restoring the address book) in three ways:
 * as a blocking call, as a Begin/End pair, or through an event-based method ending in Async that
 * raises a completion event. Each public entry point copies its arguments into a generated request
 * message and passes it to the explicit interface implementation. That implementation forwards it
 * to ClientBase's Channel, and the caller gets back only the response's result field as a
 * ServiceResult. The event-based path runs through ClientBase.InvokeAsync. The arguments travel in
 * an object array to an OnBegin method that unpacks them by position. An OnEnd method repacks the
 * outputs into an object array, and an On...Completed callback turns that array into typed event
 * args. The Begin, End and Completed delegates are created on first use, kept in fields of this
 * class and reused on later calls.
 */
namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// End delegate for the event-based listing call. InvokeAsync calls it when the operation
        /// finishes, and the array it returns is what reaches
        /// getAddressBookItemListCompletedEventArgs as Results. The positions are fixed: index 0
        /// holds the address list, 1 the client info list and 2 the ServiceResult, so reordering
        /// this array changes what every slot of Results holds.
        /// </summary>
        private object[] OnEndgetAddressBookItemList(System.IAsyncResult result) {
            // GetDefaultValueForInitialization gives these locals the type's default value.
            // EndgetAddressBookItemList assigns both through its out parameters, so the starting
            // values are replaced whenever End returns normally.
            PropArray addressList = this.GetDefaultValueForInitialization<PropArray>();
            PropArray clientInfoList = this.GetDefaultValueForInitialization<PropArray>();
            // If the service call failed, End throws here and no array is built. The exception
            // leaves this method and is reported through the completed event's Error rather than
            // through Results.
            ServiceResult retVal = this.EndgetAddressBookItemList(out addressList, out clientInfoList, result);
            return new object[] {
                    addressList,
                    clientInfoList,
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that InvokeAsync posts once the listing is over. The state object
        /// carries the Results array built above, any Error, the Cancelled flag and the caller's
        /// UserState.
        /// </summary>
        private void OngetAddressBookItemListCompleted(object state) {
            // With no handler attached, the outcome is dropped without notice, including any
            // error.
            if ((this.getAddressBookItemListCompletedField != null)) {
                // ClientBase passes its own InvokeAsyncCompletedEventArgs as the callback state,
                // so this cast holds for every callback it posts.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Rewraps the untyped results into the listing's own args type so handlers can
                // read typed values. The four values pass through unchanged and in the same order.
                this.getAddressBookItemListCompletedField(this, new getAddressBookItemListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand that starts the listing with a null user state, so handlers cannot tell
        /// overlapping listing calls apart by UserState.
        /// </summary>
        public void getAddressBookItemListAsync() {
            this.getAddressBookItemListAsync(null);
        }
        
        /// <summary>
        /// Starts the listing without blocking. The lists arrive later through the listing
        /// completion event, not as a return value.
        /// </summary>
        public void getAddressBookItemListAsync(object userState) {
            // Each of the three delegates is built on first use and cached in a field, so later
            // calls reuse the same instances instead of allocating new ones.
            if ((this.onBegingetAddressBookItemListDelegate == null)) {
                this.onBegingetAddressBookItemListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetAddressBookItemList);
            }
            if ((this.onEndgetAddressBookItemListDelegate == null)) {
                this.onEndgetAddressBookItemListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetAddressBookItemList);
            }
            if ((this.ongetAddressBookItemListCompletedDelegate == null)) {
                this.ongetAddressBookItemListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAddressBookItemListCompleted);
            }
            // The input array is null because the listing takes no arguments. InvokeAsync runs the
            // Begin delegate, calls the End delegate when the call finishes, then posts the
            // Completed callback with userState handed through to the event args.
            base.InvokeAsync(this.onBegingetAddressBookItemListDelegate, null, this.onEndgetAddressBookItemListDelegate, this.ongetAddressBookItemListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that sends the whole request message on the underlying
        /// channel. EditorBrowsable Advanced keeps it out of ordinary IntelliSense lists, and the
        /// parameter-based overloads below reach it through an interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addMailAddressResponse PrintServicePortType.addMailAddress(addMailAddressRequest request) {
            return base.Channel.addMailAddress(request);
        }

        /// <summary>
        /// Blocking call: builds the request from the three arguments, sends it and returns only
        /// the response's result field. Nothing here catches exceptions, so faults and
        /// communication errors from the channel reach the caller directly.
        /// </summary>
        public ServiceResult addMailAddress(string name, string address, string Comment) {
            addMailAddressRequest inValue = new addMailAddressRequest();
            inValue.name = name;
            inValue.address = address;
            inValue.Comment = Comment;
            // The cast to the interface is needed because an explicit implementation can only be
            // called through an interface-typed reference. It keeps all add-address traffic going
            // through the one forwarding method above.
            addMailAddressResponse retVal = ((PrintServicePortType)(this)).addMailAddress(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the channel's asynchronous send. The callback and asyncState pass through
        /// untouched, so the IAsyncResult handed to the callback is the one EndaddMailAddress
        /// expects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginaddMailAddress(addMailAddressRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddMailAddress(request, callback, asyncState);
        }
        
        /// <summary>
        /// APM-style start that packs the arguments into the same request type as the blocking
        /// call. The caller must later pass the returned IAsyncResult to EndaddMailAddress to get
        /// the result or the exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddMailAddress(string name, string address, string Comment, System.AsyncCallback callback, object asyncState) {
            addMailAddressRequest inValue = new addMailAddressRequest();
            inValue.name = name;
            inValue.address = address;
            inValue.Comment = Comment;
            return ((PrintServicePortType)(this)).BeginaddMailAddress(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call begun by BeginaddMailAddress and returns the whole response
        /// message. The public End overload then picks out its result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addMailAddressResponse PrintServicePortType.EndaddMailAddress(System.IAsyncResult result) {
            return base.Channel.EndaddMailAddress(result);
        }
        
        /// <summary>
        /// Public End counterpart. It unwraps result the same way the blocking overload does, so
        /// callers on either path see the same ServiceResult. It blocks until the call completes if
        /// it has not finished yet.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndaddMailAddress(System.IAsyncResult result) {
            addMailAddressResponse retVal = ((PrintServicePortType)(this)).EndaddMailAddress(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin delegate for the event-based path. It unpacks inValues by position, so the order
        /// here must match the array built in addMailAddressAsync: 0 name, 1 address, 2 Comment.
        /// All three are strings, so a mismatch would not fail; it would send the values under the
        /// wrong field names.
        /// </summary>
        private System.IAsyncResult OnBeginaddMailAddress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            string address = ((string)(inValues[1]));
            string Comment = ((string)(inValues[2]));
            return this.BeginaddMailAddress(name, address, Comment, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a one-element array, so the completed event args find the ServiceResult at index
        /// 0 of Results.
        /// </summary>
        private object[] OnEndaddMailAddress(System.IAsyncResult result) {
            ServiceResult retVal = this.EndaddMailAddress(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the add-address completion event from the posted state. Without a subscriber,
        /// nothing is raised and any error is lost.
        /// </summary>
        private void OnaddMailAddressCompleted(object state) {
            if ((this.addMailAddressCompletedField != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addMailAddressCompletedField(this, new addMailAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state.
        /// </summary>
        public void addMailAddressAsync(string name, string address, string Comment) {
            this.addMailAddressAsync(name, address, Comment, null);
        }
        
        /// <summary>
        /// Event-based start that returns at once and reports through the add-address completion
        /// event. Passing a distinct userState on each call lets one handler match overlapping
        /// completions to their requests.
        /// </summary>
        public void addMailAddressAsync(string name, string address, string Comment, object userState) {
            if ((this.onBeginaddMailAddressDelegate == null)) {
                this.onBeginaddMailAddressDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginaddMailAddress);
            }
            if ((this.onEndaddMailAddressDelegate == null)) {
                this.onEndaddMailAddressDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndaddMailAddress);
            }
            if ((this.onaddMailAddressCompletedDelegate == null)) {
                this.onaddMailAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddMailAddressCompleted);
            }
            // The array order fixes what OnBeginaddMailAddress reads at each index: name at 0,
            // address at 1 and Comment at 2.
            base.InvokeAsync(this.onBeginaddMailAddressDelegate, new object[] {
                        name,
                        address,
                        Comment}, this.onEndaddMailAddressDelegate, this.onaddMailAddressCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the edit request unchanged to the channel. The overloads below reach it through
        /// the interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editMailAddressResponse PrintServicePortType.editMailAddress(editMailAddressRequest request) {
            return base.Channel.editMailAddress(request);
        }

        /// <summary>
        /// Blocking edit. It takes the same arguments as addMailAddress; only the request and
        /// response types differ, and those select the service operation.
        /// </summary>
        public ServiceResult editMailAddress(string name, string address, string Comment) {
            editMailAddressRequest inValue = new editMailAddressRequest();
            inValue.name = name;
            inValue.address = address;
            inValue.Comment = Comment;
            editMailAddressResponse retVal = ((PrintServicePortType)(this)).editMailAddress(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Passes the prepared edit request, together with the caller's callback and state, to the
        /// channel's asynchronous edit.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegineditMailAddress(editMailAddressRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegineditMailAddress(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the edit request from plain arguments and starts it. The returned IAsyncResult
        /// must later be handed to EndeditMailAddress.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditMailAddress(string name, string address, string Comment, System.AsyncCallback callback, object asyncState) {
            editMailAddressRequest inValue = new editMailAddressRequest();
            inValue.name = name;
            inValue.address = address;
            inValue.Comment = Comment;
            return ((PrintServicePortType)(this)).BegineditMailAddress(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole edit response. The public End overload below keeps only its result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editMailAddressResponse PrintServicePortType.EndeditMailAddress(System.IAsyncResult result) {
            return base.Channel.EndeditMailAddress(result);
        }
        
        /// <summary>
        /// Finishes an edit begun with BegineditMailAddress and blocks until the call completes if
        /// it has not finished yet. An exception from the service call is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndeditMailAddress(System.IAsyncResult result) {
            editMailAddressResponse retVal = ((PrintServicePortType)(this)).EndeditMailAddress(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Unpacks the three strings in the order editMailAddressAsync stored them. As with add,
        /// swapping two positions would silently swap the fields.
        /// </summary>
        private System.IAsyncResult OnBegineditMailAddress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            string address = ((string)(inValues[1]));
            string Comment = ((string)(inValues[2]));
            return this.BegineditMailAddress(name, address, Comment, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ServiceResult as the only element of Results for
        /// editMailAddressCompletedEventArgs.
        /// </summary>
        private object[] OnEndeditMailAddress(System.IAsyncResult result) {
            ServiceResult retVal = this.EndeditMailAddress(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the posted InvokeAsyncCompletedEventArgs into editMailAddressCompletedEventArgs,
        /// but only when a handler is attached.
        /// </summary>
        private void OneditMailAddressCompleted(object state) {
            if ((this.editMailAddressCompletedField != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editMailAddressCompletedField(this, new editMailAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state.
        /// </summary>
        public void editMailAddressAsync(string name, string address, string Comment) {
            this.editMailAddressAsync(name, address, Comment, null);
        }
        
        /// <summary>
        /// Event-based edit. The three delegates are cached after the first call, and the
        /// ServiceResult arrives through the edit completion event.
        /// </summary>
        public void editMailAddressAsync(string name, string address, string Comment, object userState) {
            if ((this.onBegineditMailAddressDelegate == null)) {
                this.onBegineditMailAddressDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegineditMailAddress);
            }
            if ((this.onEndeditMailAddressDelegate == null)) {
                this.onEndeditMailAddressDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndeditMailAddress);
            }
            if ((this.oneditMailAddressCompletedDelegate == null)) {
                this.oneditMailAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditMailAddressCompleted);
            }
            // Builds the argument array as name, address, Comment, the order
            // OnBegineditMailAddress expects.
            base.InvokeAsync(this.onBegineditMailAddressDelegate, new object[] {
                        name,
                        address,
                        Comment}, this.onEndeditMailAddressDelegate, this.oneditMailAddressCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the delete request to the channel and returns the full response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteMailAddressResponse PrintServicePortType.deleteMailAddress(deleteMailAddressRequest request) {
            return base.Channel.deleteMailAddress(request);
        }

        /// <summary>
        /// Blocking delete. Only the name goes into the request, and the caller gets back the
        /// ServiceResult from the response.
        /// </summary>
        public ServiceResult deleteMailAddress(string name) {
            deleteMailAddressRequest inValue = new deleteMailAddressRequest();
            inValue.name = name;
            deleteMailAddressResponse retVal = ((PrintServicePortType)(this)).deleteMailAddress(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the channel's asynchronous delete, passing the caller's callback and state
        /// through.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteMailAddress(deleteMailAddressRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteMailAddress(request, callback, asyncState);
        }
        
        /// <summary>
        /// APM start for delete that builds a request holding just the name. Pair it with
        /// EnddeleteMailAddress.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteMailAddress(string name, System.AsyncCallback callback, object asyncState) {
            deleteMailAddressRequest inValue = new deleteMailAddressRequest();
            inValue.name = name;
            return ((PrintServicePortType)(this)).BegindeleteMailAddress(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the asynchronous delete on the channel and yields the whole response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteMailAddressResponse PrintServicePortType.EnddeleteMailAddress(System.IAsyncResult result) {
            return base.Channel.EnddeleteMailAddress(result);
        }
        
        /// <summary>
        /// Unwraps the delete response's result. It blocks until the call completes if it has not
        /// finished yet.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EnddeleteMailAddress(System.IAsyncResult result) {
            deleteMailAddressResponse retVal = ((PrintServicePortType)(this)).EnddeleteMailAddress(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads the name from index 0. The array built in deleteMailAddressAsync has exactly one
        /// element.
        /// </summary>
        private System.IAsyncResult OnBegindeleteMailAddress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            return this.BegindeleteMailAddress(name, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the ServiceResult at index 0 of Results for deleteMailAddressCompletedEventArgs.
        /// </summary>
        private object[] OnEnddeleteMailAddress(System.IAsyncResult result) {
            ServiceResult retVal = this.EnddeleteMailAddress(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This callback checks and invokes deleteMailAddressCompleted directly. The null check
        /// still means an unsubscribed completion is dropped.
        /// </summary>
        private void OndeleteMailAddressCompleted(object state) {
            if ((this.deleteMailAddressCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteMailAddressCompleted(this, new deleteMailAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state.
        /// </summary>
        public void deleteMailAddressAsync(string name) {
            this.deleteMailAddressAsync(name, null);
        }
        
        /// <summary>
        /// Event-based delete. It returns immediately, and the result is reported through
        /// deleteMailAddressCompleted.
        /// </summary>
        public void deleteMailAddressAsync(string name, object userState) {
            if ((this.onBegindeleteMailAddressDelegate == null)) {
                this.onBegindeleteMailAddressDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteMailAddress);
            }
            if ((this.onEnddeleteMailAddressDelegate == null)) {
                this.onEnddeleteMailAddressDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteMailAddress);
            }
            if ((this.ondeleteMailAddressCompletedDelegate == null)) {
                this.ondeleteMailAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteMailAddressCompleted);
            }
            // A single-element array is enough because the delete takes only the name.
            base.InvokeAsync(this.onBegindeleteMailAddressDelegate, new object[] {
                        name}, this.onEnddeleteMailAddressDelegate, this.ondeleteMailAddressCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the group request as a whole message on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addMailGroupResponse PrintServicePortType.addMailGroup(addMailGroupRequest request) {
            return base.Channel.addMailGroup(request);
        }

        /// <summary>
        /// Blocking group creation. The address argument is a PropArray rather than a string, and
        /// it is placed into the request as given, without copying or checking here.
        /// </summary>
        public ServiceResult addMailGroup(string name, PropArray address, string Comment) {
            addMailGroupRequest inValue = new addMailGroupRequest();
            inValue.name = name;
            inValue.address = address;
            inValue.Comment = Comment;
            addMailGroupResponse retVal = ((PrintServicePortType)(this)).addMailGroup(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Passes the prepared group request and the caller's callback and state to the channel's
        /// asynchronous add.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginaddMailGroup(addMailGroupRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddMailGroup(request, callback, asyncState);
        }
        
        /// <summary>
        /// APM start for adding a group. The same PropArray reference goes into the request, so it
        /// should not be changed until the call has been sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddMailGroup(string name, PropArray address, string Comment, System.AsyncCallback callback, object asyncState) {
            addMailGroupRequest inValue = new addMailGroupRequest();
            inValue.name = name;
            inValue.address = address;
            inValue.Comment = Comment;
            return ((PrintServicePortType)(this)).BeginaddMailGroup(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole add-group response. The public End overload below extracts its result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addMailGroupResponse PrintServicePortType.EndaddMailGroup(System.IAsyncResult result) {
            return base.Channel.EndaddMailGroup(result);
        }
        
        /// <summary>
        /// Finishes an add-group call and unwraps its ServiceResult, blocking until the call
        /// completes if needed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndaddMailGroup(System.IAsyncResult result) {
            addMailGroupResponse retVal = ((PrintServicePortType)(this)).EndaddMailGroup(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Index 1 is cast to PropArray. A null address stays null through the cast, while an
        /// object of any other type in that slot would throw InvalidCastException during the Begin
        /// step.
        /// </summary>
        private System.IAsyncResult OnBeginaddMailGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            PropArray address = ((PropArray)(inValues[1]));
            string Comment = ((string)(inValues[2]));
            return this.BeginaddMailGroup(name, address, Comment, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ServiceResult as the single element of Results.
        /// </summary>
        private object[] OnEndaddMailGroup(System.IAsyncResult result) {
            ServiceResult retVal = this.EndaddMailGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises addMailGroupCompleted with typed args, and only when a handler is attached.
        /// </summary>
        private void OnaddMailGroupCompleted(object state) {
            if ((this.addMailGroupCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addMailGroupCompleted(this, new addMailGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state.
        /// </summary>
        public void addMailGroupAsync(string name, PropArray address, string Comment) {
            this.addMailGroupAsync(name, address, Comment, null);
        }
        
        /// <summary>
        /// Event-based group creation. The delegates are cached after the first call, and the
        /// outcome is reported through addMailGroupCompleted.
        /// </summary>
        public void addMailGroupAsync(string name, PropArray address, string Comment, object userState) {
            if ((this.onBeginaddMailGroupDelegate == null)) {
                this.onBeginaddMailGroupDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginaddMailGroup);
            }
            if ((this.onEndaddMailGroupDelegate == null)) {
                this.onEndaddMailGroupDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndaddMailGroup);
            }
            if ((this.onaddMailGroupCompletedDelegate == null)) {
                this.onaddMailGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddMailGroupCompleted);
            }
            // Array order is name, address, Comment, which must match the indexes read in
            // OnBeginaddMailGroup.
            base.InvokeAsync(this.onBeginaddMailGroupDelegate, new object[] {
                        name,
                        address,
                        Comment}, this.onEndaddMailGroupDelegate, this.onaddMailGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the group edit request to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editMailGroupResponse PrintServicePortType.editMailGroup(editMailGroupRequest request) {
            return base.Channel.editMailGroup(request);
        }

        /// <summary>
        /// Blocking group edit. It takes the same arguments as addMailGroup but sends an
        /// editMailGroupRequest, so the operation called is chosen by the message type.
        /// </summary>
        public ServiceResult editMailGroup(string name, PropArray address, string Comment) {
            editMailGroupRequest inValue = new editMailGroupRequest();
            inValue.name = name;
            inValue.address = address;
            inValue.Comment = Comment;
            editMailGroupResponse retVal = ((PrintServicePortType)(this)).editMailGroup(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the channel's asynchronous group edit with the caller's callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegineditMailGroup(editMailGroupRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegineditMailGroup(request, callback, asyncState);
        }
        
        /// <summary>
        /// APM start for a group edit. The returned IAsyncResult must be passed to
        /// EndeditMailGroup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditMailGroup(string name, PropArray address, string Comment, System.AsyncCallback callback, object asyncState) {
            editMailGroupRequest inValue = new editMailGroupRequest();
            inValue.name = name;
            inValue.address = address;
            inValue.Comment = Comment;
            return ((PrintServicePortType)(this)).BegineditMailGroup(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole group edit response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editMailGroupResponse PrintServicePortType.EndeditMailGroup(System.IAsyncResult result) {
            return base.Channel.EndeditMailGroup(result);
        }
        
        /// <summary>
        /// Unwraps the group edit result, blocking until the call completes if needed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndeditMailGroup(System.IAsyncResult result) {
            editMailGroupResponse retVal = ((PrintServicePortType)(this)).EndeditMailGroup(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Unpacks name, the PropArray and Comment from indexes 0, 1 and 2, the same layout
        /// editMailGroupAsync uses.
        /// </summary>
        private System.IAsyncResult OnBegineditMailGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            PropArray address = ((PropArray)(inValues[1]));
            string Comment = ((string)(inValues[2]));
            return this.BegineditMailGroup(name, address, Comment, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the ServiceResult at index 0 of Results.
        /// </summary>
        private object[] OnEndeditMailGroup(System.IAsyncResult result) {
            ServiceResult retVal = this.EndeditMailGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises editMailGroupCompleted from the posted state. Without a subscriber, the result is
        /// discarded.
        /// </summary>
        private void OneditMailGroupCompleted(object state) {
            if ((this.editMailGroupCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editMailGroupCompleted(this, new editMailGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state.
        /// </summary>
        public void editMailGroupAsync(string name, PropArray address, string Comment) {
            this.editMailGroupAsync(name, address, Comment, null);
        }
        
        /// <summary>
        /// Event-based group edit. The ServiceResult is delivered through editMailGroupCompleted.
        /// </summary>
        public void editMailGroupAsync(string name, PropArray address, string Comment, object userState) {
            if ((this.onBegineditMailGroupDelegate == null)) {
                this.onBegineditMailGroupDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegineditMailGroup);
            }
            if ((this.onEndeditMailGroupDelegate == null)) {
                this.onEndeditMailGroupDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndeditMailGroup);
            }
            if ((this.oneditMailGroupCompletedDelegate == null)) {
                this.oneditMailGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditMailGroupCompleted);
            }
            // Builds the argument array in the order OnBegineditMailGroup reads it.
            base.InvokeAsync(this.onBegineditMailGroupDelegate, new object[] {
                        name,
                        address,
                        Comment}, this.onEndeditMailGroupDelegate, this.oneditMailGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the group delete request on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteMailGroupResponse PrintServicePortType.deleteMailGroup(deleteMailGroupRequest request) {
            return base.Channel.deleteMailGroup(request);
        }

        /// <summary>
        /// Blocking group delete. Only the group name is sent.
        /// </summary>
        public ServiceResult deleteMailGroup(string name) {
            deleteMailGroupRequest inValue = new deleteMailGroupRequest();
            inValue.name = name;
            deleteMailGroupResponse retVal = ((PrintServicePortType)(this)).deleteMailGroup(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the channel's asynchronous group delete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteMailGroup(deleteMailGroupRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteMailGroup(request, callback, asyncState);
        }
        
        /// <summary>
        /// APM start for deleting a group by name. Pair it with EnddeleteMailGroup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteMailGroup(string name, System.AsyncCallback callback, object asyncState) {
            deleteMailGroupRequest inValue = new deleteMailGroupRequest();
            inValue.name = name;
            return ((PrintServicePortType)(this)).BegindeleteMailGroup(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the asynchronous group delete and returns the response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteMailGroupResponse PrintServicePortType.EnddeleteMailGroup(System.IAsyncResult result) {
            return base.Channel.EnddeleteMailGroup(result);
        }
        
        /// <summary>
        /// Unwraps the group delete result, blocking until the call completes if needed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EnddeleteMailGroup(System.IAsyncResult result) {
            deleteMailGroupResponse retVal = ((PrintServicePortType)(this)).EnddeleteMailGroup(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads the name from index 0 of the one-element array built in deleteMailGroupAsync.
        /// </summary>
        private System.IAsyncResult OnBegindeleteMailGroup(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string name = ((string)(inValues[0]));
            return this.BegindeleteMailGroup(name, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ServiceResult at index 0 of Results.
        /// </summary>
        private object[] OnEnddeleteMailGroup(System.IAsyncResult result) {
            ServiceResult retVal = this.EnddeleteMailGroup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteMailGroupCompleted only when a handler is attached.
        /// </summary>
        private void OndeleteMailGroupCompleted(object state) {
            if ((this.deleteMailGroupCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteMailGroupCompleted(this, new deleteMailGroupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state.
        /// </summary>
        public void deleteMailGroupAsync(string name) {
            this.deleteMailGroupAsync(name, null);
        }
        
        /// <summary>
        /// Event-based group delete. It returns immediately and reports through
        /// deleteMailGroupCompleted.
        /// </summary>
        public void deleteMailGroupAsync(string name, object userState) {
            if ((this.onBegindeleteMailGroupDelegate == null)) {
                this.onBegindeleteMailGroupDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteMailGroup);
            }
            if ((this.onEnddeleteMailGroupDelegate == null)) {
                this.onEnddeleteMailGroupDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteMailGroup);
            }
            if ((this.ondeleteMailGroupCompletedDelegate == null)) {
                this.ondeleteMailGroupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteMailGroupCompleted);
            }
            // Single-element array, since the group delete takes only the name.
            base.InvokeAsync(this.onBegindeleteMailGroupDelegate, new object[] {
                        name}, this.onEnddeleteMailGroupDelegate, this.ondeleteMailGroupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the save request on the channel and returns the full response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveAddressBookResponse PrintServicePortType.saveAddressBook(saveAddressBookRequest request) {
            return base.Channel.saveAddressBook(request);
        }

        /// <summary>
        /// Blocking save. It sends the requestId and path as given, and nothing here checks the
        /// path or the range of the id.
        /// </summary>
        public ServiceResult saveAddressBook(int requestId, string path) {
            saveAddressBookRequest inValue = new saveAddressBookRequest();
            inValue.requestId = requestId;
            inValue.path = path;
            saveAddressBookResponse retVal = ((PrintServicePortType)(this)).saveAddressBook(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the channel's asynchronous save with the caller's callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveAddressBook(saveAddressBookRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveAddressBook(request, callback, asyncState);
        }
        
        /// <summary>
        /// APM start for a save. Pair it with EndsaveAddressBook to get the ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveAddressBook(int requestId, string path, System.AsyncCallback callback, object asyncState) {
            saveAddressBookRequest inValue = new saveAddressBookRequest();
            inValue.requestId = requestId;
            inValue.path = path;
            return ((PrintServicePortType)(this)).BeginsaveAddressBook(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole save response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveAddressBookResponse PrintServicePortType.EndsaveAddressBook(System.IAsyncResult result) {
            return base.Channel.EndsaveAddressBook(result);
        }
        
        /// <summary>
        /// Unwraps the save result, blocking until the call completes if needed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsaveAddressBook(System.IAsyncResult result) {
            saveAddressBookResponse retVal = ((PrintServicePortType)(this)).EndsaveAddressBook(result);
            return retVal.result;
        }
        
        /// <summary>
        /// inValues[0] holds a boxed int, so the (int) cast unboxes it. For example,
        /// saveAddressBookAsync(42, path) stores 42 as a boxed Int32, and it comes back here as 42.
        /// A boxed long or short in that slot would throw InvalidCastException instead of
        /// converting.
        /// </summary>
        private System.IAsyncResult OnBeginsaveAddressBook(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int requestId = ((int)(inValues[0]));
            string path = ((string)(inValues[1]));
            return this.BeginsaveAddressBook(requestId, path, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ServiceResult at index 0 of Results.
        /// </summary>
        private object[] OnEndsaveAddressBook(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsaveAddressBook(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises saveAddressBookCompleted from the posted state, but only when a handler is
        /// attached.
        /// </summary>
        private void OnsaveAddressBookCompleted(object state) {
            if ((this.saveAddressBookCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveAddressBookCompleted(this, new saveAddressBookCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state.
        /// </summary>
        public void saveAddressBookAsync(int requestId, string path) {
            this.saveAddressBookAsync(requestId, path, null);
        }
        
        /// <summary>
        /// Event-based save that returns at once. The outcome arrives through
        /// saveAddressBookCompleted.
        /// </summary>
        public void saveAddressBookAsync(int requestId, string path, object userState) {
            if ((this.onBeginsaveAddressBookDelegate == null)) {
                this.onBeginsaveAddressBookDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveAddressBook);
            }
            if ((this.onEndsaveAddressBookDelegate == null)) {
                this.onEndsaveAddressBookDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveAddressBook);
            }
            if ((this.onsaveAddressBookCompletedDelegate == null)) {
                this.onsaveAddressBookCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveAddressBookCompleted);
            }
            // requestId is boxed as an Int32 when this array is built, which is why
            // OnBeginsaveAddressBook unboxes it rather than converting it.
            base.InvokeAsync(this.onBeginsaveAddressBookDelegate, new object[] {
                        requestId,
                        path}, this.onEndsaveAddressBookDelegate, this.onsaveAddressBookCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the restore request on the channel and returns the full response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        restoreAddressBookResponse PrintServicePortType.restoreAddressBook(restoreAddressBookRequest request) {
            return base.Channel.restoreAddressBook(request);
        }

        /// <summary>
        /// Blocking restore. The isOverwrite flag is sent along with the id and path, and the
        /// response's ServiceResult is returned.
        /// </summary>
        public ServiceResult restoreAddressBook(int requestId, string path, bool isOverwrite) {
            restoreAddressBookRequest inValue = new restoreAddressBookRequest();
            inValue.requestId = requestId;
            inValue.path = path;
            inValue.isOverwrite = isOverwrite;
            restoreAddressBookResponse retVal = ((PrintServicePortType)(this)).restoreAddressBook(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the channel's asynchronous restore with the caller's callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginrestoreAddressBook(restoreAddressBookRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrestoreAddressBook(request, callback, asyncState);
        }
        
        /// <summary>
        /// APM start for a restore, carrying the same three fields as the blocking call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrestoreAddressBook(int requestId, string path, bool isOverwrite, System.AsyncCallback callback, object asyncState) {
            restoreAddressBookRequest inValue = new restoreAddressBookRequest();
            inValue.requestId = requestId;
            inValue.path = path;
            inValue.isOverwrite = isOverwrite;
            return ((PrintServicePortType)(this)).BeginrestoreAddressBook(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole restore response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        restoreAddressBookResponse PrintServicePortType.EndrestoreAddressBook(System.IAsyncResult result) {
            return base.Channel.EndrestoreAddressBook(result);
        }
        
        /// <summary>
        /// Unwraps the restore result, blocking until the call completes if needed.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndrestoreAddressBook(System.IAsyncResult result) {
            restoreAddressBookResponse retVal = ((PrintServicePortType)(this)).EndrestoreAddressBook(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Worked trace: restoreAddressBookAsync(5, path, true) leads to an array {5, path, true}
        /// arriving here. Index 0 unboxes to 5, index 1 is the path string and index 2 unboxes to
        /// true. The APM Begin overload then rebuilds the request from these values.
        /// </summary>
        private System.IAsyncResult OnBeginrestoreAddressBook(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int requestId = ((int)(inValues[0]));
            string path = ((string)(inValues[1]));
            bool isOverwrite = ((bool)(inValues[2]));
            return this.BeginrestoreAddressBook(requestId, path, isOverwrite, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ServiceResult at index 0 of Results for
        /// restoreAddressBookCompletedEventArgs.
        /// </summary>
        private object[] OnEndrestoreAddressBook(System.IAsyncResult result) {
            ServiceResult retVal = this.EndrestoreAddressBook(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises restoreAddressBookCompleted only when a handler is attached. Otherwise the result
        /// and any error are lost.
        /// </summary>
        private void OnrestoreAddressBookCompleted(object state) {
            if ((this.restoreAddressBookCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.restoreAddressBookCompleted(this, new restoreAddressBookCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that forwards to the four-argument restoreAddressBookAsync with a
        /// null user state.
        /// </summary>
        public void restoreAddressBookAsync(int requestId, string path, bool isOverwrite) {
            this.restoreAddressBookAsync(requestId, path, isOverwrite, null);
        }
    }
}
