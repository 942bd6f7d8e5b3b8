/*
 * Client-side proxy calls for a print service that list packages, options, license files and
 * destinations, install or uninstall packages, and add or edit FTP servers and Windows share
 * folders. Each operation is reachable in three ways: a blocking call, a Begin/End pair, and an
 * event-based XAsync method. The blocking and Begin/End forms pass straight through to the WCF
 * channel. Where the service uses request/response wrapper types, the public overloads build the
 * wrapper from flat arguments and unwrap only its result. The XAsync methods feed private On*
 * adapters into ClientBase.InvokeAsync, which raises the matching Completed event when the call
 * finishes.
 */
namespace TalviTec.PPSP.PrintService {


    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Blocking call that goes straight to the channel. The PropArray is the return value, and
        /// the ServiceResult comes back through the out parameter, so callers must read both to see
        /// the list and its status.
        /// </summary>
        public PropArray getPackageList(out ServiceResult result) {
            return base.Channel.getPackageList(out result);
        }
        
        /// <summary>
        /// Starts the call using the APM pattern without blocking. The returned IAsyncResult must
        /// later be passed to EndgetPackageList on this same client to collect the list.
        /// EditorBrowsable Advanced only hides the member from default IntelliSense; it does not
        /// restrict access.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPackageList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPackageList(callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BegingetPackageList. The names are swapped relative to the
        /// blocking call: result1 is the out ServiceResult, and result is the IAsyncResult token.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetPackageList(out ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetPackageList(out result1, result);
        }
        
        /// <summary>
        /// Adapter with the shape of BeginOperationDelegate. inValues is ignored because
        /// getPackageListAsync passes null for it, since the operation takes no arguments.
        /// </summary>
        private System.IAsyncResult OnBegingetPackageList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetPackageList(callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the shape of EndOperationDelegate. It packs the out status and the return
        /// value into one array that InvokeAsync hands on as e.Results. The order is ServiceResult
        /// at index 0 and PropArray at index 1, and getPackageListCompletedEventArgs receives the
        /// array in exactly that order.
        /// </summary>
        private object[] OnEndgetPackageList(System.IAsyncResult result) {
            // Gives result1 the type's default value before EndgetPackageList overwrites it
            // through the out parameter.
            TalviTec.PPSP.PrintService.ServiceResult result1 = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetPackageList(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback once InvokeAsync has finished the call. With no handler
        /// attached to getPackageListCompleted it does nothing, so the results and any error are
        /// dropped.
        /// </summary>
        private void OngetPackageListCompleted(object state) {
            if ((this.getPackageListCompleted != null)) {
                // The state object InvokeAsync posts here is its own
                // InvokeAsyncCompletedEventArgs. Its Results, Error, Cancelled flag and UserState
                // are copied into the operation-specific event args.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPackageListCompleted(this, new getPackageListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that starts the event-based call with a null userState, so handlers
        /// cannot tell concurrent calls apart by their state.
        /// </summary>
        public void getPackageListAsync() {
            this.getPackageListAsync(null);
        }
        
        /// <summary>
        /// Event-based entry point. It returns at once, and the outcome arrives through
        /// getPackageListCompleted.
        /// </summary>
        public void getPackageListAsync(object userState) {
            // The three delegates are created on the first call only and cached in fields, so
            // later calls reuse the same instances instead of allocating new ones.
            if ((this.onBegingetPackageListDelegate == null)) {
                this.onBegingetPackageListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetPackageList);
            }
            if ((this.onEndgetPackageListDelegate == null)) {
                this.onEndgetPackageListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetPackageList);
            }
            if ((this.ongetPackageListCompletedDelegate == null)) {
                this.ongetPackageListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPackageListCompleted);
            }
            // InvokeAsync calls the begin adapter with a null argument array, then the end adapter
            // when the channel completes, then posts the completed callback carrying userState.
            base.InvokeAsync(this.onBegingetPackageListDelegate, null, this.onEndgetPackageListDelegate, this.ongetPackageListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of the option list. It works like getPackageList: the list is returned
        /// and the status is written to the out ServiceResult.
        /// </summary>
        public PropArray getOptionList(out ServiceResult result) {
            return base.Channel.getOptionList(out result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetOptionList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetOptionList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetOptionList(out ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetOptionList(out result1, result);
        }
        
        private System.IAsyncResult OnBegingetOptionList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetOptionList(callback, asyncState);
        }
        
        /// <summary>
        /// Builds e.Results for getOptionListCompleted as {ServiceResult, PropArray}, in that
        /// order, after ending the channel call.
        /// </summary>
        private object[] OnEndgetOptionList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult result1 = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetOptionList(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        /// <summary>
        /// Raises getOptionListCompleted only when at least one handler is attached; otherwise the
        /// completion is silently ignored.
        /// </summary>
        private void OngetOptionListCompleted(object state) {
            if ((this.getOptionListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getOptionListCompleted(this, new getOptionListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getOptionListAsync() {
            this.getOptionListAsync(null);
        }
        
        /// <summary>
        /// Lazily caches the begin, end and completion delegates, then starts the call with no
        /// input values. The caller's userState comes back unchanged in the event args.
        /// </summary>
        public void getOptionListAsync(object userState) {
            if ((this.onBegingetOptionListDelegate == null)) {
                this.onBegingetOptionListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetOptionList);
            }
            if ((this.onEndgetOptionListDelegate == null)) {
                this.onEndgetOptionListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetOptionList);
            }
            if ((this.ongetOptionListCompletedDelegate == null)) {
                this.ongetOptionListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetOptionListCompleted);
            }
            base.InvokeAsync(this.onBegingetOptionListDelegate, null, this.onEndgetOptionListDelegate, this.ongetOptionListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of the license file list, with the same shape as the other list calls:
        /// the PropArray is returned and the ServiceResult comes back through out.
        /// </summary>
        public PropArray getLicenseFileList(out ServiceResult result) {
            return base.Channel.getLicenseFileList(out result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetLicenseFileList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetLicenseFileList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetLicenseFileList(out ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetLicenseFileList(out result1, result);
        }
        
        private System.IAsyncResult OnBegingetLicenseFileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetLicenseFileList(callback, asyncState);
        }
        
        /// <summary>
        /// Ends the license-list call and returns {ServiceResult, PropArray}. The status goes first
        /// because the completed event args receive this array unchanged as e.Results.
        /// </summary>
        private object[] OnEndgetLicenseFileList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult result1 = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetLicenseFileList(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        private void OngetLicenseFileListCompleted(object state) {
            if ((this.getLicenseFileListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getLicenseFileListCompleted(this, new getLicenseFileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getLicenseFileListAsync() {
            this.getLicenseFileListAsync(null);
        }
        
        /// <summary>
        /// Starts the event-based license-list call. Its delegates are cached per client in their
        /// own fields, separate from the other operations.
        /// </summary>
        public void getLicenseFileListAsync(object userState) {
            if ((this.onBegingetLicenseFileListDelegate == null)) {
                this.onBegingetLicenseFileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetLicenseFileList);
            }
            if ((this.onEndgetLicenseFileListDelegate == null)) {
                this.onEndgetLicenseFileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetLicenseFileList);
            }
            if ((this.ongetLicenseFileListCompletedDelegate == null)) {
                this.ongetLicenseFileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetLicenseFileListCompleted);
            }
            base.InvokeAsync(this.onBegingetLicenseFileListDelegate, null, this.onEndgetLicenseFileListDelegate, this.ongetLicenseFileListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that takes the wrapped request message. Because it is
        /// explicit, it can only be reached through a PrintServicePortType reference, which is why
        /// the public overloads below cast this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        installFromFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.installFromFile(installFromFileRequest request) {
            return base.Channel.installFromFile(request);
        }
        
        /// <summary>
        /// Flat-argument form of the install call. It copies path, isLocal and filename into a new
        /// request message and returns only the ServiceResult from the response wrapper.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult installFromFile(string path, bool isLocal, string filename) {
            installFromFileRequest inValue = new installFromFileRequest();
            inValue.path = path;
            inValue.isLocal = isLocal;
            inValue.filename = filename;
            // The cast is needed to call the explicit interface member above. Without it, the call
            // would resolve to this public overload and fail to compile because the arguments
            // differ.
            installFromFileResponse retVal = ((PPSP.PrintService.PrintServicePortType)(this)).installFromFile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit Begin form on the request message, forwarded unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PPSP.PrintService.PrintServicePortType.BegininstallFromFile(installFromFileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegininstallFromFile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request from the three arguments, then starts the call through the explicit
        /// interface member. The result must be finished with EndinstallFromFile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegininstallFromFile(string path, bool isLocal, string filename, System.AsyncCallback callback, object asyncState) {
            installFromFileRequest inValue = new installFromFileRequest();
            inValue.path = path;
            inValue.isLocal = isLocal;
            inValue.filename = filename;
            return ((PPSP.PrintService.PrintServicePortType)(this)).BegininstallFromFile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End form that returns the whole response message from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.installFromFileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndinstallFromFile(System.IAsyncResult result) {
            return base.Channel.EndinstallFromFile(result);
        }
        
        /// <summary>
        /// Public End form. It ends the call through the explicit member and unwraps the response
        /// to its result field, so any other data in the response message is not exposed here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndinstallFromFile(System.IAsyncResult result) {
            PPSP.PrintService.installFromFileResponse retVal = ((PPSP.PrintService.PrintServicePortType)(this)).EndinstallFromFile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Unpacks the argument array built in installFromFileAsync by position: index 0 is path, 1
        /// is isLocal, 2 is filename. Reordering either side breaks the casts, for example by
        /// unboxing a string as a bool and throwing InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBegininstallFromFile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string path = ((string)(inValues[0]));
            bool isLocal = ((bool)(inValues[1]));
            string filename = ((string)(inValues[2]));
            return this.BegininstallFromFile(path, isLocal, filename, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single ServiceResult in a one-element array, which is what
        /// installFromFileCompletedEventArgs receives as e.Results.
        /// </summary>
        private object[] OnEndinstallFromFile(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndinstallFromFile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posts the install outcome to installFromFileCompleted subscribers. Any error from the
        /// call arrives in e.Error rather than being thrown here.
        /// </summary>
        private void OninstallFromFileCompleted(object state) {
            if ((this.installFromFileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.installFromFileCompleted(this, new installFromFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that supplies a null userState and otherwise passes its arguments through
        /// unchanged.
        /// </summary>
        public void installFromFileAsync(string path, bool isLocal, string filename) {
            this.installFromFileAsync(path, isLocal, filename, null);
        }
        
        /// <summary>
        /// Event-based install. The arguments travel to OnBegininstallFromFile as an object array,
        /// and isLocal is boxed on the way.
        /// </summary>
        public void installFromFileAsync(string path, bool isLocal, string filename, object userState) {
            if ((this.onBegininstallFromFileDelegate == null)) {
                this.onBegininstallFromFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegininstallFromFile);
            }
            if ((this.onEndinstallFromFileDelegate == null)) {
                this.onEndinstallFromFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndinstallFromFile);
            }
            if ((this.oninstallFromFileCompletedDelegate == null)) {
                this.oninstallFromFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OninstallFromFileCompleted);
            }
            // The element order here, path, isLocal, filename, is the index contract that
            // OnBegininstallFromFile relies on.
            base.InvokeAsync(this.onBegininstallFromFileDelegate, new object[] {
                        path,
                        isLocal,
                        filename}, this.onEndinstallFromFileDelegate, this.oninstallFromFileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for the direct-input install that takes the full request
        /// message; reach it only through an interface-typed reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        installFromDirectInputResponse TalviTec.PPSP.PrintService.PrintServicePortType.installFromDirectInput(installFromDirectInputRequest request) {
            return base.Channel.installFromDirectInput(request);
        }
        
        /// <summary>
        /// Copies the six arguments into the request message field by field and returns the
        /// response's result. No range check is applied to year, month or day here, so whatever
        /// integers are given are sent as they are.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult installFromDirectInput(string package, string key, bool isDefinite, int year, int month, int day) {
            installFromDirectInputRequest inValue = new installFromDirectInputRequest();
            inValue.package = package;
            inValue.key = key;
            inValue.isDefinite = isDefinite;
            inValue.year = year;
            inValue.month = month;
            inValue.day = day;
            // Casts this to the interface to reach the explicit request-message overload instead
            // of recursing into this method.
            installFromDirectInputResponse retVal = ((PPSP.PrintService.PrintServicePortType)(this)).installFromDirectInput(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PPSP.PrintService.PrintServicePortType.BegininstallFromDirectInput(installFromDirectInputRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegininstallFromDirectInput(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin form with flat arguments: it builds the same request message as the blocking call,
        /// then starts it through the explicit interface member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegininstallFromDirectInput(string package, string key, bool isDefinite, int year, int month, int day, System.AsyncCallback callback, object asyncState) {
            installFromDirectInputRequest inValue = new installFromDirectInputRequest();
            inValue.package = package;
            inValue.key = key;
            inValue.isDefinite = isDefinite;
            inValue.year = year;
            inValue.month = month;
            inValue.day = day;
            return ((PPSP.PrintService.PrintServicePortType)(this)).BegininstallFromDirectInput(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit End form that hands back the raw response message from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.installFromDirectInputResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndinstallFromDirectInput(System.IAsyncResult result) {
            return base.Channel.EndinstallFromDirectInput(result);
        }
        
        /// <summary>
        /// Public End form that reduces the response message to its ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndinstallFromDirectInput(System.IAsyncResult result) {
            PPSP.PrintService.installFromDirectInputResponse retVal = ((PPSP.PrintService.PrintServicePortType)(this)).EndinstallFromDirectInput(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads the six-element array built in installFromDirectInputAsync by position. For
        /// {package, key, isDefinite, year, month, day}, index 2 unboxes to bool and indexes 3 to 5
        /// unbox to int, so any change of order or type in the builder would make these casts
        /// throw.
        /// </summary>
        private System.IAsyncResult OnBegininstallFromDirectInput(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string package = ((string)(inValues[0]));
            string key = ((string)(inValues[1]));
            bool isDefinite = ((bool)(inValues[2]));
            int year = ((int)(inValues[3]));
            int month = ((int)(inValues[4]));
            int day = ((int)(inValues[5]));
            return this.BegininstallFromDirectInput(package, key, isDefinite, year, month, day, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a one-element array holding only the ServiceResult, passed on as e.Results of
        /// installFromDirectInputCompletedEventArgs.
        /// </summary>
        private object[] OnEndinstallFromDirectInput(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndinstallFromDirectInput(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises installFromDirectInputCompleted with the results, error, cancellation flag and
        /// userState taken from InvokeAsync's completion args, or does nothing if no one is
        /// subscribed.
        /// </summary>
        private void OninstallFromDirectInputCompleted(object state) {
            if ((this.installFromDirectInputCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.installFromDirectInputCompleted(this, new installFromDirectInputCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null-userState overload of the event-based direct-input install.
        /// </summary>
        public void installFromDirectInputAsync(string package, string key, bool isDefinite, int year, int month, int day) {
            this.installFromDirectInputAsync(package, key, isDefinite, year, month, day, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the three delegates for this operation, then hands the boxed
        /// arguments to InvokeAsync.
        /// </summary>
        public void installFromDirectInputAsync(string package, string key, bool isDefinite, int year, int month, int day, object userState) {
            if ((this.onBegininstallFromDirectInputDelegate == null)) {
                this.onBegininstallFromDirectInputDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegininstallFromDirectInput);
            }
            if ((this.onEndinstallFromDirectInputDelegate == null)) {
                this.onEndinstallFromDirectInputDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndinstallFromDirectInput);
            }
            if ((this.oninstallFromDirectInputCompletedDelegate == null)) {
                this.oninstallFromDirectInputCompletedDelegate = new System.Threading.SendOrPostCallback(this.OninstallFromDirectInputCompleted);
            }
            // The array order must match the indexes read in OnBegininstallFromDirectInput:
            // package 0, key 1, isDefinite 2, year 3, month 4, day 5.
            base.InvokeAsync(this.onBegininstallFromDirectInputDelegate, new object[] {
                        package,
                        key,
                        isDefinite,
                        year,
                        month,
                        day}, this.onEndinstallFromDirectInputDelegate, this.oninstallFromDirectInputCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that sends the uninstall request message to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        uninstallResponse TalviTec.PPSP.PrintService.PrintServicePortType.uninstall(uninstallRequest request) {
            return base.Channel.uninstall(request);
        }
        
        /// <summary>
        /// Wraps the package name in an uninstallRequest and returns only the response's
        /// ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult uninstall(string package) {
            uninstallRequest inValue = new uninstallRequest();
            inValue.package = package;
            uninstallResponse retVal = ((PPSP.PrintService.PrintServicePortType)(this)).uninstall(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PPSP.PrintService.PrintServicePortType.Beginuninstall(uninstallRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.Beginuninstall(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the uninstall request and starts it through the explicit Begin member. Finish it
        /// with the public Enduninstall to get the ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult Beginuninstall(string package, System.AsyncCallback callback, object asyncState) {
            uninstallRequest inValue = new uninstallRequest();
            inValue.package = package;
            return ((PPSP.PrintService.PrintServicePortType)(this)).Beginuninstall(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.uninstallResponse TalviTec.PPSP.PrintService.PrintServicePortType.Enduninstall(System.IAsyncResult result) {
            return base.Channel.Enduninstall(result);
        }
        
        /// <summary>
        /// Ends the call through the explicit member and returns the result field of the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult Enduninstall(System.IAsyncResult result) {
            PPSP.PrintService.uninstallResponse retVal = ((PPSP.PrintService.PrintServicePortType)(this)).Enduninstall(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Takes the package name from index 0 of the one-element array built in uninstallAsync.
        /// </summary>
        private System.IAsyncResult OnBeginuninstall(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string package = ((string)(inValues[0]));
            return this.Beginuninstall(package, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the ServiceResult as the only element of e.Results.
        /// </summary>
        private object[] OnEnduninstall(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.Enduninstall(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises uninstallCompleted when handlers exist; otherwise the outcome, including any
        /// error, is discarded.
        /// </summary>
        private void OnuninstallCompleted(object state) {
            if ((this.uninstallCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.uninstallCompleted(this, new uninstallCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void uninstallAsync(string package) {
            this.uninstallAsync(package, null);
        }
        
        /// <summary>
        /// Caches the uninstall delegates on first use, then starts the call with the package name
        /// as the single input value.
        /// </summary>
        public void uninstallAsync(string package, object userState) {
            if ((this.onBeginuninstallDelegate == null)) {
                this.onBeginuninstallDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginuninstall);
            }
            if ((this.onEnduninstallDelegate == null)) {
                this.onEnduninstallDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnduninstall);
            }
            if ((this.onuninstallCompletedDelegate == null)) {
                this.onuninstallCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnuninstallCompleted);
            }
            base.InvokeAsync(this.onBeginuninstallDelegate, new object[] {
                        package}, this.onEnduninstallDelegate, this.onuninstallCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking fetch of the destination list. The list is the return value and its status
        /// arrives through the out ServiceResult.
        /// </summary>
        public PropArray getDestinationList(out ServiceResult result) {
            return base.Channel.getDestinationList(out result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDestinationList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDestinationList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetDestinationList(out ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetDestinationList(out result1, result);
        }
        
        private System.IAsyncResult OnBegingetDestinationList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDestinationList(callback, asyncState);
        }
        
        /// <summary>
        /// After ending the destination-list call, packs status at index 0 and list at index 1, the
        /// order getDestinationListCompletedEventArgs receives in e.Results.
        /// </summary>
        private object[] OnEndgetDestinationList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult result1 = base.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetDestinationList(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        private void OngetDestinationListCompleted(object state) {
            if ((this.getDestinationListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDestinationListCompleted(this, new getDestinationListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getDestinationListAsync() {
            this.getDestinationListAsync(null);
        }
        
        /// <summary>
        /// Event-based destination-list call. It passes no input values and creates its three
        /// delegates only the first time it runs.
        /// </summary>
        public void getDestinationListAsync(object userState) {
            if ((this.onBegingetDestinationListDelegate == null)) {
                this.onBegingetDestinationListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDestinationList);
            }
            if ((this.onEndgetDestinationListDelegate == null)) {
                this.onEndgetDestinationListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDestinationList);
            }
            if ((this.ongetDestinationListCompletedDelegate == null)) {
                this.ongetDestinationListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDestinationListCompleted);
            }
            base.InvokeAsync(this.onBegingetDestinationListDelegate, null, this.onEndgetDestinationListDelegate, this.ongetDestinationListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that forwards the addFtpServer request message to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addFtpServerResponse TalviTec.PPSP.PrintService.PrintServicePortType.addFtpServer(addFtpServerRequest request) {
            return base.Channel.addFtpServer(request);
        }
        
        /// <summary>
        /// Wraps the caller's PropDict settings in a request message and returns the response's
        /// ServiceResult. The PropDict is stored by reference in the request, not copied here.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult addFtpServer(TalviTec.PPSP.PrintService.PropDict setting) {
            addFtpServerRequest inValue = new addFtpServerRequest();
            inValue.setting = setting;
            addFtpServerResponse retVal = ((PPSP.PrintService.PrintServicePortType)(this)).addFtpServer(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PPSP.PrintService.PrintServicePortType.BeginaddFtpServer(addFtpServerRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddFtpServer(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the addFtpServer request from the settings and starts it through the explicit
        /// Begin member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddFtpServer(TalviTec.PPSP.PrintService.PropDict setting, System.AsyncCallback callback, object asyncState) {
            addFtpServerRequest inValue = new addFtpServerRequest();
            inValue.setting = setting;
            return ((PPSP.PrintService.PrintServicePortType)(this)).BeginaddFtpServer(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.addFtpServerResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndaddFtpServer(System.IAsyncResult result) {
            return base.Channel.EndaddFtpServer(result);
        }
        
        /// <summary>
        /// Ends the addFtpServer call and unwraps the response to its ServiceResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndaddFtpServer(System.IAsyncResult result) {
            PPSP.PrintService.addFtpServerResponse retVal = ((PPSP.PrintService.PrintServicePortType)(this)).EndaddFtpServer(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Casts index 0 of the argument array back to PropDict. A null entry passes the cast and
        /// is forwarded as null settings.
        /// </summary>
        private System.IAsyncResult OnBeginaddFtpServer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict setting = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginaddFtpServer(setting, callback, asyncState);
        }
        
        private object[] OnEndaddFtpServer(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndaddFtpServer(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the addFtpServer outcome to addFtpServerCompleted subscribers, if any.
        /// </summary>
        private void OnaddFtpServerCompleted(object state) {
            if ((this.addFtpServerCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addFtpServerCompleted(this, new addFtpServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void addFtpServerAsync(TalviTec.PPSP.PrintService.PropDict setting) {
            this.addFtpServerAsync(setting, null);
        }
        
        /// <summary>
        /// Caches the addFtpServer delegates once, then starts the call with the settings as its
        /// only input value.
        /// </summary>
        public void addFtpServerAsync(TalviTec.PPSP.PrintService.PropDict setting, object userState) {
            if ((this.onBeginaddFtpServerDelegate == null)) {
                this.onBeginaddFtpServerDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginaddFtpServer);
            }
            if ((this.onEndaddFtpServerDelegate == null)) {
                this.onEndaddFtpServerDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndaddFtpServer);
            }
            if ((this.onaddFtpServerCompletedDelegate == null)) {
                this.onaddFtpServerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddFtpServerCompleted);
            }
            base.InvokeAsync(this.onBeginaddFtpServerDelegate, new object[] {
                        setting}, this.onEndaddFtpServerDelegate, this.onaddFtpServerCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for adding a Windows share folder; it forwards the request
        /// message unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addWinShareFolderResponse TalviTec.PPSP.PrintService.PrintServicePortType.addWinShareFolder(addWinShareFolderRequest request) {
            return base.Channel.addWinShareFolder(request);
        }
        
        /// <summary>
        /// Same flow as addFtpServer but with the share-folder request and response types: wrap the
        /// settings, call through the interface, return the result.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult addWinShareFolder(TalviTec.PPSP.PrintService.PropDict setting) {
            addWinShareFolderRequest inValue = new addWinShareFolderRequest();
            inValue.setting = setting;
            addWinShareFolderResponse retVal = ((PPSP.PrintService.PrintServicePortType)(this)).addWinShareFolder(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PPSP.PrintService.PrintServicePortType.BeginaddWinShareFolder(addWinShareFolderRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginaddWinShareFolder(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the share-folder add through the explicit Begin member after wrapping the
        /// settings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginaddWinShareFolder(TalviTec.PPSP.PrintService.PropDict setting, System.AsyncCallback callback, object asyncState) {
            addWinShareFolderRequest inValue = new addWinShareFolderRequest();
            inValue.setting = setting;
            return ((PPSP.PrintService.PrintServicePortType)(this)).BeginaddWinShareFolder(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.addWinShareFolderResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndaddWinShareFolder(System.IAsyncResult result) {
            return base.Channel.EndaddWinShareFolder(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndaddWinShareFolder(System.IAsyncResult result) {
            PPSP.PrintService.addWinShareFolderResponse retVal = ((PPSP.PrintService.PrintServicePortType)(this)).EndaddWinShareFolder(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads the PropDict from index 0, matching the one-element array built in
        /// addWinShareFolderAsync.
        /// </summary>
        private System.IAsyncResult OnBeginaddWinShareFolder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict setting = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginaddWinShareFolder(setting, callback, asyncState);
        }
        
        private object[] OnEndaddWinShareFolder(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndaddWinShareFolder(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises addWinShareFolderCompleted with the single-element results array, or does nothing
        /// if no one is listening.
        /// </summary>
        private void OnaddWinShareFolderCompleted(object state) {
            if ((this.addWinShareFolderCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.addWinShareFolderCompleted(this, new addWinShareFolderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void addWinShareFolderAsync(TalviTec.PPSP.PrintService.PropDict setting) {
            this.addWinShareFolderAsync(setting, null);
        }
        
        /// <summary>
        /// Creates and caches the share-folder delegates on first use, then calls InvokeAsync with
        /// the settings and caller state.
        /// </summary>
        public void addWinShareFolderAsync(TalviTec.PPSP.PrintService.PropDict setting, object userState) {
            if ((this.onBeginaddWinShareFolderDelegate == null)) {
                this.onBeginaddWinShareFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginaddWinShareFolder);
            }
            if ((this.onEndaddWinShareFolderDelegate == null)) {
                this.onEndaddWinShareFolderDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndaddWinShareFolder);
            }
            if ((this.onaddWinShareFolderCompletedDelegate == null)) {
                this.onaddWinShareFolderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnaddWinShareFolderCompleted);
            }
            base.InvokeAsync(this.onBeginaddWinShareFolderDelegate, new object[] {
                        setting}, this.onEndaddWinShareFolderDelegate, this.onaddWinShareFolderCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that sends the editFtpServer request message to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editFtpServerResponse TalviTec.PPSP.PrintService.PrintServicePortType.editFtpServer(editFtpServerRequest request) {
            return base.Channel.editFtpServer(request);
        }
        
        /// <summary>
        /// Wraps the edited PropDict settings in a request message and returns only the response's
        /// ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult editFtpServer(TalviTec.PPSP.PrintService.PropDict setting) {
            editFtpServerRequest inValue = new editFtpServerRequest();
            inValue.setting = setting;
            editFtpServerResponse retVal = ((PPSP.PrintService.PrintServicePortType)(this)).editFtpServer(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PPSP.PrintService.PrintServicePortType.BegineditFtpServer(editFtpServerRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegineditFtpServer(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the edit request and starts it through the explicit Begin member; finish it with
        /// EndeditFtpServer.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditFtpServer(TalviTec.PPSP.PrintService.PropDict setting, System.AsyncCallback callback, object asyncState) {
            editFtpServerRequest inValue = new editFtpServerRequest();
            inValue.setting = setting;
            return ((PPSP.PrintService.PrintServicePortType)(this)).BegineditFtpServer(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.editFtpServerResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndeditFtpServer(System.IAsyncResult result) {
            return base.Channel.EndeditFtpServer(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndeditFtpServer(System.IAsyncResult result) {
            PPSP.PrintService.editFtpServerResponse retVal = ((PPSP.PrintService.PrintServicePortType)(this)).EndeditFtpServer(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Unpacks the settings from index 0 of the argument array for the edit call.
        /// </summary>
        private System.IAsyncResult OnBegineditFtpServer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.PropDict setting = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BegineditFtpServer(setting, callback, asyncState);
        }
        
        private object[] OnEndeditFtpServer(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndeditFtpServer(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises editFtpServerCompleted from InvokeAsync's completion args when at least one
        /// handler is attached.
        /// </summary>
        private void OneditFtpServerCompleted(object state) {
            if ((this.editFtpServerCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editFtpServerCompleted(this, new editFtpServerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the event-based FTP-server edit with a null userState, forwarding the settings
        /// unchanged to the overload that takes a state object.
        /// </summary>
        public void editFtpServerAsync(TalviTec.PPSP.PrintService.PropDict setting) {
            this.editFtpServerAsync(setting, null);
        }


    }
}
