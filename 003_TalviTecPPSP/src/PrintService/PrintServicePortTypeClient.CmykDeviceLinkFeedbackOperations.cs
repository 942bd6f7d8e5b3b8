/*
 * Client-side calls to a print service for profile paths, CMYK device-link profiles and feedback
 * data, each offered as a blocking call, a Begin/End pair and an event-based XxxAsync method, all
 * of which end at the WCF ClientBase channel. Blocking calls and Begin/End pairs forward straight
 * to Channel. Each XxxAsync method hands its private OnBegin, OnEnd and On...Completed callbacks
 * to ClientBase.InvokeAsync, which starts the call, gathers the outputs into an object array and
 * then raises the matching Completed event. createCMYKDeviceLinkProfile,
 * saveCMYKDeviceLinkProfileAsTxtFile and makeCMYKDeviceLinkProfileFB go through request/response
 * objects: an explicit interface member talks to the channel, and a public overload packs the
 * PropDict into the request and unpacks the response. The callback delegates live in instance
 * fields that are built on first use and shared by every later call of the same operation.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.PrintService
{

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {
        /// <summary>
        /// Blocks until the service replies; the channel fills status through the out parameter and
        /// returns the PropDict, so a caller gets both values from one round trip.
        /// </summary>
        public PropDict rivGetProfilePathInfo(out ResourceResult status, PropDict jobInfoDict)
        {
            return Channel.rivGetProfilePathInfo(out status, jobInfoDict);
        }

        /// <summary>
        /// EditorBrowsableState.Advanced hides this from default IntelliSense lists. The
        /// IAsyncResult returned here must later go to EndrivGetProfilePathInfo, which is the only
        /// way to collect status and the PropDict.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginrivGetProfilePathInfo(PropDict jobInfoDict, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginrivGetProfilePathInfo(jobInfoDict, callback, asyncState);
        }

        /// <summary>
        /// Takes the IAsyncResult produced by BeginrivGetProfilePathInfo; under the Begin/End
        /// pattern a failure of the remote call is thrown here rather than from Begin.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropDict EndrivGetProfilePathInfo(out ResourceResult status, IAsyncResult result)
        {
            return Channel.EndrivGetProfilePathInfo(out status, result);
        }

        /// <summary>
        /// Adapter with the BeginOperationDelegate shape that InvokeAsync calls.
        /// rivGetProfilePathInfoAsync builds the argument array with jobInfoDict as its only
        /// element, so index 0 is the one value to unpack.
        /// </summary>
        private System.IAsyncResult OnBeginrivGetProfilePathInfo(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // The cast throws InvalidCastException if slot 0 holds something other than a
            // PropDict; a null slot passes through as a null jobInfoDict.
            PropDict jobInfoDict = ((PropDict)(inValues[0]));
            return this.BeginrivGetProfilePathInfo(jobInfoDict, callback, asyncState);
        }

        /// <summary>
        /// Runs once the channel signals completion. The returned array becomes e.Results for the
        /// completed event args, with status at index 0 and the PropDict at index 1, so this order
        /// is what rivGetProfilePathInfoCompletedEventArgs receives.
        /// </summary>
        private object[] OnEndrivGetProfilePathInfo(System.IAsyncResult result)
        {
            // Starts status at the default value of ResourceResult; the End call below then
            // overwrites it through the out parameter.
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict result1 = this.EndrivGetProfilePathInfo(out status, result);
            return new object[] {
                    status,
                    result1};
        }

        /// <summary>
        /// InvokeAsync calls this through the SendOrPostCallback after the End step has finished or
        /// failed; state carries the InvokeAsyncCompletedEventArgs with the outputs, the error and
        /// the user state.
        /// </summary>
        private void OnrivGetProfilePathInfoCompleted(object state)
        {
            // With no handler attached the outcome, an error included, is dropped without notice.
            if ((this.rivGetProfilePathInfoCompleted != null))
            {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the operation-specific event
                // args, so handlers get a typed object instead of the raw array.
                this.rivGetProfilePathInfoCompleted(this, new rivGetProfilePathInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null user state, so handlers of rivGetProfilePathInfoCompleted see UserState as
        /// null for calls made through this overload.
        /// </summary>
        public void rivGetProfilePathInfoAsync(PropDict jobInfoDict)
        {
            this.rivGetProfilePathInfoAsync(jobInfoDict, null);
        }

        /// <summary>
        /// Returns at once; the outcome arrives only through the rivGetProfilePathInfoCompleted
        /// event, and userState comes back unchanged in its event args so that overlapping calls
        /// can be told apart.
        /// </summary>
        public void rivGetProfilePathInfoAsync(PropDict jobInfoDict, object userState)
        {
            // Each of the three delegates is created on the first call and kept in a field, so
            // later calls on this client reuse the same instances instead of allocating new ones.
            if ((this.onBeginrivGetProfilePathInfoDelegate == null))
            {
                this.onBeginrivGetProfilePathInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginrivGetProfilePathInfo);
            }
            if ((this.onEndrivGetProfilePathInfoDelegate == null))
            {
                this.onEndrivGetProfilePathInfoDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndrivGetProfilePathInfo);
            }
            if ((this.onrivGetProfilePathInfoCompletedDelegate == null))
            {
                this.onrivGetProfilePathInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnrivGetProfilePathInfoCompleted);
            }
            // InvokeAsync calls the Begin delegate with this one-element array, the End delegate
            // when the channel completes, and then the completion callback with the gathered
            // results and userState.
            InvokeAsync(this.onBeginrivGetProfilePathInfoDelegate, new object[] {
                        jobInfoDict}, this.onEndrivGetProfilePathInfoDelegate, this.onrivGetProfilePathInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// The service reports the data format as an unsigned integer, and its status separately
        /// through the out parameter.
        /// </summary>
        public uint getCMYKDLPDataFormat(out ResourceResult status, PropDict profileDict)
        {
            return Channel.getCMYKDLPDataFormat(out status, profileDict);
        }

        /// <summary>
        /// Begin half of the pair; the returned IAsyncResult must be handed to
        /// EndgetCMYKDLPDataFormat to read the format value and status.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IAsyncResult BegingetCMYKDLPDataFormat(PropDict profileDict, AsyncCallback callback, object asyncState)
        {
            return Channel.BegingetCMYKDLPDataFormat(profileDict, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public uint EndgetCMYKDLPDataFormat(out ResourceResult status, IAsyncResult result)
        {
            return Channel.EndgetCMYKDLPDataFormat(out status, result);
        }

        /// <summary>
        /// Unpacks profileDict from slot 0 of the array that getCMYKDLPDataFormatAsync builds.
        /// </summary>
        private System.IAsyncResult OnBegingetCMYKDLPDataFormat(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            PropDict profileDict = ((PropDict)(inValues[0]));
            return this.BegingetCMYKDLPDataFormat(profileDict, callback, asyncState);
        }

        /// <summary>
        /// The uint result is boxed into the array at index 1, after status at index 0, so the
        /// completed event args find the same layout as in the other two-output operations.
        /// </summary>
        private object[] OnEndgetCMYKDLPDataFormat(System.IAsyncResult result)
        {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            uint result1 = this.EndgetCMYKDLPDataFormat(out status, result);
            return new object[] {
                    status,
                    result1};
        }

        /// <summary>
        /// Raises getCMYKDLPDataFormatCompleted only when a handler is attached; otherwise the
        /// result is discarded.
        /// </summary>
        private void OngetCMYKDLPDataFormatCompleted(object state)
        {
            if ((this.getCMYKDLPDataFormatCompleted != null))
            {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getCMYKDLPDataFormatCompleted(this, new getCMYKDLPDataFormatCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getCMYKDLPDataFormatAsync(PropDict profileDict)
        {
            this.getCMYKDLPDataFormatAsync(profileDict, null);
        }

        /// <summary>
        /// Same lazy delegate set-up and InvokeAsync flow as rivGetProfilePathInfoAsync, with the
        /// outcome reported through getCMYKDLPDataFormatCompleted.
        /// </summary>
        public void getCMYKDLPDataFormatAsync(PropDict profileDict, object userState)
        {
            if ((this.onBegingetCMYKDLPDataFormatDelegate == null))
            {
                this.onBegingetCMYKDLPDataFormatDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetCMYKDLPDataFormat);
            }
            if ((this.onEndgetCMYKDLPDataFormatDelegate == null))
            {
                this.onEndgetCMYKDLPDataFormatDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetCMYKDLPDataFormat);
            }
            if ((this.ongetCMYKDLPDataFormatCompletedDelegate == null))
            {
                this.ongetCMYKDLPDataFormatCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetCMYKDLPDataFormatCompleted);
            }
            InvokeAsync(this.onBegingetCMYKDLPDataFormatDelegate, new object[] {
                        profileDict}, this.onEndgetCMYKDLPDataFormatDelegate, this.ongetCMYKDLPDataFormatCompletedDelegate, userState);
        }

        /// <summary>
        /// The reply of this operation is only a ResourceResult, so unlike its neighbours it has no
        /// out parameter and returns the status directly.
        /// </summary>
        public ResourceResult editDeviceLinkProfileProperty(PropDict profileDict)
        {
            return Channel.editDeviceLinkProfileProperty(profileDict);
        }

        /// <summary>
        /// Begin half; EndeditDeviceLinkProfileProperty must receive the returned IAsyncResult to
        /// get the status.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IAsyncResult BegineditDeviceLinkProfileProperty(PropDict profileDict, AsyncCallback callback, object asyncState)
        {
            return Channel.BegineditDeviceLinkProfileProperty(profileDict, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public ResourceResult EndeditDeviceLinkProfileProperty(IAsyncResult result)
        {
            return Channel.EndeditDeviceLinkProfileProperty(result);
        }

        private System.IAsyncResult OnBegineditDeviceLinkProfileProperty(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            PropDict profileDict = ((PropDict)(inValues[0]));
            return this.BegineditDeviceLinkProfileProperty(profileDict, callback, asyncState);
        }

        /// <summary>
        /// With no out value the array has a single element, the ResourceResult at index 0, instead
        /// of the two-element status/result layout used by the other operations here.
        /// </summary>
        private object[] OnEndeditDeviceLinkProfileProperty(System.IAsyncResult result)
        {
            ResourceResult result1 = this.EndeditDeviceLinkProfileProperty(result);
            return new object[] {
                    result1};
        }

        /// <summary>
        /// Raises editDeviceLinkProfilePropertyCompleted if anyone is subscribed, wrapping the
        /// one-element results array.
        /// </summary>
        private void OneditDeviceLinkProfilePropertyCompleted(object state)
        {
            if ((this.editDeviceLinkProfilePropertyCompleted != null))
            {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editDeviceLinkProfilePropertyCompleted(this, new editDeviceLinkProfilePropertyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void editDeviceLinkProfilePropertyAsync(PropDict profileDict)
        {
            this.editDeviceLinkProfilePropertyAsync(profileDict, null);
        }

        /// <summary>
        /// Lazily builds and caches the three callbacks for this operation, then starts the call
        /// with profileDict as the only argument.
        /// </summary>
        public void editDeviceLinkProfilePropertyAsync(PropDict profileDict, object userState)
        {
            if ((this.onBegineditDeviceLinkProfilePropertyDelegate == null))
            {
                this.onBegineditDeviceLinkProfilePropertyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegineditDeviceLinkProfileProperty);
            }
            if ((this.onEndeditDeviceLinkProfilePropertyDelegate == null))
            {
                this.onEndeditDeviceLinkProfilePropertyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndeditDeviceLinkProfileProperty);
            }
            if ((this.oneditDeviceLinkProfilePropertyCompletedDelegate == null))
            {
                this.oneditDeviceLinkProfilePropertyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditDeviceLinkProfilePropertyCompleted);
            }
            InvokeAsync(this.onBegineditDeviceLinkProfilePropertyDelegate, new object[] {
                        profileDict}, this.onEndeditDeviceLinkProfilePropertyDelegate, this.oneditDeviceLinkProfilePropertyCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call that returns the PropDict reply and sets status from the same response.
        /// </summary>
        public PropDict getFeedBackProfileList(out ResourceResult status, PropDict paramDict)
        {
            return Channel.getFeedBackProfileList(out status, paramDict);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IAsyncResult BegingetFeedBackProfileList(PropDict paramDict, AsyncCallback callback, object asyncState)
        {
            return Channel.BegingetFeedBackProfileList(paramDict, callback, asyncState);
        }

        /// <summary>
        /// Here the out status comes before the IAsyncResult, the reverse of the End methods for
        /// the request/response operations further down; callers must match each signature.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropDict EndgetFeedBackProfileList(out ResourceResult status,IAsyncResult result)
        {
            return Channel.EndgetFeedBackProfileList(out status, result);
        }

        /// <summary>
        /// Reads paramDict from slot 0 of the array built in getFeedBackProfileListAsync.
        /// </summary>
        private System.IAsyncResult OnBegingetFeedBackProfileList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegingetFeedBackProfileList(paramDict, callback, asyncState);
        }

        /// <summary>
        /// Packs status at index 0 and the PropDict at index 1 for
        /// getFeedBackProfileListCompletedEventArgs.
        /// </summary>
        private object[] OnEndgetFeedBackProfileList(System.IAsyncResult result)
        {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict result1 = this.EndgetFeedBackProfileList(out status, result);
            return new object[] {
                    status,
                    result1};
        }

        /// <summary>
        /// Without a subscriber to getFeedBackProfileListCompleted nothing happens and the reply is
        /// lost.
        /// </summary>
        private void OngetFeedBackProfileListCompleted(object state)
        {
            if ((this.getFeedBackProfileListCompleted != null))
            {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFeedBackProfileListCompleted(this, new getFeedBackProfileListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getFeedBackProfileListAsync(PropDict paramDict)
        {
            this.getFeedBackProfileListAsync(paramDict, null);
        }

        /// <summary>
        /// Same three-delegate caching as the other XxxAsync methods; userState is carried through
        /// to the event args.
        /// </summary>
        public void getFeedBackProfileListAsync(PropDict paramDict, object userState)
        {
            if ((this.onBegingetFeedBackProfileListDelegate == null))
            {
                this.onBegingetFeedBackProfileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFeedBackProfileList);
            }
            if ((this.onEndgetFeedBackProfileListDelegate == null))
            {
                this.onEndgetFeedBackProfileListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetFeedBackProfileList);
            }
            if ((this.ongetFeedBackProfileListCompletedDelegate == null))
            {
                this.ongetFeedBackProfileListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFeedBackProfileListCompleted);
            }
            InvokeAsync(this.onBegingetFeedBackProfileListDelegate, new object[] {
                        paramDict}, this.onEndgetFeedBackProfileListDelegate, this.ongetFeedBackProfileListCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards paramDict to the channel and returns the PropDict reply, with status through
        /// the out parameter.
        /// </summary>
        public PropDict makeCMYKDeviceLinkProfileFBDifference(out ResourceResult status, PropDict paramDict)
        {
            return Channel.makeCMYKDeviceLinkProfileFBDifference(out status, paramDict);
        }

        /// <summary>
        /// The IAsyncResult returned here is the handle that
        /// EndmakeCMYKDeviceLinkProfileFBDifference needs to finish the call.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IAsyncResult BeginmakeCMYKDeviceLinkProfileFBDifference(PropDict paramDict, AsyncCallback callback, object asyncState)
        {
            return Channel.BeginmakeCMYKDeviceLinkProfileFBDifference(paramDict, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropDict EndmakeCMYKDeviceLinkProfileFBDifference(out ResourceResult status, IAsyncResult result)
        {
            return Channel.EndmakeCMYKDeviceLinkProfileFBDifference(out status, result);
        }

        /// <summary>
        /// Unpacks the single PropDict argument placed in slot 0 by
        /// makeCMYKDeviceLinkProfileFBDifferenceAsync.
        /// </summary>
        private System.IAsyncResult OnBeginmakeCMYKDeviceLinkProfileFBDifference(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BeginmakeCMYKDeviceLinkProfileFBDifference(paramDict, callback, asyncState);
        }

        /// <summary>
        /// Status goes to index 0 and the PropDict to index 1; the completed event args receive
        /// this array as their Results.
        /// </summary>
        private object[] OnEndmakeCMYKDeviceLinkProfileFBDifference(System.IAsyncResult result)
        {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict result1 = this.EndmakeCMYKDeviceLinkProfileFBDifference(out status, result);
            return new object[] {
                    status,
                    result1};
        }

        /// <summary>
        /// Forwards the outcome to makeCMYKDeviceLinkProfileFBDifferenceCompleted only when it has
        /// handlers.
        /// </summary>
        private void OnmakeCMYKDeviceLinkProfileFBDifferenceCompleted(object state)
        {
            if ((this.makeCMYKDeviceLinkProfileFBDifferenceCompleted != null))
            {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.makeCMYKDeviceLinkProfileFBDifferenceCompleted(this, new makeCMYKDeviceLinkProfileFBDifferenceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void makeCMYKDeviceLinkProfileFBDifferenceAsync(PropDict paramDict)
        {
            this.makeCMYKDeviceLinkProfileFBDifferenceAsync(paramDict, null);
        }

        /// <summary>
        /// Builds the cached delegates on first use and starts the call through InvokeAsync with
        /// paramDict as the only input.
        /// </summary>
        public void makeCMYKDeviceLinkProfileFBDifferenceAsync(PropDict paramDict, object userState)
        {
            if ((this.onBeginmakeCMYKDeviceLinkProfileFBDifferenceDelegate == null))
            {
                this.onBeginmakeCMYKDeviceLinkProfileFBDifferenceDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginmakeCMYKDeviceLinkProfileFBDifference);
            }
            if ((this.onEndmakeCMYKDeviceLinkProfileFBDifferenceDelegate == null))
            {
                this.onEndmakeCMYKDeviceLinkProfileFBDifferenceDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndmakeCMYKDeviceLinkProfileFBDifference);
            }
            if ((this.onmakeCMYKDeviceLinkProfileFBDifferenceCompletedDelegate == null))
            {
                this.onmakeCMYKDeviceLinkProfileFBDifferenceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmakeCMYKDeviceLinkProfileFBDifferenceCompleted);
            }
            InvokeAsync(this.onBeginmakeCMYKDeviceLinkProfileFBDifferenceDelegate, new object[] {
                        paramDict}, this.onEndmakeCMYKDeviceLinkProfileFBDifferenceDelegate, this.onmakeCMYKDeviceLinkProfileFBDifferenceCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking form; the channel returns the PropDict reply and sets status from the same
        /// call.
        /// </summary>
        public PropDict getFeedBackInfoData(out ResourceResult status, PropDict paramDict)
        {
            return Channel.getFeedBackInfoData(out status, paramDict);
        }

        /// <summary>
        /// Start of the Begin/End pair; EndgetFeedBackInfoData must receive the IAsyncResult
        /// returned here.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public IAsyncResult BegingetFeedBackInfoData(PropDict paramDict, AsyncCallback callback, object asyncState)
        {
            return Channel.BegingetFeedBackInfoData(paramDict, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropDict EndgetFeedBackInfoData(out ResourceResult status, IAsyncResult result)
        {
            return Channel.EndgetFeedBackInfoData(out status, result);
        }

        private System.IAsyncResult OnBegingetFeedBackInfoData(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegingetFeedBackInfoData(paramDict, callback, asyncState);
        }

        /// <summary>
        /// Produces the two-element status/result array passed on to
        /// getFeedBackInfoDataCompletedEventArgs.
        /// </summary>
        private object[] OnEndgetFeedBackInfoData(System.IAsyncResult result)
        {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict result1 = this.EndgetFeedBackInfoData(out status, result);
            return new object[] {
                    status,
                    result1};
        }

        /// <summary>
        /// Nothing is raised when getFeedBackInfoDataCompleted has no handlers.
        /// </summary>
        private void OngetFeedBackInfoDataCompleted(object state)
        {
            if ((this.getFeedBackInfoDataCompleted != null))
            {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getFeedBackInfoDataCompleted(this, new getFeedBackInfoDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getFeedBackInfoDataAsync(PropDict paramDict)
        {
            this.getFeedBackInfoDataAsync(paramDict, null);
        }

        /// <summary>
        /// Same lazy delegate set-up as the other XxxAsync methods, with the outcome reported
        /// through getFeedBackInfoDataCompleted.
        /// </summary>
        public void getFeedBackInfoDataAsync(PropDict paramDict, object userState)
        {
            if ((this.onBegingetFeedBackInfoDataDelegate == null))
            {
                this.onBegingetFeedBackInfoDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetFeedBackInfoData);
            }
            if ((this.onEndgetFeedBackInfoDataDelegate == null))
            {
                this.onEndgetFeedBackInfoDataDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetFeedBackInfoData);
            }
            if ((this.ongetFeedBackInfoDataCompletedDelegate == null))
            {
                this.ongetFeedBackInfoDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFeedBackInfoDataCompleted);
            }
            InvokeAsync(this.onBegingetFeedBackInfoDataDelegate, new object[] {
                        paramDict}, this.onEndgetFeedBackInfoDataDelegate, this.ongetFeedBackInfoDataCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that sends the whole request object over the channel; it is
        /// reachable only through a PrintServicePortType reference, which keeps it out of the
        /// client's public surface.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        createCMYKDeviceLinkProfileResponse PrintServicePortType.createCMYKDeviceLinkProfile(createCMYKDeviceLinkProfileRequest request)
        {
            return base.Channel.createCMYKDeviceLinkProfile(request);
        }

        /// <summary>
        /// Public wrapper around the request/response form; unlike the earlier operations,
        /// paramDict comes first and the out status last.
        /// </summary>
        public PropDict createCMYKDeviceLinkProfile(PropDict paramDict, out ResourceResult status)
        {
            // The request object carries paramDict as its only field set here.
            createCMYKDeviceLinkProfileRequest inValue = new createCMYKDeviceLinkProfileRequest();
            inValue.paramDict = paramDict;
            // The cast is needed because the request-taking overload is an explicit interface
            // member; without it the name resolves only to this public overload, whose parameters
            // do not match.
            createCMYKDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).createCMYKDeviceLinkProfile(inValue);
            // Both outputs come from the one response object: status from its status field and the
            // PropDict from its result field.
            status = retVal.status;
            return retVal.result;
        }

        /// <summary>
        /// Explicit interface Begin that passes the request object to the channel unchanged.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincreateCMYKDeviceLinkProfile(createCMYKDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegincreateCMYKDeviceLinkProfile(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin that wraps paramDict in a new request and goes through the explicit member,
        /// mirroring the blocking wrapper.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateCMYKDeviceLinkProfile(PropDict paramDict, System.AsyncCallback callback, object asyncState)
        {
            createCMYKDeviceLinkProfileRequest inValue = new createCMYKDeviceLinkProfileRequest();
            inValue.paramDict = paramDict;
            return ((PrintServicePortType)(this)).BegincreateCMYKDeviceLinkProfile(inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit interface End that returns the full response object from the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        createCMYKDeviceLinkProfileResponse PrintServicePortType.EndcreateCMYKDeviceLinkProfile(System.IAsyncResult result)
        {
            return base.Channel.EndcreateCMYKDeviceLinkProfile(result);
        }

        /// <summary>
        /// The IAsyncResult comes first and status last here, the reverse order of the End methods
        /// for the plain operations above.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropDict EndcreateCMYKDeviceLinkProfile(System.IAsyncResult result, out ResourceResult status)
        {
            // Obtains the response through the explicit member, then splits it into status and
            // result in the same way as the blocking wrapper.
            createCMYKDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).EndcreateCMYKDeviceLinkProfile(result);
            status = retVal.status;
            return retVal.result;
        }

        private System.IAsyncResult OnBegincreateCMYKDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegincreateCMYKDeviceLinkProfile(paramDict, callback, asyncState);
        }

        /// <summary>
        /// Unpacks the response through the public End wrapper, with status at index 0 and the
        /// PropDict at index 1, the layout the completed event args receive.
        /// </summary>
        private object[] OnEndcreateCMYKDeviceLinkProfile(System.IAsyncResult result)
        {
            ResourceResult status = this.GetDefaultValueForInitialization<ResourceResult>();
            PropDict retVal = this.EndcreateCMYKDeviceLinkProfile(result, out status);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises createCMYKDeviceLinkProfileCompleted when subscribed, wrapping the results array
        /// built by OnEndcreateCMYKDeviceLinkProfile.
        /// </summary>
        private void OncreateCMYKDeviceLinkProfileCompleted(object state)
        {
            if ((this.createCMYKDeviceLinkProfileCompleted != null))
            {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createCMYKDeviceLinkProfileCompleted(this, new createCMYKDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void createCMYKDeviceLinkProfileAsync(PropDict paramDict)
        {
            this.createCMYKDeviceLinkProfileAsync(paramDict, null);
        }

        /// <summary>
        /// Caches the three callbacks on first use; InvokeAsync then runs OnBegin, OnEnd and the
        /// completion callback in that order.
        /// </summary>
        public void createCMYKDeviceLinkProfileAsync(PropDict paramDict, object userState)
        {
            if ((this.onBegincreateCMYKDeviceLinkProfileDelegate == null))
            {
                this.onBegincreateCMYKDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincreateCMYKDeviceLinkProfile);
            }
            if ((this.onEndcreateCMYKDeviceLinkProfileDelegate == null))
            {
                this.onEndcreateCMYKDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcreateCMYKDeviceLinkProfile);
            }
            if ((this.oncreateCMYKDeviceLinkProfileCompletedDelegate == null))
            {
                this.oncreateCMYKDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateCMYKDeviceLinkProfileCompleted);
            }
            InvokeAsync(this.onBegincreateCMYKDeviceLinkProfileDelegate, new object[] {
                        paramDict}, this.onEndcreateCMYKDeviceLinkProfileDelegate, this.oncreateCMYKDeviceLinkProfileCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that passes the request object to the channel and returns the
        /// whole response.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        saveCMYKDeviceLinkProfileAsTxtFileResponse PrintServicePortType.saveCMYKDeviceLinkProfileAsTxtFile(saveCMYKDeviceLinkProfileAsTxtFileRequest request)
        {
            return base.Channel.saveCMYKDeviceLinkProfileAsTxtFile(request);
        }

        /// <summary>
        /// Wraps paramDict in a request and returns only the status field of the response, so the
        /// caller sees no other output.
        /// </summary>
        public ResourceResult saveCMYKDeviceLinkProfileAsTxtFile(PropDict paramDict)
        {
            saveCMYKDeviceLinkProfileAsTxtFileRequest inValue = new saveCMYKDeviceLinkProfileAsTxtFileRequest();
            inValue.paramDict = paramDict;
            // The cast selects the explicit request-taking member, which the public overload would
            // otherwise hide.
            saveCMYKDeviceLinkProfileAsTxtFileResponse retVal = ((PrintServicePortType)(this)).saveCMYKDeviceLinkProfileAsTxtFile(inValue);
            return retVal.status;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsaveCMYKDeviceLinkProfileAsTxtFile(saveCMYKDeviceLinkProfileAsTxtFileRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginsaveCMYKDeviceLinkProfileAsTxtFile(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin that builds the request from paramDict and starts the call through the
        /// explicit interface member.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsaveCMYKDeviceLinkProfileAsTxtFile(PropDict paramDict, System.AsyncCallback callback, object asyncState)
        {
            saveCMYKDeviceLinkProfileAsTxtFileRequest inValue = new saveCMYKDeviceLinkProfileAsTxtFileRequest();
            inValue.paramDict = paramDict;
            return ((PrintServicePortType)(this)).BeginsaveCMYKDeviceLinkProfileAsTxtFile(inValue, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        saveCMYKDeviceLinkProfileAsTxtFileResponse PrintServicePortType.EndsaveCMYKDeviceLinkProfileAsTxtFile(System.IAsyncResult result)
        {
            return base.Channel.EndsaveCMYKDeviceLinkProfileAsTxtFile(result);
        }

        /// <summary>
        /// Completes the call started by BeginsaveCMYKDeviceLinkProfileAsTxtFile and reduces the
        /// response to its status.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public ResourceResult EndsaveCMYKDeviceLinkProfileAsTxtFile(System.IAsyncResult result)
        {
            saveCMYKDeviceLinkProfileAsTxtFileResponse retVal = ((PrintServicePortType)(this)).EndsaveCMYKDeviceLinkProfileAsTxtFile(result);
            return retVal.status;
        }

        private System.IAsyncResult OnBeginsaveCMYKDeviceLinkProfileAsTxtFile(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BeginsaveCMYKDeviceLinkProfileAsTxtFile(paramDict, callback, asyncState);
        }

        /// <summary>
        /// One-element array holding the status, because this operation returns nothing else.
        /// </summary>
        private object[] OnEndsaveCMYKDeviceLinkProfileAsTxtFile(System.IAsyncResult result)
        {
            ResourceResult retVal = this.EndsaveCMYKDeviceLinkProfileAsTxtFile(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// The completed event fires only when handlers are attached; the array from
        /// OnEndsaveCMYKDeviceLinkProfileAsTxtFile becomes its Results.
        /// </summary>
        private void OnsaveCMYKDeviceLinkProfileAsTxtFileCompleted(object state)
        {
            if ((this.saveCMYKDeviceLinkProfileAsTxtFileCompleted != null))
            {
                ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.saveCMYKDeviceLinkProfileAsTxtFileCompleted(this, new saveCMYKDeviceLinkProfileAsTxtFileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void saveCMYKDeviceLinkProfileAsTxtFileAsync(PropDict paramDict)
        {
            this.saveCMYKDeviceLinkProfileAsTxtFileAsync(paramDict, null);
        }

        /// <summary>
        /// Lazily creates and caches the delegates, then starts the call with paramDict and
        /// userState through InvokeAsync.
        /// </summary>
        public void saveCMYKDeviceLinkProfileAsTxtFileAsync(PropDict paramDict, object userState)
        {
            if ((this.onBeginsaveCMYKDeviceLinkProfileAsTxtFileDelegate == null))
            {
                this.onBeginsaveCMYKDeviceLinkProfileAsTxtFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsaveCMYKDeviceLinkProfileAsTxtFile);
            }
            if ((this.onEndsaveCMYKDeviceLinkProfileAsTxtFileDelegate == null))
            {
                this.onEndsaveCMYKDeviceLinkProfileAsTxtFileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsaveCMYKDeviceLinkProfileAsTxtFile);
            }
            if ((this.onsaveCMYKDeviceLinkProfileAsTxtFileCompletedDelegate == null))
            {
                this.onsaveCMYKDeviceLinkProfileAsTxtFileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsaveCMYKDeviceLinkProfileAsTxtFileCompleted);
            }
            InvokeAsync(this.onBeginsaveCMYKDeviceLinkProfileAsTxtFileDelegate, new object[] {
                        paramDict}, this.onEndsaveCMYKDeviceLinkProfileAsTxtFileDelegate, this.onsaveCMYKDeviceLinkProfileAsTxtFileCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that sends the request object through the channel unchanged.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        makeCMYKDeviceLinkProfileFBResponse PrintServicePortType.makeCMYKDeviceLinkProfileFB(makeCMYKDeviceLinkProfileFBRequest request)
        {
            return base.Channel.makeCMYKDeviceLinkProfileFB(request);
        }

        /// <summary>
        /// Same request/response unpacking as createCMYKDeviceLinkProfile: paramDict goes in,
        /// status comes out through the out parameter and the result is returned.
        /// </summary>
        public PropDict makeCMYKDeviceLinkProfileFB(PropDict paramDict, out ResourceResult status)
        {
            makeCMYKDeviceLinkProfileFBRequest inValue = new makeCMYKDeviceLinkProfileFBRequest();
            inValue.paramDict = paramDict;
            // The cast is what reaches the explicit interface member taking the request object.
            makeCMYKDeviceLinkProfileFBResponse retVal = ((PrintServicePortType)(this)).makeCMYKDeviceLinkProfileFB(inValue);
            status = retVal.status;
            return retVal.result;
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginmakeCMYKDeviceLinkProfileFB(makeCMYKDeviceLinkProfileFBRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginmakeCMYKDeviceLinkProfileFB(request, callback, asyncState);
        }

        /// <summary>
        /// Builds the request from paramDict and begins the call through the explicit member; the
        /// returned IAsyncResult must go to EndmakeCMYKDeviceLinkProfileFB.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmakeCMYKDeviceLinkProfileFB(PropDict paramDict, System.AsyncCallback callback, object asyncState)
        {
            makeCMYKDeviceLinkProfileFBRequest inValue = new makeCMYKDeviceLinkProfileFBRequest();
            inValue.paramDict = paramDict;
            return ((PrintServicePortType)(this)).BeginmakeCMYKDeviceLinkProfileFB(inValue, callback, asyncState);
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        makeCMYKDeviceLinkProfileFBResponse PrintServicePortType.EndmakeCMYKDeviceLinkProfileFB(System.IAsyncResult result)
        {
            return base.Channel.EndmakeCMYKDeviceLinkProfileFB(result);
        }

        /// <summary>
        /// Gets the response through the explicit End member and splits it into status and the
        /// returned PropDict.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public PropDict EndmakeCMYKDeviceLinkProfileFB(System.IAsyncResult result, out ResourceResult status)
        {
            makeCMYKDeviceLinkProfileFBResponse retVal = ((PrintServicePortType)(this)).EndmakeCMYKDeviceLinkProfileFB(result);
            status = retVal.status;
            return retVal.result;
        }

        /// <summary>
        /// Adapter with the BeginOperationDelegate shape: it takes paramDict from slot 0 of the
        /// argument array and starts the call through the public Begin overload.
        /// </summary>
        private System.IAsyncResult OnBeginmakeCMYKDeviceLinkProfileFB(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BeginmakeCMYKDeviceLinkProfileFB(paramDict, callback, asyncState);
        }
    }
}
