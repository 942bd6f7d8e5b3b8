/*
 * Defines the printer-control contract as void methods that hand their outcome to a
 * caller-supplied Action callback instead of returning it, so the caller carries on inside that
 * callback. The members cover device and consumable status, printer commands, stock resource sets
 * and lists, trays, paper sizes, printer resource profiles, maintenance routines and read-only
 * setup lists. Most calls take a uint iotId or iotid to pick the unit they address, but several do
 * not, such as the StkResourceSet operations, GetDiskUsageInfo and the setup list getters. Data
 * travels as PropArray and PropDict bags, and outcomes come back as ServiceResult, ResourceResult
 * or bare bool values.
 */
using System;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services.Attrs;
using TalviTec.PPSP.Services.Impls;
using TalviTec.PPSP.Services.Mocks;

namespace TalviTec.PPSP.Services
{
[ServiceImpl(typeof(PrinterServiceImpl))]
[ServiceMock(typeof(PrinterServiceMock))]
public interface IPrinterService
{
    /// <summary>
    /// This callback gets ServiceResult first and the data second, while the iotId getters below
    /// put the data first and the result second, so each lambda has to match its own signature.
    /// </summary>
    void GetDeviceInfo(Action<ServiceResult, PropArray> callback);
    /// <summary>
    /// The callback gets two status values and then four bools with no names, so a handler can tell
    /// the bools apart only by their position.
    /// </summary>
    void GetPrinterStatus(uint iotId, Action<PrinterStatus, PrinterStatus, SystemStatus, bool, bool, bool, bool> callback);
    void GetFuserStatus(uint iotId, Action<PropDict, ServiceResult> callback);
    void GetFeederInfoList(uint iotId, Action<PropArray, ServiceResult> callback);
    void GetStackerInfoList(uint iotId, Action<PropArray, ServiceResult> callback);
    /// <summary>
    /// This hands back a PropDict where the neighbouring feeder, stacker and ink getters hand back
    /// a PropArray, and GetDustboxInfoList does the same.
    /// </summary>
    void GetPrePostDeviceList(uint iotId, Action<PropDict, ServiceResult> callback);
    void GetInkUsageInfoList(uint iotId, Action<PropArray, ServiceResult> callback);
    void GetWasteBottleAndDrumInfoList(uint iotId, Action<PropArray, ServiceResult> callback);
    void GetDustboxInfoList(uint iotId, Action<PropDict, ServiceResult> callback);
    void GetDiskUsageInfo(Action<PropArray, ServiceResult> callback);
    /// <summary>
    /// These six commands report only a ServiceResult and do not return the printer state, so
    /// reading the state afterwards takes another GetPrinterStatus call.
    /// </summary>
    void PausePrinter(uint iotId, Action<ServiceResult> callback);
    void ResumePrinter(uint iotId, Action<ServiceResult> callback);
    void ResetPrinter(uint iotId, Action<ServiceResult> callback);
    void CancelPrinter(uint iotId, Action<ServiceResult> callback);
    void EjectPrinter(uint iotId, Action<ServiceResult> callback);
    void WakeupPrinter(uint iotId, Action<ServiceResult> callback);
    void GetAuthentificationMode(uint iotId, Action<ServiceResult, PropDict> callback);

    /// <summary>
    /// The StkResourceSet members report through a bool parameter named result instead of a
    /// ServiceResult, so the caller gets only true or false.
    /// </summary>
    void StkResourceSetAdd(string name, string memo, Action<bool> result);
    void GetStkResourceSetList(Action<PropArray> callback);
    /// <summary>
    /// There is no callback here, so the caller gets no result and no sign that the selection has
    /// completed.
    /// </summary>
    void SelectStkResourceSet(string select);
    void GetSelectStkResourceSet(string select, Action<PropDict> callback);
    /// <summary>
    /// StkResourceSetReEdit below takes the same source and destination pair, plus a memo.
    /// </summary>
    void StkResourceSetCopy(string strSrc, string strDist, Action<bool> result);
    void StkResourceSetDelete(string select, Action<bool> result);
    void StkResourceSetReEdit(string strSrc, string strDist, string strMemo, Action<bool> result);
    void GetDriveList(Action<PropArray> callback);
    void GetDirList(string sel, Action<PropArray> callback);
    void StkResourceSetBackup(string strBackup, string strPath, Action<bool> result);
    void StkResourceSetRestore(string strPath, Action<bool> result);
    void GetStkResourceList(uint iotid, string select, Action<PropArray, bool> callback);
    /// <summary>
    /// This takes a PropDict and answers with a PropDict, so any outcome details arrive as entries
    /// in that dictionary rather than as a typed result, as they also do for the tray, paper-size
    /// and StkCf writes.
    /// </summary>
    void SetStkResourceList(uint iotid, PropDict list, Action<PropDict> callback);
    /// <summary>
    /// The source set and list names come first and the destination set and list names second.
    /// </summary>
    void StkResourceListCopy(string strSrcSet, string strSrcList, string strDistSet, string strDistList, Action<bool> result);
    void StkResourceListDelete(string select, Action<bool> result);
    void GetSelectStkResourceList(string select, Action<PropDict> callback);
    void GetCalibrationList(uint iotid, Action<PropArray> callback);
    
    void GetTrayInfoList(uint iotid, Action<PropArray> callback);
    /// <summary>
    /// The tray list and a separate stock PropDict go in one call, so both are submitted together.
    /// </summary>
    void SetTrayInfoList(uint iotid, PropArray list, PropDict stock, Action<PropDict> result);
    void ReleaseTrayInfo(uint iotid, uint trayid, Action<PropDict> result);
    
    void GetPaperSizeInfoList(uint iotid, Action<PropArray> callback);
    /// <summary>
    /// Where the single variants take one list or one name string, the Multi variants take a
    /// PropDict of entries, and every write in this group also carries bForce.
    /// </summary>
    void SetPaperSizeList(uint iotid, PropDict list, bool bForce, Action<PropDict> result);
    void SetMultiPaperSizeList(uint iotid, PropDict lists, bool bForce, Action<PropDict> result);
    void EditPaperSizeList(uint iotid, PropDict list_src, PropDict list_dist, bool bForce, Action<PropDict> result);
    void PaperSizeListDelete(uint iotid, string select, bool bForce, Action<PropDict> result);
    void PaperSizeListMultiDelete(uint iotid, PropDict selects, bool bForce, Action<PropDict> result);
    void PaperSizeListCopy(uint iotid, string strSrcList, string strDistList, bool bForce, Action<PropDict> result);
    void PaperSizeListMultiCopy(uint iotid, PropDict SrcDict, PropDict DistDict, bool bForce, Action<PropDict> result);
    /// <summary>
    /// Nothing in the contract restricts the int nMode, so which values are valid is left to the
    /// implementation.
    /// </summary>
    void PaperSizeListExport(uint iotid, string select, int nMode, Action<PropDict> result);
    void PaperSizeListImport(uint iotid, string select, string comment, string recPath, bool bForce, int nMode, Action<PropDict> result);
    /// <summary>
    /// Unlike the other paper-size calls, this takes no iotid, works only on file paths and reports
    /// a ResourceResult.
    /// </summary>
    void PaperSizeMoveFile(string srcFile, string distFile, bool bForce, Action<ResourceResult> callback);

    void GetStockCalibInfo(PropDict stockInfo, Action<ResourceResult, PropDict> callback);
    
    /// <summary>
    /// This is the only callback in the interface that gets a bare int with no status beside it.
    /// </summary>
    void GetIotType(Action<int> callback);
    void GetDefaultPrinterResourceList(uint iotid, int type, Action<PropDict> callback);
    void GetPrinterResourceList(uint iotid, int type, string rscSetName, Action<ResourceResult, PropArray> callback);
    /// <summary>
    /// Each profile operation takes one PropDict named inData and reports only a ResourceResult, so
    /// its inputs are keys in that dictionary rather than parameters.
    /// </summary>
    void UpdatePrintResourceProfile(PropDict inData, Action<ResourceResult> callback);
    void DeletePrintResourceProfile(PropDict inData, Action<ResourceResult> callback);
    void CopyPrintResourceProfile(PropDict inData, Action<ResourceResult> callback);
    void ExportPrintResourceProfile(PropDict inData, Action<ResourceResult> callback);
    void importPrintResourceProfile(PropDict inData, Action<ResourceResult> callback);
    void GetPrinterInfo(PropDict inData, Action<ResourceResult, PropDict> callback);

    /// <summary>
    /// The list comes paired with a bool instead of a result object.
    /// </summary>
    void GetStkCfResourceList(uint iotid, string select, Action<PropArray, bool> callback);
    void SetStkCfResourceList(uint iotid, string select, PropDict list, bool bForce, Action<PropDict> callback);
    void EditStkCfResourceList(uint iotid, string select, PropDict list_src, PropDict list_dist, bool bForce, Action<PropDict> callback);
    void StkCfResourceListDelete(uint iotid, string recSet, string select, bool bForce, Action<PropDict> callback);
    void StkCfResourceListCopy(uint iotid, string strSrcSet, string strSrcList, string strDistSet, string strDistList, bool bForce, Action<PropDict> callback);
    void StkCfResourceListExport(uint iotid, string recSet, string select, string recPath, int nMode, bool bForce, Action<PropDict> callback);
    void StkCfResourceListImport(uint iotid, string recSet, string select, string comment, string recPath, bool bForce, int nMode, Action<PropDict> callback);
    
    void GetPaperSizeList(Action<PropArray> callback);
    
    /// <summary>
    /// Each maintenance routine takes a PropDict of inputs and returns a ServiceResult plus a
    /// PropDict of outputs, and the contract puts no order on the separate Run, End and Initial
    /// calls.
    /// </summary>
    void RunAutoPurge(PropDict props, Action<ServiceResult, PropDict> callback);
    void EndAutoPurge(PropDict props, Action<ServiceResult, PropDict> callback);
    void InitialAutoPurge(PropDict props, Action<ServiceResult, PropDict> callback);
    void ResetAWipingTime(PropDict props, Action<ServiceResult, PropDict> callback);
    void ResetBWipingTime(PropDict props, Action<ServiceResult, PropDict> callback);
    void RunHeadOperation(PropDict props, Action<ServiceResult, PropDict> callback);
    void EndHeadOperation(PropDict props, Action<ServiceResult, PropDict> callback);
    void InitialHeadOperation(PropDict props, Action<ServiceResult, PropDict> callback);
    void ResetHeadAWipingTime(PropDict props, Action<ServiceResult, PropDict> callback);
    void ResetHeadBWipingTime(PropDict props, Action<ServiceResult, PropDict> callback);
    void InitialMonitor(PropDict props, Action<ServiceResult, PropDict> callback);
    void InitialPumpTimeValve(PropDict props, Action<ServiceResult, PropDict> callback);
    void InitialAirPurgeSetTime(PropDict props, Action<ServiceResult, PropDict> callback);
    void InitialPressSetTimeChange(PropDict props, Action<ServiceResult, PropDict> callback);
    void InitialBaseSetting(PropDict props, Action<ServiceResult, PropDict> callback);
    void InitialSpecificSetting(PropDict props, Action<ServiceResult, PropDict> callback);
    void InitialDryerSetting(PropDict props, Action<ServiceResult, PropDict> callback);
    void InitialPaperFeeding(PropDict props, Action<ServiceResult, PropDict> callback);
    void InitialTargetTempChange(PropDict props, Action<ServiceResult, PropDict> callback);
    /// <summary>
    /// These two getters take an input PropDict, unlike the setup list getters that follow, which
    /// take no input.
    /// </summary>
    void GetTargetTempChangeList(PropDict inData, Action<ServiceResult, PropArray> callback);
    void GetOutPutChangeList(PropDict inData, Action<ServiceResult, PropArray> callback);
    /// <summary>
    /// From here to the end, the list getters take no iotid and receive only a PropArray with no
    /// status.
    /// </summary>
    void GetPaperSetupList(Action<PropArray> callback);
    void GetPrinterSetupList(Action<PropArray> callback);
    void GetPrinterUpdateHeadList(Action<PropArray> callback);
    void GetPrinterHeadList(Action<PropArray> callback);
    void GetPrinterCorrectionList(Action<PropArray> callback);
    void GetPrinterCorrectionUpdateList(Action<PropArray> callback);
    void GetPrinterHorizonList(Action<PropArray> callback);
    void GetPrinterHorizonUpdateList(Action<PropArray> callback);
    void GetRollerList(Action<PropArray> callback);
    void GetSpeedAdjustList(Action<PropArray> callback);
    void GetSpeedAdjustUpdateList(Action<PropArray> callback);
    void GetPrintHeadList(Action<PropArray> callback);
    void GetHeadCorrectionList(Action<PropArray> callback);
    void GetHeadLocalList(Action<PropArray> callback);
    void GetExternalOutputList(Action<PropArray> callback);
    void GetSpeedCorrectionLeftList(Action<PropArray> callback);
    void GetSpeedCorrectionRightList(Action<PropArray> callback);
    void GetMotorList(Action<PropArray> callback);
    void GetDistributeTankHeaterList(Action<PropArray> callback);
    void GetHeadHeaterList(Action<PropArray> callback);
    void GetLoadRateDisplayList(Action<PropArray> callback);

}
}
