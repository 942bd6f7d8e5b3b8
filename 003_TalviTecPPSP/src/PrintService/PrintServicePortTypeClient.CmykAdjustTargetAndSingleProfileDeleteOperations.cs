/*
 * Client-side proxy members for a group of print-service operations, built on WCF ClientBase:
 * making a CMYK device-link profile (two variants), cancelling it, creating and cancelling a CMYK
 * adjust target, checking a selected file type, and deleting single device-link, RGB input and
 * CMYK input profiles. Most operations offer a blocking call, a Begin/End pair and an event-based
 * Async method. The Async path runs as follows: the Async method caches three delegates in fields
 * and passes them to InvokeAsync, the begin delegate unpacks paramDict and calls the public Begin,
 * the end delegate calls the public End and packs its outputs into an object array, and the
 * completed delegate raises the operation's event. Some operations wrap paramDict in a request
 * message and reach the channel through an explicit interface member, while checkSelectedFileType
 * and the delete operations pass paramDict straight to base.Channel.
 */
namespace TalviTec.PPSP.PrintService
{
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {
        /// <summary>
        /// End delegate for the FB variant's event-based path. InvokeAsync calls it with the
        /// finished IAsyncResult, and the array it returns becomes the Results of the completion.
        /// </summary>
        private object[] OnEndmakeCMYKDeviceLinkProfileFB(System.IAsyncResult result)
        {
            ResourceResult status;
            // The End call rethrows any fault from the service call. InvokeAsync then reports it
            // as the completion Error instead of Results.
            var retVal = this.EndmakeCMYKDeviceLinkProfileFB(result, out status);
            // Position matters: index 0 holds the status and index 1 holds the returned PropDict,
            // and anything reading e.Results depends on that order.
            return new object[2] { status, retVal };
        }

        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts after the end delegate. By the
        /// SynchronizationContext rules of ClientBase's event-based pattern, this normally happens
        /// on the context that was current when the Async call started.
        /// </summary>
        private void OnmakeCMYKDeviceLinkProfileFBCompleted(object state)
        {
            // With no subscriber the outcome, including any Error, goes nowhere.
            if (this.makeCMYKDeviceLinkProfileFBCompleted != null)
            {
                // InvokeAsync always passes its own InvokeAsyncCompletedEventArgs as the state, so
                // this cast matches what it posts.
                var e = (System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)state;
                // Copies Results, Error, Cancelled and UserState into the operation-specific args
                // type so subscribers get typed access. The sender is this client.
                this.makeCMYKDeviceLinkProfileFBCompleted(this, 
                    new makeCMYKDeviceLinkProfileFBCompletedEventArgs(
                        e.Results,e.Error,e.Cancelled,e.UserState));
            }
        }

        /// <summary>
        /// Overload with no user state, so the completion's UserState is null and overlapping calls
        /// cannot be told apart by it.
        /// </summary>
        public void makeCMYKDeviceLinkProfileFBAsync(PropDict paramDict)
        {
            // Delegates to the two-argument overload with a null userState.
            this.makeCMYKDeviceLinkProfileFBAsync(paramDict,null);
        }

        /// <summary>
        /// Returns at once. The outcome arrives later through makeCMYKDeviceLinkProfileFBCompleted,
        /// carrying this userState.
        /// </summary>
        public void makeCMYKDeviceLinkProfileFBAsync(PropDict paramDict, object userState)
        {
            // Each delegate is created on first use and kept in a field, so every later call
            // reuses the same instance. The three null checks are independent of one another.
            if ((this.onBeginmakeCMYKDeviceLinkProfileFBDelegate == null))
                this.onBeginmakeCMYKDeviceLinkProfileFBDelegate = 
                    new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(
                        this.OnBeginmakeCMYKDeviceLinkProfileFB);

            if ((this.onEndmakeCMYKDeviceLinkProfileFBDelegate == null))
                this.onEndmakeCMYKDeviceLinkProfileFBDelegate = 
                    new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(
                        this.OnEndmakeCMYKDeviceLinkProfileFB);

            if ((this.onmakeCMYKDeviceLinkProfileFBCompletedDelegate == null))
                this.onmakeCMYKDeviceLinkProfileFBCompletedDelegate = 
                    new System.Threading.SendOrPostCallback(
                        this.OnmakeCMYKDeviceLinkProfileFBCompleted);

            // InvokeAsync hands this one-element array to the begin delegate as inValues, calls
            // the end delegate when the call completes, and then posts the completed delegate with
            // userState.
            this.InvokeAsync(this.onBeginmakeCMYKDeviceLinkProfileFBDelegate, 
                new object[] { paramDict }, 
                this.onEndmakeCMYKDeviceLinkProfileFBDelegate, 
                this.onmakeCMYKDeviceLinkProfileFBCompletedDelegate, 
                userState);
        }

        /// <summary>
        /// Explicit interface member in message-contract form, hidden from IntelliSense by the
        /// Advanced setting. It forwards the request message unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(
            System.ComponentModel.EditorBrowsableState.Advanced)]
        makeCMYKDeviceLinkProfileFBEndResponse 
            TalviTec.PPSP.PrintService.PrintServicePortType.makeCMYKDeviceLinkProfileFBEnd(
            TalviTec.PPSP.PrintService.makeCMYKDeviceLinkProfileFBEndRequest request)
        {
            return base.Channel.makeCMYKDeviceLinkProfileFBEnd(request);
        }

        /// <summary>
        /// Blocking form: wraps paramDict in a request message, waits for the reply, then splits
        /// the response into the out status and the returned PropDict.
        /// </summary>
        public PropDict makeCMYKDeviceLinkProfileFBEnd(
                PropDict paramDict, out ResourceResult status)
        {
            // The request message carries only paramDict. Every other field keeps its default.
            makeCMYKDeviceLinkProfileFBEndRequest inValue = 
                new makeCMYKDeviceLinkProfileFBEndRequest();
            inValue.paramDict = paramDict;
            // The cast to the interface is needed because explicitly implemented members can only
            // be reached through an interface reference. Calling this directly would resolve to
            // this public overload instead.
            makeCMYKDeviceLinkProfileFBEndResponse retVal = 
                ((PrintServicePortType)(this)).makeCMYKDeviceLinkProfileFBEnd(inValue);
            // If the call throws, the exception propagates before status is assigned, and no
            // result is returned.
            status = retVal.status;
            return retVal.result;
        }

        /// <summary>
        /// Explicit interface Begin. It passes the request, callback and state straight to the
        /// channel's asynchronous Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(
            System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult 
            TalviTec.PPSP.PrintService.PrintServicePortType.BeginmakeCMYKDeviceLinkProfileFBEnd(
            TalviTec.PPSP.PrintService.makeCMYKDeviceLinkProfileFBEndRequest request, 
            System.AsyncCallback callback, 
            object asyncState)
        {
            return base.Channel.BeginmakeCMYKDeviceLinkProfileFBEnd(request, callback, asyncState);
        }

        /// <summary>
        /// Public Begin in the IAsyncResult pattern. callback fires when the call finishes, and the
        /// returned IAsyncResult must then go to EndmakeCMYKDeviceLinkProfileFBEnd.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(
            System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginmakeCMYKDeviceLinkProfileFBEnd(
            PropDict paramDict, 
            System.AsyncCallback callback, 
            object asyncState)
        {
            makeCMYKDeviceLinkProfileFBEndRequest inValue = 
                new makeCMYKDeviceLinkProfileFBEndRequest();
            inValue.paramDict = paramDict;
            // Routed through the interface cast so that it reaches the explicit Begin above.
            return ((PrintServicePortType)(this)).BeginmakeCMYKDeviceLinkProfileFBEnd(
                inValue, callback, asyncState);
        }

        /// <summary>
        /// Explicit interface End. It returns the whole response message for the given
        /// IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(
            System.ComponentModel.EditorBrowsableState.Advanced)]
        makeCMYKDeviceLinkProfileFBEndResponse 
            TalviTec.PPSP.PrintService.PrintServicePortType.EndmakeCMYKDeviceLinkProfileFBEnd(
            System.IAsyncResult result)
        {
            return base.Channel.EndmakeCMYKDeviceLinkProfileFBEnd(result);
        }

        /// <summary>
        /// Public End. Only an IAsyncResult from BeginmakeCMYKDeviceLinkProfileFBEnd fits here, and
        /// it unpacks the response the same way as the blocking form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(
            System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndmakeCMYKDeviceLinkProfileFBEnd(
            System.IAsyncResult result, out ResourceResult status)
        {
            // Any fault from the asynchronous call surfaces here, when End is called.
            makeCMYKDeviceLinkProfileFBEndResponse retVal = 
                ((PrintServicePortType)(this)).EndmakeCMYKDeviceLinkProfileFBEnd(result);
            status = retVal.status;
            return retVal.result;
        }

        /// <summary>
        /// Begin delegate for the event-based path. inValues is the array built in
        /// makeCMYKDeviceLinkProfileFBEndAsync, so element 0 is the PropDict.
        /// </summary>
        private System.IAsyncResult OnBeginmakeCMYKDeviceLinkProfileFBEnd(
            object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // A null paramDict passes through unchanged. An element of another type would throw
            // InvalidCastException here.
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BeginmakeCMYKDeviceLinkProfileFBEnd(paramDict, callback, asyncState);
        }

        /// <summary>
        /// End delegate. It produces the same two-slot layout as the FB variant: status at index 0
        /// and the PropDict result at index 1.
        /// </summary>
        private object[] OnEndmakeCMYKDeviceLinkProfileFBEnd(System.IAsyncResult result)
        {
            ResourceResult status;
            PropDict retVal = this.EndmakeCMYKDeviceLinkProfileFBEnd(result, out status);
            return new object[] 
            {
                status,
                retVal
            };
        }

        /// <summary>
        /// Completion callback for the End variant. It raises
        /// makeCMYKDeviceLinkProfileFBEndCompleted if anyone is subscribed.
        /// </summary>
        private void OnmakeCMYKDeviceLinkProfileFBEndCompleted(object state)
        {
            if ((this.makeCMYKDeviceLinkProfileFBEndCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = (System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state);
                // Wraps the untyped completion data in
                // makeCMYKDeviceLinkProfileFBEndCompletedEventArgs, keeping any Error and the
                // caller's UserState.
                this.makeCMYKDeviceLinkProfileFBEndCompleted(this, new makeCMYKDeviceLinkProfileFBEndCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// No-state overload that forwards with a null userState.
        /// </summary>
        public void makeCMYKDeviceLinkProfileFBEndAsync(PropDict paramDict) 
        {
            this.makeCMYKDeviceLinkProfileFBEndAsync(paramDict, null);
        }

        /// <summary>
        /// Event-based form of the End variant. It returns immediately, and the result arrives
        /// through makeCMYKDeviceLinkProfileFBEndCompleted.
        /// </summary>
        public void makeCMYKDeviceLinkProfileFBEndAsync(PropDict paramDict, object userState) 
        {
            // The three delegate fields are filled lazily and only once, and every later call
            // reuses them.
            if ((this.onBeginmakeCMYKDeviceLinkProfileFBEndDelegate == null))
            {
                this.onBeginmakeCMYKDeviceLinkProfileFBEndDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBeginmakeCMYKDeviceLinkProfileFBEnd);
            }
            if ((this.onEndmakeCMYKDeviceLinkProfileFBEndDelegate == null))
            {
                this.onEndmakeCMYKDeviceLinkProfileFBEndDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndmakeCMYKDeviceLinkProfileFBEnd);
            }
            if ((this.onmakeCMYKDeviceLinkProfileFBEndCompletedDelegate == null))
            {
                this.onmakeCMYKDeviceLinkProfileFBEndCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnmakeCMYKDeviceLinkProfileFBEndCompleted);
            }
            // paramDict goes into a one-element array, which OnBeginmakeCMYKDeviceLinkProfileFBEnd
            // reads back at index 0.
            this.InvokeAsync(this.onBeginmakeCMYKDeviceLinkProfileFBEndDelegate, new object[] {
                        paramDict}, this.onEndmakeCMYKDeviceLinkProfileFBEndDelegate, this.onmakeCMYKDeviceLinkProfileFBEndCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit message-contract member for the cancel operation. It forwards the request
        /// unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelMakeCMYKDeviceLinkProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.cancelMakeCMYKDeviceLinkProfile(cancelMakeCMYKDeviceLinkProfileRequest request)
        {
            return base.Channel.cancelMakeCMYKDeviceLinkProfile(request);
        }
        
        /// <summary>
        /// Blocking cancel. The response has no result payload, so only its status is returned.
        /// </summary>
        public ResourceResult cancelMakeCMYKDeviceLinkProfile(PropDict paramDict)
        {
            cancelMakeCMYKDeviceLinkProfileRequest inValue = new cancelMakeCMYKDeviceLinkProfileRequest();
            inValue.paramDict = paramDict;
            // The interface cast selects the explicit member, because this overload takes a
            // PropDict and not a request message.
            cancelMakeCMYKDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).cancelMakeCMYKDeviceLinkProfile(inValue);
            return retVal.status;
        }
        /// <summary>
        /// Explicit interface Begin for cancel. It passes the request straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincancelMakeCMYKDeviceLinkProfile(cancelMakeCMYKDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegincancelMakeCMYKDeviceLinkProfile(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin for cancel. Pair the returned IAsyncResult with
        /// EndcancelMakeCMYKDeviceLinkProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelMakeCMYKDeviceLinkProfile(PropDict paramDict, System.AsyncCallback callback, object asyncState)
        {
            cancelMakeCMYKDeviceLinkProfileRequest inValue = new cancelMakeCMYKDeviceLinkProfileRequest();
            inValue.paramDict = paramDict;
            return ((PrintServicePortType)(this)).BegincancelMakeCMYKDeviceLinkProfile(inValue, callback, asyncState);
        }
        /// <summary>
        /// Explicit interface End for cancel. It returns the full response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelMakeCMYKDeviceLinkProfileResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcancelMakeCMYKDeviceLinkProfile(System.IAsyncResult result)
        {
            return base.Channel.EndcancelMakeCMYKDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// Public End for cancel. It returns only the status carried in the response, and faults
        /// are rethrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndcancelMakeCMYKDeviceLinkProfile(System.IAsyncResult result)
        {
            cancelMakeCMYKDeviceLinkProfileResponse retVal = ((PrintServicePortType)(this)).EndcancelMakeCMYKDeviceLinkProfile(result);
            return retVal.status;
        }
        
        /// <summary>
        /// Begin delegate. It reads the PropDict from slot 0 of the array built in
        /// cancelMakeCMYKDeviceLinkProfileAsync.
        /// </summary>
        private System.IAsyncResult OnBegincancelMakeCMYKDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegincancelMakeCMYKDeviceLinkProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate. The Results array has a single slot, holding the status at index 0,
        /// because cancel returns nothing else.
        /// </summary>
        private object[] OnEndcancelMakeCMYKDeviceLinkProfile(System.IAsyncResult result)
        {
            ResourceResult retVal = this.EndcancelMakeCMYKDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises cancelMakeCMYKDeviceLinkProfileCompleted with the posted completion data. It does
        /// nothing when nothing is subscribed.
        /// </summary>
        private void OncancelMakeCMYKDeviceLinkProfileCompleted(object state)
        {
            if ((this.cancelMakeCMYKDeviceLinkProfileCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelMakeCMYKDeviceLinkProfileCompleted(this, new cancelMakeCMYKDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void cancelMakeCMYKDeviceLinkProfileAsync(PropDict paramDict)
        {
            this.cancelMakeCMYKDeviceLinkProfileAsync(paramDict, null);
        }
        
        /// <summary>
        /// Event-based cancel. It returns at once, and the outcome arrives through
        /// cancelMakeCMYKDeviceLinkProfileCompleted.
        /// </summary>
        public void cancelMakeCMYKDeviceLinkProfileAsync(PropDict paramDict, object userState)
        {
            // The delegates are cached on first use, so repeated calls do not allocate new ones.
            if ((this.onBegincancelMakeCMYKDeviceLinkProfileDelegate == null))
            {
                this.onBegincancelMakeCMYKDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelMakeCMYKDeviceLinkProfile);
            }
            if ((this.onEndcancelMakeCMYKDeviceLinkProfileDelegate == null))
            {
                this.onEndcancelMakeCMYKDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelMakeCMYKDeviceLinkProfile);
            }
            if ((this.oncancelMakeCMYKDeviceLinkProfileCompletedDelegate == null))
            {
                this.oncancelMakeCMYKDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelMakeCMYKDeviceLinkProfileCompleted);
            }
            // Starts the call through InvokeAsync, with paramDict as the only input value.
            this.InvokeAsync(this.onBegincancelMakeCMYKDeviceLinkProfileDelegate, new object[] {
                        paramDict}, this.onEndcancelMakeCMYKDeviceLinkProfileDelegate, this.oncancelMakeCMYKDeviceLinkProfileCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit message-contract member for creating an adjust target. It forwards the request
        /// to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createAdjustCMYKTargetResponse TalviTec.PPSP.PrintService.PrintServicePortType.createAdjustCMYKTarget(createAdjustCMYKTargetRequest request)
        {
            return base.Channel.createAdjustCMYKTarget(request);
        }
        
        /// <summary>
        /// Blocking form. It wraps paramDict, waits for the reply, and returns the result PropDict
        /// with the status in the out parameter.
        /// </summary>
        public PropDict createAdjustCMYKTarget(PropDict paramDict, out ResourceResult status)
        {
            createAdjustCMYKTargetRequest inValue = new createAdjustCMYKTargetRequest();
            inValue.paramDict = paramDict;
            // The interface cast reaches the explicit member that takes the request message.
            createAdjustCMYKTargetResponse retVal = ((PrintServicePortType)(this)).createAdjustCMYKTarget(inValue);
            status = retVal.status;
            return retVal.result;
        }
        /// <summary>
        /// Explicit Begin. It forwards the request, callback and state to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincreateAdjustCMYKTarget(createAdjustCMYKTargetRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegincreateAdjustCMYKTarget(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin. The IAsyncResult it returns must be passed to EndcreateAdjustCMYKTarget.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincreateAdjustCMYKTarget(PropDict paramDict, System.AsyncCallback callback, object asyncState)
        {
            createAdjustCMYKTargetRequest inValue = new createAdjustCMYKTargetRequest();
            inValue.paramDict = paramDict;
            return ((PrintServicePortType)(this)).BegincreateAdjustCMYKTarget(inValue, callback, asyncState);
        }
        /// <summary>
        /// Explicit End. It returns the full response message for the finished call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createAdjustCMYKTargetResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcreateAdjustCMYKTarget(System.IAsyncResult result)
        {
            return base.Channel.EndcreateAdjustCMYKTarget(result);
        }
        
        /// <summary>
        /// Public End. It splits the response into status and result, and rethrows any fault from
        /// the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndcreateAdjustCMYKTarget(System.IAsyncResult result, out ResourceResult status)
        {
            createAdjustCMYKTargetResponse retVal = ((PrintServicePortType)(this)).EndcreateAdjustCMYKTarget(result);
            status = retVal.status;
            return retVal.result;
        }
        
        /// <summary>
        /// Begin delegate. It unpacks paramDict from slot 0 of the array passed to InvokeAsync.
        /// </summary>
        private System.IAsyncResult OnBegincreateAdjustCMYKTarget(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegincreateAdjustCMYKTarget(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate. It builds the two-slot layout: status at index 0 and the result at index
        /// 1.
        /// </summary>
        private object[] OnEndcreateAdjustCMYKTarget(System.IAsyncResult result)
        {
            ResourceResult status;
            PropDict retVal = this.EndcreateAdjustCMYKTarget(result, out status);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises createAdjustCMYKTargetCompleted with typed args built from the posted completion
        /// state.
        /// </summary>
        private void OncreateAdjustCMYKTargetCompleted(object state)
        {
            if ((this.createAdjustCMYKTargetCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.createAdjustCMYKTargetCompleted(this, new createAdjustCMYKTargetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void createAdjustCMYKTargetAsync(PropDict paramDict)
        {
            this.createAdjustCMYKTargetAsync(paramDict, null);
        }
        
        /// <summary>
        /// Event-based create. It returns immediately and reports through
        /// createAdjustCMYKTargetCompleted.
        /// </summary>
        public void createAdjustCMYKTargetAsync(PropDict paramDict, object userState)
        {
            // Each delegate field is set only while it is still null, so the first call creates
            // all three and later calls reuse them.
            if ((this.onBegincreateAdjustCMYKTargetDelegate == null))
            {
                this.onBegincreateAdjustCMYKTargetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincreateAdjustCMYKTarget);
            }
            if ((this.onEndcreateAdjustCMYKTargetDelegate == null))
            {
                this.onEndcreateAdjustCMYKTargetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcreateAdjustCMYKTarget);
            }
            if ((this.oncreateAdjustCMYKTargetCompletedDelegate == null))
            {
                this.oncreateAdjustCMYKTargetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncreateAdjustCMYKTargetCompleted);
            }
            // Starts the call with paramDict as the only input value.
            this.InvokeAsync(this.onBegincreateAdjustCMYKTargetDelegate, new object[] {
                        paramDict}, this.onEndcreateAdjustCMYKTargetDelegate, this.oncreateAdjustCMYKTargetCompletedDelegate, userState);
        }
        /// <summary>
        /// Explicit message-contract member for cancelling an adjust target. It forwards the
        /// request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelAdjustCMYKTargetResponse TalviTec.PPSP.PrintService.PrintServicePortType.cancelAdjustCMYKTarget(cancelAdjustCMYKTargetRequest request)
        {
            return base.Channel.cancelAdjustCMYKTarget(request);
        }
        
        /// <summary>
        /// Blocking cancel. Only the response status is returned.
        /// </summary>
        public ResourceResult cancelAdjustCMYKTarget(PropDict paramDict)
        {
            cancelAdjustCMYKTargetRequest inValue = new cancelAdjustCMYKTargetRequest();
            inValue.paramDict = paramDict;
            cancelAdjustCMYKTargetResponse retVal = ((PrintServicePortType)(this)).cancelAdjustCMYKTarget(inValue);
            return retVal.status;
        }
        /// <summary>
        /// Explicit Begin. It forwards everything to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult TalviTec.PPSP.PrintService.PrintServicePortType.BegincancelAdjustCMYKTarget(cancelAdjustCMYKTargetRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegincancelAdjustCMYKTarget(request, callback, asyncState);
        }
        
        /// <summary>
        /// Public Begin. Pair the returned IAsyncResult with EndcancelAdjustCMYKTarget.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincancelAdjustCMYKTarget(PropDict paramDict, System.AsyncCallback callback, object asyncState)
        {
            cancelAdjustCMYKTargetRequest inValue = new cancelAdjustCMYKTargetRequest();
            inValue.paramDict = paramDict;
            return ((PrintServicePortType)(this)).BegincancelAdjustCMYKTarget(inValue, callback, asyncState);
        }
        /// <summary>
        /// Explicit End. It returns the full response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        cancelAdjustCMYKTargetResponse TalviTec.PPSP.PrintService.PrintServicePortType.EndcancelAdjustCMYKTarget(System.IAsyncResult result)
        {
            return base.Channel.EndcancelAdjustCMYKTarget(result);
        }
        
        /// <summary>
        /// Public End. It returns just the status, and a fault from the call is rethrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EndcancelAdjustCMYKTarget(System.IAsyncResult result)
        {
            cancelAdjustCMYKTargetResponse retVal = ((PrintServicePortType)(this)).EndcancelAdjustCMYKTarget(result);
            return retVal.status;
        }
        
        /// <summary>
        /// Begin delegate. It reads the PropDict from slot 0.
        /// </summary>
        private System.IAsyncResult OnBegincancelAdjustCMYKTarget(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegincancelAdjustCMYKTarget(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate. It returns a single-slot array holding the status only.
        /// </summary>
        private object[] OnEndcancelAdjustCMYKTarget(System.IAsyncResult result)
        {
            ResourceResult retVal = this.EndcancelAdjustCMYKTarget(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises cancelAdjustCMYKTargetCompleted if anyone is subscribed.
        /// </summary>
        private void OncancelAdjustCMYKTargetCompleted(object state)
        {
            if ((this.cancelAdjustCMYKTargetCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.cancelAdjustCMYKTargetCompleted(this, new cancelAdjustCMYKTargetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void cancelAdjustCMYKTargetAsync(PropDict paramDict)
        {
            this.cancelAdjustCMYKTargetAsync(paramDict, null);
        }
        
        /// <summary>
        /// Event-based cancel. It returns at once, and the result arrives through
        /// cancelAdjustCMYKTargetCompleted.
        /// </summary>
        public void cancelAdjustCMYKTargetAsync(PropDict paramDict, object userState)
        {
            // The delegates are created lazily and reused on every later call.
            if ((this.onBegincancelAdjustCMYKTargetDelegate == null))
            {
                this.onBegincancelAdjustCMYKTargetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincancelAdjustCMYKTarget);
            }
            if ((this.onEndcancelAdjustCMYKTargetDelegate == null))
            {
                this.onEndcancelAdjustCMYKTargetDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcancelAdjustCMYKTarget);
            }
            if ((this.oncancelAdjustCMYKTargetCompletedDelegate == null))
            {
                this.oncancelAdjustCMYKTargetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncancelAdjustCMYKTargetCompleted);
            }
            // Starts the call with paramDict as the single input value.
            this.InvokeAsync(this.onBegincancelAdjustCMYKTargetDelegate, new object[] {
                        paramDict}, this.onEndcancelAdjustCMYKTargetDelegate, this.oncancelAdjustCMYKTargetCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the message-wrapped operations above, this call passes paramDict straight to the
        /// channel with no request object. The out status comes first in the parameter list here,
        /// not last.
        /// </summary>
        public PropDict checkSelectedFileType(out ResourceResult status, PropDict paramDict)
        {
            return base.Channel.checkSelectedFileType(out status, paramDict);
        }
        /// <summary>
        /// Public Begin. It goes directly to the channel with the plain PropDict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegincheckSelectedFileType(PropDict paramDict, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegincheckSelectedFileType(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Public End. The out status again precedes the IAsyncResult, matching the channel's
        /// signature.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndcheckSelectedFileType(out ResourceResult status, System.IAsyncResult result)
        {
            return base.Channel.EndcheckSelectedFileType(out status, result);
        }
        
        /// <summary>
        /// Begin delegate. It unpacks paramDict from slot 0 and starts the direct channel call.
        /// </summary>
        private System.IAsyncResult OnBegincheckSelectedFileType(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegincheckSelectedFileType(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate. It still produces status at index 0 and the PropDict at index 1, even
        /// though the End signature puts status first.
        /// </summary>
        private object[] OnEndcheckSelectedFileType(System.IAsyncResult result)
        {
            ResourceResult status;
            // The argument order must follow EndcheckSelectedFileType: out status first, then the
            // IAsyncResult.
            PropDict retVal = this.EndcheckSelectedFileType(out status, result);
            return new object[] {
                    status,
                    retVal};
        }
        
        /// <summary>
        /// Raises checkSelectedFileTypeCompleted with the posted completion data.
        /// </summary>
        private void OncheckSelectedFileTypeCompleted(object state)
        {
            if ((this.checkSelectedFileTypeCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.checkSelectedFileTypeCompleted(this, new checkSelectedFileTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void checkSelectedFileTypeAsync(PropDict paramDict)
        {
            this.checkSelectedFileTypeAsync(paramDict, null);
        }
        
        /// <summary>
        /// Event-based file-type check. It returns immediately and reports through
        /// checkSelectedFileTypeCompleted.
        /// </summary>
        public void checkSelectedFileTypeAsync(PropDict paramDict, object userState)
        {
            // The delegates are built on first use and cached in fields.
            if ((this.onBegincheckSelectedFileTypeDelegate == null))
            {
                this.onBegincheckSelectedFileTypeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegincheckSelectedFileType);
            }
            if ((this.onEndcheckSelectedFileTypeDelegate == null))
            {
                this.onEndcheckSelectedFileTypeDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEndcheckSelectedFileType);
            }
            if ((this.oncheckSelectedFileTypeCompletedDelegate == null))
            {
                this.oncheckSelectedFileTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OncheckSelectedFileTypeCompleted);
            }
            // Starts the call with paramDict as the only input value.
            this.InvokeAsync(this.onBegincheckSelectedFileTypeDelegate, new object[] {
                        paramDict}, this.onEndcheckSelectedFileTypeDelegate, this.oncheckSelectedFileTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Direct channel call with no message wrapper. The service's ResourceResult is the whole
        /// answer.
        /// </summary>
        public ResourceResult deleteSingleDeviceLinkProfile(PropDict paramDict)
        {
            return base.Channel.deleteSingleDeviceLinkProfile(paramDict);
        }
        
        /// <summary>
        /// Public Begin. It forwards straight to the channel, and the IAsyncResult must go to
        /// EnddeleteSingleDeviceLinkProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteSingleDeviceLinkProfile(PropDict paramDict, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegindeleteSingleDeviceLinkProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Public End. It returns the channel's ResourceResult, and any fault is rethrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EnddeleteSingleDeviceLinkProfile(System.IAsyncResult result)
        {
            return base.Channel.EnddeleteSingleDeviceLinkProfile(result);
        }
        
        /// <summary>
        /// Begin delegate. It reads the PropDict from slot 0 of the InvokeAsync input array.
        /// </summary>
        private System.IAsyncResult OnBegindeleteSingleDeviceLinkProfile(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegindeleteSingleDeviceLinkProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate. It returns a single-slot array with the status at index 0.
        /// </summary>
        private object[] OnEnddeleteSingleDeviceLinkProfile(System.IAsyncResult result)
        {
            ResourceResult retVal = this.EnddeleteSingleDeviceLinkProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteSingleDeviceLinkProfileCompleted if anyone is subscribed.
        /// </summary>
        private void OndeleteSingleDeviceLinkProfileCompleted(object state)
        {
            if ((this.deleteSingleDeviceLinkProfileCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteSingleDeviceLinkProfileCompleted(this, new deleteSingleDeviceLinkProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void deleteSingleDeviceLinkProfileAsync(PropDict paramDict)
        {
            this.deleteSingleDeviceLinkProfileAsync(paramDict, null);
        }
        
        /// <summary>
        /// Event-based delete. It returns at once, and the outcome arrives through
        /// deleteSingleDeviceLinkProfileCompleted.
        /// </summary>
        public void deleteSingleDeviceLinkProfileAsync(PropDict paramDict, object userState)
        {
            // The delegate fields are filled lazily and then reused.
            if ((this.onBegindeleteSingleDeviceLinkProfileDelegate == null))
            {
                this.onBegindeleteSingleDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteSingleDeviceLinkProfile);
            }
            if ((this.onEnddeleteSingleDeviceLinkProfileDelegate == null))
            {
                this.onEnddeleteSingleDeviceLinkProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteSingleDeviceLinkProfile);
            }
            if ((this.ondeleteSingleDeviceLinkProfileCompletedDelegate == null))
            {
                this.ondeleteSingleDeviceLinkProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteSingleDeviceLinkProfileCompleted);
            }
            // Starts the call with paramDict as the single input value.
            this.InvokeAsync(this.onBegindeleteSingleDeviceLinkProfileDelegate, new object[] {
                        paramDict}, this.onEnddeleteSingleDeviceLinkProfileDelegate, this.ondeleteSingleDeviceLinkProfileCompletedDelegate, userState);
        }
        /// <summary>
        /// Direct channel call that deletes one RGB input profile. Only the ResourceResult comes
        /// back.
        /// </summary>
        public ResourceResult deleteSingleRgbInputProfile(PropDict paramDict)
        {
            return base.Channel.deleteSingleRgbInputProfile(paramDict);
        }

        /// <summary>
        /// Public Begin. It forwards to the channel, and the result goes to
        /// EnddeleteSingleRgbInputProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteSingleRgbInputProfile(PropDict paramDict, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegindeleteSingleRgbInputProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Public End. It returns the channel's ResourceResult and rethrows any fault.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EnddeleteSingleRgbInputProfile(System.IAsyncResult result)
        {
            return base.Channel.EnddeleteSingleRgbInputProfile(result);
        }
        
        /// <summary>
        /// Begin delegate. It unpacks paramDict from slot 0.
        /// </summary>
        private System.IAsyncResult OnBegindeleteSingleRgbInputProfile(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegindeleteSingleRgbInputProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate. The single-slot Results array holds just the status.
        /// </summary>
        private object[] OnEnddeleteSingleRgbInputProfile(System.IAsyncResult result)
        {
            ResourceResult retVal = this.EnddeleteSingleRgbInputProfile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises deleteSingleRgbInputProfileCompleted with the posted completion data.
        /// </summary>
        private void OndeleteSingleRgbInputProfileCompleted(object state)
        {
            if ((this.deleteSingleRgbInputProfileCompleted != null))
            {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.deleteSingleRgbInputProfileCompleted(this, new deleteSingleRgbInputProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void deleteSingleRgbInputProfileAsync(PropDict paramDict)
        {
            this.deleteSingleRgbInputProfileAsync(paramDict, null);
        }
        
        /// <summary>
        /// Event-based RGB profile delete. It reports through deleteSingleRgbInputProfileCompleted.
        /// </summary>
        public void deleteSingleRgbInputProfileAsync(PropDict paramDict, object userState)
        {
            // The delegates are created on first use and cached.
            if ((this.onBegindeleteSingleRgbInputProfileDelegate == null))
            {
                this.onBegindeleteSingleRgbInputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.BeginOperationDelegate(this.OnBegindeleteSingleRgbInputProfile);
            }
            if ((this.onEnddeleteSingleRgbInputProfileDelegate == null))
            {
                this.onEnddeleteSingleRgbInputProfileDelegate = new System.ServiceModel.ClientBase<PrintServicePortType>.EndOperationDelegate(this.OnEnddeleteSingleRgbInputProfile);
            }
            if ((this.ondeleteSingleRgbInputProfileCompletedDelegate == null))
            {
                this.ondeleteSingleRgbInputProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OndeleteSingleRgbInputProfileCompleted);
            }
            // Starts the call with paramDict as the only input value.
            this.InvokeAsync(this.onBegindeleteSingleRgbInputProfileDelegate, new object[] {
                        paramDict}, this.onEnddeleteSingleRgbInputProfileDelegate, this.ondeleteSingleRgbInputProfileCompletedDelegate, userState);
        }

        /// <summary>
        /// Direct channel call that deletes one CMYK input profile and returns its ResourceResult.
        /// </summary>
        public ResourceResult deleteSingleCMYKInputProfile(PropDict paramDict)
        {
            return base.Channel.deleteSingleCMYKInputProfile(paramDict);
        }
        
        /// <summary>
        /// Public Begin. It forwards to the channel, and the IAsyncResult pairs with
        /// EnddeleteSingleCMYKInputProfile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BegindeleteSingleCMYKInputProfile(PropDict paramDict, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BegindeleteSingleCMYKInputProfile(paramDict, callback, asyncState);
        }
        
        /// <summary>
        /// Public End. It returns the channel's ResourceResult, and any fault from the call is
        /// rethrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public ResourceResult EnddeleteSingleCMYKInputProfile(System.IAsyncResult result)
        {
            return base.Channel.EnddeleteSingleCMYKInputProfile(result);
        }
        
        /// <summary>
        /// Begin delegate in the shape InvokeAsync expects. It takes the PropDict from slot 0 of
        /// inValues and starts the CMYK profile delete.
        /// </summary>
        private System.IAsyncResult OnBegindeleteSingleCMYKInputProfile(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            PropDict paramDict = ((PropDict)(inValues[0]));
            return this.BegindeleteSingleCMYKInputProfile(paramDict, callback, asyncState);
        }
    }
}
