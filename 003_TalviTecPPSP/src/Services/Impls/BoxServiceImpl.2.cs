/*
 * Wraps the box service's asynchronous proxy calls so that each public method takes a typed
 * callback and gets its result once the matching completion event fires. Each public method hands
 * its request to RetryableServiceProxy.start under a string key, with a lambda that calls the
 * proxy's Async method and passes the callback along as the call's user state. The constructor
 * attaches one handler per completion event. Each handler calls stop with the same key and casts
 * UserState back to the callback type. It then either forwards the proxy's results or logs the
 * error and calls back with ServiceResult.Error and empty values. The key string and the callback
 * type in each start/handler pair must therefore agree.
 */
using System;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Foundation;

namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// Every operation is a pair: a public method that starts the call and a private handler that
    /// finishes it. None of them blocks, so results reach the caller only through the callback.
    /// </summary>
    public class BoxServiceImpl : ServiceBase, IBoxService
    {
        private Mocks.BoxServiceMock _mock;
        private Mocks.BoxServiceMock Mock { get { return _mock ?? (_mock = new Mocks.BoxServiceMock()); } }

        /// <summary>
        /// Handlers are attached once, here, so each completion event reaches its handler for every
        /// call made through this instance. An operation added without its subscription line would
        /// start its call, but this class would never invoke its callback.
        /// </summary>
        public BoxServiceImpl()
        {
            ServiceProxy.getAddressBookItemListCompleted
                        += new EventHandler<getAddressBookItemListCompletedEventArgs>(ServiceProxy_getAddressBookItemListCompleted);
            ServiceProxy.addMailAddressCompleted
                        += new EventHandler<addMailAddressCompletedEventArgs>(ServiceProxy_addMailAddressCompleted);
            ServiceProxy.editMailAddressCompleted
                        += new EventHandler<editMailAddressCompletedEventArgs>(ServiceProxy_editMailAddressCompleted);
            ServiceProxy.deleteMailAddressCompleted
                        += new EventHandler<deleteMailAddressCompletedEventArgs>(ServiceProxy_deleteMailAddressCompleted);
            ServiceProxy.addMailGroupCompleted
                        += new EventHandler<addMailGroupCompletedEventArgs>(ServiceProxy_addMailGroupCompleted);
            ServiceProxy.editMailGroupCompleted
                        += new EventHandler<editMailGroupCompletedEventArgs>(ServiceProxy_editMailGroupCompleted);
            ServiceProxy.deleteMailGroupCompleted
                        += new EventHandler<deleteMailGroupCompletedEventArgs>(ServiceProxy_deleteMailGroupCompleted);
            ServiceProxy.saveAddressBookCompleted
                        += new EventHandler<saveAddressBookCompletedEventArgs>(ServiceProxy_saveAddressBookCompleted);
            ServiceProxy.restoreAddressBookCompleted
                        += new EventHandler<restoreAddressBookCompletedEventArgs>(ServiceProxy_restoreAddressBookCompleted);
            ServiceProxy.getSendMailListCompleted
                        += new EventHandler<getSendMailListCompletedEventArgs>(ServiceProxy_getSendMailListCompleted);
            ServiceProxy.deleteSendMailCompleted
                        += new EventHandler<deleteSendMailCompletedEventArgs>(ServiceProxy_deleteSendMailCompleted);
            ServiceProxy.releaseSendMailCompleted
                        += new EventHandler<releaseSendMailCompletedEventArgs>(ServiceProxy_releaseSendMailCompleted);
            ServiceProxy.getReceiveMailListCompleted
                        += new EventHandler<getReceiveMailListCompletedEventArgs>(ServiceProxy_getReceiveMailListCompleted);
            ServiceProxy.submitReceiveMailCompleted
                        += new EventHandler<submitReceiveMailCompletedEventArgs>(ServiceProxy_submitReceiveMailCompleted);
            ServiceProxy.receiveMailCompleted
                        += new EventHandler<receiveMailCompletedEventArgs>(ServiceProxy_receiveMailCompleted);
            ServiceProxy.deleteReceiveMailCompleted
                        += new EventHandler<deleteReceiveMailCompletedEventArgs>(ServiceProxy_deleteReceiveMailCompleted);
            ServiceProxy.getReceiveMailPropsCompleted
                        += new EventHandler<getReceiveMailPropsCompletedEventArgs>(ServiceProxy_getReceiveMailPropsCompleted);
        }

        /// <summary>
        /// The callback travels as the async user state rather than in a field, so overlapping
        /// calls each get their own callback back in the handler. The callback receives the result
        /// code, then the address list and the group list.
        /// </summary>
        public void GetAddressBookItemList(Action<ServiceResult, PropArray, PropArray> callback)
        {
            // The proxy call is wrapped in a lambda instead of invoked directly, so
            // RetryableServiceProxy holds something it can call again. The key here is the same
            // one the completion handler passes to stop.
            RetryableServiceProxy.start("BoxService_getAddressBookItemList",
                () => ServiceProxy.getAddressBookItemListAsync(callback));
        }

        private void ServiceProxy_getAddressBookItemListCompleted(object sender, getAddressBookItemListCompletedEventArgs e)
        {
            // stop runs first, before the error check, so the call under this key is ended on both
            // the success and the failure path and before the callback runs.
            RetryableServiceProxy.stop("BoxService_getAddressBookItemList");
            // The cast relies on the user state set in GetAddressBookItemList; "as" yields null if
            // the state has any other type.
            var callback = e.UserState as Action<ServiceResult, PropArray, PropArray>;
            // On failure both lists are passed as null, so callers must check the result code
            // before reading them.
            if (e.Error != null) { Logger.Error(e.Error.ToString()); callback(ServiceResult.Error, null, null); return; }
            else { callback(e.Result, e.addressList, e.groupList); }
        }

        /// <summary>
        /// Name, Address and Comment are forwarded unchanged; nothing is checked here, so empty or
        /// null strings reach the service as given.
        /// </summary>
        public void AddMailAddress(string Name, string Address, string Comment, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("BoxService_addMailAddress",
                () => ServiceProxy.addMailAddressAsync(Name, Address, Comment, callback));
        }

        private void ServiceProxy_addMailAddressCompleted(object sender, addMailAddressCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("BoxService_addMailAddress");
            var callback = e.UserState as Action<ServiceResult>;
            // The caller sees only ServiceResult.Error; the exception text goes to the log and not
            // to the callback.
            if (e.Error != null) { Logger.Error(e.Error.ToString()); callback(ServiceResult.Error);  return; }
            else { callback(e.Result); }
        }

        /// <summary>
        /// Takes the same three strings as AddMailAddress and differs only in the proxy method and
        /// the retry key.
        /// </summary>
        public void EditMailAddress(string Name, string Address, string Comment, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("BoxService_editMailAddress",
                () => ServiceProxy.editMailAddressAsync(Name, Address, Comment, callback));
        }

        private void ServiceProxy_editMailAddressCompleted(object sender, editMailAddressCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("BoxService_editMailAddress");
            var callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) { Logger.Error(e.Error.ToString()); callback(ServiceResult.Error); return; }
            else { callback(e.Result); }
        }

        /// <summary>
        /// AddressList carries the group's members as a PropArray that is passed through as-is.
        /// </summary>
        public void AddMailGroup(string Name, PropArray AddressList, string Comment, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("BoxService_addMailGroup",
                () => ServiceProxy.addMailGroupAsync(Name, AddressList, Comment, callback));
        }

        private void ServiceProxy_addMailGroupCompleted(object sender, addMailGroupCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("BoxService_addMailGroup");
            var callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) { Logger.Error(e.Error.ToString()); callback(ServiceResult.Error); return; }
            else { callback(e.Result); }
        }

        /// <summary>
        /// Same arguments as AddMailGroup, but it uses its own proxy method, retry key and
        /// completion handler.
        /// </summary>
        public void EditMailGroup(string Name, PropArray AddressList, string Comment, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("BoxService_editMailGroup",
                () => ServiceProxy.editMailGroupAsync(Name, AddressList, Comment, callback));
        }

        private void ServiceProxy_editMailGroupCompleted(object sender, editMailGroupCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("BoxService_editMailGroup");
            var callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) { Logger.Error(e.Error.ToString()); callback(ServiceResult.Error); return; }
            else { callback(e.Result); }
        }

        /// <summary>
        /// The entry is identified by Name alone, and only a result code comes back.
        /// </summary>
        public void DeleteMailAddress(string Name, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("BoxService_deleteMailAddress",
                () => ServiceProxy.deleteMailAddressAsync(Name, callback));
        }

        private void ServiceProxy_deleteMailAddressCompleted(object sender, deleteMailAddressCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("BoxService_deleteMailAddress");
            var callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) { Logger.Error(e.Error.ToString()); callback(ServiceResult.Error); return; }
            else { callback(e.Result); }
        }

        /// <summary>
        /// Mirrors DeleteMailAddress for groups, with its own key and handler.
        /// </summary>
        public void DeleteMailGroup(string Name, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("BoxService_deleteMailGroup",
                () => ServiceProxy.deleteMailGroupAsync(Name, callback));
        }

        private void ServiceProxy_deleteMailGroupCompleted(object sender, deleteMailGroupCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("BoxService_deleteMailGroup");
            var callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) { Logger.Error(e.Error.ToString()); callback(ServiceResult.Error); return; }
            else { callback(e.Result); }
        }

        /// <summary>
        /// requestID and filePath are forwarded to the service; only a result code comes back, with
        /// no file content.
        /// </summary>
        public void SaveAddressBook(int requestID, string filePath, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("BoxService_saveAddressBook",
                () => ServiceProxy.saveAddressBookAsync(requestID, filePath, callback));
        }

        private void ServiceProxy_saveAddressBookCompleted(object sender, saveAddressBookCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("BoxService_saveAddressBook");
            var callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) { Logger.Error(e.Error.ToString()); callback(ServiceResult.Error); return; }
            else { callback(e.Result); }
        }

        /// <summary>
        /// isOverwrite is forwarded together with requestID and filePath; only a result code comes
        /// back.
        /// </summary>
        public void RestoreAddressBook(int requestID, string filePath, bool isOverwrite, Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("BoxService_restoreAddressBook",
                () => ServiceProxy.restoreAddressBookAsync(requestID, filePath, isOverwrite, callback));
        }

        private void ServiceProxy_restoreAddressBookCompleted(object sender, restoreAddressBookCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("BoxService_restoreAddressBook");
            var callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) { Logger.Error(e.Error.ToString()); callback(ServiceResult.Error); return; }
            else { callback(e.Result); }
        }

        /// <summary>
        /// The sent-mail list arrives through the callback, or null with ServiceResult.Error on
        /// failure.
        /// </summary>
        public void GetSendMailList(Action<ServiceResult, PropArray> callback)
        {
            RetryableServiceProxy.start("BoxService_getSendMailList",
               () => ServiceProxy.getSendMailListAsync(callback));
        }

        private void ServiceProxy_getSendMailListCompleted(object sender, getSendMailListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("BoxService_getSendMailList");
            var callback = e.UserState as Action<ServiceResult, PropArray>;
            if (e.Error != null) { Logger.Error(e.Error.ToString()); callback(ServiceResult.Error, null); return; }
            else { callback(e.Result, e.mailList); }
        }

        /// <summary>
        /// idList names the mails to act on. The callback gets the proxy's uint Result first and
        /// the ServiceResult second, the reverse of the order used by the list callbacks.
        /// </summary>
        public void DeleteSendMail(PropArray idList, Action<uint, ServiceResult> callback)
        {
            RetryableServiceProxy.start("BoxService_deleteSendMail",
                () => ServiceProxy.deleteSendMailAsync(idList, callback));
        }

        private void ServiceProxy_deleteSendMailCompleted(object sender, deleteSendMailCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("BoxService_deleteSendMail");
            var callback = e.UserState as Action<uint, ServiceResult>;
            // On failure the uint is 0, so a 0 can be told apart from a real 0 only by the
            // ServiceResult that comes with it.
            if (e.Error != null) { Logger.Error(e.Error.ToString()); callback(0, ServiceResult.Error); return; }
            else { callback(e.Result, e.result1); }
        }

        /// <summary>
        /// Same arguments and callback shape as DeleteSendMail, with its own key and handler.
        /// </summary>
        public void ReleaseSendMail(PropArray idList, Action<uint, ServiceResult> callback)
        {
            RetryableServiceProxy.start("BoxService_releaseSendMail",
                () => ServiceProxy.releaseSendMailAsync(idList, callback));
        }

        private void ServiceProxy_releaseSendMailCompleted(object sender, releaseSendMailCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("BoxService_releaseSendMail");
            var callback = e.UserState as Action<uint, ServiceResult>;
            if (e.Error != null) { Logger.Error(e.Error.ToString()); callback(0, ServiceResult.Error); return; }
            else { callback(e.Result, e.result1); }
        }

        /// <summary>
        /// Mirrors GetSendMailList for received mail: the list, or null with ServiceResult.Error.
        /// </summary>
        public void GetReceiveMailList(Action<ServiceResult, PropArray> callback)
        {
            RetryableServiceProxy.start("BoxService_getReceiveMailList",
                () => ServiceProxy.getReceiveMailListAsync(callback));
        }

        private void ServiceProxy_getReceiveMailListCompleted(object sender, getReceiveMailListCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("BoxService_getReceiveMailList");
            var callback = e.UserState as Action<ServiceResult, PropArray>;
            if (e.Error != null) { Logger.Error(e.Error.ToString()); callback(ServiceResult.Error, null); return; }
            else { callback(e.Result, e.mailList); }
        }

        /// <summary>
        /// Takes no arguments and returns only a result code; no mail list comes back with it.
        /// </summary>
        public void ReceiveMail(Action<ServiceResult> callback)
        {
            RetryableServiceProxy.start("BoxService_receiveMail",
                () => ServiceProxy.receiveMailAsync(callback));
        }

        private void ServiceProxy_receiveMailCompleted(object sender, receiveMailCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("BoxService_receiveMail");
            var callback = e.UserState as Action<ServiceResult>;
            if (e.Error != null) { Logger.Error(e.Error.ToString()); callback(ServiceResult.Error); return; }
            else { callback(e.Result); }
        }

        /// <summary>
        /// Same shape as DeleteSendMail: the uint comes first, and it is 0 when the call failed.
        /// </summary>
        public void DeleteReceiveMail(PropArray idList, Action<uint, ServiceResult> callback)
        {
            RetryableServiceProxy.start("BoxService_deleteReceiveMail",
                () => ServiceProxy.deleteReceiveMailAsync(idList, callback));
        }

        private void ServiceProxy_deleteReceiveMailCompleted(object sender, deleteReceiveMailCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("BoxService_deleteReceiveMail");
            var callback = e.UserState as Action<uint, ServiceResult>;
            if (e.Error != null) { Logger.Error(e.Error.ToString()); callback(0, ServiceResult.Error); return; }
            else { callback(e.Result, e.result1); }
        }

        /// <summary>
        /// id selects one received mail. Its properties come back as a PropDict, or as null with
        /// ServiceResult.Error.
        /// </summary>
        public void GetReceiveMailProps(uint id, Action<ServiceResult, PropDict> callback)
        {
            RetryableServiceProxy.start("BoxService_getReceiveMailProps",
                () => ServiceProxy.getReceiveMailPropsAsync(id, callback));
        }

        private void ServiceProxy_getReceiveMailPropsCompleted(object sender, getReceiveMailPropsCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("BoxService_getReceiveMailProps");
            var callback = e.UserState as Action<ServiceResult, PropDict>;
            if (e.Error != null) { Logger.Error(e.Error.ToString()); callback(ServiceResult.Error, null); return; }
            else { callback(e.Result, e.props); }
        }

        /// <summary>
        /// The public name differs from the proxy operation, and the retry key and handler both use
        /// submitReceiveMail. vpName, isPrintContents and trayNo are forwarded unchanged along with
        /// the id list.
        /// </summary>
        public void SubmitAsJob(PropArray idList, string vpName, bool isPrintContents, uint trayNo, Action<uint, ServiceResult> callback)
        {
            RetryableServiceProxy.start("BoxService_submitReceiveMail",
                () => ServiceProxy.submitReceiveMailAsync(idList, vpName, isPrintContents, trayNo, callback));
        }

        private void ServiceProxy_submitReceiveMailCompleted(object sender, submitReceiveMailCompletedEventArgs e)
        {
            RetryableServiceProxy.stop("BoxService_submitReceiveMail");

            var callback = e.UserState as Action<uint, ServiceResult>;
            // As with the other id-list calls, a failed submit reports 0 with ServiceResult.Error.
            if (e.Error != null) { Logger.Error(e.Error.ToString()); callback(0, ServiceResult.Error); return; }
            else { callback(e.Result, e.result1); }
        }
    }
}
