/*
 * Forwards job resource set requests (edit, delete, copy, select, backup, restore, list) and
 * print-mark property lookups from callers to the service channel held by ClientBase. Most
 * operations come in three shapes: a blocking call, a Begin/End pair, and an event-based XxxAsync
 * call that raises an XxxCompleted event. Flat arguments are packed into a request message object
 * and sent through an explicit PrintServicePortType member to base.Channel. The reply message is
 * then unpacked into a return value plus out parameters. In the event-based path, XxxAsync boxes
 * arguments into an object[] for ClientBase.InvokeAsync, OnBeginXxx unboxes them by position,
 * OnEndXxx reboxes the results, and OnXxxCompleted wraps them in typed event args.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;

namespace TalviTec.PPSP.PrintService
{
    public partial class PrintServicePortTypeClient : System.ServiceModel.ClientBase<PrintServicePortType>, PrintServicePortType
    {
        /// <summary>
        /// Unlike the other operations here, edit passes its flat parameters straight to the
        /// channel, with no request message object built first. The returned IAsyncResult must be
        /// handed to EndEditJobResourceSet to obtain the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginEditJobResourceSet(int type, PropDict recSrcSet, PropDict recDistSet, bool bForce, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginEditJobResourceSet(type, recSrcSet, recDistSet, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started by BeginEditJobResourceSet and returns the PropDict from the
        /// reply. Service faults and communication errors for the call are raised here rather than
        /// from the Begin call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndEditJobResourceSet(System.IAsyncResult result)
        {
            return base.Channel.EndEditJobResourceSet(result);
        }
        
        /// <summary>
        /// InvokeAsync calls this with the array built in EditJobResourceSetAsync, so the slots are
        /// positional: 0 type, 1 recSrcSet, 2 recDistSet, 3 bForce. Reordering either side without
        /// the other produces an InvalidCastException. A null in slot 0 or 3 would also fail to
        /// unbox.
        /// </summary>
        private System.IAsyncResult OnBeginEditJobResourceSet(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int type = ((int)(inValues[0]));
            PropDict recSrcSet = ((PropDict)(inValues[1]));
            PropDict recDistSet = ((PropDict)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            return this.BeginEditJobResourceSet(type, recSrcSet, recDistSet, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single PropDict reply in a one-element array. ClientBase passes this array on
        /// as InvokeAsyncCompletedEventArgs.Results, so the completed event args find the reply at
        /// index 0.
        /// </summary>
        private object[] OnEndEditJobResourceSet(System.IAsyncResult result)
        {
            PropDict retVal = this.EndEditJobResourceSet(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the call has ended. It does
        /// nothing when no handler is attached, so the reply is dropped in that case.
        /// </summary>
        private void OnEditJobResourceSetCompleted(object state)
        {
            if ((this.EditJobResourceSetCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Error and Cancelled are copied through, so a failed call still raises this
                // event. When EndEditJobResourceSet threw, Error holds the exception and Results
                // is null, so handlers must check Error before reading the result.
                this.EditJobResourceSetCompleted(this, new EditJobResourceSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState. Handlers therefore cannot tell overlapping edit calls apart by
        /// UserState.
        /// </summary>
        public void EditJobResourceSetAsync(int type, PropDict recSrcSet, PropDict recDistSet, bool bForce)
        {
            this.EditJobResourceSetAsync(type, recSrcSet, recDistSet, bForce, null);
        }

        public void EditJobResourceSetAsync(int type, PropDict recSrcSet, PropDict recDistSet, bool bForce, object userState)
        {
            // The three delegates are created on the first call and kept in fields, so later calls
            // on the same client reuse them instead of allocating new ones.
            if ((this.onBeginEditJobResourceSetDelegate == null))
            {
                this.onBeginEditJobResourceSetDelegate = new BeginOperationDelegate(this.OnBeginEditJobResourceSet);
            }
            if ((this.onEndEditJobResourceSetDelegate == null))
            {
                this.onEndEditJobResourceSetDelegate = new EndOperationDelegate(this.OnEndEditJobResourceSet);
            }
            if ((this.onEditJobResourceSetCompletedDelegate == null))
            {
                this.onEditJobResourceSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEditJobResourceSetCompleted);
            }
            // InvokeAsync calls the begin delegate with this array and the end delegate when the
            // reply arrives. It then posts the completed delegate to the synchronization context
            // captured at this call, which for a UI thread means the event is raised on that
            // thread. The int and bool arguments are boxed here.
            base.InvokeAsync(this.onBeginEditJobResourceSetDelegate, new object[] {
                        type,
                        recSrcSet,
                        recDistSet,
            bForce}, this.onEndEditJobResourceSetDelegate, this.onEditJobResourceSetCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit implementation of the message-style contract member. It is reachable only
        /// through a PrintServicePortType reference, which is why the flat overloads below cast
        /// this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceSetDeleteResponse PrintServicePortType.JobResourceSetDelete(JobResourceSetDeleteRequest request)
        {
            return base.Channel.JobResourceSetDelete(request);
        }
        
        /// <summary>
        /// Blocking delete. It fills a JobResourceSetDeleteRequest from the three arguments, waits
        /// for the reply, and returns only its props. Any other fields of the response are not
        /// exposed by this overload.
        /// </summary>
        public PropDict JobResourceSetDelete(int type, string select, bool bForce)
        {
            JobResourceSetDeleteRequest inValue = new JobResourceSetDeleteRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.bForce = bForce;
            // The cast is required because the request-taking member is an explicit interface
            // implementation and is not visible through the class type.
            JobResourceSetDeleteResponse retVal = ((PrintServicePortType)(this)).JobResourceSetDelete(inValue);
            return retVal.props;
        }
        
        /// <summary>
        /// Starts the delete with an already built request message. The matching explicit
        /// EndJobResourceSetDelete returns the whole response object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginJobResourceSetDelete(JobResourceSetDeleteRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginJobResourceSetDelete(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same request as the blocking overload, then starts the call. The IAsyncResult
        /// must later go to EndJobResourceSetDelete(IAsyncResult) to get the props.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceSetDelete(int type, string select, bool bForce, System.AsyncCallback callback, object asyncState)
        {
            JobResourceSetDeleteRequest inValue = new JobResourceSetDeleteRequest();
            inValue.type = type;
            inValue.select = select;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginJobResourceSetDelete(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the full JobResourceSetDeleteResponse. The public overload below narrows it to
        /// props.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceSetDeleteResponse PrintServicePortType.EndJobResourceSetDelete(System.IAsyncResult result)
        {
            return base.Channel.EndJobResourceSetDelete(result);
        }
        
        /// <summary>
        /// Ends the call through the explicit member and returns props. Any service fault for the
        /// delete is raised here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndJobResourceSetDelete(System.IAsyncResult result)
        {
            JobResourceSetDeleteResponse retVal = ((PrintServicePortType)(this)).EndJobResourceSetDelete(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Slots match the array built in JobResourceSetDeleteAsync: 0 type (int), 1 select
        /// (string), 2 bForce (bool). A null select passes through unchanged, but a null in slot 0
        /// or 2 would fail to unbox.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceSetDelete(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int type = ((int)(inValues[0]));
            string select = ((string)(inValues[1]));
            bool bForce = ((bool)(inValues[2]));
            return this.BeginJobResourceSetDelete(type, select, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Results for the delete completed event hold exactly one element, the props dictionary,
        /// at index 0.
        /// </summary>
        private object[] OnEndJobResourceSetDelete(System.IAsyncResult result)
        {
            PropDict retVal = this.EndJobResourceSetDelete(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises JobResourceSetDeleteCompleted only when a handler is attached. The state object
        /// is the InvokeAsyncCompletedEventArgs that ClientBase built after calling
        /// OnEndJobResourceSetDelete.
        /// </summary>
        private void OnJobResourceSetDeleteCompleted(object state)
        {
            if ((this.JobResourceSetDeleteCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.JobResourceSetDeleteCompleted(this, new JobResourceSetDeleteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void JobResourceSetDeleteAsync(int type, string select, bool bForce)
        {
            this.JobResourceSetDeleteAsync(type, select, bForce, null);
        }
        
        public void JobResourceSetDeleteAsync(int type, string select, bool bForce, object userState)
        {
            // Lazily creates and caches the begin, end and completed delegates for delete, in the
            // same way as the edit path.
            if ((this.onBeginJobResourceSetDeleteDelegate == null))
            {
                this.onBeginJobResourceSetDeleteDelegate = new BeginOperationDelegate(this.OnBeginJobResourceSetDelete);
            }
            if ((this.onEndJobResourceSetDeleteDelegate == null))
            {
                this.onEndJobResourceSetDeleteDelegate = new EndOperationDelegate(this.OnEndJobResourceSetDelete);
            }
            if ((this.onJobResourceSetDeleteCompletedDelegate == null))
            {
                this.onJobResourceSetDeleteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceSetDeleteCompleted);
            }
            // The array order here (type, select, bForce) is what OnBeginJobResourceSetDelete
            // reads back by index, so both must change together.
            base.InvokeAsync(this.onBeginJobResourceSetDeleteDelegate, new object[] {
                        type,
                        select,
            bForce}, this.onEndJobResourceSetDeleteDelegate, this.onJobResourceSetDeleteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member that sends a copy request message and returns the full response,
        /// including bResult and nDetail alongside props.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceSetCopyResponse PrintServicePortType.JobResourceSetCopy(JobResourceSetCopyRequest request)
        {
            return base.Channel.JobResourceSetCopy(request);
        }
        
        /// <summary>
        /// Blocking copy. Besides the returned props, the reply's bResult and nDetail come back
        /// through out parameters. For example, a reply with bResult true and nDetail 0 leaves
        /// bResult == true and nDetail == 0 and returns its props.
        /// </summary>
        public PropDict JobResourceSetCopy(int type, string strSrcSet, string strDistSet, bool bForce, out bool bResult, out int nDetail)
        {
            JobResourceSetCopyRequest inValue = new JobResourceSetCopyRequest();
            inValue.type = type;
            inValue.strSrcSet = strSrcSet;
            inValue.strDistSet = strDistSet;
            inValue.bForce = bForce;
            JobResourceSetCopyResponse retVal = ((PrintServicePortType)(this)).JobResourceSetCopy(inValue);
            // All three outputs come from the same response object. The out parameters are
            // assigned only after the reply arrives, so a thrown fault leaves them unassigned for
            // the caller.
            bResult = retVal.bResult;
            nDetail = retVal.nDetail;
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginJobResourceSetCopy(JobResourceSetCopyRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginJobResourceSetCopy(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts a copy with a request built from the flat arguments. The out values are not
        /// available until EndJobResourceSetCopy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceSetCopy(int type, string strSrcSet, string strDistSet, bool bForce, System.AsyncCallback callback, object asyncState)
        {
            JobResourceSetCopyRequest inValue = new JobResourceSetCopyRequest();
            inValue.type = type;
            inValue.strSrcSet = strSrcSet;
            inValue.strDistSet = strDistSet;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginJobResourceSetCopy(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceSetCopyResponse PrintServicePortType.EndJobResourceSetCopy(System.IAsyncResult result)
        {
            return base.Channel.EndJobResourceSetCopy(result);
        }
        
        /// <summary>
        /// Completes the copy and returns the same three outputs as the blocking overload: props as
        /// the return value, bResult and nDetail as out parameters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndJobResourceSetCopy(System.IAsyncResult result, out bool bResult, out int nDetail)
        {
            JobResourceSetCopyResponse retVal = ((PrintServicePortType)(this)).EndJobResourceSetCopy(result);
            bResult = retVal.bResult;
            nDetail = retVal.nDetail;
            return retVal.props;
        }
        
        /// <summary>
        /// Slots match JobResourceSetCopyAsync: 0 type, 1 strSrcSet, 2 strDistSet, 3 bForce. Slots
        /// 1 and 2 are both strings, so swapping them would not fail a cast but would silently swap
        /// source and destination.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceSetCopy(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int type = ((int)(inValues[0]));
            string strSrcSet = ((string)(inValues[1]));
            string strDistSet = ((string)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            return this.BeginJobResourceSetCopy(type, strSrcSet, strDistSet, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// GetDefaultValueForInitialization returns default(T), here false and 0. These values are
        /// overwritten by EndJobResourceSetCopy's out parameters before the array is built.
        /// </summary>
        private object[] OnEndJobResourceSetCopy(System.IAsyncResult result)
        {
            bool bResult = this.GetDefaultValueForInitialization<bool>();
            int nDetail = this.GetDefaultValueForInitialization<int>();
            PropDict retVal = this.EndJobResourceSetCopy(result, out bResult, out nDetail);
            // Results order is bResult, nDetail, props. With the reply from the example above,
            // Results would be { true, 0, props }, and the completed event args depend on this
            // order.
            return new object[] {
                    bResult,
                    nDetail,
                    retVal};
        }
        
        /// <summary>
        /// Raises JobResourceSetCopyCompleted with the three-element Results array when a handler
        /// is attached. When the call failed, Error is set instead.
        /// </summary>
        private void OnJobResourceSetCopyCompleted(object state)
        {
            if ((this.JobResourceSetCopyCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.JobResourceSetCopyCompleted(this, new JobResourceSetCopyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void JobResourceSetCopyAsync(int type, string strSrcSet, string strDistSet, bool bForce)
        {
            this.JobResourceSetCopyAsync(type, strSrcSet, strDistSet, bForce, null);
        }

        /// <summary>
        /// Same lazy delegate caching as the other Async methods. The begin, end and completed
        /// delegates are reused for every copy started on this client.
        /// </summary>
        public void JobResourceSetCopyAsync(int type, string strSrcSet, string strDistSet, bool bForce, object userState)
        {
            if ((this.onBeginJobResourceSetCopyDelegate == null))
            {
                this.onBeginJobResourceSetCopyDelegate = new BeginOperationDelegate(this.OnBeginJobResourceSetCopy);
            }
            if ((this.onEndJobResourceSetCopyDelegate == null))
            {
                this.onEndJobResourceSetCopyDelegate = new EndOperationDelegate(this.OnEndJobResourceSetCopy);
            }
            if ((this.onJobResourceSetCopyCompletedDelegate == null))
            {
                this.onJobResourceSetCopyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceSetCopyCompleted);
            }
            // Packs type, strSrcSet, strDistSet and bForce in the order that
            // OnBeginJobResourceSetCopy unboxes them.
            base.InvokeAsync(this.onBeginJobResourceSetCopyDelegate, new object[] {
                        type,
                        strSrcSet,
                        strDistSet,
            bForce}, this.onEndJobResourceSetCopyDelegate, this.onJobResourceSetCopyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for the select request. Its response carries attr and bResult rather
        /// than a props field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSelectJobResourceSetResponse PrintServicePortType.GetSelectJobResourceSet(GetSelectJobResourceSetRequest request)
        {
            return base.Channel.GetSelectJobResourceSet(request);
        }
        
        /// <summary>
        /// Blocking select. It returns the response's attr dictionary and reports bResult through
        /// the out parameter.
        /// </summary>
        public PropDict GetSelectJobResourceSet(int type, string select, out bool bResult)
        {
            GetSelectJobResourceSetRequest inValue = new GetSelectJobResourceSetRequest();
            inValue.type = type;
            inValue.select = select;
            GetSelectJobResourceSetResponse retVal = ((PrintServicePortType)(this)).GetSelectJobResourceSet(inValue);
            bResult = retVal.bResult;
            return retVal.attr;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetSelectJobResourceSet(GetSelectJobResourceSetRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSelectJobResourceSet(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the select with a request holding only type and select. No force flag is sent for
        /// this operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetSelectJobResourceSet(int type, string select, System.AsyncCallback callback, object asyncState)
        {
            GetSelectJobResourceSetRequest inValue = new GetSelectJobResourceSetRequest();
            inValue.type = type;
            inValue.select = select;
            return ((PrintServicePortType)(this)).BeginGetSelectJobResourceSet(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSelectJobResourceSetResponse PrintServicePortType.EndGetSelectJobResourceSet(System.IAsyncResult result)
        {
            return base.Channel.EndGetSelectJobResourceSet(result);
        }
        
        /// <summary>
        /// Completes the select. bResult is assigned from the response before attr is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndGetSelectJobResourceSet(System.IAsyncResult result, out bool bResult)
        {
            GetSelectJobResourceSetResponse retVal = ((PrintServicePortType)(this)).EndGetSelectJobResourceSet(result);
            bResult = retVal.bResult;
            return retVal.attr;
        }
        
        /// <summary>
        /// Slots match GetSelectJobResourceSetAsync: 0 type (int), 1 select (string).
        /// </summary>
        private System.IAsyncResult OnBeginGetSelectJobResourceSet(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int type = ((int)(inValues[0]));
            string select = ((string)(inValues[1]));
            return this.BeginGetSelectJobResourceSet(type, select, callback, asyncState);
        }
        
        /// <summary>
        /// Results order is bResult then attr. For example, a successful reply gives { true, attr
        /// }.
        /// </summary>
        private object[] OnEndGetSelectJobResourceSet(System.IAsyncResult result)
        {
            bool bResult = this.GetDefaultValueForInitialization<bool>();
            PropDict retVal = this.EndGetSelectJobResourceSet(result, out bResult);
            return new object[] {
                    bResult,
                    retVal};
        }
        
        /// <summary>
        /// Raises GetSelectJobResourceSetCompleted with the two-element Results, or with Error set
        /// when the call failed.
        /// </summary>
        private void OnGetSelectJobResourceSetCompleted(object state)
        {
            if ((this.GetSelectJobResourceSetCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSelectJobResourceSetCompleted(this, new GetSelectJobResourceSetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSelectJobResourceSetAsync(int type, string select)
        {
            this.GetSelectJobResourceSetAsync(type, select, null);
        }

        /// <summary>
        /// Caches the three select delegates on first use, then starts the call with a two-element
        /// argument array.
        /// </summary>
        public void GetSelectJobResourceSetAsync(int type, string select, object userState)
        {
            if ((this.onBeginGetSelectJobResourceSetDelegate == null))
            {
                this.onBeginGetSelectJobResourceSetDelegate = new BeginOperationDelegate(this.OnBeginGetSelectJobResourceSet);
            }
            if ((this.onEndGetSelectJobResourceSetDelegate == null))
            {
                this.onEndGetSelectJobResourceSetDelegate = new EndOperationDelegate(this.OnEndGetSelectJobResourceSet);
            }
            if ((this.onGetSelectJobResourceSetCompletedDelegate == null))
            {
                this.onGetSelectJobResourceSetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSelectJobResourceSetCompleted);
            }
            // The array order (type, select) must stay in step with the indices read in
            // OnBeginGetSelectJobResourceSet.
            base.InvokeAsync(this.onBeginGetSelectJobResourceSetDelegate, new object[] {
                        type,
            select}, this.onEndGetSelectJobResourceSetDelegate, this.onGetSelectJobResourceSetCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for the backup request message. The public overloads below return only
        /// its props.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceSetBackupResponse PrintServicePortType.JobResourceSetBackup(JobResourceSetBackupRequest request)
        {
            return base.Channel.JobResourceSetBackup(request);
        }
        
        /// <summary>
        /// Blocking backup. Unlike most operations here, its arguments are two strings followed by
        /// an int mode, with no type or force flag.
        /// </summary>
        public PropDict JobResourceSetBackup(string recSet, string backPath, int nMode)
        {
            JobResourceSetBackupRequest inValue = new JobResourceSetBackupRequest();
            inValue.recSet = recSet;
            inValue.backPath = backPath;
            inValue.nMode = nMode;
            JobResourceSetBackupResponse retVal = ((PrintServicePortType)(this)).JobResourceSetBackup(inValue);
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginJobResourceSetBackup(JobResourceSetBackupRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginJobResourceSetBackup(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts a backup from the flat arguments. Its result is read with
        /// EndJobResourceSetBackup.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceSetBackup(string recSet, string backPath, int nMode, System.AsyncCallback callback, object asyncState)
        {
            JobResourceSetBackupRequest inValue = new JobResourceSetBackupRequest();
            inValue.recSet = recSet;
            inValue.backPath = backPath;
            inValue.nMode = nMode;
            return ((PrintServicePortType)(this)).BeginJobResourceSetBackup(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceSetBackupResponse PrintServicePortType.EndJobResourceSetBackup(System.IAsyncResult result)
        {
            return base.Channel.EndJobResourceSetBackup(result);
        }
        
        /// <summary>
        /// Completes the backup and returns props. Any fault raised by the service during the
        /// backup surfaces here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndJobResourceSetBackup(System.IAsyncResult result)
        {
            JobResourceSetBackupResponse retVal = ((PrintServicePortType)(this)).EndJobResourceSetBackup(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Slots match JobResourceSetBackupAsync: 0 recSet and 1 backPath (strings), 2 nMode (int).
        /// Only slot 2 is unboxed, so a null there throws.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceSetBackup(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string recSet = ((string)(inValues[0]));
            string backPath = ((string)(inValues[1]));
            int nMode = ((int)(inValues[2]));
            return this.BeginJobResourceSetBackup(recSet, backPath, nMode, callback, asyncState);
        }
        
        /// <summary>
        /// Results for backup hold one element, the props dictionary, at index 0.
        /// </summary>
        private object[] OnEndJobResourceSetBackup(System.IAsyncResult result)
        {
            PropDict retVal = this.EndJobResourceSetBackup(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises JobResourceSetBackupCompleted with that single-element Results when a handler is
        /// attached.
        /// </summary>
        private void OnJobResourceSetBackupCompleted(object state)
        {
            if ((this.JobResourceSetBackupCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.JobResourceSetBackupCompleted(this, new JobResourceSetBackupCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void JobResourceSetBackupAsync(string recSet, string backPath, int nMode)
        {
            this.JobResourceSetBackupAsync(recSet, backPath, nMode, null);
        }

        /// <summary>
        /// Caches the backup delegates once per client, then hands InvokeAsync the arguments in the
        /// order recSet, backPath, nMode.
        /// </summary>
        public void JobResourceSetBackupAsync(string recSet, string backPath, int nMode, object userState)
        {
            if ((this.onBeginJobResourceSetBackupDelegate == null))
            {
                this.onBeginJobResourceSetBackupDelegate = new BeginOperationDelegate(this.OnBeginJobResourceSetBackup);
            }
            if ((this.onEndJobResourceSetBackupDelegate == null))
            {
                this.onEndJobResourceSetBackupDelegate = new EndOperationDelegate(this.OnEndJobResourceSetBackup);
            }
            if ((this.onJobResourceSetBackupCompletedDelegate == null))
            {
                this.onJobResourceSetBackupCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceSetBackupCompleted);
            }
            base.InvokeAsync(this.onBeginJobResourceSetBackupDelegate, new object[] {
                        recSet,
                        backPath,
            nMode}, this.onEndJobResourceSetBackupDelegate, this.onJobResourceSetBackupCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for the restore request message. Its response is narrowed to props by
        /// the public overloads.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceSetRestoreResponse PrintServicePortType.JobResourceSetRestore(JobResourceSetRestoreRequest request)
        {
            return base.Channel.JobResourceSetRestore(request);
        }
        
        /// <summary>
        /// Blocking restore. target is a PropDict sent along with the set name, path and force
        /// flag, and the reply's props are returned.
        /// </summary>
        public PropDict JobResourceSetRestore(string recSet, string recSetPath, PropDict target, bool bForce)
        {
            JobResourceSetRestoreRequest inValue = new JobResourceSetRestoreRequest();
            inValue.recSet = recSet;
            inValue.recSetPath = recSetPath;
            inValue.target = target;
            inValue.bForce = bForce;
            JobResourceSetRestoreResponse retVal = ((PrintServicePortType)(this)).JobResourceSetRestore(inValue);
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginJobResourceSetRestore(JobResourceSetRestoreRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginJobResourceSetRestore(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts a restore with the same four fields as the blocking overload. Its result is read
        /// with EndJobResourceSetRestore.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginJobResourceSetRestore(string recSet, string recSetPath, PropDict target, bool bForce, System.AsyncCallback callback, object asyncState)
        {
            JobResourceSetRestoreRequest inValue = new JobResourceSetRestoreRequest();
            inValue.recSet = recSet;
            inValue.recSetPath = recSetPath;
            inValue.target = target;
            inValue.bForce = bForce;
            return ((PrintServicePortType)(this)).BeginJobResourceSetRestore(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JobResourceSetRestoreResponse PrintServicePortType.EndJobResourceSetRestore(System.IAsyncResult result)
        {
            return base.Channel.EndJobResourceSetRestore(result);
        }
        
        /// <summary>
        /// Completes the restore and returns props from the reply.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndJobResourceSetRestore(System.IAsyncResult result)
        {
            JobResourceSetRestoreResponse retVal = ((PrintServicePortType)(this)).EndJobResourceSetRestore(result);
            return retVal.props;
        }
        
        /// <summary>
        /// Slots match JobResourceSetRestoreAsync: 0 recSet, 1 recSetPath, 2 target (PropDict), 3
        /// bForce. Only slot 3 is a value type, so only a null there fails to unbox.
        /// </summary>
        private System.IAsyncResult OnBeginJobResourceSetRestore(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            string recSet = ((string)(inValues[0]));
            string recSetPath = ((string)(inValues[1]));
            PropDict target = ((PropDict)(inValues[2]));
            bool bForce = ((bool)(inValues[3]));
            return this.BeginJobResourceSetRestore(recSet, recSetPath, target, bForce, callback, asyncState);
        }
        
        /// <summary>
        /// Results for restore hold one element, the props dictionary, at index 0.
        /// </summary>
        private object[] OnEndJobResourceSetRestore(System.IAsyncResult result)
        {
            PropDict retVal = this.EndJobResourceSetRestore(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises JobResourceSetRestoreCompleted when a handler is attached, with Error copied
        /// through for failed calls.
        /// </summary>
        private void OnJobResourceSetRestoreCompleted(object state)
        {
            if ((this.JobResourceSetRestoreCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.JobResourceSetRestoreCompleted(this, new JobResourceSetRestoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void JobResourceSetRestoreAsync(string recSet, string recSetPath, PropDict target, bool bForce)
        {
            this.JobResourceSetRestoreAsync(recSet, recSetPath, target, bForce, null);
        }

        /// <summary>
        /// Same lazy delegate set-up as the other Async methods, followed by a four-slot argument
        /// array in the order OnBeginJobResourceSetRestore expects.
        /// </summary>
        public void JobResourceSetRestoreAsync(string recSet, string recSetPath, PropDict target, bool bForce, object userState)
        {
            if ((this.onBeginJobResourceSetRestoreDelegate == null))
            {
                this.onBeginJobResourceSetRestoreDelegate = new BeginOperationDelegate(this.OnBeginJobResourceSetRestore);
            }
            if ((this.onEndJobResourceSetRestoreDelegate == null))
            {
                this.onEndJobResourceSetRestoreDelegate = new EndOperationDelegate(this.OnEndJobResourceSetRestore);
            }
            if ((this.onJobResourceSetRestoreCompletedDelegate == null))
            {
                this.onJobResourceSetRestoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnJobResourceSetRestoreCompleted);
            }
            base.InvokeAsync(this.onBeginJobResourceSetRestoreDelegate, new object[] {
                        recSet,
                        recSetPath,
                        target,
            bForce}, this.onEndJobResourceSetRestoreDelegate, this.onJobResourceSetRestoreCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for the list request. Its response carries a PropArray named resInfo,
        /// not a PropDict.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetJobResourceListResponse PrintServicePortType.GetJobResourceList(GetJobResourceListRequest request)
        {
            return base.Channel.GetJobResourceList(request);
        }
        
        /// <summary>
        /// Blocking list. It returns resInfo as a PropArray and reports bResult and nDetail through
        /// out parameters, all taken from one response.
        /// </summary>
        public PropArray GetJobResourceList(int type, string select, out bool bResult, out int nDetail)
        {
            GetJobResourceListRequest inValue = new GetJobResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            GetJobResourceListResponse retVal = ((PrintServicePortType)(this)).GetJobResourceList(inValue);
            bResult = retVal.bResult;
            nDetail = retVal.nDetail;
            return retVal.resInfo;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetJobResourceList(GetJobResourceListRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetJobResourceList(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the list request with type and select only.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetJobResourceList(int type, string select, System.AsyncCallback callback, object asyncState)
        {
            GetJobResourceListRequest inValue = new GetJobResourceListRequest();
            inValue.type = type;
            inValue.select = select;
            return ((PrintServicePortType)(this)).BeginGetJobResourceList(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetJobResourceListResponse PrintServicePortType.EndGetJobResourceList(System.IAsyncResult result)
        {
            return base.Channel.EndGetJobResourceList(result);
        }
        
        /// <summary>
        /// Completes the list and returns the same three outputs as the blocking overload.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropArray EndGetJobResourceList(System.IAsyncResult result, out bool bResult, out int nDetail)
        {
            GetJobResourceListResponse retVal = ((PrintServicePortType)(this)).EndGetJobResourceList(result);
            bResult = retVal.bResult;
            nDetail = retVal.nDetail;
            return retVal.resInfo;
        }
        
        private System.IAsyncResult OnBeginGetJobResourceList(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int type = ((int)(inValues[0]));
            string select = ((string)(inValues[1]));
            return this.BeginGetJobResourceList(type, select, callback, asyncState);
        }
        
        /// <summary>
        /// bResult and nDetail start at default(T), false and 0, and are replaced by the out
        /// values. Results order is bResult, nDetail, resInfo, for example { true, 0, resInfo }.
        /// </summary>
        private object[] OnEndGetJobResourceList(System.IAsyncResult result)
        {
            bool bResult = this.GetDefaultValueForInitialization<bool>();
            int nDetail = this.GetDefaultValueForInitialization<int>();
            PropArray retVal = this.EndGetJobResourceList(result, out bResult, out nDetail);
            return new object[] {
                    bResult,
                    nDetail,
                    retVal};
        }
        
        /// <summary>
        /// Raises GetJobResourceListCompleted with the three-element Results when a handler is
        /// attached.
        /// </summary>
        private void OnGetJobResourceListCompleted(object state)
        {
            if ((this.GetJobResourceListCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetJobResourceListCompleted(this, new GetJobResourceListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetJobResourceListAsync(int type, string select)
        {
            this.GetJobResourceListAsync(type, select, null);
        }
        
        /// <summary>
        /// Caches the list delegates on first use. The argument array (type, select) is read back
        /// by index in OnBeginGetJobResourceList.
        /// </summary>
        public void GetJobResourceListAsync(int type, string select, object userState)
        {
            if ((this.onBeginGetJobResourceListDelegate == null))
            {
                this.onBeginGetJobResourceListDelegate = new BeginOperationDelegate(this.OnBeginGetJobResourceList);
            }
            if ((this.onEndGetJobResourceListDelegate == null))
            {
                this.onEndGetJobResourceListDelegate = new EndOperationDelegate(this.OnEndGetJobResourceList);
            }
            if ((this.onGetJobResourceListCompletedDelegate == null))
            {
                this.onGetJobResourceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJobResourceListCompleted);
            }
            base.InvokeAsync(this.onBeginGetJobResourceListDelegate, new object[] {
                        type,
            select}, this.onEndGetJobResourceListDelegate, this.onGetJobResourceListCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit member for the print-mark property request. Its response carries a
        /// ServiceResult status instead of a bool flag.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPrintMarkPropertyResponse PrintServicePortType.GetPrintMarkProperty(GetPrintMarkPropertyRequest request)
        {
            return base.Channel.GetPrintMarkProperty(request);
        }
        
        /// <summary>
        /// Blocking lookup. It returns the props for recSet and select, and passes the reply's
        /// ServiceResult back through status.
        /// </summary>
        public PropDict GetPrintMarkProperty(string recSet, string select, out ServiceResult status)
        {
            GetPrintMarkPropertyRequest inValue = new GetPrintMarkPropertyRequest();
            inValue.recSet = recSet;
            inValue.select = select;
            GetPrintMarkPropertyResponse retVal = ((PrintServicePortType)(this)).GetPrintMarkProperty(inValue);
            status = retVal.status;
            return retVal.props;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult PrintServicePortType.BeginGetPrintMarkProperty(GetPrintMarkPropertyRequest request, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetPrintMarkProperty(request, callback, asyncState);
        }
        
        /// <summary>
        /// Starts the print-mark lookup from recSet and select. The status is only available from
        /// EndGetPrintMarkProperty.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetPrintMarkProperty(string recSet, string select, System.AsyncCallback callback, object asyncState)
        {
            GetPrintMarkPropertyRequest inValue = new GetPrintMarkPropertyRequest();
            inValue.recSet = recSet;
            inValue.select = select;
            return ((PrintServicePortType)(this)).BeginGetPrintMarkProperty(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPrintMarkPropertyResponse PrintServicePortType.EndGetPrintMarkProperty(System.IAsyncResult result)
        {
            return base.Channel.EndGetPrintMarkProperty(result);
        }
        
        /// <summary>
        /// Completes the lookup. status is assigned from the response before props is returned, and
        /// a fault raised by the service prevents both.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropDict EndGetPrintMarkProperty(System.IAsyncResult result, out ServiceResult status)
        {
            GetPrintMarkPropertyResponse retVal = ((PrintServicePortType)(this)).EndGetPrintMarkProperty(result);
            status = retVal.status;
            return retVal.props;
        }
    }
}
