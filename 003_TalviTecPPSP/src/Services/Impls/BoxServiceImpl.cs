using System;
using System.Linq;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.Mocks;

namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// BoxService Implementation
    /// </summary>
    public class BoxServiceImpl : ServiceBase, IBoxService
    {
        /// <summary>
        /// BoxService Mock
        /// </summary>
        private BoxServiceMock _mock;
        /// <summary>
        /// The mock is created lazily on first access and then reused for every later access.
        /// </summary>
        private BoxServiceMock Mock { get { return _mock ?? (_mock = new BoxServiceMock()); } }

        /// <summary>
        /// Constructor
        /// </summary>
        public BoxServiceImpl()
            : base()
        {
            // Each completed event only unwraps its UserState and invokes it, so every Async call
            // made by this class must pass the per-call completion delegate as its last argument.
            // All handlers are attached once here, for the lifetime of this instance.
            ServiceProxy.getAddressBookItemListCompleted += new EventHandler<getAddressBookItemListCompletedEventArgs>(ServiceProxy_getAddressBookItemListCompleted);
            ServiceProxy.addMailAddressCompleted += new EventHandler<addMailAddressCompletedEventArgs>(ServiceProxy_addMailAddressCompleted);
            ServiceProxy.editMailAddressCompleted += new EventHandler<editMailAddressCompletedEventArgs>(ServiceProxy_editMailAddressCompleted);
            ServiceProxy.deleteMailAddressCompleted += new EventHandler<deleteMailAddressCompletedEventArgs>(ServiceProxy_deleteMailAddressCompleted);
            ServiceProxy.addMailGroupCompleted += new EventHandler<addMailGroupCompletedEventArgs>(ServiceProxy_addMailGroupCompleted);
            ServiceProxy.editMailGroupCompleted += new EventHandler<editMailGroupCompletedEventArgs>(ServiceProxy_editMailGroupCompleted);
            ServiceProxy.deleteMailGroupCompleted += new EventHandler<deleteMailGroupCompletedEventArgs>(ServiceProxy_deleteMailGroupCompleted);
            ServiceProxy.saveAddressBookCompleted += new EventHandler<saveAddressBookCompletedEventArgs>(ServiceProxy_saveAddressBookCompleted);
            ServiceProxy.restoreAddressBookCompleted += new EventHandler<restoreAddressBookCompletedEventArgs>(ServiceProxy_restoreAddressBookCompleted);
            ServiceProxy.getSendMailListCompleted += new EventHandler<getSendMailListCompletedEventArgs>(ServiceProxy_getSendMailListCompleted);
            ServiceProxy.deleteSendMailCompleted += new EventHandler<deleteSendMailCompletedEventArgs>(ServiceProxy_deleteSendMailCompleted);
            ServiceProxy.releaseSendMailCompleted += new EventHandler<releaseSendMailCompletedEventArgs>(ServiceProxy_releaseSendMailCompleted);
            ServiceProxy.getReceiveMailListCompleted += new EventHandler<getReceiveMailListCompletedEventArgs>(ServiceProxy_getReceiveMailListCompleted);
            ServiceProxy.receiveMailCompleted += new EventHandler<receiveMailCompletedEventArgs>(ServiceProxy_receiveMailCompleted);
            ServiceProxy.submitReceiveMailCompleted += new EventHandler<submitReceiveMailCompletedEventArgs>(ServiceProxy_submitReceiveMailCompleted);
            ServiceProxy.deleteReceiveMailCompleted += new EventHandler<deleteReceiveMailCompletedEventArgs>(ServiceProxy_deleteReceiveMailCompleted);
            ServiceProxy.getReceiveMailPropsCompleted += new EventHandler<getReceiveMailPropsCompletedEventArgs>(ServiceProxy_getReceiveMailPropsCompleted);
        }

        #region Address Book

        /// <summary>
        /// <para>getAddressBookItemList(AddressList, GroupList)
        /// </para>
        /// <para>Retrieves an XML-format list of addresses and an XML-format list of groups.
        /// </para>
        /// </summary>
        public void GetAddressBookItemList(Action<ServiceResult, PropArray, PropArray> callback)
        {
            // Passed to RetryableServiceProxy.start as the last argument of the first attempt. The
            // restart after a failure passes false instead, so a failed call is attempted at most
            // twice.
            const bool isOnlyOneRetry = true;

            // The operation ID combines the remote method name with RetryableServiceProxy.cmdId.
            // The same ID is used for start, stop and the restart, so all three refer to one
            // tracked operation.
            var operationID = string.Format("BoxService_getAddressBookItemList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                operationID,
                () => ServiceProxy.getAddressBookItemListAsync(new Action<getAddressBookItemListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action restart;
                    // stop must run before the error check, because it supplies the retry flag and
                    // the restart action. It also runs on success, so a completed call no longer
                    // stays registered under its operation ID.
                    RetryableServiceProxy.stop(operationID, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        // When retry is set, the caller's callback is not invoked on this failure.
                        // It is invoked only by the completion of the repeated attempt.
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operationID);
                            // The restart is registered with false, so a second failure falls
                            // through to the error callback instead of retrying again.
                            RetryableServiceProxy.start(operationID, restart, false);
                        }
                        else
                        {
                            // When the error is final, both lists are passed as null. Callers must
                            // check the result before using either list.
                            callback(ServiceResult.Error, null, null);
                        }
                    }
                    else
                    {
                        // On success the server's own result is passed through unchanged, together
                        // with the address list and the group list.
                        callback(e.Result, e.addressList, e.groupList);
                    }
                }))
                , isOnlyOneRetry);
        }

        /// <summary>
        /// getAddressBookItemListAsync method complete event.
        /// </summary>
        private void ServiceProxy_getAddressBookItemListCompleted(object sender, getAddressBookItemListCompletedEventArgs e)
        {
            // The UserState is cast back to the exact completion delegate type passed to
            // getAddressBookItemListAsync. If a call passed no delegate or a different type, the
            // cast yields null and the invocation throws.
            var callback = e.UserState as Action<getAddressBookItemListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// <para>addMailAddress(Name, Address, Comment)
        /// </para>
        /// <para>Registers a mail address.
        /// </para>
        /// </summary>
        public void AddMailAddress(string Name, string Address, string Comment, Action<ServiceResult> callback)
        {
            // The retry pattern is the same as in GetAddressBookItemList: one extra attempt on a
            // transport error, and then ServiceResult.Error.
            const bool isOnlyOneRetry = true;

            var operationID = string.Format("BoxService_addMailAddress_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                operationID,
                () => ServiceProxy.addMailAddressAsync(Name, Address, Comment, new Action<addMailAddressCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action restart;
                    // This releases the tracked operation and reports whether one more attempt is
                    // allowed.
                    RetryableServiceProxy.stop(operationID, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operationID);
                            // The restart repeats the original addMailAddressAsync call with the
                            // same Name, Address and Comment captured by the lambda.
                            RetryableServiceProxy.start(operationID, restart, false);
                        }
                        else
                        {
                            // The callback is invoked exactly once per call: either here after the
                            // final failure, or with the server result below.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }))
                , isOnlyOneRetry);
        }

        /// <summary>
        /// addMailAddressAsync method complete event.
        /// </summary>
        private void ServiceProxy_addMailAddressCompleted(object sender, addMailAddressCompletedEventArgs e)
        {
            // The cast must match the delegate type passed to addMailAddressAsync, or callback is
            // null here.
            var callback = e.UserState as Action<addMailAddressCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// <para>editMailAddress(Name, Address, Comment)
        /// </para>
        /// <para>Changes a mail address.
        /// </para>
        /// </summary>
        public void EditMailAddress(string Name, string Address, string Comment, Action<ServiceResult> callback)
        {
            // One retry at most, as in the other operations.
            const bool isOnlyOneRetry = true;

            var operationID = string.Format("BoxService_editMailAddress_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                operationID,
                () => ServiceProxy.editMailAddressAsync(Name, Address, Comment, new Action<editMailAddressCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action restart;
                    // This stops tracking the operation and obtains the retry decision.
                    RetryableServiceProxy.stop(operationID, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operationID);
                            // The retried attempt uses the same captured arguments and the same
                            // operation ID.
                            RetryableServiceProxy.start(operationID, restart, false);
                        }
                        else
                        {
                            // A transport failure is reported as ServiceResult.Error only after
                            // the retry has been used up.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }))
                , isOnlyOneRetry);
        }

        /// <summary>
        /// editMailAddressAsync method complete event.
        /// </summary>
        private void ServiceProxy_editMailAddressCompleted(object sender, editMailAddressCompletedEventArgs e)
        {
            // The cast must match the delegate type passed to editMailAddressAsync.
            var callback = e.UserState as Action<editMailAddressCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// <para>addMailGroup(Name, AddressList, Comment)
        /// </para>
        /// <para>Registers a mail group.
        /// </para>
        /// </summary>
        public void AddMailGroup(string Name, PropArray AddressList, string Comment, Action<ServiceResult> callback)
        {
            // One retry at most. A non-error server result is not retried and goes straight to the
            // callback.
            const bool isOnlyOneRetry = true;

            var operationID = string.Format("BoxService_addMailGroup_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                operationID,
                () => ServiceProxy.addMailGroupAsync(Name, AddressList, Comment, new Action<addMailGroupCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action restart;
                    // This releases the tracked operation before deciding between retry and error.
                    RetryableServiceProxy.stop(operationID, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operationID);
                            // The same AddressList reference is sent again on the retry.
                            RetryableServiceProxy.start(operationID, restart, false);
                        }
                        else
                        {
                            // This is the final failure after the single retry.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }))
                , isOnlyOneRetry);
        }

        /// <summary>
        /// addMailGroupAsync method complete event.
        /// </summary>
        private void ServiceProxy_addMailGroupCompleted(object sender, addMailGroupCompletedEventArgs e)
        {
            // The cast must match the delegate type passed to addMailGroupAsync.
            var callback = e.UserState as Action<addMailGroupCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// <para>editMailGroup(Name, AddressList, Comment)
        /// </para>
        /// <para>Changes a mail group.
        /// </para>
        /// </summary>
        public void EditMailGroup(string Name, PropArray AddressList, string Comment, Action<ServiceResult> callback)
        {
            // One retry at most, the same as for adding a group.
            const bool isOnlyOneRetry = true;

            var operationID = string.Format("BoxService_editMailGroup_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                operationID,
                () => ServiceProxy.editMailGroupAsync(Name, AddressList, Comment, new Action<editMailGroupCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action restart;
                    // This releases the tracked operation and reads the retry decision.
                    RetryableServiceProxy.stop(operationID, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operationID);
                            // The restart repeats editMailGroupAsync with the same captured
                            // arguments.
                            RetryableServiceProxy.start(operationID, restart, false);
                        }
                        else
                        {
                            // This is the final failure after the single retry.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }))
                , isOnlyOneRetry);
        }

        /// <summary>
        /// editMailGroupAsync method complete event.
        /// </summary>
        private void ServiceProxy_editMailGroupCompleted(object sender, editMailGroupCompletedEventArgs e)
        {
            // The cast must match the delegate type passed to editMailGroupAsync.
            var callback = e.UserState as Action<editMailGroupCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// <para>deleteMailAddress(Name)
        /// </para>
        /// <para>Deletes a mail address.
        /// </para>
        /// </summary>
        public void DeleteMailAddress(string Name, Action<ServiceResult> callback)
        {
            // One retry at most.
            const bool isOnlyOneRetry = true;

            var operationID = string.Format("BoxService_deleteMailAddress_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                operationID,
                () => ServiceProxy.deleteMailAddressAsync(Name, new Action<deleteMailAddressCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action restart;
                    // This releases the tracked operation and reads the retry decision.
                    RetryableServiceProxy.stop(operationID, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operationID);
                            // The delete is sent again with the same Name. Whether a repeated
                            // delete succeeds is up to the server.
                            RetryableServiceProxy.start(operationID, restart, false);
                        }
                        else
                        {
                            // This is the final failure after the single retry.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }))
                , isOnlyOneRetry);
        }

        /// <summary>
        /// deleteMailAddressAsync method complete event.
        /// </summary>
        private void ServiceProxy_deleteMailAddressCompleted(object sender, deleteMailAddressCompletedEventArgs e)
        {
            // The cast must match the delegate type passed to deleteMailAddressAsync.
            var callback = e.UserState as Action<deleteMailAddressCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// <para>deleteMailGroup(Name)
        /// </para>
        /// <para>Deletes a mail group.
        /// </para>
        /// </summary>
        public void DeleteMailGroup(string Name, Action<ServiceResult> callback)
        {
            // One retry at most.
            const bool isOnlyOneRetry = true;

            var operationID = string.Format("BoxService_deleteMailGroup_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                operationID,
                () => ServiceProxy.deleteMailGroupAsync(Name, new Action<deleteMailGroupCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action restart;
                    // This releases the tracked operation and reads the retry decision.
                    RetryableServiceProxy.stop(operationID, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operationID);
                            // The delete is sent again with the same Name.
                            RetryableServiceProxy.start(operationID, restart, false);
                        }
                        else
                        {
                            // This is the final failure after the single retry.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }))
                , isOnlyOneRetry);
        }

        /// <summary>
        /// deleteMailGroupAsync method complete event.
        /// </summary>
        private void ServiceProxy_deleteMailGroupCompleted(object sender, deleteMailGroupCompletedEventArgs e)
        {
            // The cast must match the delegate type passed to deleteMailGroupAsync.
            var callback = e.UserState as Action<deleteMailGroupCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// <para>saveAddressBook(requestID,filePath)
        /// </para>
        /// <para>Saves the address book.
        /// </para>
        /// </summary>
        public void SaveAddressBook(Int32 requestID, String filePath, Action<ServiceResult> callback)
        {
            // One retry at most. The retry reuses the same requestID and filePath.
            const bool isOnlyOneRetry = true;

            var operationID = string.Format("BoxService_saveAddressBook_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                operationID,
                () => ServiceProxy.saveAddressBookAsync(requestID, filePath, new Action<saveAddressBookCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action restart;
                    // This releases the tracked operation and reads the retry decision.
                    RetryableServiceProxy.stop(operationID, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operationID);
                            // The save is repeated with identical arguments.
                            RetryableServiceProxy.start(operationID, restart, false);
                        }
                        else
                        {
                            // This is the final failure after the single retry.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }))
                , isOnlyOneRetry);
        }

        /// <summary>
        /// saveAddressBookAsync method complete event.
        /// </summary>
        private void ServiceProxy_saveAddressBookCompleted(object sender, saveAddressBookCompletedEventArgs e)
        {
            // The cast must match the delegate type passed to saveAddressBookAsync.
            var callback = e.UserState as Action<saveAddressBookCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// <para>restoreAddressBook(requestID,filePath,isOverwrite)
        /// </para>
        /// <para>Restores the address book.
        /// </para>
        /// </summary>
        public void RestoreAddressBook(Int32 requestID, String filePath, Boolean isOverwrite, Action<ServiceResult> callback)
        {
            // One retry at most. The retry reuses requestID, filePath and isOverwrite unchanged.
            const bool isOnlyOneRetry = true;

            var operationID = string.Format("BoxService_restoreAddressBook_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                operationID,
                () => ServiceProxy.restoreAddressBookAsync(requestID, filePath, isOverwrite, new Action<restoreAddressBookCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action restart;
                    // This releases the tracked operation and reads the retry decision.
                    RetryableServiceProxy.stop(operationID, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operationID);
                            // The restore is repeated with identical arguments.
                            RetryableServiceProxy.start(operationID, restart, false);
                        }
                        else
                        {
                            // This is the final failure after the single retry.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }))
                , isOnlyOneRetry);
        }

        /// <summary>
        /// restoreAddressBookAsync method complete event.
        /// </summary>
        private void ServiceProxy_restoreAddressBookCompleted(object sender, restoreAddressBookCompletedEventArgs e)
        {
            // The cast must match the delegate type passed to restoreAddressBookAsync.
            var callback = e.UserState as Action<restoreAddressBookCompletedEventArgs>;
            callback(e);
        }

        #endregion

        #region Send Mail Box

        /// <summary>
        /// <para>getSendMailList()
        /// </para>
        /// <para>Retrieves an XML-format list of sent documents.
        /// </para>
        /// </summary>
        public void GetSendMailList(Action<ServiceResult, PropArray> callback)
        {
            // One retry at most.
            const bool isOnlyOneRetry = true;

            var operationID = string.Format("BoxService_getSendMailList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                operationID,
                () => ServiceProxy.getSendMailListAsync(new Action<getSendMailListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action restart;
                    // This releases the tracked operation and reads the retry decision.
                    RetryableServiceProxy.stop(operationID, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operationID);
                            // The list request is repeated.
                            RetryableServiceProxy.start(operationID, restart, false);
                        }
                        else
                        {
                            // On final failure the mail list is null.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result, e.mailList);
                    }
                }))
                , isOnlyOneRetry);
        }

        /// <summary>
        /// getSendMailListAsync method complete event.
        /// </summary>
        private void ServiceProxy_getSendMailListCompleted(object sender, getSendMailListCompletedEventArgs e)
        {
            // The cast must match the delegate type passed to getSendMailListAsync.
            var callback = e.UserState as Action<getSendMailListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// <para>deleteSendMail(idList)
        /// </para>
        /// <para>Deletes sent documents.
        /// </para>
        /// </summary>
        public void DeleteSendMail(PropArray idList, Action<UInt32, ServiceResult> callback)
        {
            // One retry at most. Unlike the address book calls, this callback takes the numeric
            // value first and the result second.
            const bool isOnlyOneRetry = true;

            var operationID = string.Format("BoxService_deleteSendMail_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                operationID,
                () => ServiceProxy.deleteSendMailAsync(idList, new Action<deleteSendMailCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action restart;
                    // This releases the tracked operation and reads the retry decision.
                    RetryableServiceProxy.stop(operationID, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operationID);
                            // The delete is repeated with the same idList.
                            RetryableServiceProxy.start(operationID, restart, false);
                        }
                        else
                        {
                            // On final failure the numeric value is passed as 0, together with
                            // ServiceResult.Error.
                            callback(0, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // Here e.Result is the numeric value and e.result1 is the ServiceResult,
                        // matching the callback's parameter order.
                        callback(e.Result, e.result1);
                    }
                }))
                , isOnlyOneRetry);

        }

        /// <summary>
        /// deleteSendMailAsync method complete event.
        /// </summary>
        private void ServiceProxy_deleteSendMailCompleted(object sender, deleteSendMailCompletedEventArgs e)
        {
            // The cast must match the delegate type passed to deleteSendMailAsync.
            var callback = e.UserState as Action<deleteSendMailCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// <para>releaseSendMail(idList)
        /// </para>
        /// <para>Releases sent documents.
        /// </para>
        /// </summary>
        public void ReleaseSendMail(PropArray idList, Action<UInt32, ServiceResult> callback)
        {
            // One retry at most. The argument order matches DeleteSendMail.
            const bool isOnlyOneRetry = true;

            var operationID = string.Format("BoxService_releaseSendMail_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                operationID,
                () => ServiceProxy.releaseSendMailAsync(idList, new Action<releaseSendMailCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action restart;
                    // This releases the tracked operation and reads the retry decision.
                    RetryableServiceProxy.stop(operationID, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operationID);
                            // The release is repeated with the same idList.
                            RetryableServiceProxy.start(operationID, restart, false);
                        }
                        else
                        {
                            // On final failure the numeric value is 0.
                            callback(0, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // e.Result comes first and e.result1 second, in the callback's parameter
                        // order.
                        callback(e.Result, e.result1);
                    }
                }))
                , isOnlyOneRetry);
        }

        /// <summary>
        /// releaseSendMailAsync method complete event.
        /// </summary>
        private void ServiceProxy_releaseSendMailCompleted(object sender, releaseSendMailCompletedEventArgs e)
        {
            // The cast must match the delegate type passed to releaseSendMailAsync.
            var callback = e.UserState as Action<releaseSendMailCompletedEventArgs>;
            callback(e);
        }
        #endregion

        #region Received Mail Box
        /// <summary>
        /// <para>getReceiveMailList()
        /// </para>
        /// <para>Retrieves an XML-format list of received documents.
        /// </para>
        /// </summary>
        public void GetReceiveMailList(Action<ServiceResult, PropArray> callback)
        {
            // One retry at most.
            const bool isOnlyOneRetry = true;

            var operationID = string.Format("BoxService_getReceiveMailList_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                operationID,
                () => ServiceProxy.getReceiveMailListAsync(new Action<getReceiveMailListCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action restart;
                    // This releases the tracked operation and reads the retry decision.
                    RetryableServiceProxy.stop(operationID, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operationID);
                            // The list request is repeated.
                            RetryableServiceProxy.start(operationID, restart, false);
                        }
                        else
                        {
                            // On final failure the mail list is null.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result, e.mailList);
                    }
                }))
                , isOnlyOneRetry);
        }

        /// <summary>
        /// getReceiveMailListAsync method complete event.
        /// </summary>
        private void ServiceProxy_getReceiveMailListCompleted(object sender, getReceiveMailListCompletedEventArgs e)
        {
            // The cast must match the delegate type passed to getReceiveMailListAsync.
            var callback = e.UserState as Action<getReceiveMailListCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// <para>receiveMail()
        /// </para>
        /// <para>Checks for documents sent to this machine.
        /// </para>
        /// </summary>
        public void ReceiveMail(Action<ServiceResult> callback)
        {
            // One retry at most.
            const bool isOnlyOneRetry = true;

            var operationID = string.Format("BoxService_receiveMail_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                operationID,
                () => ServiceProxy.receiveMailAsync(new Action<receiveMailCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action restart;
                    // This releases the tracked operation and reads the retry decision.
                    RetryableServiceProxy.stop(operationID, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operationID);
                            // The check is repeated.
                            RetryableServiceProxy.start(operationID, restart, false);
                        }
                        else
                        {
                            // This is the final failure after the single retry.
                            callback(ServiceResult.Error);
                        }
                    }
                    else
                    {
                        callback(e.Result);
                    }
                }))
                , isOnlyOneRetry);
        }

        /// <summary>
        /// receiveMailAsync method complete event.
        /// </summary>
        private void ServiceProxy_receiveMailCompleted(object sender, receiveMailCompletedEventArgs e)
        {
            // The cast must match the delegate type passed to receiveMailAsync.
            var callback = e.UserState as Action<receiveMailCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// <para>deleteReceiveMail(idList)
        /// </para>
        /// <para>Deletes documents received on this machine.
        /// </para>
        /// </summary>
        public void DeleteReceiveMail(PropArray idList, Action<UInt32, ServiceResult> callback)
        {
            // One retry at most. The numeric value comes first in the callback.
            const bool isOnlyOneRetry = true;

            var operationID = string.Format("BoxService_deleteReceiveMail_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                operationID,
                () => ServiceProxy.deleteReceiveMailAsync(idList, new Action<deleteReceiveMailCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action restart;
                    // This releases the tracked operation and reads the retry decision.
                    RetryableServiceProxy.stop(operationID, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operationID);
                            // The delete is repeated with the same idList.
                            RetryableServiceProxy.start(operationID, restart, false);
                        }
                        else
                        {
                            // On final failure the numeric value is 0.
                            callback(0, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // e.Result comes first and e.result1 second, in the callback's parameter
                        // order.
                        callback(e.Result, e.result1);
                    }
                }))
                , isOnlyOneRetry);
        }

        /// <summary>
        /// deleteReceiveMailAsync method complete event.
        /// </summary>
        private void ServiceProxy_deleteReceiveMailCompleted(object sender, deleteReceiveMailCompletedEventArgs e)
        {
            // The cast must match the delegate type passed to deleteReceiveMailAsync.
            var callback = e.UserState as Action<deleteReceiveMailCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// <para>getReceiveMailProps(id)
        /// </para>
        /// <para>Retrieves the properties of documents received on this machine.
        /// </para>
        /// </summary>
        public void GetReceiveMailProps(UInt32 id, Action<ServiceResult, PropDict> callback)
        {
            // One retry at most, for the same id.
            const bool isOnlyOneRetry = true;

            var operationID = string.Format("BoxService_getReceiveMailProps_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                operationID,
                () => ServiceProxy.getReceiveMailPropsAsync(id, new Action<getReceiveMailPropsCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action restart;
                    // This releases the tracked operation and reads the retry decision.
                    RetryableServiceProxy.stop(operationID, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operationID);
                            // The request is repeated with the same id.
                            RetryableServiceProxy.start(operationID, restart, false);
                        }
                        else
                        {
                            // On final failure the props dictionary is null.
                            callback(ServiceResult.Error, null);
                        }
                    }
                    else
                    {
                        callback(e.Result, e.props);
                    }
                }))
                , isOnlyOneRetry);
        }

        /// <summary>
        /// getReceiveMailPropsAsync method complete event.
        /// </summary>
        private void ServiceProxy_getReceiveMailPropsCompleted(object sender, getReceiveMailPropsCompletedEventArgs e)
        {
            // The cast must match the delegate type passed to getReceiveMailPropsAsync.
            var callback = e.UserState as Action<getReceiveMailPropsCompletedEventArgs>;
            callback(e);
        }

        /// <summary>
        /// <para>submitAsJob(idList,vpName,isPrintContents,trayNo)
        /// </para>
        /// <para>Creates a print job from documents received on this machine.
        /// </para>
        /// </summary>
        public void SubmitAsJob(PropArray idList, String vpName, Boolean isPrintContents, UInt32 trayNo, Action<UInt32, ServiceResult> callback)
        {
            // One retry at most. All four job arguments are reused on the retry.
            const bool isOnlyOneRetry = true;

            // The operation ID uses the remote method name submitReceiveMail, not the public
            // method name, so log entries show that name.
            var operationID = string.Format("BoxService_submitReceiveMail_{0}", RetryableServiceProxy.cmdId);
            RetryableServiceProxy.start(
                operationID,
                () => ServiceProxy.submitReceiveMailAsync(idList, vpName, isPrintContents, trayNo, new Action<submitReceiveMailCompletedEventArgs>(e =>
                {
                    bool retry;
                    Action restart;
                    // This releases the tracked operation and reads the retry decision.
                    RetryableServiceProxy.stop(operationID, out retry, out restart);

                    if (e.Error != null)
                    {
                        Logger.Error(e.Error.ToString());
                        if (retry)
                        {
                            Logger.Info("{0} retry(only once)", operationID);
                            // The submit is repeated with identical arguments.
                            RetryableServiceProxy.start(operationID, restart, false);
                        }
                        else
                        {
                            // On final failure the numeric value is 0.
                            callback(0, ServiceResult.Error);
                        }
                    }
                    else
                    {
                        // e.Result comes first and e.result1 second, in the callback's parameter
                        // order.
                        callback(e.Result, e.result1);
                    }
                }))
                , isOnlyOneRetry);
        }

        /// <summary>
        /// submitReceiveMailAsync method complete event.
        /// </summary>
        private void ServiceProxy_submitReceiveMailCompleted(object sender, submitReceiveMailCompletedEventArgs e)
        {
            // The cast must match the delegate type passed to submitReceiveMailAsync.
            var callback = e.UserState as Action<submitReceiveMailCompletedEventArgs>;
            callback(e);
        }

        #endregion    
    }
}
