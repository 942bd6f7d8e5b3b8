using System;

using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.Attrs;
using TalviTec.PPSP.Services.Impls;
using TalviTec.PPSP.Services.Mocks;

namespace TalviTec.PPSP.Services
{
    /// <summary>
    /// Calls go to BoxServiceImpl, with BoxServiceMock available in its place, so every member
    /// added here must be implemented in both types.
    /// </summary>
    [ServiceImpl(typeof(BoxServiceImpl))]
    [ServiceMock(typeof(BoxServiceMock))]
    public interface IBoxService
    {
        void GetAddressBookItemList(Action<ServiceResult, PropArray, PropArray> callback);
        void AddMailAddress(string Name, string Address, string Comment, Action<ServiceResult> callback);
        void EditMailAddress(string Name, string Address, string Comment, Action<ServiceResult> callback);
        void AddMailGroup(string Name, PropArray AddressList, string Comment, Action<ServiceResult> callback);
        void EditMailGroup(string Name, PropArray AddressList, string Comment, Action<ServiceResult> callback);
        void DeleteMailAddress(string Name, Action<ServiceResult> callback);
        void DeleteMailGroup(string Name, Action<ServiceResult> callback);
        void SaveAddressBook(int requestID, string filePath, Action<ServiceResult> callback);
        /// <summary>
        /// isOverwrite chooses whether restored entries replace existing ones; requestID pairs with
        /// the one given to SaveAddressBook.
        /// </summary>
        void RestoreAddressBook(int requestID, string filePath, bool isOverwrite, Action<ServiceResult> callback);
        void GetSendMailList(Action<ServiceResult, PropArray> callback);
        /// <summary>
        /// The callback receives a UInt32 along with the result; with a list of ids this is a
        /// per-item value, so it may be invoked more than once per call.
        /// </summary>
        void DeleteSendMail(PropArray idList, Action<UInt32, ServiceResult> callback);
        void ReleaseSendMail(PropArray idList, Action<UInt32, ServiceResult> callback);
        void GetReceiveMailList(Action<ServiceResult, PropArray> callback);
        void ReceiveMail(Action<ServiceResult> callback);
        void DeleteReceiveMail(PropArray idList, Action<UInt32, ServiceResult> callback);
        void GetReceiveMailProps(UInt32 id, Action<ServiceResult, PropDict> callback);
        /// <summary>
        /// trayNo and vpName apply to every id in idList.
        /// </summary>
        void SubmitAsJob(PropArray idList, string vpName, bool isPrintContents, UInt32 trayNo, Action<UInt32, ServiceResult> callback);
    }
}
