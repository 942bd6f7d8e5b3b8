/*
 * リソース管理画面からサーバーへの要求の窓口。各メソッドは同じ引数のまま ServiceLocator のサービス
 * (Cms, Printer, Job) の同名メソッドへ渡し、結果はそのサービスがコールバックで返す。
 */
using System;
using TalviTec.PPSP.PrintService;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.ResourceManager
{
    /// <summary>
    /// The class has no fields and adds no checks, retries or caching. Null arguments, failures and
    /// the order of related requests are handled only by the target services and the callers.
    /// </summary>
    public static class ResourceProxy
    {
        #region ICmsService
        /// <summary>
        /// The callback receives a CmsResDlpAdjustResult first and a PropDict second; the ByGrid
        /// variant below has the same shape.
        /// </summary>
        public static void AdjustDeviceLinkProfileByCMYK(PrintService.PropDict props, Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            ServiceLocator.Cms.AdjustDeviceLinkProfileByCMYK(props, callback);
        }

        public static void AdjustDeviceLinkProfileByGrid(PrintService.PropDict props, Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            ServiceLocator.Cms.AdjustDeviceLinkProfileByGrid(props, callback);
        }

        /// <summary>
        /// The callback gets only a CmsResResult and no data, so success or failure is the whole
        /// answer; AssignCalibToTray has the same shape.
        /// </summary>
        public static void AssignCalibToStock(PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.AssignCalibToStock(props, callback);
        }

        public static void AssignCalibToTray(PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.AssignCalibToTray(props, callback);
        }

        /// <summary>
        /// Here the PropDict comes before the CmsResResult in the callback, so a handler must not
        /// assume result-first order.
        /// </summary>
        public static void BeginPageInfo(PropDict jobInfoDict, Action<PropDict, CmsResResult> callback)
        {
            ServiceLocator.Cms.BeginPageInfo(jobInfoDict, callback);
        }

        /// <summary>
        /// This has the same input and callback shape as CalcOutputCMYK: a dictionary in, and a
        /// CmsResDlpAdjustResult plus a PropDict back.
        /// </summary>
        public static void CalcInputOutputCMYK(PrintService.PropDict props, Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            ServiceLocator.Cms.CalcInputOutputCMYK(props, callback);
        }

        public static void CalcOutputCMYK(PrintService.PropDict props, Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            ServiceLocator.Cms.CalcOutputCMYK(props, callback);
        }

        /// <summary>
        /// The callback order is ResourceResult, then PropDict.
        /// </summary>
        public static void CalcUICalibLutPreCheck(TalviTec.PPSP.PrintService.PropDict reqInfo, System.Action<TalviTec.PPSP.PrintService.ResourceResult , TalviTec.PPSP.PrintService.PropDict> callback)
        {
            ServiceLocator.Cms.CalcUICalibLutPreCheck(reqInfo, callback);
        }

        /// <summary>
        /// The four chart-start calls (CalibACQS, CalibFWA, CalibPlaten and Calib) share one shape:
        /// a dictionary in, and a CmsResResult with a PropDict back.
        /// </summary>
        public static void CalibACQSPrintChartStart(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            ServiceLocator.Cms.CalibACQSPrintChartStart(dict, callback);
        }

        public static void CalibFWAPrintChartStart(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            ServiceLocator.Cms.CalibFWAPrintChartStart(dict, callback);
        }

        public static void CalibPlatenPrintChartStart(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            ServiceLocator.Cms.CalibPlatenPrintChartStart(dict, callback);
        }

        public static void CalibPrintChartStart(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            ServiceLocator.Cms.CalibPrintChartStart(dict, callback);
        }

        /// <summary>
        /// This answers with a CmsResResult and a PropDict, while CalibStartCalc just below answers
        /// with a ResourceResult.
        /// </summary>
        public static void CalibSaveLutFile(TalviTec.PPSP.PrintService.PropDict reqInfo, System.Action<TalviTec.PPSP.PrintService.CmsResResult , TalviTec.PPSP.PrintService.PropDict> callback)
        {
            ServiceLocator.Cms.CalibSaveLutFile(reqInfo, callback);
        }

        public static void CalibStartCalc(TalviTec.PPSP.PrintService.PropDict reqInfo, System.Action<TalviTec.PPSP.PrintService.ResourceResult , TalviTec.PPSP.PrintService.PropDict> callback)
        {
            ServiceLocator.Cms.CalibStartCalc(reqInfo, callback);
        }

        /// <summary>
        /// The callback carries only a ResourceResult, with no data.
        /// </summary>
        public static void CancelAdjustCMYKTarget(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            ServiceLocator.Cms.CancelAdjustCMYKTarget(paramDict, callback);
        }

        /// <summary>
        /// The Cancel calls for ACQS, ILS and Platen each take a dictionary and answer with a bare
        /// CmsResResult; the matching End calls further down have the same shape.
        /// </summary>
        public static void CancelCalibACQS(PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.CancelCalibACQS(props, callback);
        }

        public static void CancelCalibILS(PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.CancelCalibILS(props, callback);
        }

        public static void CancelCalibPlaten(PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.CancelCalibPlaten(props, callback);
        }

        /// <summary>
        /// This reports through a ResourceResult rather than the CmsResResult used by the Cancel
        /// calls just above.
        /// </summary>
        public static void CancelCreateOutputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.CancelCreateOutputProfile(paramDict, callback);
        }

        public static void CancelMakeCMYKDeviceLinkProfile(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            ServiceLocator.Cms.CancelMakeCMYKDeviceLinkProfile(paramDict, callback);
        }

        /// <summary>
        /// The PropDict comes first in the callback and the ResourceResult second.
        /// </summary>
        public static void CheckSelectedFileType(PrintService.PropDict paramDict, Action<PrintService.PropDict, PrintService.ResourceResult> callback)
        {
            ServiceLocator.Cms.CheckSelectedFileType(paramDict, callback);
        }

        /// <summary>
        /// This takes the same jobInfoDict as BeginPageInfo and EndPageInfo but, like EndPageInfo,
        /// answers with only a CmsResResult.
        /// </summary>
        public static void CollectPageInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.CollectPageInfo(jobInfoDict, callback);
        }

        /// <summary>
        /// The types are fully qualified, but the callback still gives a CmsResDlpAdjustResult,
        /// then a PropDict.
        /// </summary>
        public static void CompositeUserAdjustmentCurve(TalviTec.PPSP.PrintService.PropDict props, Action<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            ServiceLocator.Cms.CompositeUserAdjustmentCurve(props, callback);
        }

        /// <summary>
        /// This answers with a ResourceResult and a PropDict, not the CmsResResult used by the
        /// chart-start calls above.
        /// </summary>
        public static void ConfirmPrintCalibStart(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.ConfirmPrintCalibStart(dict, callback);
        }

        /// <summary>
        /// CopyColorSubstData and CopyDensityAdjustProfile each take one dictionary and answer with
        /// a bare ResourceResult.
        /// </summary>
        public static void CopyColorSubstData(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.CopyColorSubstData(dict, callback);
        }

        public static void CopyDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.CopyDensityAdjustProfile(dict, callback);
        }

        /// <summary>
        /// The resource set name and bForce are passed as separate arguments ahead of the
        /// dictionary, in the order resSet, bForce, props.
        /// </summary>
        public static void CopyDeviceLinkProfile(string resSet, bool bForce, PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.CopyDeviceLinkProfile(resSet, bForce, props, callback);
        }

        /// <summary>
        /// This takes only props and answers with a ResourceResult, unlike CopyDeviceLinkProfile
        /// just above.
        /// </summary>
        public static void CopyUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.CopyUserTrcProfile(props, callback);
        }

        /// <summary>
        /// The PropDict comes before the ResourceResult in the callback, the same as in
        /// CreateCMYKDeviceLinkProfile.
        /// </summary>
        public static void CreateAdjustCMYKTarget(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.PropDict , TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            ServiceLocator.Cms.CreateAdjustCMYKTarget(paramDict, callback);
        }

        public static void CreateCMYKDeviceLinkProfile(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.PropDict , TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            ServiceLocator.Cms.CreateCMYKDeviceLinkProfile(paramDict, callback);
        }

        /// <summary>
        /// This answers with a bare CmsResResult, as CreatePaletteData does.
        /// </summary>
        public static void CreateCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.CreateCmsSpotData(dict, callback);
        }

        /// <summary>
        /// This answers with a bare ResourceResult, while CreateCmsSpotData uses a CmsResResult.
        /// </summary>
        public static void CreateColorSubstData(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.CreateColorSubstData(dict, callback);
        }

        /// <summary>
        /// The callback gives the ResourceResult first, then a PropDict.
        /// </summary>
        public static void CreateOutputProfile(PropDict props, Action<ResourceResult,PropDict> callback)
        {
            ServiceLocator.Cms.CreateOutputProfile(props, callback);
        }

        public static void CreatePaletteData(PropDict dict, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.CreatePaletteData(dict, callback);
        }

        /// <summary>
        /// bForce comes before the dictionary here, and there is no resource set argument.
        /// </summary>
        public static void CreateSpotColorUserTint(bool bForce, PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.CreateSpotColorUserTint(bForce, dict, callback);
        }

        /// <summary>
        /// The calls from DelCalibLutInfo through DeleteUserTrcProfile each take one dictionary and
        /// answer with a bare ResourceResult.
        /// </summary>
        public static void DelCalibLutInfo(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.DelCalibLutInfo(props, callback);
        }

        public static void DeleteColorSubstData(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.DeleteColorSubstData(dict, callback);
        }

        public static void DeleteDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.DeleteDensityAdjustProfile(dict, callback);
        }

        public static void DeleteSingleCMYKInputProfile(PrintService.PropDict paramDict, Action<PrintService.ResourceResult> callback)
        {
            ServiceLocator.Cms.DeleteSingleCMYKInputProfile(paramDict, callback);
        }

        public static void DeleteSingleDeviceLinkProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.DeleteSingleDeviceLinkProfile(paramDict, callback);
        }

        public static void DeleteSingleOutputProfile(PropDict paramDict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.DeleteSingleOutputProfile(paramDict, callback);
        }

        public static void DeleteSingleRgbInputProfile(PrintService.PropDict paramDict, Action<PrintService.ResourceResult> callback)
        {
            ServiceLocator.Cms.DeleteSingleRgbInputProfile(paramDict, callback);
        }

        public static void DeleteUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.DeleteUserTrcProfile(props, callback);
        }

        /// <summary>
        /// This answers with a bare ResourceResult, while EditOutputProperties below also returns a
        /// PropDict.
        /// </summary>
        public static void EditDeviceLinkProfileProperty(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.EditDeviceLinkProfileProperty(props, callback);
        }

        public static void EditOutputProperties(PropDict paramDict, Action<ResourceResult,PropDict> callback)
        {
            ServiceLocator.Cms.EditOutputProperties(paramDict, callback);
        }

        /// <summary>
        /// The End calls for ACQS, ILS and Platen mirror the Cancel calls: a dictionary in, a bare
        /// CmsResResult back.
        /// </summary>
        public static void EndCalibACQS(PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.EndCalibACQS(props, callback);
        }

        public static void EndCalibILS(PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.EndCalibILS(props, callback);
        }

        public static void EndCalibPlaten(PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.EndCalibPlaten(props, callback);
        }

        /// <summary>
        /// This answers with a CmsResDlpAdjustResult and a PropDict, like
        /// RedoDeviceLinkProfileModified and UndoDeviceLinkProfileModified.
        /// </summary>
        public static void EndModifierDeviceLinkProfile(PrintService.PropDict props, Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            ServiceLocator.Cms.EndModifierDeviceLinkProfile(props, callback);
        }

        /// <summary>
        /// This answers with only a CmsResResult, while BeginPageInfo also returns a PropDict.
        /// </summary>
        public static void EndPageInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.EndPageInfo(jobInfoDict, callback);
        }

        /// <summary>
        /// The four Export calls through ExportUserTrcProfile each take one dictionary and answer
        /// with a bare ResourceResult.
        /// </summary>
        public static void ExportColorSubstProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.ExportColorSubstProfile(props, callback);
        }

        public static void ExportDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.ExportDensityAdjustProfile(dict, callback);
        }

        public static void ExportOutputProfile(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.ExportOutputProfile(dict, callback);
        }

        public static void ExportUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.ExportUserTrcProfile(props, callback);
        }

        /// <summary>
        /// The callback order is PropArray, then ServiceResult, so a list comes back ahead of the
        /// result.
        /// </summary>
        public static void GetBuildMemberListInfo(PropDict jobInfoDict, Action<PropArray, ServiceResult> callback)
        {
            ServiceLocator.Cms.GetBuildMemberListInfo(jobInfoDict, callback);
        }

        public static void GetCMSChartFileName(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetCMSChartFileName(props, callback);
        }

        /// <summary>
        /// The callback's first argument is a uint, followed by the ResourceResult.
        /// </summary>
        public static void GetCMYKDLPDataFormat(PropDict profileDict, Action<uint, ResourceResult> callback)
        {
            ServiceLocator.Cms.GetCMYKDLPDataFormat(profileDict, callback);
        }

        public static void GetCMYKInputMesPatternList(PrintService.PropDict props, Action<PrintService.ResourceResult, PrintService.PropDict> callback)
        {
            ServiceLocator.Cms.GetCMYKInputMesPatternList(props, callback);
        }

        public static void GetCMYKInputProfilePath(PrintService.PropDict props, Action<PrintService.ResourceResult, PrintService.PropDict> callback)
        {
            ServiceLocator.Cms.GetCMYKInputProfilePath(props, callback);
        }

        /// <summary>
        /// The callback gives the ResourceResult first, then a PropArray list.
        /// </summary>
        public static void GetCalScannerAdjustList(PropDict props, Action<ResourceResult, PropArray> callback)
        {
            ServiceLocator.Cms.GetCalScannerAdjustList(props, callback);
        }

        public static void GetCalibFileList(TalviTec.PPSP.PrintService.PropDict reqInfo, System.Action<TalviTec.PPSP.PrintService.ResourceResult , TalviTec.PPSP.PrintService.PropArray> callback)
        {
            ServiceLocator.Cms.GetCalibFileList(reqInfo, callback);
        }

        /// <summary>
        /// Both CmsSpot getters answer with a ServiceResult: the all-list call adds a PropArray,
        /// and the single call adds a PropDict.
        /// </summary>
        public static void GetCmsSpotGetAllListData(PropDict dict, Action<ServiceResult, PropArray> callback)
        {
            ServiceLocator.Cms.GetCmsSpotGetAllListData(dict, callback);
        }

        public static void GetCmsSpotSingleData(PropDict dict, Action<ServiceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetCmsSpotSingleData(dict, callback);
        }

        /// <summary>
        /// This answers with a ResourceResult and a PropArray, as GetRgbInputProfileResourceList
        /// does.
        /// </summary>
        public static void GetCmykInputProfileResourceList(PropDict p, Action<ResourceResult, PropArray> callback)
        {
            ServiceLocator.Cms.GetCmykInputProfileResourceList(p, callback);
        }

        public static void GetCmykInputProperties(PrintService.PropDict props, Action<PrintService.ResourceResult, PrintService.PropDict> callback)
        {
            ServiceLocator.Cms.GetCmykInputProperties(props, callback);
        }

        /// <summary>
        /// Both ColorSubst getters answer with a ResourceResult and a PropArray.
        /// </summary>
        public static void GetColorSubstListData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            ServiceLocator.Cms.GetColorSubstListData(dict, callback);
        }

        public static void GetColorSubstLoadData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            ServiceLocator.Cms.GetColorSubstLoadData(dict, callback);
        }

        /// <summary>
        /// GetCreationSettingInfo, GetDeltaE and GetDensityAdjustProfile share one shape: a
        /// dictionary in, a ResourceResult and a PropDict out.
        /// </summary>
        public static void GetCreationSettingInfo(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetCreationSettingInfo(props, callback);
        }

        public static void GetDeltaE(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetDeltaE(dict, callback);
        }

        public static void GetDensityAdjustProfile(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetDensityAdjustProfile(dict, callback);
        }

        /// <summary>
        /// This takes only a resource set name rather than a dictionary and returns a PropArray;
        /// GetUserTrcResourceList has the same shape.
        /// </summary>
        public static void GetDensityAdjustProfileList(string resSet, Action<ResourceResult, PropArray> callback)
        {
            ServiceLocator.Cms.GetDensityAdjustProfileList(resSet, callback);
        }

        /// <summary>
        /// Unlike the getters around it, this one's result type is CmsResDlpAdjustResult.
        /// </summary>
        public static void GetDeviceLinkProfile(PropDict props, Action<CmsResDlpAdjustResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetDeviceLinkProfile(props, callback);
        }

        /// <summary>
        /// This answers with a ServiceResult and a PropDict.
        /// </summary>
        public static void GetDeviceLinkProfileAttribute(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetDeviceLinkProfileAttribute(props, callback);
        }

        /// <summary>
        /// This answers with a ResourceResult, while GetDeviceLinkProfileInitData below uses a
        /// CmsResResult; both return a PropDict.
        /// </summary>
        public static void GetDeviceLinkProfileDefaultData(PropDict inData, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetDeviceLinkProfileDefaultData(inData, callback);
        }

        public static void GetDeviceLinkProfileInitData(PropDict inData, Action<CmsResResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetDeviceLinkProfileInitData(inData, callback);
        }

        /// <summary>
        /// This list call answers with a CmsResResult and a PropArray.
        /// </summary>
        public static void GetDeviceLinkProfileResourceList(PropDict reqInfo, Action<CmsResResult, PropArray> callback)
        {
            ServiceLocator.Cms.GetDeviceLinkProfileResourceList(reqInfo, callback);
        }

        /// <summary>
        /// Both FeedBack calls put the PropDict before the ResourceResult in their callbacks.
        /// </summary>
        public static void GetFeedBackInfoData(TalviTec.PPSP.PrintService.PropDict paramDict, Action<TalviTec.PPSP.PrintService.PropDict, TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            ServiceLocator.Cms.GetFeedBackInfoData(paramDict, callback);
        }

        public static void GetFeedBackProfileList(TalviTec.PPSP.PrintService.PropDict paramDict, Action<TalviTec.PPSP.PrintService.PropDict, TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            ServiceLocator.Cms.GetFeedBackProfileList(paramDict, callback);
        }

        /// <summary>
        /// The getters from here through GetOutputProperties answer with a ResourceResult and a
        /// PropDict, except GetOutputProfileResourceList, which returns a PropArray.
        /// </summary>
        public static void GetOutputProfCreationParam(PropDict props, Action<ResourceResult,PropDict> callback)
        {
            ServiceLocator.Cms.GetOutputProfCreationParam(props, callback);
        }

        public static void GetOutputProfilePCFPath(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetOutputProfilePCFPath(props, callback);
        }

        public static void GetOutputProfilePath(PropDict props, Action<ResourceResult,PropDict> callback)
        {
            ServiceLocator.Cms.GetOutputProfilePath(props, callback);
        }

        public static void GetOutputProfileResourceList(PrintService.PropDict props, Action<PrintService.ResourceResult, PrintService.PropArray> callback)
        {
            ServiceLocator.Cms.GetOutputProfileResourceList(props, callback);
        }

        public static void GetOutputProperties(PropDict props, Action<ResourceResult,PropDict> callback)
        {
            ServiceLocator.Cms.GetOutputProperties(props, callback);
        }

        public static void GetPrintCalibChartInfo(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetPrintCalibChartInfo(dict, callback);
        }

        /// <summary>
        /// This answers with a CmsResResult and a PropDict, unlike the ResourceResult getters
        /// around it.
        /// </summary>
        public static void GetPrintProfileData(PropDict inData, Action<CmsResResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetPrintProfileData(inData, callback);
        }

        public static void GetPrinterMesTonerInfo(PropDict inData, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetPrinterMesTonerInfo(inData, callback);
        }

        public static void GetProfilePathInfo(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetProfilePathInfo(jobInfoDict, callback);
        }

        /// <summary>
        /// The callback has three arguments: a ResourceResult, a PropArray list and a PropDict.
        /// </summary>
        public static void GetReadTintCurveList(PropDict props, Action<ResourceResult, PropArray, PropDict> callback)
        {
            ServiceLocator.Cms.GetReadTintCurveList(props, callback);
        }

        public static void GetRgbInputProfileResourceList(PrintService.PropDict p, Action<PrintService.ResourceResult, PrintService.PropArray> callback)
        {
            ServiceLocator.Cms.GetRgbInputProfileResourceList(p, callback);
        }

        public static void GetRgbInputProperties(PrintService.PropDict props, Action<PrintService.ResourceResult, PrintService.PropDict> callback)
        {
            ServiceLocator.Cms.GetRgbInputProperties(props, callback);
        }

        /// <summary>
        /// The PropDict comes before the ResourceResult in this callback.
        /// </summary>
        public static void GetRivOutputPageNumber(PropDict inData, Action<PropDict, ResourceResult> callback)
        {
            ServiceLocator.Cms.GetRivOutputPageNumber(inData, callback);
        }

        /// <summary>
        /// This has the same shape as CompositeUserAdjustmentCurve: a CmsResDlpAdjustResult, then a
        /// PropDict.
        /// </summary>
        public static void GetSelectUserAdjustmentCurve(TalviTec.PPSP.PrintService.PropDict props, Action<TalviTec.PPSP.PrintService.CmsResDlpAdjustResult, TalviTec.PPSP.PrintService.PropDict> callback)
        {
            ServiceLocator.Cms.GetSelectUserAdjustmentCurve(props, callback);
        }

        /// <summary>
        /// Both SpotColor list getters answer with a ResourceResult and a PropArray.
        /// </summary>
        public static void GetSpotColorAllInfoListData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            ServiceLocator.Cms.GetSpotColorAllInfoListData(dict, callback);
        }

        public static void GetSpotColorUserTintListData(PropDict dict, Action<ResourceResult, PropArray> callback)
        {
            ServiceLocator.Cms.GetSpotColorUserTintListData(dict, callback);
        }

        /// <summary>
        /// The getters from GetTrcFile through GetUserTrcProfile each answer with a ResourceResult
        /// and a PropDict.
        /// </summary>
        public static void GetTrcFile(PropDict jobInfoDict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetTrcFile(jobInfoDict, callback);
        }

        public static void GetTwoColorPressSimulationSpot(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetTwoColorPressSimulationSpot(dict, callback);
        }

        public static void GetUICalibLutInfo(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetUICalibLutInfo(dict, callback);
        }

        public static void GetUserTrcProfile(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetUserTrcProfile(props, callback);
        }

        /// <summary>
        /// This takes a name string rather than a dictionary and answers with a ServiceResult and a
        /// PropDict.
        /// </summary>
        public static void GetUserTrcPropertyList(string name, Action<ServiceResult, PropDict> callback)
        {
            ServiceLocator.Cms.GetUserTrcPropertyList(name, callback);
        }

        public static void GetUserTrcResourceList(string resSet, Action<ResourceResult, PropArray> callback)
        {
            ServiceLocator.Cms.GetUserTrcResourceList(resSet, callback);
        }

        /// <summary>
        /// The Import calls answer with a bare ResourceResult, except ImportDeviceLinkProfile,
        /// which answers with a CmsResResult.
        /// </summary>
        public static void ImportCMYKInputICCProfile(PrintService.PropDict props, Action<PrintService.ResourceResult> callback)
        {
            ServiceLocator.Cms.ImportCMYKInputICCProfile(props, callback);
        }

        public static void ImportCMYKInputMesProfile(PrintService.PropDict props, Action<PrintService.ResourceResult> callback)
        {
            ServiceLocator.Cms.ImportCMYKInputMesProfile(props, callback);
        }

        public static void ImportColorSubstProfile(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.ImportColorSubstProfile(dict, callback);
        }

        /// <summary>
        /// The files are passed as a PropArray, with the resource set and bForce ahead of it.
        /// </summary>
        public static void ImportDeviceLinkProfile(string resSet, bool bForce, PropArray fileList, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.ImportDeviceLinkProfile(resSet, bForce, fileList, callback);
        }

        public static void ImportOutputICCProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.ImportOutputICCProfile(props, callback);
        }

        /// <summary>
        /// This takes bForce and a PropArray of files but no resource set, unlike
        /// ImportDeviceLinkProfile.
        /// </summary>
        public static void ImportRgbInputProfile(Boolean bForce, PrintService.PropArray fileList, Action<PrintService.ResourceResult> callback)
        {
            ServiceLocator.Cms.ImportRgbInputProfile(bForce, fileList, callback);
        }

        public static void ImportUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.ImportUserTrcProfile(props, callback);
        }

        /// <summary>
        /// All three MakeCMYKDeviceLinkProfileFB calls return the PropDict before the
        /// ResourceResult.
        /// </summary>
        public static void MakeCMYKDeviceLinkProfileFB(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.PropDict , TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            ServiceLocator.Cms.MakeCMYKDeviceLinkProfileFB(paramDict, callback);
        }

        public static void MakeCMYKDeviceLinkProfileFBDifference(TalviTec.PPSP.PrintService.PropDict infoDict, Action<TalviTec.PPSP.PrintService.PropDict, TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            ServiceLocator.Cms.MakeCMYKDeviceLinkProfileFBDifference(infoDict, callback);
        }

        public static void MakeCMYKDeviceLinkProfileFBEnd(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.PropDict , TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            ServiceLocator.Cms.MakeCMYKDeviceLinkProfileFBEnd(paramDict, callback);
        }

        /// <summary>
        /// Both chart print calls answer with a ResourceResult and a PropDict.
        /// </summary>
        public static void PrintDeviceLinkChart(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.PrintDeviceLinkChart(props, callback);
        }

        public static void PrintOutputProfileChart(PropDict props, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.PrintOutputProfileChart(props, callback);
        }

        public static void ReadColorimetryInfo(PropDict dict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.ReadColorimetryInfo(dict, callback);
        }

        /// <summary>
        /// This takes a client id, a property dictionary and a PropArray of options; the callback
        /// gives the PropDict before the CmsResResult.
        /// </summary>
        public static void ReadyRivPrint(int clientID, PropDict readyRivPrintPropertyInfoDict, PropArray changeOptionArray, Action<PropDict, CmsResResult> callback)
        {
            ServiceLocator.Cms.ReadyRivPrint(clientID, readyRivPrintPropertyInfoDict, changeOptionArray, callback);
        }

        /// <summary>
        /// Redo and Reload share the callback shape of a CmsResDlpAdjustResult followed by a
        /// PropDict.
        /// </summary>
        public static void RedoDeviceLinkProfileModified(PrintService.PropDict props, Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            ServiceLocator.Cms.RedoDeviceLinkProfileModified(props, callback);
        }

        public static void ReloadDeviceLinkProfile(PrintService.PropDict props, Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            ServiceLocator.Cms.ReloadDeviceLinkProfile(props, callback);
        }

        /// <summary>
        /// This answers with a bare ResourceResult.
        /// </summary>
        public static void RenameCalTarget(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.RenameCalTarget(props, callback);
        }

        /// <summary>
        /// This answers with a CmsResResult and a PropDict.
        /// </summary>
        public static void RestoreCalibLutFile(PropDict dict, Action<CmsResResult, PropDict> callback)
        {
            ServiceLocator.Cms.RestoreCalibLutFile(dict, callback);
        }

        /// <summary>
        /// This takes only a numeric job id, while RivPrint below also takes a client id; both
        /// answer with a bare CmsResResult.
        /// </summary>
        public static void RivDeletePrintJob(uint jobId, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.RivDeletePrintJob(jobId, callback);
        }

        public static void RivPrint(int clientID, uint jobId, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.RivPrint(clientID, jobId, callback);
        }

        /// <summary>
        /// This answers with a bare ResourceResult, as SaveDeviceLinkProfile does.
        /// </summary>
        public static void SaveCMYKDeviceLinkProfileAsTxtFile(TalviTec.PPSP.PrintService.PropDict paramDict, System.Action<TalviTec.PPSP.PrintService.ResourceResult> callback)
        {
            ServiceLocator.Cms.SaveCMYKDeviceLinkProfileAsTxtFile(paramDict, callback);
        }

        public static void SaveDeviceLinkProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.SaveDeviceLinkProfile(props, callback);
        }

        /// <summary>
        /// This takes a jobInfoDict like the page info calls and answers with only a CmsResResult.
        /// </summary>
        public static void SavePageTrcInfo(PropDict jobInfoDict, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.SavePageTrcInfo(jobInfoDict, callback);
        }

        /// <summary>
        /// SetDeviceLinkProfile and SetKeepPureColor return a CmsResDlpAdjustResult and a PropDict,
        /// while SetDeviceLinkProfileInitData returns only a CmsResResult.
        /// </summary>
        public static void SetDeviceLinkProfile(PrintService.PropDict props, Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            ServiceLocator.Cms.SetDeviceLinkProfile(props, callback);
        }

        public static void SetDeviceLinkProfileInitData(PropDict inData, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.SetDeviceLinkProfileInitData(inData, callback);
        }

        public static void SetKeepPureColor(PrintService.PropDict props, Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            ServiceLocator.Cms.SetKeepPureColor(props, callback);
        }

        /// <summary>
        /// SpotEnd and SpotGetCMYKColorInfo both answer with a ResourceResult, then a PropDict.
        /// </summary>
        public static void SpotEnd(PropDict paramDict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.SpotEnd(paramDict, callback);
        }

        public static void SpotGetCMYKColorInfo(PropDict paramDict, Action<ResourceResult, PropDict> callback)
        {
            ServiceLocator.Cms.SpotGetCMYKColorInfo(paramDict, callback);
        }

        /// <summary>
        /// This answers with a bare CmsResResult.
        /// </summary>
        public static void SpotPrintColorChart(PropDict dict, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.SpotPrintColorChart(dict, callback);
        }

        /// <summary>
        /// This answers with a ServiceResult and a PropArray, unlike the other Spot calls.
        /// </summary>
        public static void SpotPrintValiationChart(PropDict dict, Action<ServiceResult, PropArray> callback)
        {
            ServiceLocator.Cms.SpotPrintValiationChart(dict, callback);
        }

        /// <summary>
        /// This mirrors RedoDeviceLinkProfileModified in shape.
        /// </summary>
        public static void UndoDeviceLinkProfileModified(PrintService.PropDict props, Action<PrintService.CmsResDlpAdjustResult, PrintService.PropDict> callback)
        {
            ServiceLocator.Cms.UndoDeviceLinkProfileModified(props, callback);
        }

        /// <summary>
        /// UpdateCmsSpotData and UpdatePaletteData both answer with a bare CmsResResult.
        /// </summary>
        public static void UpdateCmsSpotData(PropDict dict, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.UpdateCmsSpotData(dict, callback);
        }

        /// <summary>
        /// The profile Update calls pass bForce, updateFlag and rscName ahead of the dictionary.
        /// UpdateDeviceLinkProfile also leads with the resource set and answers with a
        /// CmsResResult; the others answer with a ResourceResult.
        /// </summary>
        public static void UpdateCmykInputProfile(bool bForce, bool updateFlag, string rscName, PrintService.PropDict props, Action<PrintService.ResourceResult> callback)
        {
            ServiceLocator.Cms.UpdateCmykInputProfile(bForce, updateFlag, rscName, props, callback);
        }

        /// <summary>
        /// This answers with a bare ResourceResult.
        /// </summary>
        public static void UpdateDensityAdjustProfile(PropDict dict, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.UpdateDensityAdjustProfile(dict, callback);
        }

        public static void UpdateDeviceLinkProfile(string resSet, bool bForce, bool updateFlag, string rscName, PropDict props, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.UpdateDeviceLinkProfile(resSet, bForce, updateFlag, rscName, props, callback);
        }

        public static void UpdateOutputProfile(bool bForce, bool updateFlag, string rscName, PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.UpdateOutputProfile(bForce, updateFlag, rscName, props, callback);
        }

        public static void UpdatePaletteData(PropDict dict, Action<CmsResResult> callback)
        {
            ServiceLocator.Cms.UpdatePaletteData(dict, callback);
        }

        public static void UpdateRgbInputProfile(Boolean bForce, bool updateFlag, string rscName, PrintService.PropDict props, Action<PrintService.ResourceResult> callback)
        {
            ServiceLocator.Cms.UpdateRgbInputProfile(bForce, updateFlag, rscName, props, callback);
        }

        /// <summary>
        /// This takes only props, with no force or update flags, unlike the other profile Update
        /// calls.
        /// </summary>
        public static void UpdateUserTrcProfile(PropDict props, Action<ResourceResult> callback)
        {
            ServiceLocator.Cms.UpdateUserTrcProfile(props, callback);
        }
        #endregion

        #region IPrinterService
        /// <summary>
        /// The Printer calls take the device id first. This one passes select, a source and a
        /// destination dictionary, and bForce, and the callback returns only a PropDict.
        /// </summary>
        public static void EditStkCfResourceList(uint iotid, string select, PropDict list_src, PropDict list_dist, bool bForce, Action<PropDict> callback)
        {
            ServiceLocator.Printer.EditStkCfResourceList(iotid, select, list_src, list_dist, bForce, callback);
        }

        /// <summary>
        /// Both stock Get calls answer with a PropArray and a bool rather than a result object.
        /// </summary>
        public static void GetStkCfResourceList(uint iotid, string select, Action<PropArray, bool> callback)
        {
            ServiceLocator.Printer.GetStkCfResourceList(iotid, select, callback);
        }

        public static void GetStkResourceList(uint iotid, string select, Action<PropArray, bool> callback)
        {
            ServiceLocator.Printer.GetStkResourceList(iotid, select, callback);
        }

        /// <summary>
        /// The callback parameter is named result here and in SetTrayInfoList, but it is still a
        /// callback that receives a PropDict.
        /// </summary>
        public static void ReleaseTrayInfo(uint iotid, uint trayid, Action<PropDict> result)
        {
            ServiceLocator.Printer.ReleaseTrayInfo(iotid, trayid, result);
        }

        public static void SetStkCfResourceList(uint iotid, string select, PropDict list, bool bForce, Action<PropDict> callback)
        {
            ServiceLocator.Printer.SetStkCfResourceList(iotid, select, list, bForce, callback);
        }

        /// <summary>
        /// StockLibPropModel calls ServiceLocator.Printer.SetStkResourceList directly with this
        /// same signature and reads bResult from the returned PropDict.
        /// </summary>
        public static void SetStkResourceList(uint iotid, PropDict list, Action<PropDict> callback)
        {
            ServiceLocator.Printer.SetStkResourceList(iotid, list, callback);
        }

        /// <summary>
        /// This takes a PropArray of trays together with a stock dictionary.
        /// </summary>
        public static void SetTrayInfoList(uint iotid, PropArray list, PropDict stock, Action<PropDict> result)
        {
            ServiceLocator.Printer.SetTrayInfoList(iotid, list, stock, result);
        }
        #endregion

        #region IJobService
        /// <summary>
        /// The Job calls put a ServiceResult first in their callbacks.
        /// </summary>
        public static void ExitImposer(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            ServiceLocator.Job.ExitImposer(props, callback);
        }

        /// <summary>
        /// The callback carries a bool between the ServiceResult and the PropDict.
        /// </summary>
        public static void GetImpositionLayout(PropDict props, Action<ServiceResult, bool, PropDict> callback)
        {
            ServiceLocator.Job.GetImpositionLayout(props, callback);
        }

        /// <summary>
        /// This takes no argument besides the callback.
        /// </summary>
        public static void GetImpositionTemplateJobId(Action<ServiceResult, PropDict> callback)
        {
            ServiceLocator.Job.GetImpositionTemplateJobId(callback);
        }

        /// <summary>
        /// This takes a numeric job id rather than a dictionary.
        /// </summary>
        public static void GetLayoutPropsData(uint jobId, Action<ServiceResult, PropDict> callback)
        {
            ServiceLocator.Job.GetLayoutPropsData(jobId, callback);
        }

        public static void IsReadyGetLayout(PropDict props, Action<ServiceResult, PropDict> callback)
        {
            ServiceLocator.Job.IsReadyGetLayout(props, callback);
        }
        #endregion
    }
}
