/*
 * Client-side calls for template, special-page, gateway-status and startup-page operations of the
 * print service, all carried over the one WCF channel held by ClientBase. Most operations can be
 * called three ways: a blocking method, a Begin/End pair, and an event-based Async method. The
 * blocking and Begin methods pack their arguments into a request message object and pass it
 * through an explicit interface member to base.Channel. The End and blocking methods then unpack
 * the response message into a return value and, for some operations, an out status. Each Async
 * method creates its three delegates on first use, keeps them in instance fields, and lets
 * ClientBase.InvokeAsync drive OnBegin, OnEnd and OnCompleted, which raises the matching completed
 * handler.
 */
namespace TalviTec.PPSP.PrintService {
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Blocks the calling thread until the service replies or the channel throws. Of the
        /// response message, only its result member is handed back to the caller.
        /// </summary>
        public ResourceResult setTemplateOptions(bool isEdit, string templateName, PropDict props) {
            setTemplateOptionsRequest inValue = new setTemplateOptionsRequest();
            inValue.isEdit = isEdit;
            inValue.templateName = templateName;
            inValue.props = props;
            // The cast is required because the overload that takes setTemplateOptionsRequest is an
            // explicit interface member, so this.setTemplateOptions(inValue) would not bind to it.
            // Through the interface reference the call reaches the member that forwards the
            // message to base.Channel.
            setTemplateOptionsResponse retVal = ((PrintServicePortType)(this)).setTemplateOptions(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// An explicit interface member is reachable only through a PrintServicePortType reference,
        /// so users of the class see the unwrapped overload instead. The Advanced editor-browsable
        /// setting also keeps it out of default completion lists. The request message goes to the
        /// channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetTemplateOptions(setTemplateOptionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetTemplateOptions(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the call and returns at once; the callback runs when the reply is ready. The
        /// returned IAsyncResult must later be passed to EndsetTemplateOptions on this same client,
        /// which yields the result or throws the failure of the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetTemplateOptions(bool isEdit, string templateName, PropDict props, System.AsyncCallback callback, object asyncState) {
            setTemplateOptionsRequest inValue = new setTemplateOptionsRequest();
            inValue.isEdit = isEdit;
            inValue.templateName = templateName;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginsetTemplateOptions(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Hands the IAsyncResult back to the channel, which completes the pending call and returns
        /// the whole response message rather than its result member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setTemplateOptionsResponse PrintServicePortType.EndsetTemplateOptions(System.IAsyncResult result) {
            return base.Channel.EndsetTemplateOptions(result);
        }
        
        /// <summary>
        /// Unwraps the response message to its result, so a Begin/End caller gets the same value
        /// the blocking setTemplateOptions would return.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndsetTemplateOptions(System.IAsyncResult result) {
            setTemplateOptionsResponse retVal = ((PrintServicePortType)(this)).EndsetTemplateOptions(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Has the BeginOperationDelegate shape that InvokeAsync expects. inValues is the array
        /// built in setTemplateOptionsAsync and is read by position: index 0 must be a boxed bool,
        /// index 1 the name, index 2 the PropDict. Changing the order on one side only makes the
        /// casts throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginsetTemplateOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool isEdit = ((bool)(inValues[0]));
            string templateName = ((string)(inValues[1]));
            PropDict props = ((PropDict)(inValues[2]));
            return this.BeginsetTemplateOptions(isEdit, templateName, props, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this once the channel call has finished. The one-element array it
        /// returns becomes Results of the completion args, with the ResourceResult at index 0. If
        /// EndsetTemplateOptions throws, InvokeAsync reports the exception as Error instead of a
        /// result.
        /// </summary>
        private object[] OnEndsetTemplateOptions(System.IAsyncResult result) {
            ResourceResult retVal = this.EndsetTemplateOptions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// state is the InvokeAsyncCompletedEventArgs built by InvokeAsync. Its Results, Error,
        /// Cancelled and UserState are copied into the typed event args. When no handler is
        /// attached, the outcome, including any Error, is dropped, so a handler must be in place
        /// before the call starts.
        /// </summary>
        private void OnsetTemplateOptionsCompleted(object state) {
            if ((this.setTemplateOptionsCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setTemplateOptionsCompleted(this, new setTemplateOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Same as the overload below with a null userState. Concurrent calls started this way
        /// cannot be told apart by the UserState of their completion args.
        /// </summary>
        public void setTemplateOptionsAsync(bool isEdit, string templateName, PropDict props) {
            this.setTemplateOptionsAsync(isEdit, templateName, props, null);
        }
        
        /// <summary>
        /// The three null checks build each delegate once and keep it in a field. Every later Async
        /// call on this client reuses those instances instead of wrapping the methods again.
        /// </summary>
        public void setTemplateOptionsAsync(bool isEdit, string templateName, PropDict props, object userState) {
            if ((this.onBeginsetTemplateOptionsDelegate == null)) {
                this.onBeginsetTemplateOptionsDelegate = new BeginOperationDelegate(this.OnBeginsetTemplateOptions);
            }
            if ((this.onEndsetTemplateOptionsDelegate == null)) {
                this.onEndsetTemplateOptionsDelegate = new EndOperationDelegate(this.OnEndsetTemplateOptions);
            }
            if ((this.onsetTemplateOptionsCompletedDelegate == null)) {
                this.onsetTemplateOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetTemplateOptionsCompleted);
            }
            // InvokeAsync calls the begin delegate with the argument array and the end delegate
            // when the channel completes. It then posts the completed delegate through the
            // AsyncOperation it creates for userState, so the handler runs on the caller's
            // synchronization context when one exists. Example: setTemplateOptionsAsync(true,
            // name, p, s) builds {true, name, p}, and the completed args later carry s as
            // UserState.
            base.InvokeAsync(this.onBeginsetTemplateOptionsDelegate, new object[] {
                        isEdit,
                        templateName,
                        props}, this.onEndsetTemplateOptionsDelegate, this.onsetTemplateOptionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-level form of the special-page property read; the request carries only props and
        /// goes to the channel as it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSpecialPagesPropsForTemplateResponse PrintServicePortType.getSpecialPagesPropsForTemplate(getSpecialPagesPropsForTemplateRequest request) {
            return base.Channel.getSpecialPagesPropsForTemplate(request);
        }
        
        /// <summary>
        /// Both values come from the same response message: propArray becomes the return value and
        /// status is written to the out parameter. The caller therefore gets the array and the
        /// status of the same reply.
        /// </summary>
        public PropArray getSpecialPagesPropsForTemplate(PropDict props, out ServiceResult status) {
            getSpecialPagesPropsForTemplateRequest inValue = new getSpecialPagesPropsForTemplateRequest();
            inValue.props = props;
            getSpecialPagesPropsForTemplateResponse retVal = ((PrintServicePortType)(this)).getSpecialPagesPropsForTemplate(inValue);
            status = retVal.status;
            return retVal.propArray;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetSpecialPagesPropsForTemplate(getSpecialPagesPropsForTemplateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetSpecialPagesPropsForTemplate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps props in a request message and starts the call. The IAsyncResult must later go to
        /// EndgetSpecialPagesPropsForTemplate to obtain the array and status.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSpecialPagesPropsForTemplate(PropDict props, System.AsyncCallback callback, object asyncState) {
            getSpecialPagesPropsForTemplateRequest inValue = new getSpecialPagesPropsForTemplateRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegingetSpecialPagesPropsForTemplate(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getSpecialPagesPropsForTemplateResponse PrintServicePortType.EndgetSpecialPagesPropsForTemplate(System.IAsyncResult result) {
            return base.Channel.EndgetSpecialPagesPropsForTemplate(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetSpecialPagesPropsForTemplate(System.IAsyncResult result, out ServiceResult status) {
            getSpecialPagesPropsForTemplateResponse retVal = ((PrintServicePortType)(this)).EndgetSpecialPagesPropsForTemplate(result);
            status = retVal.status;
            return retVal.propArray;
        }
        
        /// <summary>
        /// Reads the single PropDict at index 0 of the array that
        /// getSpecialPagesPropsForTemplateAsync builds. A null there passes the cast and is sent as
        /// null props.
        /// </summary>
        private System.IAsyncResult OnBegingetSpecialPagesPropsForTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegingetSpecialPagesPropsForTemplate(props, callback, asyncState);
        }
        
        /// <summary>
        /// Results are packed with status first and the array second. For a reply with status S and
        /// array A, the completion args receive {S, A}, so code reading Results by index finds the
        /// status at 0 and the array at 1.
        /// </summary>
        private object[] OnEndgetSpecialPagesPropsForTemplate(System.IAsyncResult result) {
            // GetDefaultValueForInitialization returns the default of ServiceResult. The out
            // argument on the next line overwrites it whenever the End call returns normally.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetSpecialPagesPropsForTemplate(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises the field named getSpecialPagesPropsForTemplateCompletedHandler. With no handler
        /// attached, both the status and the array are discarded.
        /// </summary>
        private void OngetSpecialPagesPropsForTemplateCompleted(object state) {
            if ((this.getSpecialPagesPropsForTemplateCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getSpecialPagesPropsForTemplateCompletedHandler(this, new getSpecialPagesPropsForTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getSpecialPagesPropsForTemplateAsync(PropDict props) {
            this.getSpecialPagesPropsForTemplateAsync(props, null);
        }
        
        /// <summary>
        /// Uses the same create-once delegate caching as the other Async methods, with props as the
        /// only element of the argument array.
        /// </summary>
        public void getSpecialPagesPropsForTemplateAsync(PropDict props, object userState) {
            if ((this.onBegingetSpecialPagesPropsForTemplateDelegate == null)) {
                this.onBegingetSpecialPagesPropsForTemplateDelegate = new BeginOperationDelegate(this.OnBegingetSpecialPagesPropsForTemplate);
            }
            if ((this.onEndgetSpecialPagesPropsForTemplateDelegate == null)) {
                this.onEndgetSpecialPagesPropsForTemplateDelegate = new EndOperationDelegate(this.OnEndgetSpecialPagesPropsForTemplate);
            }
            if ((this.ongetSpecialPagesPropsForTemplateCompletedDelegate == null)) {
                this.ongetSpecialPagesPropsForTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSpecialPagesPropsForTemplateCompleted);
            }
            base.InvokeAsync(this.onBegingetSpecialPagesPropsForTemplateDelegate, new object[] {
                        props}, this.onEndgetSpecialPagesPropsForTemplateDelegate, this.ongetSpecialPagesPropsForTemplateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setSpecialPagesPropsForTemplateResponse PrintServicePortType.setSpecialPagesPropsForTemplate(setSpecialPagesPropsForTemplateRequest request) {
            return base.Channel.setSpecialPagesPropsForTemplate(request);
        }
        
        /// <summary>
        /// Sends the named template together with the PropArray to store, and returns only the
        /// result member of the response.
        /// </summary>
        public ServiceResult setSpecialPagesPropsForTemplate(string templateName, PropArray ary) {
            setSpecialPagesPropsForTemplateRequest inValue = new setSpecialPagesPropsForTemplateRequest();
            inValue.templateName = templateName;
            inValue.ary = ary;
            setSpecialPagesPropsForTemplateResponse retVal = ((PrintServicePortType)(this)).setSpecialPagesPropsForTemplate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetSpecialPagesPropsForTemplate(setSpecialPagesPropsForTemplateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetSpecialPagesPropsForTemplate(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetSpecialPagesPropsForTemplate(string templateName, PropArray ary, System.AsyncCallback callback, object asyncState) {
            setSpecialPagesPropsForTemplateRequest inValue = new setSpecialPagesPropsForTemplateRequest();
            inValue.templateName = templateName;
            inValue.ary = ary;
            return ((PrintServicePortType)(this)).BeginsetSpecialPagesPropsForTemplate(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setSpecialPagesPropsForTemplateResponse PrintServicePortType.EndsetSpecialPagesPropsForTemplate(System.IAsyncResult result) {
            return base.Channel.EndsetSpecialPagesPropsForTemplate(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetSpecialPagesPropsForTemplate(System.IAsyncResult result) {
            setSpecialPagesPropsForTemplateResponse retVal = ((PrintServicePortType)(this)).EndsetSpecialPagesPropsForTemplate(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Index 0 must hold the template name and index 1 the PropArray, the order
        /// setSpecialPagesPropsForTemplateAsync builds. A value of another type at either index
        /// makes the cast throw, while a null passes and is sent as null.
        /// </summary>
        private System.IAsyncResult OnBeginsetSpecialPagesPropsForTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string templateName = ((string)(inValues[0]));
            PropArray ary = ((PropArray)(inValues[1]));
            return this.BeginsetSpecialPagesPropsForTemplate(templateName, ary, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single ServiceResult, so Results has length 1 with the result at index 0.
        /// </summary>
        private object[] OnEndsetSpecialPagesPropsForTemplate(System.IAsyncResult result) {
            ServiceResult retVal = this.EndsetSpecialPagesPropsForTemplate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises setSpecialPagesPropsForTemplateCompletedHandler when one is attached; otherwise
        /// the outcome is dropped.
        /// </summary>
        private void OnsetSpecialPagesPropsForTemplateCompleted(object state) {
            if ((this.setSpecialPagesPropsForTemplateCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setSpecialPagesPropsForTemplateCompletedHandler(this, new setSpecialPagesPropsForTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void setSpecialPagesPropsForTemplateAsync(string templateName, PropArray ary) {
            this.setSpecialPagesPropsForTemplateAsync(templateName, ary, null);
        }
        
        /// <summary>
        /// templateName and ary go into the argument array in that order, which is the order
        /// OnBeginsetSpecialPagesPropsForTemplate reads.
        /// </summary>
        public void setSpecialPagesPropsForTemplateAsync(string templateName, PropArray ary, object userState) {
            if ((this.onBeginsetSpecialPagesPropsForTemplateDelegate == null)) {
                this.onBeginsetSpecialPagesPropsForTemplateDelegate = new BeginOperationDelegate(this.OnBeginsetSpecialPagesPropsForTemplate);
            }
            if ((this.onEndsetSpecialPagesPropsForTemplateDelegate == null)) {
                this.onEndsetSpecialPagesPropsForTemplateDelegate = new EndOperationDelegate(this.OnEndsetSpecialPagesPropsForTemplate);
            }
            if ((this.onsetSpecialPagesPropsForTemplateCompletedDelegate == null)) {
                this.onsetSpecialPagesPropsForTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetSpecialPagesPropsForTemplateCompleted);
            }
            base.InvokeAsync(this.onBeginsetSpecialPagesPropsForTemplateDelegate, new object[] {
                        templateName,
                        ary}, this.onEndsetSpecialPagesPropsForTemplateDelegate, this.onsetSpecialPagesPropsForTemplateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyTemplateResponse PrintServicePortType.copyTemplate(copyTemplateRequest request) {
            return base.Channel.copyTemplate(request);
        }
        
        /// <summary>
        /// Every input of the copy travels inside props. The caller receives the result member of
        /// the response.
        /// </summary>
        public ResourceResult copyTemplate(PropDict props) {
            copyTemplateRequest inValue = new copyTemplateRequest();
            inValue.props = props;
            copyTemplateResponse retVal = ((PrintServicePortType)(this)).copyTemplate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincopyTemplate(copyTemplateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopyTemplate(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyTemplate(PropDict props, System.AsyncCallback callback, object asyncState) {
            copyTemplateRequest inValue = new copyTemplateRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegincopyTemplate(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyTemplateResponse PrintServicePortType.EndcopyTemplate(System.IAsyncResult result) {
            return base.Channel.EndcopyTemplate(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndcopyTemplate(System.IAsyncResult result) {
            copyTemplateResponse retVal = ((PrintServicePortType)(this)).EndcopyTemplate(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads props from index 0 of the argument array built by copyTemplateAsync.
        /// </summary>
        private System.IAsyncResult OnBegincopyTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BegincopyTemplate(props, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the ResourceResult as the single element of Results.
        /// </summary>
        private object[] OnEndcopyTemplate(System.IAsyncResult result) {
            ResourceResult retVal = this.EndcopyTemplate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises copyTemplateCompletedHandler when one is attached; otherwise the outcome is
        /// dropped.
        /// </summary>
        private void OncopyTemplateCompleted(object state) {
            if ((this.copyTemplateCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copyTemplateCompletedHandler(this, new copyTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void copyTemplateAsync(PropDict props) {
            this.copyTemplateAsync(props, null);
        }
        
        /// <summary>
        /// Creates the three copy delegates once, then starts the call with props as the only
        /// argument.
        /// </summary>
        public void copyTemplateAsync(PropDict props, object userState) {
            if ((this.onBegincopyTemplateDelegate == null)) {
                this.onBegincopyTemplateDelegate = new BeginOperationDelegate(this.OnBegincopyTemplate);
            }
            if ((this.onEndcopyTemplateDelegate == null)) {
                this.onEndcopyTemplateDelegate = new EndOperationDelegate(this.OnEndcopyTemplate);
            }
            if ((this.oncopyTemplateCompletedDelegate == null)) {
                this.oncopyTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyTemplateCompleted);
            }
            base.InvokeAsync(this.onBegincopyTemplateDelegate, new object[] {
                        props}, this.onEndcopyTemplateDelegate, this.oncopyTemplateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteTemplatesResponse PrintServicePortType.deleteTemplates(deleteTemplatesRequest request) {
            return base.Channel.deleteTemplates(request);
        }
        
        /// <summary>
        /// Sends the PropArray of templates together with force. The response's ar array is
        /// returned, and its status goes to the out parameter as a ResourceResult, unlike the
        /// ServiceResult status of getSpecialPagesPropsForTemplate.
        /// </summary>
        public PropArray deleteTemplates(PropArray templates, bool force, out ResourceResult status) {
            deleteTemplatesRequest inValue = new deleteTemplatesRequest();
            inValue.templates = templates;
            inValue.force = force;
            deleteTemplatesResponse retVal = ((PrintServicePortType)(this)).deleteTemplates(inValue);
            status = retVal.status;
            return retVal.ar;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteTemplates(deleteTemplatesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteTemplates(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteTemplates(PropArray templates, bool force, System.AsyncCallback callback, object asyncState) {
            deleteTemplatesRequest inValue = new deleteTemplatesRequest();
            inValue.templates = templates;
            inValue.force = force;
            return ((PrintServicePortType)(this)).BegindeleteTemplates(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteTemplatesResponse PrintServicePortType.EnddeleteTemplates(System.IAsyncResult result) {
            return base.Channel.EnddeleteTemplates(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EnddeleteTemplates(System.IAsyncResult result, out ResourceResult status) {
            deleteTemplatesResponse retVal = ((PrintServicePortType)(this)).EnddeleteTemplates(result);
            status = retVal.status;
            return retVal.ar;
        }
        
        /// <summary>
        /// force is unboxed from index 1, so that element must be a boxed bool. A null there makes
        /// the unbox throw NullReferenceException, and a boxed value of another type makes it throw
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBegindeleteTemplates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropArray templates = ((PropArray)(inValues[0]));
            bool force = ((bool)(inValues[1]));
            return this.BegindeleteTemplates(templates, force, callback, asyncState);
        }
        
        /// <summary>
        /// Results layout is {status, ar}, the same order as getSpecialPagesPropsForTemplate but
        /// with a ResourceResult at index 0.
        /// </summary>
        private object[] OnEnddeleteTemplates(System.IAsyncResult result) {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropArray retVal = this.EnddeleteTemplates(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteTemplatesCompletedHandler when one is attached; otherwise the status and
        /// array are dropped.
        /// </summary>
        private void OndeleteTemplatesCompleted(object state) {
            if ((this.deleteTemplatesCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteTemplatesCompletedHandler(this, new deleteTemplatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteTemplatesAsync(PropArray templates, bool force) {
            this.deleteTemplatesAsync(templates, force, null);
        }
        
        /// <summary>
        /// templates and force go into the argument array in that order, matching the indexes
        /// OnBegindeleteTemplates reads.
        /// </summary>
        public void deleteTemplatesAsync(PropArray templates, bool force, object userState) {
            if ((this.onBegindeleteTemplatesDelegate == null)) {
                this.onBegindeleteTemplatesDelegate = new BeginOperationDelegate(this.OnBegindeleteTemplates);
            }
            if ((this.onEnddeleteTemplatesDelegate == null)) {
                this.onEnddeleteTemplatesDelegate = new EndOperationDelegate(this.OnEnddeleteTemplates);
            }
            if ((this.ondeleteTemplatesCompletedDelegate == null)) {
                this.ondeleteTemplatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteTemplatesCompleted);
            }
            base.InvokeAsync(this.onBegindeleteTemplatesDelegate, new object[] {
                        templates,
                        force}, this.onEnddeleteTemplatesDelegate, this.ondeleteTemplatesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importTemplateResponse PrintServicePortType.importTemplate(importTemplateRequest request) {
            return base.Channel.importTemplate(request);
        }
        
        /// <summary>
        /// Every input of the import travels inside props. Only the result member of the response
        /// is returned.
        /// </summary>
        public ResourceResult importTemplate(PropDict props) {
            importTemplateRequest inValue = new importTemplateRequest();
            inValue.props = props;
            importTemplateResponse retVal = ((PrintServicePortType)(this)).importTemplate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginimportTemplate(importTemplateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportTemplate(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportTemplate(PropDict props, System.AsyncCallback callback, object asyncState) {
            importTemplateRequest inValue = new importTemplateRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginimportTemplate(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importTemplateResponse PrintServicePortType.EndimportTemplate(System.IAsyncResult result) {
            return base.Channel.EndimportTemplate(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndimportTemplate(System.IAsyncResult result) {
            importTemplateResponse retVal = ((PrintServicePortType)(this)).EndimportTemplate(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads props from index 0 of the array built by importTemplateAsync.
        /// </summary>
        private System.IAsyncResult OnBeginimportTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginimportTemplate(props, callback, asyncState);
        }
        
        /// <summary>
        /// Results holds only the ResourceResult, at index 0.
        /// </summary>
        private object[] OnEndimportTemplate(System.IAsyncResult result) {
            ResourceResult retVal = this.EndimportTemplate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises importTemplateCompletedHandler when one is attached; otherwise the outcome is
        /// dropped.
        /// </summary>
        private void OnimportTemplateCompleted(object state) {
            if ((this.importTemplateCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importTemplateCompletedHandler(this, new importTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void importTemplateAsync(PropDict props) {
            this.importTemplateAsync(props, null);
        }
        
        /// <summary>
        /// Creates the import delegates once, then starts the call with props as the only argument.
        /// </summary>
        public void importTemplateAsync(PropDict props, object userState) {
            if ((this.onBeginimportTemplateDelegate == null)) {
                this.onBeginimportTemplateDelegate = new BeginOperationDelegate(this.OnBeginimportTemplate);
            }
            if ((this.onEndimportTemplateDelegate == null)) {
                this.onEndimportTemplateDelegate = new EndOperationDelegate(this.OnEndimportTemplate);
            }
            if ((this.onimportTemplateCompletedDelegate == null)) {
                this.onimportTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportTemplateCompleted);
            }
            base.InvokeAsync(this.onBeginimportTemplateDelegate, new object[] {
                        props}, this.onEndimportTemplateDelegate, this.onimportTemplateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportTemplateResponse PrintServicePortType.exportTemplate(exportTemplateRequest request) {
            return base.Channel.exportTemplate(request);
        }
        
        /// <summary>
        /// Every input of the export travels inside props. Only the result member of the response
        /// comes back to the caller.
        /// </summary>
        public ResourceResult exportTemplate(PropDict props) {
            exportTemplateRequest inValue = new exportTemplateRequest();
            inValue.props = props;
            exportTemplateResponse retVal = ((PrintServicePortType)(this)).exportTemplate(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginexportTemplate(exportTemplateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportTemplate(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportTemplate(PropDict props, System.AsyncCallback callback, object asyncState) {
            exportTemplateRequest inValue = new exportTemplateRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginexportTemplate(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportTemplateResponse PrintServicePortType.EndexportTemplate(System.IAsyncResult result) {
            return base.Channel.EndexportTemplate(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndexportTemplate(System.IAsyncResult result) {
            exportTemplateResponse retVal = ((PrintServicePortType)(this)).EndexportTemplate(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads props from index 0 of the array built by exportTemplateAsync.
        /// </summary>
        private System.IAsyncResult OnBeginexportTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginexportTemplate(props, callback, asyncState);
        }
        
        /// <summary>
        /// Results holds only the ResourceResult, at index 0.
        /// </summary>
        private object[] OnEndexportTemplate(System.IAsyncResult result) {
            ResourceResult retVal = this.EndexportTemplate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises exportTemplateCompletedHandler when one is attached; otherwise the outcome is
        /// dropped.
        /// </summary>
        private void OnexportTemplateCompleted(object state) {
            if ((this.exportTemplateCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.exportTemplateCompletedHandler(this, new exportTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void exportTemplateAsync(PropDict props) {
            this.exportTemplateAsync(props, null);
        }
        
        /// <summary>
        /// Creates the export delegates once, then starts the call with props as the only argument.
        /// </summary>
        public void exportTemplateAsync(PropDict props, object userState) {
            if ((this.onBeginexportTemplateDelegate == null)) {
                this.onBeginexportTemplateDelegate = new BeginOperationDelegate(this.OnBeginexportTemplate);
            }
            if ((this.onEndexportTemplateDelegate == null)) {
                this.onEndexportTemplateDelegate = new EndOperationDelegate(this.OnEndexportTemplate);
            }
            if ((this.onexportTemplateCompletedDelegate == null)) {
                this.onexportTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportTemplateCompleted);
            }
            base.InvokeAsync(this.onBeginexportTemplateDelegate, new object[] {
                        props}, this.onEndexportTemplateDelegate, this.onexportTemplateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Takes no input and builds no request message. The channel method itself fills status
        /// through the out parameter and returns the array.
        /// </summary>
        public PropArray getGatewayStatus(out ServiceResult status) {
            return base.Channel.getGatewayStatus(out status);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetGatewayStatus(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetGatewayStatus(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetGatewayStatus(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetGatewayStatus(out status, result);
        }
        
        /// <summary>
        /// inValues is never read, which is why getGatewayStatusAsync can pass null as the argument
        /// array.
        /// </summary>
        private System.IAsyncResult OnBegingetGatewayStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetGatewayStatus(callback, asyncState);
        }
        
        /// <summary>
        /// Results layout is {status, array}: the ServiceResult at index 0 and the PropArray at
        /// index 1.
        /// </summary>
        private object[] OnEndgetGatewayStatus(System.IAsyncResult result) {
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetGatewayStatus(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises getGatewayStatusCompletedHandler when one is attached; otherwise the gateway
        /// status is dropped.
        /// </summary>
        private void OngetGatewayStatusCompleted(object state) {
            if ((this.getGatewayStatusCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getGatewayStatusCompletedHandler(this, new getGatewayStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getGatewayStatusAsync() {
            this.getGatewayStatusAsync(null);
        }
        
        /// <summary>
        /// The delegates are created once and cached, as in the other Async methods. The argument
        /// array is null because OnBegingetGatewayStatus reads nothing from it.
        /// </summary>
        public void getGatewayStatusAsync(object userState) {
            if ((this.onBegingetGatewayStatusDelegate == null)) {
                this.onBegingetGatewayStatusDelegate = new BeginOperationDelegate(this.OnBegingetGatewayStatus);
            }
            if ((this.onEndgetGatewayStatusDelegate == null)) {
                this.onEndgetGatewayStatusDelegate = new EndOperationDelegate(this.OnEndgetGatewayStatus);
            }
            if ((this.ongetGatewayStatusCompletedDelegate == null)) {
                this.ongetGatewayStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetGatewayStatusCompleted);
            }
            base.InvokeAsync(this.onBegingetGatewayStatusDelegate, null, this.onEndgetGatewayStatusDelegate, this.ongetGatewayStatusCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Passes tray straight to the channel and returns its ServiceResult. Because tray is a
        /// uint, a negative tray number cannot be passed.
        /// </summary>
        public ServiceResult printStartupPage(uint tray) {
            return base.Channel.printStartupPage(tray);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginprintStartupPage(uint tray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginprintStartupPage(tray, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndprintStartupPage(System.IAsyncResult result) {
            return base.Channel.EndprintStartupPage(result);
        }
        
        /// <summary>
        /// The unbox needs the element at index 0 to be a boxed uint exactly. For example, a boxed
        /// int 1 rather than 1u throws InvalidCastException, even though the value would fit.
        /// </summary>
        private System.IAsyncResult OnBeginprintStartupPage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint tray = ((uint)(inValues[0]));
            return this.BeginprintStartupPage(tray, callback, asyncState);
        }
    }
}
