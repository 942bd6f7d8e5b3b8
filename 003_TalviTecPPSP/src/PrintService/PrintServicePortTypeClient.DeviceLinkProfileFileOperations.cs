#pragma warning disable 1591

namespace TalviTec.PPSP.PrintService {
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Explicit interface member, so it can only be reached through a PrintServicePortType
        /// reference; ordinary callers use the PropDict overload below. It hands the wrapped
        /// request to the channel, which starts the service call and returns the IAsyncResult that
        /// must later be passed to the matching End member. EditorBrowsable Advanced hides it from
        /// default IntelliSense listings.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetDeviceLinkProfileDefaultData(getDeviceLinkProfileDefaultDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeviceLinkProfileDefaultData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the bare PropDict in a request message and starts the call. The callback and
        /// asyncState pass through unchanged, so the callback receives an IAsyncResult whose
        /// AsyncState is the asyncState given here.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceLinkProfileDefaultData(PropDict inData, System.AsyncCallback callback, object asyncState) {
            getDeviceLinkProfileDefaultDataRequest inValue = new getDeviceLinkProfileDefaultDataRequest();
            inValue.inData = inData;
            // The cast is required because the request-taking Begin member is an explicit
            // interface implementation, which cannot be called through this without the interface
            // type.
            return ((PrintServicePortType)(this)).BegingetDeviceLinkProfileDefaultData(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getDeviceLinkProfileDefaultDataResponse PrintServicePortType.EndgetDeviceLinkProfileDefaultData(System.IAsyncResult result) {
            return base.Channel.EndgetDeviceLinkProfileDefaultData(result);
        }
        
        /// <summary>
        /// Completes a call started by BegingetDeviceLinkProfileDefaultData and must receive that
        /// call's IAsyncResult. The response carries two values: status is returned through the out
        /// parameter and the props dictionary as the return value. A fault from the service
        /// surfaces here rather than at Begin.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropDict EndgetDeviceLinkProfileDefaultData(System.IAsyncResult result, out ResourceResult status) {
            getDeviceLinkProfileDefaultDataResponse retVal = ((PrintServicePortType)(this)).EndgetDeviceLinkProfileDefaultData(result);
            status = retVal.status;
            return retVal.props;
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate signature that InvokeAsync calls. It unpacks the
        /// argument array built in getDeviceLinkProfileDefaultDataAsync, where index 0 holds
        /// inData, and casts it back to PropDict; a null inData stays null through the cast.
        /// </summary>
        private System.IAsyncResult OnBegingetDeviceLinkProfileDefaultData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict inData = ((PropDict)(inValues[0]));
            return this.BegingetDeviceLinkProfileDefaultData(inData, callback, asyncState);
        }
        
        private object[] OnEndgetDeviceLinkProfileDefaultData(System.IAsyncResult result) {
            // GetDefaultValueForInitialization gives default(ResourceResult) only so the local is
            // definitely assigned; the out argument on the next line overwrites it.
            ResourceResult status = base.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndgetDeviceLinkProfileDefaultData(result, out status);
            // Results are packed with status at index 0 and the props at index 1. This array
            // becomes Results in the completed event args, so reordering it changes which value
            // sits at each index.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts when the operation finishes; state
        /// is the InvokeAsyncCompletedEventArgs built there. With no subscriber the outcome is
        /// dropped, and the cast only happens when a handler exists.
        /// </summary>
        private void OngetDeviceLinkProfileDefaultDataCompleted(object state) {
            if ((this.getDeviceLinkProfileDefaultDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied across unchanged, so a
                // handler should check Error before reading results.
                this.getDeviceLinkProfileDefaultDataCompleted(this, new getDeviceLinkProfileDefaultDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the completed event's UserState is
        /// null.
        /// </summary>
        public void getDeviceLinkProfileDefaultDataAsync(PropDict inData) {
            this.getDeviceLinkProfileDefaultDataAsync(inData, null);
        }
        
        /// <summary>
        /// Event-based entry point: it returns at once and reports through
        /// getDeviceLinkProfileDefaultDataCompleted. The three adapter delegates are created on the
        /// first call and kept in fields, so later calls reuse the same instances.
        /// </summary>
        public void getDeviceLinkProfileDefaultDataAsync(PropDict inData, object userState) {
            if ((this.onBegingetDeviceLinkProfileDefaultDataDelegate == null)) {
                this.onBegingetDeviceLinkProfileDefaultDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDeviceLinkProfileDefaultData);
            }
            if ((this.onEndgetDeviceLinkProfileDefaultDataDelegate == null)) {
                this.onEndgetDeviceLinkProfileDefaultDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDeviceLinkProfileDefaultData);
            }
            if ((this.ongetDeviceLinkProfileDefaultDataCompletedDelegate == null)) {
                this.ongetDeviceLinkProfileDefaultDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceLinkProfileDefaultDataCompleted);
            }
            // InvokeAsync calls the begin adapter with this one-element array, calls the end
            // adapter when the channel finishes, then posts the completed callback with userState.
            // An exception from the End step is reported in the event's Error instead of being
            // thrown here.
            base.InvokeAsync(this.onBegingetDeviceLinkProfileDefaultDataDelegate, new object[] {
                        inData}, this.onEndgetDeviceLinkProfileDefaultDataDelegate, this.ongetDeviceLinkProfileDefaultDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking explicit member: sends the request message through the channel and waits for
        /// the response message.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setDeviceLinkProfileInitDataResponse PrintServicePortType.setDeviceLinkProfileInitData(setDeviceLinkProfileInitDataRequest request) {
            return base.Channel.setDeviceLinkProfileInitData(request);
        }
        
        /// <summary>
        /// Public blocking form: wraps initDict in a request, calls the explicit member through the
        /// interface cast, and returns only the response's result field.
        /// </summary>
        public CmsResResult setDeviceLinkProfileInitData(PropDict initDict) {
            setDeviceLinkProfileInitDataRequest inValue = new setDeviceLinkProfileInitDataRequest();
            inValue.initDict = initDict;
            setDeviceLinkProfileInitDataResponse retVal = ((PrintServicePortType)(this)).setDeviceLinkProfileInitData(inValue);
            return retVal.result;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetDeviceLinkProfileInitData(setDeviceLinkProfileInitDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetDeviceLinkProfileInitData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Same wrapping as the blocking form, but it starts the call and returns immediately;
        /// finish it with EndsetDeviceLinkProfileInitData using the returned IAsyncResult.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetDeviceLinkProfileInitData(PropDict initDict, System.AsyncCallback callback, object asyncState) {
            setDeviceLinkProfileInitDataRequest inValue = new setDeviceLinkProfileInitDataRequest();
            inValue.initDict = initDict;
            return ((PrintServicePortType)(this)).BeginsetDeviceLinkProfileInitData(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        setDeviceLinkProfileInitDataResponse PrintServicePortType.EndsetDeviceLinkProfileInitData(System.IAsyncResult result) {
            return base.Channel.EndsetDeviceLinkProfileInitData(result);
        }
        
        /// <summary>
        /// The response carries a single value, so unlike the default-data End there is no out
        /// parameter; the CmsResResult is the return value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public CmsResResult EndsetDeviceLinkProfileInitData(System.IAsyncResult result) {
            setDeviceLinkProfileInitDataResponse retVal = ((PrintServicePortType)(this)).EndsetDeviceLinkProfileInitData(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Index 0 of inValues is initDict, matching the one-element array built in
        /// setDeviceLinkProfileInitDataAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetDeviceLinkProfileInitData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict initDict = ((PropDict)(inValues[0]));
            return this.BeginsetDeviceLinkProfileInitData(initDict, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array: the CmsResResult at index 0.
        /// </summary>
        private object[] OnEndsetDeviceLinkProfileInitData(System.IAsyncResult result) {
            CmsResResult retVal = this.EndsetDeviceLinkProfileInitData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the init-data call; it raises
        /// setDeviceLinkProfileInitDataCompleted only when a handler is attached, copying results,
        /// error, cancel flag and user state.
        /// </summary>
        private void OnsetDeviceLinkProfileInitDataCompleted(object state) {
            if ((this.setDeviceLinkProfileInitDataCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setDeviceLinkProfileInitDataCompleted(this, new setDeviceLinkProfileInitDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void setDeviceLinkProfileInitDataAsync(PropDict initDict) {
            this.setDeviceLinkProfileInitDataAsync(initDict, null);
        }
        
        /// <summary>
        /// Event-based init-data call; it caches the three adapter delegates on first use, then
        /// hands them to InvokeAsync with initDict packed at index 0.
        /// </summary>
        public void setDeviceLinkProfileInitDataAsync(PropDict initDict, object userState) {
            if ((this.onBeginsetDeviceLinkProfileInitDataDelegate == null)) {
                this.onBeginsetDeviceLinkProfileInitDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetDeviceLinkProfileInitData);
            }
            if ((this.onEndsetDeviceLinkProfileInitDataDelegate == null)) {
                this.onEndsetDeviceLinkProfileInitDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetDeviceLinkProfileInitData);
            }
            if ((this.onsetDeviceLinkProfileInitDataCompletedDelegate == null)) {
                this.onsetDeviceLinkProfileInitDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetDeviceLinkProfileInitDataCompleted);
            }
            base.InvokeAsync(this.onBeginsetDeviceLinkProfileInitDataDelegate, new object[] {
                        initDict}, this.onEndsetDeviceLinkProfileInitDataDelegate, this.onsetDeviceLinkProfileInitDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking explicit member for the file-list request; the channel returns the whole
        /// response message, and the public overload below unpacks it.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getDeviceLinkFileListResponse PrintServicePortType.getDeviceLinkFileList(getDeviceLinkFileListRequest request) {
            return base.Channel.getDeviceLinkFileList(request);
        }
        
        /// <summary>
        /// Blocking list call. status is returned through the out parameter and the response's arry
        /// field as the return value. status is only assigned after the channel call returns
        /// normally.
        /// </summary>
        public PropArray getDeviceLinkFileList(PropDict initDict, out CmsResResult status) {
            getDeviceLinkFileListRequest inValue = new getDeviceLinkFileListRequest();
            inValue.initDict = initDict;
            getDeviceLinkFileListResponse retVal = ((PrintServicePortType)(this)).getDeviceLinkFileList(inValue);
            status = retVal.status;
            return retVal.arry;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetDeviceLinkFileList(getDeviceLinkFileListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDeviceLinkFileList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the list call with initDict wrapped in a request; pair it with
        /// EndgetDeviceLinkFileList.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDeviceLinkFileList(PropDict initDict, System.AsyncCallback callback, object asyncState) {
            getDeviceLinkFileListRequest inValue = new getDeviceLinkFileListRequest();
            inValue.initDict = initDict;
            return ((PrintServicePortType)(this)).BegingetDeviceLinkFileList(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        getDeviceLinkFileListResponse PrintServicePortType.EndgetDeviceLinkFileList(System.IAsyncResult result) {
            return base.Channel.EndgetDeviceLinkFileList(result);
        }
        
        /// <summary>
        /// Unpacks the list response the same way as the blocking form: status out, arry returned.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropArray EndgetDeviceLinkFileList(System.IAsyncResult result, out CmsResResult status) {
            getDeviceLinkFileListResponse retVal = ((PrintServicePortType)(this)).EndgetDeviceLinkFileList(result);
            status = retVal.status;
            return retVal.arry;
        }
        
        /// <summary>
        /// Index 0 of inValues is initDict, as packed by getDeviceLinkFileListAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetDeviceLinkFileList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict initDict = ((PropDict)(inValues[0]));
            return this.BegingetDeviceLinkFileList(initDict, callback, asyncState);
        }
        
        private object[] OnEndgetDeviceLinkFileList(System.IAsyncResult result) {
            // default(CmsResResult) placeholder so the out argument below has a definitely
            // assigned variable.
            CmsResResult status = base.GetDefaultValueForInitialization<CmsResResult>();
            PropArray retVal = this.EndgetDeviceLinkFileList(result, out status);
            // Packs status at index 0 and the PropArray at index 1, the same order as the
            // default-data results.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Completion callback: if getDeviceLinkFileListCompleted has handlers, it converts the
        /// InvokeAsync state into getDeviceLinkFileListCompletedEventArgs and raises the event.
        /// </summary>
        private void OngetDeviceLinkFileListCompleted(object state) {
            if ((this.getDeviceLinkFileListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDeviceLinkFileListCompleted(this, new getDeviceLinkFileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getDeviceLinkFileListAsync(PropDict initDict) {
            this.getDeviceLinkFileListAsync(initDict, null);
        }
        
        /// <summary>
        /// Event-based list call; the delegates are created lazily as in the other Async methods,
        /// and initDict goes to InvokeAsync as a one-element array.
        /// </summary>
        public void getDeviceLinkFileListAsync(PropDict initDict, object userState) {
            if ((this.onBegingetDeviceLinkFileListDelegate == null)) {
                this.onBegingetDeviceLinkFileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDeviceLinkFileList);
            }
            if ((this.onEndgetDeviceLinkFileListDelegate == null)) {
                this.onEndgetDeviceLinkFileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDeviceLinkFileList);
            }
            if ((this.ongetDeviceLinkFileListCompletedDelegate == null)) {
                this.ongetDeviceLinkFileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDeviceLinkFileListCompleted);
            }
            base.InvokeAsync(this.onBegingetDeviceLinkFileListDelegate, new object[] {
                        initDict}, this.onEndgetDeviceLinkFileListDelegate, this.ongetDeviceLinkFileListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking explicit member for saving a profile; forwards the request message to the
        /// channel unchanged.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        saveDeviceLinkProfileResponse PrintServicePortType.saveDeviceLinkProfile(saveDeviceLinkProfileRequest request) {
            return base.Channel.saveDeviceLinkProfile(request);
        }
        
        /// <summary>
        /// Wraps props in a save request and returns the response's result field. The result type
        /// here is ResourceResult, not the CmsResResult used by init, list and the later
        /// operations.
        /// </summary>
        public ResourceResult saveDeviceLinkProfile(PropDict props) {
            saveDeviceLinkProfileRequest inValue = new saveDeviceLinkProfileRequest();
            inValue.props = props;
            saveDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).saveDeviceLinkProfile(inValue);
            return retVal.result;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveDeviceLinkProfile(saveDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsaveDeviceLinkProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the save with props wrapped in a request; finish with EndsaveDeviceLinkProfile.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveDeviceLinkProfile(PropDict props, System.AsyncCallback callback, object asyncState) {
            saveDeviceLinkProfileRequest inValue = new saveDeviceLinkProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginsaveDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        saveDeviceLinkProfileResponse PrintServicePortType.EndsaveDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndsaveDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// Completes the save and returns the ResourceResult from the response.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public ResourceResult EndsaveDeviceLinkProfile(System.IAsyncResult result) {
            saveDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).EndsaveDeviceLinkProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Index 0 of inValues is props, matching saveDeviceLinkProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsaveDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginsaveDeviceLinkProfile(props, callback, asyncState);
        }
        
        /// <summary>
        /// Single-value result array holding the ResourceResult at index 0.
        /// </summary>
        private object[] OnEndsaveDeviceLinkProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndsaveDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises saveDeviceLinkProfileCompleted when a handler is attached, building its args from
        /// the InvokeAsync state.
        /// </summary>
        private void OnsaveDeviceLinkProfileCompleted(object state) {
            if ((this.saveDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveDeviceLinkProfileCompleted(this, new saveDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void saveDeviceLinkProfileAsync(PropDict props) {
            this.saveDeviceLinkProfileAsync(props, null);
        }
        
        /// <summary>
        /// Event-based save; caches the adapter delegates on first use and passes props as a
        /// one-element array to InvokeAsync.
        /// </summary>
        public void saveDeviceLinkProfileAsync(PropDict props, object userState) {
            if ((this.onBeginsaveDeviceLinkProfileDelegate == null)) {
                this.onBeginsaveDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveDeviceLinkProfile);
            }
            if ((this.onEndsaveDeviceLinkProfileDelegate == null)) {
                this.onEndsaveDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveDeviceLinkProfile);
            }
            if ((this.onsaveDeviceLinkProfileCompletedDelegate == null)) {
                this.onsaveDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveDeviceLinkProfileCompleted);
            }
            base.InvokeAsync(this.onBeginsaveDeviceLinkProfileDelegate, new object[] {
                        props}, this.onEndsaveDeviceLinkProfileDelegate, this.onsaveDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Import takes iotId, bForce and fileList as separate arguments and forwards them directly
        /// to the channel, with no request or response message to build or unpack; the channel's
        /// CmsResResult is returned as is.
        /// </summary>
        public CmsResResult importDeviceLinkProfile(uint iotId, bool bForce, PropArray fileList) {
            return base.Channel.importDeviceLinkProfile(iotId, bForce, fileList);
        }
        
        /// <summary>
        /// Starts the import on the channel with the three arguments plus callback and asyncState.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportDeviceLinkProfile(uint iotId, bool bForce, PropArray fileList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginimportDeviceLinkProfile(iotId, bForce, fileList, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the import begun with BeginimportDeviceLinkProfile and returns the channel's
        /// CmsResResult.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public CmsResResult EndimportDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndimportDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// inValues order is iotId, bForce, fileList, as packed in importDeviceLinkProfileAsync.
        /// The uint and bool casts unbox, so a value of another boxed type at those positions
        /// throws InvalidCastException; a null there throws NullReferenceException.
        /// </summary>
        private System.IAsyncResult OnBeginimportDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            bool bForce = ((bool)(inValues[1]));
            PropArray fileList = ((PropArray)(inValues[2]));
            return this.BeginimportDeviceLinkProfile(iotId, bForce, fileList, callback, asyncState);
        }
        
        /// <summary>
        /// Single-value result array holding the import's CmsResResult at index 0.
        /// </summary>
        private object[] OnEndimportDeviceLinkProfile(System.IAsyncResult result) {
            CmsResResult retVal = this.EndimportDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises importDeviceLinkProfileCompleted when a handler is attached.
        /// </summary>
        private void OnimportDeviceLinkProfileCompleted(object state) {
            if ((this.importDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.importDeviceLinkProfileCompleted(this, new importDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void importDeviceLinkProfileAsync(uint iotId, bool bForce, PropArray fileList) {
            this.importDeviceLinkProfileAsync(iotId, bForce, fileList, null);
        }
        
        /// <summary>
        /// Event-based import; the three arguments are boxed into an array in the order the begin
        /// adapter unpacks them.
        /// </summary>
        public void importDeviceLinkProfileAsync(uint iotId, bool bForce, PropArray fileList, object userState) {
            if ((this.onBeginimportDeviceLinkProfileDelegate == null)) {
                this.onBeginimportDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginimportDeviceLinkProfile);
            }
            if ((this.onEndimportDeviceLinkProfileDelegate == null)) {
                this.onEndimportDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndimportDeviceLinkProfile);
            }
            if ((this.onimportDeviceLinkProfileCompletedDelegate == null)) {
                this.onimportDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportDeviceLinkProfileCompleted);
            }
            base.InvokeAsync(this.onBeginimportDeviceLinkProfileDelegate, new object[] {
                        iotId,
                        bForce,
                        fileList}, this.onEndimportDeviceLinkProfileDelegate, this.onimportDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Delete forwards iotId, bForce and fileList directly to the channel, like import, and
        /// returns the channel's CmsResResult.
        /// </summary>
        public CmsResResult deleteDeviceLinkProfile(uint iotId, bool bForce, PropArray fileList) {
            return base.Channel.deleteDeviceLinkProfile(iotId, bForce, fileList);
        }
        
        /// <summary>
        /// Starts the delete on the channel; pair it with EnddeleteDeviceLinkProfile.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteDeviceLinkProfile(uint iotId, bool bForce, PropArray fileList, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteDeviceLinkProfile(iotId, bForce, fileList, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public CmsResResult EnddeleteDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EnddeleteDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// Unpacks iotId, bForce and fileList from positions 0, 1 and 2, matching
        /// deleteDeviceLinkProfileAsync; the same unboxing rules as the import adapter apply.
        /// </summary>
        private System.IAsyncResult OnBegindeleteDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            bool bForce = ((bool)(inValues[1]));
            PropArray fileList = ((PropArray)(inValues[2]));
            return this.BegindeleteDeviceLinkProfile(iotId, bForce, fileList, callback, asyncState);
        }
        
        /// <summary>
        /// Single-value result array holding the delete's CmsResResult at index 0.
        /// </summary>
        private object[] OnEnddeleteDeviceLinkProfile(System.IAsyncResult result) {
            CmsResResult retVal = this.EnddeleteDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteDeviceLinkProfileCompleted when a handler is attached.
        /// </summary>
        private void OndeleteDeviceLinkProfileCompleted(object state) {
            if ((this.deleteDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteDeviceLinkProfileCompleted(this, new deleteDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void deleteDeviceLinkProfileAsync(uint iotId, bool bForce, PropArray fileList) {
            this.deleteDeviceLinkProfileAsync(iotId, bForce, fileList, null);
        }
        
        /// <summary>
        /// Event-based delete; the argument array order must match the begin adapter's unpacking
        /// order.
        /// </summary>
        public void deleteDeviceLinkProfileAsync(uint iotId, bool bForce, PropArray fileList, object userState) {
            if ((this.onBegindeleteDeviceLinkProfileDelegate == null)) {
                this.onBegindeleteDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteDeviceLinkProfile);
            }
            if ((this.onEnddeleteDeviceLinkProfileDelegate == null)) {
                this.onEnddeleteDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteDeviceLinkProfile);
            }
            if ((this.ondeleteDeviceLinkProfileCompletedDelegate == null)) {
                this.ondeleteDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteDeviceLinkProfileCompleted);
            }
            base.InvokeAsync(this.onBegindeleteDeviceLinkProfileDelegate, new object[] {
                        iotId,
                        bForce,
                        fileList}, this.onEnddeleteDeviceLinkProfileDelegate, this.ondeleteDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking explicit member for copy; forwards the request message to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        copyDeviceLinkProfileResponse PrintServicePortType.copyDeviceLinkProfile(copyDeviceLinkProfileRequest request) {
            return base.Channel.copyDeviceLinkProfile(request);
        }
        
        /// <summary>
        /// Copy puts the scalar iotId and bForce together with a PropDict into one request message;
        /// all three fields are set before the call, and only the response's result is returned.
        /// </summary>
        public CmsResResult copyDeviceLinkProfile(uint iotId, bool bForce, PropDict props) {
            copyDeviceLinkProfileRequest inValue = new copyDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.bForce = bForce;
            inValue.props = props;
            copyDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).copyDeviceLinkProfile(inValue);
            return retVal.result;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincopyDeviceLinkProfile(copyDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopyDeviceLinkProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same copy request as the blocking form and starts the call; finish with
        /// EndcopyDeviceLinkProfile.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyDeviceLinkProfile(uint iotId, bool bForce, PropDict props, System.AsyncCallback callback, object asyncState) {
            copyDeviceLinkProfileRequest inValue = new copyDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.bForce = bForce;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BegincopyDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        copyDeviceLinkProfileResponse PrintServicePortType.EndcopyDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndcopyDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// Completes the copy and returns the response's CmsResResult.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public CmsResResult EndcopyDeviceLinkProfile(System.IAsyncResult result) {
            copyDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).EndcopyDeviceLinkProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Position 2 holds a PropDict here, not the PropArray that import and delete use at that
        /// index; the casts must match what copyDeviceLinkProfileAsync packs.
        /// </summary>
        private System.IAsyncResult OnBegincopyDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            bool bForce = ((bool)(inValues[1]));
            PropDict props = ((PropDict)(inValues[2]));
            return this.BegincopyDeviceLinkProfile(iotId, bForce, props, callback, asyncState);
        }
        
        /// <summary>
        /// Single-value result array holding the copy's CmsResResult at index 0.
        /// </summary>
        private object[] OnEndcopyDeviceLinkProfile(System.IAsyncResult result) {
            CmsResResult retVal = this.EndcopyDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises copyDeviceLinkProfileCompleted when a handler is attached.
        /// </summary>
        private void OncopyDeviceLinkProfileCompleted(object state) {
            if ((this.copyDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.copyDeviceLinkProfileCompleted(this, new copyDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void copyDeviceLinkProfileAsync(uint iotId, bool bForce, PropDict props) {
            this.copyDeviceLinkProfileAsync(iotId, bForce, props, null);
        }
        
        /// <summary>
        /// Event-based copy; it packs iotId, bForce and props in the order the begin adapter reads
        /// them.
        /// </summary>
        public void copyDeviceLinkProfileAsync(uint iotId, bool bForce, PropDict props, object userState) {
            if ((this.onBegincopyDeviceLinkProfileDelegate == null)) {
                this.onBegincopyDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincopyDeviceLinkProfile);
            }
            if ((this.onEndcopyDeviceLinkProfileDelegate == null)) {
                this.onEndcopyDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcopyDeviceLinkProfile);
            }
            if ((this.oncopyDeviceLinkProfileCompletedDelegate == null)) {
                this.oncopyDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyDeviceLinkProfileCompleted);
            }
            base.InvokeAsync(this.onBegincopyDeviceLinkProfileDelegate, new object[] {
                        iotId,
                        bForce,
                        props}, this.onEndcopyDeviceLinkProfileDelegate, this.oncopyDeviceLinkProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking explicit member for update; forwards the request message to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        updateDeviceLinkProfileResponse PrintServicePortType.updateDeviceLinkProfile(updateDeviceLinkProfileRequest request) {
            return base.Channel.updateDeviceLinkProfile(request);
        }
        
        /// <summary>
        /// Update carries five values in its request: iotId, bForce, updateFlag, rscName and props.
        /// Each one is copied into the request before the call, and the response's result is
        /// returned.
        /// </summary>
        public CmsResResult updateDeviceLinkProfile(uint iotId, bool bForce, bool updateFlag, string rscName, PropDict props) {
            updateDeviceLinkProfileRequest inValue = new updateDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.bForce = bForce;
            inValue.updateFlag = updateFlag;
            inValue.rscName = rscName;
            inValue.props = props;
            updateDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).updateDeviceLinkProfile(inValue);
            return retVal.result;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginupdateDeviceLinkProfile(updateDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginupdateDeviceLinkProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same five-field update request and starts the call; finish with
        /// EndupdateDeviceLinkProfile.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginupdateDeviceLinkProfile(uint iotId, bool bForce, bool updateFlag, string rscName, PropDict props, System.AsyncCallback callback, object asyncState) {
            updateDeviceLinkProfileRequest inValue = new updateDeviceLinkProfileRequest();
            inValue.iotId = iotId;
            inValue.bForce = bForce;
            inValue.updateFlag = updateFlag;
            inValue.rscName = rscName;
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginupdateDeviceLinkProfile(inValue, callback, asyncState);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        updateDeviceLinkProfileResponse PrintServicePortType.EndupdateDeviceLinkProfile(System.IAsyncResult result) {
            return base.Channel.EndupdateDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// Completes the update and returns the response's CmsResResult.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public CmsResResult EndupdateDeviceLinkProfile(System.IAsyncResult result) {
            updateDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).EndupdateDeviceLinkProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Expects a five-element array ordered iotId, bForce, updateFlag, rscName, props. The
        /// string cast accepts null, but the uint and bool unboxing casts do not.
        /// </summary>
        private System.IAsyncResult OnBeginupdateDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint iotId = ((uint)(inValues[0]));
            bool bForce = ((bool)(inValues[1]));
            bool updateFlag = ((bool)(inValues[2]));
            string rscName = ((string)(inValues[3]));
            PropDict props = ((PropDict)(inValues[4]));
            return this.BeginupdateDeviceLinkProfile(iotId, bForce, updateFlag, rscName, props, callback, asyncState);
        }
        
        /// <summary>
        /// Single-value result array holding the update's CmsResResult at index 0.
        /// </summary>
        private object[] OnEndupdateDeviceLinkProfile(System.IAsyncResult result) {
            CmsResResult retVal = this.EndupdateDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises updateDeviceLinkProfileCompleted when a handler is attached, building its args
        /// from the InvokeAsync state the same way as the other completion callbacks.
        /// </summary>
        private void OnupdateDeviceLinkProfileCompleted(object state) {
            if ((this.updateDeviceLinkProfileCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.updateDeviceLinkProfileCompleted(this, new updateDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
}
#pragma warning restore 1591
