/*
 * Exposes the print service's mailbox and CMYK input profile operations in three forms: a blocking
 * call, a Begin/End pair, and an event-based Async method. The blocking and Begin/End members
 * forward to the ClientBase channel. For submitReceiveMail and the CMYK list and attribute calls,
 * they first pack the arguments into a request object, pass it through an explicit interface
 * member, and then split the response back into a return value and an out value. Each Async
 * overload that takes userState creates its begin, end and completed delegates on first use and
 * caches them in fields. It then hands them to InvokeAsync along with the arguments boxed in an
 * object array. InvokeAsync calls the OnBegin method, which unboxes that array, then the OnEnd
 * method, which packs out values and the return value into a result array, and finally the
 * On...Completed method, which raises the operation's event.
 */
namespace TalviTec.PPSP.PrintService
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {
        /// <summary>
        /// Starts restoreAddressBook without blocking the caller; there is no return value, and the
        /// outcome is delivered later through OnrestoreAddressBookCompleted once InvokeAsync
        /// finishes the begin and end steps.
        /// </summary>
        public void restoreAddressBookAsync(int requestId, string path, bool isOverwrite, object userState)
        {
            if ((this.onBeginrestoreAddressBookDelegate == null))
            {
                this.onBeginrestoreAddressBookDelegate = new BeginOperationDelegate(this.OnBeginrestoreAddressBook);
            }
            if ((this.onEndrestoreAddressBookDelegate == null))
            {
                this.onEndrestoreAddressBookDelegate = new EndOperationDelegate(this.OnEndrestoreAddressBook);
            }
            if ((this.onrestoreAddressBookCompletedDelegate == null))
            {
                this.onrestoreAddressBookCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrestoreAddressBookCompleted);
            }
            // InvokeAsync passes this array unchanged as inValues to OnBeginrestoreAddressBook, so
            // the order requestId, path, isOverwrite is the contract with that method; reordering
            // here alone would make the unboxing casts there hit the wrong types.
            base.InvokeAsync(this.onBeginrestoreAddressBookDelegate, new object[] {
                        requestId,
                        path,
                        isOverwrite}, this.onEndrestoreAddressBookDelegate, this.onrestoreAddressBookCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call: both the returned ServiceResult and the mailList out value come straight
        /// from the channel, so a communication failure surfaces here as an exception rather than
        /// as a status value.
        /// </summary>
        public ServiceResult getSendMailList(out PropArray mailList)
        {
            return base.Channel.getSendMailList(out mailList);
        }
        
        /// <summary>
        /// The IAsyncResult returned here must later be passed to EndgetSendMailList on this same
        /// client to obtain the list and its status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSendMailList(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegingetSendMailList(callback, asyncState);
        }
        
        /// <summary>
        /// mailList is only filled once this returns; a fault raised by the call is thrown from
        /// here, not from the Begin method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetSendMailList(out PropArray mailList, System.IAsyncResult result)
        {
            return base.Channel.EndgetSendMailList(out mailList, result);
        }
        
        /// <summary>
        /// inValues is ignored because getSendMailListAsync passes null for it; the operation takes
        /// no inputs, so only the callback and state are forwarded.
        /// </summary>
        private System.IAsyncResult OnBegingetSendMailList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            return this.BegingetSendMailList(callback, asyncState);
        }
        
        private object[] OnEndgetSendMailList(System.IAsyncResult result)
        {
            // GetDefaultValueForInitialization returns the type's default value; it only satisfies
            // the compiler's definite-assignment rule, because the out argument on the next line
            // overwrites it.
            PropArray mailList = this.GetDefaultValueForInitialization<PropArray>();
            ServiceResult retVal = this.EndgetSendMailList(out mailList, result);
            // Out values come first and the return value last, giving { mailList, retVal }.
            // InvokeAsync hands this array to the completed callback as e.Results, so positions
            // here must stay in step with getSendMailListCompletedEventArgs.
            return new object[] {
                    mailList,
                    retVal};
        }
        
        /// <summary>
        /// Runs when InvokeAsync posts completion; if nothing is subscribed to
        /// getSendMailListCompleted, the results are simply dropped.
        /// </summary>
        private void OngetSendMailListCompleted(object state)
        {
            if ((this.getSendMailListCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // state is the InvokeAsyncCompletedEventArgs built by ClientBase. An exception
                // from OnEndgetSendMailList arrives in e.Error instead of being thrown, so
                // handlers must check Error and Cancelled before reading results.
                this.getSendMailListCompleted(this, new getSendMailListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Uses a null userState, so handlers of several overlapping calls cannot tell them apart
        /// by e.UserState.
        /// </summary>
        public void getSendMailListAsync()
        {
            this.getSendMailListAsync(null);
        }
        
        public void getSendMailListAsync(object userState)
        {
            // The three delegates are built on the first call and kept in fields; the null checks
            // let later calls reuse them instead of allocating new ones each time.
            if ((this.onBegingetSendMailListDelegate == null))
            {
                this.onBegingetSendMailListDelegate = new BeginOperationDelegate(this.OnBegingetSendMailList);
            }
            if ((this.onEndgetSendMailListDelegate == null))
            {
                this.onEndgetSendMailListDelegate = new EndOperationDelegate(this.OnEndgetSendMailList);
            }
            if ((this.ongetSendMailListCompletedDelegate == null))
            {
                this.ongetSendMailListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSendMailListCompleted);
            }
            // null stands in for the argument array because there are no inputs. InvokeAsync
            // creates an AsyncOperation from userState, so the completed event is raised on the
            // context current at this call and carries userState back as e.UserState.
            base.InvokeAsync(this.onBegingetSendMailListDelegate, null, this.onEndgetSendMailListDelegate, this.ongetSendMailListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The uint return and the ServiceResult out value are both passed through from the channel
        /// unchanged; idList is sent as given, with no null or empty check here.
        /// </summary>
        public uint deleteSendMail(out ServiceResult result, PropArray idList)
        {
            return base.Channel.deleteSendMail(out result, idList);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteSendMail(PropArray idList, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegindeleteSendMail(idList, callback, asyncState);
        }
        
        /// <summary>
        /// The out ServiceResult is named result1 because result already names the IAsyncResult;
        /// keep the two apart when editing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EnddeleteSendMail(out ServiceResult result1, System.IAsyncResult result)
        {
            return base.Channel.EnddeleteSendMail(out result1, result);
        }
        
        private System.IAsyncResult OnBegindeleteSendMail(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Reads the single argument that deleteSendMailAsync boxed at index 0; an element of
            // another type there would make this cast throw InvalidCastException.
            PropArray idList = ((PropArray)(inValues[0]));
            return this.BegindeleteSendMail(idList, callback, asyncState);
        }
        
        private object[] OnEnddeleteSendMail(System.IAsyncResult result)
        {
            // Placeholder value only; EnddeleteSendMail overwrites it through the out argument.
            ServiceResult result1 = this.GetDefaultValueForInitialization<ServiceResult>();
            uint retVal = this.EnddeleteSendMail(out result1, result);
            // Results are { result1, retVal }: the ServiceResult first and the uint second,
            // following the out-before-return order used by every OnEnd method here that has an
            // out value.
            return new object[] {
                    result1,
                    retVal};
        }
        
        /// <summary>
        /// Skips event creation entirely when nobody listens, so a failed deleteSendMail with no
        /// subscriber goes unnoticed.
        /// </summary>
        private void OndeleteSendMailCompleted(object state)
        {
            if ((this.deleteSendMailCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.deleteSendMailCompleted(this, new deleteSendMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteSendMailAsync(PropArray idList)
        {
            this.deleteSendMailAsync(idList, null);
        }
        
        /// <summary>
        /// The userState overload does the real work; the one-argument overload above forwards here
        /// with null.
        /// </summary>
        public void deleteSendMailAsync(PropArray idList, object userState)
        {
            if ((this.onBegindeleteSendMailDelegate == null))
            {
                this.onBegindeleteSendMailDelegate = new BeginOperationDelegate(this.OnBegindeleteSendMail);
            }
            if ((this.onEnddeleteSendMailDelegate == null))
            {
                this.onEnddeleteSendMailDelegate = new EndOperationDelegate(this.OnEnddeleteSendMail);
            }
            if ((this.ondeleteSendMailCompletedDelegate == null))
            {
                this.ondeleteSendMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteSendMailCompleted);
            }
            // idList is boxed as the only element, matching the index 0 read in
            // OnBegindeleteSendMail.
            base.InvokeAsync(this.onBegindeleteSendMailDelegate, new object[] {
                        idList}, this.onEnddeleteSendMailDelegate, this.ondeleteSendMailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same shape as deleteSendMail: idList goes out, a uint comes back, and the ServiceResult
        /// arrives through the out parameter.
        /// </summary>
        public uint releaseSendMail(out ServiceResult result, PropArray idList)
        {
            return base.Channel.releaseSendMail(out result, idList);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreleaseSendMail(PropArray idList, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginreleaseSendMail(idList, callback, asyncState);
        }
        
        /// <summary>
        /// As with EnddeleteSendMail, result1 is the out ServiceResult and result is the
        /// IAsyncResult returned by BeginreleaseSendMail.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndreleaseSendMail(out ServiceResult result1, System.IAsyncResult result)
        {
            return base.Channel.EndreleaseSendMail(out result1, result);
        }
        
        private System.IAsyncResult OnBeginreleaseSendMail(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 holds the idList that releaseSendMailAsync boxed.
            PropArray idList = ((PropArray)(inValues[0]));
            return this.BeginreleaseSendMail(idList, callback, asyncState);
        }
        
        private object[] OnEndreleaseSendMail(System.IAsyncResult result)
        {
            ServiceResult result1 = this.GetDefaultValueForInitialization<ServiceResult>();
            uint retVal = this.EndreleaseSendMail(out result1, result);
            // { result1, retVal } order matches the other uint-returning mailbox calls, so
            // releaseSendMailCompletedEventArgs sees the ServiceResult first.
            return new object[] {
                    result1,
                    retVal};
        }
        
        private void OnreleaseSendMailCompleted(object state)
        {
            if ((this.releaseSendMailCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // A fault from EndreleaseSendMail is carried in e.Error here rather than thrown on
                // this thread.
                this.releaseSendMailCompleted(this, new releaseSendMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void releaseSendMailAsync(PropArray idList)
        {
            this.releaseSendMailAsync(idList, null);
        }
        
        public void releaseSendMailAsync(PropArray idList, object userState)
        {
            if ((this.onBeginreleaseSendMailDelegate == null))
            {
                this.onBeginreleaseSendMailDelegate = new BeginOperationDelegate(this.OnBeginreleaseSendMail);
            }
            if ((this.onEndreleaseSendMailDelegate == null))
            {
                this.onEndreleaseSendMailDelegate = new EndOperationDelegate(this.OnEndreleaseSendMail);
            }
            if ((this.onreleaseSendMailCompletedDelegate == null))
            {
                this.onreleaseSendMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreleaseSendMailCompleted);
            }
            // The single-element array must match the index read in OnBeginreleaseSendMail.
            base.InvokeAsync(this.onBeginreleaseSendMailDelegate, new object[] {
                        idList}, this.onEndreleaseSendMailDelegate, this.onreleaseSendMailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Mirrors getSendMailList: no inputs, the status is returned and the list arrives through
        /// mailList.
        /// </summary>
        public ServiceResult getReceiveMailList(out PropArray mailList)
        {
            return base.Channel.getReceiveMailList(out mailList);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetReceiveMailList(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegingetReceiveMailList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetReceiveMailList(out PropArray mailList, System.IAsyncResult result)
        {
            return base.Channel.EndgetReceiveMailList(out mailList, result);
        }
        
        private System.IAsyncResult OnBegingetReceiveMailList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // As in OnBegingetSendMailList, inValues is null and unused.
            return this.BegingetReceiveMailList(callback, asyncState);
        }
        
        private object[] OnEndgetReceiveMailList(System.IAsyncResult result)
        {
            PropArray mailList = this.GetDefaultValueForInitialization<PropArray>();
            ServiceResult retVal = this.EndgetReceiveMailList(out mailList, result);
            // { mailList, retVal }: the list first, then the ServiceResult.
            return new object[] {
                    mailList,
                    retVal};
        }
        
        private void OngetReceiveMailListCompleted(object state)
        {
            if ((this.getReceiveMailListCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Wraps the raw result array in getReceiveMailListCompletedEventArgs together with
                // error, cancellation flag and userState.
                this.getReceiveMailListCompleted(this, new getReceiveMailListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getReceiveMailListAsync()
        {
            this.getReceiveMailListAsync(null);
        }
        
        public void getReceiveMailListAsync(object userState)
        {
            if ((this.onBegingetReceiveMailListDelegate == null))
            {
                this.onBegingetReceiveMailListDelegate = new BeginOperationDelegate(this.OnBegingetReceiveMailList);
            }
            if ((this.onEndgetReceiveMailListDelegate == null))
            {
                this.onEndgetReceiveMailListDelegate = new EndOperationDelegate(this.OnEndgetReceiveMailList);
            }
            if ((this.ongetReceiveMailListCompletedDelegate == null))
            {
                this.ongetReceiveMailListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetReceiveMailListCompleted);
            }
            // No argument array is needed, so null is passed as inValues.
            base.InvokeAsync(this.onBegingetReceiveMailListDelegate, null, this.onEndgetReceiveMailListDelegate, this.ongetReceiveMailListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no arguments and returns only a ServiceResult, so its asynchronous result array
        /// carries a single element.
        /// </summary>
        public ServiceResult receiveMail()
        {
            return base.Channel.receiveMail();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreceiveMail(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginreceiveMail(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndreceiveMail(System.IAsyncResult result)
        {
            return base.Channel.EndreceiveMail(result);
        }
        
        private System.IAsyncResult OnBeginreceiveMail(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The operation has no inputs, so inValues is null and is not read.
            return this.BeginreceiveMail(callback, asyncState);
        }
        
        private object[] OnEndreceiveMail(System.IAsyncResult result)
        {
            ServiceResult retVal = this.EndreceiveMail(result);
            // Single-element array { retVal }, because there are no out values to place before the
            // return value.
            return new object[] {
                    retVal};
        }
        
        private void OnreceiveMailCompleted(object state)
        {
            if ((this.receiveMailCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // e.Results here holds only the ServiceResult built by OnEndreceiveMail.
                this.receiveMailCompleted(this, new receiveMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void receiveMailAsync()
        {
            this.receiveMailAsync(null);
        }
        
        public void receiveMailAsync(object userState)
        {
            if ((this.onBeginreceiveMailDelegate == null))
            {
                this.onBeginreceiveMailDelegate = new BeginOperationDelegate(this.OnBeginreceiveMail);
            }
            if ((this.onEndreceiveMailDelegate == null))
            {
                this.onEndreceiveMailDelegate = new EndOperationDelegate(this.OnEndreceiveMail);
            }
            if ((this.onreceiveMailCompletedDelegate == null))
            {
                this.onreceiveMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreceiveMailCompleted);
            }
            // Passes null as inValues, matching the no-argument OnBeginreceiveMail.
            base.InvokeAsync(this.onBeginreceiveMailDelegate, null, this.onEndreceiveMailDelegate, this.onreceiveMailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the channel's uint and sets the ServiceResult out value; idList is forwarded
        /// without inspection.
        /// </summary>
        public uint deleteReceiveMail(out ServiceResult result, PropArray idList)
        {
            return base.Channel.deleteReceiveMail(out result, idList);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteReceiveMail(PropArray idList, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegindeleteReceiveMail(idList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EnddeleteReceiveMail(out ServiceResult result1, System.IAsyncResult result)
        {
            return base.Channel.EnddeleteReceiveMail(out result1, result);
        }
        
        private System.IAsyncResult OnBegindeleteReceiveMail(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 is the idList boxed by deleteReceiveMailAsync.
            PropArray idList = ((PropArray)(inValues[0]));
            return this.BegindeleteReceiveMail(idList, callback, asyncState);
        }
        
        private object[] OnEnddeleteReceiveMail(System.IAsyncResult result)
        {
            ServiceResult result1 = this.GetDefaultValueForInitialization<ServiceResult>();
            uint retVal = this.EnddeleteReceiveMail(out result1, result);
            // { result1, retVal }: ServiceResult first, uint second.
            return new object[] {
                    result1,
                    retVal};
        }
        
        private void OndeleteReceiveMailCompleted(object state)
        {
            if ((this.deleteReceiveMailCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Handlers must inspect e.Error and e.Cancelled before trusting the results in
                // deleteReceiveMailCompletedEventArgs.
                this.deleteReceiveMailCompleted(this, new deleteReceiveMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteReceiveMailAsync(PropArray idList)
        {
            this.deleteReceiveMailAsync(idList, null);
        }
        
        public void deleteReceiveMailAsync(PropArray idList, object userState)
        {
            if ((this.onBegindeleteReceiveMailDelegate == null))
            {
                this.onBegindeleteReceiveMailDelegate = new BeginOperationDelegate(this.OnBegindeleteReceiveMail);
            }
            if ((this.onEnddeleteReceiveMailDelegate == null))
            {
                this.onEnddeleteReceiveMailDelegate = new EndOperationDelegate(this.OnEnddeleteReceiveMail);
            }
            if ((this.ondeleteReceiveMailCompletedDelegate == null))
            {
                this.ondeleteReceiveMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteReceiveMailCompleted);
            }
            // Boxes idList alone; its position must stay at 0 for OnBegindeleteReceiveMail.
            base.InvokeAsync(this.onBegindeleteReceiveMailDelegate, new object[] {
                        idList}, this.onEnddeleteReceiveMailDelegate, this.ondeleteReceiveMailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that takes the wrapped request message; the language allows
        /// reaching it only through a PrintServicePortType reference, which is how the unwrapped
        /// overload below calls it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        submitReceiveMailResponse TalviTec.PPSP.PrintService.PrintServicePortType.submitReceiveMail(submitReceiveMailRequest request)
        {
            return base.Channel.submitReceiveMail(request);
        }
        
        /// <summary>
        /// Builds a submitReceiveMailRequest from the four arguments and sends it, then splits the
        /// response: its result goes to the out parameter and its id is returned.
        /// </summary>
        public uint submitReceiveMail(PropArray idList, string vpName, bool isPrintContents, uint trayNo, out ServiceResult result)
        {
            submitReceiveMailRequest inValue = new submitReceiveMailRequest();
            inValue.idList = idList;
            inValue.vpName = vpName;
            inValue.isPrintContents = isPrintContents;
            inValue.trayNo = trayNo;
            // The cast to the interface selects the explicit member above; without it the call
            // would not bind, because the public submitReceiveMail takes separate arguments rather
            // than a request object.
            submitReceiveMailResponse retVal = ((PrintServicePortType)(this)).submitReceiveMail(inValue);
            result = retVal.result;
            return retVal.id;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginsubmitReceiveMail(submitReceiveMailRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsubmitReceiveMail(request, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the arguments exactly as the blocking overload does and starts the call through
        /// the explicit Begin member; the returned IAsyncResult must be passed to the public
        /// EndsubmitReceiveMail.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsubmitReceiveMail(PropArray idList, string vpName, bool isPrintContents, uint trayNo, System.AsyncCallback callback, object asyncState)
        {
            submitReceiveMailRequest inValue = new submitReceiveMailRequest();
            inValue.idList = idList;
            inValue.vpName = vpName;
            inValue.isPrintContents = isPrintContents;
            inValue.trayNo = trayNo;
            return ((PrintServicePortType)(this)).BeginsubmitReceiveMail(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        submitReceiveMailResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndsubmitReceiveMail(System.IAsyncResult result)
        {
            return base.Channel.EndsubmitReceiveMail(result);
        }
        
        /// <summary>
        /// Argument order differs from EnddeleteSendMail: the IAsyncResult comes first and the out
        /// ServiceResult second.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndsubmitReceiveMail(System.IAsyncResult result, out ServiceResult result1)
        {
            // Calls the explicit End member through the interface cast to get the whole response,
            // then returns its id and sets the out value from its result.
            submitReceiveMailResponse retVal = ((PrintServicePortType)(this)).EndsubmitReceiveMail(result);
            result1 = retVal.result;
            return retVal.id;
        }
        
        /// <summary>
        /// Unpacks the four arguments in the order submitReceiveMailAsync boxed them: idList,
        /// vpName, isPrintContents, trayNo.
        /// </summary>
        private System.IAsyncResult OnBeginsubmitReceiveMail(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            PropArray idList = ((PropArray)(inValues[0]));
            string vpName = ((string)(inValues[1]));
            // Unboxing needs the exact boxed type. submitReceiveMailAsync boxes a bool at index 2
            // and a uint at index 3, so both casts succeed; a boxed int at index 3 would throw
            // InvalidCastException.
            bool isPrintContents = ((bool)(inValues[2]));
            uint trayNo = ((uint)(inValues[3]));
            return this.BeginsubmitReceiveMail(idList, vpName, isPrintContents, trayNo, callback, asyncState);
        }
        
        private object[] OnEndsubmitReceiveMail(System.IAsyncResult result)
        {
            // Placeholder value; it is replaced through the out argument of EndsubmitReceiveMail.
            ServiceResult result1 = this.GetDefaultValueForInitialization<ServiceResult>();
            uint retVal = this.EndsubmitReceiveMail(result, out result1);
            // { result1, retVal }: the ServiceResult from the response first, then the returned
            // id.
            return new object[] {
                    result1,
                    retVal};
        }
        
        private void OnsubmitReceiveMailCompleted(object state)
        {
            if ((this.submitReceiveMailCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Forwards e.Results, e.Error, e.Cancelled and e.UserState unchanged into
                // submitReceiveMailCompletedEventArgs.
                this.submitReceiveMailCompleted(this, new submitReceiveMailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void submitReceiveMailAsync(PropArray idList, string vpName, bool isPrintContents, uint trayNo)
        {
            // Forwards with a null userState.
            this.submitReceiveMailAsync(idList, vpName, isPrintContents, trayNo, null);
        }
        
        public void submitReceiveMailAsync(PropArray idList, string vpName, bool isPrintContents, uint trayNo, object userState)
        {
            if ((this.onBeginsubmitReceiveMailDelegate == null))
            {
                this.onBeginsubmitReceiveMailDelegate = new BeginOperationDelegate(this.OnBeginsubmitReceiveMail);
            }
            if ((this.onEndsubmitReceiveMailDelegate == null))
            {
                this.onEndsubmitReceiveMailDelegate = new EndOperationDelegate(this.OnEndsubmitReceiveMail);
            }
            if ((this.onsubmitReceiveMailCompletedDelegate == null))
            {
                this.onsubmitReceiveMailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsubmitReceiveMailCompleted);
            }
            // The four boxed values must stay in this order for the index-based reads in
            // OnBeginsubmitReceiveMail.
            base.InvokeAsync(this.onBeginsubmitReceiveMailDelegate, new object[] {
                        idList,
                        vpName,
                        isPrintContents,
                        trayNo}, this.onEndsubmitReceiveMailDelegate, this.onsubmitReceiveMailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the id and returns the ServiceResult, with the property dictionary arriving
        /// through props.
        /// </summary>
        public ServiceResult getReceiveMailProps(out PropDict props, uint id)
        {
            return base.Channel.getReceiveMailProps(out props, id);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetReceiveMailProps(uint id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegingetReceiveMailProps(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetReceiveMailProps(out PropDict props, System.IAsyncResult result)
        {
            return base.Channel.EndgetReceiveMailProps(out props, result);
        }
        
        private System.IAsyncResult OnBegingetReceiveMailProps(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // id was boxed as uint by getReceiveMailPropsAsync, so this unboxing cast matches the
            // stored type.
            uint id = ((uint)(inValues[0]));
            return this.BegingetReceiveMailProps(id, callback, asyncState);
        }
        
        private object[] OnEndgetReceiveMailProps(System.IAsyncResult result)
        {
            PropDict props = this.GetDefaultValueForInitialization<PropDict>();
            ServiceResult retVal = this.EndgetReceiveMailProps(out props, result);
            // { props, retVal }: the dictionary first, then the ServiceResult.
            return new object[] {
                    props,
                    retVal};
        }
        
        private void OngetReceiveMailPropsCompleted(object state)
        {
            if ((this.getReceiveMailPropsCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // As elsewhere, a fault raised while ending the call is only visible through
                // e.Error in the raised event.
                this.getReceiveMailPropsCompleted(this, new getReceiveMailPropsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getReceiveMailPropsAsync(uint id)
        {
            this.getReceiveMailPropsAsync(id, null);
        }
        
        public void getReceiveMailPropsAsync(uint id, object userState)
        {
            if ((this.onBegingetReceiveMailPropsDelegate == null))
            {
                this.onBegingetReceiveMailPropsDelegate = new BeginOperationDelegate(this.OnBegingetReceiveMailProps);
            }
            if ((this.onEndgetReceiveMailPropsDelegate == null))
            {
                this.onEndgetReceiveMailPropsDelegate = new EndOperationDelegate(this.OnEndgetReceiveMailProps);
            }
            if ((this.ongetReceiveMailPropsCompletedDelegate == null))
            {
                this.ongetReceiveMailPropsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetReceiveMailPropsCompleted);
            }
            // id is boxed here and unboxed at index 0 in OnBegingetReceiveMailProps.
            base.InvokeAsync(this.onBegingetReceiveMailPropsDelegate, new object[] {
                        id}, this.onEndgetReceiveMailPropsDelegate, this.ongetReceiveMailPropsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that carries the wrapped request and response messages for the
        /// profile list; the unwrapped overloads reach it through an interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCMYKInputProfileListResponse TalviTec.PPSP.PrintService.PrintServicePortType.getCMYKInputProfileList(getCMYKInputProfileListRequest request)
        {
            return base.Channel.getCMYKInputProfileList(request);
        }
        
        /// <summary>
        /// Wraps props in a getCMYKInputProfileListRequest, returns the response's resInfo and
        /// hands back its status through the out parameter. Unlike the mailbox calls, status here
        /// is a ResourceResult rather than a ServiceResult.
        /// </summary>
        public PropArray getCMYKInputProfileList(PropDict props, out ResourceResult status)
        {
            getCMYKInputProfileListRequest inValue = new getCMYKInputProfileListRequest();
            inValue.props = props;
            getCMYKInputProfileListResponse retVal = ((PrintServicePortType)(this)).getCMYKInputProfileList(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetCMYKInputProfileList(getCMYKInputProfileListRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegingetCMYKInputProfileList(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetCMYKInputProfileList(PropDict props, System.AsyncCallback callback, object asyncState)
        {
            getCMYKInputProfileListRequest inValue = new getCMYKInputProfileListRequest();
            inValue.props = props;
            // The cast routes to the explicit Begin member, which forwards the packed request to
            // the channel.
            return ((PrintServicePortType)(this)).BegingetCMYKInputProfileList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCMYKInputProfileListResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetCMYKInputProfileList(System.IAsyncResult result)
        {
            return base.Channel.EndgetCMYKInputProfileList(result);
        }
        
        /// <summary>
        /// Splits the response the same way as the blocking overload: resInfo is returned and
        /// status is set from the same response object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetCMYKInputProfileList(System.IAsyncResult result, out ResourceResult status)
        {
            getCMYKInputProfileListResponse retVal = ((PrintServicePortType)(this)).EndgetCMYKInputProfileList(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        private System.IAsyncResult OnBegingetCMYKInputProfileList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Index 0 holds the PropDict boxed by getCMYKInputProfileListAsync.
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetCMYKInputProfileList(props, callback, asyncState);
        }
        
        private object[] OnEndgetCMYKInputProfileList(System.IAsyncResult result)
        {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropArray retVal = this.EndgetCMYKInputProfileList(result, out status);
            // { status, retVal }: the ResourceResult first, then the PropArray list, so
            // getCMYKInputProfileListCompletedEventArgs receives them in that order.
            return new object[] {
                    status,
                    retVal};
        }
        
        private void OngetCMYKInputProfileListCompleted(object state)
        {
            if ((this.getCMYKInputProfileListCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getCMYKInputProfileListCompleted(this, new getCMYKInputProfileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getCMYKInputProfileListAsync(PropDict props)
        {
            this.getCMYKInputProfileListAsync(props, null);
        }
        
        public void getCMYKInputProfileListAsync(PropDict props, object userState)
        {
            if ((this.onBegingetCMYKInputProfileListDelegate == null))
            {
                this.onBegingetCMYKInputProfileListDelegate = new BeginOperationDelegate(this.OnBegingetCMYKInputProfileList);
            }
            if ((this.onEndgetCMYKInputProfileListDelegate == null))
            {
                this.onEndgetCMYKInputProfileListDelegate = new EndOperationDelegate(this.OnEndgetCMYKInputProfileList);
            }
            if ((this.ongetCMYKInputProfileListCompletedDelegate == null))
            {
                this.ongetCMYKInputProfileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCMYKInputProfileListCompleted);
            }
            // props is the only argument, boxed at index 0.
            base.InvokeAsync(this.onBegingetCMYKInputProfileListDelegate, new object[] {
                        props}, this.onEndgetCMYKInputProfileListDelegate, this.ongetCMYKInputProfileListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes bForce and fileList straight to the channel and returns only a ResourceResult;
        /// nothing here checks fileList.
        /// </summary>
        public ResourceResult deleteCMYKInputProfile(bool bForce, PropArray fileList)
        {
            return base.Channel.deleteCMYKInputProfile(bForce, fileList);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteCMYKInputProfile(bool bForce, PropArray fileList, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegindeleteCMYKInputProfile(bForce, fileList, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EnddeleteCMYKInputProfile(System.IAsyncResult result)
        {
            return base.Channel.EnddeleteCMYKInputProfile(result);
        }
        
        private System.IAsyncResult OnBegindeleteCMYKInputProfile(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // bForce was boxed at index 0 and fileList at index 1, in the order
            // deleteCMYKInputProfileAsync built the array; the bool cast requires a boxed bool at
            // index 0.
            bool bForce = ((bool)(inValues[0]));
            PropArray fileList = ((PropArray)(inValues[1]));
            return this.BegindeleteCMYKInputProfile(bForce, fileList, callback, asyncState);
        }
        
        private object[] OnEnddeleteCMYKInputProfile(System.IAsyncResult result)
        {
            ResourceResult retVal = this.EnddeleteCMYKInputProfile(result);
            // Single-element array { retVal }, since the operation has no out values.
            return new object[] {
                    retVal};
        }
        
        private void OndeleteCMYKInputProfileCompleted(object state)
        {
            if ((this.deleteCMYKInputProfileCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Delivers the ResourceResult inside e.Results, together with any error captured
                // by InvokeAsync.
                this.deleteCMYKInputProfileCompleted(this, new deleteCMYKInputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteCMYKInputProfileAsync(bool bForce, PropArray fileList)
        {
            this.deleteCMYKInputProfileAsync(bForce, fileList, null);
        }
        
        public void deleteCMYKInputProfileAsync(bool bForce, PropArray fileList, object userState)
        {
            if ((this.onBegindeleteCMYKInputProfileDelegate == null))
            {
                this.onBegindeleteCMYKInputProfileDelegate = new BeginOperationDelegate(this.OnBegindeleteCMYKInputProfile);
            }
            if ((this.onEnddeleteCMYKInputProfileDelegate == null))
            {
                this.onEnddeleteCMYKInputProfileDelegate = new EndOperationDelegate(this.OnEnddeleteCMYKInputProfile);
            }
            if ((this.ondeleteCMYKInputProfileCompletedDelegate == null))
            {
                this.ondeleteCMYKInputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteCMYKInputProfileCompleted);
            }
            // The array order bForce, fileList must match the indexes read in
            // OnBegindeleteCMYKInputProfile.
            base.InvokeAsync(this.onBegindeleteCMYKInputProfileDelegate, new object[] {
                        bForce,
                        fileList}, this.onEnddeleteCMYKInputProfileDelegate, this.ondeleteCMYKInputProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for the wrapped attribute request; it is reached through the
        /// interface cast in the overload below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCMYKInputProfileAttributeResponse TalviTec.PPSP.PrintService.PrintServicePortType.getCMYKInputProfileAttribute(getCMYKInputProfileAttributeRequest request)
        {
            return base.Channel.getCMYKInputProfileAttribute(request);
        }
        
        /// <summary>
        /// Same request and response handling as getCMYKInputProfileList, except that the returned
        /// resInfo is a PropDict rather than a PropArray.
        /// </summary>
        public PropDict getCMYKInputProfileAttribute(PropDict props, out ResourceResult status)
        {
            getCMYKInputProfileAttributeRequest inValue = new getCMYKInputProfileAttributeRequest();
            inValue.props = props;
            getCMYKInputProfileAttributeResponse retVal = ((PrintServicePortType)(this)).getCMYKInputProfileAttribute(inValue);
            status = retVal.status;
            return retVal.resInfo;
        }
    }
}
