using System;
using System.Collections.ObjectModel;
using PPSPEventArgs = TalviTec.PPSP.Services.ServerEventArgs;
using TalviTec.PPSP.Services.Attrs;
using TalviTec.PPSP.Services.Mocks;
using TalviTec.PPSP.Services.Impls;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;


#if !__MOCK__
#endif

namespace TalviTec.PPSP.Services
{
    #pragma warning disable 612, 618
    [ServiceImpl(typeof(GeneralServiceImpl))]
    [ServiceMock(typeof(GeneralServiceMock))]
    public interface IGeneralService
    {
        void GetVersionInfo(PropDict propDict, Action<ServiceResult, PropDict> callback);

        void GetAllPlatformInfo(PropDict paramDict, Action<ServiceResult, PropDict> callback);
        void GetPlatformInfo(ClientType clientType, Action<ServiceResult, PropDict> callback);
        void GetLicenseList(Action<ServiceResult, PropArray> callback);
        void DeleteAllPlatformResponseInfo(Action<ServiceResult> result);

        void WriteClientLog(ServerLoggingLevel level, string user, string text);
        void AddConsoleLog(string section, uint msgNum, PropArray param, Action<ServiceResult> callback);

        void Logon(string username, string password, Action<ServiceResult, uint> callback);
        void AutoLogon(string username, Action<ServiceResult, uint> callback);

        void Logoff(Action<ServiceResult> callback);
        void AddUser(string username, string password, uint auth,
            string comment, PropArray groupList, Action<ServiceResult> callback);
        void EditUser(string username, string password, uint auth,
            string comment, PropArray groupList, Action<ServiceResult> callback);
        void RemoveUser(string username, Action<ServiceResult> callback);
        void ChangeUserPassword(string username, string oldPassword, string newPassword, string comment, Action<ServiceResult> callback);
        void GetUserList(Action<PropArray, ServiceResult> callback);

        void GetUserGroupList(Action<PropArray, ServiceResult> callback);
        void SetUserGroup(PropDict props, Action<ServiceResult> callback);
        void RemoveUserGroup(string username, Action<ServiceResult> callback);
        
        void ExitUI(int clientUniqueId, Action<ServiceResult> callback);
        void RestartService(Action<ServiceResult> callback);
        void RestartServer(Action<ServiceResult> callback);
        void ShutdownServer(Action<ServiceResult> callback);

        void CollectUnitConfig(Action<ulong, PropArray, ServiceResult> callback);
        void ChangeUnitConfig(ulong infoVersion, PropArray unitList, Action<ServiceResult> callback);
        void SetUnitSearchHost(string address, uint type, uint autoSearch, string comment, Action<ServiceResult> callback);
        void RemoveUnitSearchHost(string address, Action<ServiceResult> callback);
        void GetUnitSearchHostList(Action<PropArray, ServiceResult> callback);

        void SendReplyMessage(PropDict replyDict, Action<ServiceResult> callback);
        void SendErrorReply(PropDict replyDict, Action<ServiceResult> callback);
        void GetReplyMessageList(Action<PropArray, ServiceResult> callback);


        void GetExistingConsoleLogEvents(Action<ServerEvent[], ServiceResult> callback);

        void SaveConsoleLog(PropDict props, Action<PropDict, ServiceResult> callback);

        void GetGatewayStatus(Action<ServiceResult, PropArray> callback);

        // PPSP-998 Begin
        void GetAuthenticationInfo(Action<ServiceResult, PropDict> callback);
        void SetAuthenticationInfo(PropDict props, Action<ServiceResult> callback);
        // PPSP-998 End

        // PPSP-1019 Begin
        void GetPrinterAddressInfo(ObservableCollection<int> iotIdCollection, Action<ServiceResult, PropArray> callback);
        void SetPrinterAddressInfo(PropArray pArray, Action<ServiceResult> callback);
        // PPSP-1019 End

        // PPSP-999 Begin
        void GetDfeSettingsInfo(Action<ServiceResult, PropDict> callback);
        void SetDfeSettingsInfo(PropDict props, Action<ServiceResult> callback);
        // PPSP-999 End

        // PPSP-989 Begin
        void GetDfeNetworkSettingsInfo(Action<ServiceResult, PropArray> callback);
        void SetDfeNetworkSettingsInfo(PropArray pArray, Action<ServiceResult> callback);
        // PPSP-989 End

        // PPSP-1000 Begin
        void GetFtpSettingsInfo(Action<ServiceResult, PropDict, PropArray, PropArray> callback);
        void SetFtpSettingsInfo(PropDict props, PropArray array1, PropArray array2, Action<ServiceResult> callback);
        // PPSP-1000 End

        // PPSP-1002 Begin
        void GetWorkingFolderSettingsInfo(Action<ServiceResult, PropDict> callback);
        void SetWorkingFolderSettingsInfo(PropDict props, Action<ServiceResult> callback);
        // PPSP-1002 End

        // PPSP-1065 Begin
        void GetServerCommunicationSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback);
        void SetServerCommunicationSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback);
        // PPSP-1065 End

        // PPSP-848 Begin
        void GetJdfNetworkSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback);
        void SetJdfNetworkSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback);
        // PPSP-848 End

        // PPSP-954 Begin
        void GetSnmpSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback);
        void SetSnmpSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback);
        // PPSP-954 End

        // PPSP-953 Begin
        void GetLprSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback);
        void SetLprSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback);
        // PPSP-953 End

        // PPSP-847 Begin
        void GetIppSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback);
        void SetIppSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback);
        // PPSP-847 End

        // PPSP-978 Begin
        void GetBonjourSettingsInfo(Action<ServiceResult, PropDict> callback);
        void SetBonjourSettingsInfo(PropDict props, Action<ServiceResult> callback);
        // PPSP-978 End
        
        // PPSP-844 Begin
        void GetIpdsSettingsInfo(Action<ServiceResult, PropDict, PropArray> callback);
        void SetIpdsSettingsInfo(PropArray array, Action<ServiceResult> callback);
        void AddIpdsSettingsInfo(PropDict props, Action<ServiceResult> callback);
        void EditIpdsSettingsInfo(PropDict props, Action<ServiceResult> callback);
        void DeleteIpdsSettingsInfo(string name, Action<ServiceResult> callback);
        // PPSP-844 End

        // PPSP-849 Begin
        void GetAppleTalkSettingsInfo(Action<ServiceResult, PropDict, PropArray, PropArray> callback);
        void SetAppleTalkSettingsInfo(PropDict props, PropArray array, Action<ServiceResult> callback);
        // PPSP-849 End

        // PPSP-797 Begin
        void GetLogonModeSettingsInfo(Action<ServiceResult, PropDict> callback);
        void SetLogonModeSettingsInfo(PropDict props, Action<ServiceResult> callback);
        // PPSP-797 End

        // PPSP-883 Begin
        void GetJobLogSettingInfo(Action<ServiceResult, PropDict> callback);
        void GetDefaultJobLogSettingInfo(Action<ServiceResult, PropDict> callback);
        void SetJobLogSettingInfo(PropDict props, Action<ServiceResult> callback);
        // PPSP-883 End

        // PPSP-880 Begin
        void GetScreenSettingsInfo(Action<ServiceResult, PropDict> callback);
        void GetDefaultScreenSettingsInfo(Action<ServiceResult, PropDict> callback);
        void SetScreenSettingsInfo(PropDict props, Action<ServiceResult> callback);
        // PPSP-880 End

        // PPSP-793 Begin
        void GetJobSettingInfo(Action<ServiceResult, PropDict> callback);
        void GetDefaultJobSettingInfo(Action<ServiceResult, PropDict> callback);
        void SetJobSettingInfo(PropDict props, Action<ServiceResult> callback);
        // PPSP-793 End

        // PPSP-1020 Begin
        void GetPrinterPreferenceInfo(ObservableCollection<int> iotIdCollection, Action<ServiceResult, PropArray> callback);
        void GetDefaultPrinterPreferenceInfo(int iotId, Action<ServiceResult, PropDict> callback);
        void SetPrinterPreferenceInfo(PropArray pArray, Action<ServiceResult> callback);
        // PPSP-1020 End

        // PPSP-840 Begin
        void GetMailServerInfo(Action<ServiceResult, PropDict> callback);
        void SetMailServerInfo(PropDict props, Action<ServiceResult> callback);
        // PPSP-840 End

        // PPSP-839 Begin
        void GetSendMailInfo(Action<ServiceResult, PropDict> callback);
        void GetDefaultSendMailInfo(Action<ServiceResult, PropDict> callback);
        void SetSendMailInfo(PropDict props, Action<ServiceResult> callback);
        // PPSP-839 End

        // PPSP-1014 Begin
        void GetReceiveMailInfo(Action<ServiceResult, PropDict, PropArray> callback);
        void GetDefaultReceiveMailInfo(Action<ServiceResult, PropDict, PropArray> callback);
        void SetReceiveMailInfo(PropDict props, PropArray array, Action<ServiceResult> callback);
        // PPSP-1014 End

        // PPSP-1008 Begin
        void GetScanSettingsInfo(Action<ServiceResult, PropDict> callback);
        void GetDefaultScanSettingsInfo(Action<ServiceResult, PropDict> callback);
        void SetScanSettingsInfo(PropDict props, Action<ServiceResult> callback);
        // PPSP-1008 End

        // PPSP-995 Begin
        void GetInkEstimationSettingsInfo(Action<ServiceResult, PropDict> callback);
        void GetDefaultInkEstimationSettingsInfo(Action<ServiceResult, PropDict> callback);
        void SetInkEstimationSettingsInfo(PropDict props, Action<ServiceResult> callback);
        // PPSP-995 End

        void GetMultiJobProcessMode(Action<ServiceResult, PropDict> callback);
        
        void GetDefaultInfo(PropDict props, Action<PropDict, ServiceResult> callback);

        void GetUserInfo(PropDict props, Action<PropDict, ServiceResult> callback);
        void SetUserInfo(PropDict props, Action<PropDict, ServiceResult> callback);

        // PPSP-728 Begin
        void GetPatliteList(Action<PropArray, ServiceResult> callback);
        void AddPatlite(string addr, uint port, bool enabled, uint iotId, Action<ServiceResult> callback);
        void EditPatlite(string addr, uint port, bool enabled, uint iotId, Action<ServiceResult> callback);
        void RemovePalite(string addr, Action<ServiceResult> callback);
        // PPSP-728 End

        // PPSP-419 Begin
        void RemoveFileForce(string filePath, Action<ServiceResult> callback);
        // PPSP-419 End
        //PPSP_3.1_R02_contract Update_Start
        void notifyJobErrorRequest(Action<ServiceResult> callback);
        //PPSP_3.1_R02_contract Update_End

    }
    #pragma warning restore 612, 618
}
