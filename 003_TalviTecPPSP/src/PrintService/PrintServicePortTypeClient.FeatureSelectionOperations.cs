/*
 * Client proxy code for a print service that reads and writes feature selections grouped by
 * category, manages those categories and lists message settings. Most operations appear as a
 * blocking call, a Begin/End pair over the WCF channel and an Async form built on
 * ClientBase.InvokeAsync. On the Async path, OnBegin helpers unpack the argument array by index,
 * OnEnd helpers pack the reply into a results array, and OnCompleted helpers wrap that array in
 * typed event args. Operations with wrapped messages build a request object, call an explicit
 * interface member and return the response's result field. The delegate and event fields are the
 * state these methods share.
 */
namespace TalviTec.PPSP.PrintService {
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;

    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Each service operation appears in three forms: a blocking call, a begin/end pair and an
        /// event-based Async method. This method packs its arguments as printStdFont, printAddFont,
        /// printSample, tray, and the begin delegate receives that array as inValues, so the order
        /// here must match how that delegate reads it.
        /// </summary>
        public void printFontListAsync(bool printStdFont, bool printAddFont, bool printSample, uint tray, object userState) {
            // Each of the three delegates is created on the first Async call for this operation
            // and then reused by every later call on the same client instance.
            if ((this.onBeginprintFontListDelegate == null)) {
                // InvokeAsync hands the argument array to this begin delegate as inValues. An
                // exception thrown while starting the call is caught inside InvokeAsync and
                // surfaces as the completed event's Error, not at this call site.
                this.onBeginprintFontListDelegate = new BeginOperationDelegate(this.OnBeginprintFontList);
            }
            // The end delegate turns the reply into the results array. If the reply is a fault or
            // the channel fails, its exception is captured in the same way and delivered through
            // Error, with no results.
            if ((this.onEndprintFontListDelegate == null)) {
                this.onEndprintFontListDelegate = new EndOperationDelegate(this.OnEndprintFontList);
            }
            // This callback is posted once per call whether the call succeeded or failed, so it is
            // the one path by which the outcome reaches subscribers.
            if ((this.onprintFontListCompletedDelegate == null)) {
                this.onprintFontListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnprintFontListCompleted);
            }
            // InvokeAsync runs the begin delegate at once and the end delegate when the reply
            // arrives. It posts the completed callback through the synchronization context that
            // was current at this call, so under a UI context the completed event is raised on the
            // UI thread.
            base.InvokeAsync(this.onBeginprintFontListDelegate, new object[] {
                        printStdFont,
                        printAddFont,
                        printSample,
                        tray}, this.onEndprintFontListDelegate, this.onprintFontListCompletedDelegate, userState);
        }

        /// <summary>
        /// This is the blocking form of an operation with no wrapper objects. If the channel
        /// throws, for example on a fault or a timeout, no ServiceResult is returned and the
        /// caller's variable passed as dict is not definitely assigned.
        /// </summary>
        public ServiceResult getSelectedCategory(out PropDict dict) {
            // The call blocks until the reply arrives or the binding's send timeout elapses.
            // ClientBase opens the channel on its first use.
            return base.Channel.getSelectedCategory(out dict);
        }
        
        /// <summary>
        /// Advanced hides the begin/end pair from completion lists in editors set to hide advanced
        /// members; the pair is still callable.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetSelectedCategory(System.AsyncCallback callback, object asyncState) {
            // The call starts without blocking, and callback may run on a thread other than the
            // caller's. The returned IAsyncResult must be passed to EndgetSelectedCategory to
            // collect the reply and any exception.
            return base.Channel.BegingetSelectedCategory(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetSelectedCategory(out PropDict dict, System.IAsyncResult result) {
            // End blocks until the reply is in if it has not arrived yet, and rethrows any error
            // from the call. Its out parameter comes before the IAsyncResult, the reverse of
            // EndgetFeatureSelection, so keep the two apart when editing either.
            return base.Channel.EndgetSelectedCategory(out dict, result);
        }

        /// <summary>
        /// inValues is null for this operation because getSelectedCategoryAsync passes no
        /// arguments, and it is ignored here.
        /// </summary>
        private System.IAsyncResult OnBegingetSelectedCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Routing through the public Begin method puts the Async path on the same channel call
            // that direct Begin callers use.
            return this.BegingetSelectedCategory(callback, asyncState);
        }
        
        private object[] OnEndgetSelectedCategory(System.IAsyncResult result) {
            // GetDefaultValueForInitialization yields default(PropDict), which the End call
            // overwrites. If End throws, this array is never built and subscribers get the
            // exception through Error instead.
            PropDict dict = this.GetDefaultValueForInitialization<PropDict>();
            // InvokeAsync calls this delegate only after the call has completed, so this End call
            // returns at once instead of waiting.
            ServiceResult retVal = this.EndgetSelectedCategory(out dict, result);
            // The completed event args receive this array as Results, with dict at index 0 and the
            // ServiceResult at index 1. Reordering it changes what each index holds for
            // subscribers.
            return new object[] {
                    dict,
                    retVal};
        }
        
        /// <summary>
        /// This runs in the context captured when getSelectedCategoryAsync was called, after
        /// OnEndgetSelectedCategory has either returned its array or thrown.
        /// </summary>
        private void OngetSelectedCategoryCompleted(object state) {
            if ((this.getSelectedCategoryCompletedField != null)) {
                // InvokeAsync always posts an InvokeAsyncCompletedEventArgs as state, so this cast
                // holds. When no handler is attached, the results are dropped, including any
                // error.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // When e.Error is set, e.Results is null because the end delegate threw before
                // building its array. Subscribers must check Error before they read any result.
                this.getSelectedCategoryCompletedField(this, new getSelectedCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getSelectedCategoryAsync() {
            // Completions of several calls made through this overload all carry a null UserState,
            // so they cannot be told apart by it.
            this.getSelectedCategoryAsync(null);
        }
        
        /// <summary>
        /// userState reaches the completed event unchanged as UserState, so concurrent calls of the
        /// same operation can be told apart. The overload without it passes null.
        /// </summary>
        public void getSelectedCategoryAsync(object userState) {
            // This uses the same lazy creation as printFontListAsync: each delegate field is
            // filled on first use and reused afterward.
            if ((this.onBegingetSelectedCategoryDelegate == null)) {
                this.onBegingetSelectedCategoryDelegate = new BeginOperationDelegate(this.OnBegingetSelectedCategory);
            }
            if ((this.onEndgetSelectedCategoryDelegate == null)) {
                this.onEndgetSelectedCategoryDelegate = new EndOperationDelegate(this.OnEndgetSelectedCategory);
            }
            if ((this.ongetSelectedCategoryCompletedDelegate == null)) {
                this.ongetSelectedCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetSelectedCategoryCompleted);
            }
            // There are no input values for this operation, so null is passed in place of the
            // argument array.
            base.InvokeAsync(this.onBegingetSelectedCategoryDelegate, null, this.onEndgetSelectedCategoryDelegate, this.ongetSelectedCategoryCompletedDelegate, userState);
        }

        /// <summary>
        /// As an explicit interface member, this request/response form is reachable only through a
        /// PrintServicePortType reference. Class users see the string overload below, which calls
        /// this member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setSelectedCategoryResponse PrintServicePortType.setSelectedCategory(setSelectedCategoryRequest request) {
            return base.Channel.setSelectedCategory(request);
        }
        
        public ServiceResult setSelectedCategory(string category) {
            // A new request object is built for every call, so no state carries over between
            // calls.
            setSelectedCategoryRequest inValue = new setSelectedCategoryRequest();
            // category is copied into the request unchanged. A null or empty string is not
            // rejected here and goes to the server as given.
            inValue.category = category;
            // The cast is needed to reach the explicit interface member that takes the wrapped
            // request. Without it, overload resolution finds only this string overload and the
            // call does not compile.
            setSelectedCategoryResponse retVal = ((PrintServicePortType)(this)).setSelectedCategory(inValue);
            // Only the result field of the response reaches the caller.
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetSelectedCategory(setSelectedCategoryRequest request, System.AsyncCallback callback, object asyncState) {
            // This starts the wrapped call on the channel. It is reached from the public
            // BeginsetSelectedCategory through the interface cast.
            return base.Channel.BeginsetSelectedCategory(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetSelectedCategory(string category, System.AsyncCallback callback, object asyncState) {
            setSelectedCategoryRequest inValue = new setSelectedCategoryRequest();
            inValue.category = category;
            // As in setSelectedCategory, the cast is what makes the overload taking the request
            // object visible. Without it, inValue would not convert to the string parameter and
            // the call would not compile.
            return ((PrintServicePortType)(this)).BeginsetSelectedCategory(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setSelectedCategoryResponse PrintServicePortType.EndsetSelectedCategory(System.IAsyncResult result) {
            // This hands the wrapped response, or the exception raised by the call, back to
            // EndsetSelectedCategory below.
            return base.Channel.EndsetSelectedCategory(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetSelectedCategory(System.IAsyncResult result) {
            // result must be an IAsyncResult returned by BeginsetSelectedCategory on this client.
            // The wrapped response is unwrapped here, and only its result field is returned.
            setSelectedCategoryResponse retVal = ((PrintServicePortType)(this)).EndsetSelectedCategory(result);
            return retVal.result;
        }

        private System.IAsyncResult OnBeginsetSelectedCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null entry passes the string cast, so a null category reaches the request without
            // any error at this point.
            string category = ((string)(inValues[0]));
            return this.BeginsetSelectedCategory(category, callback, asyncState);
        }
        
        private object[] OnEndsetSelectedCategory(System.IAsyncResult result) {
            // This runs after the call has completed under InvokeAsync, so the End call returns
            // without waiting.
            ServiceResult retVal = this.EndsetSelectedCategory(result);
            // For set, copy, edit and delete operations, Results holds only the ServiceResult, at
            // index 0.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The typed args built here receive a results array with one element, the ServiceResult.
        /// </summary>
        private void OnsetSelectedCategoryCompleted(object state) {
            if ((this.setSelectedCategoryCompletedField != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.setSelectedCategoryCompletedField(this, new setSelectedCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void setSelectedCategoryAsync(string category) {
            // A null userState is forwarded, as in the other short overloads.
            this.setSelectedCategoryAsync(category, null);
        }
        
        /// <summary>
        /// The argument array order, category then dict, is the order OnBeginsetFeatureSelection
        /// reads by index.
        /// </summary>
        public void setSelectedCategoryAsync(string category, object userState) {
            // The delegate fields for this operation are created on the first call and kept for
            // the life of the client instance.
            if ((this.onBeginsetSelectedCategoryDelegate == null)) {
                this.onBeginsetSelectedCategoryDelegate = new BeginOperationDelegate(this.OnBeginsetSelectedCategory);
            }
            if ((this.onEndsetSelectedCategoryDelegate == null)) {
                this.onEndsetSelectedCategoryDelegate = new EndOperationDelegate(this.OnEndsetSelectedCategory);
            }
            if ((this.onsetSelectedCategoryCompletedDelegate == null)) {
                this.onsetSelectedCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetSelectedCategoryCompleted);
            }
            // The single category string is read back as inValues[0] in
            // OnBeginsetSelectedCategory.
            base.InvokeAsync(this.onBeginsetSelectedCategoryDelegate, new object[] {
                        category}, this.onEndsetSelectedCategoryDelegate, this.onsetSelectedCategoryCompletedDelegate, userState);
        }

        /// <summary>
        /// This is the request-object form of getFeatureSelection, reachable only through the
        /// interface. The public overload below takes category and returns dict as an out
        /// parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFeatureSelectionResponse PrintServicePortType.getFeatureSelection(getFeatureSelectionRequest request) {
            return base.Channel.getFeatureSelection(request);
        }
        
        public ServiceResult getFeatureSelection(string category, out PropDict dict) {
            getFeatureSelectionRequest inValue = new getFeatureSelectionRequest();
            inValue.category = category;
            // This blocks until the reply arrives. If it throws, the caller's variable passed as
            // dict is not definitely assigned, as with getSelectedCategory.
            getFeatureSelectionResponse retVal = ((PrintServicePortType)(this)).getFeatureSelection(inValue);
            // dict and the returned ServiceResult come from the same response object, so they
            // describe one server reply.
            dict = retVal.dict;
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegingetFeatureSelection(getFeatureSelectionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingetFeatureSelection(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFeatureSelection(string category, System.AsyncCallback callback, object asyncState) {
            getFeatureSelectionRequest inValue = new getFeatureSelectionRequest();
            inValue.category = category;
            // The interface cast reaches the Begin overload that takes the request, as in the
            // other wrapped operations.
            return ((PrintServicePortType)(this)).BegingetFeatureSelection(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getFeatureSelectionResponse PrintServicePortType.EndgetFeatureSelection(System.IAsyncResult result) {
            // This returns the wrapped response, or rethrows the call's error, for
            // EndgetFeatureSelection to unwrap.
            return base.Channel.EndgetFeatureSelection(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetFeatureSelection(System.IAsyncResult result, out PropDict dict) {
            // In this End call the IAsyncResult comes first and the out dict last, unlike
            // EndgetSelectedCategory.
            getFeatureSelectionResponse retVal = ((PrintServicePortType)(this)).EndgetFeatureSelection(result);
            // The out value is assigned before result is returned, so callers see both from one
            // response.
            dict = retVal.dict;
            return retVal.result;
        }

        private System.IAsyncResult OnBegingetFeatureSelection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Only index 0 is read. A null category passes the cast unchanged.
            string category = ((string)(inValues[0]));
            return this.BegingetFeatureSelection(category, callback, asyncState);
        }
        
        private object[] OnEndgetFeatureSelection(System.IAsyncResult result) {
            // The out parameter comes last in this End call, but Results keeps the same layout as
            // getSelectedCategory: dict at 0, ServiceResult at 1.
            PropDict dict = this.GetDefaultValueForInitialization<PropDict>();
            // The argument types differ, so if EndgetFeatureSelection's parameter order changed,
            // this line would fail to compile rather than pass the wrong values silently.
            ServiceResult retVal = this.EndgetFeatureSelection(result, out dict);
            return new object[] {
                    dict,
                    retVal};
        }
        
        private void OngetFeatureSelectionCompleted(object state) {
            if ((this.getFeatureSelectionCompletedField != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The typed args receive Results with dict at index 0 and the ServiceResult at
                // index 1, as built by OnEndgetFeatureSelection.
                this.getFeatureSelectionCompletedField(this, new getFeatureSelectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getFeatureSelectionAsync(string category) {
            // A null userState is forwarded.
            this.getFeatureSelectionAsync(category, null);
        }
        
        public void getFeatureSelectionAsync(string category, object userState) {
            if ((this.onBegingetFeatureSelectionDelegate == null)) {
                this.onBegingetFeatureSelectionDelegate = new BeginOperationDelegate(this.OnBegingetFeatureSelection);
            }
            if ((this.onEndgetFeatureSelectionDelegate == null)) {
                this.onEndgetFeatureSelectionDelegate = new EndOperationDelegate(this.OnEndgetFeatureSelection);
            }
            if ((this.ongetFeatureSelectionCompletedDelegate == null)) {
                this.ongetFeatureSelectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFeatureSelectionCompleted);
            }
            // category is the only entry, at index 0, which OnBegingetFeatureSelection reads back.
            base.InvokeAsync(this.onBegingetFeatureSelectionDelegate, new object[] {
                        category}, this.onEndgetFeatureSelectionDelegate, this.ongetFeatureSelectionCompletedDelegate, userState);
        }

        /// <summary>
        /// This is the explicit interface form of setFeatureSelection, used by the public overload
        /// through a cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setFeatureSelectionResponse PrintServicePortType.setFeatureSelection(setFeatureSelectionRequest request) {
            return base.Channel.setFeatureSelection(request);
        }
        
        /// <summary>
        /// category and dict are sent together in one request, so the selection is stored under the
        /// category given here.
        /// </summary>
        public ServiceResult setFeatureSelection(string category, PropDict dict) {
            // A fresh request is built per call, carrying both values in one message.
            setFeatureSelectionRequest inValue = new setFeatureSelectionRequest();
            inValue.category = category;
            // dict goes into the request as given. A null dict is not rejected here.
            inValue.dict = dict;
            setFeatureSelectionResponse retVal = ((PrintServicePortType)(this)).setFeatureSelection(inValue);
            // Only the result field of the response is returned to the caller.
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginsetFeatureSelection(setFeatureSelectionRequest request, System.AsyncCallback callback, object asyncState) {
            // This starts the wrapped call on the channel for BeginsetFeatureSelection below.
            return base.Channel.BeginsetFeatureSelection(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginsetFeatureSelection(string category, PropDict dict, System.AsyncCallback callback, object asyncState) {
            // The request is built the same way as in the blocking setFeatureSelection, so both
            // paths send the same message for the same arguments.
            setFeatureSelectionRequest inValue = new setFeatureSelectionRequest();
            inValue.category = category;
            inValue.dict = dict;
            // The cast reaches the interface overload that takes the request object.
            return ((PrintServicePortType)(this)).BeginsetFeatureSelection(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setFeatureSelectionResponse PrintServicePortType.EndsetFeatureSelection(System.IAsyncResult result) {
            return base.Channel.EndsetFeatureSelection(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndsetFeatureSelection(System.IAsyncResult result) {
            // result must come from BeginsetFeatureSelection on this client. Only the response's
            // result field is returned.
            setFeatureSelectionResponse retVal = ((PrintServicePortType)(this)).EndsetFeatureSelection(result);
            return retVal.result;
        }

        private System.IAsyncResult OnBeginsetFeatureSelection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // category is read from index 0, matching the first entry of the array built in
            // setFeatureSelectionAsync.
            string category = ((string)(inValues[0]));
            // This index must match the position of dict in the array built by
            // setFeatureSelectionAsync. If a string landed here instead, the cast would throw
            // InvalidCastException.
            PropDict dict = ((PropDict)(inValues[1]));
            // The two unpacked values go into the same wrapped request that the public Begin
            // method builds.
            return this.BeginsetFeatureSelection(category, dict, callback, asyncState);
        }
        
        private object[] OnEndsetFeatureSelection(System.IAsyncResult result) {
            // The results array holds just the ServiceResult, at index 0.
            ServiceResult retVal = this.EndsetFeatureSelection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnsetFeatureSelectionCompleted(object state) {
            if ((this.setFeatureSelectionCompletedField != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The typed args wrap the one-element results array, together with Error,
                // Cancelled and UserState.
                this.setFeatureSelectionCompletedField(this, new setFeatureSelectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void setFeatureSelectionAsync(string category, PropDict dict) {
            // A null userState is forwarded.
            this.setFeatureSelectionAsync(category, dict, null);
        }
        
        public void setFeatureSelectionAsync(string category, PropDict dict, object userState) {
            if ((this.onBeginsetFeatureSelectionDelegate == null)) {
                this.onBeginsetFeatureSelectionDelegate = new BeginOperationDelegate(this.OnBeginsetFeatureSelection);
            }
            if ((this.onEndsetFeatureSelectionDelegate == null)) {
                this.onEndsetFeatureSelectionDelegate = new EndOperationDelegate(this.OnEndsetFeatureSelection);
            }
            if ((this.onsetFeatureSelectionCompletedDelegate == null)) {
                this.onsetFeatureSelectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnsetFeatureSelectionCompleted);
            }
            // The order category, then dict, must match OnBeginsetFeatureSelection, which casts
            // index 1 to PropDict.
            base.InvokeAsync(this.onBeginsetFeatureSelectionDelegate, new object[] {
                        category,
                        dict}, this.onEndsetFeatureSelectionDelegate, this.onsetFeatureSelectionCompletedDelegate, userState);
        }

        /// <summary>
        /// This operation and getSelectedCategory go straight to the channel with bare out
        /// parameters, with no request or response wrapper objects.
        /// </summary>
        public ServiceResult getFeatureCategory(out PropArray categoryList) {
            // categoryList is filled by the channel call. If that call throws, no ServiceResult is
            // returned and the caller's variable is not definitely assigned.
            return base.Channel.getFeatureCategory(out categoryList);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetFeatureCategory(System.AsyncCallback callback, object asyncState) {
            // This starts the call with no input values. The IAsyncResult must go to
            // EndgetFeatureCategory.
            return base.Channel.BegingetFeatureCategory(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndgetFeatureCategory(out PropArray categoryList, System.IAsyncResult result) {
            // The out parameter comes before the IAsyncResult, the same order as
            // EndgetSelectedCategory.
            return base.Channel.EndgetFeatureCategory(out categoryList, result);
        }

        private System.IAsyncResult OnBegingetFeatureCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // inValues is null for this operation and is not read.
            return this.BegingetFeatureCategory(callback, asyncState);
        }
        
        private object[] OnEndgetFeatureCategory(System.IAsyncResult result) {
            // The default value is only a placeholder that the End call overwrites.
            PropArray categoryList = this.GetDefaultValueForInitialization<PropArray>();
            // Results layout: categoryList at index 0, ServiceResult at index 1.
            ServiceResult retVal = this.EndgetFeatureCategory(out categoryList, result);
            return new object[] {
                    categoryList,
                    retVal};
        }
        
        private void OngetFeatureCategoryCompleted(object state) {
            if ((this.getFeatureCategoryCompletedField != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The typed args receive Results with categoryList at index 0 and the
                // ServiceResult at index 1.
                this.getFeatureCategoryCompletedField(this, new getFeatureCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void getFeatureCategoryAsync() {
            // A null userState is forwarded.
            this.getFeatureCategoryAsync(null);
        }
        
        public void getFeatureCategoryAsync(object userState) {
            if ((this.onBegingetFeatureCategoryDelegate == null)) {
                this.onBegingetFeatureCategoryDelegate = new BeginOperationDelegate(this.OnBegingetFeatureCategory);
            }
            if ((this.onEndgetFeatureCategoryDelegate == null)) {
                this.onEndgetFeatureCategoryDelegate = new EndOperationDelegate(this.OnEndgetFeatureCategory);
            }
            if ((this.ongetFeatureCategoryCompletedDelegate == null)) {
                this.ongetFeatureCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngetFeatureCategoryCompleted);
            }
            // A null argument array is passed because this operation takes no inputs, and
            // OnBegingetFeatureCategory never reads it.
            base.InvokeAsync(this.onBegingetFeatureCategoryDelegate, null, this.onEndgetFeatureCategoryDelegate, this.ongetFeatureCategoryCompletedDelegate, userState);
        }

        /// <summary>
        /// This is the explicit interface form of copyFeatureCategory, which the public
        /// three-string overload calls through a cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyFeatureCategoryResponse PrintServicePortType.copyFeatureCategory(copyFeatureCategoryRequest request) {
            return base.Channel.copyFeatureCategory(request);
        }
        
        /// <summary>
        /// All three parameters are strings, so positional callers that mix up key and category
        /// compile and send the values swapped.
        /// </summary>
        public ServiceResult copyFeatureCategory(string key, string category, string comment) {
            // A new request is built for every call. key, category and comment are copied in
            // unchanged, with no null checks.
            copyFeatureCategoryRequest inValue = new copyFeatureCategoryRequest();
            inValue.key = key;
            inValue.category = category;
            inValue.comment = comment;
            // This blocks until the reply arrives, and any exception from the channel propagates
            // to the caller.
            copyFeatureCategoryResponse retVal = ((PrintServicePortType)(this)).copyFeatureCategory(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegincopyFeatureCategory(copyFeatureCategoryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegincopyFeatureCategory(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincopyFeatureCategory(string key, string category, string comment, System.AsyncCallback callback, object asyncState) {
            // The request is filled in the same order as the blocking copyFeatureCategory, so both
            // paths send the same message.
            copyFeatureCategoryRequest inValue = new copyFeatureCategoryRequest();
            inValue.key = key;
            inValue.category = category;
            inValue.comment = comment;
            return ((PrintServicePortType)(this)).BegincopyFeatureCategory(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        copyFeatureCategoryResponse PrintServicePortType.EndcopyFeatureCategory(System.IAsyncResult result) {
            return base.Channel.EndcopyFeatureCategory(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndcopyFeatureCategory(System.IAsyncResult result) {
            // Only the response's result field is returned. result must come from
            // BegincopyFeatureCategory on this client.
            copyFeatureCategoryResponse retVal = ((PrintServicePortType)(this)).EndcopyFeatureCategory(result);
            return retVal.result;
        }

        private System.IAsyncResult OnBegincopyFeatureCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // These indexes follow the array built in copyFeatureCategoryAsync: key at 0, category
            // at 1, comment at 2. All three are strings, so a changed order would not fail on the
            // cast; the wrong values would be sent without any error.
            string key = ((string)(inValues[0]));
            string category = ((string)(inValues[1]));
            string comment = ((string)(inValues[2]));
            // The unpacked strings go into the same wrapped request that the public Begin method
            // builds.
            return this.BegincopyFeatureCategory(key, category, comment, callback, asyncState);
        }
        
        private object[] OnEndcopyFeatureCategory(System.IAsyncResult result) {
            // The results array holds just the ServiceResult.
            ServiceResult retVal = this.EndcopyFeatureCategory(result);
            return new object[] {
                    retVal};
        }
        
        private void OncopyFeatureCategoryCompleted(object state) {
            if ((this.copyFeatureCategoryCompletedField != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The typed args wrap the one-element results array.
                this.copyFeatureCategoryCompletedField(this, new copyFeatureCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void copyFeatureCategoryAsync(string key, string category, string comment) {
            // A null userState is forwarded.
            this.copyFeatureCategoryAsync(key, category, comment, null);
        }
        
        public void copyFeatureCategoryAsync(string key, string category, string comment, object userState) {
            if ((this.onBegincopyFeatureCategoryDelegate == null)) {
                this.onBegincopyFeatureCategoryDelegate = new BeginOperationDelegate(this.OnBegincopyFeatureCategory);
            }
            if ((this.onEndcopyFeatureCategoryDelegate == null)) {
                this.onEndcopyFeatureCategoryDelegate = new EndOperationDelegate(this.OnEndcopyFeatureCategory);
            }
            if ((this.oncopyFeatureCategoryCompletedDelegate == null)) {
                this.oncopyFeatureCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncopyFeatureCategoryCompleted);
            }
            // The array order key, category, comment must match the indexes read in
            // OnBegincopyFeatureCategory.
            base.InvokeAsync(this.onBegincopyFeatureCategoryDelegate, new object[] {
                        key,
                        category,
                        comment}, this.onEndcopyFeatureCategoryDelegate, this.oncopyFeatureCategoryCompletedDelegate, userState);
        }

        /// <summary>
        /// This is the explicit interface form of editFeatureCategory, reached by a cast from the
        /// public overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editFeatureCategoryResponse PrintServicePortType.editFeatureCategory(editFeatureCategoryRequest request) {
            return base.Channel.editFeatureCategory(request);
        }
        
        /// <summary>
        /// The request carries only key and comment, so this call can change a category's comment
        /// but not its category value.
        /// </summary>
        public ServiceResult editFeatureCategory(string key, string comment) {
            editFeatureCategoryRequest inValue = new editFeatureCategoryRequest();
            inValue.key = key;
            inValue.comment = comment;
            // This blocks until the reply arrives. Only key and comment are sent, as the request
            // holds no other values set here.
            editFeatureCategoryResponse retVal = ((PrintServicePortType)(this)).editFeatureCategory(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegineditFeatureCategory(editFeatureCategoryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegineditFeatureCategory(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegineditFeatureCategory(string key, string comment, System.AsyncCallback callback, object asyncState) {
            // The request is built the same way as in the blocking editFeatureCategory.
            editFeatureCategoryRequest inValue = new editFeatureCategoryRequest();
            inValue.key = key;
            inValue.comment = comment;
            return ((PrintServicePortType)(this)).BegineditFeatureCategory(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        editFeatureCategoryResponse PrintServicePortType.EndeditFeatureCategory(System.IAsyncResult result) {
            return base.Channel.EndeditFeatureCategory(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EndeditFeatureCategory(System.IAsyncResult result) {
            // Only the response's result field is returned. result must come from
            // BegineditFeatureCategory on this client.
            editFeatureCategoryResponse retVal = ((PrintServicePortType)(this)).EndeditFeatureCategory(result);
            return retVal.result;
        }

        private System.IAsyncResult OnBegineditFeatureCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // key is read at index 0 and comment at index 1, matching the array built in
            // editFeatureCategoryAsync.
            string key = ((string)(inValues[0]));
            string comment = ((string)(inValues[1]));
            return this.BegineditFeatureCategory(key, comment, callback, asyncState);
        }
        
        private object[] OnEndeditFeatureCategory(System.IAsyncResult result) {
            // The results array holds just the ServiceResult.
            ServiceResult retVal = this.EndeditFeatureCategory(result);
            return new object[] {
                    retVal};
        }
        
        private void OneditFeatureCategoryCompleted(object state) {
            if ((this.editFeatureCategoryCompletedField != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The typed args wrap the one-element results array.
                this.editFeatureCategoryCompletedField(this, new editFeatureCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void editFeatureCategoryAsync(string key, string comment) {
            // A null userState is forwarded.
            this.editFeatureCategoryAsync(key, comment, null);
        }
        
        public void editFeatureCategoryAsync(string key, string comment, object userState) {
            if ((this.onBegineditFeatureCategoryDelegate == null)) {
                this.onBegineditFeatureCategoryDelegate = new BeginOperationDelegate(this.OnBegineditFeatureCategory);
            }
            if ((this.onEndeditFeatureCategoryDelegate == null)) {
                this.onEndeditFeatureCategoryDelegate = new EndOperationDelegate(this.OnEndeditFeatureCategory);
            }
            if ((this.oneditFeatureCategoryCompletedDelegate == null)) {
                this.oneditFeatureCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OneditFeatureCategoryCompleted);
            }
            // key goes at index 0 and comment at index 1, as OnBegineditFeatureCategory reads
            // them. Both are strings, so a swap would not fail at the cast.
            base.InvokeAsync(this.onBegineditFeatureCategoryDelegate, new object[] {
                        key,
                        comment}, this.onEndeditFeatureCategoryDelegate, this.oneditFeatureCategoryCompletedDelegate, userState);
        }

        /// <summary>
        /// This is the explicit interface form of deleteFeatureCategory, reached by a cast from the
        /// public overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteFeatureCategoryResponse PrintServicePortType.deleteFeatureCategory(deleteFeatureCategoryRequest request) {
            return base.Channel.deleteFeatureCategory(request);
        }
        
        /// <summary>
        /// The request carries only key, so key alone selects the category to delete.
        /// </summary>
        public ServiceResult deleteFeatureCategory(string key) {
            deleteFeatureCategoryRequest inValue = new deleteFeatureCategoryRequest();
            inValue.key = key;
            // This blocks until the reply arrives. A null key is not rejected here and is sent as
            // given.
            deleteFeatureCategoryResponse retVal = ((PrintServicePortType)(this)).deleteFeatureCategory(inValue);
            return retVal.result;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BegindeleteFeatureCategory(deleteFeatureCategoryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegindeleteFeatureCategory(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteFeatureCategory(string key, System.AsyncCallback callback, object asyncState) {
            // The request is built the same way as in the blocking deleteFeatureCategory.
            deleteFeatureCategoryRequest inValue = new deleteFeatureCategoryRequest();
            inValue.key = key;
            return ((PrintServicePortType)(this)).BegindeleteFeatureCategory(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        deleteFeatureCategoryResponse PrintServicePortType.EnddeleteFeatureCategory(System.IAsyncResult result) {
            return base.Channel.EnddeleteFeatureCategory(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ServiceResult EnddeleteFeatureCategory(System.IAsyncResult result) {
            // Only the response's result field is returned. result must come from
            // BegindeleteFeatureCategory on this client.
            deleteFeatureCategoryResponse retVal = ((PrintServicePortType)(this)).EnddeleteFeatureCategory(result);
            return retVal.result;
        }

        private System.IAsyncResult OnBegindeleteFeatureCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // key is the only entry, at index 0. A null key passes the string cast.
            string key = ((string)(inValues[0]));
            return this.BegindeleteFeatureCategory(key, callback, asyncState);
        }
        
        private object[] OnEnddeleteFeatureCategory(System.IAsyncResult result) {
            // The results array holds just the ServiceResult.
            ServiceResult retVal = this.EnddeleteFeatureCategory(result);
            return new object[] {
                    retVal};
        }
        
        private void OndeleteFeatureCategoryCompleted(object state) {
            if ((this.deleteFeatureCategoryCompletedField != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The typed args wrap the one-element results array.
                this.deleteFeatureCategoryCompletedField(this, new deleteFeatureCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void deleteFeatureCategoryAsync(string key) {
            // A null userState is forwarded.
            this.deleteFeatureCategoryAsync(key, null);
        }
        
        public void deleteFeatureCategoryAsync(string key, object userState) {
            if ((this.onBegindeleteFeatureCategoryDelegate == null)) {
                this.onBegindeleteFeatureCategoryDelegate = new BeginOperationDelegate(this.OnBegindeleteFeatureCategory);
            }
            if ((this.onEnddeleteFeatureCategoryDelegate == null)) {
                this.onEnddeleteFeatureCategoryDelegate = new EndOperationDelegate(this.OnEnddeleteFeatureCategory);
            }
            if ((this.ondeleteFeatureCategoryCompletedDelegate == null)) {
                this.ondeleteFeatureCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteFeatureCategoryCompleted);
            }
            // The single key is read back as inValues[0] in OnBegindeleteFeatureCategory.
            base.InvokeAsync(this.onBegindeleteFeatureCategoryDelegate, new object[] {
                        key}, this.onEnddeleteFeatureCategoryDelegate, this.ondeleteFeatureCategoryCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike the other get operations, this one returns the data and reports the ServiceResult
        /// through an out parameter. Callers must check result before trusting the returned list.
        /// </summary>
        public PropArray getMessageSettingList(out ServiceResult result) {
            // If the channel throws, no list is returned and the caller's variable passed as
            // result is not definitely assigned.
            return base.Channel.getMessageSettingList(out result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegingetMessageSettingList(System.AsyncCallback callback, object asyncState) {
            // This starts the call with no input values. The IAsyncResult must go to
            // EndgetMessageSettingList.
            return base.Channel.BegingetMessageSettingList(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndgetMessageSettingList(out ServiceResult result1, System.IAsyncResult result) {
            // The out parameter is named result1 because result already names the IAsyncResult
            // parameter.
            return base.Channel.EndgetMessageSettingList(out result1, result);
        }

        private System.IAsyncResult OnBegingetMessageSettingList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BegingetMessageSettingList(callback, asyncState);
        }
        
        private object[] OnEndgetMessageSettingList(System.IAsyncResult result) {
            // For this operation the ServiceResult comes back through the out parameter and the
            // list is the return value. Results therefore holds the ServiceResult at index 0 and
            // the PropArray at index 1. The other get operations in this client put their data
            // first and the ServiceResult second.
            ServiceResult result1 = this.GetDefaultValueForInitialization<ServiceResult>();
            // The default ServiceResult set just before this is a placeholder that this End call
            // overwrites.
            PropArray retVal = this.EndgetMessageSettingList(out result1, result);
            return new object[] {
                    result1,
                    retVal};
        }
        
        private void OngetMessageSettingListCompleted(object state) {
            if ((this.getMessageSettingListCompletedField != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // The typed args receive Results with the ServiceResult at index 0 and the
                // PropArray at index 1, in the order OnEndgetMessageSettingList builds them.
                this.getMessageSettingListCompletedField(this, new getMessageSettingListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// This overload forwards a null user state, so its completed event reports UserState as
        /// null.
        /// </summary>
        public void getMessageSettingListAsync() {
            this.getMessageSettingListAsync(null);
        }
    }
}
