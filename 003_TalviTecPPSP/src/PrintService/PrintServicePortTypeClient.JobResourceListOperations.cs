/*
 * Client-side proxy members that send job resource list operations, and the print mark property
 * lookup, to a remote print service over a WCF channel. Each operation has up to three forms: a
 * blocking call, a Begin/End pair, and an event-based Async method. The Async method hands its
 * Begin and End wrappers to ClientBase.InvokeAsync and raises a Completed event carrying the
 * results. Most operations travel as request and response message objects behind explicit
 * interface members, and the public overloads build the request from plain arguments and unpack
 * props and any out values from the response. The delegates that InvokeAsync needs are created on
 * first use and cached in fields of the client.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        /// <summary>
        /// Begin wrapper handed to InvokeAsync. It unpacks the argument array built by
        /// GetPrintMarkPropertyAsync, where index 0 is recSet and index 1 is select, and then
        /// starts the channel call. Because both elements are strings, swapping their order in that
        /// array would not fail a cast here; the two values would simply be sent swapped.
        /// </summary>
        private System.IAsyncResult OnBeginGetPrintMarkProperty(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string recSet = ((string)(inValues[0]));
            string select = ((string)(inValues[1]));
            return this.BeginGetPrintMarkProperty(recSet, select, callback, asyncState);
        }

        /// <summary>
        /// End wrapper for InvokeAsync. It finishes the call and packs the results into an array
        /// with the ServiceResult out value first and the returned PropDict second. That array is
        /// what the completed event arguments receive as Results, so the positions here decide
        /// which index holds which value.
        /// </summary>
        private object[] OnEndGetPrintMarkProperty(System.IAsyncResult result) {
            // Starts as the type's default value and is then overwritten through the out parameter
            // of EndGetPrintMarkProperty before the array is built.
            TalviTec.PPSP.PrintService.ServiceResult outResult = this.GetDefaultValueForInitialization<TalviTec.PPSP.PrintService.ServiceResult>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndGetPrintMarkProperty(result, out outResult);
            return new object[] {
                    outResult,
                    retVal};
        }

        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts when the call ends. Handlers
        /// therefore run on the synchronization context that was current when the Async call
        /// started, for example a UI thread.
        /// </summary>
        private void OnGetPrintMarkPropertyCompleted(object state) {
            // With no subscriber, both the result and any error from the call are dropped without
            // notice.
            if ((this.GetPrintMarkPropertyCompleted != null)) {
                // InvokeAsync always passes its InvokeAsyncCompletedEventArgs as the state. Its
                // Error property holds any exception raised while ending the call.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Rewraps the base arguments in the operation-specific event type so subscribers
                // get typed access to the results. Error, Cancelled and UserState pass through
                // unchanged.
                this.GetPrintMarkPropertyCompleted(this, new GetPrintMarkPropertyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implements the asynchronous programming model by beginning an asynchronous call to the "GetPrintMarkProperty" method.
        /// </summary>
        /// <remarks>
        /// This operation does not support multiple calls running in parallel. If you invoke this operation multiple times, the calls are blocked until the last call returns.
        /// </remarks>
        public void GetPrintMarkPropertyAsync(string recSet, string select) {
            // Passes a null user state, so handlers of overlapping calls cannot tell them apart by
            // UserState.
            this.GetPrintMarkPropertyAsync(recSet, select, null);
        }
        
        /// <summary>
        /// Implements the asynchronous programming model by beginning an asynchronous call to the "GetPrintMarkProperty" method.
        /// </summary>
        /// <param name="userState">
        /// An object that contains information to be used by the callback method to process the result of the call.
        /// </param>
        /// <remarks>
        /// This operation does not support multiple calls running in parallel. If you invoke this operation multiple times, the calls are blocked until the last call returns.
        /// </remarks>
        public void GetPrintMarkPropertyAsync(string recSet, string select, object userState) {
            // The three delegates are built on the first Async call and kept in fields, so later
            // calls on the same client reuse them instead of allocating new ones.
            if ((this.onBeginGetPrintMarkPropertyDelegate == null)) {
                this.onBeginGetPrintMarkPropertyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetPrintMarkProperty);
            }
            if ((this.onEndGetPrintMarkPropertyDelegate == null)) {
                this.onEndGetPrintMarkPropertyDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetPrintMarkProperty);
            }
            if ((this.onGetPrintMarkPropertyCompletedDelegate == null)) {
                this.onGetPrintMarkPropertyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrintMarkPropertyCompleted);
            }
            // InvokeAsync calls the Begin wrapper with this array, calls the End wrapper when the
            // channel completes, and then posts the completed callback with the results. The
            // element order must match the indexes that OnBeginGetPrintMarkProperty reads: recSet
            // goes to index 0 and select to index 1.
            this.InvokeAsync(this.onBeginGetPrintMarkPropertyDelegate, new object[] {
                        recSet,
                        select}, this.onEndGetPrintMarkPropertyDelegate, this.onGetPrintMarkPropertyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the other list operations in this group, this one maps straight onto the channel
        /// with out parameters, with no request or response message object in between.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict GetDefaultJobResourceList(out bool bResult, out int nDetail, int type) {
            return base.Channel.GetDefaultJobResourceList(out bResult, out nDetail, type);
        }
        
        /// <summary>
        /// Starts the call on the channel and returns at once. The returned IAsyncResult must later
        /// be passed to EndGetDefaultJobResourceList to obtain the list and the out values.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetDefaultJobResourceList(int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDefaultJobResourceList(type, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by BeginGetDefaultJobResourceList finishes, then fills
        /// bResult and nDetail and returns the list. Here the out parameters come before the
        /// IAsyncResult, the reverse of the order used by EndGetSelectJobResourceList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndGetDefaultJobResourceList(out bool bResult, out int nDetail, System.IAsyncResult result) {
            return base.Channel.EndGetDefaultJobResourceList(out bResult, out nDetail, result);
        }
        
        /// <summary>
        /// Reads the single element that GetDefaultJobResourceListAsync placed at index 0. Unboxing
        /// needs that element to be a boxed int; a boxed long or short there would throw
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetDefaultJobResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int type = ((int)(inValues[0]));
            return this.BeginGetDefaultJobResourceList(type, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the results as bool bResult at index 0, int nDetail at index 1 and the PropDict at
        /// index 2.
        /// </summary>
        private object[] OnEndGetDefaultJobResourceList(System.IAsyncResult result) {
            // These defaults, false and 0, are placeholders that the End call replaces through its
            // out parameters.
            bool bResult = this.GetDefaultValueForInitialization<bool>();
            int nDetail = this.GetDefaultValueForInitialization<int>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndGetDefaultJobResourceList(out bResult, out nDetail, result);
            return new object[] {
                    bResult,
                    nDetail,
                    retVal};
        }
        
        /// <summary>
        /// Posted back by InvokeAsync when the call ends; it does nothing when
        /// GetDefaultJobResourceListCompleted has no subscriber.
        /// </summary>
        private void OnGetDefaultJobResourceListCompleted(object state) {
            if ((this.GetDefaultJobResourceListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // The typed event arguments receive the three-element array from
                // OnEndGetDefaultJobResourceList as their Results.
                this.GetDefaultJobResourceListCompleted(this, new GetDefaultJobResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// <para>Implements the asynchronous programming model by beginning an asynchronous call to the "GetDefaultJobResourceList" method.</para>
        /// <para>This operation does not support multiple calls running in parallel. If you invoke this operation multiple times, the calls are blocked until the last call returns.</para>
        /// </summary>
        public void GetDefaultJobResourceListAsync(int type) {
            // Forwards with a null user state.
            this.GetDefaultJobResourceListAsync(type, null);
        }
        
        /// <summary>
        /// <para>Implements the asynchronous programming model by beginning an asynchronous call to the "GetDefaultJobResourceList" method.</para>
        /// <para>This operation does not support multiple calls running in parallel. If you invoke this operation multiple times, the calls are blocked until the last call returns.</para>
        /// </summary>
        public void GetDefaultJobResourceListAsync(int type, object userState) {
            // Created once per client instance and reused by every later
            // GetDefaultJobResourceListAsync call, as are the End and completion delegates below.
            if ((this.onBeginGetDefaultJobResourceListDelegate == null)) {
                this.onBeginGetDefaultJobResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetDefaultJobResourceList);
            }
            if ((this.onEndGetDefaultJobResourceListDelegate == null)) {
                this.onEndGetDefaultJobResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetDefaultJobResourceList);
            }
            if ((this.onGetDefaultJobResourceListCompletedDelegate == null)) {
                this.onGetDefaultJobResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDefaultJobResourceListCompleted);
            }
            // The one-element array carries type as a boxed int for
            // OnBeginGetDefaultJobResourceList. For example, type 2 becomes {2} and is read back
            // as inValues[0].
            base.InvokeAsync(this.onBeginGetDefaultJobResourceListDelegate, new object[] {
                        type}, this.onEndGetDefaultJobResourceListDelegate, this.onGetDefaultJobResourceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that takes the whole request message. It can only be reached
        /// through a PrintServicePortType reference, which is why the public overloads below cast
        /// this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.GetSelectJobResourceListResponse PrintServicePortType.GetSelectJobResourceList(TalviTec.PPSP.PrintService.GetSelectJobResourceListRequest request) {
            return base.Channel.GetSelectJobResourceList(request);
        }
        
        /// <summary>
        /// Blocking overload that hides the message contract. It copies the three arguments into a
        /// new request and sends it, then copies bResult and nDetail from the response into the out
        /// parameters and returns its props.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict GetSelectJobResourceList(int type, string recSet, string select, out bool bResult, out int nDetail) {
            TalviTec.PPSP.PrintService.GetSelectJobResourceListRequest inValue = new TalviTec.PPSP.PrintService.GetSelectJobResourceListRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            // The cast to the interface is what binds this call to the explicit member taking the
            // request; without it, name lookup on the class would not find that member.
            TalviTec.PPSP.PrintService.GetSelectJobResourceListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).GetSelectJobResourceList(inValue);
            // The out values come only from the response fields, so whatever the caller's
            // variables held before is replaced.
            bResult = retVal.bResult;
            nDetail = retVal.nDetail;
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit asynchronous start that passes the request message unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetSelectJobResourceList(TalviTec.PPSP.PrintService.GetSelectJobResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSelectJobResourceList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the blocking overload and starts it. The out values are
        /// available only later, through EndGetSelectJobResourceList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSelectJobResourceList(int type, string recSet, string select, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.GetSelectJobResourceListRequest inValue = new TalviTec.PPSP.PrintService.GetSelectJobResourceListRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginGetSelectJobResourceList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit end that returns the whole response message from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.GetSelectJobResourceListResponse PrintServicePortType.EndGetSelectJobResourceList(System.IAsyncResult result) {
            return base.Channel.EndGetSelectJobResourceList(result);
        }
        
        /// <summary>
        /// Finishes a call begun with BeginGetSelectJobResourceList and unpacks the response. It
        /// sets both out parameters before returning props.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndGetSelectJobResourceList(System.IAsyncResult result, out bool bResult, out int nDetail) {
            TalviTec.PPSP.PrintService.GetSelectJobResourceListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndGetSelectJobResourceList(result);
            bResult = retVal.bResult;
            nDetail = retVal.nDetail;
            return retVal.props;
        }
        
        /// <summary>
        /// Unpacks type, recSet and select from indexes 0, 1 and 2 of the array built in
        /// GetSelectJobResourceListAsync. For example, {5, a, b} becomes type 5, recSet a and
        /// select b.
        /// </summary>
        private System.IAsyncResult OnBeginGetSelectJobResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int type = ((int)(inValues[0]));
            string recSet = ((string)(inValues[1]));
            string select = ((string)(inValues[2]));
            return this.BeginGetSelectJobResourceList(type, recSet, select, callback, asyncState);
        }
        
        /// <summary>
        /// Returns bResult, nDetail and props in that order, the same layout that
        /// OnEndGetDefaultJobResourceList produces.
        /// </summary>
        private object[] OnEndGetSelectJobResourceList(System.IAsyncResult result) {
            // The defaults are replaced by the out parameters of EndGetSelectJobResourceList.
            bool bResult = this.GetDefaultValueForInitialization<bool>();
            int nDetail = this.GetDefaultValueForInitialization<int>();
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndGetSelectJobResourceList(result, out bResult, out nDetail);
            return new object[] {
                    bResult,
                    nDetail,
                    retVal};
        }
        
        /// <summary>
        /// Completion callback posted by InvokeAsync; the event is raised only when a handler is
        /// attached.
        /// </summary>
        private void OnGetSelectJobResourceListCompleted(object state) {
            if ((this.GetSelectJobResourceListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                // Results here is the array returned by OnEndGetSelectJobResourceList, wrapped in
                // the typed event arguments.
                this.GetSelectJobResourceListCompleted(this, new GetSelectJobResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// <para>Implements the asynchronous programming model by beginning an asynchronous call to the "GetSelectJobResourceList" method.</para>
        /// <para>This operation does not support multiple calls running in parallel. If you invoke this operation multiple times, the calls are blocked until the last call returns.</para>
        /// </summary>
        public void GetSelectJobResourceListAsync(int type, string recSet, string select) {
            // Forwards with a null user state.
            this.GetSelectJobResourceListAsync(type, recSet, select, null);
        }
        
        /// <summary>
        /// <para>Implements the asynchronous programming model by beginning an asynchronous call to the "GetSelectJobResourceList" method.</para>
        /// <para>This operation does not support multiple calls running in parallel. If you invoke this operation multiple times, the calls are blocked until the last call returns.</para>
        /// </summary>
        public void GetSelectJobResourceListAsync(int type, string recSet, string select, object userState) {
            // Caches the Begin, End and completion delegates the first time this operation runs
            // asynchronously.
            if ((this.onBeginGetSelectJobResourceListDelegate == null)) {
                this.onBeginGetSelectJobResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginGetSelectJobResourceList);
            }
            if ((this.onEndGetSelectJobResourceListDelegate == null)) {
                this.onEndGetSelectJobResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndGetSelectJobResourceList);
            }
            if ((this.onGetSelectJobResourceListCompletedDelegate == null)) {
                this.onGetSelectJobResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSelectJobResourceListCompleted);
            }
            // The argument order type, recSet, select must match indexes 0, 1 and 2 read in
            // OnBeginGetSelectJobResourceList. Because recSet and select are both strings, a swap
            // would go unnoticed at run time.
            base.InvokeAsync(this.onBeginGetSelectJobResourceListDelegate, new object[] {
                        type,
                        recSet,
                        select}, this.onEndGetSelectJobResourceListDelegate, this.onGetSelectJobResourceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends the SetJobResourceList request message unchanged through the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.SetJobResourceListResponse PrintServicePortType.SetJobResourceList(TalviTec.PPSP.PrintService.SetJobResourceListRequest request) {
            return base.Channel.SetJobResourceList(request);
        }
        
        /// <summary>
        /// Blocking overload that copies type, select, list, bForce and clientID into a request,
        /// sends it, and returns only props from the response. Unlike GetSelectJobResourceList, it
        /// has no out values.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict SetJobResourceList(int type, string select, TalviTec.PPSP.PrintService.PropDict list, bool bForce, int clientID) {
            TalviTec.PPSP.PrintService.SetJobResourceListRequest inValue = new TalviTec.PPSP.PrintService.SetJobResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.list = list;
            inValue.bForce = bForce;
            inValue.clientID = clientID;
            // The cast reaches the explicit interface member that takes the request message.
            TalviTec.PPSP.PrintService.SetJobResourceListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).SetJobResourceList(inValue);
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit asynchronous start that hands the prepared request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginSetJobResourceList(TalviTec.PPSP.PrintService.SetJobResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetJobResourceList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same five-field request as the blocking overload and starts the call. The
        /// result is collected with EndSetJobResourceList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetJobResourceList(int type, string select, TalviTec.PPSP.PrintService.PropDict list, bool bForce, int clientID, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.SetJobResourceListRequest inValue = new TalviTec.PPSP.PrintService.SetJobResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.list = list;
            inValue.bForce = bForce;
            inValue.clientID = clientID;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginSetJobResourceList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit end that returns the full response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.SetJobResourceListResponse PrintServicePortType.EndSetJobResourceList(System.IAsyncResult result) {
            return base.Channel.EndSetJobResourceList(result);
        }
        
        /// <summary>
        /// Completes a call begun with BeginSetJobResourceList and returns the props of the
        /// response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndSetJobResourceList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.SetJobResourceListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndSetJobResourceList(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Unpacks five elements in a fixed order: int type, string select, PropDict list, bool
        /// bForce and int clientID. Each cast throws InvalidCastException if
        /// SetJobResourceListAsync ever stores a different type at that index.
        /// </summary>
        private System.IAsyncResult OnBeginSetJobResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int type = ((int)(inValues[0]));
            string select = ((string)(inValues[1]));
            TalviTec.PPSP.PrintService.PropDict list = ((TalviTec.PPSP.PrintService.PropDict)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            int clientID = ((int)(inValues[4]));
            return this.BeginSetJobResourceList(type, select, list, bForce, clientID, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single PropDict result in a one-element array for the completed event
        /// arguments.
        /// </summary>
        private object[] OnEndSetJobResourceList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndSetJobResourceList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted by InvokeAsync on completion; it raises SetJobResourceListCompleted only when
        /// that event has a subscriber.
        /// </summary>
        private void OnSetJobResourceListCompleted(object state) {
            if ((this.SetJobResourceListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.SetJobResourceListCompleted(this, new SetJobResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// <para>Implements the asynchronous programming model by beginning an asynchronous call to the "SetJobResourceList" method.</para>
        /// <para>This operation does not support multiple calls running in parallel. If you invoke this operation multiple times, the calls are blocked until the last call returns.</para>
        /// </summary>
        public void SetJobResourceListAsync(int type, string select, TalviTec.PPSP.PrintService.PropDict list, bool bForce, int clientID) {
            // Forwards with a null user state.
            this.SetJobResourceListAsync(type, select, list, bForce, clientID, null);
        }
        
        /// <summary>
        /// <para>Implements the asynchronous programming model by beginning an asynchronous call to the "SetJobResourceList" method.</para>
        /// <para>This operation does not support multiple calls running in parallel. If you invoke this operation multiple times, the calls are blocked until the last call returns.</para>
        /// </summary>
        public void SetJobResourceListAsync(int type, string select, TalviTec.PPSP.PrintService.PropDict list, bool bForce, int clientID, object userState) {
            // The three delegates are created lazily and reused across calls on this client.
            if ((this.onBeginSetJobResourceListDelegate == null)) {
                this.onBeginSetJobResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginSetJobResourceList);
            }
            if ((this.onEndSetJobResourceListDelegate == null)) {
                this.onEndSetJobResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndSetJobResourceList);
            }
            if ((this.onSetJobResourceListCompletedDelegate == null)) {
                this.onSetJobResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetJobResourceListCompleted);
            }
            // The array layout must stay in step with the indexes in OnBeginSetJobResourceList.
            // For example, type 1, select s, list L, bForce true and clientID 7 become {1, s, L,
            // true, 7}.
            base.InvokeAsync(this.onBeginSetJobResourceListDelegate, new object[] {
                        type,
                        select,
                        list,
                        bForce,
                        clientID}, this.onEndSetJobResourceListDelegate, this.onSetJobResourceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends the EditJobResourceList request message unchanged through the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.EditJobResourceListResponse PrintServicePortType.EditJobResourceList(TalviTec.PPSP.PrintService.EditJobResourceListRequest request) {
            return base.Channel.EditJobResourceList(request);
        }
        
        /// <summary>
        /// Blocking overload that carries two PropDict values, listsrc and listdist, plus type,
        /// select, bForce and clientID in one request, and returns the props of the response.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict EditJobResourceList(int type, string select, TalviTec.PPSP.PrintService.PropDict listsrc, TalviTec.PPSP.PrintService.PropDict listdist, bool bForce, int clientID) {
            TalviTec.PPSP.PrintService.EditJobResourceListRequest inValue = new TalviTec.PPSP.PrintService.EditJobResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.listsrc = listsrc;
            inValue.listdist = listdist;
            inValue.bForce = bForce;
            inValue.clientID = clientID;
            // The cast reaches the explicit interface member that takes the request message.
            TalviTec.PPSP.PrintService.EditJobResourceListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EditJobResourceList(inValue);
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit asynchronous start that hands the prepared request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginEditJobResourceList(TalviTec.PPSP.PrintService.EditJobResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditJobResourceList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same six-field request as the blocking overload and starts the call. The
        /// result is collected with EndEditJobResourceList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditJobResourceList(int type, string select, TalviTec.PPSP.PrintService.PropDict listsrc, TalviTec.PPSP.PrintService.PropDict listdist, bool bForce, int clientID, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.EditJobResourceListRequest inValue = new TalviTec.PPSP.PrintService.EditJobResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.listsrc = listsrc;
            inValue.listdist = listdist;
            inValue.bForce = bForce;
            inValue.clientID = clientID;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginEditJobResourceList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit end that returns the full response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.EditJobResourceListResponse PrintServicePortType.EndEditJobResourceList(System.IAsyncResult result) {
            return base.Channel.EndEditJobResourceList(result);
        }
        
        /// <summary>
        /// Completes a call begun with BeginEditJobResourceList and returns only the props of the
        /// response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndEditJobResourceList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.EditJobResourceListResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndEditJobResourceList(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Indexes 2 and 3 are both PropDict, so the casts cannot catch a swap of listsrc and
        /// listdist in the array; the order set in EditJobResourceListAsync alone decides which
        /// list is which.
        /// </summary>
        private System.IAsyncResult OnBeginEditJobResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int type = ((int)(inValues[0]));
            string select = ((string)(inValues[1]));
            TalviTec.PPSP.PrintService.PropDict listsrc = ((TalviTec.PPSP.PrintService.PropDict)(inValues[2]));
            TalviTec.PPSP.PrintService.PropDict listdist = ((TalviTec.PPSP.PrintService.PropDict)(inValues[3]));
            bool bForce = ((bool)(inValues[4]));
            int clientID = ((int)(inValues[5]));
            return this.BeginEditJobResourceList(type, select, listsrc, listdist, bForce, clientID, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single PropDict result in a one-element array for the completed event
        /// arguments.
        /// </summary>
        private object[] OnEndEditJobResourceList(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndEditJobResourceList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted by InvokeAsync on completion; it raises EditJobResourceListCompleted only when
        /// that event has a subscriber.
        /// </summary>
        private void OnEditJobResourceListCompleted(object state) {
            if ((this.EditJobResourceListCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.EditJobResourceListCompleted(this, new EditJobResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// <para>Implements the asynchronous programming model by beginning an asynchronous call to the "EditJobResourceList" method.</para>
        /// <para>This operation does not support multiple calls running in parallel. If you invoke this operation multiple times, the calls are blocked until the last call returns.</para>
        /// </summary>
        public void EditJobResourceListAsync(int type, string select, TalviTec.PPSP.PrintService.PropDict listsrc, TalviTec.PPSP.PrintService.PropDict listdist, bool bForce, int clientID) {
            // Forwards with a null user state.
            this.EditJobResourceListAsync(type, select, listsrc, listdist, bForce, clientID, null);
        }
        
        /// <summary>
        /// <para>Implements the asynchronous programming model by beginning an asynchronous call to the "EditJobResourceList" method.</para>
        /// <para>This operation does not support multiple calls running in parallel. If you invoke this operation multiple times, the calls are blocked until the last call returns.</para>
        /// </summary>
        public void EditJobResourceListAsync(int type, string select, TalviTec.PPSP.PrintService.PropDict listsrc, TalviTec.PPSP.PrintService.PropDict listdist, bool bForce, int clientID, object userState) {
            // The delegates are created on the first asynchronous edit and reused afterwards.
            if ((this.onBeginEditJobResourceListDelegate == null)) {
                this.onBeginEditJobResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginEditJobResourceList);
            }
            if ((this.onEndEditJobResourceListDelegate == null)) {
                this.onEndEditJobResourceListDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndEditJobResourceList);
            }
            if ((this.onEditJobResourceListCompletedDelegate == null)) {
                this.onEditJobResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditJobResourceListCompleted);
            }
            // Six elements are passed in the exact order that OnBeginEditJobResourceList reads:
            // type, select, listsrc, listdist, bForce and clientID.
            base.InvokeAsync(this.onBeginEditJobResourceListDelegate, new object[] {
                        type,
                        select,
                        listsrc,
                        listdist,
                        bForce,
                        clientID}, this.onEndEditJobResourceListDelegate, this.onEditJobResourceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends the JobResourceListDelete request message unchanged through
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.JobResourceListDeleteResponse PrintServicePortType.JobResourceListDelete(TalviTec.PPSP.PrintService.JobResourceListDeleteRequest request) {
            return base.Channel.JobResourceListDelete(request);
        }
        
        /// <summary>
        /// Blocking overload that copies type, recSet, select and bForce into a request and returns
        /// the props of the response. It takes no clientID, unlike the set and edit operations.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict JobResourceListDelete(int type, string recSet, string select, bool bForce) {
            TalviTec.PPSP.PrintService.JobResourceListDeleteRequest inValue = new TalviTec.PPSP.PrintService.JobResourceListDeleteRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.bForce = bForce;
            // The cast reaches the explicit interface member that takes the request message.
            TalviTec.PPSP.PrintService.JobResourceListDeleteResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).JobResourceListDelete(inValue);
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit asynchronous start that hands the prepared request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginJobResourceListDelete(TalviTec.PPSP.PrintService.JobResourceListDeleteRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginJobResourceListDelete(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same four-field request as the blocking overload and starts the call. The
        /// result is collected with EndJobResourceListDelete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceListDelete(int type, string recSet, string select, bool bForce, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.JobResourceListDeleteRequest inValue = new TalviTec.PPSP.PrintService.JobResourceListDeleteRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.bForce = bForce;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginJobResourceListDelete(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit end that returns the full response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.JobResourceListDeleteResponse PrintServicePortType.EndJobResourceListDelete(System.IAsyncResult result) {
            return base.Channel.EndJobResourceListDelete(result);
        }
        
        /// <summary>
        /// Completes a call begun with BeginJobResourceListDelete and returns the props of the
        /// response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndJobResourceListDelete(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.JobResourceListDeleteResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndJobResourceListDelete(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Unpacks int type, string recSet, string select and bool bForce from indexes 0 to 3. The
        /// two strings have the same type, so only the array order keeps recSet and select apart.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceListDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int type = ((int)(inValues[0]));
            string recSet = ((string)(inValues[1]));
            string select = ((string)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            return this.BeginJobResourceListDelete(type, recSet, select, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single PropDict result in a one-element array for the completed event
        /// arguments.
        /// </summary>
        private object[] OnEndJobResourceListDelete(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndJobResourceListDelete(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted by InvokeAsync on completion; it raises JobResourceListDeleteCompleted only when
        /// that event has a subscriber.
        /// </summary>
        private void OnJobResourceListDeleteCompleted(object state) {
            if ((this.JobResourceListDeleteCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.JobResourceListDeleteCompleted(this, new JobResourceListDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// <para>Implements the asynchronous programming model by beginning an asynchronous call to the "JobResourceListDelete" method.</para>
        /// <para>This operation does not support multiple calls running in parallel. If you invoke this operation multiple times, the calls are blocked until the last call returns.</para>
        /// </summary>
        public void JobResourceListDeleteAsync(int type, string recSet, string select, bool bForce) {
            // Forwards with a null user state.
            this.JobResourceListDeleteAsync(type, recSet, select, bForce, null);
        }
        
        /// <summary>
        /// <para>Implements the asynchronous programming model by beginning an asynchronous call to the "JobResourceListDelete" method.</para>
        /// <para>This operation does not support multiple calls running in parallel. If you invoke this operation multiple times, the calls are blocked until the last call returns.</para>
        /// </summary>
        public void JobResourceListDeleteAsync(int type, string recSet, string select, bool bForce, object userState) {
            // The delegates are created on the first asynchronous delete and reused afterwards.
            if ((this.onBeginJobResourceListDeleteDelegate == null)) {
                this.onBeginJobResourceListDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginJobResourceListDelete);
            }
            if ((this.onEndJobResourceListDeleteDelegate == null)) {
                this.onEndJobResourceListDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndJobResourceListDelete);
            }
            if ((this.onJobResourceListDeleteCompletedDelegate == null)) {
                this.onJobResourceListDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceListDeleteCompleted);
            }
            // The order type, recSet, select, bForce must match indexes 0 to 3 in
            // OnBeginJobResourceListDelete.
            base.InvokeAsync(this.onBeginJobResourceListDeleteDelegate, new object[] {
                        type,
                        recSet,
                        select,
                        bForce}, this.onEndJobResourceListDeleteDelegate, this.onJobResourceListDeleteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends the JobResourceListMultiDelete request message unchanged
        /// through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.JobResourceListMultiDeleteResponse PrintServicePortType.JobResourceListMultiDelete(TalviTec.PPSP.PrintService.JobResourceListMultiDeleteRequest request) {
            return base.Channel.JobResourceListMultiDelete(request);
        }
        
        /// <summary>
        /// Blocking overload like JobResourceListDelete, except that the selection is passed as a
        /// PropDict named selects instead of a single select string. It returns the props of the
        /// response.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict JobResourceListMultiDelete(int type, string recSet, TalviTec.PPSP.PrintService.PropDict selects, bool bForce) {
            TalviTec.PPSP.PrintService.JobResourceListMultiDeleteRequest inValue = new TalviTec.PPSP.PrintService.JobResourceListMultiDeleteRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.selects = selects;
            inValue.bForce = bForce;
            // The cast reaches the explicit interface member that takes the request message.
            TalviTec.PPSP.PrintService.JobResourceListMultiDeleteResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).JobResourceListMultiDelete(inValue);
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit asynchronous start that hands the prepared request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginJobResourceListMultiDelete(TalviTec.PPSP.PrintService.JobResourceListMultiDeleteRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginJobResourceListMultiDelete(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the blocking overload and starts the call. The result is
        /// collected with EndJobResourceListMultiDelete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceListMultiDelete(int type, string recSet, TalviTec.PPSP.PrintService.PropDict selects, bool bForce, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.JobResourceListMultiDeleteRequest inValue = new TalviTec.PPSP.PrintService.JobResourceListMultiDeleteRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.selects = selects;
            inValue.bForce = bForce;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginJobResourceListMultiDelete(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit end that returns the full response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.JobResourceListMultiDeleteResponse PrintServicePortType.EndJobResourceListMultiDelete(System.IAsyncResult result) {
            return base.Channel.EndJobResourceListMultiDelete(result);
        }
        
        /// <summary>
        /// Completes a call begun with BeginJobResourceListMultiDelete and returns the props of the
        /// response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndJobResourceListMultiDelete(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.JobResourceListMultiDeleteResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndJobResourceListMultiDelete(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Index 2 must hold the PropDict selects, while index 1 holds the recSet string. The casts
        /// throw InvalidCastException if JobResourceListMultiDeleteAsync swaps those two elements.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceListMultiDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int type = ((int)(inValues[0]));
            string recSet = ((string)(inValues[1]));
            TalviTec.PPSP.PrintService.PropDict selects = ((TalviTec.PPSP.PrintService.PropDict)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            return this.BeginJobResourceListMultiDelete(type, recSet, selects, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single PropDict result in a one-element array for the completed event
        /// arguments.
        /// </summary>
        private object[] OnEndJobResourceListMultiDelete(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndJobResourceListMultiDelete(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted by InvokeAsync on completion; it raises JobResourceListMultiDeleteCompleted only
        /// when that event has a subscriber.
        /// </summary>
        private void OnJobResourceListMultiDeleteCompleted(object state) {
            if ((this.JobResourceListMultiDeleteCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.JobResourceListMultiDeleteCompleted(this, new JobResourceListMultiDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// <para>Implements the asynchronous programming model by beginning an asynchronous call to the "JobResourceListMultiDelete" method.</para>
        /// <para>This operation does not support multiple calls running in parallel. If you invoke this operation multiple times, the calls are blocked until the last call returns.</para>
        /// </summary>
        public void JobResourceListMultiDeleteAsync(int type, string recSet, TalviTec.PPSP.PrintService.PropDict selects, bool bForce) {
            // Forwards with a null user state.
            this.JobResourceListMultiDeleteAsync(type, recSet, selects, bForce, null);
        }
        
        /// <summary>
        /// <para>Implements the asynchronous programming model by beginning an asynchronous call to the "JobResourceListMultiDelete" method.</para>
        /// <para>This operation does not support multiple calls running in parallel. If you invoke this operation multiple times, the calls are blocked until the last call returns.</para>
        /// </summary>
        public void JobResourceListMultiDeleteAsync(int type, string recSet, TalviTec.PPSP.PrintService.PropDict selects, bool bForce, object userState) {
            // The delegates are created on the first asynchronous multi-delete and reused
            // afterwards.
            if ((this.onBeginJobResourceListMultiDeleteDelegate == null)) {
                this.onBeginJobResourceListMultiDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginJobResourceListMultiDelete);
            }
            if ((this.onEndJobResourceListMultiDeleteDelegate == null)) {
                this.onEndJobResourceListMultiDeleteDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndJobResourceListMultiDelete);
            }
            if ((this.onJobResourceListMultiDeleteCompletedDelegate == null)) {
                this.onJobResourceListMultiDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceListMultiDeleteCompleted);
            }
            // The order type, recSet, selects, bForce matches the indexes read in
            // OnBeginJobResourceListMultiDelete.
            base.InvokeAsync(this.onBeginJobResourceListMultiDeleteDelegate, new object[] {
                        type,
                        recSet,
                        selects,
                        bForce}, this.onEndJobResourceListMultiDeleteDelegate, this.onJobResourceListMultiDeleteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends the JobResourceListCopy request message unchanged through the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.JobResourceListCopyResponse PrintServicePortType.JobResourceListCopy(TalviTec.PPSP.PrintService.JobResourceListCopyRequest request) {
            return base.Channel.JobResourceListCopy(request);
        }
        
        /// <summary>
        /// Blocking overload that names a source set and list and a destination set and list,
        /// copies all four strings with type and bForce into a request, and returns the props of
        /// the response.
        /// </summary>
        public TalviTec.PPSP.PrintService.PropDict JobResourceListCopy(int type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce) {
            TalviTec.PPSP.PrintService.JobResourceListCopyRequest inValue = new TalviTec.PPSP.PrintService.JobResourceListCopyRequest();
            inValue.type = type;
            inValue.strSrcSet = strSrcSet;
            inValue.strSrcList = strSrcList;
            inValue.strDistSet = strDistSet;
            inValue.strDistList = strDistList;
            inValue.bForce = bForce;
            // The cast reaches the explicit interface member that takes the request message.
            TalviTec.PPSP.PrintService.JobResourceListCopyResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).JobResourceListCopy(inValue);
            return retVal.props;
        }
        
        /// <summary>
        /// Explicit asynchronous start that hands the prepared request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginJobResourceListCopy(TalviTec.PPSP.PrintService.JobResourceListCopyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginJobResourceListCopy(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same six-field request as the blocking overload and starts the call. The
        /// result is collected with EndJobResourceListCopy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceListCopy(int type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, System.AsyncCallback callback, object asyncState) {
            TalviTec.PPSP.PrintService.JobResourceListCopyRequest inValue = new TalviTec.PPSP.PrintService.JobResourceListCopyRequest();
            inValue.type = type;
            inValue.strSrcSet = strSrcSet;
            inValue.strSrcList = strSrcList;
            inValue.strDistSet = strDistSet;
            inValue.strDistList = strDistList;
            inValue.bForce = bForce;
            return ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).BeginJobResourceListCopy(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Explicit end that returns the full response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TalviTec.PPSP.PrintService.JobResourceListCopyResponse PrintServicePortType.EndJobResourceListCopy(System.IAsyncResult result) {
            return base.Channel.EndJobResourceListCopy(result);
        }
        
        /// <summary>
        /// Completes a call begun with BeginJobResourceListCopy and returns the props of the
        /// response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TalviTec.PPSP.PrintService.PropDict EndJobResourceListCopy(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.JobResourceListCopyResponse retVal = ((TalviTec.PPSP.PrintService.PrintServicePortType)(this)).EndJobResourceListCopy(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Indexes 1 to 4 are all strings: source set, source list, destination set and destination
        /// list, in that order. A reordered array would pass every cast here but send source and
        /// destination swapped.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceListCopy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int type = ((int)(inValues[0]));
            string strSrcSet = ((string)(inValues[1]));
            string strSrcList = ((string)(inValues[2]));
            string strDistSet = ((string)(inValues[3]));
            string strDistList = ((string)(inValues[4]));
            bool bForce = ((bool)(inValues[5]));
            return this.BeginJobResourceListCopy(type, strSrcSet, strSrcList, strDistSet, strDistList, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single PropDict result in a one-element array for the completed event
        /// arguments.
        /// </summary>
        private object[] OnEndJobResourceListCopy(System.IAsyncResult result) {
            TalviTec.PPSP.PrintService.PropDict retVal = this.EndJobResourceListCopy(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted by InvokeAsync on completion; it raises JobResourceListCopyCompleted only when
        /// that event has a subscriber.
        /// </summary>
        private void OnJobResourceListCopyCompleted(object state) {
            if ((this.JobResourceListCopyCompleted != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.JobResourceListCopyCompleted(this, new JobResourceListCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// <para>Implements the asynchronous programming model by beginning an asynchronous call to the "JobResourceListCopy" method.</para>
        /// <para>This operation does not support multiple calls running in parallel. If you invoke this operation multiple times, the calls are blocked until the last call returns.</para>
        /// </summary>
        public void JobResourceListCopyAsync(int type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce) {
            // Forwards all six arguments with a null user state to the overload that takes
            // userState.
            this.JobResourceListCopyAsync(type, strSrcSet, strSrcList, strDistSet, strDistList, bForce, null);
        }
    }
}
