/*
 * Exposes remote print-service operations for communication logs, font disks, font download mode,
 * the font list and the host ID as methods of a WCF client proxy. Most operations come in three
 * forms: a blocking call that forwards to the typed channel, a Begin/End pair in the IAsyncResult
 * pattern, and an event-style xxxAsync call. The event style runs through ClientBase.InvokeAsync:
 * arguments are boxed into an object array, a private OnBegin adapter unpacks them and starts the
 * Begin call, a private OnEnd adapter finishes it and boxes the results, and an OnCompleted
 * callback wraps those results in a typed event-args object for the attached handler. The three
 * adapter delegates of an operation live in fields, are built on first use and are shared by later
 * calls. addFontDisk and changeFontDisk travel as request/response message objects behind explicit
 * interface members, with public overloads that build the request and return only its result
 * field.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {
        
        /// <summary>
        /// Completion callback that InvokeAsync posts once saveComLogs has ended; state is the
        /// InvokeAsyncCompletedEventArgs built by ClientBase, carrying the boxed results, any
        /// error, the cancelled flag and the caller's userState. With no handler attached the
        /// outcome is dropped without notice.
        /// </summary>
        private void OnsaveComLogsCompleted(object state) {
            if ((this.saveComLogsCompletedHandler != null)) {
                // The cast holds because this callback is only registered with InvokeAsync, which
                // passes its own completion args; when the call failed, e.Error holds the
                // exception instead of usable results.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The typed event args take over the raw object array, so handlers read named
                // values instead of indexing e.Results themselves.
                this.saveComLogsCompletedHandler(this, new TalviTec.PPSP.PrintService.saveComLogsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState; a caller that starts several saveComLogs calls at once
        /// this way cannot tell their completions apart in the handler.
        /// </summary>
        public void saveComLogsAsync(int requestID, uint type, string folderPath, string fileName) {
            this.saveComLogsAsync(requestID, type, folderPath, fileName, null);
        }
        
        /// <summary>
        /// userState is handed back unchanged in the completion args, letting a caller match each
        /// completion to the call that started it.
        /// </summary>
        public void saveComLogsAsync(int requestID, uint type, string folderPath, string fileName, object userState) {
            // The three adapter delegates are created on the first call only and stored in fields,
            // so every later call reuses the same instances.
            if ((this.onBeginsaveComLogsDelegate == null)) {
                this.onBeginsaveComLogsDelegate = new BeginOperationDelegate(this.OnBeginsaveComLogs);
            }
            if ((this.onEndsaveComLogsDelegate == null)) {
                this.onEndsaveComLogsDelegate = new EndOperationDelegate(this.OnEndsaveComLogs);
            }
            if ((this.onsaveComLogsCompletedDelegate == null)) {
                this.onsaveComLogsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveComLogsCompleted);
            }
            // This array becomes inValues for the begin delegate, whose adapters in this class
            // read such arrays by position, so the order requestID, type, folderPath, fileName is
            // part of the contract; int and uint values are boxed here and must be unboxed to the
            // same exact types.
            base.InvokeAsync(this.onBeginsaveComLogsDelegate, new object[] {
                        requestID,
                        type,
                        folderPath,
                        fileName}, this.onEndsaveComLogsDelegate, this.onsaveComLogsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking call: sends type and tray over the channel and returns the ServiceResult the
        /// service replies with; communication and fault exceptions from the channel reach the
        /// caller directly.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult printComLogs(uint type, uint tray) {
            return base.Channel.printComLogs(type, tray);
        }
        
        /// <summary>
        /// EditorBrowsableState.Advanced hides this from IntelliSense; it starts the call and
        /// returns the IAsyncResult that EndprintComLogs needs to collect the ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintComLogs(uint type, uint tray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginprintComLogs(type, tray, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginprintComLogs; it waits if the call has not finished and
        /// rethrows any failure of the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndprintComLogs(System.IAsyncResult result) {
            return base.Channel.EndprintComLogs(result);
        }
        
        /// <summary>
        /// Adapter used by InvokeAsync: reads type from index 0 and tray from index 1 of the array
        /// built in printComLogsAsync. The (uint) casts unbox, so a value boxed as a different
        /// integer type, such as int, throws InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginprintComLogs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            uint tray = ((uint)(inValues[1]));
            return this.BeginprintComLogs(type, tray, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call and packs the one ServiceResult into a one-element array, which
        /// InvokeAsync passes on as e.Results, so index 0 is the ServiceResult.
        /// </summary>
        private object[] OnEndprintComLogs(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndprintComLogs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Turns the raw completion args into printComLogsCompletedEventArgs for the handler;
        /// nothing happens when no handler is attached.
        /// </summary>
        private void OnprintComLogsCompleted(object state) {
            if ((this.printComLogsCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.printComLogsCompletedHandler(this, new TalviTec.PPSP.PrintService.printComLogsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void printComLogsAsync(uint type, uint tray) {
            this.printComLogsAsync(type, tray, null);
        }
        
        /// <summary>
        /// Same lazy delegate set-up as the other Async methods; the outcome arrives only through
        /// printComLogsCompletedHandler, never as a return value.
        /// </summary>
        public void printComLogsAsync(uint type, uint tray, object userState) {
            if ((this.onBeginprintComLogsDelegate == null)) {
                this.onBeginprintComLogsDelegate = new BeginOperationDelegate(this.OnBeginprintComLogs);
            }
            if ((this.onEndprintComLogsDelegate == null)) {
                this.onEndprintComLogsDelegate = new EndOperationDelegate(this.OnEndprintComLogs);
            }
            if ((this.onprintComLogsCompletedDelegate == null)) {
                this.onprintComLogsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintComLogsCompleted);
            }
            // type goes to index 0 and tray to index 1, the positions OnBeginprintComLogs reads.
            base.InvokeAsync(this.onBeginprintComLogsDelegate, new object[] {
                        type,
                        tray}, this.onEndprintComLogsDelegate, this.onprintComLogsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The status travels in the out parameter while the font disk list is the return value, so
        /// a caller gets both from one round trip and can check the status alongside the PropArray.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getFontDiskList(out TalviTec.PPSP.PrintService.ServiceResult result) {
            return base.Channel.getFontDiskList(out result);
        }
        
        /// <summary>
        /// Starts the parameterless call; the IAsyncResult goes to EndgetFontDiskList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFontDiskList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFontDiskList(callback, asyncState);
        }
        
        /// <summary>
        /// result1 is the out ServiceResult and result is the IAsyncResult from
        /// BegingetFontDiskList; the two have different types, so mixing them up does not compile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetFontDiskList(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetFontDiskList(out result1, result);
        }
        
        /// <summary>
        /// The operation takes no input, so inValues, which getFontDiskListAsync passes as null, is
        /// never read.
        /// </summary>
        private System.IAsyncResult OnBegingetFontDiskList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetFontDiskList(callback, asyncState);
        }
        
        private object[] OnEndgetFontDiskList(System.IAsyncResult result) {
            // result1 starts as the default ServiceResult from GetDefaultValueForInitialization
            // and is overwritten by the out argument of EndgetFontDiskList.
            TalviTec.PPSP.PrintService.ServiceResult result1 = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetFontDiskList(out result1, result);
            // Order matters: the status lands at index 0 and the PropArray at index 1 of
            // e.Results, the reverse of the synchronous method where the list is the return value
            // and the status the out value.
            return new object[] {
                    result1,
                    retVal};
        }
        
        /// <summary>
        /// Hands the two-element result array to getFontDiskListCompletedEventArgs, which exposes
        /// the status and the list to the handler.
        /// </summary>
        private void OngetFontDiskListCompleted(object state) {
            if ((this.getFontDiskListCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getFontDiskListCompletedHandler(this, new TalviTec.PPSP.PrintService.getFontDiskListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void getFontDiskListAsync() {
            this.getFontDiskListAsync(null);
        }
        
        /// <summary>
        /// The delegate fields are filled on the first call and reused after that.
        /// </summary>
        public void getFontDiskListAsync(object userState) {
            if ((this.onBegingetFontDiskListDelegate == null)) {
                this.onBegingetFontDiskListDelegate = new BeginOperationDelegate(this.OnBegingetFontDiskList);
            }
            if ((this.onEndgetFontDiskListDelegate == null)) {
                this.onEndgetFontDiskListDelegate = new EndOperationDelegate(this.OnEndgetFontDiskList);
            }
            if ((this.ongetFontDiskListCompletedDelegate == null)) {
                this.ongetFontDiskListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFontDiskListCompleted);
            }
            // null stands in the argument slot because the operation has no inputs; adding an
            // input would mean changing this array and OnBegingetFontDiskList together.
            base.InvokeAsync(this.onBegingetFontDiskListDelegate, null, this.onEndgetFontDiskListDelegate, this.ongetFontDiskListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same shape as getFontDiskList: the PropArray is returned and the status comes back
        /// through result.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getNoFontDiskDriveList(out TalviTec.PPSP.PrintService.ServiceResult result) {
            return base.Channel.getNoFontDiskDriveList(out result);
        }
        
        /// <summary>
        /// Starts the call; pair the returned IAsyncResult with EndgetNoFontDiskDriveList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetNoFontDiskDriveList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetNoFontDiskDriveList(callback, asyncState);
        }
        
        /// <summary>
        /// result1 receives the status, result is the IAsyncResult from
        /// BegingetNoFontDiskDriveList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetNoFontDiskDriveList(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetNoFontDiskDriveList(out result1, result);
        }
        
        /// <summary>
        /// No inputs, so inValues is ignored.
        /// </summary>
        private System.IAsyncResult OnBegingetNoFontDiskDriveList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetNoFontDiskDriveList(callback, asyncState);
        }
        
        private object[] OnEndgetNoFontDiskDriveList(System.IAsyncResult result) {
            // Default-initialised status that the out argument of EndgetNoFontDiskDriveList
            // replaces.
            TalviTec.PPSP.PrintService.ServiceResult result1 = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetNoFontDiskDriveList(out result1, result);
            // Status at index 0, PropArray at index 1 of e.Results.
            return new object[] {
                    result1,
                    retVal};
        }
        
        /// <summary>
        /// Wraps the two results for the handler; with no handler attached the outcome is dropped.
        /// </summary>
        private void OngetNoFontDiskDriveListCompleted(object state) {
            if ((this.getNoFontDiskDriveListCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getNoFontDiskDriveListCompletedHandler(this, new TalviTec.PPSP.PrintService.getNoFontDiskDriveListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void getNoFontDiskDriveListAsync() {
            this.getNoFontDiskDriveListAsync(null);
        }
        
        /// <summary>
        /// Lazy delegate set-up as in the other Async methods.
        /// </summary>
        public void getNoFontDiskDriveListAsync(object userState) {
            if ((this.onBegingetNoFontDiskDriveListDelegate == null)) {
                this.onBegingetNoFontDiskDriveListDelegate = new BeginOperationDelegate(this.OnBegingetNoFontDiskDriveList);
            }
            if ((this.onEndgetNoFontDiskDriveListDelegate == null)) {
                this.onEndgetNoFontDiskDriveListDelegate = new EndOperationDelegate(this.OnEndgetNoFontDiskDriveList);
            }
            if ((this.ongetNoFontDiskDriveListCompletedDelegate == null)) {
                this.ongetNoFontDiskDriveListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetNoFontDiskDriveListCompleted);
            }
            // No arguments, so the array slot is null.
            base.InvokeAsync(this.onBegingetNoFontDiskDriveListDelegate, null, this.onEndgetNoFontDiskDriveListDelegate, this.ongetNoFontDiskDriveListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that sends the whole addFontDiskRequest message and returns
        /// the addFontDiskResponse message; it is reachable only through a PrintServicePortType
        /// reference, which is why the overloads below cast this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.addFontDiskResponse TalviTec.PPSP.PrintService.PrintServicePortType.addFontDisk(TalviTec.PPSP.PrintService.addFontDiskRequest request) {
            return base.Channel.addFontDisk(request);
        }
        
        /// <summary>
        /// Public overload that hides the message objects: wraps drive in a new request, sends it
        /// through the explicit member and returns only the result field of the response.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult addFontDisk(string drive) {
            TalviTec.PPSP.PrintService.addFontDiskRequest inValue = new TalviTec.PPSP.PrintService.addFontDiskRequest();
            inValue.drive = drive;
            // The cast to PrintServicePortType selects the explicit member; this class has no
            // public addFontDisk that takes a request object.
            TalviTec.PPSP.PrintService.addFontDiskResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).addFontDisk(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit begin half of the message-based call; completes through the explicit
        /// EndaddFontDisk.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginaddFontDisk(TalviTec.PPSP.PrintService.addFontDiskRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddFontDisk(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request from drive the same way as the blocking overload, then starts the
        /// message-based call through the interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddFontDisk(string drive, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.addFontDiskRequest inValue = new TalviTec.PPSP.PrintService.addFontDiskRequest();
            inValue.drive = drive;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginaddFontDisk(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit end half that returns the full response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.addFontDiskResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndaddFontDisk(System.IAsyncResult result) {
            return base.Channel.EndaddFontDisk(result);
        }
        
        /// <summary>
        /// Finishes the call started by BeginaddFontDisk and unwraps only the result field of the
        /// response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndaddFontDisk(System.IAsyncResult result) {
            // Again the interface cast selects the explicit member, which has a different return
            // type from this public one.
            TalviTec.PPSP.PrintService.addFontDiskResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndaddFontDisk(result);
            return retVal.result;
        }
        
        /// <summary>
        /// drive sits at index 0; the (string) cast is a reference cast, so a null drive passes
        /// through as null.
        /// </summary>
        private System.IAsyncResult OnBeginaddFontDisk(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string drive = ((string)(inValues[0]));
            return this.BeginaddFontDisk(drive, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the unwrapped ServiceResult as the single entry of e.Results.
        /// </summary>
        private object[] OnEndaddFontDisk(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndaddFontDisk(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps the outcome in addFontDiskCompletedEventArgs for the handler when one is attached.
        /// </summary>
        private void OnaddFontDiskCompleted(object state) {
            if ((this.addFontDiskCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.addFontDiskCompletedHandler(this, new TalviTec.PPSP.PrintService.addFontDiskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void addFontDiskAsync(string drive) {
            this.addFontDiskAsync(drive, null);
        }
        
        /// <summary>
        /// Creates the adapter delegates once and reuses them on later calls.
        /// </summary>
        public void addFontDiskAsync(string drive, object userState) {
            if ((this.onBeginaddFontDiskDelegate == null)) {
                this.onBeginaddFontDiskDelegate = new BeginOperationDelegate(this.OnBeginaddFontDisk);
            }
            if ((this.onEndaddFontDiskDelegate == null)) {
                this.onEndaddFontDiskDelegate = new EndOperationDelegate(this.OnEndaddFontDisk);
            }
            if ((this.onaddFontDiskCompletedDelegate == null)) {
                this.onaddFontDiskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddFontDiskCompleted);
            }
            // drive is the only entry, at index 0, matching OnBeginaddFontDisk.
            base.InvokeAsync(this.onBeginaddFontDiskDelegate, new object[] {
                        drive}, this.onEndaddFontDiskDelegate, this.onaddFontDiskCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit message-based member for changeFontDisk; callable only through the interface
        /// type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.changeFontDiskResponse TalviTec.PPSP.PrintService.PrintServicePortType.changeFontDisk(TalviTec.PPSP.PrintService.changeFontDiskRequest request) {
            return base.Channel.changeFontDisk(request);
        }
        
        /// <summary>
        /// Builds a changeFontDiskRequest from diskNumber and drive, sends it through the explicit
        /// member and returns only the result of the response.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult changeFontDisk(int diskNumber, string drive) {
            TalviTec.PPSP.PrintService.changeFontDiskRequest inValue = new TalviTec.PPSP.PrintService.changeFontDiskRequest();
            inValue.diskNumber = diskNumber;
            inValue.drive = drive;
            // The cast reaches the explicit implementation above; the public overload takes plain
            // values instead of a request object.
            TalviTec.PPSP.PrintService.changeFontDiskResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).changeFontDisk(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit begin half of the message-based call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginchangeFontDisk(TalviTec.PPSP.PrintService.changeFontDiskRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginchangeFontDisk(request, callback, asyncState);
        }
        
        /// <summary>
        /// Fills the request the same way as the blocking overload and starts the call through the
        /// interface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginchangeFontDisk(int diskNumber, string drive, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.changeFontDiskRequest inValue = new TalviTec.PPSP.PrintService.changeFontDiskRequest();
            inValue.diskNumber = diskNumber;
            inValue.drive = drive;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginchangeFontDisk(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit end half that yields the whole response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.changeFontDiskResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndchangeFontDisk(System.IAsyncResult result) {
            return base.Channel.EndchangeFontDisk(result);
        }
        
        /// <summary>
        /// Completes the call from BeginchangeFontDisk and unwraps its result field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndchangeFontDisk(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.changeFontDiskResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndchangeFontDisk(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads diskNumber from index 0 as a boxed int and drive from index 1 as a string;
        /// swapping their order in changeFontDiskAsync would throw InvalidCastException on the int
        /// unbox.
        /// </summary>
        private System.IAsyncResult OnBeginchangeFontDisk(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int diskNumber = ((int)(inValues[0]));
            string drive = ((string)(inValues[1]));
            return this.BeginchangeFontDisk(diskNumber, drive, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array holding the ServiceResult.
        /// </summary>
        private object[] OnEndchangeFontDisk(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndchangeFontDisk(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Wraps the outcome in changeFontDiskCompletedEventArgs for the handler when one is
        /// attached.
        /// </summary>
        private void OnchangeFontDiskCompleted(object state) {
            if ((this.changeFontDiskCompletedHandler != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.changeFontDiskCompletedHandler(this, new TalviTec.PPSP.PrintService.changeFontDiskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void changeFontDiskAsync(int diskNumber, string drive) {
            this.changeFontDiskAsync(diskNumber, drive, null);
        }
        
        /// <summary>
        /// Lazy adapter set-up shared by all later calls.
        /// </summary>
        public void changeFontDiskAsync(int diskNumber, string drive, object userState) {
            if ((this.onBeginchangeFontDiskDelegate == null)) {
                this.onBeginchangeFontDiskDelegate = new BeginOperationDelegate(this.OnBeginchangeFontDisk);
            }
            if ((this.onEndchangeFontDiskDelegate == null)) {
                this.onEndchangeFontDiskDelegate = new EndOperationDelegate(this.OnEndchangeFontDisk);
            }
            if ((this.onchangeFontDiskCompletedDelegate == null)) {
                this.onchangeFontDiskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnchangeFontDiskCompleted);
            }
            // diskNumber at index 0 and drive at index 1, the order OnBeginchangeFontDisk reads.
            base.InvokeAsync(this.onBeginchangeFontDiskDelegate, new object[] {
                        diskNumber,
                        drive}, this.onEndchangeFontDiskDelegate, this.onchangeFontDiskCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike addFontDisk and changeFontDisk, this operation takes its argument directly, with
        /// no request message, and returns the ServiceResult from the channel.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult deleteFontDisk(int diskNumber) {
            return base.Channel.deleteFontDisk(diskNumber);
        }
        
        /// <summary>
        /// Starts the delete for diskNumber; pair the IAsyncResult with EnddeleteFontDisk.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteFontDisk(int diskNumber, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteFontDisk(diskNumber, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete and returns its status, rethrowing any failure of the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EnddeleteFontDisk(System.IAsyncResult result) {
            return base.Channel.EnddeleteFontDisk(result);
        }
        
        /// <summary>
        /// diskNumber is unboxed from index 0 and must have been boxed as an int.
        /// </summary>
        private System.IAsyncResult OnBegindeleteFontDisk(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int diskNumber = ((int)(inValues[0]));
            return this.BegindeleteFontDisk(diskNumber, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the status as the only entry of e.Results.
        /// </summary>
        private object[] OnEnddeleteFontDisk(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EnddeleteFontDisk(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This operation's handler field is deleteFontDiskCompleted; nothing is raised when it is
        /// null.
        /// </summary>
        private void OndeleteFontDiskCompleted(object state) {
            if ((this.deleteFontDiskCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.deleteFontDiskCompleted(this, new TalviTec.PPSP.PrintService.deleteFontDiskCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void deleteFontDiskAsync(int diskNumber) {
            this.deleteFontDiskAsync(diskNumber, null);
        }
        
        /// <summary>
        /// Adapter delegates are created once and then reused.
        /// </summary>
        public void deleteFontDiskAsync(int diskNumber, object userState) {
            if ((this.onBegindeleteFontDiskDelegate == null)) {
                this.onBegindeleteFontDiskDelegate = new BeginOperationDelegate(this.OnBegindeleteFontDisk);
            }
            if ((this.onEnddeleteFontDiskDelegate == null)) {
                this.onEnddeleteFontDiskDelegate = new EndOperationDelegate(this.OnEnddeleteFontDisk);
            }
            if ((this.ondeleteFontDiskCompletedDelegate == null)) {
                this.ondeleteFontDiskCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteFontDiskCompleted);
            }
            // diskNumber is the single entry at index 0.
            base.InvokeAsync(this.onBegindeleteFontDiskDelegate, new object[] {
                        diskNumber}, this.onEnddeleteFontDiskDelegate, this.ondeleteFontDiskCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the mode as a plain int and the status through the out parameter.
        /// </summary>
        public int getFontDownloadMode(out TalviTec.PPSP.PrintService.ServiceResult result) {
            return base.Channel.getFontDownloadMode(out result);
        }
        
        /// <summary>
        /// Starts the parameterless query; finish it with EndgetFontDownloadMode.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFontDownloadMode(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFontDownloadMode(callback, asyncState);
        }
        
        /// <summary>
        /// result1 receives the status and the int mode is the return value; result is the
        /// IAsyncResult from the begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int EndgetFontDownloadMode(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetFontDownloadMode(out result1, result);
        }
        
        /// <summary>
        /// No inputs, so inValues is not read.
        /// </summary>
        private System.IAsyncResult OnBegingetFontDownloadMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetFontDownloadMode(callback, asyncState);
        }
        
        private object[] OnEndgetFontDownloadMode(System.IAsyncResult result) {
            // Starts from the default ServiceResult; the out argument below replaces it.
            TalviTec.PPSP.PrintService.ServiceResult result1 = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            int retVal = this.EndgetFontDownloadMode(out result1, result);
            // Status at index 0 and the int mode, boxed, at index 1 of e.Results.
            return new object[] {
                    result1,
                    retVal};
        }
        
        /// <summary>
        /// Raises getFontDownloadModeCompleted with the status and mode when a handler is attached.
        /// </summary>
        private void OngetFontDownloadModeCompleted(object state) {
            if ((this.getFontDownloadModeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getFontDownloadModeCompleted(this, new TalviTec.PPSP.PrintService.getFontDownloadModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void getFontDownloadModeAsync() {
            this.getFontDownloadModeAsync(null);
        }
        
        /// <summary>
        /// Builds the delegates on first use only.
        /// </summary>
        public void getFontDownloadModeAsync(object userState) {
            if ((this.onBegingetFontDownloadModeDelegate == null)) {
                this.onBegingetFontDownloadModeDelegate = new BeginOperationDelegate(this.OnBegingetFontDownloadMode);
            }
            if ((this.onEndgetFontDownloadModeDelegate == null)) {
                this.onEndgetFontDownloadModeDelegate = new EndOperationDelegate(this.OnEndgetFontDownloadMode);
            }
            if ((this.ongetFontDownloadModeCompletedDelegate == null)) {
                this.ongetFontDownloadModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFontDownloadModeCompleted);
            }
            // null argument array because the query has no inputs.
            base.InvokeAsync(this.onBegingetFontDownloadModeDelegate, null, this.onEndgetFontDownloadModeDelegate, this.ongetFontDownloadModeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless call whose only reply is the ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult startFontDownloadMode() {
            return base.Channel.startFontDownloadMode();
        }
        
        /// <summary>
        /// Begin half of startFontDownloadMode; finish with EndstartFontDownloadMode.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstartFontDownloadMode(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginstartFontDownloadMode(callback, asyncState);
        }
        
        /// <summary>
        /// Returns the status of the call started by BeginstartFontDownloadMode.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndstartFontDownloadMode(System.IAsyncResult result) {
            return base.Channel.EndstartFontDownloadMode(result);
        }
        
        /// <summary>
        /// No inputs, so inValues is ignored.
        /// </summary>
        private System.IAsyncResult OnBeginstartFontDownloadMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginstartFontDownloadMode(callback, asyncState);
        }
        
        /// <summary>
        /// The status becomes the only entry of e.Results.
        /// </summary>
        private object[] OnEndstartFontDownloadMode(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndstartFontDownloadMode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises startFontDownloadModeCompleted when a handler is attached.
        /// </summary>
        private void OnstartFontDownloadModeCompleted(object state) {
            if ((this.startFontDownloadModeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.startFontDownloadModeCompleted(this, new TalviTec.PPSP.PrintService.startFontDownloadModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void startFontDownloadModeAsync() {
            this.startFontDownloadModeAsync(null);
        }
        
        /// <summary>
        /// Lazy delegate set-up as in the other Async methods.
        /// </summary>
        public void startFontDownloadModeAsync(object userState) {
            if ((this.onBeginstartFontDownloadModeDelegate == null)) {
                this.onBeginstartFontDownloadModeDelegate = new BeginOperationDelegate(this.OnBeginstartFontDownloadMode);
            }
            if ((this.onEndstartFontDownloadModeDelegate == null)) {
                this.onEndstartFontDownloadModeDelegate = new EndOperationDelegate(this.OnEndstartFontDownloadMode);
            }
            if ((this.onstartFontDownloadModeCompletedDelegate == null)) {
                this.onstartFontDownloadModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstartFontDownloadModeCompleted);
            }
            // No arguments, so null takes the place of the array.
            base.InvokeAsync(this.onBeginstartFontDownloadModeDelegate, null, this.onEndstartFontDownloadModeDelegate, this.onstartFontDownloadModeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless call that returns only the ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult stopFontDownloadMode() {
            return base.Channel.stopFontDownloadMode();
        }
        
        /// <summary>
        /// Begin half of stopFontDownloadMode.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginstopFontDownloadMode(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginstopFontDownloadMode(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns its status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndstopFontDownloadMode(System.IAsyncResult result) {
            return base.Channel.EndstopFontDownloadMode(result);
        }
        
        /// <summary>
        /// inValues is unused because the call has no inputs.
        /// </summary>
        private System.IAsyncResult OnBeginstopFontDownloadMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginstopFontDownloadMode(callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array with the status.
        /// </summary>
        private object[] OnEndstopFontDownloadMode(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndstopFontDownloadMode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises stopFontDownloadModeCompleted when a handler is attached.
        /// </summary>
        private void OnstopFontDownloadModeCompleted(object state) {
            if ((this.stopFontDownloadModeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.stopFontDownloadModeCompleted(this, new TalviTec.PPSP.PrintService.stopFontDownloadModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void stopFontDownloadModeAsync() {
            this.stopFontDownloadModeAsync(null);
        }
        
        /// <summary>
        /// Delegates are built on the first call and kept for later calls.
        /// </summary>
        public void stopFontDownloadModeAsync(object userState) {
            if ((this.onBeginstopFontDownloadModeDelegate == null)) {
                this.onBeginstopFontDownloadModeDelegate = new BeginOperationDelegate(this.OnBeginstopFontDownloadMode);
            }
            if ((this.onEndstopFontDownloadModeDelegate == null)) {
                this.onEndstopFontDownloadModeDelegate = new EndOperationDelegate(this.OnEndstopFontDownloadMode);
            }
            if ((this.onstopFontDownloadModeCompletedDelegate == null)) {
                this.onstopFontDownloadModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnstopFontDownloadModeCompleted);
            }
            // null argument array for the parameterless call.
            base.InvokeAsync(this.onBeginstopFontDownloadModeDelegate, null, this.onEndstopFontDownloadModeDelegate, this.onstopFontDownloadModeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Parameterless call that returns only a ServiceResult; no list comes back to the caller
        /// here.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult updateFontList() {
            return base.Channel.updateFontList();
        }
        
        /// <summary>
        /// Begin half of updateFontList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateFontList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateFontList(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns its status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndupdateFontList(System.IAsyncResult result) {
            return base.Channel.EndupdateFontList(result);
        }
        
        /// <summary>
        /// No inputs, so inValues is ignored.
        /// </summary>
        private System.IAsyncResult OnBeginupdateFontList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginupdateFontList(callback, asyncState);
        }
        
        /// <summary>
        /// Status as the sole entry of e.Results.
        /// </summary>
        private object[] OnEndupdateFontList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndupdateFontList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises updateFontListCompleted when a handler is attached.
        /// </summary>
        private void OnupdateFontListCompleted(object state) {
            if ((this.updateFontListCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.updateFontListCompleted(this, new TalviTec.PPSP.PrintService.updateFontListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void updateFontListAsync() {
            this.updateFontListAsync(null);
        }
        
        /// <summary>
        /// Lazy creation of the three adapter delegates.
        /// </summary>
        public void updateFontListAsync(object userState) {
            if ((this.onBeginupdateFontListDelegate == null)) {
                this.onBeginupdateFontListDelegate = new BeginOperationDelegate(this.OnBeginupdateFontList);
            }
            if ((this.onEndupdateFontListDelegate == null)) {
                this.onEndupdateFontListDelegate = new EndOperationDelegate(this.OnEndupdateFontList);
            }
            if ((this.onupdateFontListCompletedDelegate == null)) {
                this.onupdateFontListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnupdateFontListCompleted);
            }
            // null argument array because there are no inputs.
            base.InvokeAsync(this.onBeginupdateFontListDelegate, null, this.onEndupdateFontListDelegate, this.onupdateFontListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns the host identification as a PropDict, with the status in the out parameter.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getHostID(out TalviTec.PPSP.PrintService.ServiceResult result) {
            return base.Channel.getHostID(out result);
        }
        
        /// <summary>
        /// Starts the parameterless query; finish with EndgetHostID.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetHostID(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetHostID(callback, asyncState);
        }
        
        /// <summary>
        /// result1 takes the status and the PropDict is the return value; result is the
        /// IAsyncResult from BegingetHostID.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetHostID(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetHostID(out result1, result);
        }
        
        /// <summary>
        /// No inputs, so inValues is not read.
        /// </summary>
        private System.IAsyncResult OnBegingetHostID(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetHostID(callback, asyncState);
        }
        
        private object[] OnEndgetHostID(System.IAsyncResult result) {
            // Default status that EndgetHostID's out argument overwrites.
            TalviTec.PPSP.PrintService.ServiceResult result1 = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetHostID(out result1, result);
            // Status at index 0, PropDict at index 1 of e.Results, the same layout as the other
            // two-value queries in this class.
            return new object[] {
                    result1,
                    retVal};
        }
        
        /// <summary>
        /// Raises getHostIDCompleted with both values when a handler is attached.
        /// </summary>
        private void OngetHostIDCompleted(object state) {
            if ((this.getHostIDCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getHostIDCompleted(this, new TalviTec.PPSP.PrintService.getHostIDCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void getHostIDAsync() {
            this.getHostIDAsync(null);
        }
        
        /// <summary>
        /// Builds the adapter delegates once and reuses them.
        /// </summary>
        public void getHostIDAsync(object userState) {
            if ((this.onBegingetHostIDDelegate == null)) {
                this.onBegingetHostIDDelegate = new BeginOperationDelegate(this.OnBegingetHostID);
            }
            if ((this.onEndgetHostIDDelegate == null)) {
                this.onEndgetHostIDDelegate = new EndOperationDelegate(this.OnEndgetHostID);
            }
            if ((this.ongetHostIDCompletedDelegate == null)) {
                this.ongetHostIDCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetHostIDCompleted);
            }
            // null argument array since the query has no inputs; the completion reaches the caller
            // only through getHostIDCompleted.
            base.InvokeAsync(this.onBegingetHostIDDelegate, null, this.onEndgetHostIDDelegate, this.ongetHostIDCompletedDelegate, userState);
        }
    }
}
