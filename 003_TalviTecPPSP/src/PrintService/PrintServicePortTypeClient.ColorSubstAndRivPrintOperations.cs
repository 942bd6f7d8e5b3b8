/*
 * Gives a WCF client for color-substitution profile and data calls and for riv print jobs, each
 * offered three ways: a blocking call, a Begin/End pair in the IAsyncResult pattern, and an
 * XxxAsync method that reports back through an XxxCompleted event. For importColorSubstProfile,
 * exportColorSubstProfile, createColorSubstData and getColorSubstLoadData, a public overload puts
 * its argument into a request wrapper. It then calls the PrintServicePortType member on this,
 * whose explicit implementation forwards to base.Channel, and unpacks the fields of the response.
 * The other operations pass plain arguments and out parameters straight to base.Channel. Each
 * XxxAsync method caches three delegates in instance fields and hands them to
 * ClientBase.InvokeAsync, which calls OnBeginXxx, then OnEndXxx when the reply arrives, then posts
 * OnXxxCompleted with the packed results.
 */
namespace TalviTec.PPSP.PrintService {
    using System.ComponentModel;
    using System.Xml.Serialization;

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Begin half of the pair: puts props into a request wrapper and starts the call. The
        /// returned IAsyncResult must later go to EndimportColorSubstProfile, and callback runs
        /// once the reply or a failure arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginimportColorSubstProfile(PropDict props, System.AsyncCallback callback, object asyncState) {
            importColorSubstProfileRequest inValue = new importColorSubstProfileRequest();
            inValue.props = props;
            // The cast to PrintServicePortType picks the interface member that takes the request
            // wrapper rather than this public overload, so the call does not recurse.
            return ((PrintServicePortType)(this)).BeginimportColorSubstProfile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the whole response wrapper; the public End
        /// overload below reduces it to its result field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importColorSubstProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndimportColorSubstProfile(System.IAsyncResult result) {
            return base.Channel.EndimportColorSubstProfile(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndimportColorSubstProfile(System.IAsyncResult result) {
            importColorSubstProfileResponse retVal = ((PrintServicePortType)(this)).EndimportColorSubstProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Has the BeginOperationDelegate shape that InvokeAsync expects. inValues is the array
        /// built in importColorSubstProfileAsync, so index 0 must hold the PropDict.
        /// </summary>
        private System.IAsyncResult OnBeginimportColorSubstProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginimportColorSubstProfile(props, callback, asyncState);
        }
        
        /// <summary>
        /// Has the EndOperationDelegate shape. The array it returns becomes Results in the
        /// completion callback, here one element holding the ResourceResult.
        /// </summary>
        private object[] OnEndimportColorSubstProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndimportColorSubstProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the synchronization context that was current when
        /// importColorSubstProfileAsync was called. If nothing is subscribed, the outcome,
        /// including any Error, is not reported anywhere.
        /// </summary>
        private void OnimportColorSubstProfileCompleted(object state) {
            if ((this.importColorSubstProfileCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs built by InvokeAsync. Results comes
                // from OnEndimportColorSubstProfile, and Error is set instead if Begin or End
                // threw.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.importColorSubstProfileCompleted(this, new importColorSubstProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers see null in UserState and cannot tell overlapping
        /// calls apart by it.
        /// </summary>
        public void importColorSubstProfileAsync(PropDict props) {
            this.importColorSubstProfileAsync(props, null);
        }
        
        public void importColorSubstProfileAsync(PropDict props, object userState) {
            // The three delegates are created on first use and kept in fields, so later calls on
            // this client reuse the same instances.
            if ((this.onBeginimportColorSubstProfileDelegate == null)) {
                this.onBeginimportColorSubstProfileDelegate = new BeginOperationDelegate(this.OnBeginimportColorSubstProfile);
            }
            if ((this.onEndimportColorSubstProfileDelegate == null)) {
                this.onEndimportColorSubstProfileDelegate = new EndOperationDelegate(this.OnEndimportColorSubstProfile);
            }
            if ((this.onimportColorSubstProfileCompletedDelegate == null)) {
                this.onimportColorSubstProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnimportColorSubstProfileCompleted);
            }
            // InvokeAsync returns at once and the outcome arrives only through
            // importColorSubstProfileCompleted. The position of props in this array must match the
            // index read in OnBeginimportColorSubstProfile.
            base.InvokeAsync(this.onBeginimportColorSubstProfileDelegate, new object[] {
                        props}, this.onEndimportColorSubstProfileDelegate, this.onimportColorSubstProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation that sends the wrapped request over the channel and blocks until
        /// the response wrapper arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportColorSubstProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.exportColorSubstProfile(exportColorSubstProfileRequest request) {
            return base.Channel.exportColorSubstProfile(request);
        }
        
        /// <summary>
        /// Blocking form: wraps props, waits for the reply and returns its result field; a service
        /// or transport fault is thrown to the caller.
        /// </summary>
        public ResourceResult exportColorSubstProfile(PropDict props) {
            exportColorSubstProfileRequest inValue = new exportColorSubstProfileRequest();
            inValue.props = props;
            // Goes through the interface view so the explicit member that takes the wrapper is
            // chosen, not this overload.
            exportColorSubstProfileResponse retVal = ((PrintServicePortType)(this)).exportColorSubstProfile(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the channel call with the wrapper as-is; callback and asyncState pass through
        /// unchanged to the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginexportColorSubstProfile(exportColorSubstProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginexportColorSubstProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Same wrapping as the blocking form, but returns the IAsyncResult right away; finish it
        /// with EndexportColorSubstProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginexportColorSubstProfile(PropDict props, System.AsyncCallback callback, object asyncState) {
            exportColorSubstProfileRequest inValue = new exportColorSubstProfileRequest();
            inValue.props = props;
            return ((PrintServicePortType)(this)).BeginexportColorSubstProfile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        exportColorSubstProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndexportColorSubstProfile(System.IAsyncResult result) {
            return base.Channel.EndexportColorSubstProfile(result);
        }
        
        /// <summary>
        /// Unpacks only the result field of the response that belongs to the given IAsyncResult; a
        /// fault is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndexportColorSubstProfile(System.IAsyncResult result) {
            exportColorSubstProfileResponse retVal = ((PrintServicePortType)(this)).EndexportColorSubstProfile(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Reads props back from index 0 of the array that exportColorSubstProfileAsync packed.
        /// </summary>
        private System.IAsyncResult OnBeginexportColorSubstProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict props = ((PropDict)(inValues[0]));
            return this.BeginexportColorSubstProfile(props, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array; the ResourceResult sits at index 0 of Results in the
        /// completion callback.
        /// </summary>
        private object[] OnEndexportColorSubstProfile(System.IAsyncResult result) {
            ResourceResult retVal = this.EndexportColorSubstProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Called by InvokeAsync after OnEndexportColorSubstProfile, or after a failure. With no
        /// handler attached, the outcome is ignored.
        /// </summary>
        private void OnexportColorSubstProfileCompleted(object state) {
            if ((this.exportColorSubstProfileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.exportColorSubstProfileCompleted(this, new exportColorSubstProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void exportColorSubstProfileAsync(PropDict props) {
            this.exportColorSubstProfileAsync(props, null);
        }
        
        /// <summary>
        /// Fire-and-notify form: userState comes back in the event args so a handler can match a
        /// reply to the call that produced it.
        /// </summary>
        public void exportColorSubstProfileAsync(PropDict props, object userState) {
            if ((this.onBeginexportColorSubstProfileDelegate == null)) {
                this.onBeginexportColorSubstProfileDelegate = new BeginOperationDelegate(this.OnBeginexportColorSubstProfile);
            }
            if ((this.onEndexportColorSubstProfileDelegate == null)) {
                this.onEndexportColorSubstProfileDelegate = new EndOperationDelegate(this.OnEndexportColorSubstProfile);
            }
            if ((this.onexportColorSubstProfileCompletedDelegate == null)) {
                this.onexportColorSubstProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnexportColorSubstProfileCompleted);
            }
            // Begin and End delegates run the call; the completion delegate is posted back to the
            // caller's context once it ends.
            base.InvokeAsync(this.onBeginexportColorSubstProfileDelegate, new object[] {
                        props}, this.onEndexportColorSubstProfileDelegate, this.onexportColorSubstProfileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the wrapped createColorSubstData request and returns the raw response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createColorSubstDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.createColorSubstData(createColorSubstDataRequest request) {
            return base.Channel.createColorSubstData(request);
        }
        
        /// <summary>
        /// Blocking form: wraps dict, waits for the reply and returns only its result field.
        /// </summary>
        public ResourceResult createColorSubstData(PropDict dict) {
            createColorSubstDataRequest inValue = new createColorSubstDataRequest();
            // This request carries its argument in a field named dict, where the import and export
            // requests use props.
            inValue.dict = dict;
            createColorSubstDataResponse retVal = ((PrintServicePortType)(this)).createColorSubstData(inValue);
            return retVal.result;
        }
        
        /// <summary>
        /// Starts the channel call for an already built request wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincreateColorSubstData(createColorSubstDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincreateColorSubstData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Begin overload that takes the bare PropDict; the IAsyncResult it returns must be
        /// completed with EndcreateColorSubstData.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateColorSubstData(PropDict dict, System.AsyncCallback callback, object asyncState) {
            createColorSubstDataRequest inValue = new createColorSubstDataRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegincreateColorSubstData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createColorSubstDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcreateColorSubstData(System.IAsyncResult result) {
            return base.Channel.EndcreateColorSubstData(result);
        }
        
        /// <summary>
        /// Returns the result field of the finished call; service faults surface as exceptions at
        /// this point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndcreateColorSubstData(System.IAsyncResult result) {
            createColorSubstDataResponse retVal = ((PrintServicePortType)(this)).EndcreateColorSubstData(result);
            return retVal.result;
        }
        
        /// <summary>
        /// Index 0 of inValues holds the dict packed by createColorSubstDataAsync.
        /// </summary>
        private System.IAsyncResult OnBegincreateColorSubstData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegincreateColorSubstData(dict, callback, asyncState);
        }
        
        /// <summary>
        /// The ResourceResult becomes the only element of Results for
        /// createColorSubstDataCompleted.
        /// </summary>
        private object[] OnEndcreateColorSubstData(System.IAsyncResult result) {
            ResourceResult retVal = this.EndcreateColorSubstData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Reports the outcome of createColorSubstDataAsync on the captured context, but only when
        /// a handler is attached.
        /// </summary>
        private void OncreateColorSubstDataCompleted(object state) {
            if ((this.createColorSubstDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.createColorSubstDataCompleted(this, new createColorSubstDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void createColorSubstDataAsync(PropDict dict) {
            this.createColorSubstDataAsync(dict, null);
        }
        
        /// <summary>
        /// Caches its three delegates on the first call, then starts the call through InvokeAsync,
        /// passing dict as the sole input value.
        /// </summary>
        public void createColorSubstDataAsync(PropDict dict, object userState) {
            if ((this.onBegincreateColorSubstDataDelegate == null)) {
                this.onBegincreateColorSubstDataDelegate = new BeginOperationDelegate(this.OnBegincreateColorSubstData);
            }
            if ((this.onEndcreateColorSubstDataDelegate == null)) {
                this.onEndcreateColorSubstDataDelegate = new EndOperationDelegate(this.OnEndcreateColorSubstData);
            }
            if ((this.oncreateColorSubstDataCompletedDelegate == null)) {
                this.oncreateColorSubstDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateColorSubstDataCompleted);
            }
            base.InvokeAsync(this.onBegincreateColorSubstDataDelegate, new object[] {
                        dict}, this.onEndcreateColorSubstDataDelegate, this.oncreateColorSubstDataCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Sends the wrapped request; this response wrapper has two fields, status and resInfo, not
        /// a single result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getColorSubstLoadDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.getColorSubstLoadData(getColorSubstLoadDataRequest request) {
            return base.Channel.getColorSubstLoadData(request);
        }
        
        /// <summary>
        /// Blocking form with two outputs: the PropArray from resInfo is returned and the
        /// ResourceResult from the status field comes back through status.
        /// </summary>
        public PropArray getColorSubstLoadData(PropDict dict, out ResourceResult status) {
            getColorSubstLoadDataRequest inValue = new getColorSubstLoadDataRequest();
            inValue.dict = dict;
            getColorSubstLoadDataResponse retVal = ((PrintServicePortType)(this)).getColorSubstLoadData(inValue);
            // status is assigned before the return, so the caller gets both values from the same
            // response.
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Starts the channel call with the request wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegingetColorSubstLoadData(getColorSubstLoadDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetColorSubstLoadData(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps dict and starts the call; complete it with EndgetColorSubstLoadData to get both
        /// values.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetColorSubstLoadData(PropDict dict, System.AsyncCallback callback, object asyncState) {
            getColorSubstLoadDataRequest inValue = new getColorSubstLoadDataRequest();
            inValue.dict = dict;
            return ((PrintServicePortType)(this)).BegingetColorSubstLoadData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getColorSubstLoadDataResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndgetColorSubstLoadData(System.IAsyncResult result) {
            return base.Channel.EndgetColorSubstLoadData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetColorSubstLoadData(System.IAsyncResult result, out ResourceResult status) {
            getColorSubstLoadDataResponse retVal = ((PrintServicePortType)(this)).EndgetColorSubstLoadData(result);
            status = retVal.status;
            return retVal.resInfo;
        }
        
        /// <summary>
        /// Reads dict from index 0, matching the array built in getColorSubstLoadDataAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetColorSubstLoadData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict dict = ((PropDict)(inValues[0]));
            return this.BegingetColorSubstLoadData(dict, callback, asyncState);
        }
        
        private object[] OnEndgetColorSubstLoadData(System.IAsyncResult result) {
            // GetDefaultValueForInitialization yields default(ResourceResult). That starting value
            // is always replaced, because the End call assigns status through out before it
            // returns.
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropArray retVal = this.EndgetColorSubstLoadData(result, out status);
            // Results gets status at index 0 and the PropArray at index 1, so swapping these two
            // lines changes what each index of Results holds.
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Called on the captured context with Results holding two elements, or with Error set and
        /// no usable Results if the call failed.
        /// </summary>
        private void OngetColorSubstLoadDataCompleted(object state) {
            if ((this.getColorSubstLoadDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getColorSubstLoadDataCompleted(this, new getColorSubstLoadDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void getColorSubstLoadDataAsync(PropDict dict) {
            this.getColorSubstLoadDataAsync(dict, null);
        }
        
        /// <summary>
        /// Each delegate is built once per client and reused; dict is the only input value handed
        /// to InvokeAsync.
        /// </summary>
        public void getColorSubstLoadDataAsync(PropDict dict, object userState) {
            if ((this.onBegingetColorSubstLoadDataDelegate == null)) {
                this.onBegingetColorSubstLoadDataDelegate = new BeginOperationDelegate(this.OnBegingetColorSubstLoadData);
            }
            if ((this.onEndgetColorSubstLoadDataDelegate == null)) {
                this.onEndgetColorSubstLoadDataDelegate = new EndOperationDelegate(this.OnEndgetColorSubstLoadData);
            }
            if ((this.ongetColorSubstLoadDataCompletedDelegate == null)) {
                this.ongetColorSubstLoadDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetColorSubstLoadDataCompleted);
            }
            base.InvokeAsync(this.onBegingetColorSubstLoadDataDelegate, new object[] {
                        dict}, this.onEndgetColorSubstLoadDataDelegate, this.ongetColorSubstLoadDataCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike the operations above, this calls base.Channel directly with plain parameters;
        /// status is the first parameter, an out.
        /// </summary>
        public PropArray getBuildMemberListInfo(out ServiceResult status, PropDict jobInfoDict) {
            return base.Channel.getBuildMemberListInfo(out status, jobInfoDict);
        }

        /// <summary>
        /// Passes jobInfoDict straight to the channel without a wrapper; finish with
        /// EndgetBuildMemberListInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetBuildMemberListInfo(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetBuildMemberListInfo(jobInfoDict, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetBuildMemberListInfo(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetBuildMemberListInfo(out status, result);
        }
        /// <summary>
        /// Reads jobInfoDict from index 0 of the array packed by getBuildMemberListInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetBuildMemberListInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict jobInfoDict = ((PropDict)(inValues[0]));
            return this.BegingetBuildMemberListInfo(jobInfoDict, callback, asyncState);
        }

        private object[] OnEndgetBuildMemberListInfo(System.IAsyncResult result) {
            // The default value is replaced by the End call through out before it is placed in the
            // array.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndgetBuildMemberListInfo(out status, result);
            // ServiceResult at index 0 and PropArray at index 1 of Results, the same order as in
            // OnEndgetColorSubstLoadData.
            return new object[] {
                        status,
                        retVal};
        }

        /// <summary>
        /// The outcome is reported only when getBuildMemberListInfoCompleted has a handler; Error
        /// is set instead of Results on failure.
        /// </summary>
        private void OngetBuildMemberListInfoCompleted(object state) {
            if ((this.getBuildMemberListInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.getBuildMemberListInfoCompleted(this, new getBuildMemberListInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getBuildMemberListInfoAsync(PropDict jobInfoDict) {
            this.getBuildMemberListInfoAsync(jobInfoDict, null);
        }

        /// <summary>
        /// Caches the begin, end and completion delegates, then starts the call with jobInfoDict as
        /// the single input value.
        /// </summary>
        public void getBuildMemberListInfoAsync(PropDict jobInfoDict, object userState) {
            if ((this.onBegingetBuildMemberListInfoDelegate == null)) {
                this.onBegingetBuildMemberListInfoDelegate = new BeginOperationDelegate(this.OnBegingetBuildMemberListInfo);
            }
            if ((this.onEndgetBuildMemberListInfoDelegate == null)) {
                this.onEndgetBuildMemberListInfoDelegate = new EndOperationDelegate(this.OnEndgetBuildMemberListInfo);
            }
            if ((this.ongetBuildMemberListInfoCompletedDelegate == null)) {
                this.ongetBuildMemberListInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetBuildMemberListInfoCompleted);
            }
            base.InvokeAsync(this.onBegingetBuildMemberListInfoDelegate, new object[] {
                            jobInfoDict}, this.onEndgetBuildMemberListInfoDelegate, this.ongetBuildMemberListInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call made directly on the channel; it returns a CmsResResult rather than the
        /// ResourceResult used by the color-substitution calls.
        /// </summary>
        public CmsResResult savePageTrcInfo(PropDict jobInfoDict) {
            return base.Channel.savePageTrcInfo(jobInfoDict);
        }

        /// <summary>
        /// Starts the call on the channel; the returned IAsyncResult goes to EndsavePageTrcInfo.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsavePageTrcInfo(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsavePageTrcInfo(jobInfoDict, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EndsavePageTrcInfo(System.IAsyncResult result) {
            return base.Channel.EndsavePageTrcInfo(result);
        }
        /// <summary>
        /// Index 0 holds jobInfoDict from savePageTrcInfoAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsavePageTrcInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            PropDict jobInfoDict = ((PropDict)(inValues[0]));
            return this.BeginsavePageTrcInfo(jobInfoDict, callback, asyncState);
        }

        /// <summary>
        /// The single CmsResResult becomes Results[0] for savePageTrcInfoCompleted.
        /// </summary>
        private object[] OnEndsavePageTrcInfo(System.IAsyncResult result) {
            CmsResResult retVal = this.EndsavePageTrcInfo(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// With no subscriber, the outcome of savePageTrcInfoAsync goes unreported.
        /// </summary>
        private void OnsavePageTrcInfoCompleted(object state) {
            if ((this.savePageTrcInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.savePageTrcInfoCompleted(this, new savePageTrcInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void savePageTrcInfoAsync(PropDict jobInfoDict) {
            this.savePageTrcInfoAsync(jobInfoDict, null);
        }

        /// <summary>
        /// Same lazy delegate setup as the other Async methods, with jobInfoDict as the sole input
        /// value.
        /// </summary>
        public void savePageTrcInfoAsync(PropDict jobInfoDict, object userState) {
            if ((this.onBeginsavePageTrcInfoDelegate == null)) {
                this.onBeginsavePageTrcInfoDelegate = new BeginOperationDelegate(this.OnBeginsavePageTrcInfo);
            }
            if ((this.onEndsavePageTrcInfoDelegate == null)) {
                this.onEndsavePageTrcInfoDelegate = new EndOperationDelegate(this.OnEndsavePageTrcInfo);
            }
            if ((this.onsavePageTrcInfoCompletedDelegate == null)) {
                this.onsavePageTrcInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsavePageTrcInfoCompleted);
            }
            base.InvokeAsync(this.onBeginsavePageTrcInfoDelegate, new object[] {
                        jobInfoDict}, this.onEndsavePageTrcInfoDelegate, this.onsavePageTrcInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes three inputs and returns a PropDict, with the CmsResResult coming back through the
        /// leading out parameter.
        /// </summary>
        public PropDict readyRivPrint(out CmsResResult result, int clientID, PropDict printInfoDict, PropArray changeOptionArray) {
            return base.Channel.readyRivPrint(out result, clientID, printInfoDict, changeOptionArray);
        }

        /// <summary>
        /// All three inputs go straight to the channel; the call is completed by EndreadyRivPrint.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginreadyRivPrint(int clientID, PropDict printInfoDict, PropArray changeOptionArray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginreadyRivPrint(clientID, printInfoDict, changeOptionArray, callback, asyncState);
        }

        /// <summary>
        /// The out parameter is named result1 because result is already taken by the IAsyncResult
        /// parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndreadyRivPrint(out CmsResResult result1, System.IAsyncResult result) {
            return base.Channel.EndreadyRivPrint(out result1, result);
        }
        /// <summary>
        /// Reads the three inputs in the order readyRivPrintAsync packed them: clientID at 0,
        /// printInfoDict at 1, changeOptionArray at 2.
        /// </summary>
        private System.IAsyncResult OnBeginreadyRivPrint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes the int that readyRivPrintAsync stored; a value of any other boxed type at
            // index 0 would throw InvalidCastException.
            int clientID = ((int)(inValues[0]));
            PropDict printInfoDict = ((PropDict)(inValues[1]));
            PropArray changeOptionArray = ((PropArray)(inValues[2]));
            return this.BeginreadyRivPrint(clientID, printInfoDict, changeOptionArray, callback, asyncState);
        }

        private object[] OnEndreadyRivPrint(System.IAsyncResult result) {
            // Starts as default(CmsResResult) and is replaced by EndreadyRivPrint through out
            // before it is used.
            CmsResResult resultClass = this.GetDefaultValueForInitialization<CmsResResult>();
            PropDict retVal = this.EndreadyRivPrint(out resultClass, result);
            // Results gets the CmsResResult at index 0 and the PropDict at index 1.
            return new object[] {
                        resultClass,
                        retVal};
        }

        /// <summary>
        /// Raised on the captured context; Results holds two elements when the call succeeds.
        /// </summary>
        private void OnreadyRivPrintCompleted(object state) {
            if ((this.readyRivPrintCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.readyRivPrintCompleted(this, new readyRivPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void readyRivPrintAsync(int clientID, PropDict printInfoDict, PropArray changeOptionArray) {
            this.readyRivPrintAsync(clientID, printInfoDict, changeOptionArray, null);
        }

        /// <summary>
        /// The three input values must keep this order, because OnBeginreadyRivPrint reads them by
        /// fixed index.
        /// </summary>
        public void readyRivPrintAsync(int clientID, PropDict printInfoDict, PropArray changeOptionArray, object userState) {
            if ((this.onBeginreadyRivPrintDelegate == null)) {
                this.onBeginreadyRivPrintDelegate = new BeginOperationDelegate(this.OnBeginreadyRivPrint);
            }
            if ((this.onEndreadyRivPrintDelegate == null)) {
                this.onEndreadyRivPrintDelegate = new EndOperationDelegate(this.OnEndreadyRivPrint);
            }
            if ((this.onreadyRivPrintCompletedDelegate == null)) {
                this.onreadyRivPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnreadyRivPrintCompleted);
            }
            // clientID is boxed as an int here, which is why the cast back to int in
            // OnBeginreadyRivPrint succeeds.
            base.InvokeAsync(this.onBeginreadyRivPrintDelegate, new object[] {
                        clientID,
                        printInfoDict,
                        changeOptionArray}, this.onEndreadyRivPrintDelegate, this.onreadyRivPrintCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call with a signed client ID and an unsigned job ID, returning the service's
        /// CmsResResult.
        /// </summary>
        public CmsResResult rivPrint(int clientID, uint jobId) {
            return base.Channel.rivPrint(clientID, jobId);
        }

        /// <summary>
        /// Starts the call directly on the channel; complete it with EndrivPrint.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrivPrint(int clientID, uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrivPrint(clientID, jobId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EndrivPrint(System.IAsyncResult result) {
            return base.Channel.EndrivPrint(result);
        }
        /// <summary>
        /// clientID is read from index 0 and jobId from index 1 of the array that rivPrintAsync
        /// built.
        /// </summary>
        private System.IAsyncResult OnBeginrivPrint(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int clientID = ((int)(inValues[0]));
            // Unboxing needs the exact boxed type. rivPrintAsync stores the uint parameter, so the
            // cast to uint succeeds, but a boxed int at this index would throw
            // InvalidCastException.
            uint jobId = ((uint)(inValues[1]));
            return this.BeginrivPrint(clientID, jobId, callback, asyncState);
        }

        /// <summary>
        /// The CmsResResult becomes Results[0] for rivPrintCompleted.
        /// </summary>
        private object[] OnEndrivPrint(System.IAsyncResult result) {
            CmsResResult retVal = this.EndrivPrint(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// The outcome is reported only to attached handlers, on the context captured when
        /// rivPrintAsync was called.
        /// </summary>
        private void OnrivPrintCompleted(object state) {
            if ((this.rivPrintCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.rivPrintCompleted(this, new rivPrintCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void rivPrintAsync(int clientID, uint jobId) {
            this.rivPrintAsync(clientID, jobId, null);
        }

        /// <summary>
        /// Packs clientID then jobId in the order OnBeginrivPrint reads them, after creating the
        /// cached delegates if needed.
        /// </summary>
        public void rivPrintAsync(int clientID, uint jobId, object userState) {
            if ((this.onBeginrivPrintDelegate == null)) {
                this.onBeginrivPrintDelegate = new BeginOperationDelegate(this.OnBeginrivPrint);
            }
            if ((this.onEndrivPrintDelegate == null)) {
                this.onEndrivPrintDelegate = new EndOperationDelegate(this.OnEndrivPrint);
            }
            if ((this.onrivPrintCompletedDelegate == null)) {
                this.onrivPrintCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrivPrintCompleted);
            }
            base.InvokeAsync(this.onBeginrivPrintDelegate, new object[] {
                        clientID,
                        jobId}, this.onEndrivPrintDelegate, this.onrivPrintCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call that takes only the job ID and returns a CmsResResult.
        /// </summary>
        public CmsResResult rivCancelPrintJob(uint jobId) {
            return base.Channel.rivCancelPrintJob(jobId);
        }

        /// <summary>
        /// Starts the call on the channel; the IAsyncResult goes to EndrivCancelPrintJob.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrivCancelPrintJob(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrivCancelPrintJob(jobId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EndrivCancelPrintJob(System.IAsyncResult result) {
            return base.Channel.EndrivCancelPrintJob(result);
        }
        /// <summary>
        /// jobId was boxed as a uint by rivCancelPrintJobAsync, which the cast requires.
        /// </summary>
        private System.IAsyncResult OnBeginrivCancelPrintJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BeginrivCancelPrintJob(jobId, callback, asyncState);
        }

        /// <summary>
        /// The single CmsResResult is placed at Results[0].
        /// </summary>
        private object[] OnEndrivCancelPrintJob(System.IAsyncResult result) {
            CmsResResult retVal = this.EndrivCancelPrintJob(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Posts the outcome to rivCancelPrintJobCompleted handlers; nothing happens when there are
        /// none.
        /// </summary>
        private void OnrivCancelPrintJobCompleted(object state) {
            if ((this.rivCancelPrintJobCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.rivCancelPrintJobCompleted(this, new rivCancelPrintJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void rivCancelPrintJobAsync(uint jobId) {
            this.rivCancelPrintJobAsync(jobId, null);
        }

        /// <summary>
        /// Reuses cached delegates after the first call; jobId is the only input value.
        /// </summary>
        public void rivCancelPrintJobAsync(uint jobId, object userState) {
            if ((this.onBeginrivCancelPrintJobDelegate == null)) {
                this.onBeginrivCancelPrintJobDelegate = new BeginOperationDelegate(this.OnBeginrivCancelPrintJob);
            }
            if ((this.onEndrivCancelPrintJobDelegate == null)) {
                this.onEndrivCancelPrintJobDelegate = new EndOperationDelegate(this.OnEndrivCancelPrintJob);
            }
            if ((this.onrivCancelPrintJobCompletedDelegate == null)) {
                this.onrivCancelPrintJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrivCancelPrintJobCompleted);
            }
            base.InvokeAsync(this.onBeginrivCancelPrintJobDelegate, new object[] {
                        jobId}, this.onEndrivCancelPrintJobDelegate, this.onrivCancelPrintJobCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call that takes the job ID and returns the CmsResResult sent back by the
        /// service.
        /// </summary>
        public CmsResResult rivDeletePrintJob(uint jobId) {
            return base.Channel.rivDeletePrintJob(jobId);
        }

        /// <summary>
        /// Starts the call on the channel; finish it with EndrivDeletePrintJob.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginrivDeletePrintJob(uint jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginrivDeletePrintJob(jobId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CmsResResult EndrivDeletePrintJob(System.IAsyncResult result) {
            return base.Channel.EndrivDeletePrintJob(result);
        }
        /// <summary>
        /// Reads the uint jobId from index 0; the boxed type must be uint for the cast to succeed.
        /// </summary>
        private System.IAsyncResult OnBeginrivDeletePrintJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint jobId = ((uint)(inValues[0]));
            return this.BeginrivDeletePrintJob(jobId, callback, asyncState);
        }
        /// <summary>
        /// One-element result array carrying the CmsResResult as Results[0].
        /// </summary>
        private object[] OnEndrivDeletePrintJob(System.IAsyncResult result) {
            CmsResResult retVal = this.EndrivDeletePrintJob(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// Runs on the captured context and reports the outcome, or Error, only when a handler is
        /// attached.
        /// </summary>
        private void OnrivDeletePrintJobCompleted(object state) {
            if ((this.rivDeletePrintJobCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.rivDeletePrintJobCompleted(this, new rivDeletePrintJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void rivDeletePrintJobAsync(uint jobId) {
            this.rivDeletePrintJobAsync(jobId, null);
        }

        /// <summary>
        /// Same pattern as the other Async methods: the delegates are built once and kept, and
        /// jobId is the single input value.
        /// </summary>
        public void rivDeletePrintJobAsync(uint jobId, object userState) {
            if ((this.onBeginrivDeletePrintJobDelegate == null)) {
                this.onBeginrivDeletePrintJobDelegate = new BeginOperationDelegate(this.OnBeginrivDeletePrintJob);
            }
            if ((this.onEndrivDeletePrintJobDelegate == null)) {
                this.onEndrivDeletePrintJobDelegate = new EndOperationDelegate(this.OnEndrivDeletePrintJob);
            }
            if ((this.onrivDeletePrintJobCompletedDelegate == null)) {
                this.onrivDeletePrintJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrivDeletePrintJobCompleted);
            }
            // Returns immediately; the outcome arrives only through rivDeletePrintJobCompleted,
            // carrying userState back in UserState.
            base.InvokeAsync(this.onBeginrivDeletePrintJobDelegate, new object[] {
                        jobId}, this.onEndrivDeletePrintJobDelegate, this.onrivDeletePrintJobCompletedDelegate, userState);
        }
    }
}
