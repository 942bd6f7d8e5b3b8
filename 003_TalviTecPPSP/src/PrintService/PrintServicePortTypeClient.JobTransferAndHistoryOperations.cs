#pragma warning disable 1591

namespace TalviTec.PPSP.PrintService {

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Starts the event-based call for cancelSaveJobAnalysisData, which takes no arguments. It
        /// passes null where other operations pass an object array, so the begin handler it points
        /// to receives null for inValues and must not index it.
        /// </summary>
        public void cancelSaveJobAnalysisDataAsync(object userState) {
            // Each delegate is built only while its field is still null. Later calls on the same
            // client instance reuse the same delegate objects instead of allocating new ones.
            if ((this.onBegincancelSaveJobAnalysisDataDelegate == null)) {
                this.onBegincancelSaveJobAnalysisDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelSaveJobAnalysisData);
            }
            if ((this.onEndcancelSaveJobAnalysisDataDelegate == null)) {
                this.onEndcancelSaveJobAnalysisDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelSaveJobAnalysisData);
            }
            if ((this.oncancelSaveJobAnalysisDataCompletedDelegate == null)) {
                this.oncancelSaveJobAnalysisDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelSaveJobAnalysisDataCompleted);
            }
            // InvokeAsync returns at once. userState comes back unchanged as UserState in the
            // completed event args, and the completion is posted through the synchronization
            // context that was current when this call was made, so on a UI thread the event
            // handler runs on that thread.
            this.InvokeAsync(this.onBegincancelSaveJobAnalysisDataDelegate, null, this.onEndcancelSaveJobAnalysisDataDelegate, this.oncancelSaveJobAnalysisDataCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation that takes the already wrapped request message and
        /// forwards it unchanged to the channel proxy. The call blocks until the reply message
        /// arrives, and transport or service faults surface from it as exceptions. It is reachable
        /// only through a PrintServicePortType reference, and the Advanced browsable state keeps it
        /// out of default IntelliSense lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        transferJobResponse PrintServicePortType.transferJob(transferJobRequest request) {
            return base.Channel.transferJob(request);
        }
        
        /// <summary>
        /// Blocking form that takes the ten request fields as plain arguments. It fills a new
        /// transferJobRequest field by field, sends it through the message-level implementation
        /// above, and returns only the result carried in the response. No argument is validated
        /// here; nulls and empty strings go to the service as given.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult transferJob(PropArray jobs, string folder, transferJobProtocol protocol, string dest, bool sendMail, PropArray to, string subject, string mailContents, bool compress, bool del) {
            transferJobRequest inValue = new transferJobRequest();
            inValue.jobs = jobs;
            inValue.folder = folder;
            inValue.protocol = protocol;
            inValue.dest = dest;
            inValue.sendMail = sendMail;
            inValue.to = to;
            inValue.subject = subject;
            inValue.mailContents = mailContents;
            inValue.compress = compress;
            inValue.del = del;
            // The cast to the interface is required because the message-level transferJob is
            // implemented explicitly. Without it, no overload on the class accepts a
            // transferJobRequest and the call would not compile.
            transferJobResponse retVal = ((PrintServicePortType)(this)).transferJob(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the channel's asynchronous send of an already built request and returns its
        /// IAsyncResult. callback and asyncState pass through untouched, and the same IAsyncResult
        /// must later be handed to EndtransferJob to collect the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegintransferJob(transferJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegintransferJob(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegintransferJob(PropArray jobs, string folder, transferJobProtocol protocol, string dest, bool sendMail, PropArray to, string subject, string mailContents, bool compress, bool del, System.AsyncCallback callback, object asyncState) {
            transferJobRequest inValue = new transferJobRequest();
            inValue.jobs = jobs;
            inValue.folder = folder;
            inValue.protocol = protocol;
            inValue.dest = dest;
            inValue.sendMail = sendMail;
            inValue.to = to;
            inValue.subject = subject;
            inValue.mailContents = mailContents;
            inValue.compress = compress;
            inValue.del = del;
            // Goes through the interface for the same reason as the blocking form: only the
            // explicit implementation accepts the wrapped request.
            return ((PrintServicePortType)(this)).BegintransferJob(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BegintransferJob. By the usual Begin/End convention it waits
        /// if the reply has not arrived yet, and it rethrows any failure from the exchange.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        transferJobResponse PrintServicePortType.EndtransferJob(System.IAsyncResult result) {
            return base.Channel.EndtransferJob(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndtransferJob(System.IAsyncResult result) {
            transferJobResponse retVal = ((PrintServicePortType)(this)).EndtransferJob(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Begin delegate given to InvokeAsync. It reads the ten values back in exactly the order
        /// transferJobAsync stored them, index 0 jobs through index 9 del. The bool casts unbox, so
        /// each boxed value must be exactly the named type. If folder and sendMail traded places in
        /// the array, the call would fail here with InvalidCastException before anything is sent.
        /// </summary>
        private System.IAsyncResult OnBegintransferJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray jobs = ((PropArray)(inValues[0]));
            string folder = ((string)(inValues[1]));
            transferJobProtocol protocol = ((transferJobProtocol)(inValues[2]));
            string dest = ((string)(inValues[3]));
            bool sendMail = ((bool)(inValues[4]));
            PropArray to = ((PropArray)(inValues[5]));
            string subject = ((string)(inValues[6]));
            string mailContents = ((string)(inValues[7]));
            bool compress = ((bool)(inValues[8]));
            bool del = ((bool)(inValues[9]));
            return this.BegintransferJob(jobs, folder, protocol, dest, sendMail, to, subject, mailContents, compress, del, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate that InvokeAsync calls once the channel signals completion. The one-element
        /// array it returns becomes Results of the completed event args, with the ServiceResult at
        /// index 0. An exception thrown by EndtransferJob here is caught by InvokeAsync and
        /// reported through Error instead of propagating.
        /// </summary>
        private object[] OnEndtransferJob(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndtransferJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback posted by InvokeAsync. Its state is the
        /// InvokeAsyncCompletedEventArgs built by ClientBase, whose Results, Error, Cancelled and
        /// UserState are copied into transferJobCompletedEventArgs. If nobody has subscribed to
        /// transferJobCompleted, nothing happens, so both the result and any error of that call are
        /// silently dropped.
        /// </summary>
        private void OntransferJobCompleted(object state) {
            if ((this.transferJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.transferJobCompleted(this, new transferJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state. It forwards null, so handlers of transferJobCompleted see a
        /// null UserState and cannot tell overlapping calls apart by it.
        /// </summary>
        public void transferJobAsync(PropArray jobs, string folder, transferJobProtocol protocol, string dest, bool sendMail, PropArray to, string subject, string mailContents, bool compress, bool del) {
            this.transferJobAsync(jobs, folder, protocol, dest, sendMail, to, subject, mailContents, compress, del, null);
        }
        
        /// <summary>
        /// Event-based entry point. It ensures the begin, end and completion delegates exist, then
        /// queues the call. The object array built below fixes the argument order that
        /// OnBegintransferJob reads back.
        /// </summary>
        public void transferJobAsync(PropArray jobs, string folder, transferJobProtocol protocol, string dest, bool sendMail, PropArray to, string subject, string mailContents, bool compress, bool del, object userState) {
            if ((this.onBegintransferJobDelegate == null)) {
                this.onBegintransferJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegintransferJob);
            }
            if ((this.onEndtransferJobDelegate == null)) {
                this.onEndtransferJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndtransferJob);
            }
            if ((this.ontransferJobCompletedDelegate == null)) {
                this.ontransferJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OntransferJobCompleted);
            }
            // The array is positional, so adding, removing or reordering an element here requires
            // the same change to the indexes in OnBegintransferJob. The outcome arrives only
            // through the transferJobCompleted event.
            this.InvokeAsync(this.onBegintransferJobDelegate, new object[] {
                        jobs,
                        folder,
                        protocol,
                        dest,
                        sendMail,
                        to,
                        subject,
                        mailContents,
                        compress,
                        del}, this.onEndtransferJobDelegate, this.ontransferJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level sendMailJob, forwarding the wrapped request straight to the channel and
        /// returning the wrapped response. It is explicit and hidden from default IntelliSense like
        /// the other message-level members.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendMailJobResponse PrintServicePortType.sendMailJob(sendMailJobRequest request) {
            return base.Channel.sendMailJob(request);
        }
        
        /// <summary>
        /// Blocking form that copies nine arguments into a sendMailJobRequest, including the timer
        /// flag with its hour and minute, and returns the response's result. hour and minute are
        /// passed through as given; nothing here checks their range or whether timer is set.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult sendMailJob(PropArray jobs, PropArray to, string subject, string mailContents, bool timer, int hour, int minute, bool notify, bool del) {
            sendMailJobRequest inValue = new sendMailJobRequest();
            inValue.jobs = jobs;
            inValue.to = to;
            inValue.subject = subject;
            inValue.mailContents = mailContents;
            inValue.timer = timer;
            inValue.hour = hour;
            inValue.minute = minute;
            inValue.notify = notify;
            inValue.del = del;
            // Goes through the interface because only the explicit implementation takes the
            // request message.
            sendMailJobResponse retVal = ((PrintServicePortType)(this)).sendMailJob(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the asynchronous send of a built sendMailJobRequest. callback and asyncState are
        /// passed to the channel untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsendMailJob(sendMailJobRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsendMailJob(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsendMailJob(PropArray jobs, PropArray to, string subject, string mailContents, bool timer, int hour, int minute, bool notify, bool del, System.AsyncCallback callback, object asyncState) {
            sendMailJobRequest inValue = new sendMailJobRequest();
            inValue.jobs = jobs;
            inValue.to = to;
            inValue.subject = subject;
            inValue.mailContents = mailContents;
            inValue.timer = timer;
            inValue.hour = hour;
            inValue.minute = minute;
            inValue.notify = notify;
            inValue.del = del;
            return ((PrintServicePortType)(this)).BeginsendMailJob(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the reply for a call begun with BeginsendMailJob and rethrows any failure of
        /// the exchange.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        sendMailJobResponse PrintServicePortType.EndsendMailJob(System.IAsyncResult result) {
            return base.Channel.EndsendMailJob(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsendMailJob(System.IAsyncResult result) {
            sendMailJobResponse retVal = ((PrintServicePortType)(this)).EndsendMailJob(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Indexes 0 to 8 mirror the array in sendMailJobAsync: jobs, to, subject, mailContents,
        /// timer, hour, minute, notify, del. hour and minute are boxed as int, so the (int)
        /// unboxing succeeds. A long or short stored in those slots would throw
        /// InvalidCastException even for a value such as 9.
        /// </summary>
        private System.IAsyncResult OnBeginsendMailJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray jobs = ((PropArray)(inValues[0]));
            PropArray to = ((PropArray)(inValues[1]));
            string subject = ((string)(inValues[2]));
            string mailContents = ((string)(inValues[3]));
            bool timer = ((bool)(inValues[4]));
            int hour = ((int)(inValues[5]));
            int minute = ((int)(inValues[6]));
            bool notify = ((bool)(inValues[7]));
            bool del = ((bool)(inValues[8]));
            return this.BeginsendMailJob(jobs, to, subject, mailContents, timer, hour, minute, notify, del, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single ServiceResult as Results[0] for the completed event args. An exception
        /// thrown here is captured by InvokeAsync and delivered through Error.
        /// </summary>
        private object[] OnEndsendMailJob(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsendMailJob(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises sendMailJobCompleted with the outcome copied from ClientBase's args. With no
        /// subscriber, the call's result and any error are lost.
        /// </summary>
        private void OnsendMailJobCompleted(object state) {
            if ((this.sendMailJobCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.sendMailJobCompleted(this, new sendMailJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void sendMailJobAsync(PropArray jobs, PropArray to, string subject, string mailContents, bool timer, int hour, int minute, bool notify, bool del) {
            this.sendMailJobAsync(jobs, to, subject, mailContents, timer, hour, minute, notify, del, null);
        }
        
        /// <summary>
        /// Creates each delegate once per client instance, then queues the call. The nine-element
        /// array's order is the contract with OnBeginsendMailJob.
        /// </summary>
        public void sendMailJobAsync(PropArray jobs, PropArray to, string subject, string mailContents, bool timer, int hour, int minute, bool notify, bool del, object userState) {
            if ((this.onBeginsendMailJobDelegate == null)) {
                this.onBeginsendMailJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsendMailJob);
            }
            if ((this.onEndsendMailJobDelegate == null)) {
                this.onEndsendMailJobDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsendMailJob);
            }
            if ((this.onsendMailJobCompletedDelegate == null)) {
                this.onsendMailJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsendMailJobCompleted);
            }
            // Keep this element order identical to the indexes read in OnBeginsendMailJob. The
            // event is the only place the result appears.
            this.InvokeAsync(this.onBeginsendMailJobDelegate, new object[] {
                        jobs,
                        to,
                        subject,
                        mailContents,
                        timer,
                        hour,
                        minute,
                        notify,
                        del}, this.onEndsendMailJobDelegate, this.onsendMailJobCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level printJobHistory that passes the wrapped request to the channel and returns
        /// the wrapped response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        printJobHistoryResponse PrintServicePortType.printJobHistory(printJobHistoryRequest request) {
            return base.Channel.printJobHistory(request);
        }
        
        /// <summary>
        /// Blocking form. tray is a uint while mode, sort and authMode are int. startDate and
        /// endDate are copied as given, and nothing here checks that startDate comes before endDate
        /// or normalises their DateTimeKind. user and pass are copied into the request along with
        /// the other fields.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult printJobHistory(int requestID, uint tray, int mode, int sort, System.DateTime startDate, System.DateTime endDate, int authMode, string user, string pass) {
            printJobHistoryRequest inValue = new printJobHistoryRequest();
            inValue.requestID = requestID;
            inValue.tray = tray;
            inValue.mode = mode;
            inValue.sort = sort;
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.authMode = authMode;
            inValue.user = user;
            inValue.pass = pass;
            // The interface cast reaches the explicit message-level implementation. The result
            // field alone is returned.
            printJobHistoryResponse retVal = ((PrintServicePortType)(this)).printJobHistory(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Begins the asynchronous send of an already built printJobHistoryRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginprintJobHistory(printJobHistoryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginprintJobHistory(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintJobHistory(int requestID, uint tray, int mode, int sort, System.DateTime startDate, System.DateTime endDate, int authMode, string user, string pass, System.AsyncCallback callback, object asyncState) {
            printJobHistoryRequest inValue = new printJobHistoryRequest();
            inValue.requestID = requestID;
            inValue.tray = tray;
            inValue.mode = mode;
            inValue.sort = sort;
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.authMode = authMode;
            inValue.user = user;
            inValue.pass = pass;
            return ((PrintServicePortType)(this)).BeginprintJobHistory(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call from BeginprintJobHistory, rethrowing failures of the exchange.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        printJobHistoryResponse PrintServicePortType.EndprintJobHistory(System.IAsyncResult result) {
            return base.Channel.EndprintJobHistory(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndprintJobHistory(System.IAsyncResult result) {
            printJobHistoryResponse retVal = ((PrintServicePortType)(this)).EndprintJobHistory(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Unpacks the nine values stored by printJobHistoryAsync.
        /// </summary>
        private System.IAsyncResult OnBeginprintJobHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int requestID = ((int)(inValues[0]));
            // tray was boxed as a uint, so this unboxing matches. An int boxed in that slot would
            // throw InvalidCastException, even for a value like 1, because unboxing requires the
            // exact type.
            uint tray = ((uint)(inValues[1]));
            int mode = ((int)(inValues[2]));
            int sort = ((int)(inValues[3]));
            // DateTime is a struct, so both dates are unboxed copies of the values passed to
            // printJobHistoryAsync.
            System.DateTime startDate = ((System.DateTime)(inValues[4]));
            System.DateTime endDate = ((System.DateTime)(inValues[5]));
            int authMode = ((int)(inValues[6]));
            string user = ((string)(inValues[7]));
            string pass = ((string)(inValues[8]));
            return this.BeginprintJobHistory(requestID, tray, mode, sort, startDate, endDate, authMode, user, pass, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ServiceResult as Results[0] for printJobHistoryCompletedEventArgs.
        /// </summary>
        private object[] OnEndprintJobHistory(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndprintJobHistory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Copies the ClientBase outcome into printJobHistoryCompletedEventArgs and raises the
        /// event. Without subscribers the outcome is dropped.
        /// </summary>
        private void OnprintJobHistoryCompleted(object state) {
            if ((this.printJobHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.printJobHistoryCompleted(this, new printJobHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void printJobHistoryAsync(int requestID, uint tray, int mode, int sort, System.DateTime startDate, System.DateTime endDate, int authMode, string user, string pass) {
            this.printJobHistoryAsync(requestID, tray, mode, sort, startDate, endDate, authMode, user, pass, null);
        }

        /// <summary>
        /// Lazily creates the three delegates, then queues the call with the arguments boxed in the
        /// order OnBeginprintJobHistory expects.
        /// </summary>
        public void printJobHistoryAsync(int requestID, uint tray, int mode, int sort, System.DateTime startDate, System.DateTime endDate, int authMode, string user, string pass, object userState) {
            if ((this.onBeginprintJobHistoryDelegate == null)) {
                this.onBeginprintJobHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginprintJobHistory);
            }
            if ((this.onEndprintJobHistoryDelegate == null)) {
                this.onEndprintJobHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndprintJobHistory);
            }
            if ((this.onprintJobHistoryCompletedDelegate == null)) {
                this.onprintJobHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintJobHistoryCompleted);
            }
            this.InvokeAsync(this.onBeginprintJobHistoryDelegate, new object[] {
                        requestID,
                        tray,
                        mode,
                        sort,
                        startDate,
                        endDate,
                        authMode,
                        user,
                        pass}, this.onEndprintJobHistoryDelegate, this.onprintJobHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level saveJobHistory that forwards the wrapped request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveJobHistoryResponse PrintServicePortType.saveJobHistory(saveJobHistoryRequest request) {
            return base.Channel.saveJobHistory(request);
        }
        
        /// <summary>
        /// Blocking form with ten inputs. It takes the same filter fields as printJobHistory plus
        /// folderPath and fileName, which are copied without any path checks on the client side. It
        /// returns only the response's result.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult saveJobHistory(int requestID, string folderPath, string fileName, int mode, int sort, System.DateTime startDate, System.DateTime endDate, int authMode, string user, string pass) {
            saveJobHistoryRequest inValue = new saveJobHistoryRequest();
            inValue.requestID = requestID;
            inValue.folderPath = folderPath;
            inValue.fileName = fileName;
            inValue.mode = mode;
            inValue.sort = sort;
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.authMode = authMode;
            inValue.user = user;
            inValue.pass = pass;
            // Goes through the interface to reach the explicit implementation that takes
            // saveJobHistoryRequest.
            saveJobHistoryResponse retVal = ((PrintServicePortType)(this)).saveJobHistory(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the asynchronous send of a built saveJobHistoryRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveJobHistory(saveJobHistoryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveJobHistory(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveJobHistory(int requestID, string folderPath, string fileName, int mode, int sort, System.DateTime startDate, System.DateTime endDate, int authMode, string user, string pass, System.AsyncCallback callback, object asyncState) {
            saveJobHistoryRequest inValue = new saveJobHistoryRequest();
            inValue.requestID = requestID;
            inValue.folderPath = folderPath;
            inValue.fileName = fileName;
            inValue.mode = mode;
            inValue.sort = sort;
            inValue.startDate = startDate;
            inValue.endDate = endDate;
            inValue.authMode = authMode;
            inValue.user = user;
            inValue.pass = pass;
            return ((PrintServicePortType)(this)).BeginsaveJobHistory(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call begun with BeginsaveJobHistory.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveJobHistoryResponse PrintServicePortType.EndsaveJobHistory(System.IAsyncResult result) {
            return base.Channel.EndsaveJobHistory(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsaveJobHistory(System.IAsyncResult result) {
            saveJobHistoryResponse retVal = ((PrintServicePortType)(this)).EndsaveJobHistory(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads index 0 requestID, 1 folderPath, 2 fileName, then mode, sort, the two dates,
        /// authMode, user and pass at 3 to 9. The indexes are shifted by one from printJobHistory
        /// because there are two string fields instead of tray.
        /// </summary>
        private System.IAsyncResult OnBeginsaveJobHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int requestID = ((int)(inValues[0]));
            string folderPath = ((string)(inValues[1]));
            string fileName = ((string)(inValues[2]));
            int mode = ((int)(inValues[3]));
            int sort = ((int)(inValues[4]));
            System.DateTime startDate = ((System.DateTime)(inValues[5]));
            System.DateTime endDate = ((System.DateTime)(inValues[6]));
            int authMode = ((int)(inValues[7]));
            string user = ((string)(inValues[8]));
            string pass = ((string)(inValues[9]));
            return this.BeginsaveJobHistory(requestID, folderPath, fileName, mode, sort, startDate, endDate, authMode, user, pass, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ServiceResult as Results[0]. Exceptions from EndsaveJobHistory become the
        /// event's Error.
        /// </summary>
        private object[] OnEndsaveJobHistory(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsaveJobHistory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises saveJobHistoryCompleted if there are subscribers; otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OnsaveJobHistoryCompleted(object state) {
            if ((this.saveJobHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveJobHistoryCompleted(this, new saveJobHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void saveJobHistoryAsync(int requestID, string folderPath, string fileName, int mode, int sort, System.DateTime startDate, System.DateTime endDate, int authMode, string user, string pass) {
            this.saveJobHistoryAsync(requestID, folderPath, fileName, mode, sort, startDate, endDate, authMode, user, pass, null);
        }
        
        /// <summary>
        /// Lazily builds the three delegates and queues the call with a ten-element array in
        /// OnBeginsaveJobHistory's order.
        /// </summary>
        public void saveJobHistoryAsync(int requestID, string folderPath, string fileName, int mode, int sort, System.DateTime startDate, System.DateTime endDate, int authMode, string user, string pass, object userState) {
            if ((this.onBeginsaveJobHistoryDelegate == null)) {
                this.onBeginsaveJobHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveJobHistory);
            }
            if ((this.onEndsaveJobHistoryDelegate == null)) {
                this.onEndsaveJobHistoryDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveJobHistory);
            }
            if ((this.onsaveJobHistoryCompletedDelegate == null)) {
                this.onsaveJobHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveJobHistoryCompleted);
            }
            this.InvokeAsync(this.onBeginsaveJobHistoryDelegate, new object[] {
                        requestID,
                        folderPath,
                        fileName,
                        mode,
                        sort,
                        startDate,
                        endDate,
                        authMode,
                        user,
                        pass}, this.onEndsaveJobHistoryDelegate, this.onsaveJobHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the operations above, this one needs no request wrapper. It passes the PropDict
        /// straight to the channel and returns the channel's ServiceResult as is.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult saveJobHistorySetting(TalviTec.PPSP.PrintService.PropDict dict) {
            return base.Channel.saveJobHistorySetting(dict);
        }
        
        /// <summary>
        /// Starts the channel's asynchronous call directly with the dictionary. No message object
        /// is built.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveJobHistorySetting(TalviTec.PPSP.PrintService.PropDict dict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveJobHistorySetting(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ServiceResult straight from the channel. Failures of the exchange are
        /// rethrown.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsaveJobHistorySetting(System.IAsyncResult result) {
            return base.Channel.EndsaveJobHistorySetting(result);
        }
        
        /// <summary>
        /// Reads the single PropDict from index 0 of the array built in saveJobHistorySettingAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsaveJobHistorySetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict dict = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsaveJobHistorySetting(dict, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ServiceResult as Results[0] for saveJobHistorySettingCompletedEventArgs.
        /// </summary>
        private object[] OnEndsaveJobHistorySetting(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsaveJobHistorySetting(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises saveJobHistorySettingCompleted with the outcome copied from ClientBase's args, or
        /// does nothing if unsubscribed.
        /// </summary>
        private void OnsaveJobHistorySettingCompleted(object state) {
            if ((this.saveJobHistorySettingCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveJobHistorySettingCompleted(this, new saveJobHistorySettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void saveJobHistorySettingAsync(TalviTec.PPSP.PrintService.PropDict dict) {
            this.saveJobHistorySettingAsync(dict, null);
        }
        
        /// <summary>
        /// Builds the delegates on first use and queues the call with a one-element array holding
        /// dict.
        /// </summary>
        public void saveJobHistorySettingAsync(TalviTec.PPSP.PrintService.PropDict dict, object userState) {
            if ((this.onBeginsaveJobHistorySettingDelegate == null)) {
                this.onBeginsaveJobHistorySettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveJobHistorySetting);
            }
            if ((this.onEndsaveJobHistorySettingDelegate == null)) {
                this.onEndsaveJobHistorySettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveJobHistorySetting);
            }
            if ((this.onsaveJobHistorySettingCompletedDelegate == null)) {
                this.onsaveJobHistorySettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveJobHistorySettingCompleted);
            }
            this.InvokeAsync(this.onBeginsaveJobHistorySettingDelegate, new object[] {
                        dict}, this.onEndsaveJobHistorySettingDelegate, this.onsaveJobHistorySettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The operation yields two values: the PropDict as the return value and a ServiceResult
        /// through status. Both come directly from the channel.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict loadJobHistorySetting(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.loadJobHistorySetting(out status);
        }
        
        /// <summary>
        /// No inputs besides callback and state.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginloadJobHistorySetting(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginloadJobHistorySetting(callback, asyncState);
        }
        
        /// <summary>
        /// status is an out parameter placed before the IAsyncResult. It is assigned together with
        /// the returned dictionary when the call completes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndloadJobHistorySetting(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndloadJobHistorySetting(out status, result);
        }
        
        /// <summary>
        /// loadJobHistorySettingAsync passes null for inValues, and this handler never touches that
        /// argument.
        /// </summary>
        private System.IAsyncResult OnBeginloadJobHistorySetting(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginloadJobHistorySetting(callback, asyncState);
        }
        
        private object[] OnEndloadJobHistorySetting(System.IAsyncResult result) {
            // GetDefaultValueForInitialization returns default(ServiceResult). The out argument on
            // the next line then overwrites it.
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndloadJobHistorySetting(out status, result);
            // Element order matters: status goes at index 0 and the PropDict at index 1 of Results
            // handed to loadJobHistorySettingCompletedEventArgs. Swapping them would hand each
            // value to the other's reader.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises loadJobHistorySettingCompleted with both values inside Results, or drops them if
        /// unsubscribed.
        /// </summary>
        private void OnloadJobHistorySettingCompleted(object state) {
            if ((this.loadJobHistorySettingCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.loadJobHistorySettingCompleted(this, new loadJobHistorySettingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void loadJobHistorySettingAsync() {
            this.loadJobHistorySettingAsync(null);
        }
        
        /// <summary>
        /// Queues the call with null instead of an argument array, since the operation takes no
        /// inputs.
        /// </summary>
        public void loadJobHistorySettingAsync(object userState) {
            if ((this.onBeginloadJobHistorySettingDelegate == null)) {
                this.onBeginloadJobHistorySettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginloadJobHistorySetting);
            }
            if ((this.onEndloadJobHistorySettingDelegate == null)) {
                this.onEndloadJobHistorySettingDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndloadJobHistorySetting);
            }
            if ((this.onloadJobHistorySettingCompletedDelegate == null)) {
                this.onloadJobHistorySettingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnloadJobHistorySettingCompleted);
            }
            this.InvokeAsync(this.onBeginloadJobHistorySettingDelegate, null, this.onEndloadJobHistorySettingDelegate, this.onloadJobHistorySettingCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the job's PropDict and reports the call's status through the out parameter. The
        /// out parameter comes before jobId, so callers write getJobBasicInfo(out s, id).
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getJobBasicInfo(out TalviTec.PPSP.PrintService.ServiceResult status, uint jobId) {
            return base.Channel.getJobBasicInfo(out status, jobId);
        }
        
        /// <summary>
        /// Starts the call for one job id. Only jobId travels to the channel, and status is
        /// obtained later from the End method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobBasicInfo(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobBasicInfo(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and supplies both the status and the dictionary.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetJobBasicInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJobBasicInfo(out status, result);
        }
        
        /// <summary>
        /// Unboxes jobId, which getJobBasicInfoAsync boxed as a uint.
        /// </summary>
        private System.IAsyncResult OnBegingetJobBasicInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BegingetJobBasicInfo(jobId, callback, asyncState);
        }
        
        /// <summary>
        /// Starts status at default(ServiceResult) before the End call fills it. It returns status
        /// at index 0 and the dictionary at index 1, matching the loadJobHistorySetting layout.
        /// </summary>
        private object[] OnEndgetJobBasicInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetJobBasicInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getJobBasicInfoCompleted with the two-element Results, or does nothing without
        /// subscribers.
        /// </summary>
        private void OngetJobBasicInfoCompleted(object state) {
            if ((this.getJobBasicInfoCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobBasicInfoCompleted(this, new getJobBasicInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getJobBasicInfoAsync(uint jobId) {
            this.getJobBasicInfoAsync(jobId, null);
        }
        
        /// <summary>
        /// Lazily builds the three delegates and queues the call with jobId as the only array
        /// element.
        /// </summary>
        public void getJobBasicInfoAsync(uint jobId, object userState) {
            if ((this.onBegingetJobBasicInfoDelegate == null)) {
                this.onBegingetJobBasicInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetJobBasicInfo);
            }
            if ((this.onEndgetJobBasicInfoDelegate == null)) {
                this.onEndgetJobBasicInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetJobBasicInfo);
            }
            if ((this.ongetJobBasicInfoCompletedDelegate == null)) {
                this.ongetJobBasicInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobBasicInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetJobBasicInfoDelegate, new object[] {
                        jobId}, this.onEndgetJobBasicInfoDelegate, this.ongetJobBasicInfoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends both ids to the channel unchanged. The result comes back as a PropDict together
        /// with a ServiceResult through status.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getJobThumbImageCount(out TalviTec.PPSP.PrintService.ServiceResult status, uint jobId, uint memberId) {
            return base.Channel.getJobThumbImageCount(out status, jobId, memberId);
        }
        
        /// <summary>
        /// Starts the call with jobId and memberId in that order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobThumbImageCount(uint jobId, uint memberId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobThumbImageCount(jobId, memberId, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call, filling status and returning the dictionary.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetJobThumbImageCount(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJobThumbImageCount(out status, result);
        }
        
        /// <summary>
        /// Reads jobId from index 0 and memberId from index 1. Both must have been boxed as uint
        /// for the unboxing to succeed.
        /// </summary>
        private System.IAsyncResult OnBegingetJobThumbImageCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            uint memberId = ((uint)(inValues[1]));
            return this.BegingetJobThumbImageCount(jobId, memberId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs status at index 0 and the PropDict at index 1 for
        /// getJobThumbImageCountCompletedEventArgs.
        /// </summary>
        private object[] OnEndgetJobThumbImageCount(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetJobThumbImageCount(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getJobThumbImageCountCompleted with the copied outcome, or drops it if nobody has
        /// subscribed.
        /// </summary>
        private void OngetJobThumbImageCountCompleted(object state) {
            if ((this.getJobThumbImageCountCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobThumbImageCountCompleted(this, new getJobThumbImageCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that calls the userState overload of getJobThumbImageCountAsync
        /// with null.
        /// </summary>
        public void getJobThumbImageCountAsync(uint jobId, uint memberId) {
            this.getJobThumbImageCountAsync(jobId, memberId, null);
        }
    }
}

#pragma warning restore 1591
