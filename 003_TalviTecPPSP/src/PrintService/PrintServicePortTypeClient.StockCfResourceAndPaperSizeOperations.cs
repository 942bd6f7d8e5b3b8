/*
 * Client-side calls for a print service over a WCF channel: editing, deleting, copying, exporting
 * and importing stock resource lists, plus reading and setting paper size lists. Each operation
 * comes in three forms: a blocking call, a Begin/End pair, and an event-based Async method. The
 * event-based form hands ClientBase.InvokeAsync three cached delegates. The begin delegate unpacks
 * a boxed argument array and starts the Begin call. The end delegate finishes it and packs the
 * results into an array, and the completed callback wraps that array in typed event args for a
 * handler. Most list operations send and receive wrapped request and response message objects. The
 * paper size calls pass plain parameters straight to the channel.
 */
namespace TalviTec.PPSP.PrintService
{
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType {
        
        /// <summary>
        /// Begin delegate for SetStkCfResourceList, called by InvokeAsync with the array built in
        /// SetStkCfResourceListAsync. The indexes here must match that array's order (type, select,
        /// list, bForce), or the unboxing casts throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSetStkCfResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            string select = ((string)(inValues[1]));
            PropDict list = ((PropDict)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            // The AsyncCallback and state come from InvokeAsync, so its own completion tracking
            // sees when the channel call finishes.
            return this.BeginSetStkCfResourceList(type, select, list, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: InvokeAsync calls it once the channel operation completes. Any service or
        /// transport exception raised by the End call is captured by InvokeAsync and reported
        /// through the event args' Error, not thrown to the Async caller.
        /// </summary>
        private object[] OnEndSetStkCfResourceList(System.IAsyncResult result) {
            PropDict retVal = this.EndSetStkCfResourceList(result);
            // A one-element array; the completed event args receive it as Results, so the PropDict
            // is at index 0.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts, so it normally lands on the
        /// synchronization context that was current when the Async method was called (the UI thread
        /// in a WinForms or WPF app).
        /// </summary>
        private void OnSetStkCfResourceListCompleted(object state) {
            // With no handler attached, the result, including any Error, is dropped without a
            // trace.
            if ((this.setStkCfResourceListCompletedHandler != null)) {
                // InvokeAsync passes its InvokeAsyncCompletedEventArgs as the untyped state; it
                // carries Results, Error, Cancelled and UserState, and the cast recovers it.
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setStkCfResourceListCompletedHandler(this, new SetStkCfResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state; it forwards null as userState.
        /// </summary>
        public void SetStkCfResourceListAsync(uint type, string select, PropDict list, bool bForce) {
            this.SetStkCfResourceListAsync(type, select, list, bForce, null);
        }
        
        /// <summary>
        /// Event-based entry point. It returns at once, and the outcome arrives only through the
        /// SetStkCfResourceList completed handler.
        /// </summary>
        public void SetStkCfResourceListAsync(uint type, string select, PropDict list, bool bForce, object userState) {
            // The three delegates are created on the first call and stored in fields, so later
            // calls reuse them instead of allocating new ones each time.
            if ((this.onBeginSetStkCfResourceListDelegate == null)) {
                this.onBeginSetStkCfResourceListDelegate = new BeginOperationDelegate(this.OnBeginSetStkCfResourceList);
            }
            if ((this.onEndSetStkCfResourceListDelegate == null)) {
                this.onEndSetStkCfResourceListDelegate = new EndOperationDelegate(this.OnEndSetStkCfResourceList);
            }
            if ((this.onSetStkCfResourceListCompletedDelegate == null)) {
                this.onSetStkCfResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetStkCfResourceListCompleted);
            }
            // The object array boxes each argument in parameter order. That order is the contract
            // OnBeginSetStkCfResourceList relies on when it unboxes by index.
            this.InvokeAsync(this.onBeginSetStkCfResourceListDelegate, new object[] {
                        type,
                        select,
                        list,
                        bForce}, this.onEndSetStkCfResourceListDelegate, this.onSetStkCfResourceListCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member taking the whole request message; it forwards unchanged to the
        /// channel proxy. EditorBrowsable Advanced hides it from default IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditStkCfResourceListResponse PrintServicePortType.EditStkCfResourceList(EditStkCfResourceListRequest request) {
            return base.Channel.EditStkCfResourceList(request);
        }
        
        /// <summary>
        /// Blocking call: copies the five arguments into a request message, sends it and waits for
        /// the reply. Exceptions from the channel reach the caller directly.
        /// </summary>
        public PropDict EditStkCfResourceList(uint type, string select, PropDict listsrc, PropDict listdist, bool bForce) {
            EditStkCfResourceListRequest inValue = new EditStkCfResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.listsrc = listsrc;
            inValue.listdist = listdist;
            inValue.bForce = bForce;
            // The cast to the interface is needed because the message-based overload is an
            // explicit implementation, reachable only through the interface type.
            EditStkCfResourceListResponse retVal = ((PrintServicePortType)(this)).EditStkCfResourceList(inValue);
            // Only the response's props member is handed back to the caller.
            return retVal.props;
        }
        
        /// <summary>
        /// Starts the message-based operation on the channel and returns its IAsyncResult without
        /// waiting.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginEditStkCfResourceList(EditStkCfResourceListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEditStkCfResourceList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request message as the blocking overload, then starts it asynchronously.
        /// The IAsyncResult returned must later be passed to EndEditStkCfResourceList.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditStkCfResourceList(uint type, string select, PropDict listsrc, PropDict listdist, bool bForce, System.AsyncCallback callback, object asyncState) {
            EditStkCfResourceListRequest inValue = new EditStkCfResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.listsrc = listsrc;
            inValue.listdist = listdist;
            inValue.bForce = bForce;
            // The callback and asyncState pass through untouched, so the caller's callback sees
            // its own state in IAsyncResult.AsyncState.
            return ((PrintServicePortType)(this)).BeginEditStkCfResourceList(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel call and returns the raw response message; a failed call throws
        /// here rather than at Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EditStkCfResourceListResponse PrintServicePortType.EndEditStkCfResourceList(System.IAsyncResult result) {
            return base.Channel.EndEditStkCfResourceList(result);
        }
        
        /// <summary>
        /// Pairs with BeginEditStkCfResourceList and takes the IAsyncResult that Begin returned. It
        /// unwraps props the same way the blocking call does.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndEditStkCfResourceList(System.IAsyncResult result) {
            EditStkCfResourceListResponse retVal = ((PrintServicePortType)(this)).EndEditStkCfResourceList(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Unpacks the array from EditStkCfResourceListAsync. It has five entries, with the two
        /// PropDict lists at indexes 2 (source) and 3 (destination).
        /// </summary>
        private System.IAsyncResult OnBeginEditStkCfResourceList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            string select = ((string)(inValues[1]));
            PropDict listsrc = ((PropDict)(inValues[2]));
            PropDict listdist = ((PropDict)(inValues[3]));
            // bForce sits at index 4 here, unlike SetStkCfResourceList where it is at index 3.
            // Each operation's indexes follow only its own packing method.
            bool bForce = ((bool)(inValues[4]));
            return this.BeginEditStkCfResourceList(type, select, listsrc, listdist, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a one-element results array, just as the other PropDict-returning operations in
        /// this file do.
        /// </summary>
        private object[] OnEndEditStkCfResourceList(System.IAsyncResult result) {
            PropDict retVal = this.EndEditStkCfResourceList(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs after completion and converts the general InvokeAsync result into
        /// EditStkCfResourceListCompletedEventArgs before calling the handler.
        /// </summary>
        private void OnEditStkCfResourceListCompleted(object state) {
            if ((this.editStkCfResourceListCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.editStkCfResourceListCompletedHandler(this, new EditStkCfResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// No-state overload; it passes null as userState.
        /// </summary>
        public void EditStkCfResourceListAsync(uint type, string select, PropDict listsrc, PropDict listdist, bool bForce) {
            this.EditStkCfResourceListAsync(type, select, listsrc, listdist, bForce, null);
        }
        
        /// <summary>
        /// The lazy delegate setup and InvokeAsync call follow the same pattern as
        /// SetStkCfResourceListAsync, but with this operation's own delegate fields.
        /// </summary>
        public void EditStkCfResourceListAsync(uint type, string select, PropDict listsrc, PropDict listdist, bool bForce, object userState) {
            if ((this.onBeginEditStkCfResourceListDelegate == null)) {
                this.onBeginEditStkCfResourceListDelegate = new BeginOperationDelegate(this.OnBeginEditStkCfResourceList);
            }
            if ((this.onEndEditStkCfResourceListDelegate == null)) {
                this.onEndEditStkCfResourceListDelegate = new EndOperationDelegate(this.OnEndEditStkCfResourceList);
            }
            if ((this.onEditStkCfResourceListCompletedDelegate == null)) {
                this.onEditStkCfResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditStkCfResourceListCompleted);
            }
            // The array order type, select, listsrc, listdist, bForce must stay in step with
            // OnBeginEditStkCfResourceList whenever parameters are added or reordered.
            this.InvokeAsync(this.onBeginEditStkCfResourceListDelegate, new object[] {
                        type,
                        select,
                        listsrc,
                        listdist,
                        bForce}, this.onEndEditStkCfResourceListDelegate, this.onEditStkCfResourceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-based delete, forwarded directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StkCfResourceListDeleteResponse PrintServicePortType.StkCfResourceListDelete(StkCfResourceListDeleteRequest request) {
            return base.Channel.StkCfResourceListDelete(request);
        }
        
        /// <summary>
        /// Blocking delete: wraps recSet, select and bForce with type into a request message and
        /// returns the reply's props.
        /// </summary>
        public PropDict StkCfResourceListDelete(uint type, string recSet, string select, bool bForce) {
            StkCfResourceListDeleteRequest inValue = new StkCfResourceListDeleteRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.bForce = bForce;
            // Goes through the interface cast to reach the explicit message-based overload above.
            StkCfResourceListDeleteResponse retVal = ((PrintServicePortType)(this)).StkCfResourceListDelete(inValue);
            return retVal.props;
        }
        
        /// <summary>
        /// Starts the delete asynchronously on the channel with the prebuilt request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginStkCfResourceListDelete(StkCfResourceListDeleteRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStkCfResourceListDelete(request, callback, asyncState);
        }
        
        /// <summary>
        /// Same request construction as the blocking delete; completion is collected by
        /// EndStkCfResourceListDelete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStkCfResourceListDelete(uint type, string recSet, string select, bool bForce, System.AsyncCallback callback, object asyncState) {
            StkCfResourceListDeleteRequest inValue = new StkCfResourceListDeleteRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginStkCfResourceListDelete(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel delete and surfaces any fault raised during the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StkCfResourceListDeleteResponse PrintServicePortType.EndStkCfResourceListDelete(System.IAsyncResult result) {
            return base.Channel.EndStkCfResourceListDelete(result);
        }
        
        /// <summary>
        /// Ends the delete and returns only props from the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndStkCfResourceListDelete(System.IAsyncResult result) {
            StkCfResourceListDeleteResponse retVal = ((PrintServicePortType)(this)).EndStkCfResourceListDelete(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Index order here is type, recSet, select, bForce, so both strings sit at 1 and 2.
        /// Swapping them in the packing array would silently swap the arguments, because both unbox
        /// as string without error.
        /// </summary>
        private System.IAsyncResult OnBeginStkCfResourceListDelete(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            string recSet = ((string)(inValues[1]));
            string select = ((string)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            return this.BeginStkCfResourceListDelete(type, recSet, select, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the delete result for InvokeAsync; Results[0] holds the PropDict.
        /// </summary>
        private object[] OnEndStkCfResourceListDelete(System.IAsyncResult result) {
            PropDict retVal = this.EndStkCfResourceListDelete(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Delivers the delete outcome to its handler, if one is attached, via
        /// StkCfResourceListDeleteCompletedEventArgs.
        /// </summary>
        private void OnStkCfResourceListDeleteCompleted(object state) {
            if ((this.stkCfResourceListDeleteCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.stkCfResourceListDeleteCompletedHandler(this, new StkCfResourceListDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload; it passes null as userState.
        /// </summary>
        public void StkCfResourceListDeleteAsync(uint type, string recSet, string select, bool bForce) {
            this.StkCfResourceListDeleteAsync(type, recSet, select, bForce, null);
        }
        
        /// <summary>
        /// Non-blocking delete whose result comes back only through the completed handler.
        /// userState lets callers tell overlapping calls apart in the event args.
        /// </summary>
        public void StkCfResourceListDeleteAsync(uint type, string recSet, string select, bool bForce, object userState) {
            if ((this.onBeginStkCfResourceListDeleteDelegate == null)) {
                this.onBeginStkCfResourceListDeleteDelegate = new BeginOperationDelegate(this.OnBeginStkCfResourceListDelete);
            }
            if ((this.onEndStkCfResourceListDeleteDelegate == null)) {
                this.onEndStkCfResourceListDeleteDelegate = new EndOperationDelegate(this.OnEndStkCfResourceListDelete);
            }
            if ((this.onStkCfResourceListDeleteCompletedDelegate == null)) {
                this.onStkCfResourceListDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStkCfResourceListDeleteCompleted);
            }
            // Packs four values for OnBeginStkCfResourceListDelete, in the order that method reads
            // them.
            this.InvokeAsync(this.onBeginStkCfResourceListDeleteDelegate, new object[] {
                        type,
                        recSet,
                        select,
                        bForce}, this.onEndStkCfResourceListDeleteDelegate, this.onStkCfResourceListDeleteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-based copy, forwarded to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StkCfResourceListCopyResponse PrintServicePortType.StkCfResourceListCopy(StkCfResourceListCopyRequest request) {
            return base.Channel.StkCfResourceListCopy(request);
        }
        
        /// <summary>
        /// Blocking copy with separate source and destination set and list names, four strings in
        /// all, plus type and bForce.
        /// </summary>
        public PropDict StkCfResourceListCopy(uint type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce) {
            StkCfResourceListCopyRequest inValue = new StkCfResourceListCopyRequest();
            inValue.type = type;
            inValue.strSrcSet = strSrcSet;
            inValue.strSrcList = strSrcList;
            inValue.strDistSet = strDistSet;
            inValue.strDistList = strDistList;
            inValue.bForce = bForce;
            // Sends the message via the explicit interface member and waits for the response.
            StkCfResourceListCopyResponse retVal = ((PrintServicePortType)(this)).StkCfResourceListCopy(inValue);
            return retVal.props;
        }
        
        /// <summary>
        /// Starts the copy request on the channel without blocking.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginStkCfResourceListCopy(StkCfResourceListCopyRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStkCfResourceListCopy(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the copy request from six values and starts it; EndStkCfResourceListCopy collects
        /// the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStkCfResourceListCopy(uint type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, System.AsyncCallback callback, object asyncState) {
            StkCfResourceListCopyRequest inValue = new StkCfResourceListCopyRequest();
            inValue.type = type;
            inValue.strSrcSet = strSrcSet;
            inValue.strSrcList = strSrcList;
            inValue.strDistSet = strDistSet;
            inValue.strDistList = strDistList;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginStkCfResourceListCopy(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel copy and returns the raw response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StkCfResourceListCopyResponse PrintServicePortType.EndStkCfResourceListCopy(System.IAsyncResult result) {
            return base.Channel.EndStkCfResourceListCopy(result);
        }
        
        /// <summary>
        /// Unwraps props from the copy response for callers using the Begin/End pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndStkCfResourceListCopy(System.IAsyncResult result) {
            StkCfResourceListCopyResponse retVal = ((PrintServicePortType)(this)).EndStkCfResourceListCopy(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Six inputs. Indexes 1 to 4 are all strings, so the type check cannot catch a misordered
        /// packing array; order is kept only by matching StkCfResourceListCopyAsync.
        /// </summary>
        private System.IAsyncResult OnBeginStkCfResourceListCopy(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            string strSrcSet = ((string)(inValues[1]));
            string strSrcList = ((string)(inValues[2]));
            string strDistSet = ((string)(inValues[3]));
            string strDistList = ((string)(inValues[4]));
            bool bForce = ((bool)(inValues[5]));
            return this.BeginStkCfResourceListCopy(type, strSrcSet, strSrcList, strDistSet, strDistList, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// One-element results array with the copy's returned PropDict.
        /// </summary>
        private object[] OnEndStkCfResourceListCopy(System.IAsyncResult result) {
            PropDict retVal = this.EndStkCfResourceListCopy(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the copy completed handler with typed event args built from Results, Error,
        /// Cancelled and UserState.
        /// </summary>
        private void OnStkCfResourceListCopyCompleted(object state) {
            if ((this.stkCfResourceListCopyCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.stkCfResourceListCopyCompletedHandler(this, new StkCfResourceListCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// No-state overload that forwards null.
        /// </summary>
        public void StkCfResourceListCopyAsync(uint type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce) {
            this.StkCfResourceListCopyAsync(type, strSrcSet, strSrcList, strDistSet, strDistList, bForce, null);
        }
        
        /// <summary>
        /// Event-based copy, wired up with the same three lazily cached delegates.
        /// </summary>
        public void StkCfResourceListCopyAsync(uint type, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, object userState) {
            if ((this.onBeginStkCfResourceListCopyDelegate == null)) {
                this.onBeginStkCfResourceListCopyDelegate = new BeginOperationDelegate(this.OnBeginStkCfResourceListCopy);
            }
            if ((this.onEndStkCfResourceListCopyDelegate == null)) {
                this.onEndStkCfResourceListCopyDelegate = new EndOperationDelegate(this.OnEndStkCfResourceListCopy);
            }
            if ((this.onStkCfResourceListCopyCompletedDelegate == null)) {
                this.onStkCfResourceListCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStkCfResourceListCopyCompleted);
            }
            // Packing order: type, strSrcSet, strSrcList, strDistSet, strDistList, bForce.
            this.InvokeAsync(this.onBeginStkCfResourceListCopyDelegate, new object[] {
                        type,
                        strSrcSet,
                        strSrcList,
                        strDistSet,
                        strDistList,
                        bForce}, this.onEndStkCfResourceListCopyDelegate, this.onStkCfResourceListCopyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-based export passed straight through to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StkCfResourceListExportResponse PrintServicePortType.StkCfResourceListExport(StkCfResourceListExportRequest request) {
            return base.Channel.StkCfResourceListExport(request);
        }
        
        /// <summary>
        /// Blocking export. Besides the selection it sends an export path and an int mode, and
        /// returns the reply's props.
        /// </summary>
        public PropDict StkCfResourceListExport(uint type, string recSet, string select, string recExpPath, int nMode, bool bForce) {
            StkCfResourceListExportRequest inValue = new StkCfResourceListExportRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.recExpPath = recExpPath;
            inValue.nMode = nMode;
            inValue.bForce = bForce;
            // Reaches the explicit interface member via the cast and blocks until the reply
            // arrives.
            StkCfResourceListExportResponse retVal = ((PrintServicePortType)(this)).StkCfResourceListExport(inValue);
            return retVal.props;
        }
        
        /// <summary>
        /// Starts the export on the channel with a prebuilt request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginStkCfResourceListExport(StkCfResourceListExportRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStkCfResourceListExport(request, callback, asyncState);
        }
        
        /// <summary>
        /// Copies the six arguments into a request message and begins the call; pair it with
        /// EndStkCfResourceListExport.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStkCfResourceListExport(uint type, string recSet, string select, string recExpPath, int nMode, bool bForce, System.AsyncCallback callback, object asyncState) {
            StkCfResourceListExportRequest inValue = new StkCfResourceListExportRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.recExpPath = recExpPath;
            inValue.nMode = nMode;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginStkCfResourceListExport(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel export and returns the full response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StkCfResourceListExportResponse PrintServicePortType.EndStkCfResourceListExport(System.IAsyncResult result) {
            return base.Channel.EndStkCfResourceListExport(result);
        }
        
        /// <summary>
        /// Returns only props from the export response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndStkCfResourceListExport(System.IAsyncResult result) {
            StkCfResourceListExportResponse retVal = ((PrintServicePortType)(this)).EndStkCfResourceListExport(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Unpacks the export arguments. nMode is at index 4 and bForce at index 5.
        /// </summary>
        private System.IAsyncResult OnBeginStkCfResourceListExport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            string recSet = ((string)(inValues[1]));
            string select = ((string)(inValues[2]));
            string recExpPath = ((string)(inValues[3]));
            // The unboxing cast needs a boxed int exactly; the packing method boxes the int
            // parameter, so the types match.
            int nMode = ((int)(inValues[4]));
            bool bForce = ((bool)(inValues[5]));
            return this.BeginStkCfResourceListExport(type, recSet, select, recExpPath, nMode, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the export result in a one-element array for the completed event args.
        /// </summary>
        private object[] OnEndStkCfResourceListExport(System.IAsyncResult result) {
            PropDict retVal = this.EndStkCfResourceListExport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the export outcome, or the error InvokeAsync captured, to its handler when one is
        /// set.
        /// </summary>
        private void OnStkCfResourceListExportCompleted(object state) {
            if ((this.stkCfResourceListExportCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.stkCfResourceListExportCompletedHandler(this, new StkCfResourceListExportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload; its userState is null.
        /// </summary>
        public void StkCfResourceListExportAsync(uint type, string recSet, string select, string recExpPath, int nMode, bool bForce) {
            this.StkCfResourceListExportAsync(type, recSet, select, recExpPath, nMode, bForce, null);
        }
        
        /// <summary>
        /// Non-blocking export; the outcome is reported only through the export completed handler.
        /// </summary>
        public void StkCfResourceListExportAsync(uint type, string recSet, string select, string recExpPath, int nMode, bool bForce, object userState) {
            if ((this.onBeginStkCfResourceListExportDelegate == null)) {
                this.onBeginStkCfResourceListExportDelegate = new BeginOperationDelegate(this.OnBeginStkCfResourceListExport);
            }
            if ((this.onEndStkCfResourceListExportDelegate == null)) {
                this.onEndStkCfResourceListExportDelegate = new EndOperationDelegate(this.OnEndStkCfResourceListExport);
            }
            if ((this.onStkCfResourceListExportCompletedDelegate == null)) {
                this.onStkCfResourceListExportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStkCfResourceListExportCompleted);
            }
            // Packing order here must match OnBeginStkCfResourceListExport: nMode before bForce.
            this.InvokeAsync(this.onBeginStkCfResourceListExportDelegate, new object[] {
                        type,
                        recSet,
                        select,
                        recExpPath,
                        nMode,
                        bForce}, this.onEndStkCfResourceListExportDelegate, this.onStkCfResourceListExportCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Message-based import forwarded directly to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StkCfResourceListImportResponse PrintServicePortType.StkCfResourceListImport(StkCfResourceListImportRequest request) {
            return base.Channel.StkCfResourceListImport(request);
        }
        
        /// <summary>
        /// Blocking import carrying a comment and a source path. Note the parameter order ends with
        /// bForce then nMode, the reverse of export.
        /// </summary>
        public PropDict StkCfResourceListImport(uint type, string recSet, string select, string comment, string recPath, bool bForce, int nMode) {
            StkCfResourceListImportRequest inValue = new StkCfResourceListImportRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.comment = comment;
            inValue.recPath = recPath;
            // bForce is assigned before nMode, matching the parameter order; for a message object
            // the assignment order has no effect.
            inValue.bForce = bForce;
            inValue.nMode = nMode;
            // Sends the import through the explicit interface member and waits.
            StkCfResourceListImportResponse retVal = ((PrintServicePortType)(this)).StkCfResourceListImport(inValue);
            return retVal.props;
        }
        
        /// <summary>
        /// Begins the channel import with a prebuilt request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginStkCfResourceListImport(StkCfResourceListImportRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginStkCfResourceListImport(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the seven-field import request and starts it; EndStkCfResourceListImport
        /// completes it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginStkCfResourceListImport(uint type, string recSet, string select, string comment, string recPath, bool bForce, int nMode, System.AsyncCallback callback, object asyncState) {
            StkCfResourceListImportRequest inValue = new StkCfResourceListImportRequest();
            inValue.type = type;
            inValue.recSet = recSet;
            inValue.select = select;
            inValue.comment = comment;
            inValue.recPath = recPath;
            inValue.bForce = bForce;
            inValue.nMode = nMode;
            return ((PrintServicePortType)(this)).BeginStkCfResourceListImport(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel import; faults surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StkCfResourceListImportResponse PrintServicePortType.EndStkCfResourceListImport(System.IAsyncResult result) {
            return base.Channel.EndStkCfResourceListImport(result);
        }
        
        /// <summary>
        /// Returns props from the import response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndStkCfResourceListImport(System.IAsyncResult result) {
            StkCfResourceListImportResponse retVal = ((PrintServicePortType)(this)).EndStkCfResourceListImport(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Seven inputs. Indexes 1 to 4 are strings, 5 is bool and 6 is int, the reverse of
        /// export's tail where nMode is at 4 and bForce at 5.
        /// </summary>
        private System.IAsyncResult OnBeginStkCfResourceListImport(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            string recSet = ((string)(inValues[1]));
            string select = ((string)(inValues[2]));
            string comment = ((string)(inValues[3]));
            string recPath = ((string)(inValues[4]));
            // Copying export's index pattern here would try to unbox a bool as int and throw
            // InvalidCastException inside the begin step.
            bool bForce = ((bool)(inValues[5]));
            int nMode = ((int)(inValues[6]));
            return this.BeginStkCfResourceListImport(type, recSet, select, comment, recPath, bForce, nMode, callback, asyncState);
        }
        
        /// <summary>
        /// One-element results array holding the import's PropDict.
        /// </summary>
        private object[] OnEndStkCfResourceListImport(System.IAsyncResult result) {
            PropDict retVal = this.EndStkCfResourceListImport(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands the import result to its handler through
        /// StkCfResourceListImportCompletedEventArgs.
        /// </summary>
        private void OnStkCfResourceListImportCompleted(object state) {
            if ((this.stkCfResourceListImportCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.stkCfResourceListImportCompletedHandler(this, new StkCfResourceListImportCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// No-state overload; it passes null.
        /// </summary>
        public void StkCfResourceListImportAsync(uint type, string recSet, string select, string comment, string recPath, bool bForce, int nMode) {
            this.StkCfResourceListImportAsync(type, recSet, select, comment, recPath, bForce, nMode, null);
        }
        
        /// <summary>
        /// Event-based import with the usual lazily created begin, end and completion delegates.
        /// </summary>
        public void StkCfResourceListImportAsync(uint type, string recSet, string select, string comment, string recPath, bool bForce, int nMode, object userState) {
            if ((this.onBeginStkCfResourceListImportDelegate == null)) {
                this.onBeginStkCfResourceListImportDelegate = new BeginOperationDelegate(this.OnBeginStkCfResourceListImport);
            }
            if ((this.onEndStkCfResourceListImportDelegate == null)) {
                this.onEndStkCfResourceListImportDelegate = new EndOperationDelegate(this.OnEndStkCfResourceListImport);
            }
            if ((this.onStkCfResourceListImportCompletedDelegate == null)) {
                this.onStkCfResourceListImportCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnStkCfResourceListImportCompleted);
            }
            // Packs the seven values in parameter order, bForce at 5 and nMode at 6, as
            // OnBeginStkCfResourceListImport expects.
            this.InvokeAsync(this.onBeginStkCfResourceListImportDelegate, new object[] {
                        type,
                        recSet,
                        select,
                        comment,
                        recPath,
                        bForce,
                        nMode}, this.onEndStkCfResourceListImportDelegate, this.onStkCfResourceListImportCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike the list operations above, this call uses no wrapper message: the channel returns
        /// a PropArray and sets a separate ServiceResult through the out parameter.
        /// </summary>
        public PropArray GetPaperSizeInfoList(out ServiceResult status, uint type) {
            return base.Channel.GetPaperSizeInfoList(out status, type);
        }

        /// <summary>
        /// Starts the paper size query directly on the channel with just the type value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPaperSizeInfoList(uint type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPaperSizeInfoList(type, callback, asyncState);
        }

        /// <summary>
        /// Finishes the query, filling status through out and returning the PropArray.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndGetPaperSizeInfoList(out ServiceResult status, System.IAsyncResult result) {
            return base.Channel.EndGetPaperSizeInfoList(out status, result);
        }

        /// <summary>
        /// The only input is type at index 0.
        /// </summary>
        private System.IAsyncResult OnBeginGetPaperSizeInfoList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            return this.BeginGetPaperSizeInfoList(type, callback, asyncState);
        }

        /// <summary>
        /// Returns two results instead of one, so the completed event args see status at index 0
        /// and the PropArray at index 1.
        /// </summary>
        private object[] OnEndGetPaperSizeInfoList(System.IAsyncResult result) {
            // GetDefaultValueForInitialization gives the type's default value; the End call then
            // overwrites it through the out parameter.
            ServiceResult status = this.GetDefaultValueForInitialization<ServiceResult>();
            PropArray retVal = this.EndGetPaperSizeInfoList(out status, result);
            // status must stay first and retVal second, since the event args take Results by
            // position.
            return new object[] {
                    status,
                    retVal};
        }

        /// <summary>
        /// Builds GetPaperSizeInfoListCompletedEventArgs from the two-element results array and
        /// calls the handler if one is attached.
        /// </summary>
        private void OnGetPaperSizeInfoListCompleted(object state) {
            if ((this.getPaperSizeInfoListCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.getPaperSizeInfoListCompletedHandler(this, new GetPaperSizeInfoListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload that passes null as userState.
        /// </summary>
        public void GetPaperSizeInfoListAsync(uint type) {
            this.GetPaperSizeInfoListAsync(type, null);
        }
        
        /// <summary>
        /// Event-based paper size query; both the PropArray and the ServiceResult arrive through
        /// the completed handler.
        /// </summary>
        public void GetPaperSizeInfoListAsync(uint type, object userState) {
            if ((this.onBeginGetPaperSizeInfoListDelegate == null)) {
                this.onBeginGetPaperSizeInfoListDelegate = new BeginOperationDelegate(this.OnBeginGetPaperSizeInfoList);
            }
            if ((this.onEndGetPaperSizeInfoListDelegate == null)) {
                this.onEndGetPaperSizeInfoListDelegate = new EndOperationDelegate(this.OnEndGetPaperSizeInfoList);
            }
            if ((this.onGetPaperSizeInfoListCompletedDelegate == null)) {
                this.onGetPaperSizeInfoListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPaperSizeInfoListCompleted);
            }
            // A one-element argument array holding only the boxed type.
            this.InvokeAsync(this.onBeginGetPaperSizeInfoListDelegate, new object[] {
                        type}, this.onEndGetPaperSizeInfoListDelegate, this.onGetPaperSizeInfoListCompletedDelegate, userState);
        }

        /// <summary>
        /// Blocking paper size update with plain parameters, returning the PropDict the channel
        /// gives back.
        /// </summary>
        public PropDict SetPaperSizeList(uint type, PropDict list, bool bForce) {
            return base.Channel.SetPaperSizeList(type, list, bForce);
        }

        /// <summary>
        /// Starts the update on the channel without wrapping the arguments in a request object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSetPaperSizeList(uint type, PropDict list, bool bForce, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetPaperSizeList(type, list, bForce, callback, asyncState);
        }

        /// <summary>
        /// Completes the update and returns the channel's PropDict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndSetPaperSizeList(System.IAsyncResult result) {
            return base.Channel.EndSetPaperSizeList(result);
        }

        /// <summary>
        /// Reads type, list and bForce from indexes 0 to 2, matching SetPaperSizeListAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSetPaperSizeList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            uint type = ((uint)(inValues[0]));
            PropDict list = ((PropDict)(inValues[1]));
            bool bForce = ((bool)(inValues[2]));
            return this.BeginSetPaperSizeList(type, list, bForce, callback, asyncState);
        }

        /// <summary>
        /// One-element results array with the PropDict from the update.
        /// </summary>
        private object[] OnEndSetPaperSizeList(System.IAsyncResult result) {
            PropDict retVal = this.EndSetPaperSizeList(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Calls the paper size update handler, when one is set, with
        /// SetPaperSizeListCompletedEventArgs.
        /// </summary>
        private void OnSetPaperSizeListCompleted(object state) {
            if ((this.setPaperSizeListCompletedHandler != null)) {
                System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<PrintServicePortType>.InvokeAsyncCompletedEventArgs)(state));
                this.setPaperSizeListCompletedHandler(this, new SetPaperSizeListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload with null userState.
        /// </summary>
        public void SetPaperSizeListAsync(uint type, PropDict list, bool bForce) {
            this.SetPaperSizeListAsync(type, list, bForce, null);
        }
        
        /// <summary>
        /// Non-blocking paper size update reported through its completed handler.
        /// </summary>
        public void SetPaperSizeListAsync(uint type, PropDict list, bool bForce, object userState) {
            if ((this.onBeginSetPaperSizeListDelegate == null)) {
                this.onBeginSetPaperSizeListDelegate = new BeginOperationDelegate(this.OnBeginSetPaperSizeList);
            }
            if ((this.onEndSetPaperSizeListDelegate == null)) {
                this.onEndSetPaperSizeListDelegate = new EndOperationDelegate(this.OnEndSetPaperSizeList);
            }
            if ((this.onSetPaperSizeListCompletedDelegate == null)) {
                this.onSetPaperSizeListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetPaperSizeListCompleted);
            }
            // Argument array in the order type, list, bForce, as OnBeginSetPaperSizeList reads it.
            this.InvokeAsync(this.onBeginSetPaperSizeListDelegate, new object[] {
                        type,
                        list,
                        bForce}, this.onEndSetPaperSizeListDelegate, this.onSetPaperSizeListCompletedDelegate, userState);
        }
    }
}
