/*
 * Client-side members that forward print-service calls over a WCF channel, each offered three
 * ways: a blocking call, a Begin/End pair for the IAsyncResult pattern, and an event-based
 * XxxAsync method. For the event-based form, XxxAsync creates three delegates on first use and
 * hands them to ClientBase.InvokeAsync. InvokeAsync calls the OnBegin adapter with a packed
 * argument array, calls the OnEnd adapter when the channel completes, and posts the OnXxxCompleted
 * callback through the synchronization context it captured. OnEnd packs out values and the return
 * value into an object array, which OnXxxCompleted wraps in typed event args before raising the
 * event. CheckDBCSLeadByteEx differs: its channel call takes one request object and returns one
 * response object, so public wrappers build the request and unpack the response.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Starts the message-setting-list read without blocking the caller. The argument array
        /// passed to InvokeAsync is null because this operation sends no arguments. The three
        /// delegate fields are built only when they are still null and are then reused, so later
        /// calls allocate no new delegates.
        /// </summary>
        public void getMessageSettingListAsync(object userState) {
			if ((this.onBegingetMessageSettingListDelegate == null)) {
                this.onBegingetMessageSettingListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetMessageSettingList);
            }
			if ((this.onEndgetMessageSettingListDelegate == null)) {
                this.onEndgetMessageSettingListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetMessageSettingList);
            }
			if ((this.ongetMessageSettingListCompletedDelegate == null)) {
                this.ongetMessageSettingListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetMessageSettingListCompleted);
            }
            // InvokeAsync returns at once. When the reply arrives it calls the end delegate, then
            // posts the completed delegate carrying userState, so handlers can tell overlapping
            // calls apart by the state they passed in.
            base.InvokeAsync(this.onBegingetMessageSettingListDelegate, null, this.onEndgetMessageSettingListDelegate, this.ongetMessageSettingListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking setter. It sends select and bValue, waits for the reply, and returns the
        /// service's ServiceResult, with nReason assigned from the reply's out value.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setMessageSettingList(out int nReason, uint select, bool bValue) {
            return base.Channel.setMessageSettingList(out nReason, select, bValue);
        }

        /// <summary>
        /// Starts the set call on the channel and returns at once. callback runs when the reply
        /// arrives, and asyncState travels on the returned IAsyncResult. The result is obtained
        /// only by passing that same IAsyncResult to EndsetMessageSettingList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetMessageSettingList(uint select, bool bValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetMessageSettingList(select, bValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginsetMessageSettingList. The channel surfaces any fault
        /// or communication error here rather than in Begin, so callers of the Begin/End pair must
        /// expect exceptions from this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetMessageSettingList(out int nReason, System.IAsyncResult result) {
            return base.Channel.EndsetMessageSettingList(out nReason, result);
        }
        
        /// <summary>
        /// Adapter that InvokeAsync calls with the array built by setMessageSettingListAsync. The
        /// indexes and casts must match that array's order, select at 0 and bValue at 1; a boxed
        /// value of another type at either slot makes the unboxing cast throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginsetMessageSettingList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint select = ((uint)(inValues[0]));
            bool bValue = ((bool)(inValues[1]));
            return this.BeginsetMessageSettingList(select, bValue, callback, asyncState);
        }

        private object[] OnEndsetMessageSettingList(System.IAsyncResult result) {
			// Starts at default(int), 0; EndsetMessageSettingList assigns it from the reply before
			// it is read.
			int nReason = GetDefaultValueForInitialization< int>();
			TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetMessageSettingList(out nReason, result);
			// The results array puts the out value first and the return value last, for example
			// {nReason, retVal}. InvokeAsync hands this array to the completed callback as
			// e.Results, so reordering it changes which slot each value is read from.
			return new object[] {
						nReason,
						retVal};
        }

        /// <summary>
        /// Runs on the context captured by InvokeAsync. state is the InvokeAsyncCompletedEventArgs
        /// holding the results array, any error, the cancelled flag and the caller's userState.
        /// When no handler is attached, the outcome, including any error, is dropped without
        /// notice.
        /// </summary>
        private void OnsetMessageSettingListCompleted(object state) {
            if ((this.setMessageSettingListCompletedField != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState are passed through unchanged, so a failed call
                // still raises the event; handlers should look at Error before relying on the
                // results.
                this.setMessageSettingListCompletedField(this, new TalviTec.PPSP.PrintService.setMessageSettingListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state; it passes null, so completed handlers see UserState as null
        /// and cannot tell overlapping calls apart by it.
        /// </summary>
        public void setMessageSettingListAsync(uint select, bool bValue) {
            this.setMessageSettingListAsync(select, bValue, null);
        }
        
        /// <summary>
        /// Same three-step setup as the other XxxAsync methods: create each delegate if its field
        /// is still null, then start the call through InvokeAsync.
        /// </summary>
        public void setMessageSettingListAsync(uint select, bool bValue, object userState) {
            if ((this.onBeginsetMessageSettingListDelegate == null)) {
                this.onBeginsetMessageSettingListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetMessageSettingList);
            }
            if ((this.onEndsetMessageSettingListDelegate == null)) {
                this.onEndsetMessageSettingListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetMessageSettingList);
            }
            if ((this.onsetMessageSettingListCompletedDelegate == null)) {
                this.onsetMessageSettingListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetMessageSettingListCompleted);
            }
            // select and bValue are boxed into the array in the order OnBeginsetMessageSettingList
            // unpacks them by position.
            base.InvokeAsync(this.onBeginsetMessageSettingListDelegate, new object[] {
                        select,
                        bValue}, this.onEndsetMessageSettingListDelegate, this.onsetMessageSettingListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking read of the IotTrcMode value as a uint. The call status comes back through the
        /// out ServiceResult, while for the setters in this class the ServiceResult is the return
        /// value and a reason code is the out value.
        /// </summary>
        public uint getIotTrcMode(out TalviTec.PPSP.PrintService.ServiceResult result) {
            return base.Channel.getIotTrcMode(out result);
        }
        
        /// <summary>
        /// Starts the read without arguments; pair it with EndgetIotTrcMode on the returned
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetIotTrcMode(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetIotTrcMode(callback, asyncState);
        }
        
        /// <summary>
        /// The status out parameter is named result1 because result already names the IAsyncResult
        /// argument. The channel reports faults here, not in Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndgetIotTrcMode(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetIotTrcMode(out result1, result);
        }
        
        /// <summary>
        /// inValues is not read; getIotTrcModeAsync passes null for it since the read sends
        /// nothing.
        /// </summary>
        private System.IAsyncResult OnBegingetIotTrcMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetIotTrcMode(callback, asyncState);
        }

        /// <summary>
        /// result1 starts as default(ServiceResult) and EndgetIotTrcMode assigns it from the reply.
        /// </summary>
        private object[] OnEndgetIotTrcMode(System.IAsyncResult result) {
			TalviTec.PPSP.PrintService.ServiceResult result1 = GetDefaultValueForInitialization< TalviTec.PPSP.PrintService.ServiceResult>();
			uint retVal = this.EndgetIotTrcMode(out result1, result);
			// For the getters the array is {status, value}: the ServiceResult at index 0 and the
			// uint mode at index 1, the reverse of how the blocking method hands them back.
			return new object[] {
						result1,
						retVal};
        }

        /// <summary>
        /// Raises getIotTrcModeCompleted only when a handler is attached; otherwise the results and
        /// any error are discarded.
        /// </summary>
        private void OngetIotTrcModeCompleted(object state) {
            if ((this.getIotTrcModeCompletedField != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getIotTrcModeCompletedField(this, new TalviTec.PPSP.PrintService.getIotTrcModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state; the completed event sees UserState as null.
        /// </summary>
        public void getIotTrcModeAsync() {
            this.getIotTrcModeAsync(null);
        }
        
        /// <summary>
        /// Creates the three delegates on first use, then starts the read through InvokeAsync with
        /// a null argument array.
        /// </summary>
        public void getIotTrcModeAsync(object userState) {
            if ((this.onBegingetIotTrcModeDelegate == null)) {
                this.onBegingetIotTrcModeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetIotTrcMode);
            }
            if ((this.onEndgetIotTrcModeDelegate == null)) {
                this.onEndgetIotTrcModeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetIotTrcMode);
            }
            if ((this.ongetIotTrcModeCompletedDelegate == null)) {
                this.ongetIotTrcModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetIotTrcModeCompleted);
            }
            base.InvokeAsync(this.onBegingetIotTrcModeDelegate, null, this.onEndgetIotTrcModeDelegate, this.ongetIotTrcModeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking setter for the IotTrcMode value. It returns the ServiceResult and fills nReason
        /// from the reply, the same shape as setMessageSettingList but with a single uint argument.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setIotTrcMode(out int nReason, uint nValue) {
            return base.Channel.setIotTrcMode(out nReason, nValue);
        }

        /// <summary>
        /// Starts the set call; pair with EndsetIotTrcMode on the returned IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetIotTrcMode(uint nValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetIotTrcMode(nValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the set call and surfaces any channel fault. nReason is filled from the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetIotTrcMode(out int nReason, System.IAsyncResult result) {
            return base.Channel.EndsetIotTrcMode(out nReason, result);
        }
        
        /// <summary>
        /// Index 0 holds the uint boxed by setIotTrcModeAsync; a boxed int or other type there
        /// would fail the unboxing cast even if the number fits.
        /// </summary>
        private System.IAsyncResult OnBeginsetIotTrcMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint nValue = ((uint)(inValues[0]));
            return this.BeginsetIotTrcMode(nValue, callback, asyncState);
        }

        /// <summary>
        /// Results are {nReason, retVal}, the same layout as the other setters in this class.
        /// </summary>
        private object[] OnEndsetIotTrcMode(System.IAsyncResult result) {
			int nReason = GetDefaultValueForInitialization< int>();
			TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetIotTrcMode(out nReason, result);
			return new object[] {
						nReason,
						retVal};
        }

        /// <summary>
        /// Wraps the results in setIotTrcModeCompletedEventArgs and raises the event only when a
        /// handler is attached.
        /// </summary>
        private void OnsetIotTrcModeCompleted(object state) {
            if ((this.setIotTrcModeCompletedField != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setIotTrcModeCompletedField(this, new TalviTec.PPSP.PrintService.setIotTrcModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state; forwards null.
        /// </summary>
        public void setIotTrcModeAsync(uint nValue) {
            this.setIotTrcModeAsync(nValue, null);
        }
        
        /// <summary>
        /// Lazily builds the begin, end and completed delegates, then starts the call with nValue
        /// as the only element of the argument array.
        /// </summary>
        public void setIotTrcModeAsync(uint nValue, object userState) {
            if ((this.onBeginsetIotTrcModeDelegate == null)) {
                this.onBeginsetIotTrcModeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetIotTrcMode);
            }
            if ((this.onEndsetIotTrcModeDelegate == null)) {
                this.onEndsetIotTrcModeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetIotTrcMode);
            }
            if ((this.onsetIotTrcModeCompletedDelegate == null)) {
                this.onsetIotTrcModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetIotTrcModeCompleted);
            }
            base.InvokeAsync(this.onBeginsetIotTrcModeDelegate, new object[] {
                        nValue}, this.onEndsetIotTrcModeDelegate, this.onsetIotTrcModeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking read of the ShipCheckMode value as a uint; the status comes back through the
        /// out ServiceResult.
        /// </summary>
        public uint getShipCheckMode(out TalviTec.PPSP.PrintService.ServiceResult result) {
            return base.Channel.getShipCheckMode(out result);
        }
        
        /// <summary>
        /// Starts the read without arguments; the caller must later pass the returned IAsyncResult
        /// to EndgetShipCheckMode.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetShipCheckMode(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetShipCheckMode(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the read. result1 receives the status because result names the IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndgetShipCheckMode(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetShipCheckMode(out result1, result);
        }
        
        /// <summary>
        /// inValues is not read; getShipCheckModeAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBegingetShipCheckMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetShipCheckMode(callback, asyncState);
        }

        /// <summary>
        /// result1 starts as default(ServiceResult) until EndgetShipCheckMode assigns it.
        /// </summary>
        private object[] OnEndgetShipCheckMode(System.IAsyncResult result) {
			TalviTec.PPSP.PrintService.ServiceResult result1 = GetDefaultValueForInitialization< TalviTec.PPSP.PrintService.ServiceResult>();
			uint retVal = this.EndgetShipCheckMode(out result1, result);
			// Layout {status, value}: ServiceResult at 0, the uint mode at 1.
			return new object[] {
						result1,
						retVal};
        }

        /// <summary>
        /// Raises getShipCheckModeCompleted only if a handler is attached.
        /// </summary>
        private void OngetShipCheckModeCompleted(object state) {
            if ((this.getShipCheckModeCompletedField != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getShipCheckModeCompletedField(this, new TalviTec.PPSP.PrintService.getShipCheckModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state; forwards null.
        /// </summary>
        public void getShipCheckModeAsync() {
            this.getShipCheckModeAsync(null);
        }
        
        /// <summary>
        /// Creates the delegates on first use and starts the read with a null argument array.
        /// </summary>
        public void getShipCheckModeAsync(object userState) {
            if ((this.onBegingetShipCheckModeDelegate == null)) {
                this.onBegingetShipCheckModeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetShipCheckMode);
            }
            if ((this.onEndgetShipCheckModeDelegate == null)) {
                this.onEndgetShipCheckModeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetShipCheckMode);
            }
            if ((this.ongetShipCheckModeCompletedDelegate == null)) {
                this.ongetShipCheckModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetShipCheckModeCompleted);
            }
            base.InvokeAsync(this.onBegingetShipCheckModeDelegate, null, this.onEndgetShipCheckModeDelegate, this.ongetShipCheckModeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking setter for ShipCheckMode. It returns the ServiceResult, with nReason taken from
        /// the reply.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setShipCheckMode(out int nReason, uint nValue) {
            return base.Channel.setShipCheckMode(out nReason, nValue);
        }

        /// <summary>
        /// Starts the set call; pair with EndsetShipCheckMode.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetShipCheckMode(uint nValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetShipCheckMode(nValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the set call; channel faults surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetShipCheckMode(out int nReason, System.IAsyncResult result) {
            return base.Channel.EndsetShipCheckMode(out nReason, result);
        }
        
        /// <summary>
        /// Index 0 must hold a boxed uint, as packed by setShipCheckModeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetShipCheckMode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint nValue = ((uint)(inValues[0]));
            return this.BeginsetShipCheckMode(nValue, callback, asyncState);
        }

        /// <summary>
        /// Results are {nReason, retVal}.
        /// </summary>
        private object[] OnEndsetShipCheckMode(System.IAsyncResult result) {
			int nReason = GetDefaultValueForInitialization< int>();
			TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetShipCheckMode(out nReason, result);
			return new object[] {
						nReason,
						retVal};
        }

        /// <summary>
        /// Raises setShipCheckModeCompleted only if a handler is attached.
        /// </summary>
        private void OnsetShipCheckModeCompleted(object state) {
            if ((this.setShipCheckModeCompletedField != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setShipCheckModeCompletedField(this, new TalviTec.PPSP.PrintService.setShipCheckModeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state; forwards null.
        /// </summary>
        public void setShipCheckModeAsync(uint nValue) {
            this.setShipCheckModeAsync(nValue, null);
        }
        
        /// <summary>
        /// Lazily builds the three delegates, then starts the call with nValue packed at index 0.
        /// </summary>
        public void setShipCheckModeAsync(uint nValue, object userState) {
            if ((this.onBeginsetShipCheckModeDelegate == null)) {
                this.onBeginsetShipCheckModeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetShipCheckMode);
            }
            if ((this.onEndsetShipCheckModeDelegate == null)) {
                this.onEndsetShipCheckModeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetShipCheckMode);
            }
            if ((this.onsetShipCheckModeCompletedDelegate == null)) {
                this.onsetShipCheckModeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetShipCheckModeCompleted);
            }
            base.InvokeAsync(this.onBeginsetShipCheckModeDelegate, new object[] {
                        nValue}, this.onEndsetShipCheckModeDelegate, this.onsetShipCheckModeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking read of the AdjustNumOfPrtCheck value as a uint, with the status in the out
        /// ServiceResult.
        /// </summary>
        public uint getAdjustNumOfPrtCheck(out TalviTec.PPSP.PrintService.ServiceResult result) {
            return base.Channel.getAdjustNumOfPrtCheck(out result);
        }
        
        /// <summary>
        /// Starts the read; pair with EndgetAdjustNumOfPrtCheck.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetAdjustNumOfPrtCheck(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetAdjustNumOfPrtCheck(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the read; result1 gets the status and the return value is the uint.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public uint EndgetAdjustNumOfPrtCheck(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetAdjustNumOfPrtCheck(out result1, result);
        }
        
        /// <summary>
        /// inValues is not read; the async entry point passes null.
        /// </summary>
        private System.IAsyncResult OnBegingetAdjustNumOfPrtCheck(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetAdjustNumOfPrtCheck(callback, asyncState);
        }

        /// <summary>
        /// result1 starts as default(ServiceResult) until the End call assigns it.
        /// </summary>
        private object[] OnEndgetAdjustNumOfPrtCheck(System.IAsyncResult result) {
			TalviTec.PPSP.PrintService.ServiceResult result1 = GetDefaultValueForInitialization< TalviTec.PPSP.PrintService.ServiceResult>();
			uint retVal = this.EndgetAdjustNumOfPrtCheck(out result1, result);
			// Layout {status, value}, matching the other uint getters.
			return new object[] {
						result1,
						retVal};
        }

        /// <summary>
        /// Raises getAdjustNumOfPrtCheckCompleted only if a handler is attached.
        /// </summary>
        private void OngetAdjustNumOfPrtCheckCompleted(object state) {
            if ((this.getAdjustNumOfPrtCheckCompletedField != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getAdjustNumOfPrtCheckCompletedField(this, new TalviTec.PPSP.PrintService.getAdjustNumOfPrtCheckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state; forwards null.
        /// </summary>
        public void getAdjustNumOfPrtCheckAsync() {
            this.getAdjustNumOfPrtCheckAsync(null);
        }
        
        /// <summary>
        /// Creates the delegates on first use and starts the read with a null argument array.
        /// </summary>
        public void getAdjustNumOfPrtCheckAsync(object userState) {
            if ((this.onBegingetAdjustNumOfPrtCheckDelegate == null)) {
                this.onBegingetAdjustNumOfPrtCheckDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetAdjustNumOfPrtCheck);
            }
            if ((this.onEndgetAdjustNumOfPrtCheckDelegate == null)) {
                this.onEndgetAdjustNumOfPrtCheckDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetAdjustNumOfPrtCheck);
            }
            if ((this.ongetAdjustNumOfPrtCheckCompletedDelegate == null)) {
                this.ongetAdjustNumOfPrtCheckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetAdjustNumOfPrtCheckCompleted);
            }
            base.InvokeAsync(this.onBegingetAdjustNumOfPrtCheckDelegate, null, this.onEndgetAdjustNumOfPrtCheckDelegate, this.ongetAdjustNumOfPrtCheckCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking setter for AdjustNumOfPrtCheck. It returns the ServiceResult and fills nReason.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setAdjustNumOfPrtCheck(out int nReason, uint nValue) {
            return base.Channel.setAdjustNumOfPrtCheck(out nReason, nValue);
        }

        /// <summary>
        /// Starts the set call; pair with EndsetAdjustNumOfPrtCheck.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetAdjustNumOfPrtCheck(uint nValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetAdjustNumOfPrtCheck(nValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the set call; channel faults surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetAdjustNumOfPrtCheck(out int nReason, System.IAsyncResult result) {
            return base.Channel.EndsetAdjustNumOfPrtCheck(out nReason, result);
        }
        
        /// <summary>
        /// Unpacks the uint placed at index 0 by setAdjustNumOfPrtCheckAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetAdjustNumOfPrtCheck(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint nValue = ((uint)(inValues[0]));
            return this.BeginsetAdjustNumOfPrtCheck(nValue, callback, asyncState);
        }

        /// <summary>
        /// Results are {nReason, retVal}.
        /// </summary>
        private object[] OnEndsetAdjustNumOfPrtCheck(System.IAsyncResult result) {
			int nReason = GetDefaultValueForInitialization< int>();
			TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetAdjustNumOfPrtCheck(out nReason, result);
			return new object[] {
						nReason,
						retVal};
        }

        /// <summary>
        /// Raises setAdjustNumOfPrtCheckCompleted only if a handler is attached.
        /// </summary>
        private void OnsetAdjustNumOfPrtCheckCompleted(object state) {
            if ((this.setAdjustNumOfPrtCheckCompletedField != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setAdjustNumOfPrtCheckCompletedField(this, new TalviTec.PPSP.PrintService.setAdjustNumOfPrtCheckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state; forwards null.
        /// </summary>
        public void setAdjustNumOfPrtCheckAsync(uint nValue) {
            this.setAdjustNumOfPrtCheckAsync(nValue, null);
        }
        
        /// <summary>
        /// Lazily builds the three delegates, then starts the call with nValue as the only
        /// argument.
        /// </summary>
        public void setAdjustNumOfPrtCheckAsync(uint nValue, object userState) {
            if ((this.onBeginsetAdjustNumOfPrtCheckDelegate == null)) {
                this.onBeginsetAdjustNumOfPrtCheckDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetAdjustNumOfPrtCheck);
            }
            if ((this.onEndsetAdjustNumOfPrtCheckDelegate == null)) {
                this.onEndsetAdjustNumOfPrtCheckDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetAdjustNumOfPrtCheck);
            }
            if ((this.onsetAdjustNumOfPrtCheckCompletedDelegate == null)) {
                this.onsetAdjustNumOfPrtCheckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetAdjustNumOfPrtCheckCompleted);
            }
            base.InvokeAsync(this.onBeginsetAdjustNumOfPrtCheckDelegate, new object[] {
                        nValue}, this.onEndsetAdjustNumOfPrtCheckDelegate, this.onsetAdjustNumOfPrtCheckCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking read of the DetectingDischarge flag. Unlike the getters above it returns a
        /// bool, with the status still in the out ServiceResult.
        /// </summary>
        public bool getDetectingDischarge(out TalviTec.PPSP.PrintService.ServiceResult result) {
            return base.Channel.getDetectingDischarge(out result);
        }
        
        /// <summary>
        /// Starts the read; pair with EndgetDetectingDischarge.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetDetectingDischarge(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetDetectingDischarge(callback, asyncState);
        }
        
        /// <summary>
        /// Completes the read and returns the bool flag, with the status in result1.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool EndgetDetectingDischarge(out TalviTec.PPSP.PrintService.ServiceResult result1, System.IAsyncResult result) {
            return base.Channel.EndgetDetectingDischarge(out result1, result);
        }
        
        /// <summary>
        /// inValues is not read; getDetectingDischargeAsync passes null.
        /// </summary>
        private System.IAsyncResult OnBegingetDetectingDischarge(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetDetectingDischarge(callback, asyncState);
        }

        /// <summary>
        /// result1 starts as default(ServiceResult) until EndgetDetectingDischarge assigns it.
        /// </summary>
        private object[] OnEndgetDetectingDischarge(System.IAsyncResult result) {
			TalviTec.PPSP.PrintService.ServiceResult result1 = GetDefaultValueForInitialization< TalviTec.PPSP.PrintService.ServiceResult>();
			bool retVal = this.EndgetDetectingDischarge(out result1, result);
			// Layout {status, flag}: ServiceResult at 0, the boxed bool at 1, so readers of this
			// array must unbox index 1 as bool, not uint.
			return new object[] {
						result1,
						retVal};
        }

        /// <summary>
        /// Raises getDetectingDischargeCompleted only if a handler is attached.
        /// </summary>
        private void OngetDetectingDischargeCompleted(object state) {
            if ((this.getDetectingDischargeCompletedField != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getDetectingDischargeCompletedField(this, new TalviTec.PPSP.PrintService.getDetectingDischargeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state; forwards null.
        /// </summary>
        public void getDetectingDischargeAsync() {
            this.getDetectingDischargeAsync(null);
        }
        
        /// <summary>
        /// Creates the delegates on first use and starts the read with a null argument array.
        /// </summary>
        public void getDetectingDischargeAsync(object userState) {
            if ((this.onBegingetDetectingDischargeDelegate == null)) {
                this.onBegingetDetectingDischargeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegingetDetectingDischarge);
            }
            if ((this.onEndgetDetectingDischargeDelegate == null)) {
                this.onEndgetDetectingDischargeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndgetDetectingDischarge);
            }
            if ((this.ongetDetectingDischargeCompletedDelegate == null)) {
                this.ongetDetectingDischargeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetDetectingDischargeCompleted);
            }
            base.InvokeAsync(this.onBegingetDetectingDischargeDelegate, null, this.onEndgetDetectingDischargeDelegate, this.ongetDetectingDischargeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Blocking setter that sends a bool instead of a uint. It returns the ServiceResult and
        /// fills nReason.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult setDetectingDischarge(out int nReason, bool bValue) {
            return base.Channel.setDetectingDischarge(out nReason, bValue);
        }

        /// <summary>
        /// Starts the set call; pair with EndsetDetectingDischarge.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetDetectingDischarge(bool bValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginsetDetectingDischarge(bValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the set call; channel faults surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndsetDetectingDischarge(out int nReason, System.IAsyncResult result) {
            return base.Channel.EndsetDetectingDischarge(out nReason, result);
        }
        
        /// <summary>
        /// Index 0 must hold a boxed bool, as packed by setDetectingDischargeAsync.
        /// </summary>
        private System.IAsyncResult OnBeginsetDetectingDischarge(object[] inValues, System.AsyncCallback callback, object asyncState) {
            bool bValue = ((bool)(inValues[0]));
            return this.BeginsetDetectingDischarge(bValue, callback, asyncState);
        }

        /// <summary>
        /// Results are {nReason, retVal}, the same as the uint setters.
        /// </summary>
        private object[] OnEndsetDetectingDischarge(System.IAsyncResult result) {
			int nReason = GetDefaultValueForInitialization< int>();
			TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndsetDetectingDischarge(out nReason, result);
			return new object[] {
						nReason,
						retVal};
        }

        /// <summary>
        /// Raises setDetectingDischargeCompleted only if a handler is attached.
        /// </summary>
        private void OnsetDetectingDischargeCompleted(object state) {
            if ((this.setDetectingDischargeCompletedField != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setDetectingDischargeCompletedField(this, new TalviTec.PPSP.PrintService.setDetectingDischargeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state; forwards null.
        /// </summary>
        public void setDetectingDischargeAsync(bool bValue) {
            this.setDetectingDischargeAsync(bValue, null);
        }
        
        /// <summary>
        /// Lazily builds the delegates and starts the call with bValue packed at index 0.
        /// </summary>
        public void setDetectingDischargeAsync(bool bValue, object userState) {
            if ((this.onBeginsetDetectingDischargeDelegate == null)) {
                this.onBeginsetDetectingDischargeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginsetDetectingDischarge);
            }
            if ((this.onEndsetDetectingDischargeDelegate == null)) {
                this.onEndsetDetectingDischargeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndsetDetectingDischarge);
            }
            if ((this.onsetDetectingDischargeCompletedDelegate == null)) {
                this.onsetDetectingDischargeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetDetectingDischargeCompleted);
            }
            base.InvokeAsync(this.onBeginsetDetectingDischargeDelegate, new object[] {
                        bValue}, this.onEndsetDetectingDischargeDelegate, this.onsetDetectingDischargeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that passes the whole request message to the channel
        /// and returns the whole response. It is reachable only through a PrintServicePortType
        /// reference, which is why the public wrappers below cast this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.CheckDBCSLeadByteExResponse TalviTec.PPSP.PrintService.PrintServicePortType.CheckDBCSLeadByteEx(TalviTec.PPSP.PrintService.CheckDBCSLeadByteExRequest request) {
            return base.Channel.CheckDBCSLeadByteEx(request);
        }
        
        /// <summary>
        /// Builds a request from nCodePage and name, sends it, then copies isDBCS and noSuport from
        /// the response. The response's result field becomes the return value. name is not checked
        /// here and goes into the request as given.
        /// </summary>
        public TalviTec.PPSP.PrintService.ServiceResult CheckDBCSLeadByteEx(uint nCodePage, string name, out bool isDBCS, out bool noSuport) {
            TalviTec.PPSP.PrintService.CheckDBCSLeadByteExRequest inValue = new TalviTec.PPSP.PrintService.CheckDBCSLeadByteExRequest();
            inValue.nCodePage = nCodePage;
            inValue.name = name;
            // The cast selects the explicit message-level member above. Without it, the call would
            // bind to the public overloads, whose parameter lists do not accept a single request
            // object, so it would not compile.
            TalviTec.PPSP.PrintService.CheckDBCSLeadByteExResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).CheckDBCSLeadByteEx(inValue);
            isDBCS = retVal.isDBCS;
            noSuport = retVal.noSuport;
            return retVal.result;
        }
        
        /// <summary>
        /// Explicit message-level Begin; takes the prepared request and forwards it to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BeginCheckDBCSLeadByteEx(TalviTec.PPSP.PrintService.CheckDBCSLeadByteExRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckDBCSLeadByteEx(request, callback, asyncState);
        }
        
        /// <summary>
        /// Parameter-level Begin. It builds the request the same way as the blocking wrapper and
        /// starts it through the explicit interface member. The returned IAsyncResult must go to
        /// EndCheckDBCSLeadByteEx.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginCheckDBCSLeadByteEx(uint nCodePage, string name, System.AsyncCallback callback, object asyncState) {
			TalviTec.PPSP.PrintService.CheckDBCSLeadByteExRequest inValue = new TalviTec.PPSP.PrintService.CheckDBCSLeadByteExRequest();
			inValue.nCodePage = nCodePage;
			inValue.name = name;
			return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginCheckDBCSLeadByteEx(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit message-level End that returns the raw response; channel faults surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.CheckDBCSLeadByteExResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndCheckDBCSLeadByteEx(System.IAsyncResult result) {
            return base.Channel.EndCheckDBCSLeadByteEx(result);
        }
        
        /// <summary>
        /// Parameter-level End. It unpacks the response into the two out flags and returns its
        /// result field, mirroring the blocking wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.ServiceResult EndCheckDBCSLeadByteEx(System.IAsyncResult result, out bool isDBCS, out bool noSuport) {
            TalviTec.PPSP.PrintService.CheckDBCSLeadByteExResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndCheckDBCSLeadByteEx(result);
            isDBCS = retVal.isDBCS;
            noSuport = retVal.noSuport;
            return retVal.result;
        }
        
        /// <summary>
        /// Unpacks the array built by CheckDBCSLeadByteExAsync: the uint code page at 0 and the
        /// name string at 1. A null name unboxes without error, since string is a reference type.
        /// </summary>
        private System.IAsyncResult OnBeginCheckDBCSLeadByteEx(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint nCodePage = ((uint)(inValues[0]));
            string name = ((string)(inValues[1]));
            return this.BeginCheckDBCSLeadByteEx(nCodePage, name, callback, asyncState);
        }

        /// <summary>
        /// Both flags start as default(bool), false, and EndCheckDBCSLeadByteEx assigns them from
        /// the response.
        /// </summary>
        private object[] OnEndCheckDBCSLeadByteEx(System.IAsyncResult result) {
			bool isDBCS = GetDefaultValueForInitialization< bool>();
			bool noSuport = GetDefaultValueForInitialization< bool>();
			TalviTec.PPSP.PrintService.ServiceResult retVal = this.EndCheckDBCSLeadByteEx(result, out isDBCS, out noSuport);
			// Layout {isDBCS, noSuport, retVal}: the two out flags in parameter order, then the
			// ServiceResult last. This is the only results array in this class with three slots.
			return new object[] {
						isDBCS,
						noSuport,
						retVal};
        }

        /// <summary>
        /// Raises CheckDBCSLeadByteExCompleted only if a handler is attached; otherwise the
        /// response and any error are dropped.
        /// </summary>
        private void OnCheckDBCSLeadByteExCompleted(object state) {
            if ((this.CheckDBCSLeadByteExCompletedField != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckDBCSLeadByteExCompletedField(this, new TalviTec.PPSP.PrintService.CheckDBCSLeadByteExCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without user state; forwards null.
        /// </summary>
        public void CheckDBCSLeadByteExAsync(uint nCodePage, string name) {
            this.CheckDBCSLeadByteExAsync(nCodePage, name, null);
        }
        
        /// <summary>
        /// Creates the three delegates on first use, then starts the call through InvokeAsync.
        /// </summary>
        public void CheckDBCSLeadByteExAsync(uint nCodePage, string name, object userState) {
            if ((this.onBeginCheckDBCSLeadByteExDelegate == null)) {
                this.onBeginCheckDBCSLeadByteExDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginCheckDBCSLeadByteEx);
            }
            if ((this.onEndCheckDBCSLeadByteExDelegate == null)) {
                this.onEndCheckDBCSLeadByteExDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndCheckDBCSLeadByteEx);
            }
            if ((this.onCheckDBCSLeadByteExCompletedDelegate == null)) {
                this.onCheckDBCSLeadByteExCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckDBCSLeadByteExCompleted);
            }
            // nCodePage and name are packed in the order OnBeginCheckDBCSLeadByteEx reads them
            // back by position.
            base.InvokeAsync(this.onBeginCheckDBCSLeadByteExDelegate, new object[] {
                        nCodePage,
                        name}, this.onEndCheckDBCSLeadByteExDelegate, this.onCheckDBCSLeadByteExCompletedDelegate, userState);
        }

		/// <summary>
		/// Blocking call that returns two PropArray lists, addresses and groups, through out
		/// parameters, with the ServiceResult as the return value.
		/// </summary>
		public TalviTec.PPSP.PrintService.ServiceResult getAddressBookItemList(out TalviTec.PPSP.PrintService.PropArray addressList, out TalviTec.PPSP.PrintService.PropArray groupList) {
			return base.Channel.getAddressBookItemList(out addressList, out groupList);
		}

		/// <summary>
		/// Starts the list read without arguments; pair with EndgetAddressBookItemList.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.IAsyncResult BegingetAddressBookItemList(System.AsyncCallback callback, object asyncState) {
			return base.Channel.BegingetAddressBookItemList(callback, asyncState);
		}

		/// <summary>
		/// Completes the read. Both lists come back as out parameters placed before the
		/// IAsyncResult argument, and channel faults surface here.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TalviTec.PPSP.PrintService.ServiceResult EndgetAddressBookItemList(out TalviTec.PPSP.PrintService.PropArray addressList, out TalviTec.PPSP.PrintService.PropArray groupList, System.IAsyncResult result) {
			return base.Channel.EndgetAddressBookItemList(out addressList, out groupList, result);
		}

		/// <summary>
		/// inValues is not read because the list read sends no arguments.
		/// </summary>
		private System.IAsyncResult OnBegingetAddressBookItemList(object[] inValues, System.AsyncCallback callback, object asyncState) {
			return this.BegingetAddressBookItemList(callback, asyncState);
		}
    }
}
