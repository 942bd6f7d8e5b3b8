/*
 * Exposes remote print-service operations for screen settings, job settings, printer preferences
 * and mail server settings, mostly in three styles: a blocking call, a Begin/End pair, and an
 * event-based Async method. The blocking and Begin/End members forward straight to the WCF channel
 * held by ClientBase. Each Async method hands three delegates to ClientBase.InvokeAsync. The
 * OnBegin adapter unpacks an object[] of inputs and calls Begin. The OnEnd adapter calls End and
 * packs the outputs into an object[]. The On...Completed callback wraps that array in typed event
 * args and raises the operation's Completed event. The delegate fields are filled on first use and
 * shared by later Async calls of the same operation.
 */
namespace TalviTec.PPSP.PrintService {
    using System;

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>, TalviTec.PPSP.PrintService.PrintServicePortType {

        /// <summary>
        /// Starts the job-log settings update without blocking. props travels as the sole element
        /// of the input array given to InvokeAsync. userState is carried by ClientBase into the
        /// UserState of the completion arguments, so a handler can match a completion to the call
        /// that started it.
        /// </summary>
        public void setJobLogSettingInfoAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            // Each delegate is built only while its field is still null. The first Async call on
            // this client allocates it, and every later call reuses the same instance instead of
            // creating a new one.
            if ((this.onBeginsetJobLogSettingInfoDelegate == null)) {
                this.onBeginsetJobLogSettingInfoDelegate = new BeginOperationDelegate(this.OnBeginsetJobLogSettingInfo);
            }
            if ((this.onEndsetJobLogSettingInfoDelegate == null)) {
                this.onEndsetJobLogSettingInfoDelegate = new EndOperationDelegate(this.OnEndsetJobLogSettingInfo);
            }
            // The completion delegate is a SendOrPostCallback because InvokeAsync posts it through
            // an AsyncOperation rather than calling it directly on the I/O thread.
            if ((this.onsetJobLogSettingInfoCompletedDelegate == null)) {
                this.onsetJobLogSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetJobLogSettingInfoCompleted);
            }
            // InvokeAsync calls the begin delegate with the input array and calls the end delegate
            // once the channel completes. It then posts the completion callback, with an
            // InvokeAsyncCompletedEventArgs, to the synchronization context captured at this call.
            // A UI caller therefore gets the event back on the thread that started the call.
            this.InvokeAsync(this.onBeginsetJobLogSettingInfoDelegate, new object[] {
                        props}, this.onEndsetJobLogSettingInfoDelegate, this.onsetJobLogSettingInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking call: the service's status comes back through the out parameter and the
        /// settings dictionary as the return value. Nothing here inspects status or catches
        /// exceptions, so callers must check status themselves and handle channel failures.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getScreenSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            // base.Channel is the ClientBase proxy for the PrintServicePortType contract. The call
            // holds the caller's thread until the reply arrives or the channel fails.
            return base.Channel.getScreenSettingsInfo(out status);
        }

        /// <summary>
        /// Advanced browsability hides this member from default IDE completion lists, which leaves
        /// the blocking and event-based forms as the visible choices. The method still works for
        /// code that needs the raw IAsyncResult pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetScreenSettingsInfo(System.AsyncCallback callback, object asyncState) {
            // The IAsyncResult returned here must later be handed to EndgetScreenSettingsInfo. The
            // Begin call itself yields neither status nor data; both are read only at End.
            return base.Channel.BegingetScreenSettingsInfo(callback, asyncState);
        }

        /// <summary>
        /// Completes a call started by BegingetScreenSettingsInfo. Following the Begin/End pattern,
        /// it waits if the operation is still running and rethrows any failure of the remote call
        /// here rather than at Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetScreenSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetScreenSettingsInfo(out status, result);
        }

        /// <summary>
        /// Adapter with the BeginOperationDelegate shape. This operation takes no inputs, so
        /// inValues is ignored; getScreenSettingsInfoAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBegingetScreenSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetScreenSettingsInfo(callback, asyncState);
        }

        /// <summary>
        /// Adapter with the EndOperationDelegate shape. It finishes the call and returns the
        /// outputs as an object[], which InvokeAsync carries to the completion callback as Results.
        /// </summary>
        private object[] OnEndgetScreenSettingsInfo(System.IAsyncResult result) {
            // GetDefaultValueForInitialization yields the default of ServiceResult. The End call
            // below must assign status through its out parameter, so this starting value is never
            // what reaches the array.
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetScreenSettingsInfo(out status, result);
            // status is at index 0 and the dictionary at index 1. This array becomes e.Results,
            // which getScreenSettingsInfoCompletedEventArgs receives, so swapping the order
            // changes what its readers get at each position.
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Runs on the context captured by InvokeAsync. state is the InvokeAsyncCompletedEventArgs
        /// that ClientBase built from the end adapter's array, any exception, the cancellation flag
        /// and the caller's userState.
        /// </summary>
        private void OngetScreenSettingsInfoCompleted(object state) {
            // With no subscriber attached, the outcome of the call, including any error, is
            // discarded without notice.
            if ((this.getScreenSettingsInfoCompleted != null)) {
                // The cast matches what InvokeAsync posts. Calling this method with any other
                // state object would throw InvalidCastException.
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are copied unchanged into the typed args. When
                // Error is set, the End call threw and the end adapter never returned, so Results
                // does not carry its status/dictionary pair.
                this.getScreenSettingsInfoCompleted(this, new TalviTec.PPSP.PrintService.getScreenSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that starts the call with userState null, so the completion
        /// arguments carry a null UserState.
        /// </summary>
        public void getScreenSettingsInfoAsync() {
            this.getScreenSettingsInfoAsync(null);
        }

        /// <summary>
        /// Several calls can be in flight on one client at once. Giving each call its own userState
        /// is what lets a single getScreenSettingsInfoCompleted handler tell their completions
        /// apart.
        /// </summary>
        public void getScreenSettingsInfoAsync(object userState) {
            if ((this.onBegingetScreenSettingsInfoDelegate == null)) {
                this.onBegingetScreenSettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetScreenSettingsInfo);
            }
            if ((this.onEndgetScreenSettingsInfoDelegate == null)) {
                this.onEndgetScreenSettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetScreenSettingsInfo);
            }
            if ((this.ongetScreenSettingsInfoCompletedDelegate == null)) {
                this.ongetScreenSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetScreenSettingsInfoCompleted);
            }
            // The input array is null because the operation has no inputs, and
            // OnBegingetScreenSettingsInfo never reads it.
            this.InvokeAsync(this.onBegingetScreenSettingsInfoDelegate, null, this.onEndgetScreenSettingsInfoDelegate, this.ongetScreenSettingsInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Same shape as getScreenSettingsInfo, but calls the service's
        /// getDefaultScreenSettingsInfo operation. status again comes back through the out
        /// parameter and the dictionary as the return value.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getDefaultScreenSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getDefaultScreenSettingsInfo(out status);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultScreenSettingsInfo(System.AsyncCallback callback, object asyncState) {
            // As with the other Begin members, no result is available until the matching End call
            // consumes this IAsyncResult.
            return base.Channel.BegingetDefaultScreenSettingsInfo(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetDefaultScreenSettingsInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            // Only the IAsyncResult from BegingetDefaultScreenSettingsInfo belongs here. Passing
            // one from a different operation is rejected by the channel rather than handled here.
            return base.Channel.EndgetDefaultScreenSettingsInfo(out status, result);
        }

        private System.IAsyncResult OnBegingetDefaultScreenSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDefaultScreenSettingsInfo(callback, asyncState);
        }

        /// <summary>
        /// Produces a two-element array for the completed event args: status first, the dictionary
        /// second.
        /// </summary>
        private object[] OnEndgetDefaultScreenSettingsInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetDefaultScreenSettingsInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises getDefaultScreenSettingsInfoCompleted only when a handler is attached; otherwise
        /// the posted result is dropped.
        /// </summary>
        private void OngetDefaultScreenSettingsInfoCompleted(object state) {
            if ((this.getDefaultScreenSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultScreenSettingsInfoCompleted(this, new TalviTec.PPSP.PrintService.getDefaultScreenSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getDefaultScreenSettingsInfoAsync() {
            this.getDefaultScreenSettingsInfoAsync(null);
        }

        /// <summary>
        /// Reuses cached begin, end and completion delegates after the first call, so repeated
        /// refreshes allocate only the InvokeAsync bookkeeping.
        /// </summary>
        public void getDefaultScreenSettingsInfoAsync(object userState) {
            if ((this.onBegingetDefaultScreenSettingsInfoDelegate == null)) {
                this.onBegingetDefaultScreenSettingsInfoDelegate = new BeginOperationDelegate(this.OnBegingetDefaultScreenSettingsInfo);
            }
            if ((this.onEndgetDefaultScreenSettingsInfoDelegate == null)) {
                this.onEndgetDefaultScreenSettingsInfoDelegate = new EndOperationDelegate(this.OnEndgetDefaultScreenSettingsInfo);
            }
            if ((this.ongetDefaultScreenSettingsInfoCompletedDelegate == null)) {
                this.ongetDefaultScreenSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultScreenSettingsInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetDefaultScreenSettingsInfoDelegate, null, this.onEndgetDefaultScreenSettingsInfoDelegate, this.ongetDefaultScreenSettingsInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike the getters, this sends props and returns the service result directly, with no
        /// out parameter. A null or failing call surfaces as whatever the channel throws.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setScreenSettingsInfo(TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.setScreenSettingsInfo(props);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetScreenSettingsInfo(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            // props is captured at Begin time. The End call below returns only the ServiceResult.
            return base.Channel.BeginsetScreenSettingsInfo(props, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetScreenSettingsInfo(System.IAsyncResult result) {
            return base.Channel.EndsetScreenSettingsInfo(result);
        }

        private System.IAsyncResult OnBeginsetScreenSettingsInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues[0] is the props object that setScreenSettingsInfoAsync put in a one-element
            // array. The cast throws if something other than a PropDict has been placed at that
            // index.
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsetScreenSettingsInfo(props, callback, asyncState);
        }

        private object[] OnEndsetScreenSettingsInfo(System.IAsyncResult result) {
            // This operation has no out values, so the result array holds a single element, the
            // ServiceResult at index 0. That differs from the getters' two-element arrays.
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetScreenSettingsInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Same completion flow as the getters, but e.Results holds the one-element array built by
        /// OnEndsetScreenSettingsInfo.
        /// </summary>
        private void OnsetScreenSettingsInfoCompleted(object state) {
            if ((this.setScreenSettingsInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setScreenSettingsInfoCompleted(this, new TalviTec.PPSP.PrintService.setScreenSettingsInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the update with userState null.
        /// </summary>
        public void setScreenSettingsInfoAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.setScreenSettingsInfoAsync(props, null);
        }

        public void setScreenSettingsInfoAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginsetScreenSettingsInfoDelegate == null)) {
                this.onBeginsetScreenSettingsInfoDelegate = new BeginOperationDelegate(this.OnBeginsetScreenSettingsInfo);
            }
            if ((this.onEndsetScreenSettingsInfoDelegate == null)) {
                this.onEndsetScreenSettingsInfoDelegate = new EndOperationDelegate(this.OnEndsetScreenSettingsInfo);
            }
            if ((this.onsetScreenSettingsInfoCompletedDelegate == null)) {
                this.onsetScreenSettingsInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetScreenSettingsInfoCompleted);
            }
            // props goes at index 0, the position OnBeginsetScreenSettingsInfo reads. Adding
            // inputs would need the array and that adapter changed together.
            this.InvokeAsync(this.onBeginsetScreenSettingsInfoDelegate, new object[] {
                        props}, this.onEndsetScreenSettingsInfoDelegate, this.onsetScreenSettingsInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking read through the channel's getJobSettingInfo operation. Status comes back by
        /// out and the dictionary as the return value, as with the screen-settings getter.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getJobSettingInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getJobSettingInfo(out status);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetJobSettingInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetJobSettingInfo(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetJobSettingInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetJobSettingInfo(out status, result);
        }

        /// <summary>
        /// No inputs exist for this operation, so the adapter passes only the callback and state
        /// through.
        /// </summary>
        private System.IAsyncResult OnBegingetJobSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetJobSettingInfo(callback, asyncState);
        }

        private object[] OnEndgetJobSettingInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            // EndgetJobSettingInfo assigns status through its out parameter, replacing the default
            // set just above before the array is built.
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetJobSettingInfo(out status, result);
            // Order is status, then dictionary, matching the other getters in this class.
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Wraps the posted state into getJobSettingInfoCompletedEventArgs when a subscriber
        /// exists.
        /// </summary>
        private void OngetJobSettingInfoCompleted(object state) {
            if ((this.getJobSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getJobSettingInfoCompleted(this, new TalviTec.PPSP.PrintService.getJobSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getJobSettingInfoAsync() {
            this.getJobSettingInfoAsync(null);
        }

        /// <summary>
        /// The three job-setting delegates are cached in their own fields, separate from the
        /// screen-setting ones, so the two operations never share or overwrite each other's
        /// delegates.
        /// </summary>
        public void getJobSettingInfoAsync(object userState) {
            if ((this.onBegingetJobSettingInfoDelegate == null)) {
                this.onBegingetJobSettingInfoDelegate = new BeginOperationDelegate(this.OnBegingetJobSettingInfo);
            }
            if ((this.onEndgetJobSettingInfoDelegate == null)) {
                this.onEndgetJobSettingInfoDelegate = new EndOperationDelegate(this.OnEndgetJobSettingInfo);
            }
            if ((this.ongetJobSettingInfoCompletedDelegate == null)) {
                this.ongetJobSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetJobSettingInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetJobSettingInfoDelegate, null, this.onEndgetJobSettingInfoDelegate, this.ongetJobSettingInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking read through the channel's getDefaultJobSettingInfo operation, returning status
        /// by out and a PropDict as the result.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getDefaultJobSettingInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getDefaultJobSettingInfo(out status);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultJobSettingInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDefaultJobSettingInfo(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetDefaultJobSettingInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetDefaultJobSettingInfo(out status, result);
        }

        private System.IAsyncResult OnBegingetDefaultJobSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDefaultJobSettingInfo(callback, asyncState);
        }

        /// <summary>
        /// Builds the same status-then-dictionary array as the other getters for
        /// getDefaultJobSettingInfoCompletedEventArgs.
        /// </summary>
        private object[] OnEndgetDefaultJobSettingInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetDefaultJobSettingInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        private void OngetDefaultJobSettingInfoCompleted(object state) {
            if ((this.getDefaultJobSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultJobSettingInfoCompleted(this, new TalviTec.PPSP.PrintService.getDefaultJobSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getDefaultJobSettingInfoAsync() {
            this.getDefaultJobSettingInfoAsync(null);
        }

        /// <summary>
        /// With no inputs, the call below passes null as the input array, like the other
        /// parameterless getters.
        /// </summary>
        public void getDefaultJobSettingInfoAsync(object userState) {
            if ((this.onBegingetDefaultJobSettingInfoDelegate == null)) {
                this.onBegingetDefaultJobSettingInfoDelegate = new BeginOperationDelegate(this.OnBegingetDefaultJobSettingInfo);
            }
            if ((this.onEndgetDefaultJobSettingInfoDelegate == null)) {
                this.onEndgetDefaultJobSettingInfoDelegate = new EndOperationDelegate(this.OnEndgetDefaultJobSettingInfo);
            }
            if ((this.ongetDefaultJobSettingInfoCompletedDelegate == null)) {
                this.ongetDefaultJobSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultJobSettingInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetDefaultJobSettingInfoDelegate, null, this.onEndgetDefaultJobSettingInfoDelegate, this.ongetDefaultJobSettingInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends props through the channel's setJobSettingInfo operation and returns the service's
        /// ServiceResult directly.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setJobSettingInfo(TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.setJobSettingInfo(props);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetJobSettingInfo(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetJobSettingInfo(props, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetJobSettingInfo(System.IAsyncResult result) {
            return base.Channel.EndsetJobSettingInfo(result);
        }

        private System.IAsyncResult OnBeginsetJobSettingInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads props back from index 0 of the array built in setJobSettingInfoAsync.
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsetJobSettingInfo(props, callback, asyncState);
        }

        private object[] OnEndsetJobSettingInfo(System.IAsyncResult result) {
            // The ServiceResult becomes the only element of the result array.
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetJobSettingInfo(result);
            return new object[] {
                    retVal};
        }

        private void OnsetJobSettingInfoCompleted(object state) {
            if ((this.setJobSettingInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setJobSettingInfoCompleted(this, new TalviTec.PPSP.PrintService.setJobSettingInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void setJobSettingInfoAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.setJobSettingInfoAsync(props, null);
        }

        /// <summary>
        /// Caches the job-setting update delegates on first use, then starts the call with props as
        /// the single input.
        /// </summary>
        public void setJobSettingInfoAsync(TalviTec.PPSP.PrintService.PropDict props, object userState) {
            if ((this.onBeginsetJobSettingInfoDelegate == null)) {
                this.onBeginsetJobSettingInfoDelegate = new BeginOperationDelegate(this.OnBeginsetJobSettingInfo);
            }
            if ((this.onEndsetJobSettingInfoDelegate == null)) {
                this.onEndsetJobSettingInfoDelegate = new EndOperationDelegate(this.OnEndsetJobSettingInfo);
            }
            if ((this.onsetJobSettingInfoCompletedDelegate == null)) {
                this.onsetJobSettingInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetJobSettingInfoCompleted);
            }
            this.InvokeAsync(this.onBeginsetJobSettingInfoDelegate, new object[] {
                        props}, this.onEndsetJobSettingInfoDelegate, this.onsetJobSettingInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// This operation both sends and receives. iotIdArray goes to the service, while status
        /// comes back through the out parameter and a PropArray as the return value.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropArray getPrinterPreferenceInfo(out TalviTec.PPSP.PrintService.ServiceResult status, TalviTec.PPSP.PrintService.PropArray iotIdArray) {
            return base.Channel.getPrinterPreferenceInfo(out status, iotIdArray);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetPrinterPreferenceInfo(TalviTec.PPSP.PrintService.PropArray iotIdArray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetPrinterPreferenceInfo(iotIdArray, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropArray EndgetPrinterPreferenceInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            // Returns a PropArray, not a PropDict like the other getters, so the completed event
            // args receive an array-typed value at index 1.
            return base.Channel.EndgetPrinterPreferenceInfo(out status, result);
        }

        private System.IAsyncResult OnBegingetPrinterPreferenceInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Recovers iotIdArray from index 0, where getPrinterPreferenceInfoAsync stored it. A
            // value of another type at that position makes the cast throw.
            TalviTec.PPSP.PrintService.PropArray iotIdArray = ((TalviTec.PPSP.PrintService.PropArray)(inValues[0]));
            return this.BegingetPrinterPreferenceInfo(iotIdArray, callback, asyncState);
        }

        private object[] OnEndgetPrinterPreferenceInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            // Any failure of the remote call is rethrown here and ends up as Error in the
            // completion arguments instead of reaching this array.
            TalviTec.PPSP.PrintService.PropArray retVal = this.EndgetPrinterPreferenceInfo(out status, result);
            // status is at index 0 and the PropArray at index 1.
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises getPrinterPreferenceInfoCompleted with typed args built from the posted state.
        /// </summary>
        private void OngetPrinterPreferenceInfoCompleted(object state) {
            if ((this.getPrinterPreferenceInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPrinterPreferenceInfoCompleted(this, new TalviTec.PPSP.PrintService.getPrinterPreferenceInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the query with userState null while still passing iotIdArray through.
        /// </summary>
        public void getPrinterPreferenceInfoAsync(TalviTec.PPSP.PrintService.PropArray iotIdArray) {
            this.getPrinterPreferenceInfoAsync(iotIdArray, null);
        }

        public void getPrinterPreferenceInfoAsync(TalviTec.PPSP.PrintService.PropArray iotIdArray, object userState) {
            if ((this.onBegingetPrinterPreferenceInfoDelegate == null)) {
                this.onBegingetPrinterPreferenceInfoDelegate = new BeginOperationDelegate(this.OnBegingetPrinterPreferenceInfo);
            }
            if ((this.onEndgetPrinterPreferenceInfoDelegate == null)) {
                this.onEndgetPrinterPreferenceInfoDelegate = new EndOperationDelegate(this.OnEndgetPrinterPreferenceInfo);
            }
            if ((this.ongetPrinterPreferenceInfoCompletedDelegate == null)) {
                this.ongetPrinterPreferenceInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetPrinterPreferenceInfoCompleted);
            }
            // iotIdArray is the only input and sits at index 0, matching
            // OnBegingetPrinterPreferenceInfo.
            this.InvokeAsync(this.onBegingetPrinterPreferenceInfoDelegate, new object[] {
                        iotIdArray}, this.onEndgetPrinterPreferenceInfoDelegate, this.ongetPrinterPreferenceInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes a single int iotId instead of an array, and returns a PropDict plus status through
        /// the out parameter.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getDefaultPrinterPreferenceInfo(out TalviTec.PPSP.PrintService.ServiceResult status, int iotId) {
            return base.Channel.getDefaultPrinterPreferenceInfo(out status, iotId);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDefaultPrinterPreferenceInfo(int iotId, System.AsyncCallback callback, object asyncState) {
            // iotId is passed by value to the channel at Begin time.
            return base.Channel.BegingetDefaultPrinterPreferenceInfo(iotId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetDefaultPrinterPreferenceInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetDefaultPrinterPreferenceInfo(out status, result);
        }

        private System.IAsyncResult OnBegingetDefaultPrinterPreferenceInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // iotId arrives boxed inside the object array. Unboxing with (int) needs the boxed
            // value to be exactly an int, and getDefaultPrinterPreferenceInfoAsync ensures this
            // through its int parameter. For example, 42 boxed as int there comes back here as 42,
            // whereas a boxed long would throw InvalidCastException.
            int iotId = ((int)(inValues[0]));
            return this.BegingetDefaultPrinterPreferenceInfo(iotId, callback, asyncState);
        }

        private object[] OnEndgetDefaultPrinterPreferenceInfo(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            // EndgetDefaultPrinterPreferenceInfo replaces the default status through its out
            // parameter.
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetDefaultPrinterPreferenceInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Wraps the posted state in getDefaultPrinterPreferenceInfoCompletedEventArgs, provided a
        /// handler is attached.
        /// </summary>
        private void OngetDefaultPrinterPreferenceInfoCompleted(object state) {
            if ((this.getDefaultPrinterPreferenceInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDefaultPrinterPreferenceInfoCompleted(this, new TalviTec.PPSP.PrintService.getDefaultPrinterPreferenceInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the query with userState null.
        /// </summary>
        public void getDefaultPrinterPreferenceInfoAsync(int iotId) {
            this.getDefaultPrinterPreferenceInfoAsync(iotId, null);
        }

        public void getDefaultPrinterPreferenceInfoAsync(int iotId, object userState) {
            if ((this.onBegingetDefaultPrinterPreferenceInfoDelegate == null)) {
                this.onBegingetDefaultPrinterPreferenceInfoDelegate = new BeginOperationDelegate(this.OnBegingetDefaultPrinterPreferenceInfo);
            }
            if ((this.onEndgetDefaultPrinterPreferenceInfoDelegate == null)) {
                this.onEndgetDefaultPrinterPreferenceInfoDelegate = new EndOperationDelegate(this.OnEndgetDefaultPrinterPreferenceInfo);
            }
            if ((this.ongetDefaultPrinterPreferenceInfoCompletedDelegate == null)) {
                this.ongetDefaultPrinterPreferenceInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDefaultPrinterPreferenceInfoCompleted);
            }
            // Placing iotId into the object array boxes it. That boxed int is what
            // OnBegingetDefaultPrinterPreferenceInfo unboxes.
            this.InvokeAsync(this.onBegingetDefaultPrinterPreferenceInfoDelegate, new object[] {
                        iotId}, this.onEndgetDefaultPrinterPreferenceInfoDelegate, this.ongetDefaultPrinterPreferenceInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends a PropArray, named pArray, and returns the ServiceResult directly, like the other
        /// setters.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setPrinterPreferenceInfo(TalviTec.PPSP.PrintService.PropArray pArray) {
            return base.Channel.setPrinterPreferenceInfo(pArray);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetPrinterPreferenceInfo(TalviTec.PPSP.PrintService.PropArray pArray, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetPrinterPreferenceInfo(pArray, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetPrinterPreferenceInfo(System.IAsyncResult result) {
            return base.Channel.EndsetPrinterPreferenceInfo(result);
        }

        private System.IAsyncResult OnBeginsetPrinterPreferenceInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads pArray back from index 0 of the array built by setPrinterPreferenceInfoAsync.
            TalviTec.PPSP.PrintService.PropArray pArray = ((TalviTec.PPSP.PrintService.PropArray)(inValues[0]));
            return this.BeginsetPrinterPreferenceInfo(pArray, callback, asyncState);
        }

        private object[] OnEndsetPrinterPreferenceInfo(System.IAsyncResult result) {
            // Only the ServiceResult comes back, so the result array has one element.
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetPrinterPreferenceInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises setPrinterPreferenceInfoCompleted with the single-result array as Results.
        /// </summary>
        private void OnsetPrinterPreferenceInfoCompleted(object state) {
            if ((this.setPrinterPreferenceInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setPrinterPreferenceInfoCompleted(this, new TalviTec.PPSP.PrintService.setPrinterPreferenceInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void setPrinterPreferenceInfoAsync(TalviTec.PPSP.PrintService.PropArray pArray) {
            this.setPrinterPreferenceInfoAsync(pArray, null);
        }

        /// <summary>
        /// Caches the printer-preference update delegates on first use and then starts the call
        /// with pArray at index 0.
        /// </summary>
        public void setPrinterPreferenceInfoAsync(TalviTec.PPSP.PrintService.PropArray pArray, object userState) {
            if ((this.onBeginsetPrinterPreferenceInfoDelegate == null)) {
                this.onBeginsetPrinterPreferenceInfoDelegate = new BeginOperationDelegate(this.OnBeginsetPrinterPreferenceInfo);
            }
            if ((this.onEndsetPrinterPreferenceInfoDelegate == null)) {
                this.onEndsetPrinterPreferenceInfoDelegate = new EndOperationDelegate(this.OnEndsetPrinterPreferenceInfo);
            }
            if ((this.onsetPrinterPreferenceInfoCompletedDelegate == null)) {
                this.onsetPrinterPreferenceInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetPrinterPreferenceInfoCompleted);
            }
            this.InvokeAsync(this.onBeginsetPrinterPreferenceInfoDelegate, new object[] {
                        pArray}, this.onEndsetPrinterPreferenceInfoDelegate, this.onsetPrinterPreferenceInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking read through the channel's getMailServerInfo operation. Status is returned by
        /// out and the dictionary as the result.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict getMailServerInfo(out TalviTec.PPSP.PrintService.ServiceResult status) {
            return base.Channel.getMailServerInfo(out status);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetMailServerInfo(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetMailServerInfo(callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndgetMailServerInfo(out TalviTec.PPSP.PrintService.ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndgetMailServerInfo(out status, result);
        }

        /// <summary>
        /// The input array is ignored because this operation takes no inputs.
        /// </summary>
        private System.IAsyncResult OnBegingetMailServerInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetMailServerInfo(callback, asyncState);
        }

        private object[] OnEndgetMailServerInfo(System.IAsyncResult result) {
            // Starts status at its default; the End call below assigns the real value through the
            // out parameter.
            TalviTec.PPSP.PrintService.ServiceResult status = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndgetMailServerInfo(out status, result);
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Raises getMailServerInfoCompleted when a subscriber exists; otherwise the outcome is
        /// dropped.
        /// </summary>
        private void OngetMailServerInfoCompleted(object state) {
            if ((this.getMailServerInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getMailServerInfoCompleted(this, new TalviTec.PPSP.PrintService.getMailServerInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getMailServerInfoAsync() {
            this.getMailServerInfoAsync(null);
        }

        /// <summary>
        /// Same lazy delegate setup as the other parameterless getters, then InvokeAsync with a
        /// null input array.
        /// </summary>
        public void getMailServerInfoAsync(object userState) {
            if ((this.onBegingetMailServerInfoDelegate == null)) {
                this.onBegingetMailServerInfoDelegate = new BeginOperationDelegate(this.OnBegingetMailServerInfo);
            }
            if ((this.onEndgetMailServerInfoDelegate == null)) {
                this.onEndgetMailServerInfoDelegate = new EndOperationDelegate(this.OnEndgetMailServerInfo);
            }
            if ((this.ongetMailServerInfoCompletedDelegate == null)) {
                this.ongetMailServerInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetMailServerInfoCompleted);
            }
            this.InvokeAsync(this.onBegingetMailServerInfoDelegate, null, this.onEndgetMailServerInfoDelegate, this.ongetMailServerInfoCompletedDelegate, userState);
        }

        /// <summary>
        /// Sends props through the channel's setMailServerInfo operation and returns its
        /// ServiceResult.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setMailServerInfo(TalviTec.PPSP.PrintService.PropDict props) {
            return base.Channel.setMailServerInfo(props);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetMailServerInfo(TalviTec.PPSP.PrintService.PropDict props, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetMailServerInfo(props, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetMailServerInfo(System.IAsyncResult result) {
            return base.Channel.EndsetMailServerInfo(result);
        }

        private System.IAsyncResult OnBeginsetMailServerInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Recovers props from index 0, the position setMailServerInfoAsync fills.
            TalviTec.PPSP.PrintService.PropDict props = ((TalviTec.PPSP.PrintService.PropDict)(inValues[0]));
            return this.BeginsetMailServerInfo(props, callback, asyncState);
        }

        private object[] OnEndsetMailServerInfo(System.IAsyncResult result) {
            // Packs the single ServiceResult for the completion arguments.
            TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetMailServerInfo(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises setMailServerInfoCompleted with typed args built from the posted
        /// InvokeAsyncCompletedEventArgs.
        /// </summary>
        private void OnsetMailServerInfoCompleted(object state) {
            if ((this.setMailServerInfoCompleted != null)) {
                System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<TalviTec.PPSP.PrintService.PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setMailServerInfoCompleted(this, new TalviTec.PPSP.PrintService.setMailServerInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with userState null, so the completion of this call cannot be told apart from
        /// others by its state.
        /// </summary>
        public void setMailServerInfoAsync(TalviTec.PPSP.PrintService.PropDict props) {
            this.setMailServerInfoAsync(props, null);
        }
    }
}
