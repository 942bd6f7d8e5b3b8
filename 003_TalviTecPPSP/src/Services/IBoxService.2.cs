/*
 * Declares an asynchronous mailbox contract in which every operation returns void and reports its
 * outcome through a callback carrying a ServiceResult, sometimes with PropArray or PropDict data.
 * Address-book calls add, edit and delete addresses or groups by name, and save or restore the
 * whole book against a file path. Mail calls list, receive, delete and release messages, read one
 * message's properties, and submit received mail as print jobs. Results exist only inside the
 * callback, never as return values.
 */
using System;
using System.Diagnostics.Contracts;

using TalviTec.PPSP.Services.Attrs;
using TalviTec.PPSP.Services.Mocks;
using TalviTec.PPSP.Services.Impls;

using TalviTec.PPSP.Portability;

using ServiceResult = TalviTec.PPSP.PrintService.ServiceResult;
using PropArray = TalviTec.PPSP.PrintService.PropArray;
using PropDict = TalviTec.PPSP.PrintService.PropDict;

namespace TalviTec.PPSP.Services
{
  [ServiceMock(typeof(BoxServiceMock))]
  [ServiceImpl(typeof(BoxServiceImpl))]
  public interface IBoxService {
    // Address
    void GetAddressBookItemList(Action<ServiceResult, PropArray, PropArray> callback);
    void AddMailAddress(string Name, string Address, string Comment, Action<ServiceResult> callback);
    void EditMailAddress(string Name, string Address, string Comment, Action<ServiceResult> callback);
    void AddMailGroup(string Name, PropArray AddressList, string Comment, Action<ServiceResult> callback);
    void EditMailGroup(string Name, PropArray AddressList, string Comment, Action<ServiceResult> callback);
    void DeleteMailAddress(string Name, Action<ServiceResult> callback);
    void DeleteMailGroup(string Name, Action<ServiceResult> callback);

    /// <summary>
    /// Only save and restore take a requestID, so these file operations carry a caller-chosen
    /// identifier besides the callback.
    /// </summary>
    void SaveAddressBook(int requestID, string filePath, Action<ServiceResult> callback);
    void RestoreAddressBook(int requestID, string filePath, bool isOverwrite, Action<ServiceResult> callback);
  

    // Receive & Send mail
    void GetSendMailList(Action<ServiceResult, PropArray> callback);
    /// <summary>
    /// Calls that take an idList report through a callback passing a uint ahead of the
    /// ServiceResult.
    /// </summary>
    void DeleteSendMail(PropArray idList, Action<uint, ServiceResult> callback);
    void ReleaseSendMail(PropArray idList, Action<uint, ServiceResult> callback);
    void GetReceiveMailList(Action<ServiceResult, PropArray> callback);
    void ReceiveMail(Action<ServiceResult> callback);
    void DeleteReceiveMail(PropArray idList, Action<uint, ServiceResult> callback);
    void GetReceiveMailProps(uint id, Action<ServiceResult, PropDict> callback);
    void SubmitAsJob(PropArray idList, string vpName, bool isPrintContents, uint trayNo, Action<uint, ServiceResult> callback);
      
  }
}
