//------------------------------------------------------------------------------
// PrintServicePortType: the operations of the print service that PrintServicePort.cs does not declare.
// The service description (WSDL) of the print server is not in the project: this part is
// regenerated, in the form of the generated proxy, from what PrintServicePortTypeClient calls.
//------------------------------------------------------------------------------
namespace TalviTec.PPSP.PrintService {
    using System;
    
    
    [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    public partial interface PrintServicePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addBuildJobMember", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addBuildJobMemberResponse")]
        ServiceResult addBuildJobMember(int clientID, uint jobId, PropArray jobList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addBuildJobMember", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addBuildJobMemberResponse")]
        System.IAsyncResult BeginaddBuildJobMember(int clientID, uint jobId, PropArray jobList, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndaddBuildJobMember(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addConsoleLog", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addConsoleLogResponse")]
        addConsoleLogResponse addConsoleLog(addConsoleLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addConsoleLog", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addConsoleLogResponse")]
        System.IAsyncResult BeginaddConsoleLog(addConsoleLogRequest request, System.AsyncCallback callback, object asyncState);
        
        addConsoleLogResponse EndaddConsoleLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addFontDisk", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addFontDiskResponse")]
        addFontDiskResponse addFontDisk(addFontDiskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addFontDisk", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addFontDiskResponse")]
        System.IAsyncResult BeginaddFontDisk(addFontDiskRequest request, System.AsyncCallback callback, object asyncState);
        
        addFontDiskResponse EndaddFontDisk(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addFtpServer", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addFtpServerResponse")]
        addFtpServerResponse addFtpServer(addFtpServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addFtpServer", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addFtpServerResponse")]
        System.IAsyncResult BeginaddFtpServer(addFtpServerRequest request, System.AsyncCallback callback, object asyncState);
        
        addFtpServerResponse EndaddFtpServer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addIpdsSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addIpdsSettingsInfoResponse")]
        ServiceResult addIpdsSettingsInfo(PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addIpdsSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addIpdsSettingsInfoResponse")]
        System.IAsyncResult BeginaddIpdsSettingsInfo(PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndaddIpdsSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addJobTag", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addJobTagResponse")]
        addJobTagResponse addJobTag(addJobTagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addJobTag", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addJobTagResponse")]
        System.IAsyncResult BeginaddJobTag(addJobTagRequest request, System.AsyncCallback callback, object asyncState);
        
        addJobTagResponse EndaddJobTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addMailAddress", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addMailAddressResponse")]
        addMailAddressResponse addMailAddress(addMailAddressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addMailAddress", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addMailAddressResponse")]
        System.IAsyncResult BeginaddMailAddress(addMailAddressRequest request, System.AsyncCallback callback, object asyncState);
        
        addMailAddressResponse EndaddMailAddress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addMailGroup", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addMailGroupResponse")]
        addMailGroupResponse addMailGroup(addMailGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addMailGroup", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addMailGroupResponse")]
        System.IAsyncResult BeginaddMailGroup(addMailGroupRequest request, System.AsyncCallback callback, object asyncState);
        
        addMailGroupResponse EndaddMailGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addPatlite", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addPatliteResponse")]
        addPatliteResponse addPatlite(addPatliteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addPatlite", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addPatliteResponse")]
        System.IAsyncResult BeginaddPatlite(addPatliteRequest request, System.AsyncCallback callback, object asyncState);
        
        addPatliteResponse EndaddPatlite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addUser", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addUserResponse")]
        addUserResponse addUser(addUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addUser", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addUserResponse")]
        System.IAsyncResult BeginaddUser(addUserRequest request, System.AsyncCallback callback, object asyncState);
        
        addUserResponse EndaddUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addWinShareFolder", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addWinShareFolderResponse")]
        addWinShareFolderResponse addWinShareFolder(addWinShareFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addWinShareFolder", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/addWinShareFolderResponse")]
        System.IAsyncResult BeginaddWinShareFolder(addWinShareFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        addWinShareFolderResponse EndaddWinShareFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/adjustDeviceLinkProfileByCMYK", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/adjustDeviceLinkProfileByCMYKResponse")]
        adjustDeviceLinkProfileByCMYKResponse adjustDeviceLinkProfileByCMYK(adjustDeviceLinkProfileByCMYKRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/adjustDeviceLinkProfileByCMYK", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/adjustDeviceLinkProfileByCMYKResponse")]
        System.IAsyncResult BeginadjustDeviceLinkProfileByCMYK(adjustDeviceLinkProfileByCMYKRequest request, System.AsyncCallback callback, object asyncState);
        
        adjustDeviceLinkProfileByCMYKResponse EndadjustDeviceLinkProfileByCMYK(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/adjustDeviceLinkProfileByGrid", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/adjustDeviceLinkProfileByGridResponse")]
        adjustDeviceLinkProfileByGridResponse adjustDeviceLinkProfileByGrid(adjustDeviceLinkProfileByGridRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/adjustDeviceLinkProfileByGrid", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/adjustDeviceLinkProfileByGridResponse")]
        System.IAsyncResult BeginadjustDeviceLinkProfileByGrid(adjustDeviceLinkProfileByGridRequest request, System.AsyncCallback callback, object asyncState);
        
        adjustDeviceLinkProfileByGridResponse EndadjustDeviceLinkProfileByGrid(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/assignCalibToStock", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/assignCalibToStockResponse")]
        assignCalibToStockResponse assignCalibToStock(assignCalibToStockRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/assignCalibToStock", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/assignCalibToStockResponse")]
        System.IAsyncResult BeginassignCalibToStock(assignCalibToStockRequest request, System.AsyncCallback callback, object asyncState);
        
        assignCalibToStockResponse EndassignCalibToStock(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/assignCalibToTray", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/assignCalibToTrayResponse")]
        assignCalibToTrayResponse assignCalibToTray(assignCalibToTrayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/assignCalibToTray", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/assignCalibToTrayResponse")]
        System.IAsyncResult BeginassignCalibToTray(assignCalibToTrayRequest request, System.AsyncCallback callback, object asyncState);
        
        assignCalibToTrayResponse EndassignCalibToTray(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/assignTemplateQueues", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/assignTemplateQueuesResponse")]
        PPSP.PrintService.assignTemplateQueuesResponse assignTemplateQueues(PPSP.PrintService.assignTemplateQueuesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/assignTemplateQueues", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/assignTemplateQueuesResponse")]
        System.IAsyncResult BeginassignTemplateQueues(PPSP.PrintService.assignTemplateQueuesRequest request, System.AsyncCallback callback, object asyncState);
        
        PPSP.PrintService.assignTemplateQueuesResponse EndassignTemplateQueues(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/autoLogon", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/autoLogonResponse")]
        autoLogonResponse autoLogon(autoLogonRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/autoLogon", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/autoLogonResponse")]
        System.IAsyncResult BeginautoLogon(autoLogonRequest request, System.AsyncCallback callback, object asyncState);
        
        autoLogonResponse EndautoLogon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/BegineditDeviceLinkProfileProperty", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/BegineditDeviceLinkProfilePropertyResponse")]
        IAsyncResult BegineditDeviceLinkProfileProperty(PropDict profileDict, AsyncCallback callback, object asyncState);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/BegingetCMYKDLPDataFormat", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/BegingetCMYKDLPDataFormatResponse")]
        IAsyncResult BegingetCMYKDLPDataFormat(PropDict profileDict, AsyncCallback callback, object asyncState);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/BegingetFeedBackInfoData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/BegingetFeedBackInfoDataResponse")]
        IAsyncResult BegingetFeedBackInfoData(PropDict paramDict, AsyncCallback callback, object asyncState);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/BegingetFeedBackProfileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/BegingetFeedBackProfileListResponse")]
        IAsyncResult BegingetFeedBackProfileList(PropDict paramDict, AsyncCallback callback, object asyncState);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/BeginmakeCMYKDeviceLinkProfileFBDifference", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/BeginmakeCMYKDeviceLinkProfileFBDifferenceResponse")]
        IAsyncResult BeginmakeCMYKDeviceLinkProfileFBDifference(PropDict paramDict, AsyncCallback callback, object asyncState);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/BeginrivGetProfilePathInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/BeginrivGetProfilePathInfoResponse")]
        IAsyncResult BeginrivGetProfilePathInfo(PropDict jobInfoDict, AsyncCallback callback, object asyncState);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calcInputOutputCMYK", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calcInputOutputCMYKResponse")]
        calcInputOutputCMYKResponse calcInputOutputCMYK(calcInputOutputCMYKRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calcInputOutputCMYK", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calcInputOutputCMYKResponse")]
        System.IAsyncResult BegincalcInputOutputCMYK(calcInputOutputCMYKRequest request, System.AsyncCallback callback, object asyncState);
        
        calcInputOutputCMYKResponse EndcalcInputOutputCMYK(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calcOutputCMYK", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calcOutputCMYKResponse")]
        calcOutputCMYKResponse calcOutputCMYK(calcOutputCMYKRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calcOutputCMYK", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calcOutputCMYKResponse")]
        System.IAsyncResult BegincalcOutputCMYK(calcOutputCMYKRequest request, System.AsyncCallback callback, object asyncState);
        
        calcOutputCMYKResponse EndcalcOutputCMYK(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calcUICalibLutPreCheck", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calcUICalibLutPreCheckResponse")]
        calcUICalibLutPreCheckResponse calcUICalibLutPreCheck(calcUICalibLutPreCheckRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calcUICalibLutPreCheck", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calcUICalibLutPreCheckResponse")]
        System.IAsyncResult BegincalcUICalibLutPreCheck(calcUICalibLutPreCheckRequest request, System.AsyncCallback callback, object asyncState);
        
        calcUICalibLutPreCheckResponse EndcalcUICalibLutPreCheck(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calcUIScanAdjustParam", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calcUIScanAdjustParamResponse")]
        calcUIScanAdjustParamResponse calcUIScanAdjustParam(calcUIScanAdjustParamRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calcUIScanAdjustParam", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calcUIScanAdjustParamResponse")]
        System.IAsyncResult BegincalcUIScanAdjustParam(calcUIScanAdjustParamRequest request, System.AsyncCallback callback, object asyncState);
        
        calcUIScanAdjustParamResponse EndcalcUIScanAdjustParam(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calcUIScannerAdjustParam", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calcUIScannerAdjustParamResponse")]
        calcUIScannerAdjustParamResponse calcUIScannerAdjustParam(calcUIScannerAdjustParamRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calcUIScannerAdjustParam", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calcUIScannerAdjustParamResponse")]
        System.IAsyncResult BegincalcUIScannerAdjustParam(calcUIScannerAdjustParamRequest request, System.AsyncCallback callback, object asyncState);
        
        calcUIScannerAdjustParamResponse EndcalcUIScannerAdjustParam(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibACQSPrintChartStart", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibACQSPrintChartStartResponse")]
        calibACQSPrintChartStartResponse calibACQSPrintChartStart(calibACQSPrintChartStartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibACQSPrintChartStart", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibACQSPrintChartStartResponse")]
        System.IAsyncResult BegincalibACQSPrintChartStart(calibACQSPrintChartStartRequest request, System.AsyncCallback callback, object asyncState);
        
        calibACQSPrintChartStartResponse EndcalibACQSPrintChartStart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibFWAPrintChartStart", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibFWAPrintChartStartResponse")]
        calibFWAPrintChartStartResponse calibFWAPrintChartStart(calibFWAPrintChartStartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibFWAPrintChartStart", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibFWAPrintChartStartResponse")]
        System.IAsyncResult BegincalibFWAPrintChartStart(calibFWAPrintChartStartRequest request, System.AsyncCallback callback, object asyncState);
        
        calibFWAPrintChartStartResponse EndcalibFWAPrintChartStart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibPlatenPrintChartStart", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibPlatenPrintChartStartResponse")]
        calibPlatenPrintChartStartResponse calibPlatenPrintChartStart(calibPlatenPrintChartStartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibPlatenPrintChartStart", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibPlatenPrintChartStartResponse")]
        System.IAsyncResult BegincalibPlatenPrintChartStart(calibPlatenPrintChartStartRequest request, System.AsyncCallback callback, object asyncState);
        
        calibPlatenPrintChartStartResponse EndcalibPlatenPrintChartStart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibPrintChartStart", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibPrintChartStartResponse")]
        calibPrintChartStartResponse calibPrintChartStart(calibPrintChartStartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibPrintChartStart", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibPrintChartStartResponse")]
        System.IAsyncResult BegincalibPrintChartStart(calibPrintChartStartRequest request, System.AsyncCallback callback, object asyncState);
        
        calibPrintChartStartResponse EndcalibPrintChartStart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibrationCheckPrint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibrationCheckPrintResponse")]
        calibrationCheckPrintResponse calibrationCheckPrint(calibrationCheckPrintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibrationCheckPrint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibrationCheckPrintResponse")]
        System.IAsyncResult BegincalibrationCheckPrint(calibrationCheckPrintRequest request, System.AsyncCallback callback, object asyncState);
        
        calibrationCheckPrintResponse EndcalibrationCheckPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibSaveLutFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibSaveLutFileResponse")]
        calibSaveLutFileResponse calibSaveLutFile(calibSaveLutFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibSaveLutFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibSaveLutFileResponse")]
        System.IAsyncResult BegincalibSaveLutFile(calibSaveLutFileRequest request, System.AsyncCallback callback, object asyncState);
        
        calibSaveLutFileResponse EndcalibSaveLutFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibSaveTargetFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibSaveTargetFileResponse")]
        calibSaveTargetFileResponse calibSaveTargetFile(calibSaveTargetFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibSaveTargetFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibSaveTargetFileResponse")]
        System.IAsyncResult BegincalibSaveTargetFile(calibSaveTargetFileRequest request, System.AsyncCallback callback, object asyncState);
        
        calibSaveTargetFileResponse EndcalibSaveTargetFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibStartCalc", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibStartCalcResponse")]
        calibStartCalcResponse calibStartCalc(calibStartCalcRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibStartCalc", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/calibStartCalcResponse")]
        System.IAsyncResult BegincalibStartCalc(calibStartCalcRequest request, System.AsyncCallback callback, object asyncState);
        
        calibStartCalcResponse EndcalibStartCalc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/canAddBuildJobMember", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/canAddBuildJobMemberResponse")]
        PropDict canAddBuildJobMember(out ServiceResult status, uint jobId, PropArray jobList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/canAddBuildJobMember", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/canAddBuildJobMemberResponse")]
        System.IAsyncResult BegincanAddBuildJobMember(uint jobId, PropArray jobList, System.AsyncCallback callback, object asyncState);
        
        PropDict EndcanAddBuildJobMember(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelAdjustCMYKTarget", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelAdjustCMYKTargetResponse")]
        cancelAdjustCMYKTargetResponse cancelAdjustCMYKTarget(cancelAdjustCMYKTargetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelAdjustCMYKTarget", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelAdjustCMYKTargetResponse")]
        System.IAsyncResult BegincancelAdjustCMYKTarget(cancelAdjustCMYKTargetRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelAdjustCMYKTargetResponse EndcancelAdjustCMYKTarget(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelBackup", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelBackupResponse")]
        ServiceResult cancelBackup();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelBackup", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelBackupResponse")]
        System.IAsyncResult BegincancelBackup(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndcancelBackup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCalibACQS", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCalibACQSResponse")]
        cancelCalibACQSResponse cancelCalibACQS(cancelCalibACQSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCalibACQS", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCalibACQSResponse")]
        System.IAsyncResult BegincancelCalibACQS(cancelCalibACQSRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelCalibACQSResponse EndcancelCalibACQS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCalibILS", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCalibILSResponse")]
        cancelCalibILSResponse cancelCalibILS(cancelCalibILSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCalibILS", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCalibILSResponse")]
        System.IAsyncResult BegincancelCalibILS(cancelCalibILSRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelCalibILSResponse EndcancelCalibILS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCalibPlaten", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCalibPlatenResponse")]
        cancelCalibPlatenResponse cancelCalibPlaten(cancelCalibPlatenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCalibPlaten", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCalibPlatenResponse")]
        System.IAsyncResult BegincancelCalibPlaten(cancelCalibPlatenRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelCalibPlatenResponse EndcancelCalibPlaten(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCollectJobInkEstimation", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCollectJobInkEstimationResponse")]
        ServiceResult cancelCollectJobInkEstimation(ref PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCollectJobInkEstimation", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCollectJobInkEstimationResponse")]
        System.IAsyncResult BegincancelCollectJobInkEstimation(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndcancelCollectJobInkEstimation(ref PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/CancelCreateJobResource", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/CancelCreateJobResourceResponse")]
        ResourceResult CancelCreateJobResource(int type, PropDict paramDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/CancelCreateJobResource", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/CancelCreateJobResourceResponse")]
        System.IAsyncResult BeginCancelCreateJobResource(int type, PropDict paramDict, System.AsyncCallback callback, object asyncState);
        
        ResourceResult EndCancelCreateJobResource(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCreateOutputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCreateOutputProfileResponse")]
        ResourceResult cancelCreateOutputProfile(PropDict paramDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCreateOutputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCreateOutputProfileResponse")]
        System.IAsyncResult BegincancelCreateOutputProfile(PropDict paramDict, System.AsyncCallback callback, object asyncState);
        
        ResourceResult EndcancelCreateOutputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCreateThumbnailImage", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCreateThumbnailImageResponse")]
        ServiceResult cancelCreateThumbnailImage(ref PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCreateThumbnailImage", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelCreateThumbnailImageResponse")]
        System.IAsyncResult BegincancelCreateThumbnailImage(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndcancelCreateThumbnailImage(ref PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelJobResponse")]
        ServiceResult cancelJob(uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelJobResponse")]
        System.IAsyncResult BegincancelJob(uint jobId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndcancelJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelJobLoad", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelJobLoadResponse")]
        ServiceResult cancelJobLoad();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelJobLoad", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelJobLoadResponse")]
        System.IAsyncResult BegincancelJobLoad(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndcancelJobLoad(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelJobSave", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelJobSaveResponse")]
        ServiceResult cancelJobSave();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelJobSave", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelJobSaveResponse")]
        System.IAsyncResult BegincancelJobSave(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndcancelJobSave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelMakeCMYKDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelMakeCMYKDeviceLinkProfileResponse")]
        cancelMakeCMYKDeviceLinkProfileResponse cancelMakeCMYKDeviceLinkProfile(cancelMakeCMYKDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelMakeCMYKDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelMakeCMYKDeviceLinkProfileResponse")]
        System.IAsyncResult BegincancelMakeCMYKDeviceLinkProfile(cancelMakeCMYKDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelMakeCMYKDeviceLinkProfileResponse EndcancelMakeCMYKDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelMakeFormThumbnail", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelMakeFormThumbnailResponse")]
        ServiceResult cancelMakeFormThumbnail(ref PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelMakeFormThumbnail", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelMakeFormThumbnailResponse")]
        System.IAsyncResult BegincancelMakeFormThumbnail(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndcancelMakeFormThumbnail(ref PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelPrintCalibChart", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelPrintCalibChartResponse")]
        cancelPrintCalibChartResponse cancelPrintCalibChart(cancelPrintCalibChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelPrintCalibChart", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelPrintCalibChartResponse")]
        System.IAsyncResult BegincancelPrintCalibChart(cancelPrintCalibChartRequest request, System.AsyncCallback callback, object asyncState);
        
        cancelPrintCalibChartResponse EndcancelPrintCalibChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelPrinter", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelPrinterResponse")]
        ServiceResult cancelPrinter(uint iotId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelPrinter", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelPrinterResponse")]
        System.IAsyncResult BegincancelPrinter(uint iotId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndcancelPrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelPrintJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelPrintJobResponse")]
        ServiceResult cancelPrintJob(uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelPrintJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelPrintJobResponse")]
        System.IAsyncResult BegincancelPrintJob(uint jobId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndcancelPrintJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/CancelResourceSetCopy", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/CancelResourceSetCopyResponse")]
        void CancelResourceSetCopy(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/CancelResourceSetCopy", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/CancelResourceSetCopyResponse")]
        System.IAsyncResult BeginCancelResourceSetCopy(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndCancelResourceSetCopy(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelRestore", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelRestoreResponse")]
        ServiceResult cancelRestore();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelRestore", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelRestoreResponse")]
        System.IAsyncResult BegincancelRestore(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndcancelRestore(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelSaveErrorInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelSaveErrorInfoResponse")]
        ServiceResult cancelSaveErrorInfo();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelSaveErrorInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelSaveErrorInfoResponse")]
        System.IAsyncResult BegincancelSaveErrorInfo(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndcancelSaveErrorInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelSaveJobAnalysisData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelSaveJobAnalysisDataResponse")]
        ServiceResult cancelSaveJobAnalysisData();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelSaveJobAnalysisData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/cancelSaveJobAnalysisDataResponse")]
        System.IAsyncResult BegincancelSaveJobAnalysisData(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndcancelSaveJobAnalysisData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/canCopyBuildJobMember", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/canCopyBuildJobMemberResponse")]
        PropDict canCopyBuildJobMember(out ServiceResult status, uint jobId, PropArray jobList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/canCopyBuildJobMember", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/canCopyBuildJobMemberResponse")]
        System.IAsyncResult BegincanCopyBuildJobMember(uint jobId, PropArray jobList, System.AsyncCallback callback, object asyncState);
        
        PropDict EndcanCopyBuildJobMember(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/canCreateBuildJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/canCreateBuildJobResponse")]
        canCreateBuildJobResponse canCreateBuildJob(canCreateBuildJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/canCreateBuildJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/canCreateBuildJobResponse")]
        System.IAsyncResult BegincanCreateBuildJob(canCreateBuildJobRequest request, System.AsyncCallback callback, object asyncState);
        
        canCreateBuildJobResponse EndcanCreateBuildJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/canMoveBuildJobMember", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/canMoveBuildJobMemberResponse")]
        PropDict canMoveBuildJobMember(out ServiceResult status, PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/canMoveBuildJobMember", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/canMoveBuildJobMemberResponse")]
        System.IAsyncResult BegincanMoveBuildJobMember(PropDict props, System.AsyncCallback callback, object asyncState);
        
        PropDict EndcanMoveBuildJobMember(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/changeFontDisk", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/changeFontDiskResponse")]
        changeFontDiskResponse changeFontDisk(changeFontDiskRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/changeFontDisk", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/changeFontDiskResponse")]
        System.IAsyncResult BeginchangeFontDisk(changeFontDiskRequest request, System.AsyncCallback callback, object asyncState);
        
        changeFontDiskResponse EndchangeFontDisk(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/changeUnitConfig", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/changeUnitConfigResponse")]
        ServiceResult changeUnitConfig(ulong infoVersion, PropArray unitList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/changeUnitConfig", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/changeUnitConfigResponse")]
        System.IAsyncResult BeginchangeUnitConfig(ulong infoVersion, PropArray unitList, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndchangeUnitConfig(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/changeUserPassword", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/changeUserPasswordResponse")]
        changeUserPasswordResponse changeUserPassword(changeUserPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/changeUserPassword", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/changeUserPasswordResponse")]
        System.IAsyncResult BeginchangeUserPassword(changeUserPasswordRequest request, System.AsyncCallback callback, object asyncState);
        
        changeUserPasswordResponse EndchangeUserPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/CheckDBCSLeadByteEx", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/CheckDBCSLeadByteExResponse")]
        CheckDBCSLeadByteExResponse CheckDBCSLeadByteEx(CheckDBCSLeadByteExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/CheckDBCSLeadByteEx", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/CheckDBCSLeadByteExResponse")]
        System.IAsyncResult BeginCheckDBCSLeadByteEx(CheckDBCSLeadByteExRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckDBCSLeadByteExResponse EndCheckDBCSLeadByteEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/checkRscPassword", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/checkRscPasswordResponse")]
        checkRscPasswordResponse checkRscPassword(checkRscPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/checkRscPassword", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/checkRscPasswordResponse")]
        System.IAsyncResult BegincheckRscPassword(checkRscPasswordRequest request, System.AsyncCallback callback, object asyncState);
        
        checkRscPasswordResponse EndcheckRscPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/checkSelectedFileType", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/checkSelectedFileTypeResponse")]
        PropDict checkSelectedFileType(out ResourceResult status, PropDict paramDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/checkSelectedFileType", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/checkSelectedFileTypeResponse")]
        System.IAsyncResult BegincheckSelectedFileType(PropDict paramDict, System.AsyncCallback callback, object asyncState);
        
        PropDict EndcheckSelectedFileType(out ResourceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/clearImpositionSpecialPageSetting", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/clearImpositionSpecialPageSettingResponse")]
        void clearImpositionSpecialPageSetting(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/clearImpositionSpecialPageSetting", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/clearImpositionSpecialPageSettingResponse")]
        System.IAsyncResult BeginclearImpositionSpecialPageSetting(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndclearImpositionSpecialPageSetting(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/collectJobInkEstimation", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/collectJobInkEstimationResponse")]
        ServiceResult collectJobInkEstimation(ref PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/collectJobInkEstimation", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/collectJobInkEstimationResponse")]
        System.IAsyncResult BegincollectJobInkEstimation(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndcollectJobInkEstimation(ref PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/collectPageInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/collectPageInfoResponse")]
        CmsResResult collectPageInfo(PropDict jobInfoDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/collectPageInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/collectPageInfoResponse")]
        System.IAsyncResult BegincollectPageInfo(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState);
        
        CmsResResult EndcollectPageInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/collectUnitConfig", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/collectUnitConfigResponse")]
        ulong collectUnitConfig(out PropArray unitList, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/collectUnitConfig", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/collectUnitConfigResponse")]
        System.IAsyncResult BegincollectUnitConfig(System.AsyncCallback callback, object asyncState);
        
        ulong EndcollectUnitConfig(out PropArray unitList, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/compositeUserAdjustmentCurve", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/compositeUserAdjustmentCurveResponse")]
        compositeUserAdjustmentCurveResponse compositeUserAdjustmentCurve(compositeUserAdjustmentCurveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/compositeUserAdjustmentCurve", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/compositeUserAdjustmentCurveResponse")]
        System.IAsyncResult BegincompositeUserAdjustmentCurve(compositeUserAdjustmentCurveRequest request, System.AsyncCallback callback, object asyncState);
        
        compositeUserAdjustmentCurveResponse EndcompositeUserAdjustmentCurve(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/confirmJobHistoryPassword", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/confirmJobHistoryPasswordResponse")]
        confirmJobHistoryPasswordResponse confirmJobHistoryPassword(confirmJobHistoryPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/confirmJobHistoryPassword", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/confirmJobHistoryPasswordResponse")]
        System.IAsyncResult BeginconfirmJobHistoryPassword(confirmJobHistoryPasswordRequest request, System.AsyncCallback callback, object asyncState);
        
        confirmJobHistoryPasswordResponse EndconfirmJobHistoryPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/confirmJobPassword", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/confirmJobPasswordResponse")]
        confirmJobPasswordResponse confirmJobPassword(confirmJobPasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/confirmJobPassword", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/confirmJobPasswordResponse")]
        System.IAsyncResult BeginconfirmJobPassword(confirmJobPasswordRequest request, System.AsyncCallback callback, object asyncState);
        
        confirmJobPasswordResponse EndconfirmJobPassword(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/confirmPrintCalibStart", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/confirmPrintCalibStartResponse")]
        confirmPrintCalibStartResponse confirmPrintCalibStart(confirmPrintCalibStartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/confirmPrintCalibStart", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/confirmPrintCalibStartResponse")]
        System.IAsyncResult BeginconfirmPrintCalibStart(confirmPrintCalibStartRequest request, System.AsyncCallback callback, object asyncState);
        
        confirmPrintCalibStartResponse EndconfirmPrintCalibStart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/connectNetworkFolder", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/connectNetworkFolderResponse")]
        connectNetworkFolderResponse connectNetworkFolder(connectNetworkFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/connectNetworkFolder", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/connectNetworkFolderResponse")]
        System.IAsyncResult BeginconnectNetworkFolder(connectNetworkFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        connectNetworkFolderResponse EndconnectNetworkFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/continueBackup", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/continueBackupResponse")]
        ServiceResult continueBackup();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/continueBackup", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/continueBackupResponse")]
        System.IAsyncResult BegincontinueBackup(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndcontinueBackup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/continueRestore", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/continueRestoreResponse")]
        continueRestoreResponse continueRestore(continueRestoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/continueRestore", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/continueRestoreResponse")]
        System.IAsyncResult BegincontinueRestore(continueRestoreRequest request, System.AsyncCallback callback, object asyncState);
        
        continueRestoreResponse EndcontinueRestore(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyBuildJobMember", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyBuildJobMemberResponse")]
        ServiceResult copyBuildJobMember(int clientID, uint jobId, PropArray jobList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyBuildJobMember", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyBuildJobMemberResponse")]
        System.IAsyncResult BegincopyBuildJobMember(int clientID, uint jobId, PropArray jobList, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndcopyBuildJobMember(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyColorSubstData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyColorSubstDataResponse")]
        copyColorSubstDataResponse copyColorSubstData(copyColorSubstDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyColorSubstData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyColorSubstDataResponse")]
        System.IAsyncResult BegincopyColorSubstData(copyColorSubstDataRequest request, System.AsyncCallback callback, object asyncState);
        
        copyColorSubstDataResponse EndcopyColorSubstData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyDensityAdjustProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyDensityAdjustProfileResponse")]
        copyDensityAdjustProfileResponse copyDensityAdjustProfile(copyDensityAdjustProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyDensityAdjustProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyDensityAdjustProfileResponse")]
        System.IAsyncResult BegincopyDensityAdjustProfile(copyDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        copyDensityAdjustProfileResponse EndcopyDensityAdjustProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyDeviceLinkProfileResponse")]
        copyDeviceLinkProfileResponse copyDeviceLinkProfile(copyDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyDeviceLinkProfileResponse")]
        System.IAsyncResult BegincopyDeviceLinkProfile(copyDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        copyDeviceLinkProfileResponse EndcopyDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyFeatureCategory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyFeatureCategoryResponse")]
        copyFeatureCategoryResponse copyFeatureCategory(copyFeatureCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyFeatureCategory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyFeatureCategoryResponse")]
        System.IAsyncResult BegincopyFeatureCategory(copyFeatureCategoryRequest request, System.AsyncCallback callback, object asyncState);
        
        copyFeatureCategoryResponse EndcopyFeatureCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyJobResponse")]
        copyJobResponse copyJob(copyJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyJobResponse")]
        System.IAsyncResult BegincopyJob(copyJobRequest request, System.AsyncCallback callback, object asyncState);
        
        copyJobResponse EndcopyJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/CopyPrintResourceProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/CopyPrintResourceProfileResponse")]
        CopyPrintResourceProfileResponse CopyPrintResourceProfile(CopyPrintResourceProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/CopyPrintResourceProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/CopyPrintResourceProfileResponse")]
        System.IAsyncResult BeginCopyPrintResourceProfile(CopyPrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        CopyPrintResourceProfileResponse EndCopyPrintResourceProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copySpecialPages", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copySpecialPagesResponse")]
        copySpecialPagesResponse copySpecialPages(copySpecialPagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copySpecialPages", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copySpecialPagesResponse")]
        System.IAsyncResult BegincopySpecialPages(copySpecialPagesRequest request, System.AsyncCallback callback, object asyncState);
        
        copySpecialPagesResponse EndcopySpecialPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copySpotColorUserTint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copySpotColorUserTintResponse")]
        copySpotColorUserTintResponse copySpotColorUserTint(copySpotColorUserTintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copySpotColorUserTint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copySpotColorUserTintResponse")]
        System.IAsyncResult BegincopySpotColorUserTint(copySpotColorUserTintRequest request, System.AsyncCallback callback, object asyncState);
        
        copySpotColorUserTintResponse EndcopySpotColorUserTint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyTemplate", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyTemplateResponse")]
        copyTemplateResponse copyTemplate(copyTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyTemplate", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyTemplateResponse")]
        System.IAsyncResult BegincopyTemplate(copyTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        copyTemplateResponse EndcopyTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyUserTrcProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyUserTrcProfileResponse")]
        copyUserTrcProfileResponse copyUserTrcProfile(copyUserTrcProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyUserTrcProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/copyUserTrcProfileResponse")]
        System.IAsyncResult BegincopyUserTrcProfile(copyUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        copyUserTrcProfileResponse EndcopyUserTrcProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createAdjustCMYKTarget", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createAdjustCMYKTargetResponse")]
        createAdjustCMYKTargetResponse createAdjustCMYKTarget(createAdjustCMYKTargetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createAdjustCMYKTarget", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createAdjustCMYKTargetResponse")]
        System.IAsyncResult BegincreateAdjustCMYKTarget(createAdjustCMYKTargetRequest request, System.AsyncCallback callback, object asyncState);
        
        createAdjustCMYKTargetResponse EndcreateAdjustCMYKTarget(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createBuildJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createBuildJobResponse")]
        createBuildJobResponse createBuildJob(createBuildJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createBuildJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createBuildJobResponse")]
        System.IAsyncResult BegincreateBuildJob(createBuildJobRequest request, System.AsyncCallback callback, object asyncState);
        
        createBuildJobResponse EndcreateBuildJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createCmsSpotData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createCmsSpotDataResponse")]
        createCmsSpotDataResponse createCmsSpotData(createCmsSpotDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createCmsSpotData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createCmsSpotDataResponse")]
        System.IAsyncResult BegincreateCmsSpotData(createCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState);
        
        createCmsSpotDataResponse EndcreateCmsSpotData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createCMYKDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createCMYKDeviceLinkProfileResponse")]
        createCMYKDeviceLinkProfileResponse createCMYKDeviceLinkProfile(createCMYKDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createCMYKDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createCMYKDeviceLinkProfileResponse")]
        System.IAsyncResult BegincreateCMYKDeviceLinkProfile(createCMYKDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        createCMYKDeviceLinkProfileResponse EndcreateCMYKDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createColorSubstData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createColorSubstDataResponse")]
        createColorSubstDataResponse createColorSubstData(createColorSubstDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createColorSubstData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createColorSubstDataResponse")]
        System.IAsyncResult BegincreateColorSubstData(createColorSubstDataRequest request, System.AsyncCallback callback, object asyncState);
        
        createColorSubstDataResponse EndcreateColorSubstData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createOutputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createOutputProfileResponse")]
        PropDict createOutputProfile(out ResourceResult status, PropDict paramDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createOutputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createOutputProfileResponse")]
        System.IAsyncResult BegincreateOutputProfile(PropDict paramDict, System.AsyncCallback callback, object asyncState);
        
        PropDict EndcreateOutputProfile(out ResourceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createPaletteData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createPaletteDataResponse")]
        createPaletteDataResponse createPaletteData(createPaletteDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createPaletteData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createPaletteDataResponse")]
        System.IAsyncResult BegincreatePaletteData(createPaletteDataRequest request, System.AsyncCallback callback, object asyncState);
        
        createPaletteDataResponse EndcreatePaletteData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createRipData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createRipDataResponse")]
        ServiceResult createRipData(int clientID, uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createRipData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createRipDataResponse")]
        System.IAsyncResult BegincreateRipData(int clientID, uint jobId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndcreateRipData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createRivRipData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createRivRipDataResponse")]
        ServiceResult createRivRipData(PropDict infoDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createRivRipData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createRivRipDataResponse")]
        System.IAsyncResult BegincreateRivRipData(PropDict infoDict, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndcreateRivRipData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createSpotColorUserTint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createSpotColorUserTintResponse")]
        createSpotColorUserTintResponse createSpotColorUserTint(createSpotColorUserTintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createSpotColorUserTint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createSpotColorUserTintResponse")]
        System.IAsyncResult BegincreateSpotColorUserTint(createSpotColorUserTintRequest request, System.AsyncCallback callback, object asyncState);
        
        createSpotColorUserTintResponse EndcreateSpotColorUserTint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createThumbnailImage", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createThumbnailImageResponse")]
        ServiceResult createThumbnailImage(ref PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createThumbnailImage", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/createThumbnailImageResponse")]
        System.IAsyncResult BegincreateThumbnailImage(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndcreateThumbnailImage(ref PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/delCalibLutInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/delCalibLutInfoResponse")]
        delCalibLutInfoResponse delCalibLutInfo(delCalibLutInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/delCalibLutInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/delCalibLutInfoResponse")]
        System.IAsyncResult BegindelCalibLutInfo(delCalibLutInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        delCalibLutInfoResponse EnddelCalibLutInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/delCalScannerAdjust", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/delCalScannerAdjustResponse")]
        delCalScannerAdjustResponse delCalScannerAdjust(delCalScannerAdjustRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/delCalScannerAdjust", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/delCalScannerAdjustResponse")]
        System.IAsyncResult BegindelCalScannerAdjust(delCalScannerAdjustRequest request, System.AsyncCallback callback, object asyncState);
        
        delCalScannerAdjustResponse EnddelCalScannerAdjust(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteAllPlatformResponseInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteAllPlatformResponseInfoResponse")]
        ServiceResult deleteAllPlatformResponseInfo();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteAllPlatformResponseInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteAllPlatformResponseInfoResponse")]
        System.IAsyncResult BegindeleteAllPlatformResponseInfo(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EnddeleteAllPlatformResponseInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteBuildJobMember", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteBuildJobMemberResponse")]
        ServiceResult deleteBuildJobMember(int clientID, PropArray jobList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteBuildJobMember", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteBuildJobMemberResponse")]
        System.IAsyncResult BegindeleteBuildJobMember(int clientID, PropArray jobList, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EnddeleteBuildJobMember(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteCmsSpotData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteCmsSpotDataResponse")]
        deleteCmsSpotDataResponse deleteCmsSpotData(deleteCmsSpotDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteCmsSpotData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteCmsSpotDataResponse")]
        System.IAsyncResult BegindeleteCmsSpotData(deleteCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteCmsSpotDataResponse EnddeleteCmsSpotData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteCMYKInputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteCMYKInputProfileResponse")]
        ResourceResult deleteCMYKInputProfile(bool bForce, PropArray fileList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteCMYKInputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteCMYKInputProfileResponse")]
        System.IAsyncResult BegindeleteCMYKInputProfile(bool bForce, PropArray fileList, System.AsyncCallback callback, object asyncState);
        
        ResourceResult EnddeleteCMYKInputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteColorSubstData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteColorSubstDataResponse")]
        deleteColorSubstDataResponse deleteColorSubstData(deleteColorSubstDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteColorSubstData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteColorSubstDataResponse")]
        System.IAsyncResult BegindeleteColorSubstData(deleteColorSubstDataRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteColorSubstDataResponse EnddeleteColorSubstData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteDensityAdjustProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteDensityAdjustProfileResponse")]
        deleteDensityAdjustProfileResponse deleteDensityAdjustProfile(deleteDensityAdjustProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteDensityAdjustProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteDensityAdjustProfileResponse")]
        System.IAsyncResult BegindeleteDensityAdjustProfile(deleteDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteDensityAdjustProfileResponse EnddeleteDensityAdjustProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteDeviceLinkProfileResponse")]
        CmsResResult deleteDeviceLinkProfile(uint iotId, bool bForce, PropArray fileList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteDeviceLinkProfileResponse")]
        System.IAsyncResult BegindeleteDeviceLinkProfile(uint iotId, bool bForce, PropArray fileList, System.AsyncCallback callback, object asyncState);
        
        CmsResResult EnddeleteDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteFeatureCategory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteFeatureCategoryResponse")]
        deleteFeatureCategoryResponse deleteFeatureCategory(deleteFeatureCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteFeatureCategory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteFeatureCategoryResponse")]
        System.IAsyncResult BegindeleteFeatureCategory(deleteFeatureCategoryRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteFeatureCategoryResponse EnddeleteFeatureCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteFontDisk", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteFontDiskResponse")]
        ServiceResult deleteFontDisk(int diskNumber);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteFontDisk", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteFontDiskResponse")]
        System.IAsyncResult BegindeleteFontDisk(int diskNumber, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EnddeleteFontDisk(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteFtpServer", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteFtpServerResponse")]
        deleteFtpServerResponse deleteFtpServer(deleteFtpServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteFtpServer", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteFtpServerResponse")]
        System.IAsyncResult BegindeleteFtpServer(deleteFtpServerRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteFtpServerResponse EnddeleteFtpServer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteImpositionSpecialPages", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteImpositionSpecialPagesResponse")]
        void deleteImpositionSpecialPages(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteImpositionSpecialPages", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteImpositionSpecialPagesResponse")]
        System.IAsyncResult BegindeleteImpositionSpecialPages(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EnddeleteImpositionSpecialPages(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteIpdsSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteIpdsSettingsInfoResponse")]
        deleteIpdsSettingsInfoResponse deleteIpdsSettingsInfo(deleteIpdsSettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteIpdsSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteIpdsSettingsInfoResponse")]
        System.IAsyncResult BegindeleteIpdsSettingsInfo(deleteIpdsSettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteIpdsSettingsInfoResponse EnddeleteIpdsSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteJobResponse")]
        ServiceResult deleteJob(uint jobId, bool isForce);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteJobResponse")]
        System.IAsyncResult BegindeleteJob(uint jobId, bool isForce, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EnddeleteJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteJobOptionData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteJobOptionDataResponse")]
        ServiceResult deleteJobOptionData(int clientID, uint jobId, uint deleteOption);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteJobOptionData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteJobOptionDataResponse")]
        System.IAsyncResult BegindeleteJobOptionData(int clientID, uint jobId, uint deleteOption, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EnddeleteJobOptionData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteJobTag", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteJobTagResponse")]
        deleteJobTagResponse deleteJobTag(deleteJobTagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteJobTag", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteJobTagResponse")]
        System.IAsyncResult BegindeleteJobTag(deleteJobTagRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteJobTagResponse EnddeleteJobTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteMailAddress", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteMailAddressResponse")]
        deleteMailAddressResponse deleteMailAddress(deleteMailAddressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteMailAddress", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteMailAddressResponse")]
        System.IAsyncResult BegindeleteMailAddress(deleteMailAddressRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteMailAddressResponse EnddeleteMailAddress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteMailGroup", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteMailGroupResponse")]
        deleteMailGroupResponse deleteMailGroup(deleteMailGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteMailGroup", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteMailGroupResponse")]
        System.IAsyncResult BegindeleteMailGroup(deleteMailGroupRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteMailGroupResponse EnddeleteMailGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteOutputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteOutputProfileResponse")]
        ResourceResult deleteOutputProfile(uint iotId, bool bForce, PropArray fileList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteOutputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteOutputProfileResponse")]
        System.IAsyncResult BegindeleteOutputProfile(uint iotId, bool bForce, PropArray fileList, System.AsyncCallback callback, object asyncState);
        
        ResourceResult EnddeleteOutputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deletePrintJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deletePrintJobResponse")]
        ServiceResult deletePrintJob(uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deletePrintJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deletePrintJobResponse")]
        System.IAsyncResult BegindeletePrintJob(uint jobId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EnddeletePrintJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/DeletePrintResourceProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/DeletePrintResourceProfileResponse")]
        DeletePrintResourceProfileResponse DeletePrintResourceProfile(DeletePrintResourceProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/DeletePrintResourceProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/DeletePrintResourceProfileResponse")]
        System.IAsyncResult BeginDeletePrintResourceProfile(DeletePrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        DeletePrintResourceProfileResponse EndDeletePrintResourceProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteQueue", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteQueueResponse")]
        PPSP.PrintService.PropArray deleteQueue(out PPSP.PrintService.ServiceResult status, PPSP.PrintService.PropArray queues);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteQueue", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteQueueResponse")]
        System.IAsyncResult BegindeleteQueue(PPSP.PrintService.PropArray queues, System.AsyncCallback callback, object asyncState);
        
        PPSP.PrintService.PropArray EnddeleteQueue(out PPSP.PrintService.ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteReceiveMail", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteReceiveMailResponse")]
        uint deleteReceiveMail(out ServiceResult result, PropArray idList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteReceiveMail", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteReceiveMailResponse")]
        System.IAsyncResult BegindeleteReceiveMail(PropArray idList, System.AsyncCallback callback, object asyncState);
        
        uint EnddeleteReceiveMail(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteRGBInputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteRGBInputProfileResponse")]
        ResourceResult deleteRGBInputProfile(bool bForce, PropArray fileList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteRGBInputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteRGBInputProfileResponse")]
        System.IAsyncResult BegindeleteRGBInputProfile(bool bForce, PropArray fileList, System.AsyncCallback callback, object asyncState);
        
        ResourceResult EnddeleteRGBInputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteRipData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteRipDataResponse")]
        ServiceResult deleteRipData(int clientID, uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteRipData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteRipDataResponse")]
        System.IAsyncResult BegindeleteRipData(int clientID, uint jobId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EnddeleteRipData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSendMail", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSendMailResponse")]
        uint deleteSendMail(out ServiceResult result, PropArray idList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSendMail", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSendMailResponse")]
        System.IAsyncResult BegindeleteSendMail(PropArray idList, System.AsyncCallback callback, object asyncState);
        
        uint EnddeleteSendMail(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSingleCMYKInputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSingleCMYKInputProfileResponse")]
        ResourceResult deleteSingleCMYKInputProfile(PropDict paramDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSingleCMYKInputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSingleCMYKInputProfileResponse")]
        System.IAsyncResult BegindeleteSingleCMYKInputProfile(PropDict paramDict, System.AsyncCallback callback, object asyncState);
        
        ResourceResult EnddeleteSingleCMYKInputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSingleDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSingleDeviceLinkProfileResponse")]
        ResourceResult deleteSingleDeviceLinkProfile(PropDict paramDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSingleDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSingleDeviceLinkProfileResponse")]
        System.IAsyncResult BegindeleteSingleDeviceLinkProfile(PropDict paramDict, System.AsyncCallback callback, object asyncState);
        
        ResourceResult EnddeleteSingleDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSingleOutputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSingleOutputProfileResponse")]
        ResourceResult deleteSingleOutputProfile(PropDict paramDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSingleOutputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSingleOutputProfileResponse")]
        System.IAsyncResult BegindeleteSingleOutputProfile(PropDict paramDict, System.AsyncCallback callback, object asyncState);
        
        ResourceResult EnddeleteSingleOutputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSingleRgbInputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSingleRgbInputProfileResponse")]
        ResourceResult deleteSingleRgbInputProfile(PropDict paramDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSingleRgbInputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSingleRgbInputProfileResponse")]
        System.IAsyncResult BegindeleteSingleRgbInputProfile(PropDict paramDict, System.AsyncCallback callback, object asyncState);
        
        ResourceResult EnddeleteSingleRgbInputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSpotColorUserTint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSpotColorUserTintResponse")]
        deleteSpotColorUserTintResponse deleteSpotColorUserTint(deleteSpotColorUserTintRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSpotColorUserTint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteSpotColorUserTintResponse")]
        System.IAsyncResult BegindeleteSpotColorUserTint(deleteSpotColorUserTintRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteSpotColorUserTintResponse EnddeleteSpotColorUserTint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteTemplates", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteTemplatesResponse")]
        deleteTemplatesResponse deleteTemplates(deleteTemplatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteTemplates", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteTemplatesResponse")]
        System.IAsyncResult BegindeleteTemplates(deleteTemplatesRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteTemplatesResponse EnddeleteTemplates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteUserTrcProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteUserTrcProfileResponse")]
        deleteUserTrcProfileResponse deleteUserTrcProfile(deleteUserTrcProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteUserTrcProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteUserTrcProfileResponse")]
        System.IAsyncResult BegindeleteUserTrcProfile(deleteUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteUserTrcProfileResponse EnddeleteUserTrcProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteWinShareFolder", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteWinShareFolderResponse")]
        deleteWinShareFolderResponse deleteWinShareFolder(deleteWinShareFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteWinShareFolder", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/deleteWinShareFolderResponse")]
        System.IAsyncResult BegindeleteWinShareFolder(deleteWinShareFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteWinShareFolderResponse EnddeleteWinShareFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/delUICalibLutFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/delUICalibLutFileResponse")]
        delUICalibLutFileResponse delUICalibLutFile(delUICalibLutFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/delUICalibLutFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/delUICalibLutFileResponse")]
        System.IAsyncResult BegindelUICalibLutFile(delUICalibLutFileRequest request, System.AsyncCallback callback, object asyncState);
        
        delUICalibLutFileResponse EnddelUICalibLutFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/delUICalibScanAdjustFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/delUICalibScanAdjustFileResponse")]
        delUICalibScanAdjustFileResponse delUICalibScanAdjustFile(delUICalibScanAdjustFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/delUICalibScanAdjustFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/delUICalibScanAdjustFileResponse")]
        System.IAsyncResult BegindelUICalibScanAdjustFile(delUICalibScanAdjustFileRequest request, System.AsyncCallback callback, object asyncState);
        
        delUICalibScanAdjustFileResponse EnddelUICalibScanAdjustFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/delUICalibTargetFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/delUICalibTargetFileResponse")]
        delUICalibTargetFileResponse delUICalibTargetFile(delUICalibTargetFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/delUICalibTargetFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/delUICalibTargetFileResponse")]
        System.IAsyncResult BegindelUICalibTargetFile(delUICalibTargetFileRequest request, System.AsyncCallback callback, object asyncState);
        
        delUICalibTargetFileResponse EnddelUICalibTargetFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/discharge", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/dischargeResponse")]
        ServiceResult discharge(PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/discharge", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/dischargeResponse")]
        System.IAsyncResult Begindischarge(PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult Enddischarge(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/disconnectNetworkFolder", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/disconnectNetworkFolderResponse")]
        disconnectNetworkFolderResponse disconnectNetworkFolder(disconnectNetworkFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/disconnectNetworkFolder", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/disconnectNetworkFolderResponse")]
        System.IAsyncResult BegindisconnectNetworkFolder(disconnectNetworkFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        disconnectNetworkFolderResponse EnddisconnectNetworkFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/dummyEnumFunc", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/dummyEnumFuncResponse")]
        ServiceResult dummyEnumFunc(PrinterStatus param1, JobStatus param2, string param3, ServerEventLevel param4, ServerEventType param5, string param6, SendLogResult param7, ReceiveLogResult param8, TransferLogResult param9, CalibCalcMismatchType param10);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/dummyEnumFunc", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/dummyEnumFuncResponse")]
        System.IAsyncResult BegindummyEnumFunc(PrinterStatus param1, JobStatus param2, string param3, ServerEventLevel param4, ServerEventType param5, string param6, SendLogResult param7, ReceiveLogResult param8, TransferLogResult param9, CalibCalcMismatchType param10, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EnddummyEnumFunc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/echoArray", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/echoArrayResponse")]
        echoArrayResponse echoArray(echoArrayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/echoArray", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/echoArrayResponse")]
        System.IAsyncResult BeginechoArray(echoArrayRequest request, System.AsyncCallback callback, object asyncState);
        
        echoArrayResponse EndechoArray(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/echoDict", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/echoDictResponse")]
        echoDictResponse echoDict(echoDictRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/echoDict", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/echoDictResponse")]
        System.IAsyncResult BeginechoDict(echoDictRequest request, System.AsyncCallback callback, object asyncState);
        
        echoDictResponse EndechoDict(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editConsumeExchangedComment", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editConsumeExchangedCommentResponse")]
        void editConsumeExchangedComment(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editConsumeExchangedComment", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editConsumeExchangedCommentResponse")]
        System.IAsyncResult BegineditConsumeExchangedComment(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndeditConsumeExchangedComment(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editDeviceLinkProfileProperty", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editDeviceLinkProfilePropertyResponse")]
        ResourceResult editDeviceLinkProfileProperty(PropDict profileDict);
        
        ResourceResult EndeditDeviceLinkProfileProperty(IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editFeatureCategory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editFeatureCategoryResponse")]
        editFeatureCategoryResponse editFeatureCategory(editFeatureCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editFeatureCategory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editFeatureCategoryResponse")]
        System.IAsyncResult BegineditFeatureCategory(editFeatureCategoryRequest request, System.AsyncCallback callback, object asyncState);
        
        editFeatureCategoryResponse EndeditFeatureCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editFtpServer", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editFtpServerResponse")]
        editFtpServerResponse editFtpServer(editFtpServerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editFtpServer", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editFtpServerResponse")]
        System.IAsyncResult BegineditFtpServer(editFtpServerRequest request, System.AsyncCallback callback, object asyncState);
        
        editFtpServerResponse EndeditFtpServer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editIpdsSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editIpdsSettingsInfoResponse")]
        ServiceResult editIpdsSettingsInfo(PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editIpdsSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editIpdsSettingsInfoResponse")]
        System.IAsyncResult BegineditIpdsSettingsInfo(PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndeditIpdsSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditJobResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditJobResourceListResponse")]
        EditJobResourceListResponse EditJobResourceList(EditJobResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditJobResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditJobResourceListResponse")]
        System.IAsyncResult BeginEditJobResourceList(EditJobResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        EditJobResourceListResponse EndEditJobResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditJobResourceSet", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditJobResourceSetResponse")]
        PropDict EditJobResourceSet(int type, PropDict recSrcSet, PropDict recDistSet, bool bForce);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditJobResourceSet", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditJobResourceSetResponse")]
        System.IAsyncResult BeginEditJobResourceSet(int type, PropDict recSrcSet, PropDict recDistSet, bool bForce, System.AsyncCallback callback, object asyncState);
        
        PropDict EndEditJobResourceSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editMailAddress", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editMailAddressResponse")]
        editMailAddressResponse editMailAddress(editMailAddressRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editMailAddress", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editMailAddressResponse")]
        System.IAsyncResult BegineditMailAddress(editMailAddressRequest request, System.AsyncCallback callback, object asyncState);
        
        editMailAddressResponse EndeditMailAddress(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editMailGroup", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editMailGroupResponse")]
        editMailGroupResponse editMailGroup(editMailGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editMailGroup", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editMailGroupResponse")]
        System.IAsyncResult BegineditMailGroup(editMailGroupRequest request, System.AsyncCallback callback, object asyncState);
        
        editMailGroupResponse EndeditMailGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editOutputProperties", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editOutputPropertiesResponse")]
        PropDict editOutputProperties(out ResourceResult status, PropDict paramDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editOutputProperties", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editOutputPropertiesResponse")]
        System.IAsyncResult BegineditOutputProperties(PropDict paramDict, System.AsyncCallback callback, object asyncState);
        
        PropDict EndeditOutputProperties(out ResourceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editPatlite", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editPatliteResponse")]
        editPatliteResponse editPatlite(editPatliteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editPatlite", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editPatliteResponse")]
        System.IAsyncResult BegineditPatlite(editPatliteRequest request, System.AsyncCallback callback, object asyncState);
        
        editPatliteResponse EndeditPatlite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditResourceSet", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditResourceSetResponse")]
        PropDict EditResourceSet(PropDict recSrcSet, PropDict recDistSet, bool bForce);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditResourceSet", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditResourceSetResponse")]
        System.IAsyncResult BeginEditResourceSet(PropDict recSrcSet, PropDict recDistSet, bool bForce, System.AsyncCallback callback, object asyncState);
        
        PropDict EndEditResourceSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditStkCfResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditStkCfResourceListResponse")]
        EditStkCfResourceListResponse EditStkCfResourceList(EditStkCfResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditStkCfResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/EditStkCfResourceListResponse")]
        System.IAsyncResult BeginEditStkCfResourceList(EditStkCfResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        EditStkCfResourceListResponse EndEditStkCfResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editUser", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editUserResponse")]
        editUserResponse editUser(editUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editUser", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editUserResponse")]
        System.IAsyncResult BegineditUser(editUserRequest request, System.AsyncCallback callback, object asyncState);
        
        editUserResponse EndeditUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editWinShareFolder", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editWinShareFolderResponse")]
        editWinShareFolderResponse editWinShareFolder(editWinShareFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editWinShareFolder", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/editWinShareFolderResponse")]
        System.IAsyncResult BegineditWinShareFolder(editWinShareFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        editWinShareFolderResponse EndeditWinShareFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/ejectPrinter", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/ejectPrinterResponse")]
        ServiceResult ejectPrinter(uint iotId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/ejectPrinter", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/ejectPrinterResponse")]
        System.IAsyncResult BeginejectPrinter(uint iotId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndejectPrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endBackup", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endBackupResponse")]
        ServiceResult endBackup(bool doCompress);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endBackup", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endBackupResponse")]
        System.IAsyncResult BeginendBackup(bool doCompress, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndendBackup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endCalibACQS", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endCalibACQSResponse")]
        endCalibACQSResponse endCalibACQS(endCalibACQSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endCalibACQS", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endCalibACQSResponse")]
        System.IAsyncResult BeginendCalibACQS(endCalibACQSRequest request, System.AsyncCallback callback, object asyncState);
        
        endCalibACQSResponse EndendCalibACQS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endCalibILS", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endCalibILSResponse")]
        endCalibILSResponse endCalibILS(endCalibILSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endCalibILS", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endCalibILSResponse")]
        System.IAsyncResult BeginendCalibILS(endCalibILSRequest request, System.AsyncCallback callback, object asyncState);
        
        endCalibILSResponse EndendCalibILS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endCalibPlaten", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endCalibPlatenResponse")]
        endCalibPlatenResponse endCalibPlaten(endCalibPlatenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endCalibPlaten", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endCalibPlatenResponse")]
        System.IAsyncResult BeginendCalibPlaten(endCalibPlatenRequest request, System.AsyncCallback callback, object asyncState);
        
        endCalibPlatenResponse EndendCalibPlaten(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endModifierDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endModifierDeviceLinkProfileResponse")]
        endModifierDeviceLinkProfileResponse endModifierDeviceLinkProfile(endModifierDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endModifierDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endModifierDeviceLinkProfileResponse")]
        System.IAsyncResult BeginendModifierDeviceLinkProfile(endModifierDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        endModifierDeviceLinkProfileResponse EndendModifierDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endPageInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endPageInfoResponse")]
        CmsResResult endPageInfo(PropDict jobInfoDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endPageInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endPageInfoResponse")]
        System.IAsyncResult BeginendPageInfo(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState);
        
        CmsResResult EndendPageInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endRestore", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endRestoreResponse")]
        ServiceResult endRestore();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endRestore", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/endRestoreResponse")]
        System.IAsyncResult BeginendRestore(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndendRestore(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exitImposer", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exitImposerResponse")]
        void exitImposer(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exitImposer", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exitImposerResponse")]
        System.IAsyncResult BeginexitImposer(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndexitImposer(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exitUI", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exitUIResponse")]
        ServiceResult exitUI(int clientUniqueId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exitUI", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exitUIResponse")]
        System.IAsyncResult BeginexitUI(int clientUniqueId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndexitUI(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportCalibTaget", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportCalibTagetResponse")]
        exportCalibTagetResponse exportCalibTaget(exportCalibTagetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportCalibTaget", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportCalibTagetResponse")]
        System.IAsyncResult BeginexportCalibTaget(exportCalibTagetRequest request, System.AsyncCallback callback, object asyncState);
        
        exportCalibTagetResponse EndexportCalibTaget(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportColorSubstProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportColorSubstProfileResponse")]
        exportColorSubstProfileResponse exportColorSubstProfile(exportColorSubstProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportColorSubstProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportColorSubstProfileResponse")]
        System.IAsyncResult BeginexportColorSubstProfile(exportColorSubstProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        exportColorSubstProfileResponse EndexportColorSubstProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportDensityAdjustProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportDensityAdjustProfileResponse")]
        exportDensityAdjustProfileResponse exportDensityAdjustProfile(exportDensityAdjustProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportDensityAdjustProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportDensityAdjustProfileResponse")]
        System.IAsyncResult BeginexportDensityAdjustProfile(exportDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        exportDensityAdjustProfileResponse EndexportDensityAdjustProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportFiles", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportFilesResponse")]
        ServiceResult exportFiles(ref PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportFiles", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportFilesResponse")]
        System.IAsyncResult BeginexportFiles(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndexportFiles(ref PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportOutputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportOutputProfileResponse")]
        exportOutputProfileResponse exportOutputProfile(exportOutputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportOutputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportOutputProfileResponse")]
        System.IAsyncResult BeginexportOutputProfile(exportOutputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        exportOutputProfileResponse EndexportOutputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/ExportPrintResourceProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/ExportPrintResourceProfileResponse")]
        ExportPrintResourceProfileResponse ExportPrintResourceProfile(ExportPrintResourceProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/ExportPrintResourceProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/ExportPrintResourceProfileResponse")]
        System.IAsyncResult BeginExportPrintResourceProfile(ExportPrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        ExportPrintResourceProfileResponse EndExportPrintResourceProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportTemplate", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportTemplateResponse")]
        exportTemplateResponse exportTemplate(exportTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportTemplate", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportTemplateResponse")]
        System.IAsyncResult BeginexportTemplate(exportTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        exportTemplateResponse EndexportTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportUserTrcProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportUserTrcProfileResponse")]
        exportUserTrcProfileResponse exportUserTrcProfile(exportUserTrcProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportUserTrcProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/exportUserTrcProfileResponse")]
        System.IAsyncResult BeginexportUserTrcProfile(exportUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        exportUserTrcProfileResponse EndexportUserTrcProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/faultJobRecovery", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/faultJobRecoveryResponse")]
        ServiceResult faultJobRecovery(PropDict dict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/faultJobRecovery", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/faultJobRecoveryResponse")]
        System.IAsyncResult BeginfaultJobRecovery(PropDict dict, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndfaultJobRecovery(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/forcePrint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/forcePrintResponse")]
        ServiceResult forcePrint(int clientID, uint jobId, uint tray);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/forcePrint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/forcePrintResponse")]
        System.IAsyncResult BeginforcePrint(int clientID, uint jobId, uint tray, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndforcePrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAddressBookItemList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAddressBookItemListResponse")]
        ServiceResult getAddressBookItemList(out PropArray addressList, out PropArray groupList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAddressBookItemList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAddressBookItemListResponse")]
        System.IAsyncResult BegingetAddressBookItemList(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndgetAddressBookItemList(out PropArray addressList, out PropArray groupList, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAdjustNumOfPrtCheck", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAdjustNumOfPrtCheckResponse")]
        uint getAdjustNumOfPrtCheck(out ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAdjustNumOfPrtCheck", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAdjustNumOfPrtCheckResponse")]
        System.IAsyncResult BegingetAdjustNumOfPrtCheck(System.AsyncCallback callback, object asyncState);
        
        uint EndgetAdjustNumOfPrtCheck(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAllPlatformInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAllPlatformInfoResponse")]
        PropDict getAllPlatformInfo(out ServiceResult status, PropDict paramDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAllPlatformInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAllPlatformInfoResponse")]
        System.IAsyncResult BegingetAllPlatformInfo(PropDict paramDict, System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetAllPlatformInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAppleTalkSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAppleTalkSettingsInfoResponse")]
        PropDict getAppleTalkSettingsInfo(out PropArray folderArray, out PropArray networkArray, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAppleTalkSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAppleTalkSettingsInfoResponse")]
        System.IAsyncResult BegingetAppleTalkSettingsInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetAppleTalkSettingsInfo(out PropArray folderArray, out PropArray networkArray, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAssignedQueueList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAssignedQueueListResponse")]
        PPSP.PrintService.getAssignedQueueListResponse getAssignedQueueList(PPSP.PrintService.getAssignedQueueListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAssignedQueueList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAssignedQueueListResponse")]
        System.IAsyncResult BegingetAssignedQueueList(PPSP.PrintService.getAssignedQueueListRequest request, System.AsyncCallback callback, object asyncState);
        
        PPSP.PrintService.getAssignedQueueListResponse EndgetAssignedQueueList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAuthenticationInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAuthenticationInfoResponse")]
        PropDict getAuthenticationInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAuthenticationInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAuthenticationInfoResponse")]
        System.IAsyncResult BegingetAuthenticationInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetAuthenticationInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAuthentificationMode", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAuthentificationModeResponse")]
        PropDict getAuthentificationMode(out ServiceResult status, uint iotId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAuthentificationMode", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getAuthentificationModeResponse")]
        System.IAsyncResult BegingetAuthentificationMode(uint iotId, System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetAuthentificationMode(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getBlankSheetInsertAndEditData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getBlankSheetInsertAndEditDataResponse")]
        ServiceResult getBlankSheetInsertAndEditData(out PropDict blankSheetInsertAndEditDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getBlankSheetInsertAndEditData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getBlankSheetInsertAndEditDataResponse")]
        System.IAsyncResult BegingetBlankSheetInsertAndEditData(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndgetBlankSheetInsertAndEditData(out PropDict blankSheetInsertAndEditDict, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getBonjourSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getBonjourSettingsInfoResponse")]
        PropDict getBonjourSettingsInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getBonjourSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getBonjourSettingsInfoResponse")]
        System.IAsyncResult BegingetBonjourSettingsInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetBonjourSettingsInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getBuildJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getBuildJobResponse")]
        PropArray getBuildJob(out ServiceResult status, uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getBuildJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getBuildJobResponse")]
        System.IAsyncResult BegingetBuildJob(uint jobId, System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetBuildJob(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getBuildJobPrintData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getBuildJobPrintDataResponse")]
        ServiceResult getBuildJobPrintData(out PropDict props, uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getBuildJobPrintData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getBuildJobPrintDataResponse")]
        System.IAsyncResult BegingetBuildJobPrintData(uint jobId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndgetBuildJobPrintData(out PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getBuildMemberListInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getBuildMemberListInfoResponse")]
        PropArray getBuildMemberListInfo(out ServiceResult status, PropDict jobInfoDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getBuildMemberListInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getBuildMemberListInfoResponse")]
        System.IAsyncResult BegingetBuildMemberListInfo(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetBuildMemberListInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalibFileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalibFileListResponse")]
        getCalibFileListResponse getCalibFileList(getCalibFileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalibFileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalibFileListResponse")]
        System.IAsyncResult BegingetCalibFileList(getCalibFileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalibFileListResponse EndgetCalibFileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalibInitData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalibInitDataResponse")]
        getCalibInitDataResponse getCalibInitData(getCalibInitDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalibInitData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalibInitDataResponse")]
        System.IAsyncResult BegingetCalibInitData(getCalibInitDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalibInitDataResponse EndgetCalibInitData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetCalibrationList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetCalibrationListResponse")]
        PropArray GetCalibrationList(out ServiceResult status, uint type);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetCalibrationList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetCalibrationListResponse")]
        System.IAsyncResult BeginGetCalibrationList(uint type, System.AsyncCallback callback, object asyncState);
        
        PropArray EndGetCalibrationList(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalibScanAttribute", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalibScanAttributeResponse")]
        getCalibScanAttributeResponse getCalibScanAttribute(getCalibScanAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalibScanAttribute", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalibScanAttributeResponse")]
        System.IAsyncResult BegingetCalibScanAttribute(getCalibScanAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalibScanAttributeResponse EndgetCalibScanAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalibScannerAttribute", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalibScannerAttributeResponse")]
        getCalibScannerAttributeResponse getCalibScannerAttribute(getCalibScannerAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalibScannerAttribute", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalibScannerAttributeResponse")]
        System.IAsyncResult BegingetCalibScannerAttribute(getCalibScannerAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalibScannerAttributeResponse EndgetCalibScannerAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalScanAdjustList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalScanAdjustListResponse")]
        getCalScanAdjustListResponse getCalScanAdjustList(getCalScanAdjustListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalScanAdjustList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalScanAdjustListResponse")]
        System.IAsyncResult BegingetCalScanAdjustList(getCalScanAdjustListRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalScanAdjustListResponse EndgetCalScanAdjustList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalScannerAdjustList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalScannerAdjustListResponse")]
        getCalScannerAdjustListResponse getCalScannerAdjustList(getCalScannerAdjustListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalScannerAdjustList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalScannerAdjustListResponse")]
        System.IAsyncResult BegingetCalScannerAdjustList(getCalScannerAdjustListRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalScannerAdjustListResponse EndgetCalScannerAdjustList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalTargetAttribute", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalTargetAttributeResponse")]
        getCalTargetAttributeResponse getCalTargetAttribute(getCalTargetAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalTargetAttribute", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalTargetAttributeResponse")]
        System.IAsyncResult BegingetCalTargetAttribute(getCalTargetAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalTargetAttributeResponse EndgetCalTargetAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalTargetList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalTargetListResponse")]
        getCalTargetListResponse getCalTargetList(getCalTargetListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalTargetList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCalTargetListResponse")]
        System.IAsyncResult BegingetCalTargetList(getCalTargetListRequest request, System.AsyncCallback callback, object asyncState);
        
        getCalTargetListResponse EndgetCalTargetList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getClientListIPDS", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getClientListIPDSResponse")]
        getClientListIPDSResponse getClientListIPDS(getClientListIPDSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getClientListIPDS", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getClientListIPDSResponse")]
        System.IAsyncResult BegingetClientListIPDS(getClientListIPDSRequest request, System.AsyncCallback callback, object asyncState);
        
        getClientListIPDSResponse EndgetClientListIPDS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMSChartFileName", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMSChartFileNameResponse")]
        getCMSChartFileNameResponse getCMSChartFileName(getCMSChartFileNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMSChartFileName", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMSChartFileNameResponse")]
        System.IAsyncResult BegingetCMSChartFileName(getCMSChartFileNameRequest request, System.AsyncCallback callback, object asyncState);
        
        getCMSChartFileNameResponse EndgetCMSChartFileName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCmsSpotGetAllListData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCmsSpotGetAllListDataResponse")]
        getCmsSpotGetAllListDataResponse getCmsSpotGetAllListData(getCmsSpotGetAllListDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCmsSpotGetAllListData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCmsSpotGetAllListDataResponse")]
        System.IAsyncResult BegingetCmsSpotGetAllListData(getCmsSpotGetAllListDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getCmsSpotGetAllListDataResponse EndgetCmsSpotGetAllListData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCmsSpotSingleData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCmsSpotSingleDataResponse")]
        getCmsSpotSingleDataResponse getCmsSpotSingleData(getCmsSpotSingleDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCmsSpotSingleData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCmsSpotSingleDataResponse")]
        System.IAsyncResult BegingetCmsSpotSingleData(getCmsSpotSingleDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getCmsSpotSingleDataResponse EndgetCmsSpotSingleData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKDLPDataFormat", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKDLPDataFormatResponse")]
        uint getCMYKDLPDataFormat(out ResourceResult status, PropDict profileDict);
        
        uint EndgetCMYKDLPDataFormat(out ResourceResult status, IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKInputMesPatternList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKInputMesPatternListResponse")]
        getCMYKInputMesPatternListResponse getCMYKInputMesPatternList(getCMYKInputMesPatternListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKInputMesPatternList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKInputMesPatternListResponse")]
        System.IAsyncResult BegingetCMYKInputMesPatternList(getCMYKInputMesPatternListRequest request, System.AsyncCallback callback, object asyncState);
        
        getCMYKInputMesPatternListResponse EndgetCMYKInputMesPatternList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKInputProfileAttribute", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKInputProfileAttributeResponse")]
        getCMYKInputProfileAttributeResponse getCMYKInputProfileAttribute(getCMYKInputProfileAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKInputProfileAttribute", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKInputProfileAttributeResponse")]
        System.IAsyncResult BegingetCMYKInputProfileAttribute(getCMYKInputProfileAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        getCMYKInputProfileAttributeResponse EndgetCMYKInputProfileAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKInputProfileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKInputProfileListResponse")]
        getCMYKInputProfileListResponse getCMYKInputProfileList(getCMYKInputProfileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKInputProfileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKInputProfileListResponse")]
        System.IAsyncResult BegingetCMYKInputProfileList(getCMYKInputProfileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getCMYKInputProfileListResponse EndgetCMYKInputProfileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKInputProfilePath", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKInputProfilePathResponse")]
        getCMYKInputProfilePathResponse getCMYKInputProfilePath(getCMYKInputProfilePathRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKInputProfilePath", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKInputProfilePathResponse")]
        System.IAsyncResult BegingetCMYKInputProfilePath(getCMYKInputProfilePathRequest request, System.AsyncCallback callback, object asyncState);
        
        getCMYKInputProfilePathResponse EndgetCMYKInputProfilePath(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKInputProperties", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKInputPropertiesResponse")]
        getCMYKInputPropertiesResponse getCMYKInputProperties(getCMYKInputPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKInputProperties", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCMYKInputPropertiesResponse")]
        System.IAsyncResult BegingetCMYKInputProperties(getCMYKInputPropertiesRequest request, System.AsyncCallback callback, object asyncState);
        
        getCMYKInputPropertiesResponse EndgetCMYKInputProperties(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getColorSubstListData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getColorSubstListDataResponse")]
        getColorSubstListDataResponse getColorSubstListData(getColorSubstListDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getColorSubstListData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getColorSubstListDataResponse")]
        System.IAsyncResult BegingetColorSubstListData(getColorSubstListDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getColorSubstListDataResponse EndgetColorSubstListData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getColorSubstLoadData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getColorSubstLoadDataResponse")]
        getColorSubstLoadDataResponse getColorSubstLoadData(getColorSubstLoadDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getColorSubstLoadData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getColorSubstLoadDataResponse")]
        System.IAsyncResult BegingetColorSubstLoadData(getColorSubstLoadDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getColorSubstLoadDataResponse EndgetColorSubstLoadData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getComLogsSetting", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getComLogsSettingResponse")]
        PropDict getComLogsSetting(out ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getComLogsSetting", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getComLogsSettingResponse")]
        System.IAsyncResult BegingetComLogsSetting(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetComLogsSetting(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getConsumeExchangedHistory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getConsumeExchangedHistoryResponse")]
        PropArray getConsumeExchangedHistory(out ServiceResult status, PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getConsumeExchangedHistory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getConsumeExchangedHistoryResponse")]
        System.IAsyncResult BegingetConsumeExchangedHistory(PropDict props, System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetConsumeExchangedHistory(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getContextHelpAvailable", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getContextHelpAvailableResponse")]
        bool getContextHelpAvailable(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getContextHelpAvailable", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getContextHelpAvailableResponse")]
        System.IAsyncResult BegingetContextHelpAvailable(System.AsyncCallback callback, object asyncState);
        
        bool EndgetContextHelpAvailable(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCreatedThumbnailImagePage", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCreatedThumbnailImagePageResponse")]
        ServiceResult getCreatedThumbnailImagePage(ref PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCreatedThumbnailImagePage", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCreatedThumbnailImagePageResponse")]
        System.IAsyncResult BegingetCreatedThumbnailImagePage(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndgetCreatedThumbnailImagePage(ref PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCreateThumbnailImageSettings", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCreateThumbnailImageSettingsResponse")]
        ServiceResult getCreateThumbnailImageSettings(ref PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCreateThumbnailImageSettings", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCreateThumbnailImageSettingsResponse")]
        System.IAsyncResult BegingetCreateThumbnailImageSettings(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndgetCreateThumbnailImageSettings(ref PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCreationSettingInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCreationSettingInfoResponse")]
        getCreationSettingInfoResponse getCreationSettingInfo(getCreationSettingInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCreationSettingInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getCreationSettingInfoResponse")]
        System.IAsyncResult BegingetCreationSettingInfo(getCreationSettingInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getCreationSettingInfoResponse EndgetCreationSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultInfoResponse")]
        void getDefaultInfo(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultInfoResponse")]
        System.IAsyncResult BegingetDefaultInfo(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndgetDefaultInfo(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultInkEstimationSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultInkEstimationSettingsInfoResponse")]
        PropDict getDefaultInkEstimationSettingsInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultInkEstimationSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultInkEstimationSettingsInfoResponse")]
        System.IAsyncResult BegingetDefaultInkEstimationSettingsInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetDefaultInkEstimationSettingsInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultJobLogSettingInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultJobLogSettingInfoResponse")]
        PropDict getDefaultJobLogSettingInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultJobLogSettingInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultJobLogSettingInfoResponse")]
        System.IAsyncResult BegingetDefaultJobLogSettingInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetDefaultJobLogSettingInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetDefaultJobResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetDefaultJobResourceListResponse")]
        PropDict GetDefaultJobResourceList(out bool bResult, out int nDetail, int type);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetDefaultJobResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetDefaultJobResourceListResponse")]
        System.IAsyncResult BeginGetDefaultJobResourceList(int type, System.AsyncCallback callback, object asyncState);
        
        PropDict EndGetDefaultJobResourceList(out bool bResult, out int nDetail, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultJobSettingInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultJobSettingInfoResponse")]
        PropDict getDefaultJobSettingInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultJobSettingInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultJobSettingInfoResponse")]
        System.IAsyncResult BegingetDefaultJobSettingInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetDefaultJobSettingInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultPrinterPreferenceInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultPrinterPreferenceInfoResponse")]
        PropDict getDefaultPrinterPreferenceInfo(out ServiceResult status, int iotId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultPrinterPreferenceInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultPrinterPreferenceInfoResponse")]
        System.IAsyncResult BegingetDefaultPrinterPreferenceInfo(int iotId, System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetDefaultPrinterPreferenceInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetDefaultPrinterResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetDefaultPrinterResourceListResponse")]
        PropDict GetDefaultPrinterResourceList(out bool bResult, out int nDetail, uint iotid, int type);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetDefaultPrinterResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetDefaultPrinterResourceListResponse")]
        System.IAsyncResult BeginGetDefaultPrinterResourceList(uint iotid, int type, System.AsyncCallback callback, object asyncState);
        
        PropDict EndGetDefaultPrinterResourceList(out bool bResult, out int nDetail, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultReceiveMailInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultReceiveMailInfoResponse")]
        PropDict getDefaultReceiveMailInfo(out PropArray pArray, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultReceiveMailInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultReceiveMailInfoResponse")]
        System.IAsyncResult BegingetDefaultReceiveMailInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetDefaultReceiveMailInfo(out PropArray pArray, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultScanSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultScanSettingsInfoResponse")]
        PropDict getDefaultScanSettingsInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultScanSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultScanSettingsInfoResponse")]
        System.IAsyncResult BegingetDefaultScanSettingsInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetDefaultScanSettingsInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultScreenSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultScreenSettingsInfoResponse")]
        PropDict getDefaultScreenSettingsInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultScreenSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultScreenSettingsInfoResponse")]
        System.IAsyncResult BegingetDefaultScreenSettingsInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetDefaultScreenSettingsInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultSendMailInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultSendMailInfoResponse")]
        PropDict getDefaultSendMailInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultSendMailInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDefaultSendMailInfoResponse")]
        System.IAsyncResult BegingetDefaultSendMailInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetDefaultSendMailInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeltaE", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeltaEResponse")]
        PropDict getDeltaE(out ResourceResult result, PropDict infoDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeltaE", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeltaEResponse")]
        System.IAsyncResult BegingetDeltaE(PropDict infoDict, System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetDeltaE(out ResourceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDensityAdjustProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDensityAdjustProfileResponse")]
        getDensityAdjustProfileResponse getDensityAdjustProfile(getDensityAdjustProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDensityAdjustProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDensityAdjustProfileResponse")]
        System.IAsyncResult BegingetDensityAdjustProfile(getDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        getDensityAdjustProfileResponse EndgetDensityAdjustProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDensityAdjustProfileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDensityAdjustProfileListResponse")]
        getDensityAdjustProfileListResponse getDensityAdjustProfileList(getDensityAdjustProfileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDensityAdjustProfileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDensityAdjustProfileListResponse")]
        System.IAsyncResult BegingetDensityAdjustProfileList(getDensityAdjustProfileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getDensityAdjustProfileListResponse EndgetDensityAdjustProfileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDestinationList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDestinationListResponse")]
        PropArray getDestinationList(out ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDestinationList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDestinationListResponse")]
        System.IAsyncResult BegingetDestinationList(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetDestinationList(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDetectingDischarge", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDetectingDischargeResponse")]
        bool getDetectingDischarge(out ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDetectingDischarge", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDetectingDischargeResponse")]
        System.IAsyncResult BegingetDetectingDischarge(System.AsyncCallback callback, object asyncState);
        
        bool EndgetDetectingDischarge(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceInfoResponse")]
        PropArray getDeviceInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceInfoResponse")]
        System.IAsyncResult BegingetDeviceInfo(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetDeviceInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceLinkFileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceLinkFileListResponse")]
        getDeviceLinkFileListResponse getDeviceLinkFileList(getDeviceLinkFileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceLinkFileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceLinkFileListResponse")]
        System.IAsyncResult BegingetDeviceLinkFileList(getDeviceLinkFileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getDeviceLinkFileListResponse EndgetDeviceLinkFileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceLinkProfileResponse")]
        getDeviceLinkProfileResponse getDeviceLinkProfile(getDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceLinkProfileResponse")]
        System.IAsyncResult BegingetDeviceLinkProfile(getDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        getDeviceLinkProfileResponse EndgetDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceLinkProfileAttribute", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceLinkProfileAttributeResponse")]
        getDeviceLinkProfileAttributeResponse getDeviceLinkProfileAttribute(getDeviceLinkProfileAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceLinkProfileAttribute", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceLinkProfileAttributeResponse")]
        System.IAsyncResult BegingetDeviceLinkProfileAttribute(getDeviceLinkProfileAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        getDeviceLinkProfileAttributeResponse EndgetDeviceLinkProfileAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceLinkProfileDefaultData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceLinkProfileDefaultDataResponse")]
        getDeviceLinkProfileDefaultDataResponse getDeviceLinkProfileDefaultData(getDeviceLinkProfileDefaultDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceLinkProfileDefaultData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceLinkProfileDefaultDataResponse")]
        System.IAsyncResult BegingetDeviceLinkProfileDefaultData(getDeviceLinkProfileDefaultDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getDeviceLinkProfileDefaultDataResponse EndgetDeviceLinkProfileDefaultData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceLinkProfileInitData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceLinkProfileInitDataResponse")]
        getDeviceLinkProfileInitDataResponse getDeviceLinkProfileInitData(getDeviceLinkProfileInitDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceLinkProfileInitData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDeviceLinkProfileInitDataResponse")]
        System.IAsyncResult BegingetDeviceLinkProfileInitData(getDeviceLinkProfileInitDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getDeviceLinkProfileInitDataResponse EndgetDeviceLinkProfileInitData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDfeNetworkSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDfeNetworkSettingsInfoResponse")]
        PropArray getDfeNetworkSettingsInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDfeNetworkSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDfeNetworkSettingsInfoResponse")]
        System.IAsyncResult BegingetDfeNetworkSettingsInfo(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetDfeNetworkSettingsInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDfeSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDfeSettingsInfoResponse")]
        PropDict getDfeSettingsInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDfeSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDfeSettingsInfoResponse")]
        System.IAsyncResult BegingetDfeSettingsInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetDfeSettingsInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDir", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDirResponse")]
        getDirResponse getDir(getDirRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDir", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDirResponse")]
        System.IAsyncResult BegingetDir(getDirRequest request, System.AsyncCallback callback, object asyncState);
        
        getDirResponse EndgetDir(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDiskUsageInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDiskUsageInfoResponse")]
        PropArray getDiskUsageInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDiskUsageInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDiskUsageInfoResponse")]
        System.IAsyncResult BegingetDiskUsageInfo(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetDiskUsageInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDustboxInfoList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDustboxInfoListResponse")]
        PropDict getDustboxInfoList(out ServiceResult status, uint iotId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDustboxInfoList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getDustboxInfoListResponse")]
        System.IAsyncResult BegingetDustboxInfoList(uint iotId, System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetDustboxInfoList(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getExistingConsoleLogEvents", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getExistingConsoleLogEventsResponse")]
        getExistingConsoleLogEventsResponse getExistingConsoleLogEvents(getExistingConsoleLogEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getExistingConsoleLogEvents", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getExistingConsoleLogEventsResponse")]
        System.IAsyncResult BegingetExistingConsoleLogEvents(getExistingConsoleLogEventsRequest request, System.AsyncCallback callback, object asyncState);
        
        getExistingConsoleLogEventsResponse EndgetExistingConsoleLogEvents(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getExistThumbnailImagePage", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getExistThumbnailImagePageResponse")]
        ServiceResult getExistThumbnailImagePage(ref PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getExistThumbnailImagePage", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getExistThumbnailImagePageResponse")]
        System.IAsyncResult BegingetExistThumbnailImagePage(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndgetExistThumbnailImagePage(ref PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFeatureCategory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFeatureCategoryResponse")]
        ServiceResult getFeatureCategory(out PropArray categoryList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFeatureCategory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFeatureCategoryResponse")]
        System.IAsyncResult BegingetFeatureCategory(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndgetFeatureCategory(out PropArray categoryList, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFeatureSelection", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFeatureSelectionResponse")]
        getFeatureSelectionResponse getFeatureSelection(getFeatureSelectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFeatureSelection", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFeatureSelectionResponse")]
        System.IAsyncResult BegingetFeatureSelection(getFeatureSelectionRequest request, System.AsyncCallback callback, object asyncState);
        
        getFeatureSelectionResponse EndgetFeatureSelection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFeedBackInfoData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFeedBackInfoDataResponse")]
        PropDict getFeedBackInfoData(out ResourceResult status, PropDict paramDict);
        
        PropDict EndgetFeedBackInfoData(out ResourceResult status, IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFeedBackProfileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFeedBackProfileListResponse")]
        PropDict getFeedBackProfileList(out ResourceResult status, PropDict paramDict);
        
        PropDict EndgetFeedBackProfileList(out ResourceResult status,IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFeederInfoList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFeederInfoListResponse")]
        PropArray getFeederInfoList(out ServiceResult status, uint iotId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFeederInfoList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFeederInfoListResponse")]
        System.IAsyncResult BegingetFeederInfoList(uint iotId, System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetFeederInfoList(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFileListResponse")]
        getFileListResponse getFileList(getFileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFileListResponse")]
        System.IAsyncResult BegingetFileList(getFileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getFileListResponse EndgetFileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFileListV167", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFileListV167Response")]
        getFileListV167Response getFileListV167(getFileListV167Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFileListV167", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFileListV167Response")]
        System.IAsyncResult BegingetFileListV167(getFileListV167Request request, System.AsyncCallback callback, object asyncState);
        
        getFileListV167Response EndgetFileListV167(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFinishedSize", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFinishedSizeResponse")]
        void getFinishedSize(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFinishedSize", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFinishedSizeResponse")]
        System.IAsyncResult BegingetFinishedSize(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndgetFinishedSize(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFolderList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFolderListResponse")]
        getFolderListResponse getFolderList(getFolderListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFolderList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFolderListResponse")]
        System.IAsyncResult BegingetFolderList(getFolderListRequest request, System.AsyncCallback callback, object asyncState);
        
        getFolderListResponse EndgetFolderList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFolderListV167", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFolderListV167Response")]
        getFolderListV167Response getFolderListV167(getFolderListV167Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFolderListV167", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFolderListV167Response")]
        System.IAsyncResult BegingetFolderListV167(getFolderListV167Request request, System.AsyncCallback callback, object asyncState);
        
        getFolderListV167Response EndgetFolderListV167(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFontDiskList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFontDiskListResponse")]
        PropArray getFontDiskList(out ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFontDiskList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFontDiskListResponse")]
        System.IAsyncResult BegingetFontDiskList(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetFontDiskList(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFontDownloadMode", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFontDownloadModeResponse")]
        int getFontDownloadMode(out ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFontDownloadMode", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFontDownloadModeResponse")]
        System.IAsyncResult BegingetFontDownloadMode(System.AsyncCallback callback, object asyncState);
        
        int EndgetFontDownloadMode(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFontList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFontListResponse")]
        getFontListResponse getFontList(getFontListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFontList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFontListResponse")]
        System.IAsyncResult BegingetFontList(getFontListRequest request, System.AsyncCallback callback, object asyncState);
        
        getFontListResponse EndgetFontList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFormThumbnailInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFormThumbnailInfoResponse")]
        ServiceResult getFormThumbnailInfo(ref PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFormThumbnailInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFormThumbnailInfoResponse")]
        System.IAsyncResult BegingetFormThumbnailInfo(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndgetFormThumbnailInfo(ref PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFtpSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFtpSettingsInfoResponse")]
        PropDict getFtpSettingsInfo(out PropArray uArray, out PropArray cArray, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFtpSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFtpSettingsInfoResponse")]
        System.IAsyncResult BegingetFtpSettingsInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetFtpSettingsInfo(out PropArray uArray, out PropArray cArray, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFuserStatus", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFuserStatusResponse")]
        PropDict getFuserStatus(out ServiceResult status, uint iotId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFuserStatus", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getFuserStatusResponse")]
        System.IAsyncResult BegingetFuserStatus(uint iotId, System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetFuserStatus(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getGatewayStatus", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getGatewayStatusResponse")]
        PropArray getGatewayStatus(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getGatewayStatus", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getGatewayStatusResponse")]
        System.IAsyncResult BegingetGatewayStatus(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetGatewayStatus(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getGroupList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getGroupListResponse")]
        PropArray getGroupList(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getGroupList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getGroupListResponse")]
        System.IAsyncResult BegingetGroupList(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetGroupList(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getHaveSheetBreakPage", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getHaveSheetBreakPageResponse")]
        ServiceResult getHaveSheetBreakPage(out PropDict props, uint jobid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getHaveSheetBreakPage", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getHaveSheetBreakPageResponse")]
        System.IAsyncResult BegingetHaveSheetBreakPage(uint jobid, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndgetHaveSheetBreakPage(out PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getHaveThumbnailInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getHaveThumbnailInfoResponse")]
        ServiceResult getHaveThumbnailInfo(out PropDict props, uint jobid);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getHaveThumbnailInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getHaveThumbnailInfoResponse")]
        System.IAsyncResult BegingetHaveThumbnailInfo(uint jobid, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndgetHaveThumbnailInfo(out PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getHostID", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getHostIDResponse")]
        PropDict getHostID(out ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getHostID", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getHostIDResponse")]
        System.IAsyncResult BegingetHostID(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetHostID(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImageDecodePixelSize", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImageDecodePixelSizeResponse")]
        ServiceResult getImageDecodePixelSize(ThumbnailImageType type, ref PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImageDecodePixelSize", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImageDecodePixelSizeResponse")]
        System.IAsyncResult BegingetImageDecodePixelSize(ThumbnailImageType type, ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndgetImageDecodePixelSize(ref PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionDefaultJobProps", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionDefaultJobPropsResponse")]
        PropDict getImpositionDefaultJobProps(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionDefaultJobProps", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionDefaultJobPropsResponse")]
        System.IAsyncResult BegingetImpositionDefaultJobProps(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetImpositionDefaultJobProps(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionLayout", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionLayoutResponse")]
        void getImpositionLayout(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionLayout", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionLayoutResponse")]
        System.IAsyncResult BegingetImpositionLayout(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndgetImpositionLayout(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionSheetLayout", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionSheetLayoutResponse")]
        void getImpositionSheetLayout(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionSheetLayout", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionSheetLayoutResponse")]
        System.IAsyncResult BegingetImpositionSheetLayout(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndgetImpositionSheetLayout(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionSpecialPageList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionSpecialPageListResponse")]
        void getImpositionSpecialPageList(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionSpecialPageList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionSpecialPageListResponse")]
        System.IAsyncResult BegingetImpositionSpecialPageList(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndgetImpositionSpecialPageList(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionSpecialPages", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionSpecialPagesResponse")]
        void getImpositionSpecialPages(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionSpecialPages", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionSpecialPagesResponse")]
        System.IAsyncResult BegingetImpositionSpecialPages(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndgetImpositionSpecialPages(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionTemplateJobId", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionTemplateJobIdResponse")]
        PropDict getImpositionTemplateJobId(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionTemplateJobId", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getImpositionTemplateJobIdResponse")]
        System.IAsyncResult BegingetImpositionTemplateJobId(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetImpositionTemplateJobId(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getInkEstimationJobInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getInkEstimationJobInfoResponse")]
        ServiceResult getInkEstimationJobInfo(out PropDict props, uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getInkEstimationJobInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getInkEstimationJobInfoResponse")]
        System.IAsyncResult BegingetInkEstimationJobInfo(uint jobId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndgetInkEstimationJobInfo(out PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getInkEstimationSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getInkEstimationSettingsInfoResponse")]
        PropDict getInkEstimationSettingsInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getInkEstimationSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getInkEstimationSettingsInfoResponse")]
        System.IAsyncResult BegingetInkEstimationSettingsInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetInkEstimationSettingsInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getInkUsageInfoList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getInkUsageInfoListResponse")]
        PropArray getInkUsageInfoList(out ServiceResult status, uint iotId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getInkUsageInfoList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getInkUsageInfoListResponse")]
        System.IAsyncResult BegingetInkUsageInfoList(uint iotId, System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetInkUsageInfoList(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetIotCommInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetIotCommInfoResponse")]
        GetIotCommInfoResponse GetIotCommInfo(GetIotCommInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetIotCommInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetIotCommInfoResponse")]
        System.IAsyncResult BeginGetIotCommInfo(GetIotCommInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        GetIotCommInfoResponse EndGetIotCommInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getIotTrcMode", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getIotTrcModeResponse")]
        uint getIotTrcMode(out ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getIotTrcMode", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getIotTrcModeResponse")]
        System.IAsyncResult BegingetIotTrcMode(System.AsyncCallback callback, object asyncState);
        
        uint EndgetIotTrcMode(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getIpdsSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getIpdsSettingsInfoResponse")]
        PropDict getIpdsSettingsInfo(out PropArray pArray, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getIpdsSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getIpdsSettingsInfoResponse")]
        System.IAsyncResult BegingetIpdsSettingsInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetIpdsSettingsInfo(out PropArray pArray, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getIppSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getIppSettingsInfoResponse")]
        PropDict getIppSettingsInfo(out PropArray pArray, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getIppSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getIppSettingsInfoResponse")]
        System.IAsyncResult BegingetIppSettingsInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetIppSettingsInfo(out PropArray pArray, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJdfJobInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJdfJobInfoResponse")]
        PropDict getJdfJobInfo(out ServiceResult status, uint jobId, uint memberId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJdfJobInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJdfJobInfoResponse")]
        System.IAsyncResult BegingetJdfJobInfo(uint jobId, uint memberId, System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetJdfJobInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJdfNetworkSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJdfNetworkSettingsInfoResponse")]
        PropDict getJdfNetworkSettingsInfo(out PropArray pArray, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJdfNetworkSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJdfNetworkSettingsInfoResponse")]
        System.IAsyncResult BegingetJdfNetworkSettingsInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetJdfNetworkSettingsInfo(out PropArray pArray, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobBasicInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobBasicInfoResponse")]
        PropDict getJobBasicInfo(out ServiceResult status, uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobBasicInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobBasicInfoResponse")]
        System.IAsyncResult BegingetJobBasicInfo(uint jobId, System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetJobBasicInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobConfirmSetting", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobConfirmSettingResponse")]
        getJobConfirmSettingResponse getJobConfirmSetting(getJobConfirmSettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobConfirmSetting", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobConfirmSettingResponse")]
        System.IAsyncResult BegingetJobConfirmSetting(getJobConfirmSettingRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobConfirmSettingResponse EndgetJobConfirmSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobCount", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobCountResponse")]
        PropDict getJobCount(out ServiceResult status, PropArray jobAry);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobCount", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobCountResponse")]
        System.IAsyncResult BegingetJobCount(PropArray jobAry, System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetJobCount(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobErrorInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobErrorInfoResponse")]
        PropDict getJobErrorInfo(out ServiceResult status, uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobErrorInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobErrorInfoResponse")]
        System.IAsyncResult BegingetJobErrorInfo(uint jobId, System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetJobErrorInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobErrorInfoEx", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobErrorInfoExResponse")]
        PropDict getJobErrorInfoEx(out ServiceResult status, uint jobId, uint errodCode);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobErrorInfoEx", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobErrorInfoExResponse")]
        System.IAsyncResult BegingetJobErrorInfoEx(uint jobId, uint errodCode, System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetJobErrorInfoEx(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobHistory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobHistoryResponse")]
        PropDict getJobHistory(out PropArray ary, out ServiceResult status, int requestID, System.DateTime startDate, System.DateTime endDate, uint startRange, uint endRange);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobHistory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobHistoryResponse")]
        System.IAsyncResult BegingetJobHistory(int requestID, System.DateTime startDate, System.DateTime endDate, uint startRange, uint endRange, System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetJobHistory(out PropArray ary, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobHistoryProps", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobHistoryPropsResponse")]
        getJobHistoryPropsResponse getJobHistoryProps(getJobHistoryPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobHistoryProps", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobHistoryPropsResponse")]
        System.IAsyncResult BegingetJobHistoryProps(getJobHistoryPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobHistoryPropsResponse EndgetJobHistoryProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobListResponse")]
        PropArray getJobList(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobListResponse")]
        System.IAsyncResult BegingetJobList(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetJobList(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobListDragDropSetting", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobListDragDropSettingResponse")]
        ServiceResult getJobListDragDropSetting(out PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobListDragDropSetting", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobListDragDropSettingResponse")]
        System.IAsyncResult BegingetJobListDragDropSetting(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndgetJobListDragDropSetting(out PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobLogSettingInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobLogSettingInfoResponse")]
        PropDict getJobLogSettingInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobLogSettingInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobLogSettingInfoResponse")]
        System.IAsyncResult BegingetJobLogSettingInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetJobLogSettingInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobPropatyInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobPropatyInfoResponse")]
        PropDict getJobPropatyInfo(out ResourceResult status, PropDict jobInfoDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobPropatyInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobPropatyInfoResponse")]
        System.IAsyncResult BegingetJobPropatyInfo(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetJobPropatyInfo(out ResourceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobProps", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobPropsResponse")]
        PropDict getJobProps(out ServiceResult status, uint jobId, uint memberId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobProps", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobPropsResponse")]
        System.IAsyncResult BegingetJobProps(uint jobId, uint memberId, System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetJobProps(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetJobResourceInkList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetJobResourceInkListResponse")]
        PropArray GetJobResourceInkList(out bool bResult);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetJobResourceInkList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetJobResourceInkListResponse")]
        System.IAsyncResult BeginGetJobResourceInkList(System.AsyncCallback callback, object asyncState);
        
        PropArray EndGetJobResourceInkList(out bool bResult, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetJobResourceJobList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetJobResourceJobListResponse")]
        PropArray GetJobResourceJobList(out bool bResult, out ServiceResult status, int type);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetJobResourceJobList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetJobResourceJobListResponse")]
        System.IAsyncResult BeginGetJobResourceJobList(int type, System.AsyncCallback callback, object asyncState);
        
        PropArray EndGetJobResourceJobList(out bool bResult, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetJobResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetJobResourceListResponse")]
        GetJobResourceListResponse GetJobResourceList(GetJobResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetJobResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetJobResourceListResponse")]
        System.IAsyncResult BeginGetJobResourceList(GetJobResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetJobResourceListResponse EndGetJobResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetJobResourceSetList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetJobResourceSetListResponse")]
        PropArray GetJobResourceSetList(out ServiceResult status, int type);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetJobResourceSetList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetJobResourceSetListResponse")]
        System.IAsyncResult BeginGetJobResourceSetList(int type, System.AsyncCallback callback, object asyncState);
        
        PropArray EndGetJobResourceSetList(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetJobResourceThumbImageCount", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetJobResourceThumbImageCountResponse")]
        GetJobResourceThumbImageCountResponse GetJobResourceThumbImageCount(GetJobResourceThumbImageCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetJobResourceThumbImageCount", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetJobResourceThumbImageCountResponse")]
        System.IAsyncResult BeginGetJobResourceThumbImageCount(GetJobResourceThumbImageCountRequest request, System.AsyncCallback callback, object asyncState);
        
        GetJobResourceThumbImageCountResponse EndGetJobResourceThumbImageCount(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobSettingInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobSettingInfoResponse")]
        PropDict getJobSettingInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobSettingInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobSettingInfoResponse")]
        System.IAsyncResult BegingetJobSettingInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetJobSettingInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobTagList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobTagListResponse")]
        getJobTagListResponse getJobTagList(getJobTagListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobTagList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobTagListResponse")]
        System.IAsyncResult BegingetJobTagList(getJobTagListRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobTagListResponse EndgetJobTagList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobTagListWithColor", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobTagListWithColorResponse")]
        getJobTagListWithColorResponse getJobTagListWithColor(getJobTagListWithColorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobTagListWithColor", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobTagListWithColorResponse")]
        System.IAsyncResult BegingetJobTagListWithColor(getJobTagListWithColorRequest request, System.AsyncCallback callback, object asyncState);
        
        getJobTagListWithColorResponse EndgetJobTagListWithColor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobThumbImageCount", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobThumbImageCountResponse")]
        PropDict getJobThumbImageCount(out ServiceResult status, uint jobId, uint memberId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobThumbImageCount", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getJobThumbImageCountResponse")]
        System.IAsyncResult BegingetJobThumbImageCount(uint jobId, uint memberId, System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetJobThumbImageCount(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getLargePreviewInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getLargePreviewInfoResponse")]
        getLargePreviewInfoResponse getLargePreviewInfo(getLargePreviewInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getLargePreviewInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getLargePreviewInfoResponse")]
        System.IAsyncResult BegingetLargePreviewInfo(getLargePreviewInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getLargePreviewInfoResponse EndgetLargePreviewInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getLayoutPropsData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getLayoutPropsDataResponse")]
        PropDict getLayoutPropsData(out ServiceResult status, uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getLayoutPropsData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getLayoutPropsDataResponse")]
        System.IAsyncResult BegingetLayoutPropsData(uint jobId, System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetLayoutPropsData(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getLicenseFileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getLicenseFileListResponse")]
        PropArray getLicenseFileList(out ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getLicenseFileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getLicenseFileListResponse")]
        System.IAsyncResult BegingetLicenseFileList(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetLicenseFileList(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getLogonModeSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getLogonModeSettingsInfoResponse")]
        PropDict getLogonModeSettingsInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getLogonModeSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getLogonModeSettingsInfoResponse")]
        System.IAsyncResult BegingetLogonModeSettingsInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetLogonModeSettingsInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getLprSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getLprSettingsInfoResponse")]
        PropDict getLprSettingsInfo(out PropArray pArray, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getLprSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getLprSettingsInfoResponse")]
        System.IAsyncResult BegingetLprSettingsInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetLprSettingsInfo(out PropArray pArray, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMailServerInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMailServerInfoResponse")]
        PropDict getMailServerInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMailServerInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMailServerInfoResponse")]
        System.IAsyncResult BegingetMailServerInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetMailServerInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMessageSettingList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMessageSettingListResponse")]
        PropArray getMessageSettingList(out ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMessageSettingList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMessageSettingListResponse")]
        System.IAsyncResult BegingetMessageSettingList(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetMessageSettingList(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMountDestList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMountDestListResponse")]
        PropArray getMountDestList(out ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMountDestList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMountDestListResponse")]
        System.IAsyncResult BegingetMountDestList(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetMountDestList(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMsgLog", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMsgLogResponse")]
        ServiceResult getMsgLog(ref PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMsgLog", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMsgLogResponse")]
        System.IAsyncResult BegingetMsgLog(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndgetMsgLog(ref PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMultiJobProcessMode", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMultiJobProcessModeResponse")]
        PropDict getMultiJobProcessMode(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMultiJobProcessMode", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMultiJobProcessModeResponse")]
        System.IAsyncResult BegingetMultiJobProcessMode(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetMultiJobProcessMode(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMySettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMySettingsInfoResponse")]
        getMySettingsInfoResponse getMySettingsInfo(getMySettingsInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMySettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getMySettingsInfoResponse")]
        System.IAsyncResult BegingetMySettingsInfo(getMySettingsInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getMySettingsInfoResponse EndgetMySettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getNetworkFolderList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getNetworkFolderListResponse")]
        PropArray getNetworkFolderList(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getNetworkFolderList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getNetworkFolderListResponse")]
        System.IAsyncResult BegingetNetworkFolderList(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetNetworkFolderList(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getNextEvents", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getNextEventsResponse")]
        getNextEventsResponse getNextEvents(getNextEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getNextEvents", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getNextEventsResponse")]
        System.IAsyncResult BegingetNextEvents(getNextEventsRequest request, System.AsyncCallback callback, object asyncState);
        
        getNextEventsResponse EndgetNextEvents(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getNextRemoteStatusEvents", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getNextRemoteStatusEventsResponse")]
        getNextRemoteStatusEventsResponse getNextRemoteStatusEvents(getNextRemoteStatusEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getNextRemoteStatusEvents", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getNextRemoteStatusEventsResponse")]
        System.IAsyncResult BegingetNextRemoteStatusEvents(getNextRemoteStatusEventsRequest request, System.AsyncCallback callback, object asyncState);
        
        getNextRemoteStatusEventsResponse EndgetNextRemoteStatusEvents(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getNoFontDiskDriveList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getNoFontDiskDriveListResponse")]
        PropArray getNoFontDiskDriveList(out ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getNoFontDiskDriveList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getNoFontDiskDriveListResponse")]
        System.IAsyncResult BegingetNoFontDiskDriveList(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetNoFontDiskDriveList(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getNotifyCalibrationMaster", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getNotifyCalibrationMasterResponse")]
        getNotifyCalibrationMasterResponse getNotifyCalibrationMaster(getNotifyCalibrationMasterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getNotifyCalibrationMaster", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getNotifyCalibrationMasterResponse")]
        System.IAsyncResult BegingetNotifyCalibrationMaster(getNotifyCalibrationMasterRequest request, System.AsyncCallback callback, object asyncState);
        
        getNotifyCalibrationMasterResponse EndgetNotifyCalibrationMaster(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOptionList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOptionListResponse")]
        PropArray getOptionList(out ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOptionList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOptionListResponse")]
        System.IAsyncResult BegingetOptionList(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetOptionList(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProfCreationParam", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProfCreationParamResponse")]
        getOutputProfCreationParamResponse getOutputProfCreationParam(getOutputProfCreationParamRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProfCreationParam", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProfCreationParamResponse")]
        System.IAsyncResult BegingetOutputProfCreationParam(getOutputProfCreationParamRequest request, System.AsyncCallback callback, object asyncState);
        
        getOutputProfCreationParamResponse EndgetOutputProfCreationParam(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProfileAttribute", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProfileAttributeResponse")]
        getOutputProfileAttributeResponse getOutputProfileAttribute(getOutputProfileAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProfileAttribute", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProfileAttributeResponse")]
        System.IAsyncResult BegingetOutputProfileAttribute(getOutputProfileAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        getOutputProfileAttributeResponse EndgetOutputProfileAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProfileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProfileListResponse")]
        getOutputProfileListResponse getOutputProfileList(getOutputProfileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProfileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProfileListResponse")]
        System.IAsyncResult BegingetOutputProfileList(getOutputProfileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getOutputProfileListResponse EndgetOutputProfileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProfilePath", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProfilePathResponse")]
        getOutputProfilePathResponse getOutputProfilePath(getOutputProfilePathRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProfilePath", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProfilePathResponse")]
        System.IAsyncResult BegingetOutputProfilePath(getOutputProfilePathRequest request, System.AsyncCallback callback, object asyncState);
        
        getOutputProfilePathResponse EndgetOutputProfilePath(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProfilePCFPath", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProfilePCFPathResponse")]
        getOutputProfilePCFPathResponse getOutputProfilePCFPath(getOutputProfilePCFPathRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProfilePCFPath", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProfilePCFPathResponse")]
        System.IAsyncResult BegingetOutputProfilePCFPath(getOutputProfilePCFPathRequest request, System.AsyncCallback callback, object asyncState);
        
        getOutputProfilePCFPathResponse EndgetOutputProfilePCFPath(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProperties", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputPropertiesResponse")]
        getOutputPropertiesResponse getOutputProperties(getOutputPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputProperties", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getOutputPropertiesResponse")]
        System.IAsyncResult BegingetOutputProperties(getOutputPropertiesRequest request, System.AsyncCallback callback, object asyncState);
        
        getOutputPropertiesResponse EndgetOutputProperties(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPackageList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPackageListResponse")]
        PropArray getPackageList(out ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPackageList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPackageListResponse")]
        System.IAsyncResult BegingetPackageList(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetPackageList(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPageTrcExist", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPageTrcExistResponse")]
        ServiceResult getPageTrcExist(out PropDict props, uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPageTrcExist", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPageTrcExistResponse")]
        System.IAsyncResult BegingetPageTrcExist(uint jobId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndgetPageTrcExist(out PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetPaperSizeInfoList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetPaperSizeInfoListResponse")]
        PropArray GetPaperSizeInfoList(out ServiceResult status, uint type);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetPaperSizeInfoList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetPaperSizeInfoListResponse")]
        System.IAsyncResult BeginGetPaperSizeInfoList(uint type, System.AsyncCallback callback, object asyncState);
        
        PropArray EndGetPaperSizeInfoList(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPatliteList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPatliteListResponse")]
        PropArray getPatliteList(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPatliteList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPatliteListResponse")]
        System.IAsyncResult BegingetPatliteList(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetPatliteList(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPlatformInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPlatformInfoResponse")]
        PropDict getPlatformInfo(out ServiceResult status, ClientType clientType);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPlatformInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPlatformInfoResponse")]
        System.IAsyncResult BegingetPlatformInfo(ClientType clientType, System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetPlatformInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrePostDeviceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrePostDeviceListResponse")]
        getPrePostDeviceListResponse getPrePostDeviceList(getPrePostDeviceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrePostDeviceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrePostDeviceListResponse")]
        System.IAsyncResult BegingetPrePostDeviceList(getPrePostDeviceListRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrePostDeviceListResponse EndgetPrePostDeviceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrintCalibChartInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrintCalibChartInfoResponse")]
        getPrintCalibChartInfoResponse getPrintCalibChartInfo(getPrintCalibChartInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrintCalibChartInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrintCalibChartInfoResponse")]
        System.IAsyncResult BegingetPrintCalibChartInfo(getPrintCalibChartInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrintCalibChartInfoResponse EndgetPrintCalibChartInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrinterAddressInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrinterAddressInfoResponse")]
        PropArray getPrinterAddressInfo(out ServiceResult status, PropArray iotIdArray);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrinterAddressInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrinterAddressInfoResponse")]
        System.IAsyncResult BegingetPrinterAddressInfo(PropArray iotIdArray, System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetPrinterAddressInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetPrinterInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetPrinterInfoResponse")]
        GetPrinterInfoResponse GetPrinterInfo(GetPrinterInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetPrinterInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetPrinterInfoResponse")]
        System.IAsyncResult BeginGetPrinterInfo(GetPrinterInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        GetPrinterInfoResponse EndGetPrinterInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetPrinterMesTonerInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetPrinterMesTonerInfoResponse")]
        GetPrinterMesTonerInfoResponse GetPrinterMesTonerInfo(GetPrinterMesTonerInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetPrinterMesTonerInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetPrinterMesTonerInfoResponse")]
        System.IAsyncResult BeginGetPrinterMesTonerInfo(GetPrinterMesTonerInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        GetPrinterMesTonerInfoResponse EndGetPrinterMesTonerInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrinterPreferenceInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrinterPreferenceInfoResponse")]
        PropArray getPrinterPreferenceInfo(out ServiceResult status, PropArray iotIdArray);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrinterPreferenceInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrinterPreferenceInfoResponse")]
        System.IAsyncResult BegingetPrinterPreferenceInfo(PropArray iotIdArray, System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetPrinterPreferenceInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetPrinterResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetPrinterResourceListResponse")]
        GetPrinterResourceListResponse GetPrinterResourceList(GetPrinterResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetPrinterResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetPrinterResourceListResponse")]
        System.IAsyncResult BeginGetPrinterResourceList(GetPrinterResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetPrinterResourceListResponse EndGetPrinterResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrinterStatus", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrinterStatusResponse")]
        getPrinterStatusResponse getPrinterStatus(getPrinterStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrinterStatus", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrinterStatusResponse")]
        System.IAsyncResult BegingetPrinterStatus(getPrinterStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrinterStatusResponse EndgetPrinterStatus(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetPrintMarkProperty", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetPrintMarkPropertyResponse")]
        GetPrintMarkPropertyResponse GetPrintMarkProperty(GetPrintMarkPropertyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetPrintMarkProperty", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetPrintMarkPropertyResponse")]
        System.IAsyncResult BeginGetPrintMarkProperty(GetPrintMarkPropertyRequest request, System.AsyncCallback callback, object asyncState);
        
        GetPrintMarkPropertyResponse EndGetPrintMarkProperty(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrintProfileData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrintProfileDataResponse")]
        getPrintProfileDataResponse getPrintProfileData(getPrintProfileDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrintProfileData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPrintProfileDataResponse")]
        System.IAsyncResult BegingetPrintProfileData(getPrintProfileDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getPrintProfileDataResponse EndgetPrintProfileData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getProfilePathInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getProfilePathInfoResponse")]
        ResourceResult getProfilePathInfo(PropDict jobInfoDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getProfilePathInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getProfilePathInfoResponse")]
        System.IAsyncResult BegingetProfilePathInfo(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState);
        
        ResourceResult EndgetProfilePathInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPSPreflightReport", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPSPreflightReportResponse")]
        PropDict getPSPreflightReport(out ServiceResult result, uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPSPreflightReport", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getPSPreflightReportResponse")]
        System.IAsyncResult BegingetPSPreflightReport(uint jobId, System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetPSPreflightReport(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getQueueList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getQueueListResponse")]
        PropArray getQueueList(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getQueueList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getQueueListResponse")]
        System.IAsyncResult BegingetQueueList(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetQueueList(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getQueueProps", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getQueuePropsResponse")]
        getQueuePropsResponse getQueueProps(getQueuePropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getQueueProps", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getQueuePropsResponse")]
        System.IAsyncResult BegingetQueueProps(getQueuePropsRequest request, System.AsyncCallback callback, object asyncState);
        
        getQueuePropsResponse EndgetQueueProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReadTintCurveList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReadTintCurveListResponse")]
        getReadTintCurveListResponse getReadTintCurveList(getReadTintCurveListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReadTintCurveList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReadTintCurveListResponse")]
        System.IAsyncResult BegingetReadTintCurveList(getReadTintCurveListRequest request, System.AsyncCallback callback, object asyncState);
        
        getReadTintCurveListResponse EndgetReadTintCurveList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReceiveLogs", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReceiveLogsResponse")]
        PropArray getReceiveLogs(out ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReceiveLogs", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReceiveLogsResponse")]
        System.IAsyncResult BegingetReceiveLogs(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetReceiveLogs(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReceiveMailInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReceiveMailInfoResponse")]
        PropDict getReceiveMailInfo(out PropArray pArray, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReceiveMailInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReceiveMailInfoResponse")]
        System.IAsyncResult BegingetReceiveMailInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetReceiveMailInfo(out PropArray pArray, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReceiveMailList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReceiveMailListResponse")]
        ServiceResult getReceiveMailList(out PropArray mailList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReceiveMailList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReceiveMailListResponse")]
        System.IAsyncResult BegingetReceiveMailList(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndgetReceiveMailList(out PropArray mailList, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReceiveMailProps", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReceiveMailPropsResponse")]
        ServiceResult getReceiveMailProps(out PropDict props, uint id);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReceiveMailProps", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReceiveMailPropsResponse")]
        System.IAsyncResult BegingetReceiveMailProps(uint id, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndgetReceiveMailProps(out PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRemotePlatformInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRemotePlatformInfoResponse")]
        PropDict getRemotePlatformInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRemotePlatformInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRemotePlatformInfoResponse")]
        System.IAsyncResult BegingetRemotePlatformInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetRemotePlatformInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReplyMessageList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReplyMessageListResponse")]
        PropArray getReplyMessageList(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReplyMessageList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getReplyMessageListResponse")]
        System.IAsyncResult BegingetReplyMessageList(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetReplyMessageList(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getResourcePrintOption", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getResourcePrintOptionResponse")]
        ServiceResult getResourcePrintOption(ref PropArray ary);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getResourcePrintOption", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getResourcePrintOptionResponse")]
        System.IAsyncResult BegingetResourcePrintOption(ref PropArray ary, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndgetResourcePrintOption(ref PropArray ary, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetResourceSetList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetResourceSetListResponse")]
        PropDict GetResourceSetList(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetResourceSetList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetResourceSetListResponse")]
        System.IAsyncResult BeginGetResourceSetList(System.AsyncCallback callback, object asyncState);
        
        PropDict EndGetResourceSetList(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRestoreFiles", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRestoreFilesResponse")]
        getRestoreFilesResponse getRestoreFiles(getRestoreFilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRestoreFiles", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRestoreFilesResponse")]
        System.IAsyncResult BegingetRestoreFiles(getRestoreFilesRequest request, System.AsyncCallback callback, object asyncState);
        
        getRestoreFilesResponse EndgetRestoreFiles(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRGBInputProfileAttribute", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRGBInputProfileAttributeResponse")]
        getRGBInputProfileAttributeResponse getRGBInputProfileAttribute(getRGBInputProfileAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRGBInputProfileAttribute", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRGBInputProfileAttributeResponse")]
        System.IAsyncResult BegingetRGBInputProfileAttribute(getRGBInputProfileAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        getRGBInputProfileAttributeResponse EndgetRGBInputProfileAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRGBInputProfileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRGBInputProfileListResponse")]
        getRGBInputProfileListResponse getRGBInputProfileList(getRGBInputProfileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRGBInputProfileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRGBInputProfileListResponse")]
        System.IAsyncResult BegingetRGBInputProfileList(getRGBInputProfileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getRGBInputProfileListResponse EndgetRGBInputProfileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRGBInputProperties", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRGBInputPropertiesResponse")]
        getRGBInputPropertiesResponse getRGBInputProperties(getRGBInputPropertiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRGBInputProperties", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRGBInputPropertiesResponse")]
        System.IAsyncResult BegingetRGBInputProperties(getRGBInputPropertiesRequest request, System.AsyncCallback callback, object asyncState);
        
        getRGBInputPropertiesResponse EndgetRGBInputProperties(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRivOutputPageNumber", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRivOutputPageNumberResponse")]
        PropDict getRivOutputPageNumber(out ResourceResult result, PropDict infoDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRivOutputPageNumber", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRivOutputPageNumberResponse")]
        System.IAsyncResult BegingetRivOutputPageNumber(PropDict infoDict, System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetRivOutputPageNumber(out ResourceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRootFolderList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRootFolderListResponse")]
        PropArray getRootFolderList(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRootFolderList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getRootFolderListResponse")]
        System.IAsyncResult BegingetRootFolderList(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetRootFolderList(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getScanSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getScanSettingsInfoResponse")]
        PropDict getScanSettingsInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getScanSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getScanSettingsInfoResponse")]
        System.IAsyncResult BegingetScanSettingsInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetScanSettingsInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getScreenSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getScreenSettingsInfoResponse")]
        PropDict getScreenSettingsInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getScreenSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getScreenSettingsInfoResponse")]
        System.IAsyncResult BegingetScreenSettingsInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetScreenSettingsInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSelectedCategory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSelectedCategoryResponse")]
        ServiceResult getSelectedCategory(out PropDict dict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSelectedCategory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSelectedCategoryResponse")]
        System.IAsyncResult BegingetSelectedCategory(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndgetSelectedCategory(out PropDict dict, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetSelectJobResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetSelectJobResourceListResponse")]
        GetSelectJobResourceListResponse GetSelectJobResourceList(GetSelectJobResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetSelectJobResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetSelectJobResourceListResponse")]
        System.IAsyncResult BeginGetSelectJobResourceList(GetSelectJobResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSelectJobResourceListResponse EndGetSelectJobResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetSelectJobResourceSet", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetSelectJobResourceSetResponse")]
        GetSelectJobResourceSetResponse GetSelectJobResourceSet(GetSelectJobResourceSetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetSelectJobResourceSet", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetSelectJobResourceSetResponse")]
        System.IAsyncResult BeginGetSelectJobResourceSet(GetSelectJobResourceSetRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSelectJobResourceSetResponse EndGetSelectJobResourceSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSelectUserAdjustmentCurve", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSelectUserAdjustmentCurveResponse")]
        getSelectUserAdjustmentCurveResponse getSelectUserAdjustmentCurve(getSelectUserAdjustmentCurveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSelectUserAdjustmentCurve", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSelectUserAdjustmentCurveResponse")]
        System.IAsyncResult BegingetSelectUserAdjustmentCurve(getSelectUserAdjustmentCurveRequest request, System.AsyncCallback callback, object asyncState);
        
        getSelectUserAdjustmentCurveResponse EndgetSelectUserAdjustmentCurve(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSendLogs", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSendLogsResponse")]
        PropArray getSendLogs(out ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSendLogs", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSendLogsResponse")]
        System.IAsyncResult BegingetSendLogs(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetSendLogs(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSendMailInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSendMailInfoResponse")]
        PropDict getSendMailInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSendMailInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSendMailInfoResponse")]
        System.IAsyncResult BegingetSendMailInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetSendMailInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSendMailList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSendMailListResponse")]
        ServiceResult getSendMailList(out PropArray mailList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSendMailList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSendMailListResponse")]
        System.IAsyncResult BegingetSendMailList(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndgetSendMailList(out PropArray mailList, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getServerCommunicationSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getServerCommunicationSettingsInfoResponse")]
        PropDict getServerCommunicationSettingsInfo(out PropArray pArray, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getServerCommunicationSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getServerCommunicationSettingsInfoResponse")]
        System.IAsyncResult BegingetServerCommunicationSettingsInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetServerCommunicationSettingsInfo(out PropArray pArray, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getShipCheckMode", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getShipCheckModeResponse")]
        uint getShipCheckMode(out ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getShipCheckMode", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getShipCheckModeResponse")]
        System.IAsyncResult BegingetShipCheckMode(System.AsyncCallback callback, object asyncState);
        
        uint EndgetShipCheckMode(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSnmpSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSnmpSettingsInfoResponse")]
        PropDict getSnmpSettingsInfo(out PropArray pArray, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSnmpSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSnmpSettingsInfoResponse")]
        System.IAsyncResult BegingetSnmpSettingsInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetSnmpSettingsInfo(out PropArray pArray, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSpecialPagesProps", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSpecialPagesPropsResponse")]
        PropArray getSpecialPagesProps(out ServiceResult status, uint jobId, uint memberId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSpecialPagesProps", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSpecialPagesPropsResponse")]
        System.IAsyncResult BegingetSpecialPagesProps(uint jobId, uint memberId, System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetSpecialPagesProps(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSpecialPagesPropsForTemplate", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSpecialPagesPropsForTemplateResponse")]
        getSpecialPagesPropsForTemplateResponse getSpecialPagesPropsForTemplate(getSpecialPagesPropsForTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSpecialPagesPropsForTemplate", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSpecialPagesPropsForTemplateResponse")]
        System.IAsyncResult BegingetSpecialPagesPropsForTemplate(getSpecialPagesPropsForTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        getSpecialPagesPropsForTemplateResponse EndgetSpecialPagesPropsForTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSpotColorAllInfoListData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSpotColorAllInfoListDataResponse")]
        getSpotColorAllInfoListDataResponse getSpotColorAllInfoListData(getSpotColorAllInfoListDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSpotColorAllInfoListData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSpotColorAllInfoListDataResponse")]
        System.IAsyncResult BegingetSpotColorAllInfoListData(getSpotColorAllInfoListDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getSpotColorAllInfoListDataResponse EndgetSpotColorAllInfoListData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSpotColorList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSpotColorListResponse")]
        getSpotColorListResponse getSpotColorList(getSpotColorListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSpotColorList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSpotColorListResponse")]
        System.IAsyncResult BegingetSpotColorList(getSpotColorListRequest request, System.AsyncCallback callback, object asyncState);
        
        getSpotColorListResponse EndgetSpotColorList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSpotColorUserTintListData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSpotColorUserTintListDataResponse")]
        getSpotColorUserTintListDataResponse getSpotColorUserTintListData(getSpotColorUserTintListDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSpotColorUserTintListData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getSpotColorUserTintListDataResponse")]
        System.IAsyncResult BegingetSpotColorUserTintListData(getSpotColorUserTintListDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getSpotColorUserTintListDataResponse EndgetSpotColorUserTintListData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getStackerInfoList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getStackerInfoListResponse")]
        PropArray getStackerInfoList(out ServiceResult status, uint iotId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getStackerInfoList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getStackerInfoListResponse")]
        System.IAsyncResult BegingetStackerInfoList(uint iotId, System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetStackerInfoList(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getStatusThumbImageCount", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getStatusThumbImageCountResponse")]
        uint getStatusThumbImageCount(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getStatusThumbImageCount", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getStatusThumbImageCountResponse")]
        System.IAsyncResult BegingetStatusThumbImageCount(System.AsyncCallback callback, object asyncState);
        
        uint EndgetStatusThumbImageCount(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetStkCfResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetStkCfResourceListResponse")]
        GetStkCfResourceListResponse GetStkCfResourceList(GetStkCfResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetStkCfResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetStkCfResourceListResponse")]
        System.IAsyncResult BeginGetStkCfResourceList(GetStkCfResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetStkCfResourceListResponse EndGetStkCfResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetStkResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetStkResourceListResponse")]
        GetStkResourceListResponse GetStkResourceList(GetStkResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetStkResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetStkResourceListResponse")]
        System.IAsyncResult BeginGetStkResourceList(GetStkResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        GetStkResourceListResponse EndGetStkResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getStockCalibInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getStockCalibInfoResponse")]
        getStockCalibInfoResponse getStockCalibInfo(getStockCalibInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getStockCalibInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getStockCalibInfoResponse")]
        System.IAsyncResult BegingetStockCalibInfo(getStockCalibInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getStockCalibInfoResponse EndgetStockCalibInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTemplateJobProps", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTemplateJobPropsResponse")]
        PPSP.PrintService.getTemplateJobPropsResponse getTemplateJobProps(PPSP.PrintService.getTemplateJobPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTemplateJobProps", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTemplateJobPropsResponse")]
        System.IAsyncResult BegingetTemplateJobProps(PPSP.PrintService.getTemplateJobPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        PPSP.PrintService.getTemplateJobPropsResponse EndgetTemplateJobProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTemplateList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTemplateListResponse")]
        PPSP.PrintService.PropArray getTemplateList(out PPSP.PrintService.ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTemplateList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTemplateListResponse")]
        System.IAsyncResult BegingetTemplateList(System.AsyncCallback callback, object asyncState);
        
        PPSP.PrintService.PropArray EndgetTemplateList(out PPSP.PrintService.ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTemplateOptions", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTemplateOptionsResponse")]
        PPSP.PrintService.getTemplateOptionsResponse getTemplateOptions(PPSP.PrintService.getTemplateOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTemplateOptions", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTemplateOptionsResponse")]
        System.IAsyncResult BegingetTemplateOptions(PPSP.PrintService.getTemplateOptionsRequest request, System.AsyncCallback callback, object asyncState);
        
        PPSP.PrintService.getTemplateOptionsResponse EndgetTemplateOptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getThumbnailEditPropData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getThumbnailEditPropDataResponse")]
        ServiceResult getThumbnailEditPropData(out PropDict thumbnailEditDict, uint inJobId, uint inCepId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getThumbnailEditPropData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getThumbnailEditPropDataResponse")]
        System.IAsyncResult BegingetThumbnailEditPropData(uint inJobId, uint inCepId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndgetThumbnailEditPropData(out PropDict thumbnailEditDict, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTimelineHistory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTimelineHistoryResponse")]
        PropDict getTimelineHistory(out ServiceResult status, int requestID, System.DateTime startDate, System.DateTime endDate, bool recover);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTimelineHistory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTimelineHistoryResponse")]
        System.IAsyncResult BegingetTimelineHistory(int requestID, System.DateTime startDate, System.DateTime endDate, bool recover, System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetTimelineHistory(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTransferLogs", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTransferLogsResponse")]
        PropArray getTransferLogs(out ServiceResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTransferLogs", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTransferLogsResponse")]
        System.IAsyncResult BegingetTransferLogs(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetTransferLogs(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetTrayInfoList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetTrayInfoListResponse")]
        PropArray GetTrayInfoList(out ServiceResult status, uint type);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetTrayInfoList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/GetTrayInfoListResponse")]
        System.IAsyncResult BeginGetTrayInfoList(uint type, System.AsyncCallback callback, object asyncState);
        
        PropArray EndGetTrayInfoList(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTraySettingInitData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTraySettingInitDataResponse")]
        getTraySettingInitDataResponse getTraySettingInitData(getTraySettingInitDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTraySettingInitData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTraySettingInitDataResponse")]
        System.IAsyncResult BegingetTraySettingInitData(getTraySettingInitDataRequest request, System.AsyncCallback callback, object asyncState);
        
        getTraySettingInitDataResponse EndgetTraySettingInitData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTrcFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTrcFileResponse")]
        PropDict getTrcFile(out ResourceResult status, PropDict jobInfoDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTrcFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTrcFileResponse")]
        System.IAsyncResult BegingetTrcFile(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetTrcFile(out ResourceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTwoColorPressSimulationSpot", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTwoColorPressSimulationSpotResponse")]
        getTwoColorPressSimulationSpotResponse getTwoColorPressSimulationSpot(getTwoColorPressSimulationSpotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTwoColorPressSimulationSpot", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getTwoColorPressSimulationSpotResponse")]
        System.IAsyncResult BegingetTwoColorPressSimulationSpot(getTwoColorPressSimulationSpotRequest request, System.AsyncCallback callback, object asyncState);
        
        getTwoColorPressSimulationSpotResponse EndgetTwoColorPressSimulationSpot(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUICalibLutInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUICalibLutInfoResponse")]
        getUICalibLutInfoResponse getUICalibLutInfo(getUICalibLutInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUICalibLutInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUICalibLutInfoResponse")]
        System.IAsyncResult BegingetUICalibLutInfo(getUICalibLutInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        getUICalibLutInfoResponse EndgetUICalibLutInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUICalibScanAdjustFileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUICalibScanAdjustFileListResponse")]
        getUICalibScanAdjustFileListResponse getUICalibScanAdjustFileList(getUICalibScanAdjustFileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUICalibScanAdjustFileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUICalibScanAdjustFileListResponse")]
        System.IAsyncResult BegingetUICalibScanAdjustFileList(getUICalibScanAdjustFileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getUICalibScanAdjustFileListResponse EndgetUICalibScanAdjustFileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUIChartType", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUIChartTypeResponse")]
        getUIChartTypeResponse getUIChartType(getUIChartTypeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUIChartType", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUIChartTypeResponse")]
        System.IAsyncResult BegingetUIChartType(getUIChartTypeRequest request, System.AsyncCallback callback, object asyncState);
        
        getUIChartTypeResponse EndgetUIChartType(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUnitSearchHostList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUnitSearchHostListResponse")]
        PropArray getUnitSearchHostList(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUnitSearchHostList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUnitSearchHostListResponse")]
        System.IAsyncResult BegingetUnitSearchHostList(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetUnitSearchHostList(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUserDefinitionSize", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUserDefinitionSizeResponse")]
        void getUserDefinitionSize(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUserDefinitionSize", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUserDefinitionSizeResponse")]
        System.IAsyncResult BegingetUserDefinitionSize(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndgetUserDefinitionSize(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUserInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUserInfoResponse")]
        void getUserInfo(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUserInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUserInfoResponse")]
        System.IAsyncResult BegingetUserInfo(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndgetUserInfo(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUserList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUserListResponse")]
        PropArray getUserList(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUserList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUserListResponse")]
        System.IAsyncResult BegingetUserList(System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetUserList(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUserTrcProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUserTrcProfileResponse")]
        getUserTrcProfileResponse getUserTrcProfile(getUserTrcProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUserTrcProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUserTrcProfileResponse")]
        System.IAsyncResult BegingetUserTrcProfile(getUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        getUserTrcProfileResponse EndgetUserTrcProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUserTrcProfileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUserTrcProfileListResponse")]
        getUserTrcProfileListResponse getUserTrcProfileList(getUserTrcProfileListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUserTrcProfileList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getUserTrcProfileListResponse")]
        System.IAsyncResult BegingetUserTrcProfileList(getUserTrcProfileListRequest request, System.AsyncCallback callback, object asyncState);
        
        getUserTrcProfileListResponse EndgetUserTrcProfileList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getVersionInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getVersionInfoResponse")]
        void getVersionInfo(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getVersionInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getVersionInfoResponse")]
        System.IAsyncResult BegingetVersionInfo(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndgetVersionInfo(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getWasteBottleAndDrumInfoList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getWasteBottleAndDrumInfoListResponse")]
        PropArray getWasteBottleAndDrumInfoList(out ServiceResult status, uint iotId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getWasteBottleAndDrumInfoList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getWasteBottleAndDrumInfoListResponse")]
        System.IAsyncResult BegingetWasteBottleAndDrumInfoList(uint iotId, System.AsyncCallback callback, object asyncState);
        
        PropArray EndgetWasteBottleAndDrumInfoList(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getWorkingFolderSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getWorkingFolderSettingsInfoResponse")]
        PropDict getWorkingFolderSettingsInfo(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getWorkingFolderSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/getWorkingFolderSettingsInfoResponse")]
        System.IAsyncResult BegingetWorkingFolderSettingsInfo(System.AsyncCallback callback, object asyncState);
        
        PropDict EndgetWorkingFolderSettingsInfo(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importCalibTaget", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importCalibTagetResponse")]
        importCalibTagetResponse importCalibTaget(importCalibTagetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importCalibTaget", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importCalibTagetResponse")]
        System.IAsyncResult BeginimportCalibTaget(importCalibTagetRequest request, System.AsyncCallback callback, object asyncState);
        
        importCalibTagetResponse EndimportCalibTaget(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importCMYKInputICCProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importCMYKInputICCProfileResponse")]
        importCMYKInputICCProfileResponse importCMYKInputICCProfile(importCMYKInputICCProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importCMYKInputICCProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importCMYKInputICCProfileResponse")]
        System.IAsyncResult BeginimportCMYKInputICCProfile(importCMYKInputICCProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importCMYKInputICCProfileResponse EndimportCMYKInputICCProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importCMYKInputMesProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importCMYKInputMesProfileResponse")]
        importCMYKInputMesProfileResponse importCMYKInputMesProfile(importCMYKInputMesProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importCMYKInputMesProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importCMYKInputMesProfileResponse")]
        System.IAsyncResult BeginimportCMYKInputMesProfile(importCMYKInputMesProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importCMYKInputMesProfileResponse EndimportCMYKInputMesProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importColorSubstProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importColorSubstProfileResponse")]
        importColorSubstProfileResponse importColorSubstProfile(importColorSubstProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importColorSubstProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importColorSubstProfileResponse")]
        System.IAsyncResult BeginimportColorSubstProfile(importColorSubstProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importColorSubstProfileResponse EndimportColorSubstProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importDensityAdjustProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importDensityAdjustProfileResponse")]
        importDensityAdjustProfileResponse importDensityAdjustProfile(importDensityAdjustProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importDensityAdjustProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importDensityAdjustProfileResponse")]
        System.IAsyncResult BeginimportDensityAdjustProfile(importDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importDensityAdjustProfileResponse EndimportDensityAdjustProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importDeviceLinkProfileResponse")]
        CmsResResult importDeviceLinkProfile(uint iotId, bool bForce, PropArray fileList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importDeviceLinkProfileResponse")]
        System.IAsyncResult BeginimportDeviceLinkProfile(uint iotId, bool bForce, PropArray fileList, System.AsyncCallback callback, object asyncState);
        
        CmsResResult EndimportDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importOutputICCProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importOutputICCProfileResponse")]
        importOutputICCProfileResponse importOutputICCProfile(importOutputICCProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importOutputICCProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importOutputICCProfileResponse")]
        System.IAsyncResult BeginimportOutputICCProfile(importOutputICCProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importOutputICCProfileResponse EndimportOutputICCProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importPrintResourceProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importPrintResourceProfileResponse")]
        importPrintResourceProfileResponse importPrintResourceProfile(importPrintResourceProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importPrintResourceProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importPrintResourceProfileResponse")]
        System.IAsyncResult BeginimportPrintResourceProfile(importPrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importPrintResourceProfileResponse EndimportPrintResourceProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importRGBInputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importRGBInputProfileResponse")]
        ResourceResult importRGBInputProfile(bool bForce, PropArray fileList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importRGBInputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importRGBInputProfileResponse")]
        System.IAsyncResult BeginimportRGBInputProfile(bool bForce, PropArray fileList, System.AsyncCallback callback, object asyncState);
        
        ResourceResult EndimportRGBInputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importTemplate", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importTemplateResponse")]
        importTemplateResponse importTemplate(importTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importTemplate", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importTemplateResponse")]
        System.IAsyncResult BeginimportTemplate(importTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        importTemplateResponse EndimportTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importUserTrcProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importUserTrcProfileResponse")]
        importUserTrcProfileResponse importUserTrcProfile(importUserTrcProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importUserTrcProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/importUserTrcProfileResponse")]
        System.IAsyncResult BeginimportUserTrcProfile(importUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        importUserTrcProfileResponse EndimportUserTrcProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/installFromDirectInput", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/installFromDirectInputResponse")]
        installFromDirectInputResponse installFromDirectInput(installFromDirectInputRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/installFromDirectInput", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/installFromDirectInputResponse")]
        System.IAsyncResult BegininstallFromDirectInput(installFromDirectInputRequest request, System.AsyncCallback callback, object asyncState);
        
        installFromDirectInputResponse EndinstallFromDirectInput(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/installFromFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/installFromFileResponse")]
        installFromFileResponse installFromFile(installFromFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/installFromFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/installFromFileResponse")]
        System.IAsyncResult BegininstallFromFile(installFromFileRequest request, System.AsyncCallback callback, object asyncState);
        
        installFromFileResponse EndinstallFromFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/isAvailableRippedData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/isAvailableRippedDataResponse")]
        bool isAvailableRippedData(out ServiceResult status, uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/isAvailableRippedData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/isAvailableRippedDataResponse")]
        System.IAsyncResult BeginisAvailableRippedData(uint jobId, System.AsyncCallback callback, object asyncState);
        
        bool EndisAvailableRippedData(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/isReadyGetLayout", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/isReadyGetLayoutResponse")]
        void isReadyGetLayout(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/isReadyGetLayout", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/isReadyGetLayoutResponse")]
        System.IAsyncResult BeginisReadyGetLayout(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndisReadyGetLayout(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobEstimationExec", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobEstimationExecResponse")]
        JobEstimationExecResponse JobEstimationExec(JobEstimationExecRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobEstimationExec", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobEstimationExecResponse")]
        System.IAsyncResult BeginJobEstimationExec(JobEstimationExecRequest request, System.AsyncCallback callback, object asyncState);
        
        JobEstimationExecResponse EndJobEstimationExec(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListCopy", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListCopyResponse")]
        JobResourceListCopyResponse JobResourceListCopy(JobResourceListCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListCopy", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListCopyResponse")]
        System.IAsyncResult BeginJobResourceListCopy(JobResourceListCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceListCopyResponse EndJobResourceListCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListDelete", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListDeleteResponse")]
        JobResourceListDeleteResponse JobResourceListDelete(JobResourceListDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListDelete", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListDeleteResponse")]
        System.IAsyncResult BeginJobResourceListDelete(JobResourceListDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceListDeleteResponse EndJobResourceListDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListExport", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListExportResponse")]
        JobResourceListExportResponse JobResourceListExport(JobResourceListExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListExport", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListExportResponse")]
        System.IAsyncResult BeginJobResourceListExport(JobResourceListExportRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceListExportResponse EndJobResourceListExport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListImport", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListImportResponse")]
        JobResourceListImportResponse JobResourceListImport(JobResourceListImportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListImport", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListImportResponse")]
        System.IAsyncResult BeginJobResourceListImport(JobResourceListImportRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceListImportResponse EndJobResourceListImport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListMultiCopy", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListMultiCopyResponse")]
        JobResourceListMultiCopyResponse JobResourceListMultiCopy(JobResourceListMultiCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListMultiCopy", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListMultiCopyResponse")]
        System.IAsyncResult BeginJobResourceListMultiCopy(JobResourceListMultiCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceListMultiCopyResponse EndJobResourceListMultiCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListMultiDelete", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListMultiDeleteResponse")]
        JobResourceListMultiDeleteResponse JobResourceListMultiDelete(JobResourceListMultiDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListMultiDelete", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceListMultiDeleteResponse")]
        System.IAsyncResult BeginJobResourceListMultiDelete(JobResourceListMultiDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceListMultiDeleteResponse EndJobResourceListMultiDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceSetBackup", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceSetBackupResponse")]
        JobResourceSetBackupResponse JobResourceSetBackup(JobResourceSetBackupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceSetBackup", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceSetBackupResponse")]
        System.IAsyncResult BeginJobResourceSetBackup(JobResourceSetBackupRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceSetBackupResponse EndJobResourceSetBackup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceSetCopy", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceSetCopyResponse")]
        JobResourceSetCopyResponse JobResourceSetCopy(JobResourceSetCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceSetCopy", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceSetCopyResponse")]
        System.IAsyncResult BeginJobResourceSetCopy(JobResourceSetCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceSetCopyResponse EndJobResourceSetCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceSetDelete", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceSetDeleteResponse")]
        JobResourceSetDeleteResponse JobResourceSetDelete(JobResourceSetDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceSetDelete", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceSetDeleteResponse")]
        System.IAsyncResult BeginJobResourceSetDelete(JobResourceSetDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceSetDeleteResponse EndJobResourceSetDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceSetRestore", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceSetRestoreResponse")]
        JobResourceSetRestoreResponse JobResourceSetRestore(JobResourceSetRestoreRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceSetRestore", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/JobResourceSetRestoreResponse")]
        System.IAsyncResult BeginJobResourceSetRestore(JobResourceSetRestoreRequest request, System.AsyncCallback callback, object asyncState);
        
        JobResourceSetRestoreResponse EndJobResourceSetRestore(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/loadJobFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/loadJobFileResponse")]
        loadJobFileResponse loadJobFile(loadJobFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/loadJobFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/loadJobFileResponse")]
        System.IAsyncResult BeginloadJobFile(loadJobFileRequest request, System.AsyncCallback callback, object asyncState);
        
        loadJobFileResponse EndloadJobFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/loadJobFileV166", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/loadJobFileV166Response")]
        loadJobFileV166Response loadJobFileV166(loadJobFileV166Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/loadJobFileV166", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/loadJobFileV166Response")]
        System.IAsyncResult BeginloadJobFileV166(loadJobFileV166Request request, System.AsyncCallback callback, object asyncState);
        
        loadJobFileV166Response EndloadJobFileV166(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/loadJobFileV167", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/loadJobFileV167Response")]
        loadJobFileV167Response loadJobFileV167(loadJobFileV167Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/loadJobFileV167", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/loadJobFileV167Response")]
        System.IAsyncResult BeginloadJobFileV167(loadJobFileV167Request request, System.AsyncCallback callback, object asyncState);
        
        loadJobFileV167Response EndloadJobFileV167(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/loadJobHistorySetting", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/loadJobHistorySettingResponse")]
        PropDict loadJobHistorySetting(out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/loadJobHistorySetting", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/loadJobHistorySettingResponse")]
        System.IAsyncResult BeginloadJobHistorySetting(System.AsyncCallback callback, object asyncState);
        
        PropDict EndloadJobHistorySetting(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/lockJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/lockJobResponse")]
        ServiceResult lockJob(int clientID, uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/lockJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/lockJobResponse")]
        System.IAsyncResult BeginlockJob(int clientID, uint jobId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndlockJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/lockMultiJobs", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/lockMultiJobsResponse")]
        lockMultiJobsResponse lockMultiJobs(lockMultiJobsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/lockMultiJobs", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/lockMultiJobsResponse")]
        System.IAsyncResult BeginlockMultiJobs(lockMultiJobsRequest request, System.AsyncCallback callback, object asyncState);
        
        lockMultiJobsResponse EndlockMultiJobs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/logoff", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/logoffResponse")]
        ServiceResult logoff();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/logoff", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/logoffResponse")]
        System.IAsyncResult Beginlogoff(System.AsyncCallback callback, object asyncState);
        
        ServiceResult Endlogoff(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/logon", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/logonResponse")]
        logonResponse logon(logonRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/logon", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/logonResponse")]
        System.IAsyncResult Beginlogon(logonRequest request, System.AsyncCallback callback, object asyncState);
        
        logonResponse Endlogon(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/lowerJobPriority", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/lowerJobPriorityResponse")]
        ServiceResult lowerJobPriority(uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/lowerJobPriority", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/lowerJobPriorityResponse")]
        System.IAsyncResult BeginlowerJobPriority(uint jobId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndlowerJobPriority(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/makeCMYKDeviceLinkProfileFB", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/makeCMYKDeviceLinkProfileFBResponse")]
        makeCMYKDeviceLinkProfileFBResponse makeCMYKDeviceLinkProfileFB(makeCMYKDeviceLinkProfileFBRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/makeCMYKDeviceLinkProfileFB", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/makeCMYKDeviceLinkProfileFBResponse")]
        System.IAsyncResult BeginmakeCMYKDeviceLinkProfileFB(makeCMYKDeviceLinkProfileFBRequest request, System.AsyncCallback callback, object asyncState);
        
        makeCMYKDeviceLinkProfileFBResponse EndmakeCMYKDeviceLinkProfileFB(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/makeCMYKDeviceLinkProfileFBDifference", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/makeCMYKDeviceLinkProfileFBDifferenceResponse")]
        PropDict makeCMYKDeviceLinkProfileFBDifference(out ResourceResult status, PropDict paramDict);
        
        PropDict EndmakeCMYKDeviceLinkProfileFBDifference(out ResourceResult status, IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/makeCMYKDeviceLinkProfileFBEnd", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/makeCMYKDeviceLinkProfileFBEndResponse")]
        makeCMYKDeviceLinkProfileFBEndResponse makeCMYKDeviceLinkProfileFBEnd( makeCMYKDeviceLinkProfileFBEndRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/makeCMYKDeviceLinkProfileFBEnd", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/makeCMYKDeviceLinkProfileFBEndResponse")]
        System.IAsyncResult BeginmakeCMYKDeviceLinkProfileFBEnd( makeCMYKDeviceLinkProfileFBEndRequest request, System.AsyncCallback callback, object asyncState);
        
        makeCMYKDeviceLinkProfileFBEndResponse EndmakeCMYKDeviceLinkProfileFBEnd( System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/makeFormThumbnail", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/makeFormThumbnailResponse")]
        ServiceResult makeFormThumbnail(ref PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/makeFormThumbnail", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/makeFormThumbnailResponse")]
        System.IAsyncResult BeginmakeFormThumbnail(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndmakeFormThumbnail(ref PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/makePSPreflight", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/makePSPreflightResponse")]
        ServiceResult makePSPreflight(uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/makePSPreflight", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/makePSPreflightResponse")]
        System.IAsyncResult BeginmakePSPreflight(uint jobId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndmakePSPreflight(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/mountDestination", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/mountDestinationResponse")]
        mountDestinationResponse mountDestination(mountDestinationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/mountDestination", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/mountDestinationResponse")]
        System.IAsyncResult BeginmountDestination(mountDestinationRequest request, System.AsyncCallback callback, object asyncState);
        
        mountDestinationResponse EndmountDestination(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/moveBuildJobMember", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/moveBuildJobMemberResponse")]
        ServiceResult moveBuildJobMember(int clientID, PropArray jobList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/moveBuildJobMember", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/moveBuildJobMemberResponse")]
        System.IAsyncResult BeginmoveBuildJobMember(int clientID, PropArray jobList, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndmoveBuildJobMember(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/moveCompletedJobToHeldList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/moveCompletedJobToHeldListResponse")]
        ServiceResult moveCompletedJobToHeldList(uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/moveCompletedJobToHeldList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/moveCompletedJobToHeldListResponse")]
        System.IAsyncResult BeginmoveCompletedJobToHeldList(uint jobId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndmoveCompletedJobToHeldList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/NotifyIotCommASYNC", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/NotifyIotCommASYNCResponse")]
        NotifyIotCommASYNCResponse NotifyIotCommASYNC(NotifyIotCommASYNCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/NotifyIotCommASYNC", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/NotifyIotCommASYNCResponse")]
        System.IAsyncResult BeginNotifyIotCommASYNC(NotifyIotCommASYNCRequest request, System.AsyncCallback callback, object asyncState);
        
        NotifyIotCommASYNCResponse EndNotifyIotCommASYNC(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/notifyJobErrorRequest", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/notifyJobErrorRequestResponse")]
        ServiceResult notifyJobErrorRequest();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/notifyJobErrorRequest", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/notifyJobErrorRequestResponse")]
        System.IAsyncResult BeginnotifyJobErrorRequest(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndnotifyJobErrorRequest(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/OperateIotComm", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/OperateIotCommResponse")]
        OperateIotCommResponse OperateIotComm(OperateIotCommRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/OperateIotComm", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/OperateIotCommResponse")]
        System.IAsyncResult BeginOperateIotComm(OperateIotCommRequest request, System.AsyncCallback callback, object asyncState);
        
        OperateIotCommResponse EndOperateIotComm(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeMoveFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/PaperSizeMoveFileResponse")]
        System.IAsyncResult BeginPaperSizeMoveFile(PaperSizeMoveFileRequest request, System.AsyncCallback callback, object asyncState);
        
        PaperSizeMoveFileResponse EndPaperSizeMoveFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/pausePrinter", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/pausePrinterResponse")]
        ServiceResult pausePrinter(uint iotId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/pausePrinter", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/pausePrinterResponse")]
        System.IAsyncResult BeginpausePrinter(uint iotId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndpausePrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/print", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printResponse")]
        ServiceResult print(uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/print", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printResponse")]
        System.IAsyncResult Beginprint(uint jobId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult Endprint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printComLogs", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printComLogsResponse")]
        ServiceResult printComLogs(uint type, uint tray);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printComLogs", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printComLogsResponse")]
        System.IAsyncResult BeginprintComLogs(uint type, uint tray, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndprintComLogs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printDeviceLinkChart", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printDeviceLinkChartResponse")]
        printDeviceLinkChartResponse printDeviceLinkChart(printDeviceLinkChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printDeviceLinkChart", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printDeviceLinkChartResponse")]
        System.IAsyncResult BeginprintDeviceLinkChart(printDeviceLinkChartRequest request, System.AsyncCallback callback, object asyncState);
        
        printDeviceLinkChartResponse EndprintDeviceLinkChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printFontList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printFontListResponse")]
        ServiceResult printFontList(bool printStdFont, bool printAddFont, bool printSample, uint tray);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printFontList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printFontListResponse")]
        System.IAsyncResult BeginprintFontList(bool printStdFont, bool printAddFont, bool printSample, uint tray, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndprintFontList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printJobResponse")]
        ServiceResult printJob(uint jobId, PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printJobResponse")]
        System.IAsyncResult BeginprintJob(uint jobId, PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndprintJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printJobHistory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printJobHistoryResponse")]
        printJobHistoryResponse printJobHistory(printJobHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printJobHistory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printJobHistoryResponse")]
        System.IAsyncResult BeginprintJobHistory(printJobHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        printJobHistoryResponse EndprintJobHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printOutputProfileChart", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printOutputProfileChartResponse")]
        printOutputProfileChartResponse printOutputProfileChart(printOutputProfileChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printOutputProfileChart", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printOutputProfileChartResponse")]
        System.IAsyncResult BeginprintOutputProfileChart(printOutputProfileChartRequest request, System.AsyncCallback callback, object asyncState);
        
        printOutputProfileChartResponse EndprintOutputProfileChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printPSPreflight", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printPSPreflightResponse")]
        ServiceResult printPSPreflight(uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printPSPreflight", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printPSPreflightResponse")]
        System.IAsyncResult BeginprintPSPreflight(uint jobId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndprintPSPreflight(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printStartupPage", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printStartupPageResponse")]
        ServiceResult printStartupPage(uint tray);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printStartupPage", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/printStartupPageResponse")]
        System.IAsyncResult BeginprintStartupPage(uint tray, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndprintStartupPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/promoteJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/promoteJobResponse")]
        ServiceResult promoteJob(uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/promoteJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/promoteJobResponse")]
        System.IAsyncResult BeginpromoteJob(uint jobId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndpromoteJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/proofPrint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/proofPrintResponse")]
        uint proofPrint(out ServiceResult status, int clientID, uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/proofPrint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/proofPrintResponse")]
        System.IAsyncResult BeginproofPrint(int clientID, uint jobId, System.AsyncCallback callback, object asyncState);
        
        uint EndproofPrint(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/queueAcceptJobs", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/queueAcceptJobsResponse")]
        PPSP.PrintService.PropArray queueAcceptJobs(out PPSP.PrintService.ServiceResult status, PPSP.PrintService.PropArray queues, bool accept);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/queueAcceptJobs", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/queueAcceptJobsResponse")]
        System.IAsyncResult BeginqueueAcceptJobs(PPSP.PrintService.PropArray queues, bool accept, System.AsyncCallback callback, object asyncState);
        
        PPSP.PrintService.PropArray EndqueueAcceptJobs(out PPSP.PrintService.ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/queueProcessJobs", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/queueProcessJobsResponse")]
        PPSP.PrintService.PropArray queueProcessJobs(out PPSP.PrintService.ServiceResult status, PPSP.PrintService.PropArray queues, bool process);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/queueProcessJobs", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/queueProcessJobsResponse")]
        System.IAsyncResult BeginqueueProcessJobs(PPSP.PrintService.PropArray queues, bool process, System.AsyncCallback callback, object asyncState);
        
        PPSP.PrintService.PropArray EndqueueProcessJobs(out PPSP.PrintService.ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/raiseJobPriority", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/raiseJobPriorityResponse")]
        ServiceResult raiseJobPriority(uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/raiseJobPriority", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/raiseJobPriorityResponse")]
        System.IAsyncResult BeginraiseJobPriority(uint jobId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndraiseJobPriority(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/readColorimetryInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/readColorimetryInfoResponse")]
        readColorimetryInfoResponse readColorimetryInfo(readColorimetryInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/readColorimetryInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/readColorimetryInfoResponse")]
        System.IAsyncResult BeginreadColorimetryInfo(readColorimetryInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        readColorimetryInfoResponse EndreadColorimetryInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/readyPrint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/readyPrintResponse")]
        PropDict readyPrint(out ServiceResult status, int clientID, PropDict printInfoDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/readyPrint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/readyPrintResponse")]
        System.IAsyncResult BeginreadyPrint(int clientID, PropDict printInfoDict, System.AsyncCallback callback, object asyncState);
        
        PropDict EndreadyPrint(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/readyRivPrint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/readyRivPrintResponse")]
        PropDict readyRivPrint(out CmsResResult result, int clientID, PropDict printInfoDict, PropArray changeOptionArray);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/readyRivPrint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/readyRivPrintResponse")]
        System.IAsyncResult BeginreadyRivPrint(int clientID, PropDict printInfoDict, PropArray changeOptionArray, System.AsyncCallback callback, object asyncState);
        
        PropDict EndreadyRivPrint(out CmsResResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/receiveMail", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/receiveMailResponse")]
        ServiceResult receiveMail();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/receiveMail", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/receiveMailResponse")]
        System.IAsyncResult BeginreceiveMail(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndreceiveMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/redoDeviceLinkProfileModified", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/redoDeviceLinkProfileModifiedResponse")]
        redoDeviceLinkProfileModifiedResponse redoDeviceLinkProfileModified(redoDeviceLinkProfileModifiedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/redoDeviceLinkProfileModified", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/redoDeviceLinkProfileModifiedResponse")]
        System.IAsyncResult BeginredoDeviceLinkProfileModified(redoDeviceLinkProfileModifiedRequest request, System.AsyncCallback callback, object asyncState);
        
        redoDeviceLinkProfileModifiedResponse EndredoDeviceLinkProfileModified(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/registPreflightSpotColor", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/registPreflightSpotColorResponse")]
        ServiceResult registPreflightSpotColor(uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/registPreflightSpotColor", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/registPreflightSpotColorResponse")]
        System.IAsyncResult BeginregistPreflightSpotColor(uint jobId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndregistPreflightSpotColor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/releaseJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/releaseJobResponse")]
        ServiceResult releaseJob(int clientID, uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/releaseJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/releaseJobResponse")]
        System.IAsyncResult BeginreleaseJob(int clientID, uint jobId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndreleaseJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/releaseNotifyIotCommASYNC", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/releaseNotifyIotCommASYNCResponse")]
        releaseNotifyIotCommASYNCResponse releaseNotifyIotCommASYNC(releaseNotifyIotCommASYNCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/releaseNotifyIotCommASYNC", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/releaseNotifyIotCommASYNCResponse")]
        System.IAsyncResult BeginreleaseNotifyIotCommASYNC(releaseNotifyIotCommASYNCRequest request, System.AsyncCallback callback, object asyncState);
        
        releaseNotifyIotCommASYNCResponse EndreleaseNotifyIotCommASYNC(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/releaseSendMail", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/releaseSendMailResponse")]
        uint releaseSendMail(out ServiceResult result, PropArray idList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/releaseSendMail", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/releaseSendMailResponse")]
        System.IAsyncResult BeginreleaseSendMail(PropArray idList, System.AsyncCallback callback, object asyncState);
        
        uint EndreleaseSendMail(out ServiceResult result1, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/ReleaseTrayInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/ReleaseTrayInfoResponse")]
        PropDict ReleaseTrayInfo(uint type, uint tray);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/ReleaseTrayInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/ReleaseTrayInfoResponse")]
        System.IAsyncResult BeginReleaseTrayInfo(uint type, uint tray, System.AsyncCallback callback, object asyncState);
        
        PropDict EndReleaseTrayInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/reloadDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/reloadDeviceLinkProfileResponse")]
        reloadDeviceLinkProfileResponse reloadDeviceLinkProfile(reloadDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/reloadDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/reloadDeviceLinkProfileResponse")]
        System.IAsyncResult BeginreloadDeviceLinkProfile(reloadDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        reloadDeviceLinkProfileResponse EndreloadDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeCollectJobInkEstimationImage", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeCollectJobInkEstimationImageResponse")]
        ServiceResult removeCollectJobInkEstimationImage(ref PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeCollectJobInkEstimationImage", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeCollectJobInkEstimationImageResponse")]
        System.IAsyncResult BeginremoveCollectJobInkEstimationImage(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndremoveCollectJobInkEstimationImage(ref PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeFiles", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeFilesResponse")]
        ServiceResult removeFiles(out PropDict props, PropArray ary);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeFiles", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeFilesResponse")]
        System.IAsyncResult BeginremoveFiles(PropArray ary, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndremoveFiles(out PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeForce", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeForceResponse")]
        removeForceResponse removeForce(removeForceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeForce", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeForceResponse")]
        System.IAsyncResult BeginremoveForce(removeForceRequest request, System.AsyncCallback callback, object asyncState);
        
        removeForceResponse EndremoveForce(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removePatlite", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removePatliteResponse")]
        removePatliteResponse removePatlite(removePatliteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removePatlite", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removePatliteResponse")]
        System.IAsyncResult BeginremovePatlite(removePatliteRequest request, System.AsyncCallback callback, object asyncState);
        
        removePatliteResponse EndremovePatlite(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeSheetBreakPage", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeSheetBreakPageResponse")]
        ServiceResult removeSheetBreakPage(int clientID, PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeSheetBreakPage", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeSheetBreakPageResponse")]
        System.IAsyncResult BeginremoveSheetBreakPage(int clientID, PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndremoveSheetBreakPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeTempFolder", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeTempFolderResponse")]
        removeTempFolderResponse removeTempFolder(removeTempFolderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeTempFolder", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeTempFolderResponse")]
        System.IAsyncResult BeginremoveTempFolder(removeTempFolderRequest request, System.AsyncCallback callback, object asyncState);
        
        removeTempFolderResponse EndremoveTempFolder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeUnitSearchHost", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeUnitSearchHostResponse")]
        removeUnitSearchHostResponse removeUnitSearchHost(removeUnitSearchHostRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeUnitSearchHost", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeUnitSearchHostResponse")]
        System.IAsyncResult BeginremoveUnitSearchHost(removeUnitSearchHostRequest request, System.AsyncCallback callback, object asyncState);
        
        removeUnitSearchHostResponse EndremoveUnitSearchHost(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeUser", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeUserResponse")]
        removeUserResponse removeUser(removeUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeUser", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeUserResponse")]
        System.IAsyncResult BeginremoveUser(removeUserRequest request, System.AsyncCallback callback, object asyncState);
        
        removeUserResponse EndremoveUser(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeUserGroup", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeUserGroupResponse")]
        removeUserGroupResponse removeUserGroup(removeUserGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeUserGroup", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/removeUserGroupResponse")]
        System.IAsyncResult BeginremoveUserGroup(removeUserGroupRequest request, System.AsyncCallback callback, object asyncState);
        
        removeUserGroupResponse EndremoveUserGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/renameCalTarget", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/renameCalTargetResponse")]
        renameCalTargetResponse renameCalTarget(renameCalTargetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/renameCalTarget", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/renameCalTargetResponse")]
        System.IAsyncResult BeginrenameCalTarget(renameCalTargetRequest request, System.AsyncCallback callback, object asyncState);
        
        renameCalTargetResponse EndrenameCalTarget(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/requestErrorList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/requestErrorListResponse")]
        ServiceResult requestErrorList(uint iotId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/requestErrorList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/requestErrorListResponse")]
        System.IAsyncResult BeginrequestErrorList(uint iotId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndrequestErrorList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetAllError", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetAllErrorResponse")]
        resetAllErrorResponse resetAllError(resetAllErrorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetAllError", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetAllErrorResponse")]
        System.IAsyncResult BeginresetAllError(resetAllErrorRequest request, System.AsyncCallback callback, object asyncState);
        
        resetAllErrorResponse EndresetAllError(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetDeviceError", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetDeviceErrorResponse")]
        resetDeviceErrorResponse resetDeviceError(resetDeviceErrorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetDeviceError", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetDeviceErrorResponse")]
        System.IAsyncResult BeginresetDeviceError(resetDeviceErrorRequest request, System.AsyncCallback callback, object asyncState);
        
        resetDeviceErrorResponse EndresetDeviceError(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetJobID", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetJobIDResponse")]
        ServiceResult resetJobID();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetJobID", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetJobIDResponse")]
        System.IAsyncResult BeginresetJobID(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndresetJobID(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetPageOrder", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetPageOrderResponse")]
        ServiceResult resetPageOrder(int clientID, uint jobId, bool isBuildJob, PropArray memberList);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetPageOrder", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetPageOrderResponse")]
        System.IAsyncResult BeginresetPageOrder(int clientID, uint jobId, bool isBuildJob, PropArray memberList, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndresetPageOrder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetPrinter", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetPrinterResponse")]
        ServiceResult resetPrinter(uint iotId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetPrinter", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetPrinterResponse")]
        System.IAsyncResult BeginresetPrinter(uint iotId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndresetPrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetTaskError", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetTaskErrorResponse")]
        resetTaskErrorResponse resetTaskError(resetTaskErrorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetTaskError", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resetTaskErrorResponse")]
        System.IAsyncResult BeginresetTaskError(resetTaskErrorRequest request, System.AsyncCallback callback, object asyncState);
        
        resetTaskErrorResponse EndresetTaskError(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/ResourceSetCopy", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/ResourceSetCopyResponse")]
        ResourceSetCopyResponse ResourceSetCopy(ResourceSetCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/ResourceSetCopy", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/ResourceSetCopyResponse")]
        System.IAsyncResult BeginResourceSetCopy(ResourceSetCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        ResourceSetCopyResponse EndResourceSetCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/ResourceSetDelete", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/ResourceSetDeleteResponse")]
        ResourceSetDeleteResponse ResourceSetDelete(ResourceSetDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/ResourceSetDelete", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/ResourceSetDeleteResponse")]
        System.IAsyncResult BeginResourceSetDelete(ResourceSetDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        ResourceSetDeleteResponse EndResourceSetDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restartJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restartJobResponse")]
        ServiceResult restartJob(uint jobId, uint restartPage);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restartJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restartJobResponse")]
        System.IAsyncResult BeginrestartJob(uint jobId, uint restartPage, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndrestartJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restartServer", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restartServerResponse")]
        ServiceResult restartServer();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restartServer", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restartServerResponse")]
        System.IAsyncResult BeginrestartServer(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndrestartServer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restartService", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restartServiceResponse")]
        ServiceResult restartService();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restartService", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restartServiceResponse")]
        System.IAsyncResult BeginrestartService(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndrestartService(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restoreAddressBook", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restoreAddressBookResponse")]
        restoreAddressBookResponse restoreAddressBook(restoreAddressBookRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restoreAddressBook", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restoreAddressBookResponse")]
        System.IAsyncResult BeginrestoreAddressBook(restoreAddressBookRequest request, System.AsyncCallback callback, object asyncState);
        
        restoreAddressBookResponse EndrestoreAddressBook(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restoreCalibLutFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restoreCalibLutFileResponse")]
        restoreCalibLutFileResponse restoreCalibLutFile(restoreCalibLutFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restoreCalibLutFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restoreCalibLutFileResponse")]
        System.IAsyncResult BeginrestoreCalibLutFile(restoreCalibLutFileRequest request, System.AsyncCallback callback, object asyncState);
        
        restoreCalibLutFileResponse EndrestoreCalibLutFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restoreCmsSpotData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restoreCmsSpotDataResponse")]
        restoreCmsSpotDataResponse restoreCmsSpotData(restoreCmsSpotDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restoreCmsSpotData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/restoreCmsSpotDataResponse")]
        System.IAsyncResult BeginrestoreCmsSpotData(restoreCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState);
        
        restoreCmsSpotDataResponse EndrestoreCmsSpotData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resumeIotJobProcessing", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resumeIotJobProcessingResponse")]
        ServiceResult resumeIotJobProcessing();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resumeIotJobProcessing", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resumeIotJobProcessingResponse")]
        System.IAsyncResult BeginresumeIotJobProcessing(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndresumeIotJobProcessing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resumeJobProcessing", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resumeJobProcessingResponse")]
        ServiceResult resumeJobProcessing();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resumeJobProcessing", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resumeJobProcessingResponse")]
        System.IAsyncResult BeginresumeJobProcessing(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndresumeJobProcessing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resumePrinter", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resumePrinterResponse")]
        ServiceResult resumePrinter(uint iotId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resumePrinter", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/resumePrinterResponse")]
        System.IAsyncResult BeginresumePrinter(uint iotId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndresumePrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rivBeginPageInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rivBeginPageInfoResponse")]
        PropDict rivBeginPageInfo(out CmsResResult status, PropDict jobInfoDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rivBeginPageInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rivBeginPageInfoResponse")]
        System.IAsyncResult BeginrivBeginPageInfo(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState);
        
        PropDict EndrivBeginPageInfo(out CmsResResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rivCancelPrintJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rivCancelPrintJobResponse")]
        CmsResResult rivCancelPrintJob(uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rivCancelPrintJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rivCancelPrintJobResponse")]
        System.IAsyncResult BeginrivCancelPrintJob(uint jobId, System.AsyncCallback callback, object asyncState);
        
        CmsResResult EndrivCancelPrintJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rivDeletePrintJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rivDeletePrintJobResponse")]
        CmsResResult rivDeletePrintJob(uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rivDeletePrintJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rivDeletePrintJobResponse")]
        System.IAsyncResult BeginrivDeletePrintJob(uint jobId, System.AsyncCallback callback, object asyncState);
        
        CmsResResult EndrivDeletePrintJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rivGetProfilePathInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rivGetProfilePathInfoResponse")]
        PropDict rivGetProfilePathInfo(out ResourceResult status, PropDict jobInfoDict);
        
        PropDict EndrivGetProfilePathInfo(out ResourceResult status, IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rivPrint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rivPrintResponse")]
        CmsResResult rivPrint(int clientID, uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rivPrint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rivPrintResponse")]
        System.IAsyncResult BeginrivPrint(int clientID, uint jobId, System.AsyncCallback callback, object asyncState);
        
        CmsResResult EndrivPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rushPrint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rushPrintResponse")]
        ServiceResult rushPrint(int clientID, uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rushPrint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/rushPrintResponse")]
        System.IAsyncResult BeginrushPrint(int clientID, uint jobId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndrushPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveAddressBook", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveAddressBookResponse")]
        saveAddressBookResponse saveAddressBook(saveAddressBookRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveAddressBook", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveAddressBookResponse")]
        System.IAsyncResult BeginsaveAddressBook(saveAddressBookRequest request, System.AsyncCallback callback, object asyncState);
        
        saveAddressBookResponse EndsaveAddressBook(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveCalibScannerAdjustFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveCalibScannerAdjustFileResponse")]
        saveCalibScannerAdjustFileResponse saveCalibScannerAdjustFile(saveCalibScannerAdjustFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveCalibScannerAdjustFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveCalibScannerAdjustFileResponse")]
        System.IAsyncResult BeginsaveCalibScannerAdjustFile(saveCalibScannerAdjustFileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveCalibScannerAdjustFileResponse EndsaveCalibScannerAdjustFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveCMYKDeviceLinkProfileAsTxtFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveCMYKDeviceLinkProfileAsTxtFileResponse")]
        saveCMYKDeviceLinkProfileAsTxtFileResponse saveCMYKDeviceLinkProfileAsTxtFile(saveCMYKDeviceLinkProfileAsTxtFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveCMYKDeviceLinkProfileAsTxtFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveCMYKDeviceLinkProfileAsTxtFileResponse")]
        System.IAsyncResult BeginsaveCMYKDeviceLinkProfileAsTxtFile(saveCMYKDeviceLinkProfileAsTxtFileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveCMYKDeviceLinkProfileAsTxtFileResponse EndsaveCMYKDeviceLinkProfileAsTxtFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveColorMeasurementUtilityFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveColorMeasurementUtilityFileResponse")]
        saveColorMeasurementUtilityFileResponse saveColorMeasurementUtilityFile(saveColorMeasurementUtilityFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveColorMeasurementUtilityFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveColorMeasurementUtilityFileResponse")]
        System.IAsyncResult BeginsaveColorMeasurementUtilityFile(saveColorMeasurementUtilityFileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveColorMeasurementUtilityFileResponse EndsaveColorMeasurementUtilityFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveComLogs", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveComLogsResponse")]
        saveComLogsResponse saveComLogs(saveComLogsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveComLogs", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveComLogsResponse")]
        System.IAsyncResult BeginsaveComLogs(saveComLogsRequest request, System.AsyncCallback callback, object asyncState);
        
        saveComLogsResponse EndsaveComLogs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveConsoleLog", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveConsoleLogResponse")]
        void saveConsoleLog(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveConsoleLog", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveConsoleLogResponse")]
        System.IAsyncResult BeginsaveConsoleLog(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndsaveConsoleLog(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveDeviceLinkProfileResponse")]
        saveDeviceLinkProfileResponse saveDeviceLinkProfile(saveDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveDeviceLinkProfileResponse")]
        System.IAsyncResult BeginsaveDeviceLinkProfile(saveDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveDeviceLinkProfileResponse EndsaveDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveErrorInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveErrorInfoResponse")]
        saveErrorInfoResponse saveErrorInfo(saveErrorInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveErrorInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveErrorInfoResponse")]
        System.IAsyncResult BeginsaveErrorInfo(saveErrorInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        saveErrorInfoResponse EndsaveErrorInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveErrorInfoAuto", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveErrorInfoAutoResponse")]
        ServiceResult saveErrorInfoAuto();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveErrorInfoAuto", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveErrorInfoAutoResponse")]
        System.IAsyncResult BeginsaveErrorInfoAuto(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsaveErrorInfoAuto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveErrorInfoManual", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveErrorInfoManualResponse")]
        ServiceResult saveErrorInfoManual(System.DateTime startDate, System.DateTime endDate, uint jobHistoryId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveErrorInfoManual", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveErrorInfoManualResponse")]
        System.IAsyncResult BeginsaveErrorInfoManual(System.DateTime startDate, System.DateTime endDate, uint jobHistoryId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsaveErrorInfoManual(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveFilePreflight", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveFilePreflightResponse")]
        ServiceResult saveFilePreflight(uint jobId, uint type, uint resolution);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveFilePreflight", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveFilePreflightResponse")]
        System.IAsyncResult BeginsaveFilePreflight(uint jobId, uint type, uint resolution, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsaveFilePreflight(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveImpositionSpecialPages", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveImpositionSpecialPagesResponse")]
        void saveImpositionSpecialPages(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveImpositionSpecialPages", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveImpositionSpecialPagesResponse")]
        System.IAsyncResult BeginsaveImpositionSpecialPages(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndsaveImpositionSpecialPages(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveJobAnalysisData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveJobAnalysisDataResponse")]
        saveJobAnalysisDataResponse saveJobAnalysisData(saveJobAnalysisDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveJobAnalysisData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveJobAnalysisDataResponse")]
        System.IAsyncResult BeginsaveJobAnalysisData(saveJobAnalysisDataRequest request, System.AsyncCallback callback, object asyncState);
        
        saveJobAnalysisDataResponse EndsaveJobAnalysisData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveJobFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveJobFileResponse")]
        saveJobFileResponse saveJobFile(saveJobFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveJobFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveJobFileResponse")]
        System.IAsyncResult BeginsaveJobFile(saveJobFileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveJobFileResponse EndsaveJobFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveJobHistory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveJobHistoryResponse")]
        saveJobHistoryResponse saveJobHistory(saveJobHistoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveJobHistory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveJobHistoryResponse")]
        System.IAsyncResult BeginsaveJobHistory(saveJobHistoryRequest request, System.AsyncCallback callback, object asyncState);
        
        saveJobHistoryResponse EndsaveJobHistory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveJobHistorySetting", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveJobHistorySettingResponse")]
        ServiceResult saveJobHistorySetting(PropDict dict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveJobHistorySetting", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveJobHistorySettingResponse")]
        System.IAsyncResult BeginsaveJobHistorySetting(PropDict dict, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsaveJobHistorySetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveJobInkEstimationCoverageFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveJobInkEstimationCoverageFileResponse")]
        ServiceResult saveJobInkEstimationCoverageFile(ref PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveJobInkEstimationCoverageFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveJobInkEstimationCoverageFileResponse")]
        System.IAsyncResult BeginsaveJobInkEstimationCoverageFile(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsaveJobInkEstimationCoverageFile(ref PropDict props, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/savePageTrcInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/savePageTrcInfoResponse")]
        CmsResResult savePageTrcInfo(PropDict jobInfoDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/savePageTrcInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/savePageTrcInfoResponse")]
        System.IAsyncResult BeginsavePageTrcInfo(PropDict jobInfoDict, System.AsyncCallback callback, object asyncState);
        
        CmsResResult EndsavePageTrcInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveTextFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveTextFileResponse")]
        void saveTextFile(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveTextFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveTextFileResponse")]
        System.IAsyncResult BeginsaveTextFile(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndsaveTextFile(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveThumbnailEditPropData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveThumbnailEditPropDataResponse")]
        ServiceResult saveThumbnailEditPropData(int clientID, uint jobId, uint inCepId, PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveThumbnailEditPropData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveThumbnailEditPropDataResponse")]
        System.IAsyncResult BeginsaveThumbnailEditPropData(int clientID, uint jobId, uint inCepId, PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsaveThumbnailEditPropData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveUICalibScanAdjustFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveUICalibScanAdjustFileResponse")]
        saveUICalibScanAdjustFileResponse saveUICalibScanAdjustFile(saveUICalibScanAdjustFileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveUICalibScanAdjustFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/saveUICalibScanAdjustFileResponse")]
        System.IAsyncResult BeginsaveUICalibScanAdjustFile(saveUICalibScanAdjustFileRequest request, System.AsyncCallback callback, object asyncState);
        
        saveUICalibScanAdjustFileResponse EndsaveUICalibScanAdjustFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/searchJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/searchJobResponse")]
        searchJobResponse searchJob(searchJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/searchJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/searchJobResponse")]
        System.IAsyncResult BeginsearchJob(searchJobRequest request, System.AsyncCallback callback, object asyncState);
        
        searchJobResponse EndsearchJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/sendErrorReply", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/sendErrorReplyResponse")]
        sendErrorReplyResponse sendErrorReply(sendErrorReplyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/sendErrorReply", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/sendErrorReplyResponse")]
        System.IAsyncResult BeginsendErrorReply(sendErrorReplyRequest request, System.AsyncCallback callback, object asyncState);
        
        sendErrorReplyResponse EndsendErrorReply(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/sendMailJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/sendMailJobResponse")]
        sendMailJobResponse sendMailJob(sendMailJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/sendMailJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/sendMailJobResponse")]
        System.IAsyncResult BeginsendMailJob(sendMailJobRequest request, System.AsyncCallback callback, object asyncState);
        
        sendMailJobResponse EndsendMailJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/sendReplyMessage", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/sendReplyMessageResponse")]
        sendReplyMessageResponse sendReplyMessage(sendReplyMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/sendReplyMessage", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/sendReplyMessageResponse")]
        System.IAsyncResult BeginsendReplyMessage(sendReplyMessageRequest request, System.AsyncCallback callback, object asyncState);
        
        sendReplyMessageResponse EndsendReplyMessage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setAdjustNumOfPrtCheck", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setAdjustNumOfPrtCheckResponse")]
        ServiceResult setAdjustNumOfPrtCheck(out int nReason, uint nValue);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setAdjustNumOfPrtCheck", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setAdjustNumOfPrtCheckResponse")]
        System.IAsyncResult BeginsetAdjustNumOfPrtCheck(uint nValue, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetAdjustNumOfPrtCheck(out int nReason, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setAppleTalkSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setAppleTalkSettingsInfoResponse")]
        ServiceResult setAppleTalkSettingsInfo(PropDict props, PropArray pArray);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setAppleTalkSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setAppleTalkSettingsInfoResponse")]
        System.IAsyncResult BeginsetAppleTalkSettingsInfo(PropDict props, PropArray pArray, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetAppleTalkSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setAuthenticationInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setAuthenticationInfoResponse")]
        ServiceResult setAuthenticationInfo(PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setAuthenticationInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setAuthenticationInfoResponse")]
        System.IAsyncResult BeginsetAuthenticationInfo(PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetAuthenticationInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setBonjourSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setBonjourSettingsInfoResponse")]
        ServiceResult setBonjourSettingsInfo(PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setBonjourSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setBonjourSettingsInfoResponse")]
        System.IAsyncResult BeginsetBonjourSettingsInfo(PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetBonjourSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setCalScanAdjustAttribute", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setCalScanAdjustAttributeResponse")]
        setCalScanAdjustAttributeResponse setCalScanAdjustAttribute(setCalScanAdjustAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setCalScanAdjustAttribute", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setCalScanAdjustAttributeResponse")]
        System.IAsyncResult BeginsetCalScanAdjustAttribute(setCalScanAdjustAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        setCalScanAdjustAttributeResponse EndsetCalScanAdjustAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setCalScannerAttribute", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setCalScannerAttributeResponse")]
        setCalScannerAttributeResponse setCalScannerAttribute(setCalScannerAttributeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setCalScannerAttribute", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setCalScannerAttributeResponse")]
        System.IAsyncResult BeginsetCalScannerAttribute(setCalScannerAttributeRequest request, System.AsyncCallback callback, object asyncState);
        
        setCalScannerAttributeResponse EndsetCalScannerAttribute(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setClientIPDS", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setClientIPDSResponse")]
        setClientIPDSResponse setClientIPDS(setClientIPDSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setClientIPDS", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setClientIPDSResponse")]
        System.IAsyncResult BeginsetClientIPDS(setClientIPDSRequest request, System.AsyncCallback callback, object asyncState);
        
        setClientIPDSResponse EndsetClientIPDS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setComLogsSetting", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setComLogsSettingResponse")]
        setComLogsSettingResponse setComLogsSetting(setComLogsSettingRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setComLogsSetting", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setComLogsSettingResponse")]
        System.IAsyncResult BeginsetComLogsSetting(setComLogsSettingRequest request, System.AsyncCallback callback, object asyncState);
        
        setComLogsSettingResponse EndsetComLogsSetting(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setDetectingDischarge", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setDetectingDischargeResponse")]
        ServiceResult setDetectingDischarge(out int nReason, bool bValue);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setDetectingDischarge", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setDetectingDischargeResponse")]
        System.IAsyncResult BeginsetDetectingDischarge(bool bValue, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetDetectingDischarge(out int nReason, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setDeviceLinkProfileResponse")]
        setDeviceLinkProfileResponse setDeviceLinkProfile(setDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setDeviceLinkProfileResponse")]
        System.IAsyncResult BeginsetDeviceLinkProfile(setDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        setDeviceLinkProfileResponse EndsetDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setDeviceLinkProfileInitData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setDeviceLinkProfileInitDataResponse")]
        setDeviceLinkProfileInitDataResponse setDeviceLinkProfileInitData(setDeviceLinkProfileInitDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setDeviceLinkProfileInitData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setDeviceLinkProfileInitDataResponse")]
        System.IAsyncResult BeginsetDeviceLinkProfileInitData(setDeviceLinkProfileInitDataRequest request, System.AsyncCallback callback, object asyncState);
        
        setDeviceLinkProfileInitDataResponse EndsetDeviceLinkProfileInitData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setDfeNetworkSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setDfeNetworkSettingsInfoResponse")]
        ServiceResult setDfeNetworkSettingsInfo(PropArray pArray);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setDfeNetworkSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setDfeNetworkSettingsInfoResponse")]
        System.IAsyncResult BeginsetDfeNetworkSettingsInfo(PropArray pArray, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetDfeNetworkSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setDfeSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setDfeSettingsInfoResponse")]
        ServiceResult setDfeSettingsInfo(PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setDfeSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setDfeSettingsInfoResponse")]
        System.IAsyncResult BeginsetDfeSettingsInfo(PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetDfeSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setFeatureSelection", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setFeatureSelectionResponse")]
        setFeatureSelectionResponse setFeatureSelection(setFeatureSelectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setFeatureSelection", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setFeatureSelectionResponse")]
        System.IAsyncResult BeginsetFeatureSelection(setFeatureSelectionRequest request, System.AsyncCallback callback, object asyncState);
        
        setFeatureSelectionResponse EndsetFeatureSelection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setFtpSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setFtpSettingsInfoResponse")]
        ServiceResult setFtpSettingsInfo(PropDict props, PropArray uArray, PropArray cArray);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setFtpSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setFtpSettingsInfoResponse")]
        System.IAsyncResult BeginsetFtpSettingsInfo(PropDict props, PropArray uArray, PropArray cArray, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetFtpSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setHaveSheetBreakPage", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setHaveSheetBreakPageResponse")]
        ServiceResult setHaveSheetBreakPage(int clientID, uint jobId, bool haveSheetBreakPage);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setHaveSheetBreakPage", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setHaveSheetBreakPageResponse")]
        System.IAsyncResult BeginsetHaveSheetBreakPage(int clientID, uint jobId, bool haveSheetBreakPage, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetHaveSheetBreakPage(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setImpositionSpecialPageList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setImpositionSpecialPageListResponse")]
        void setImpositionSpecialPageList(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setImpositionSpecialPageList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setImpositionSpecialPageListResponse")]
        System.IAsyncResult BeginsetImpositionSpecialPageList(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndsetImpositionSpecialPageList(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setImpositionSpecialPages", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setImpositionSpecialPagesResponse")]
        void setImpositionSpecialPages(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setImpositionSpecialPages", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setImpositionSpecialPagesResponse")]
        System.IAsyncResult BeginsetImpositionSpecialPages(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndsetImpositionSpecialPages(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setInkEstimationSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setInkEstimationSettingsInfoResponse")]
        ServiceResult setInkEstimationSettingsInfo(PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setInkEstimationSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setInkEstimationSettingsInfoResponse")]
        System.IAsyncResult BeginsetInkEstimationSettingsInfo(PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetInkEstimationSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetIotCommInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetIotCommInfoResponse")]
        SetIotCommInfoResponse SetIotCommInfo(SetIotCommInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetIotCommInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetIotCommInfoResponse")]
        System.IAsyncResult BeginSetIotCommInfo(SetIotCommInfoRequest request, System.AsyncCallback callback, object asyncState);
        
        SetIotCommInfoResponse EndSetIotCommInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setIotTrcMode", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setIotTrcModeResponse")]
        ServiceResult setIotTrcMode(out int nReason, uint nValue);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setIotTrcMode", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setIotTrcModeResponse")]
        System.IAsyncResult BeginsetIotTrcMode(uint nValue, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetIotTrcMode(out int nReason, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setIpdsSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setIpdsSettingsInfoResponse")]
        ServiceResult setIpdsSettingsInfo(PropArray pArray);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setIpdsSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setIpdsSettingsInfoResponse")]
        System.IAsyncResult BeginsetIpdsSettingsInfo(PropArray pArray, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetIpdsSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setIppSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setIppSettingsInfoResponse")]
        ServiceResult setIppSettingsInfo(PropDict props, PropArray pArray);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setIppSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setIppSettingsInfoResponse")]
        System.IAsyncResult BeginsetIppSettingsInfo(PropDict props, PropArray pArray, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetIppSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJdfNetworkSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJdfNetworkSettingsInfoResponse")]
        ServiceResult setJdfNetworkSettingsInfo(PropDict props, PropArray pArray);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJdfNetworkSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJdfNetworkSettingsInfoResponse")]
        System.IAsyncResult BeginsetJdfNetworkSettingsInfo(PropDict props, PropArray pArray, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetJdfNetworkSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJobBasicInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJobBasicInfoResponse")]
        ServiceResult setJobBasicInfo(int clientID, PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJobBasicInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJobBasicInfoResponse")]
        System.IAsyncResult BeginsetJobBasicInfo(int clientID, PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetJobBasicInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJobLogSettingInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJobLogSettingInfoResponse")]
        ServiceResult setJobLogSettingInfo(PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJobLogSettingInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJobLogSettingInfoResponse")]
        System.IAsyncResult BeginsetJobLogSettingInfo(PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetJobLogSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJobPrintOptionProps", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJobPrintOptionPropsResponse")]
        JobPropServiceResult setJobPrintOptionProps(int clientID, uint jobId, PropDict props, int setOption);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJobPrintOptionProps", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJobPrintOptionPropsResponse")]
        System.IAsyncResult BeginsetJobPrintOptionProps(int clientID, uint jobId, PropDict props, int setOption, System.AsyncCallback callback, object asyncState);
        
        JobPropServiceResult EndsetJobPrintOptionProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJobProps", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJobPropsResponse")]
        setJobPropsResponse setJobProps(setJobPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJobProps", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJobPropsResponse")]
        System.IAsyncResult BeginsetJobProps(setJobPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        setJobPropsResponse EndsetJobProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetJobResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetJobResourceListResponse")]
        SetJobResourceListResponse SetJobResourceList(SetJobResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetJobResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetJobResourceListResponse")]
        System.IAsyncResult BeginSetJobResourceList(SetJobResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        SetJobResourceListResponse EndSetJobResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetJobResourceSet", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetJobResourceSetResponse")]
        PropDict SetJobResourceSet(PropDict newRscSet);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetJobResourceSet", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetJobResourceSetResponse")]
        System.IAsyncResult BeginSetJobResourceSet(PropDict newRscSet, System.AsyncCallback callback, object asyncState);
        
        PropDict EndSetJobResourceSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJobSettingInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJobSettingInfoResponse")]
        ServiceResult setJobSettingInfo(PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJobSettingInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setJobSettingInfoResponse")]
        System.IAsyncResult BeginsetJobSettingInfo(PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetJobSettingInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setKeepPureColor", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setKeepPureColorResponse")]
        setKeepPureColorResponse setKeepPureColor(setKeepPureColorRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setKeepPureColor", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setKeepPureColorResponse")]
        System.IAsyncResult BeginsetKeepPureColor(setKeepPureColorRequest request, System.AsyncCallback callback, object asyncState);
        
        setKeepPureColorResponse EndsetKeepPureColor(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setLogonModeSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setLogonModeSettingsInfoResponse")]
        ServiceResult setLogonModeSettingsInfo(PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setLogonModeSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setLogonModeSettingsInfoResponse")]
        System.IAsyncResult BeginsetLogonModeSettingsInfo(PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetLogonModeSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setLprSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setLprSettingsInfoResponse")]
        ServiceResult setLprSettingsInfo(PropDict props, PropArray pArray);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setLprSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setLprSettingsInfoResponse")]
        System.IAsyncResult BeginsetLprSettingsInfo(PropDict props, PropArray pArray, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetLprSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setMailServerInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setMailServerInfoResponse")]
        ServiceResult setMailServerInfo(PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setMailServerInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setMailServerInfoResponse")]
        System.IAsyncResult BeginsetMailServerInfo(PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetMailServerInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setMessageSettingList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setMessageSettingListResponse")]
        ServiceResult setMessageSettingList(out int nReason, uint select, bool bValue);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setMessageSettingList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setMessageSettingListResponse")]
        System.IAsyncResult BeginsetMessageSettingList(uint select, bool bValue, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetMessageSettingList(out int nReason, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setNotifyCalibrationMaster", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setNotifyCalibrationMasterResponse")]
        setNotifyCalibrationMasterResponse setNotifyCalibrationMaster(setNotifyCalibrationMasterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setNotifyCalibrationMaster", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setNotifyCalibrationMasterResponse")]
        System.IAsyncResult BeginsetNotifyCalibrationMaster(setNotifyCalibrationMasterRequest request, System.AsyncCallback callback, object asyncState);
        
        setNotifyCalibrationMasterResponse EndsetNotifyCalibrationMaster(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setNumOfPages", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setNumOfPagesResponse")]
        ServiceResult setNumOfPages(int clientID, uint jobId, PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setNumOfPages", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setNumOfPagesResponse")]
        System.IAsyncResult BeginsetNumOfPages(int clientID, uint jobId, PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetNumOfPages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetPaperSizeList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetPaperSizeListResponse")]
        PropDict SetPaperSizeList(uint type, PropDict list, bool bForce);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetPaperSizeList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetPaperSizeListResponse")]
        System.IAsyncResult BeginSetPaperSizeList(uint type, PropDict list, bool bForce, System.AsyncCallback callback, object asyncState);
        
        PropDict EndSetPaperSizeList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setPrinterAddressInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setPrinterAddressInfoResponse")]
        ServiceResult setPrinterAddressInfo(PropArray pArray);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setPrinterAddressInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setPrinterAddressInfoResponse")]
        System.IAsyncResult BeginsetPrinterAddressInfo(PropArray pArray, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetPrinterAddressInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setPrinterPreferenceInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setPrinterPreferenceInfoResponse")]
        ServiceResult setPrinterPreferenceInfo(PropArray pArray);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setPrinterPreferenceInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setPrinterPreferenceInfoResponse")]
        System.IAsyncResult BeginsetPrinterPreferenceInfo(PropArray pArray, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetPrinterPreferenceInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setQueuePropsOptions", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setQueuePropsOptionsResponse")]
        setQueuePropsOptionsResponse setQueuePropsOptions(setQueuePropsOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setQueuePropsOptions", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setQueuePropsOptionsResponse")]
        System.IAsyncResult BeginsetQueuePropsOptions(setQueuePropsOptionsRequest request, System.AsyncCallback callback, object asyncState);
        
        PPSP.PrintService.setQueuePropsOptionsResponse EndsetQueuePropsOptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setReceiveMailInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setReceiveMailInfoResponse")]
        ServiceResult setReceiveMailInfo(PropDict props, PropArray pArray);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setReceiveMailInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setReceiveMailInfoResponse")]
        System.IAsyncResult BeginsetReceiveMailInfo(PropDict props, PropArray pArray, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetReceiveMailInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetResourceSet", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetResourceSetResponse")]
        PropDict SetResourceSet(PropDict newRscSet);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetResourceSet", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetResourceSetResponse")]
        System.IAsyncResult BeginSetResourceSet(PropDict newRscSet, System.AsyncCallback callback, object asyncState);
        
        PropDict EndSetResourceSet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setScanSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setScanSettingsInfoResponse")]
        ServiceResult setScanSettingsInfo(PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setScanSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setScanSettingsInfoResponse")]
        System.IAsyncResult BeginsetScanSettingsInfo(PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetScanSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setScreenSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setScreenSettingsInfoResponse")]
        ServiceResult setScreenSettingsInfo(PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setScreenSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setScreenSettingsInfoResponse")]
        System.IAsyncResult BeginsetScreenSettingsInfo(PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetScreenSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setSelectedCategory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setSelectedCategoryResponse")]
        setSelectedCategoryResponse setSelectedCategory(setSelectedCategoryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setSelectedCategory", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setSelectedCategoryResponse")]
        System.IAsyncResult BeginsetSelectedCategory(setSelectedCategoryRequest request, System.AsyncCallback callback, object asyncState);
        
        setSelectedCategoryResponse EndsetSelectedCategory(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setSendMailInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setSendMailInfoResponse")]
        ServiceResult setSendMailInfo(PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setSendMailInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setSendMailInfoResponse")]
        System.IAsyncResult BeginsetSendMailInfo(PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetSendMailInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setServerCommunicationSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setServerCommunicationSettingsInfoResponse")]
        ServiceResult setServerCommunicationSettingsInfo(PropDict props, PropArray pArray);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setServerCommunicationSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setServerCommunicationSettingsInfoResponse")]
        System.IAsyncResult BeginsetServerCommunicationSettingsInfo(PropDict props, PropArray pArray, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetServerCommunicationSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setShipCheckMode", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setShipCheckModeResponse")]
        ServiceResult setShipCheckMode(out int nReason, uint nValue);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setShipCheckMode", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setShipCheckModeResponse")]
        System.IAsyncResult BeginsetShipCheckMode(uint nValue, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetShipCheckMode(out int nReason, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setSnmpSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setSnmpSettingsInfoResponse")]
        ServiceResult setSnmpSettingsInfo(PropDict props, PropArray pArray);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setSnmpSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setSnmpSettingsInfoResponse")]
        System.IAsyncResult BeginsetSnmpSettingsInfo(PropDict props, PropArray pArray, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetSnmpSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setSpecialPagesProps", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setSpecialPagesPropsResponse")]
        setSpecialPagesPropsResponse setSpecialPagesProps(setSpecialPagesPropsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setSpecialPagesProps", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setSpecialPagesPropsResponse")]
        System.IAsyncResult BeginsetSpecialPagesProps(setSpecialPagesPropsRequest request, System.AsyncCallback callback, object asyncState);
        
        setSpecialPagesPropsResponse EndsetSpecialPagesProps(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setSpecialPagesPropsForTemplate", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setSpecialPagesPropsForTemplateResponse")]
        setSpecialPagesPropsForTemplateResponse setSpecialPagesPropsForTemplate(setSpecialPagesPropsForTemplateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setSpecialPagesPropsForTemplate", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setSpecialPagesPropsForTemplateResponse")]
        System.IAsyncResult BeginsetSpecialPagesPropsForTemplate(setSpecialPagesPropsForTemplateRequest request, System.AsyncCallback callback, object asyncState);
        
        setSpecialPagesPropsForTemplateResponse EndsetSpecialPagesPropsForTemplate(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetStkCfResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetStkCfResourceListResponse")]
        SetStkCfResourceListResponse SetStkCfResourceList(SetStkCfResourceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetStkCfResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetStkCfResourceListResponse")]
        System.IAsyncResult BeginSetStkCfResourceList(SetStkCfResourceListRequest request, System.AsyncCallback callback, object asyncState);
        
        SetStkCfResourceListResponse EndSetStkCfResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetStkResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetStkResourceListResponse")]
        PropDict SetStkResourceList(uint type, PropDict list);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetStkResourceList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetStkResourceListResponse")]
        System.IAsyncResult BeginSetStkResourceList(uint type, PropDict list, System.AsyncCallback callback, object asyncState);
        
        PropDict EndSetStkResourceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setTemplateOptions", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setTemplateOptionsResponse")]
        PPSP.PrintService.setTemplateOptionsResponse setTemplateOptions(PPSP.PrintService.setTemplateOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setTemplateOptions", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setTemplateOptionsResponse")]
        System.IAsyncResult BeginsetTemplateOptions(setTemplateOptionsRequest request, System.AsyncCallback callback, object asyncState);
        
        setTemplateOptionsResponse EndsetTemplateOptions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetTrayInfoList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetTrayInfoListResponse")]
        PropDict SetTrayInfoList(uint type, PropArray list, PropDict stock);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetTrayInfoList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/SetTrayInfoListResponse")]
        System.IAsyncResult BeginSetTrayInfoList(uint type, PropArray list, PropDict stock, System.AsyncCallback callback, object asyncState);
        
        PropDict EndSetTrayInfoList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setUnitSearchHost", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setUnitSearchHostResponse")]
        setUnitSearchHostResponse setUnitSearchHost(setUnitSearchHostRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setUnitSearchHost", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setUnitSearchHostResponse")]
        System.IAsyncResult BeginsetUnitSearchHost(setUnitSearchHostRequest request, System.AsyncCallback callback, object asyncState);
        
        setUnitSearchHostResponse EndsetUnitSearchHost(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setUserGroup", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setUserGroupResponse")]
        ServiceResult setUserGroup(PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setUserGroup", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setUserGroupResponse")]
        System.IAsyncResult BeginsetUserGroup(PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetUserGroup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setUserInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setUserInfoResponse")]
        void setUserInfo(ref PropDict props, out ServiceResult status);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setUserInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setUserInfoResponse")]
        System.IAsyncResult BeginsetUserInfo(ref PropDict props, System.AsyncCallback callback, object asyncState);
        
        void EndsetUserInfo(ref PropDict props, out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setWorkingFolderSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setWorkingFolderSettingsInfoResponse")]
        ServiceResult setWorkingFolderSettingsInfo(PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setWorkingFolderSettingsInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/setWorkingFolderSettingsInfoResponse")]
        System.IAsyncResult BeginsetWorkingFolderSettingsInfo(PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndsetWorkingFolderSettingsInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/shutdownServer", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/shutdownServerResponse")]
        ServiceResult shutdownServer();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/shutdownServer", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/shutdownServerResponse")]
        System.IAsyncResult BeginshutdownServer(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndshutdownServer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotDataEnd", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotDataEndResponse")]
        spotDataEndResponse spotDataEnd(spotDataEndRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotDataEnd", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotDataEndResponse")]
        System.IAsyncResult BeginspotDataEnd(spotDataEndRequest request, System.AsyncCallback callback, object asyncState);
        
        spotDataEndResponse EndspotDataEnd(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotDataInit", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotDataInitResponse")]
        spotDataInitResponse spotDataInit(spotDataInitRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotDataInit", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotDataInitResponse")]
        System.IAsyncResult BeginspotDataInit(spotDataInitRequest request, System.AsyncCallback callback, object asyncState);
        
        spotDataInitResponse EndspotDataInit(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotEnd", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotEndResponse")]
        PropDict spotEnd(out ResourceResult status, PropDict paramDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotEnd", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotEndResponse")]
        System.IAsyncResult BeginspotEnd(PropDict paramDict, System.AsyncCallback callback, object asyncState);
        
        PropDict EndspotEnd(out ResourceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotGetCMYKColorInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotGetCMYKColorInfoResponse")]
        PropDict spotGetCMYKColorInfo(out ResourceResult status, PropDict paramDict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotGetCMYKColorInfo", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotGetCMYKColorInfoResponse")]
        System.IAsyncResult BeginspotGetCMYKColorInfo(PropDict paramDict, System.AsyncCallback callback, object asyncState);
        
        PropDict EndspotGetCMYKColorInfo(out ResourceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotPrintColorChart", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotPrintColorChartResponse")]
        spotPrintColorChartResponse spotPrintColorChart(spotPrintColorChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotPrintColorChart", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotPrintColorChartResponse")]
        System.IAsyncResult BeginspotPrintColorChart(spotPrintColorChartRequest request, System.AsyncCallback callback, object asyncState);
        
        spotPrintColorChartResponse EndspotPrintColorChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotPrintValiationChart", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotPrintValiationChartResponse")]
        spotPrintValiationChartResponse spotPrintValiationChart(spotPrintValiationChartRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotPrintValiationChart", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/spotPrintValiationChartResponse")]
        System.IAsyncResult BeginspotPrintValiationChart(spotPrintValiationChartRequest request, System.AsyncCallback callback, object asyncState);
        
        spotPrintValiationChartResponse EndspotPrintValiationChart(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/startBackup", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/startBackupResponse")]
        ServiceResult startBackup(PropDict dict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/startBackup", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/startBackupResponse")]
        System.IAsyncResult BeginstartBackup(PropDict dict, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndstartBackup(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/startCalibSchedule", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/startCalibScheduleResponse")]
        startCalibScheduleResponse startCalibSchedule(startCalibScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/startCalibSchedule", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/startCalibScheduleResponse")]
        System.IAsyncResult BeginstartCalibSchedule(startCalibScheduleRequest request, System.AsyncCallback callback, object asyncState);
        
        startCalibScheduleResponse EndstartCalibSchedule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/startFontDownloadMode", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/startFontDownloadModeResponse")]
        ServiceResult startFontDownloadMode();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/startFontDownloadMode", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/startFontDownloadModeResponse")]
        System.IAsyncResult BeginstartFontDownloadMode(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndstartFontDownloadMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/StartPrint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/StartPrintResponse")]
        ServiceResult StartPrint(uint iotId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/StartPrint", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/StartPrintResponse")]
        System.IAsyncResult BeginStartPrint(uint iotId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndStartPrint(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/startRestore", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/startRestoreResponse")]
        ServiceResult startRestore(PropDict props);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/startRestore", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/startRestoreResponse")]
        System.IAsyncResult BeginstartRestore(PropDict props, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndstartRestore(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/StkCfResourceListCopy", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/StkCfResourceListCopyResponse")]
        StkCfResourceListCopyResponse StkCfResourceListCopy(StkCfResourceListCopyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/StkCfResourceListCopy", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/StkCfResourceListCopyResponse")]
        System.IAsyncResult BeginStkCfResourceListCopy(StkCfResourceListCopyRequest request, System.AsyncCallback callback, object asyncState);
        
        StkCfResourceListCopyResponse EndStkCfResourceListCopy(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/StkCfResourceListDelete", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/StkCfResourceListDeleteResponse")]
        StkCfResourceListDeleteResponse StkCfResourceListDelete(StkCfResourceListDeleteRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/StkCfResourceListDelete", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/StkCfResourceListDeleteResponse")]
        System.IAsyncResult BeginStkCfResourceListDelete(StkCfResourceListDeleteRequest request, System.AsyncCallback callback, object asyncState);
        
        StkCfResourceListDeleteResponse EndStkCfResourceListDelete(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/StkCfResourceListExport", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/StkCfResourceListExportResponse")]
        StkCfResourceListExportResponse StkCfResourceListExport(StkCfResourceListExportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/StkCfResourceListExport", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/StkCfResourceListExportResponse")]
        System.IAsyncResult BeginStkCfResourceListExport(StkCfResourceListExportRequest request, System.AsyncCallback callback, object asyncState);
        
        StkCfResourceListExportResponse EndStkCfResourceListExport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/StkCfResourceListImport", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/StkCfResourceListImportResponse")]
        StkCfResourceListImportResponse StkCfResourceListImport(StkCfResourceListImportRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/StkCfResourceListImport", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/StkCfResourceListImportResponse")]
        System.IAsyncResult BeginStkCfResourceListImport(StkCfResourceListImportRequest request, System.AsyncCallback callback, object asyncState);
        
        StkCfResourceListImportResponse EndStkCfResourceListImport(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/stopCalibSchedule", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/stopCalibScheduleResponse")]
        stopCalibScheduleResponse stopCalibSchedule(stopCalibScheduleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/stopCalibSchedule", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/stopCalibScheduleResponse")]
        System.IAsyncResult BeginstopCalibSchedule(stopCalibScheduleRequest request, System.AsyncCallback callback, object asyncState);
        
        stopCalibScheduleResponse EndstopCalibSchedule(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/stopFontDownloadMode", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/stopFontDownloadModeResponse")]
        ServiceResult stopFontDownloadMode();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/stopFontDownloadMode", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/stopFontDownloadModeResponse")]
        System.IAsyncResult BeginstopFontDownloadMode(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndstopFontDownloadMode(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/stopIotJobProcessing", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/stopIotJobProcessingResponse")]
        ServiceResult stopIotJobProcessing();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/stopIotJobProcessing", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/stopIotJobProcessingResponse")]
        System.IAsyncResult BeginstopIotJobProcessing(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndstopIotJobProcessing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/stopJobProcessing", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/stopJobProcessingResponse")]
        ServiceResult stopJobProcessing(bool isCancel);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/stopJobProcessing", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/stopJobProcessingResponse")]
        System.IAsyncResult BeginstopJobProcessing(bool isCancel, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndstopJobProcessing(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/submitReceiveMail", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/submitReceiveMailResponse")]
        submitReceiveMailResponse submitReceiveMail(submitReceiveMailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/submitReceiveMail", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/submitReceiveMailResponse")]
        System.IAsyncResult BeginsubmitReceiveMail(submitReceiveMailRequest request, System.AsyncCallback callback, object asyncState);
        
        submitReceiveMailResponse EndsubmitReceiveMail(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/transferJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/transferJobResponse")]
        transferJobResponse transferJob(transferJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/transferJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/transferJobResponse")]
        System.IAsyncResult BegintransferJob(transferJobRequest request, System.AsyncCallback callback, object asyncState);
        
        transferJobResponse EndtransferJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/transformToBuildJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/transformToBuildJobResponse")]
        bool transformToBuildJob(out ServiceResult status, int clientID, uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/transformToBuildJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/transformToBuildJobResponse")]
        System.IAsyncResult BegintransformToBuildJob(int clientID, uint jobId, System.AsyncCallback callback, object asyncState);
        
        bool EndtransformToBuildJob(out ServiceResult status, System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/undoDeviceLinkProfileModified", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/undoDeviceLinkProfileModifiedResponse")]
        undoDeviceLinkProfileModifiedResponse undoDeviceLinkProfileModified(undoDeviceLinkProfileModifiedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/undoDeviceLinkProfileModified", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/undoDeviceLinkProfileModifiedResponse")]
        System.IAsyncResult BeginundoDeviceLinkProfileModified(undoDeviceLinkProfileModifiedRequest request, System.AsyncCallback callback, object asyncState);
        
        undoDeviceLinkProfileModifiedResponse EndundoDeviceLinkProfileModified(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/uninstall", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/uninstallResponse")]
        uninstallResponse uninstall(uninstallRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/uninstall", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/uninstallResponse")]
        System.IAsyncResult Beginuninstall(uninstallRequest request, System.AsyncCallback callback, object asyncState);
        
        uninstallResponse Enduninstall(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/unlockJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/unlockJobResponse")]
        ServiceResult unlockJob(int clientID, uint jobId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/unlockJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/unlockJobResponse")]
        System.IAsyncResult BeginunlockJob(int clientID, uint jobId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndunlockJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/unlockMultiJobs", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/unlockMultiJobsResponse")]
        unlockMultiJobsResponse unlockMultiJobs(unlockMultiJobsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/unlockMultiJobs", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/unlockMultiJobsResponse")]
        System.IAsyncResult BeginunlockMultiJobs(unlockMultiJobsRequest request, System.AsyncCallback callback, object asyncState);
        
        unlockMultiJobsResponse EndunlockMultiJobs(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/unmountDestination", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/unmountDestinationResponse")]
        unmountDestinationResponse unmountDestination(unmountDestinationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/unmountDestination", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/unmountDestinationResponse")]
        System.IAsyncResult BeginunmountDestination(unmountDestinationRequest request, System.AsyncCallback callback, object asyncState);
        
        unmountDestinationResponse EndunmountDestination(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateCmsSpotData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateCmsSpotDataResponse")]
        updateCmsSpotDataResponse updateCmsSpotData(updateCmsSpotDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateCmsSpotData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateCmsSpotDataResponse")]
        System.IAsyncResult BeginupdateCmsSpotData(updateCmsSpotDataRequest request, System.AsyncCallback callback, object asyncState);
        
        updateCmsSpotDataResponse EndupdateCmsSpotData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateCMYKInputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateCMYKInputProfileResponse")]
        updateCMYKInputProfileResponse updateCMYKInputProfile(updateCMYKInputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateCMYKInputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateCMYKInputProfileResponse")]
        System.IAsyncResult BeginupdateCMYKInputProfile(updateCMYKInputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        updateCMYKInputProfileResponse EndupdateCMYKInputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateDensityAdjustProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateDensityAdjustProfileResponse")]
        updateDensityAdjustProfileResponse updateDensityAdjustProfile(updateDensityAdjustProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateDensityAdjustProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateDensityAdjustProfileResponse")]
        System.IAsyncResult BeginupdateDensityAdjustProfile(updateDensityAdjustProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        updateDensityAdjustProfileResponse EndupdateDensityAdjustProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateDeviceLinkProfileResponse")]
        updateDeviceLinkProfileResponse updateDeviceLinkProfile(updateDeviceLinkProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateDeviceLinkProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateDeviceLinkProfileResponse")]
        System.IAsyncResult BeginupdateDeviceLinkProfile(updateDeviceLinkProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        updateDeviceLinkProfileResponse EndupdateDeviceLinkProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateFontList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateFontListResponse")]
        ServiceResult updateFontList();
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateFontList", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateFontListResponse")]
        System.IAsyncResult BeginupdateFontList(System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndupdateFontList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateJobProperty", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateJobPropertyResponse")]
        ServiceResult updateJobProperty(uint jobID);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateJobProperty", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateJobPropertyResponse")]
        System.IAsyncResult BeginupdateJobProperty(uint jobID, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndupdateJobProperty(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateJobTag", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateJobTagResponse")]
        updateJobTagResponse updateJobTag(updateJobTagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateJobTag", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateJobTagResponse")]
        System.IAsyncResult BeginupdateJobTag(updateJobTagRequest request, System.AsyncCallback callback, object asyncState);
        
        updateJobTagResponse EndupdateJobTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateOutputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateOutputProfileResponse")]
        updateOutputProfileResponse updateOutputProfile(updateOutputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateOutputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateOutputProfileResponse")]
        System.IAsyncResult BeginupdateOutputProfile(updateOutputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        updateOutputProfileResponse EndupdateOutputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updatePaletteData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updatePaletteDataResponse")]
        updatePaletteDataResponse updatePaletteData(updatePaletteDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updatePaletteData", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updatePaletteDataResponse")]
        System.IAsyncResult BeginupdatePaletteData(updatePaletteDataRequest request, System.AsyncCallback callback, object asyncState);
        
        updatePaletteDataResponse EndupdatePaletteData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/UpdatePrintResourceProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/UpdatePrintResourceProfileResponse")]
        UpdatePrintResourceProfileResponse UpdatePrintResourceProfile(UpdatePrintResourceProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/UpdatePrintResourceProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/UpdatePrintResourceProfileResponse")]
        System.IAsyncResult BeginUpdatePrintResourceProfile(UpdatePrintResourceProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        UpdatePrintResourceProfileResponse EndUpdatePrintResourceProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateRGBInputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateRGBInputProfileResponse")]
        updateRGBInputProfileResponse updateRGBInputProfile(updateRGBInputProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateRGBInputProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateRGBInputProfileResponse")]
        System.IAsyncResult BeginupdateRGBInputProfile(updateRGBInputProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        updateRGBInputProfileResponse EndupdateRGBInputProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateTag", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateTagResponse")]
        updateTagResponse updateTag(updateTagRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateTag", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateTagResponse")]
        System.IAsyncResult BeginupdateTag(updateTagRequest request, System.AsyncCallback callback, object asyncState);
        
        updateTagResponse EndupdateTag(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateUserTrcProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateUserTrcProfileResponse")]
        updateUserTrcProfileResponse updateUserTrcProfile(updateUserTrcProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateUserTrcProfile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/updateUserTrcProfileResponse")]
        System.IAsyncResult BeginupdateUserTrcProfile(updateUserTrcProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        updateUserTrcProfileResponse EndupdateUserTrcProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/uploadJobFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/uploadJobFileResponse")]
        ServiceResult uploadJobFile(PropDict dict);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/uploadJobFile", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/uploadJobFileResponse")]
        System.IAsyncResult BeginuploadJobFile(PropDict dict, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EnduploadJobFile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/uploadJobFileV167", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/uploadJobFileV167Response")]
        uploadJobFileV167Response uploadJobFileV167(uploadJobFileV167Request request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/uploadJobFileV167", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/uploadJobFileV167Response")]
        System.IAsyncResult BeginuploadJobFileV167(uploadJobFileV167Request request, System.AsyncCallback callback, object asyncState);
        
        uploadJobFileV167Response EnduploadJobFileV167(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/waitCopyJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/waitCopyJobResponse")]
        waitCopyJobResponse waitCopyJob(waitCopyJobRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/waitCopyJob", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/waitCopyJobResponse")]
        System.IAsyncResult BeginwaitCopyJob(waitCopyJobRequest request, System.AsyncCallback callback, object asyncState);
        
        waitCopyJobResponse EndwaitCopyJob(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/wakeupPrinter", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/wakeupPrinterResponse")]
        ServiceResult wakeupPrinter(uint iotId);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/wakeupPrinter", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/wakeupPrinterResponse")]
        System.IAsyncResult BeginwakeupPrinter(uint iotId, System.AsyncCallback callback, object asyncState);
        
        ServiceResult EndwakeupPrinter(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/writeClientLog", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/writeClientLogResponse")]
        writeClientLogResponse writeClientLog(writeClientLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/writeClientLog", ReplyAction="http://schemas.talvitec.co.jp/fx2/ppsp/ws/service/PrintService/writeClientLogResponse")]
        System.IAsyncResult BeginwriteClientLog(writeClientLogRequest request, System.AsyncCallback callback, object asyncState);
        
        writeClientLogResponse EndwriteClientLog(System.IAsyncResult result);
    }
}
