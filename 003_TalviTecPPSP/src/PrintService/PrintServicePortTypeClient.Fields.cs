//------------------------------------------------------------------------------
// The delegate fields of PrintServicePortTypeClient that its *Async methods use.
// The service description (WSDL) of the print server is not in the project: this part is
// regenerated, in the form of the generated proxy, from what PrintServicePortTypeClient calls.
//------------------------------------------------------------------------------
namespace TalviTec.PPSP.PrintService {
    
    
    public partial class PrintServicePortTypeClient {
        
        /// <summary>
        /// Holds, as private fields of PrintServicePortTypeClient, the delegates for the
        /// asynchronous steps of the print-server operations: BeginOperationDelegate fields named
        /// onBegin plus the operation name plus Delegate, EndOperationDelegate fields named onEnd
        /// plus the name plus Delegate, and System.Threading.SendOrPostCallback fields named on
        /// plus the name plus CompletedDelegate. No field has an initializer, so each one is null
        /// until code of the class assigns it. The fields of one operation are tied together only
        /// by the name they embed, as in onBeginlogonDelegate, onEndlogonDelegate and
        /// onlogonCompletedDelegate. Declarations follow case-sensitive ordinal order of the whole
        /// field name.
        /// </summary>
        private BeginOperationDelegate onBeginCancelCreateJobResourceDelegate;
        
        /// <summary>
        /// Invoking one of these fields while it still holds null throws NullReferenceException, so
        /// any code that calls through a field has to store a delegate in it first.
        /// </summary>
        private BeginOperationDelegate onBeginCheckDBCSLeadByteExDelegate;
        
        /// <summary>
        /// Nothing here is marked readonly, so a field can be assigned again at any time; a later
        /// assignment replaces the earlier delegate for every reader of the field that comes after
        /// it.
        /// </summary>
        private BeginOperationDelegate onBeginCopyPrintResourceProfileDelegate;
        
        /// <summary>
        /// Being instance fields, these belong to one client object: a delegate stored in this
        /// field of one PrintServicePortTypeClient is not seen by any other instance.
        /// </summary>
        private BeginOperationDelegate onBeginDeletePrintResourceProfileDelegate;
        
        /// <summary>
        /// Being private, the fields are reachable only from code inside
        /// PrintServicePortTypeClient, nested types included, and never from derived classes or
        /// outside callers.
        /// </summary>
        private BeginOperationDelegate onBeginEditJobResourceListDelegate;
        
        /// <summary>
        /// EditJobResourceSet follows EditJobResourceList because at the first character where the
        /// names differ, 'S' (code 83) is above 'L' (code 76); placing a new field where its full
        /// name falls in this comparison keeps the order intact.
        /// </summary>
        private BeginOperationDelegate onBeginEditJobResourceSetDelegate;
        
        private BeginOperationDelegate onBeginEditPaperSizeListDelegate;
        
        /// <summary>
        /// EditResourceSet sorts after EditPaperSizeList since 'R' (82) is above 'P' (80), and
        /// after the two EditJobResource fields because 'J' (74) is below 'P' and 'R'.
        /// </summary>
        private BeginOperationDelegate onBeginEditResourceSetDelegate;
        
        private BeginOperationDelegate onBeginEditStkCfResourceListDelegate;
        
        private BeginOperationDelegate onBeginExportPrintResourceProfileDelegate;
        
        /// <summary>
        /// From here the capitalised Get operations run together; GetCalibrationList comes first
        /// among them because 'C' (67) is the lowest first letter after Get in this group.
        /// </summary>
        private BeginOperationDelegate onBeginGetCalibrationListDelegate;
        
        private BeginOperationDelegate onBeginGetDefaultJobResourceListDelegate;
        
        private BeginOperationDelegate onBeginGetDefaultPrinterResourceListDelegate;
        
        private BeginOperationDelegate onBeginGetIotCommInfoDelegate;
        
        private BeginOperationDelegate onBeginGetJobResourceInkListDelegate;
        
        private BeginOperationDelegate onBeginGetJobResourceJobListDelegate;
        
        private BeginOperationDelegate onBeginGetJobResourceListDelegate;
        
        private BeginOperationDelegate onBeginGetJobResourceSetListDelegate;
        
        private BeginOperationDelegate onBeginGetJobResourceThumbImageCountDelegate;
        
        private BeginOperationDelegate onBeginGetPaperSizeInfoListDelegate;
        
        private BeginOperationDelegate onBeginGetPrintMarkPropertyDelegate;
        
        /// <summary>
        /// GetPrinterInfo begins with a capital G, and in ordinal order every capital letter (65 to
        /// 90) sorts below every lowercase letter (97 to 122); lowercase operations such as
        /// getPrinterStatus therefore sit much further down, in the lowercase run of onBegin
        /// fields, not next to this one.
        /// </summary>
        private BeginOperationDelegate onBeginGetPrinterInfoDelegate;
        
        private BeginOperationDelegate onBeginGetPrinterMesTonerInfoDelegate;
        
        private BeginOperationDelegate onBeginGetPrinterResourceListDelegate;
        
        private BeginOperationDelegate onBeginGetResourceSetListDelegate;
        
        private BeginOperationDelegate onBeginGetSelectJobResourceListDelegate;
        
        private BeginOperationDelegate onBeginGetSelectJobResourceSetDelegate;
        
        private BeginOperationDelegate onBeginGetStkCfResourceListDelegate;
        
        private BeginOperationDelegate onBeginGetStkResourceListDelegate;
        
        private BeginOperationDelegate onBeginGetTrayInfoListDelegate;
        
        private BeginOperationDelegate onBeginJobEstimationExecDelegate;
        
        private BeginOperationDelegate onBeginJobResourceListCopyDelegate;
        
        private BeginOperationDelegate onBeginJobResourceListDeleteDelegate;
        
        private BeginOperationDelegate onBeginJobResourceListExportDelegate;
        
        private BeginOperationDelegate onBeginJobResourceListImportDelegate;
        
        private BeginOperationDelegate onBeginJobResourceListMultiCopyDelegate;
        
        private BeginOperationDelegate onBeginJobResourceListMultiDeleteDelegate;
        
        private BeginOperationDelegate onBeginJobResourceSetBackupDelegate;
        
        private BeginOperationDelegate onBeginJobResourceSetCopyDelegate;
        
        private BeginOperationDelegate onBeginJobResourceSetDeleteDelegate;
        
        private BeginOperationDelegate onBeginJobResourceSetRestoreDelegate;
        
        /// <summary>
        /// The operation name here ends in ASYNC, so the field is
        /// onBeginNotifyIotCommASYNCDelegate; a case-insensitive search for Async also finds it and
        /// its partners onEndNotifyIotCommASYNCDelegate and onNotifyIotCommASYNCCompletedDelegate.
        /// releaseNotifyIotCommASYNC is a separate operation with its own fields.
        /// </summary>
        private BeginOperationDelegate onBeginNotifyIotCommASYNCDelegate;
        
        /// <summary>
        /// OperateIotComm, GetIotCommInfo and SetIotCommInfo are capitalised operations, while
        /// getIotTrcMode and setIotTrcMode are lowercase ones; because of the case split, these
        /// names land in two runs far apart in the list.
        /// </summary>
        private BeginOperationDelegate onBeginOperateIotCommDelegate;
        
        private BeginOperationDelegate onBeginPaperSizeListCopyDelegate;
        
        private BeginOperationDelegate onBeginPaperSizeListDeleteDelegate;
        
        private BeginOperationDelegate onBeginPaperSizeListExportDelegate;
        
        private BeginOperationDelegate onBeginPaperSizeListImportDelegate;
        
        private BeginOperationDelegate onBeginPaperSizeListMultiCopyDelegate;
        
        private BeginOperationDelegate onBeginPaperSizeListMultiDeleteDelegate;
        
        private BeginOperationDelegate onBeginPaperSizeMoveFileDelegate;
        
        /// <summary>
        /// ReleaseTrayInfo sorts before ResourceSetDelete because after the shared 'Re' the letter
        /// 'l' (108) is below 's' (115).
        /// </summary>
        private BeginOperationDelegate onBeginReleaseTrayInfoDelegate;
        
        private BeginOperationDelegate onBeginResourceSetDeleteDelegate;
        
        private BeginOperationDelegate onBeginSetIotCommInfoDelegate;
        
        private BeginOperationDelegate onBeginSetJobResourceListDelegate;
        
        private BeginOperationDelegate onBeginSetJobResourceSetDelegate;
        
        private BeginOperationDelegate onBeginSetMultiPaperSizeListDelegate;
        
        private BeginOperationDelegate onBeginSetPaperSizeListDelegate;
        
        private BeginOperationDelegate onBeginSetResourceSetDelegate;
        
        private BeginOperationDelegate onBeginSetStkCfResourceListDelegate;
        
        private BeginOperationDelegate onBeginSetStkResourceListDelegate;
        
        private BeginOperationDelegate onBeginSetTrayInfoListDelegate;
        
        /// <summary>
        /// StartPrint, spelled with a capital S, has its own trio of fields and is distinct from
        /// the lowercase print, printJob, proofPrint and rushPrint operations; C# identifiers are
        /// case-sensitive, so fields differing only in that letter would be separate fields.
        /// </summary>
        private BeginOperationDelegate onBeginStartPrintDelegate;
        
        /// <summary>
        /// StartPrint precedes the StkCf fields because after the shared 'St' the letter 'a' (97)
        /// is below 'k' (107).
        /// </summary>
        private BeginOperationDelegate onBeginStkCfResourceListCopyDelegate;
        
        private BeginOperationDelegate onBeginStkCfResourceListDeleteDelegate;
        
        private BeginOperationDelegate onBeginStkCfResourceListExportDelegate;
        
        private BeginOperationDelegate onBeginStkCfResourceListImportDelegate;
        
        /// <summary>
        /// Last of the capitalised onBegin fields; the next field,
        /// onBeginaddBuildJobMemberDelegate, follows it because 'U' (85) is below 'a' (97).
        /// </summary>
        private BeginOperationDelegate onBeginUpdatePrintResourceProfileDelegate;
        
        /// <summary>
        /// Starts the lowercase run of onBegin fields; names are compared from their first
        /// character, so addBuildJobMember precedes addConsoleLog since 'B' (66) is below 'C' (67).
        /// </summary>
        private BeginOperationDelegate onBeginaddBuildJobMemberDelegate;
        
        private BeginOperationDelegate onBeginaddConsoleLogDelegate;
        
        private BeginOperationDelegate onBeginaddFontDiskDelegate;
        
        private BeginOperationDelegate onBeginaddFtpServerDelegate;
        
        private BeginOperationDelegate onBeginaddIpdsSettingsInfoDelegate;
        
        private BeginOperationDelegate onBeginaddJobTagDelegate;
        
        private BeginOperationDelegate onBeginaddMailAddressDelegate;
        
        private BeginOperationDelegate onBeginaddMailGroupDelegate;
        
        private BeginOperationDelegate onBeginaddPatliteDelegate;
        
        private BeginOperationDelegate onBeginaddUserDelegate;
        
        private BeginOperationDelegate onBeginaddWinShareFolderDelegate;
        
        private BeginOperationDelegate onBeginadjustDeviceLinkProfileByCMYKDelegate;
        
        private BeginOperationDelegate onBeginadjustDeviceLinkProfileByGridDelegate;
        
        private BeginOperationDelegate onBeginassignCalibToStockDelegate;
        
        private BeginOperationDelegate onBeginassignCalibToTrayDelegate;
        
        private BeginOperationDelegate onBeginassignTemplateQueuesDelegate;
        
        /// <summary>
        /// autoLogon has its own fields, separate from those of logon and logoff; storing a
        /// delegate in this field leaves onBeginlogonDelegate untouched.
        /// </summary>
        private BeginOperationDelegate onBeginautoLogonDelegate;
        
        private BeginOperationDelegate onBegincalcInputOutputCMYKDelegate;
        
        private BeginOperationDelegate onBegincalcOutputCMYKDelegate;
        
        private BeginOperationDelegate onBegincalcUICalibLutPreCheckDelegate;
        
        private BeginOperationDelegate onBegincalcUIScanAdjustParamDelegate;
        
        /// <summary>
        /// calcUIScanAdjustParam and calcUIScannerAdjustParam differ only by the letters 'ner'; the
        /// Scan form comes first because at the first difference 'A' (65) is below 'n' (110).
        /// </summary>
        private BeginOperationDelegate onBegincalcUIScannerAdjustParamDelegate;
        
        private BeginOperationDelegate onBegincalibACQSPrintChartStartDelegate;
        
        private BeginOperationDelegate onBegincalibFWAPrintChartStartDelegate;
        
        private BeginOperationDelegate onBegincalibPlatenPrintChartStartDelegate;
        
        private BeginOperationDelegate onBegincalibPrintChartStartDelegate;
        
        private BeginOperationDelegate onBegincalibSaveLutFileDelegate;
        
        private BeginOperationDelegate onBegincalibSaveTargetFileDelegate;
        
        private BeginOperationDelegate onBegincalibStartCalcDelegate;
        
        /// <summary>
        /// calibrationCheckPrint sorts after calibStartCalc because after the shared 'calib' the
        /// letter 'S' (83) is below 'r' (114).
        /// </summary>
        private BeginOperationDelegate onBegincalibrationCheckPrintDelegate;
        
        private BeginOperationDelegate onBegincanAddBuildJobMemberDelegate;
        
        private BeginOperationDelegate onBegincanCopyBuildJobMemberDelegate;
        
        private BeginOperationDelegate onBegincanCreateBuildJobDelegate;
        
        /// <summary>
        /// The can-prefixed build-job fields end here; cancelAdjustCMYKTarget follows because after
        /// the shared 'can' the capital 'M' (77) of canMove is below 'c' (99) of cancel.
        /// </summary>
        private BeginOperationDelegate onBegincanMoveBuildJobMemberDelegate;
        
        private BeginOperationDelegate onBegincancelAdjustCMYKTargetDelegate;
        
        private BeginOperationDelegate onBegincancelBackupDelegate;
        
        private BeginOperationDelegate onBegincancelCalibACQSDelegate;
        
        private BeginOperationDelegate onBegincancelCalibILSDelegate;
        
        private BeginOperationDelegate onBegincancelCalibPlatenDelegate;
        
        private BeginOperationDelegate onBegincancelCollectJobInkEstimationDelegate;
        
        private BeginOperationDelegate onBegincancelCreateOutputProfileDelegate;
        
        private BeginOperationDelegate onBegincancelCreateThumbnailImageDelegate;
        
        /// <summary>
        /// cancelJob, cancelPrintJob and, later, rivCancelPrintJob are three different operations,
        /// each with a field of its own in this run.
        /// </summary>
        private BeginOperationDelegate onBegincancelJobDelegate;
        
        private BeginOperationDelegate onBegincancelJobLoadDelegate;
        
        private BeginOperationDelegate onBegincancelJobSaveDelegate;
        
        private BeginOperationDelegate onBegincancelMakeCMYKDeviceLinkProfileDelegate;
        
        private BeginOperationDelegate onBegincancelMakeFormThumbnailDelegate;
        
        private BeginOperationDelegate onBegincancelPrintCalibChartDelegate;
        
        private BeginOperationDelegate onBegincancelPrintJobDelegate;
        
        private BeginOperationDelegate onBegincancelPrinterDelegate;
        
        private BeginOperationDelegate onBegincancelRestoreDelegate;
        
        private BeginOperationDelegate onBegincancelSaveErrorInfoDelegate;
        
        private BeginOperationDelegate onBegincancelSaveJobAnalysisDataDelegate;
        
        /// <summary>
        /// changeFontDisk sorts after the cancel fields because after the shared 'c' the letter 'h'
        /// (104) is above 'a' (97).
        /// </summary>
        private BeginOperationDelegate onBeginchangeFontDiskDelegate;
        
        private BeginOperationDelegate onBeginchangeUnitConfigDelegate;
        
        private BeginOperationDelegate onBeginchangeUserPasswordDelegate;
        
        private BeginOperationDelegate onBegincheckRscPasswordDelegate;
        
        private BeginOperationDelegate onBegincheckSelectedFileTypeDelegate;
        
        private BeginOperationDelegate onBeginclearImpositionSpecialPageSettingDelegate;
        
        private BeginOperationDelegate onBegincollectJobInkEstimationDelegate;
        
        private BeginOperationDelegate onBegincollectPageInfoDelegate;
        
        private BeginOperationDelegate onBegincollectUnitConfigDelegate;
        
        private BeginOperationDelegate onBegincompositeUserAdjustmentCurveDelegate;
        
        private BeginOperationDelegate onBeginconfirmJobHistoryPasswordDelegate;
        
        private BeginOperationDelegate onBeginconfirmJobPasswordDelegate;
        
        private BeginOperationDelegate onBeginconfirmPrintCalibStartDelegate;
        
        private BeginOperationDelegate onBeginconnectNetworkFolderDelegate;
        
        private BeginOperationDelegate onBegincontinueBackupDelegate;
        
        private BeginOperationDelegate onBegincontinueRestoreDelegate;
        
        private BeginOperationDelegate onBegincopyBuildJobMemberDelegate;
        
        private BeginOperationDelegate onBegincopyColorSubstDataDelegate;
        
        private BeginOperationDelegate onBegincopyDensityAdjustProfileDelegate;
        
        private BeginOperationDelegate onBegincopyDeviceLinkProfileDelegate;
        
        private BeginOperationDelegate onBegincopyFeatureCategoryDelegate;
        
        private BeginOperationDelegate onBegincopyJobDelegate;
        
        /// <summary>
        /// copySpecialPages is followed by copySpotColorUserTint since after 'copySp' the letter
        /// 'e' (101) is below 'o' (111).
        /// </summary>
        private BeginOperationDelegate onBegincopySpecialPagesDelegate;
        
        private BeginOperationDelegate onBegincopySpotColorUserTintDelegate;
        
        private BeginOperationDelegate onBegincopyTemplateDelegate;
        
        private BeginOperationDelegate onBegincopyUserTrcProfileDelegate;
        
        private BeginOperationDelegate onBegincreateAdjustCMYKTargetDelegate;
        
        private BeginOperationDelegate onBegincreateBuildJobDelegate;
        
        private BeginOperationDelegate onBegincreateCMYKDeviceLinkProfileDelegate;
        
        private BeginOperationDelegate onBegincreateCmsSpotDataDelegate;
        
        private BeginOperationDelegate onBegincreateColorSubstDataDelegate;
        
        private BeginOperationDelegate onBegincreateOutputProfileDelegate;
        
        private BeginOperationDelegate onBegincreatePaletteDataDelegate;
        
        private BeginOperationDelegate onBegincreateRipDataDelegate;
        
        private BeginOperationDelegate onBegincreateRivRipDataDelegate;
        
        private BeginOperationDelegate onBegincreateSpotColorUserTintDelegate;
        
        private BeginOperationDelegate onBegincreateThumbnailImageDelegate;
        
        private BeginOperationDelegate onBegindelCalScannerAdjustDelegate;
        
        private BeginOperationDelegate onBegindelCalibLutInfoDelegate;
        
        private BeginOperationDelegate onBegindelUICalibLutFileDelegate;
        
        private BeginOperationDelegate onBegindelUICalibScanAdjustFileDelegate;
        
        /// <summary>
        /// The short del-prefixed fields end here; deleteAllPlatformResponseInfo follows because
        /// after the shared 'del' the 'U' (85) of delUI is below 'e' (101).
        /// </summary>
        private BeginOperationDelegate onBegindelUICalibTargetFileDelegate;
        
        private BeginOperationDelegate onBegindeleteAllPlatformResponseInfoDelegate;
        
        private BeginOperationDelegate onBegindeleteBuildJobMemberDelegate;
        
        private BeginOperationDelegate onBegindeleteCMYKInputProfileDelegate;
        
        private BeginOperationDelegate onBegindeleteCmsSpotDataDelegate;
        
        private BeginOperationDelegate onBegindeleteColorSubstDataDelegate;
        
        private BeginOperationDelegate onBegindeleteDensityAdjustProfileDelegate;
        
        private BeginOperationDelegate onBegindeleteDeviceLinkProfileDelegate;
        
        private BeginOperationDelegate onBegindeleteFeatureCategoryDelegate;
        
        private BeginOperationDelegate onBegindeleteFontDiskDelegate;
        
        private BeginOperationDelegate onBegindeleteFtpServerDelegate;
        
        private BeginOperationDelegate onBegindeleteImpositionSpecialPagesDelegate;
        
        private BeginOperationDelegate onBegindeleteIpdsSettingsInfoDelegate;
        
        private BeginOperationDelegate onBegindeleteJobDelegate;
        
        private BeginOperationDelegate onBegindeleteJobOptionDataDelegate;
        
        private BeginOperationDelegate onBegindeleteJobTagDelegate;
        
        private BeginOperationDelegate onBegindeleteMailAddressDelegate;
        
        private BeginOperationDelegate onBegindeleteMailGroupDelegate;
        
        private BeginOperationDelegate onBegindeleteOutputProfileDelegate;
        
        private BeginOperationDelegate onBegindeletePrintJobDelegate;
        
        private BeginOperationDelegate onBegindeleteQueueDelegate;
        
        private BeginOperationDelegate onBegindeleteRGBInputProfileDelegate;
        
        private BeginOperationDelegate onBegindeleteReceiveMailDelegate;
        
        private BeginOperationDelegate onBegindeleteRipDataDelegate;
        
        private BeginOperationDelegate onBegindeleteSendMailDelegate;
        
        /// <summary>
        /// deleteSingleCMYKInputProfile has fields separate from deleteCMYKInputProfile, and the
        /// same holds for the other deleteSingle names below; assigning one of them does not touch
        /// the other.
        /// </summary>
        private BeginOperationDelegate onBegindeleteSingleCMYKInputProfileDelegate;
        
        private BeginOperationDelegate onBegindeleteSingleDeviceLinkProfileDelegate;
        
        private BeginOperationDelegate onBegindeleteSingleOutputProfileDelegate;
        
        private BeginOperationDelegate onBegindeleteSingleRgbInputProfileDelegate;
        
        private BeginOperationDelegate onBegindeleteSpotColorUserTintDelegate;
        
        private BeginOperationDelegate onBegindeleteTemplatesDelegate;
        
        private BeginOperationDelegate onBegindeleteUserTrcProfileDelegate;
        
        private BeginOperationDelegate onBegindeleteWinShareFolderDelegate;
        
        private BeginOperationDelegate onBegindischargeDelegate;
        
        private BeginOperationDelegate onBegindisconnectNetworkFolderDelegate;
        
        private BeginOperationDelegate onBegindummyEnumFuncDelegate;
        
        private BeginOperationDelegate onBeginechoArrayDelegate;
        
        private BeginOperationDelegate onBeginechoDictDelegate;
        
        private BeginOperationDelegate onBegineditConsumeExchangedCommentDelegate;
        
        /// <summary>
        /// editDeviceLinkProfileProperty sorts after editConsumeExchangedComment because after
        /// 'edit' the letter 'D' (68) is above 'C' (67).
        /// </summary>
        private BeginOperationDelegate onBegineditDeviceLinkProfilePropertyDelegate;
        
        private BeginOperationDelegate onBegineditFeatureCategoryDelegate;
        
        private BeginOperationDelegate onBegineditFtpServerDelegate;
        
        private BeginOperationDelegate onBegineditIpdsSettingsInfoDelegate;
        
        private BeginOperationDelegate onBegineditMailAddressDelegate;
        
        private BeginOperationDelegate onBegineditMailGroupDelegate;
        
        private BeginOperationDelegate onBegineditOutputPropertiesDelegate;
        
        private BeginOperationDelegate onBegineditPatliteDelegate;
        
        private BeginOperationDelegate onBegineditUserDelegate;
        
        private BeginOperationDelegate onBegineditWinShareFolderDelegate;
        
        private BeginOperationDelegate onBeginejectPrinterDelegate;
        
        /// <summary>
        /// The operation is named endBackup, so prefixing gives onBeginendBackupDelegate and
        /// onEndendBackupDelegate; only the Begin or End directly after on marks the step, and a
        /// begin or end after it belongs to the operation name.
        /// </summary>
        private BeginOperationDelegate onBeginendBackupDelegate;
        
        private BeginOperationDelegate onBeginendCalibACQSDelegate;
        
        private BeginOperationDelegate onBeginendCalibILSDelegate;
        
        private BeginOperationDelegate onBeginendCalibPlatenDelegate;
        
        /// <summary>
        /// endModifierDeviceLinkProfile likewise carries end in its name, so its end-step field
        /// reads onEndendModifierDeviceLinkProfileDelegate.
        /// </summary>
        private BeginOperationDelegate onBeginendModifierDeviceLinkProfileDelegate;
        
        private BeginOperationDelegate onBeginendPageInfoDelegate;
        
        private BeginOperationDelegate onBeginendRestoreDelegate;
        
        private BeginOperationDelegate onBeginexitImposerDelegate;
        
        /// <summary>
        /// exitUI sorts after exitImposer because after 'exit' the letter 'U' (85) is above 'I'
        /// (73).
        /// </summary>
        private BeginOperationDelegate onBeginexitUIDelegate;
        
        private BeginOperationDelegate onBeginexportCalibTagetDelegate;
        
        /// <summary>
        /// exportColorSubstProfile follows exportCalibTaget since after 'export' the letter 'o'
        /// (111) of Color is above 'a' (97) of Calib.
        /// </summary>
        private BeginOperationDelegate onBeginexportColorSubstProfileDelegate;
        
        private BeginOperationDelegate onBeginexportDensityAdjustProfileDelegate;
        
        private BeginOperationDelegate onBeginexportFilesDelegate;
        
        private BeginOperationDelegate onBeginexportOutputProfileDelegate;
        
        private BeginOperationDelegate onBeginexportTemplateDelegate;
        
        private BeginOperationDelegate onBeginexportUserTrcProfileDelegate;
        
        private BeginOperationDelegate onBeginfaultJobRecoveryDelegate;
        
        private BeginOperationDelegate onBeginforcePrintDelegate;
        
        private BeginOperationDelegate onBegingetAddressBookItemListDelegate;
        
        private BeginOperationDelegate onBegingetAdjustNumOfPrtCheckDelegate;
        
        private BeginOperationDelegate onBegingetAllPlatformInfoDelegate;
        
        private BeginOperationDelegate onBegingetAppleTalkSettingsInfoDelegate;
        
        private BeginOperationDelegate onBegingetAssignedQueueListDelegate;
        
        private BeginOperationDelegate onBegingetAuthenticationInfoDelegate;
        
        private BeginOperationDelegate onBegingetAuthentificationModeDelegate;
        
        private BeginOperationDelegate onBegingetBlankSheetInsertAndEditDataDelegate;
        
        private BeginOperationDelegate onBegingetBonjourSettingsInfoDelegate;
        
        private BeginOperationDelegate onBegingetBuildJobDelegate;
        
        private BeginOperationDelegate onBegingetBuildJobPrintDataDelegate;
        
        private BeginOperationDelegate onBegingetBuildMemberListInfoDelegate;
        
        /// <summary>
        /// getCMSChartFileName precedes getCMYKDLPDataFormat because after 'getCM' the letter 'S'
        /// (83) is below 'Y' (89); both sit ahead of getCalScanAdjustList since 'M' (77) is below
        /// 'a' (97).
        /// </summary>
        private BeginOperationDelegate onBegingetCMSChartFileNameDelegate;
        
        private BeginOperationDelegate onBegingetCMYKDLPDataFormatDelegate;
        
        private BeginOperationDelegate onBegingetCMYKInputMesPatternListDelegate;
        
        private BeginOperationDelegate onBegingetCMYKInputProfileAttributeDelegate;
        
        private BeginOperationDelegate onBegingetCMYKInputProfileListDelegate;
        
        private BeginOperationDelegate onBegingetCMYKInputProfilePathDelegate;
        
        /// <summary>
        /// getCMYKInputProperties follows getCMYKInputProfilePath because after 'getCMYKInputPro'
        /// the letter 'p' (112) is above 'f' (102).
        /// </summary>
        private BeginOperationDelegate onBegingetCMYKInputPropertiesDelegate;
        
        private BeginOperationDelegate onBegingetCalScanAdjustListDelegate;
        
        private BeginOperationDelegate onBegingetCalScannerAdjustListDelegate;
        
        private BeginOperationDelegate onBegingetCalTargetAttributeDelegate;
        
        private BeginOperationDelegate onBegingetCalTargetListDelegate;
        
        private BeginOperationDelegate onBegingetCalibFileListDelegate;
        
        private BeginOperationDelegate onBegingetCalibInitDataDelegate;
        
        private BeginOperationDelegate onBegingetCalibScanAttributeDelegate;
        
        private BeginOperationDelegate onBegingetCalibScannerAttributeDelegate;
        
        private BeginOperationDelegate onBegingetClientListIPDSDelegate;
        
        private BeginOperationDelegate onBegingetCmsSpotGetAllListDataDelegate;
        
        private BeginOperationDelegate onBegingetCmsSpotSingleDataDelegate;
        
        private BeginOperationDelegate onBegingetColorSubstListDataDelegate;
        
        private BeginOperationDelegate onBegingetColorSubstLoadDataDelegate;
        
        private BeginOperationDelegate onBegingetComLogsSettingDelegate;
        
        private BeginOperationDelegate onBegingetConsumeExchangedHistoryDelegate;
        
        private BeginOperationDelegate onBegingetContextHelpAvailableDelegate;
        
        private BeginOperationDelegate onBegingetCreateThumbnailImageSettingsDelegate;
        
        /// <summary>
        /// getCreatedThumbnailImagePage comes after getCreateThumbnailImageSettings because after
        /// 'getCreate' the 'd' (100) is above 'T' (84), even though Created is the longer word.
        /// </summary>
        private BeginOperationDelegate onBegingetCreatedThumbnailImagePageDelegate;
        
        private BeginOperationDelegate onBegingetCreationSettingInfoDelegate;
        
        private BeginOperationDelegate onBegingetDefaultInfoDelegate;
        
        private BeginOperationDelegate onBegingetDefaultInkEstimationSettingsInfoDelegate;
        
        private BeginOperationDelegate onBegingetDefaultJobLogSettingInfoDelegate;
        
        private BeginOperationDelegate onBegingetDefaultJobSettingInfoDelegate;
        
        private BeginOperationDelegate onBegingetDefaultPrinterPreferenceInfoDelegate;
        
        private BeginOperationDelegate onBegingetDefaultReceiveMailInfoDelegate;
        
        private BeginOperationDelegate onBegingetDefaultScanSettingsInfoDelegate;
        
        private BeginOperationDelegate onBegingetDefaultScreenSettingsInfoDelegate;
        
        private BeginOperationDelegate onBegingetDefaultSendMailInfoDelegate;
        
        private BeginOperationDelegate onBegingetDeltaEDelegate;
        
        private BeginOperationDelegate onBegingetDensityAdjustProfileDelegate;
        
        private BeginOperationDelegate onBegingetDensityAdjustProfileListDelegate;
        
        private BeginOperationDelegate onBegingetDestinationListDelegate;
        
        private BeginOperationDelegate onBegingetDetectingDischargeDelegate;
        
        private BeginOperationDelegate onBegingetDeviceInfoDelegate;
        
        private BeginOperationDelegate onBegingetDeviceLinkFileListDelegate;
        
        private BeginOperationDelegate onBegingetDeviceLinkProfileAttributeDelegate;
        
        private BeginOperationDelegate onBegingetDeviceLinkProfileDefaultDataDelegate;
        
        /// <summary>
        /// Here the longer name comes first: onBegingetDeviceLinkProfileDefaultDataDelegate
        /// precedes this field because, after the shared text through 'ProfileDe', 'f' (102) is
        /// below the 'l' (108) of the Delegate suffix.
        /// </summary>
        private BeginOperationDelegate onBegingetDeviceLinkProfileDelegate;
        
        private BeginOperationDelegate onBegingetDeviceLinkProfileInitDataDelegate;
        
        private BeginOperationDelegate onBegingetDfeNetworkSettingsInfoDelegate;
        
        private BeginOperationDelegate onBegingetDfeSettingsInfoDelegate;
        
        private BeginOperationDelegate onBegingetDirDelegate;
        
        private BeginOperationDelegate onBegingetDiskUsageInfoDelegate;
        
        private BeginOperationDelegate onBegingetDustboxInfoListDelegate;
        
        private BeginOperationDelegate onBegingetExistThumbnailImagePageDelegate;
        
        /// <summary>
        /// getExistingConsoleLogEvents follows getExistThumbnailImagePage because after 'getExist'
        /// the 'i' (105) is above 'T' (84).
        /// </summary>
        private BeginOperationDelegate onBegingetExistingConsoleLogEventsDelegate;
        
        private BeginOperationDelegate onBegingetFeatureCategoryDelegate;
        
        private BeginOperationDelegate onBegingetFeatureSelectionDelegate;
        
        private BeginOperationDelegate onBegingetFeedBackInfoDataDelegate;
        
        private BeginOperationDelegate onBegingetFeedBackProfileListDelegate;
        
        /// <summary>
        /// getFeederInfoList follows the getFeedBack fields because after 'getFeed' the 'e' (101)
        /// is above 'B' (66).
        /// </summary>
        private BeginOperationDelegate onBegingetFeederInfoListDelegate;
        
        private BeginOperationDelegate onBegingetFileListDelegate;
        
        /// <summary>
        /// getFileList and getFileListV167 have separate fields; the plain one sorts first because
        /// at the first difference the 'D' (68) of Delegate is below 'V' (86).
        /// </summary>
        private BeginOperationDelegate onBegingetFileListV167Delegate;
        
        private BeginOperationDelegate onBegingetFinishedSizeDelegate;
        
        private BeginOperationDelegate onBegingetFolderListDelegate;
        
        /// <summary>
        /// getFolderListV167 follows getFolderList for the same reason as the getFileList pair: 'V'
        /// (86) is above 'D' (68).
        /// </summary>
        private BeginOperationDelegate onBegingetFolderListV167Delegate;
        
        private BeginOperationDelegate onBegingetFontDiskListDelegate;
        
        private BeginOperationDelegate onBegingetFontDownloadModeDelegate;
        
        private BeginOperationDelegate onBegingetFontListDelegate;
        
        private BeginOperationDelegate onBegingetFormThumbnailInfoDelegate;
        
        private BeginOperationDelegate onBegingetFtpSettingsInfoDelegate;
        
        private BeginOperationDelegate onBegingetFuserStatusDelegate;
        
        private BeginOperationDelegate onBegingetGatewayStatusDelegate;
        
        private BeginOperationDelegate onBegingetGroupListDelegate;
        
        private BeginOperationDelegate onBegingetHaveSheetBreakPageDelegate;
        
        private BeginOperationDelegate onBegingetHaveThumbnailInfoDelegate;
        
        private BeginOperationDelegate onBegingetHostIDDelegate;
        
        private BeginOperationDelegate onBegingetImageDecodePixelSizeDelegate;
        
        private BeginOperationDelegate onBegingetImpositionDefaultJobPropsDelegate;
        
        private BeginOperationDelegate onBegingetImpositionLayoutDelegate;
        
        private BeginOperationDelegate onBegingetImpositionSheetLayoutDelegate;
        
        private BeginOperationDelegate onBegingetImpositionSpecialPageListDelegate;
        
        /// <summary>
        /// getImpositionSpecialPages follows getImpositionSpecialPageList because after 'Page' the
        /// 's' (115) is above 'L' (76).
        /// </summary>
        private BeginOperationDelegate onBegingetImpositionSpecialPagesDelegate;
        
        private BeginOperationDelegate onBegingetImpositionTemplateJobIdDelegate;
        
        private BeginOperationDelegate onBegingetInkEstimationJobInfoDelegate;
        
        private BeginOperationDelegate onBegingetInkEstimationSettingsInfoDelegate;
        
        private BeginOperationDelegate onBegingetInkUsageInfoListDelegate;
        
        private BeginOperationDelegate onBegingetIotTrcModeDelegate;
        
        private BeginOperationDelegate onBegingetIpdsSettingsInfoDelegate;
        
        private BeginOperationDelegate onBegingetIppSettingsInfoDelegate;
        
        private BeginOperationDelegate onBegingetJdfJobInfoDelegate;
        
        private BeginOperationDelegate onBegingetJdfNetworkSettingsInfoDelegate;
        
        private BeginOperationDelegate onBegingetJobBasicInfoDelegate;
        
        private BeginOperationDelegate onBegingetJobConfirmSettingDelegate;
        
        private BeginOperationDelegate onBegingetJobCountDelegate;
        
        private BeginOperationDelegate onBegingetJobErrorInfoDelegate;
        
        private BeginOperationDelegate onBegingetJobErrorInfoExDelegate;
        
        private BeginOperationDelegate onBegingetJobHistoryDelegate;
        
        private BeginOperationDelegate onBegingetJobHistoryPropsDelegate;
        
        private BeginOperationDelegate onBegingetJobListDelegate;
        
        /// <summary>
        /// getJobListDragDropSetting follows getJobList because after 'getJobListD' the 'r' (114)
        /// is above the 'e' (101) of Delegate.
        /// </summary>
        private BeginOperationDelegate onBegingetJobListDragDropSettingDelegate;
        
        private BeginOperationDelegate onBegingetJobLogSettingInfoDelegate;
        
        private BeginOperationDelegate onBegingetJobPropatyInfoDelegate;
        
        private BeginOperationDelegate onBegingetJobPropsDelegate;
        
        private BeginOperationDelegate onBegingetJobSettingInfoDelegate;
        
        private BeginOperationDelegate onBegingetJobTagListDelegate;
        
        private BeginOperationDelegate onBegingetJobTagListWithColorDelegate;
        
        private BeginOperationDelegate onBegingetJobThumbImageCountDelegate;
        
        private BeginOperationDelegate onBegingetLargePreviewInfoDelegate;
        
        private BeginOperationDelegate onBegingetLayoutPropsDataDelegate;
        
        private BeginOperationDelegate onBegingetLicenseFileListDelegate;
        
        private BeginOperationDelegate onBegingetLogonModeSettingsInfoDelegate;
        
        private BeginOperationDelegate onBegingetLprSettingsInfoDelegate;
        
        private BeginOperationDelegate onBegingetMailServerInfoDelegate;
        
        private BeginOperationDelegate onBegingetMessageSettingListDelegate;
        
        private BeginOperationDelegate onBegingetMountDestListDelegate;
        
        private BeginOperationDelegate onBegingetMsgLogDelegate;
        
        private BeginOperationDelegate onBegingetMultiJobProcessModeDelegate;
        
        private BeginOperationDelegate onBegingetMySettingsInfoDelegate;
        
        private BeginOperationDelegate onBegingetNetworkFolderListDelegate;
        
        private BeginOperationDelegate onBegingetNextEventsDelegate;
        
        /// <summary>
        /// getNextRemoteStatusEvents and getNextEvents are separate operations; the E (69) of
        /// Events sorts below the R (82) of Remote.
        /// </summary>
        private BeginOperationDelegate onBegingetNextRemoteStatusEventsDelegate;
        
        private BeginOperationDelegate onBegingetNoFontDiskDriveListDelegate;
        
        private BeginOperationDelegate onBegingetNotifyCalibrationMasterDelegate;
        
        private BeginOperationDelegate onBegingetOptionListDelegate;
        
        private BeginOperationDelegate onBegingetOutputProfCreationParamDelegate;
        
        private BeginOperationDelegate onBegingetOutputProfileAttributeDelegate;
        
        private BeginOperationDelegate onBegingetOutputProfileListDelegate;
        
        private BeginOperationDelegate onBegingetOutputProfilePCFPathDelegate;
        
        private BeginOperationDelegate onBegingetOutputProfilePathDelegate;
        
        private BeginOperationDelegate onBegingetOutputPropertiesDelegate;
        
        private BeginOperationDelegate onBegingetPSPreflightReportDelegate;
        
        private BeginOperationDelegate onBegingetPackageListDelegate;
        
        private BeginOperationDelegate onBegingetPageTrcExistDelegate;
        
        private BeginOperationDelegate onBegingetPatliteListDelegate;
        
        private BeginOperationDelegate onBegingetPlatformInfoDelegate;
        
        private BeginOperationDelegate onBegingetPrePostDeviceListDelegate;
        
        private BeginOperationDelegate onBegingetPrintCalibChartInfoDelegate;
        
        private BeginOperationDelegate onBegingetPrintProfileDataDelegate;
        
        private BeginOperationDelegate onBegingetPrinterAddressInfoDelegate;
        
        private BeginOperationDelegate onBegingetPrinterPreferenceInfoDelegate;
        
        /// <summary>
        /// getPrinterStatus is a lowercase operation distinct from the capitalised GetPrinterInfo
        /// near the top of the onBegin fields.
        /// </summary>
        private BeginOperationDelegate onBegingetPrinterStatusDelegate;
        
        private BeginOperationDelegate onBegingetProfilePathInfoDelegate;
        
        private BeginOperationDelegate onBegingetQueueListDelegate;
        
        private BeginOperationDelegate onBegingetQueuePropsDelegate;
        
        private BeginOperationDelegate onBegingetRGBInputProfileAttributeDelegate;
        
        private BeginOperationDelegate onBegingetRGBInputProfileListDelegate;
        
        private BeginOperationDelegate onBegingetRGBInputPropertiesDelegate;
        
        private BeginOperationDelegate onBegingetReadTintCurveListDelegate;
        
        private BeginOperationDelegate onBegingetReceiveLogsDelegate;
        
        private BeginOperationDelegate onBegingetReceiveMailInfoDelegate;
        
        private BeginOperationDelegate onBegingetReceiveMailListDelegate;
        
        private BeginOperationDelegate onBegingetReceiveMailPropsDelegate;
        
        private BeginOperationDelegate onBegingetRemotePlatformInfoDelegate;
        
        private BeginOperationDelegate onBegingetReplyMessageListDelegate;
        
        private BeginOperationDelegate onBegingetResourcePrintOptionDelegate;
        
        private BeginOperationDelegate onBegingetRestoreFilesDelegate;
        
        private BeginOperationDelegate onBegingetRivOutputPageNumberDelegate;
        
        private BeginOperationDelegate onBegingetRootFolderListDelegate;
        
        private BeginOperationDelegate onBegingetScanSettingsInfoDelegate;
        
        private BeginOperationDelegate onBegingetScreenSettingsInfoDelegate;
        
        private BeginOperationDelegate onBegingetSelectUserAdjustmentCurveDelegate;
        
        private BeginOperationDelegate onBegingetSelectedCategoryDelegate;
        
        private BeginOperationDelegate onBegingetSendLogsDelegate;
        
        private BeginOperationDelegate onBegingetSendMailInfoDelegate;
        
        private BeginOperationDelegate onBegingetSendMailListDelegate;
        
        private BeginOperationDelegate onBegingetServerCommunicationSettingsInfoDelegate;
        
        private BeginOperationDelegate onBegingetShipCheckModeDelegate;
        
        private BeginOperationDelegate onBegingetSnmpSettingsInfoDelegate;
        
        private BeginOperationDelegate onBegingetSpecialPagesPropsDelegate;
        
        private BeginOperationDelegate onBegingetSpecialPagesPropsForTemplateDelegate;
        
        private BeginOperationDelegate onBegingetSpotColorAllInfoListDataDelegate;
        
        private BeginOperationDelegate onBegingetSpotColorListDelegate;
        
        /// <summary>
        /// The three getSpotColor fields order by the letter after 'getSpotColor': 'A' (65), 'L'
        /// (76), 'U' (85).
        /// </summary>
        private BeginOperationDelegate onBegingetSpotColorUserTintListDataDelegate;
        
        private BeginOperationDelegate onBegingetStackerInfoListDelegate;
        
        private BeginOperationDelegate onBegingetStatusThumbImageCountDelegate;
        
        private BeginOperationDelegate onBegingetStockCalibInfoDelegate;
        
        private BeginOperationDelegate onBegingetTemplateJobPropsDelegate;
        
        private BeginOperationDelegate onBegingetTemplateListDelegate;
        
        private BeginOperationDelegate onBegingetTemplateOptionsDelegate;
        
        private BeginOperationDelegate onBegingetThumbnailEditPropDataDelegate;
        
        private BeginOperationDelegate onBegingetTransferLogsDelegate;
        
        private BeginOperationDelegate onBegingetTraySettingInitDataDelegate;
        
        private BeginOperationDelegate onBegingetTrcFileDelegate;
        
        private BeginOperationDelegate onBegingetTwoColorPressSimulationSpotDelegate;
        
        private BeginOperationDelegate onBegingetUICalibLutInfoDelegate;
        
        private BeginOperationDelegate onBegingetUICalibScanAdjustFileListDelegate;
        
        private BeginOperationDelegate onBegingetUIChartTypeDelegate;
        
        private BeginOperationDelegate onBegingetUnitSearchHostListDelegate;
        
        private BeginOperationDelegate onBegingetUserDefinitionSizeDelegate;
        
        private BeginOperationDelegate onBegingetUserInfoDelegate;
        
        private BeginOperationDelegate onBegingetUserListDelegate;
        
        private BeginOperationDelegate onBegingetUserTrcProfileDelegate;
        
        private BeginOperationDelegate onBegingetUserTrcProfileListDelegate;
        
        private BeginOperationDelegate onBegingetVersionInfoDelegate;
        
        private BeginOperationDelegate onBegingetWasteBottleAndDrumInfoListDelegate;
        
        private BeginOperationDelegate onBegingetWorkingFolderSettingsInfoDelegate;
        
        private BeginOperationDelegate onBeginimportCMYKInputICCProfileDelegate;
        
        private BeginOperationDelegate onBeginimportCMYKInputMesProfileDelegate;
        
        private BeginOperationDelegate onBeginimportCalibTagetDelegate;
        
        private BeginOperationDelegate onBeginimportColorSubstProfileDelegate;
        
        private BeginOperationDelegate onBeginimportDensityAdjustProfileDelegate;
        
        private BeginOperationDelegate onBeginimportDeviceLinkProfileDelegate;
        
        private BeginOperationDelegate onBeginimportOutputICCProfileDelegate;
        
        private BeginOperationDelegate onBeginimportPrintResourceProfileDelegate;
        
        private BeginOperationDelegate onBeginimportRGBInputProfileDelegate;
        
        private BeginOperationDelegate onBeginimportTemplateDelegate;
        
        private BeginOperationDelegate onBeginimportUserTrcProfileDelegate;
        
        private BeginOperationDelegate onBegininstallFromDirectInputDelegate;
        
        private BeginOperationDelegate onBegininstallFromFileDelegate;
        
        private BeginOperationDelegate onBeginisAvailableRippedDataDelegate;
        
        private BeginOperationDelegate onBeginisReadyGetLayoutDelegate;
        
        private BeginOperationDelegate onBeginloadJobFileDelegate;
        
        private BeginOperationDelegate onBeginloadJobFileV166Delegate;
        
        /// <summary>
        /// loadJobFile, loadJobFileV166 and loadJobFileV167 each have their own fields; the plain
        /// name sorts first since 'D' (68) is below 'V' (86), and V166 precedes V167 because '6'
        /// (54) is below '7' (55).
        /// </summary>
        private BeginOperationDelegate onBeginloadJobFileV167Delegate;
        
        private BeginOperationDelegate onBeginloadJobHistorySettingDelegate;
        
        private BeginOperationDelegate onBeginlockJobDelegate;
        
        private BeginOperationDelegate onBeginlockMultiJobsDelegate;
        
        private BeginOperationDelegate onBeginlogoffDelegate;
        
        /// <summary>
        /// logon follows logoff because after 'logo' the 'n' (110) is above 'f' (102); the two
        /// operations share no fields.
        /// </summary>
        private BeginOperationDelegate onBeginlogonDelegate;
        
        private BeginOperationDelegate onBeginlowerJobPriorityDelegate;
        
        private BeginOperationDelegate onBeginmakeCMYKDeviceLinkProfileFBDelegate;
        
        private BeginOperationDelegate onBeginmakeCMYKDeviceLinkProfileFBDifferenceDelegate;
        
        private BeginOperationDelegate onBeginmakeCMYKDeviceLinkProfileFBEndDelegate;
        
        private BeginOperationDelegate onBeginmakeFormThumbnailDelegate;
        
        private BeginOperationDelegate onBeginmakePSPreflightDelegate;
        
        private BeginOperationDelegate onBeginmountDestinationDelegate;
        
        private BeginOperationDelegate onBeginmoveBuildJobMemberDelegate;
        
        /// <summary>
        /// Completed here is part of the operation name, not the completion marker: the completion
        /// field of this operation is onmoveCompletedJobToHeldListCompletedDelegate, so a search
        /// for the word Completed finds this field too.
        /// </summary>
        private BeginOperationDelegate onBeginmoveCompletedJobToHeldListDelegate;
        
        private BeginOperationDelegate onBeginnotifyJobErrorRequestDelegate;
        
        private BeginOperationDelegate onBeginpausePrinterDelegate;
        
        private BeginOperationDelegate onBeginprintComLogsDelegate;
        
        /// <summary>
        /// onBeginprintDelegate belongs to the operation named just print; it sorts after
        /// printComLogs since 'D' (68) is above 'C' (67), and before printDeviceLinkChart since the
        /// 'l' (108) of Delegate is below the 'v' (118) of Device.
        /// </summary>
        private BeginOperationDelegate onBeginprintDelegate;
        
        private BeginOperationDelegate onBeginprintDeviceLinkChartDelegate;
        
        private BeginOperationDelegate onBeginprintFontListDelegate;
        
        private BeginOperationDelegate onBeginprintJobDelegate;
        
        private BeginOperationDelegate onBeginprintJobHistoryDelegate;
        
        private BeginOperationDelegate onBeginprintOutputProfileChartDelegate;
        
        private BeginOperationDelegate onBeginprintPSPreflightDelegate;
        
        private BeginOperationDelegate onBeginprintStartupPageDelegate;
        
        private BeginOperationDelegate onBeginpromoteJobDelegate;
        
        private BeginOperationDelegate onBeginproofPrintDelegate;
        
        private BeginOperationDelegate onBeginqueueAcceptJobsDelegate;
        
        private BeginOperationDelegate onBeginqueueProcessJobsDelegate;
        
        private BeginOperationDelegate onBeginraiseJobPriorityDelegate;
        
        private BeginOperationDelegate onBeginreadColorimetryInfoDelegate;
        
        private BeginOperationDelegate onBeginreadyPrintDelegate;
        
        private BeginOperationDelegate onBeginreadyRivPrintDelegate;
        
        private BeginOperationDelegate onBeginreceiveMailDelegate;
        
        private BeginOperationDelegate onBeginredoDeviceLinkProfileModifiedDelegate;
        
        private BeginOperationDelegate onBeginregistPreflightSpotColorDelegate;
        
        private BeginOperationDelegate onBeginreleaseJobDelegate;
        
        /// <summary>
        /// releaseNotifyIotCommASYNC is a lowercase operation separate from NotifyIotCommASYNC; its
        /// fields live in the lowercase runs.
        /// </summary>
        private BeginOperationDelegate onBeginreleaseNotifyIotCommASYNCDelegate;
        
        private BeginOperationDelegate onBeginreleaseSendMailDelegate;
        
        private BeginOperationDelegate onBeginreloadDeviceLinkProfileDelegate;
        
        private BeginOperationDelegate onBeginremoveCollectJobInkEstimationImageDelegate;
        
        private BeginOperationDelegate onBeginremoveFilesDelegate;
        
        private BeginOperationDelegate onBeginremoveForceDelegate;
        
        private BeginOperationDelegate onBeginremovePatliteDelegate;
        
        private BeginOperationDelegate onBeginremoveSheetBreakPageDelegate;
        
        private BeginOperationDelegate onBeginremoveTempFolderDelegate;
        
        private BeginOperationDelegate onBeginremoveUnitSearchHostDelegate;
        
        private BeginOperationDelegate onBeginremoveUserDelegate;
        
        private BeginOperationDelegate onBeginremoveUserGroupDelegate;
        
        private BeginOperationDelegate onBeginrenameCalTargetDelegate;
        
        private BeginOperationDelegate onBeginrequestErrorListDelegate;
        
        private BeginOperationDelegate onBeginresetAllErrorDelegate;
        
        private BeginOperationDelegate onBeginresetDeviceErrorDelegate;
        
        private BeginOperationDelegate onBeginresetJobIDDelegate;
        
        private BeginOperationDelegate onBeginresetPageOrderDelegate;
        
        private BeginOperationDelegate onBeginresetPrinterDelegate;
        
        private BeginOperationDelegate onBeginresetTaskErrorDelegate;
        
        private BeginOperationDelegate onBeginrestartJobDelegate;
        
        private BeginOperationDelegate onBeginrestartServerDelegate;
        
        /// <summary>
        /// restartService follows restartServer because after 'restartSer' the 'v' (118) is above
        /// 'v'... then 'i' (105) above 'e' (101).
        /// </summary>
        private BeginOperationDelegate onBeginrestartServiceDelegate;
        
        private BeginOperationDelegate onBeginrestoreAddressBookDelegate;
        
        private BeginOperationDelegate onBeginrestoreCalibLutFileDelegate;
        
        private BeginOperationDelegate onBeginrestoreCmsSpotDataDelegate;
        
        private BeginOperationDelegate onBeginresumeIotJobProcessingDelegate;
        
        private BeginOperationDelegate onBeginresumeJobProcessingDelegate;
        
        private BeginOperationDelegate onBeginresumePrinterDelegate;
        
        /// <summary>
        /// rivBeginPageInfo carries Begin inside its own name, giving
        /// onBeginrivBeginPageInfoDelegate here and onEndrivBeginPageInfoDelegate in the end-step
        /// run.
        /// </summary>
        private BeginOperationDelegate onBeginrivBeginPageInfoDelegate;
        
        private BeginOperationDelegate onBeginrivCancelPrintJobDelegate;
        
        private BeginOperationDelegate onBeginrivDeletePrintJobDelegate;
        
        private BeginOperationDelegate onBeginrivGetProfilePathInfoDelegate;
        
        private BeginOperationDelegate onBeginrivPrintDelegate;
        
        private BeginOperationDelegate onBeginrushPrintDelegate;
        
        private BeginOperationDelegate onBeginsaveAddressBookDelegate;
        
        private BeginOperationDelegate onBeginsaveCMYKDeviceLinkProfileAsTxtFileDelegate;
        
        private BeginOperationDelegate onBeginsaveCalibScannerAdjustFileDelegate;
        
        private BeginOperationDelegate onBeginsaveColorMeasurementUtilityFileDelegate;
        
        private BeginOperationDelegate onBeginsaveComLogsDelegate;
        
        private BeginOperationDelegate onBeginsaveConsoleLogDelegate;
        
        private BeginOperationDelegate onBeginsaveDeviceLinkProfileDelegate;
        
        private BeginOperationDelegate onBeginsaveErrorInfoAutoDelegate;
        
        private BeginOperationDelegate onBeginsaveErrorInfoDelegate;
        
        /// <summary>
        /// The three saveErrorInfo fields order by the character after 'saveErrorInfo': 'A' (65) of
        /// Auto, 'D' (68) of Delegate, 'M' (77) of Manual, so the plain name sits between the other
        /// two.
        /// </summary>
        private BeginOperationDelegate onBeginsaveErrorInfoManualDelegate;
        
        private BeginOperationDelegate onBeginsaveFilePreflightDelegate;
        
        private BeginOperationDelegate onBeginsaveImpositionSpecialPagesDelegate;
        
        private BeginOperationDelegate onBeginsaveJobAnalysisDataDelegate;
        
        private BeginOperationDelegate onBeginsaveJobFileDelegate;
        
        private BeginOperationDelegate onBeginsaveJobHistoryDelegate;
        
        private BeginOperationDelegate onBeginsaveJobHistorySettingDelegate;
        
        private BeginOperationDelegate onBeginsaveJobInkEstimationCoverageFileDelegate;
        
        private BeginOperationDelegate onBeginsavePageTrcInfoDelegate;
        
        private BeginOperationDelegate onBeginsaveTextFileDelegate;
        
        private BeginOperationDelegate onBeginsaveThumbnailEditPropDataDelegate;
        
        private BeginOperationDelegate onBeginsaveUICalibScanAdjustFileDelegate;
        
        private BeginOperationDelegate onBeginsearchJobDelegate;
        
        private BeginOperationDelegate onBeginsendErrorReplyDelegate;
        
        private BeginOperationDelegate onBeginsendMailJobDelegate;
        
        private BeginOperationDelegate onBeginsendReplyMessageDelegate;
        
        private BeginOperationDelegate onBeginsetAdjustNumOfPrtCheckDelegate;
        
        private BeginOperationDelegate onBeginsetAppleTalkSettingsInfoDelegate;
        
        private BeginOperationDelegate onBeginsetAuthenticationInfoDelegate;
        
        private BeginOperationDelegate onBeginsetBonjourSettingsInfoDelegate;
        
        private BeginOperationDelegate onBeginsetCalScanAdjustAttributeDelegate;
        
        private BeginOperationDelegate onBeginsetCalScannerAttributeDelegate;
        
        private BeginOperationDelegate onBeginsetClientIPDSDelegate;
        
        private BeginOperationDelegate onBeginsetComLogsSettingDelegate;
        
        private BeginOperationDelegate onBeginsetDetectingDischargeDelegate;
        
        private BeginOperationDelegate onBeginsetDeviceLinkProfileDelegate;
        
        private BeginOperationDelegate onBeginsetDeviceLinkProfileInitDataDelegate;
        
        private BeginOperationDelegate onBeginsetDfeNetworkSettingsInfoDelegate;
        
        private BeginOperationDelegate onBeginsetDfeSettingsInfoDelegate;
        
        private BeginOperationDelegate onBeginsetFeatureSelectionDelegate;
        
        private BeginOperationDelegate onBeginsetFtpSettingsInfoDelegate;
        
        private BeginOperationDelegate onBeginsetHaveSheetBreakPageDelegate;
        
        private BeginOperationDelegate onBeginsetImpositionSpecialPageListDelegate;
        
        private BeginOperationDelegate onBeginsetImpositionSpecialPagesDelegate;
        
        private BeginOperationDelegate onBeginsetInkEstimationSettingsInfoDelegate;
        
        private BeginOperationDelegate onBeginsetIotTrcModeDelegate;
        
        private BeginOperationDelegate onBeginsetIpdsSettingsInfoDelegate;
        
        private BeginOperationDelegate onBeginsetIppSettingsInfoDelegate;
        
        private BeginOperationDelegate onBeginsetJdfNetworkSettingsInfoDelegate;
        
        private BeginOperationDelegate onBeginsetJobBasicInfoDelegate;
        
        private BeginOperationDelegate onBeginsetJobLogSettingInfoDelegate;
        
        private BeginOperationDelegate onBeginsetJobPrintOptionPropsDelegate;
        
        private BeginOperationDelegate onBeginsetJobPropsDelegate;
        
        private BeginOperationDelegate onBeginsetJobSettingInfoDelegate;
        
        private BeginOperationDelegate onBeginsetKeepPureColorDelegate;
        
        private BeginOperationDelegate onBeginsetLogonModeSettingsInfoDelegate;
        
        private BeginOperationDelegate onBeginsetLprSettingsInfoDelegate;
        
        private BeginOperationDelegate onBeginsetMailServerInfoDelegate;
        
        private BeginOperationDelegate onBeginsetMessageSettingListDelegate;
        
        private BeginOperationDelegate onBeginsetNotifyCalibrationMasterDelegate;
        
        private BeginOperationDelegate onBeginsetNumOfPagesDelegate;
        
        private BeginOperationDelegate onBeginsetPrinterAddressInfoDelegate;
        
        private BeginOperationDelegate onBeginsetPrinterPreferenceInfoDelegate;
        
        private BeginOperationDelegate onBeginsetQueuePropsOptionsDelegate;
        
        private BeginOperationDelegate onBeginsetReceiveMailInfoDelegate;
        
        private BeginOperationDelegate onBeginsetScanSettingsInfoDelegate;
        
        private BeginOperationDelegate onBeginsetScreenSettingsInfoDelegate;
        
        private BeginOperationDelegate onBeginsetSelectedCategoryDelegate;
        
        private BeginOperationDelegate onBeginsetSendMailInfoDelegate;
        
        private BeginOperationDelegate onBeginsetServerCommunicationSettingsInfoDelegate;
        
        private BeginOperationDelegate onBeginsetShipCheckModeDelegate;
        
        private BeginOperationDelegate onBeginsetSnmpSettingsInfoDelegate;
        
        private BeginOperationDelegate onBeginsetSpecialPagesPropsDelegate;
        
        private BeginOperationDelegate onBeginsetSpecialPagesPropsForTemplateDelegate;
        
        private BeginOperationDelegate onBeginsetTemplateOptionsDelegate;
        
        private BeginOperationDelegate onBeginsetUnitSearchHostDelegate;
        
        private BeginOperationDelegate onBeginsetUserGroupDelegate;
        
        private BeginOperationDelegate onBeginsetUserInfoDelegate;
        
        private BeginOperationDelegate onBeginsetWorkingFolderSettingsInfoDelegate;
        
        private BeginOperationDelegate onBeginshutdownServerDelegate;
        
        private BeginOperationDelegate onBeginspotDataEndDelegate;
        
        private BeginOperationDelegate onBeginspotDataInitDelegate;
        
        /// <summary>
        /// spotEnd and spotDataEnd are separate operations; this field is onBeginspotEndDelegate
        /// and its end-step partner is onEndspotEndDelegate.
        /// </summary>
        private BeginOperationDelegate onBeginspotEndDelegate;
        
        private BeginOperationDelegate onBeginspotGetCMYKColorInfoDelegate;
        
        private BeginOperationDelegate onBeginspotPrintColorChartDelegate;
        
        private BeginOperationDelegate onBeginspotPrintValiationChartDelegate;
        
        /// <summary>
        /// startBackup, continueBackup, cancelBackup and endBackup each have their own fields;
        /// these declarations set no order for using them.
        /// </summary>
        private BeginOperationDelegate onBeginstartBackupDelegate;
        
        private BeginOperationDelegate onBeginstartCalibScheduleDelegate;
        
        private BeginOperationDelegate onBeginstartFontDownloadModeDelegate;
        
        private BeginOperationDelegate onBeginstartRestoreDelegate;
        
        private BeginOperationDelegate onBeginstopCalibScheduleDelegate;
        
        private BeginOperationDelegate onBeginstopFontDownloadModeDelegate;
        
        private BeginOperationDelegate onBeginstopIotJobProcessingDelegate;
        
        private BeginOperationDelegate onBeginstopJobProcessingDelegate;
        
        private BeginOperationDelegate onBeginsubmitReceiveMailDelegate;
        
        private BeginOperationDelegate onBegintransferJobDelegate;
        
        private BeginOperationDelegate onBegintransformToBuildJobDelegate;
        
        private BeginOperationDelegate onBeginundoDeviceLinkProfileModifiedDelegate;
        
        private BeginOperationDelegate onBeginuninstallDelegate;
        
        private BeginOperationDelegate onBeginunlockJobDelegate;
        
        private BeginOperationDelegate onBeginunlockMultiJobsDelegate;
        
        private BeginOperationDelegate onBeginunmountDestinationDelegate;
        
        private BeginOperationDelegate onBeginupdateCMYKInputProfileDelegate;
        
        private BeginOperationDelegate onBeginupdateCmsSpotDataDelegate;
        
        private BeginOperationDelegate onBeginupdateDensityAdjustProfileDelegate;
        
        private BeginOperationDelegate onBeginupdateDeviceLinkProfileDelegate;
        
        private BeginOperationDelegate onBeginupdateFontListDelegate;
        
        private BeginOperationDelegate onBeginupdateJobTagDelegate;
        
        private BeginOperationDelegate onBeginupdateOutputProfileDelegate;
        
        private BeginOperationDelegate onBeginupdatePaletteDataDelegate;
        
        private BeginOperationDelegate onBeginupdateRGBInputProfileDelegate;
        
        private BeginOperationDelegate onBeginupdateTagDelegate;
        
        private BeginOperationDelegate onBeginupdateUserTrcProfileDelegate;
        
        private BeginOperationDelegate onBeginuploadJobFileDelegate;
        
        private BeginOperationDelegate onBeginuploadJobFileV167Delegate;
        
        private BeginOperationDelegate onBeginwaitCopyJobDelegate;
        
        private BeginOperationDelegate onBeginwakeupPrinterDelegate;
        
        /// <summary>
        /// Last onBegin field; the next field, onCancelCreateJobResourceCompletedDelegate, follows
        /// it because 'C' (67) is above the 'B' (66) of onBegin.
        /// </summary>
        private BeginOperationDelegate onBeginwriteClientLogDelegate;
        
        /// <summary>
        /// SendOrPostCallback is the delegate type that SynchronizationContext.Send and Post
        /// accept; it takes one object and returns nothing, so all data reaching a completion
        /// callback has to travel in that single argument. These completion fields lack the Begin
        /// or End word, which is why this short capitalised run sorts between the onBegin and onEnd
        /// runs.
        /// </summary>
        private System.Threading.SendOrPostCallback onCancelCreateJobResourceCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onCheckDBCSLeadByteExCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onCopyPrintResourceProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onDeletePrintResourceProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onEditJobResourceListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onEditJobResourceSetCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onEditPaperSizeListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onEditResourceSetCompletedDelegate;
        
        /// <summary>
        /// The first completion run stops here because onEd and onEn differ at 'd' (100) against
        /// 'n' (110); the remaining capitalised completion fields resume after the last onEnd
        /// field, at onExportPrintResourceProfileCompletedDelegate.
        /// </summary>
        private System.Threading.SendOrPostCallback onEditStkCfResourceListCompletedDelegate;
        
        /// <summary>
        /// EndOperationDelegate fields use End where the onBegin fields use Begin, so
        /// onBeginCancelCreateJobResourceDelegate and this field belong to the same operation; the
        /// run repeats the capitalised-then-lowercase split of the onBegin fields.
        /// </summary>
        private EndOperationDelegate onEndCancelCreateJobResourceDelegate;
        
        private EndOperationDelegate onEndCheckDBCSLeadByteExDelegate;
        
        private EndOperationDelegate onEndCopyPrintResourceProfileDelegate;
        
        private EndOperationDelegate onEndDeletePrintResourceProfileDelegate;
        
        private EndOperationDelegate onEndEditJobResourceListDelegate;
        
        private EndOperationDelegate onEndEditJobResourceSetDelegate;
        
        private EndOperationDelegate onEndEditPaperSizeListDelegate;
        
        private EndOperationDelegate onEndEditResourceSetDelegate;
        
        private EndOperationDelegate onEndEditStkCfResourceListDelegate;
        
        private EndOperationDelegate onEndExportPrintResourceProfileDelegate;
        
        private EndOperationDelegate onEndGetCalibrationListDelegate;
        
        private EndOperationDelegate onEndGetDefaultJobResourceListDelegate;
        
        private EndOperationDelegate onEndGetDefaultPrinterResourceListDelegate;
        
        private EndOperationDelegate onEndGetIotCommInfoDelegate;
        
        private EndOperationDelegate onEndGetJobResourceInkListDelegate;
        
        private EndOperationDelegate onEndGetJobResourceJobListDelegate;
        
        private EndOperationDelegate onEndGetJobResourceListDelegate;
        
        private EndOperationDelegate onEndGetJobResourceSetListDelegate;
        
        private EndOperationDelegate onEndGetJobResourceThumbImageCountDelegate;
        
        private EndOperationDelegate onEndGetPaperSizeInfoListDelegate;
        
        private EndOperationDelegate onEndGetPrintMarkPropertyDelegate;
        
        private EndOperationDelegate onEndGetPrinterInfoDelegate;
        
        private EndOperationDelegate onEndGetPrinterMesTonerInfoDelegate;
        
        private EndOperationDelegate onEndGetPrinterResourceListDelegate;
        
        private EndOperationDelegate onEndGetResourceSetListDelegate;
        
        private EndOperationDelegate onEndGetSelectJobResourceListDelegate;
        
        private EndOperationDelegate onEndGetSelectJobResourceSetDelegate;
        
        private EndOperationDelegate onEndGetStkCfResourceListDelegate;
        
        private EndOperationDelegate onEndGetStkResourceListDelegate;
        
        private EndOperationDelegate onEndGetTrayInfoListDelegate;
        
        private EndOperationDelegate onEndJobEstimationExecDelegate;
        
        private EndOperationDelegate onEndJobResourceListCopyDelegate;
        
        private EndOperationDelegate onEndJobResourceListDeleteDelegate;
        
        private EndOperationDelegate onEndJobResourceListExportDelegate;
        
        private EndOperationDelegate onEndJobResourceListImportDelegate;
        
        private EndOperationDelegate onEndJobResourceListMultiCopyDelegate;
        
        private EndOperationDelegate onEndJobResourceListMultiDeleteDelegate;
        
        private EndOperationDelegate onEndJobResourceSetBackupDelegate;
        
        private EndOperationDelegate onEndJobResourceSetCopyDelegate;
        
        private EndOperationDelegate onEndJobResourceSetDeleteDelegate;
        
        private EndOperationDelegate onEndJobResourceSetRestoreDelegate;
        
        private EndOperationDelegate onEndNotifyIotCommASYNCDelegate;
        
        private EndOperationDelegate onEndOperateIotCommDelegate;
        
        private EndOperationDelegate onEndPaperSizeListCopyDelegate;
        
        private EndOperationDelegate onEndPaperSizeListDeleteDelegate;
        
        private EndOperationDelegate onEndPaperSizeListExportDelegate;
        
        private EndOperationDelegate onEndPaperSizeListImportDelegate;
        
        private EndOperationDelegate onEndPaperSizeListMultiCopyDelegate;
        
        private EndOperationDelegate onEndPaperSizeListMultiDeleteDelegate;
        
        private EndOperationDelegate onEndPaperSizeMoveFileDelegate;
        
        private EndOperationDelegate onEndReleaseTrayInfoDelegate;
        
        private EndOperationDelegate onEndResourceSetDeleteDelegate;
        
        private EndOperationDelegate onEndSetIotCommInfoDelegate;
        
        private EndOperationDelegate onEndSetJobResourceListDelegate;
        
        private EndOperationDelegate onEndSetJobResourceSetDelegate;
        
        private EndOperationDelegate onEndSetMultiPaperSizeListDelegate;
        
        private EndOperationDelegate onEndSetPaperSizeListDelegate;
        
        private EndOperationDelegate onEndSetResourceSetDelegate;
        
        private EndOperationDelegate onEndSetStkCfResourceListDelegate;
        
        private EndOperationDelegate onEndSetStkResourceListDelegate;
        
        private EndOperationDelegate onEndSetTrayInfoListDelegate;
        
        /// <summary>
        /// onEndStartPrintDelegate belongs to the capitalised StartPrint, not to any lowercase
        /// print operation.
        /// </summary>
        private EndOperationDelegate onEndStartPrintDelegate;
        
        private EndOperationDelegate onEndStkCfResourceListCopyDelegate;
        
        private EndOperationDelegate onEndStkCfResourceListDeleteDelegate;
        
        private EndOperationDelegate onEndStkCfResourceListExportDelegate;
        
        private EndOperationDelegate onEndStkCfResourceListImportDelegate;
        
        /// <summary>
        /// Last capitalised onEnd field; onEndaddBuildJobMemberDelegate follows because 'U' (85) is
        /// below 'a' (97).
        /// </summary>
        private EndOperationDelegate onEndUpdatePrintResourceProfileDelegate;
        
        /// <summary>
        /// Starts the lowercase run of onEnd fields, ordered the same way as the lowercase onBegin
        /// run.
        /// </summary>
        private EndOperationDelegate onEndaddBuildJobMemberDelegate;
        
        private EndOperationDelegate onEndaddConsoleLogDelegate;
        
        private EndOperationDelegate onEndaddFontDiskDelegate;
        
        private EndOperationDelegate onEndaddFtpServerDelegate;
        
        private EndOperationDelegate onEndaddIpdsSettingsInfoDelegate;
        
        private EndOperationDelegate onEndaddJobTagDelegate;
        
        private EndOperationDelegate onEndaddMailAddressDelegate;
        
        private EndOperationDelegate onEndaddMailGroupDelegate;
        
        private EndOperationDelegate onEndaddPatliteDelegate;
        
        private EndOperationDelegate onEndaddUserDelegate;
        
        private EndOperationDelegate onEndaddWinShareFolderDelegate;
        
        private EndOperationDelegate onEndadjustDeviceLinkProfileByCMYKDelegate;
        
        private EndOperationDelegate onEndadjustDeviceLinkProfileByGridDelegate;
        
        private EndOperationDelegate onEndassignCalibToStockDelegate;
        
        private EndOperationDelegate onEndassignCalibToTrayDelegate;
        
        private EndOperationDelegate onEndassignTemplateQueuesDelegate;
        
        private EndOperationDelegate onEndautoLogonDelegate;
        
        private EndOperationDelegate onEndcalcInputOutputCMYKDelegate;
        
        private EndOperationDelegate onEndcalcOutputCMYKDelegate;
        
        private EndOperationDelegate onEndcalcUICalibLutPreCheckDelegate;
        
        private EndOperationDelegate onEndcalcUIScanAdjustParamDelegate;
        
        private EndOperationDelegate onEndcalcUIScannerAdjustParamDelegate;
        
        private EndOperationDelegate onEndcalibACQSPrintChartStartDelegate;
        
        private EndOperationDelegate onEndcalibFWAPrintChartStartDelegate;
        
        private EndOperationDelegate onEndcalibPlatenPrintChartStartDelegate;
        
        private EndOperationDelegate onEndcalibPrintChartStartDelegate;
        
        private EndOperationDelegate onEndcalibSaveLutFileDelegate;
        
        private EndOperationDelegate onEndcalibSaveTargetFileDelegate;
        
        private EndOperationDelegate onEndcalibStartCalcDelegate;
        
        private EndOperationDelegate onEndcalibrationCheckPrintDelegate;
        
        private EndOperationDelegate onEndcanAddBuildJobMemberDelegate;
        
        private EndOperationDelegate onEndcanCopyBuildJobMemberDelegate;
        
        private EndOperationDelegate onEndcanCreateBuildJobDelegate;
        
        private EndOperationDelegate onEndcanMoveBuildJobMemberDelegate;
        
        private EndOperationDelegate onEndcancelAdjustCMYKTargetDelegate;
        
        private EndOperationDelegate onEndcancelBackupDelegate;
        
        private EndOperationDelegate onEndcancelCalibACQSDelegate;
        
        private EndOperationDelegate onEndcancelCalibILSDelegate;
        
        private EndOperationDelegate onEndcancelCalibPlatenDelegate;
        
        private EndOperationDelegate onEndcancelCollectJobInkEstimationDelegate;
        
        private EndOperationDelegate onEndcancelCreateOutputProfileDelegate;
        
        private EndOperationDelegate onEndcancelCreateThumbnailImageDelegate;
        
        private EndOperationDelegate onEndcancelJobDelegate;
        
        private EndOperationDelegate onEndcancelJobLoadDelegate;
        
        private EndOperationDelegate onEndcancelJobSaveDelegate;
        
        private EndOperationDelegate onEndcancelMakeCMYKDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEndcancelMakeFormThumbnailDelegate;
        
        private EndOperationDelegate onEndcancelPrintCalibChartDelegate;
        
        private EndOperationDelegate onEndcancelPrintJobDelegate;
        
        private EndOperationDelegate onEndcancelPrinterDelegate;
        
        private EndOperationDelegate onEndcancelRestoreDelegate;
        
        private EndOperationDelegate onEndcancelSaveErrorInfoDelegate;
        
        private EndOperationDelegate onEndcancelSaveJobAnalysisDataDelegate;
        
        private EndOperationDelegate onEndchangeFontDiskDelegate;
        
        private EndOperationDelegate onEndchangeUnitConfigDelegate;
        
        private EndOperationDelegate onEndchangeUserPasswordDelegate;
        
        private EndOperationDelegate onEndcheckRscPasswordDelegate;
        
        private EndOperationDelegate onEndcheckSelectedFileTypeDelegate;
        
        private EndOperationDelegate onEndclearImpositionSpecialPageSettingDelegate;
        
        private EndOperationDelegate onEndcollectJobInkEstimationDelegate;
        
        private EndOperationDelegate onEndcollectPageInfoDelegate;
        
        private EndOperationDelegate onEndcollectUnitConfigDelegate;
        
        private EndOperationDelegate onEndcompositeUserAdjustmentCurveDelegate;
        
        private EndOperationDelegate onEndconfirmJobHistoryPasswordDelegate;
        
        private EndOperationDelegate onEndconfirmJobPasswordDelegate;
        
        private EndOperationDelegate onEndconfirmPrintCalibStartDelegate;
        
        private EndOperationDelegate onEndconnectNetworkFolderDelegate;
        
        private EndOperationDelegate onEndcontinueBackupDelegate;
        
        private EndOperationDelegate onEndcontinueRestoreDelegate;
        
        private EndOperationDelegate onEndcopyBuildJobMemberDelegate;
        
        private EndOperationDelegate onEndcopyColorSubstDataDelegate;
        
        private EndOperationDelegate onEndcopyDensityAdjustProfileDelegate;
        
        private EndOperationDelegate onEndcopyDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEndcopyFeatureCategoryDelegate;
        
        private EndOperationDelegate onEndcopyJobDelegate;
        
        private EndOperationDelegate onEndcopySpecialPagesDelegate;
        
        private EndOperationDelegate onEndcopySpotColorUserTintDelegate;
        
        private EndOperationDelegate onEndcopyTemplateDelegate;
        
        private EndOperationDelegate onEndcopyUserTrcProfileDelegate;
        
        private EndOperationDelegate onEndcreateAdjustCMYKTargetDelegate;
        
        private EndOperationDelegate onEndcreateBuildJobDelegate;
        
        private EndOperationDelegate onEndcreateCMYKDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEndcreateCmsSpotDataDelegate;
        
        private EndOperationDelegate onEndcreateColorSubstDataDelegate;
        
        private EndOperationDelegate onEndcreateOutputProfileDelegate;
        
        private EndOperationDelegate onEndcreatePaletteDataDelegate;
        
        private EndOperationDelegate onEndcreateRipDataDelegate;
        
        private EndOperationDelegate onEndcreateRivRipDataDelegate;
        
        private EndOperationDelegate onEndcreateSpotColorUserTintDelegate;
        
        private EndOperationDelegate onEndcreateThumbnailImageDelegate;
        
        private EndOperationDelegate onEnddelCalScannerAdjustDelegate;
        
        private EndOperationDelegate onEnddelCalibLutInfoDelegate;
        
        private EndOperationDelegate onEnddelUICalibLutFileDelegate;
        
        private EndOperationDelegate onEnddelUICalibScanAdjustFileDelegate;
        
        private EndOperationDelegate onEnddelUICalibTargetFileDelegate;
        
        private EndOperationDelegate onEnddeleteAllPlatformResponseInfoDelegate;
        
        private EndOperationDelegate onEnddeleteBuildJobMemberDelegate;
        
        private EndOperationDelegate onEnddeleteCMYKInputProfileDelegate;
        
        private EndOperationDelegate onEnddeleteCmsSpotDataDelegate;
        
        private EndOperationDelegate onEnddeleteColorSubstDataDelegate;
        
        private EndOperationDelegate onEnddeleteDensityAdjustProfileDelegate;
        
        private EndOperationDelegate onEnddeleteDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEnddeleteFeatureCategoryDelegate;
        
        private EndOperationDelegate onEnddeleteFontDiskDelegate;
        
        private EndOperationDelegate onEnddeleteFtpServerDelegate;
        
        private EndOperationDelegate onEnddeleteImpositionSpecialPagesDelegate;
        
        private EndOperationDelegate onEnddeleteIpdsSettingsInfoDelegate;
        
        private EndOperationDelegate onEnddeleteJobDelegate;
        
        private EndOperationDelegate onEnddeleteJobOptionDataDelegate;
        
        private EndOperationDelegate onEnddeleteJobTagDelegate;
        
        private EndOperationDelegate onEnddeleteMailAddressDelegate;
        
        private EndOperationDelegate onEnddeleteMailGroupDelegate;
        
        private EndOperationDelegate onEnddeleteOutputProfileDelegate;
        
        private EndOperationDelegate onEnddeletePrintJobDelegate;
        
        private EndOperationDelegate onEnddeleteQueueDelegate;
        
        private EndOperationDelegate onEnddeleteRGBInputProfileDelegate;
        
        private EndOperationDelegate onEnddeleteReceiveMailDelegate;
        
        private EndOperationDelegate onEnddeleteRipDataDelegate;
        
        private EndOperationDelegate onEnddeleteSendMailDelegate;
        
        private EndOperationDelegate onEnddeleteSingleCMYKInputProfileDelegate;
        
        private EndOperationDelegate onEnddeleteSingleDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEnddeleteSingleOutputProfileDelegate;
        
        private EndOperationDelegate onEnddeleteSingleRgbInputProfileDelegate;
        
        private EndOperationDelegate onEnddeleteSpotColorUserTintDelegate;
        
        private EndOperationDelegate onEnddeleteTemplatesDelegate;
        
        private EndOperationDelegate onEnddeleteUserTrcProfileDelegate;
        
        private EndOperationDelegate onEnddeleteWinShareFolderDelegate;
        
        private EndOperationDelegate onEnddischargeDelegate;
        
        private EndOperationDelegate onEnddisconnectNetworkFolderDelegate;
        
        private EndOperationDelegate onEnddummyEnumFuncDelegate;
        
        private EndOperationDelegate onEndechoArrayDelegate;
        
        private EndOperationDelegate onEndechoDictDelegate;
        
        private EndOperationDelegate onEndeditConsumeExchangedCommentDelegate;
        
        private EndOperationDelegate onEndeditDeviceLinkProfilePropertyDelegate;
        
        private EndOperationDelegate onEndeditFeatureCategoryDelegate;
        
        private EndOperationDelegate onEndeditFtpServerDelegate;
        
        private EndOperationDelegate onEndeditIpdsSettingsInfoDelegate;
        
        private EndOperationDelegate onEndeditMailAddressDelegate;
        
        private EndOperationDelegate onEndeditMailGroupDelegate;
        
        private EndOperationDelegate onEndeditOutputPropertiesDelegate;
        
        private EndOperationDelegate onEndeditPatliteDelegate;
        
        private EndOperationDelegate onEndeditUserDelegate;
        
        private EndOperationDelegate onEndeditWinShareFolderDelegate;
        
        private EndOperationDelegate onEndejectPrinterDelegate;
        
        /// <summary>
        /// Field for the end step of the operation endBackup, hence the doubled End; the first End
        /// marks the step and the second belongs to the name.
        /// </summary>
        private EndOperationDelegate onEndendBackupDelegate;
        
        private EndOperationDelegate onEndendCalibACQSDelegate;
        
        private EndOperationDelegate onEndendCalibILSDelegate;
        
        private EndOperationDelegate onEndendCalibPlatenDelegate;
        
        /// <summary>
        /// Like onEndendBackupDelegate, the second end here is the start of the operation name
        /// endModifierDeviceLinkProfile.
        /// </summary>
        private EndOperationDelegate onEndendModifierDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEndendPageInfoDelegate;
        
        private EndOperationDelegate onEndendRestoreDelegate;
        
        private EndOperationDelegate onEndexitImposerDelegate;
        
        private EndOperationDelegate onEndexitUIDelegate;
        
        private EndOperationDelegate onEndexportCalibTagetDelegate;
        
        private EndOperationDelegate onEndexportColorSubstProfileDelegate;
        
        private EndOperationDelegate onEndexportDensityAdjustProfileDelegate;
        
        private EndOperationDelegate onEndexportFilesDelegate;
        
        private EndOperationDelegate onEndexportOutputProfileDelegate;
        
        private EndOperationDelegate onEndexportTemplateDelegate;
        
        private EndOperationDelegate onEndexportUserTrcProfileDelegate;
        
        private EndOperationDelegate onEndfaultJobRecoveryDelegate;
        
        private EndOperationDelegate onEndforcePrintDelegate;
        
        private EndOperationDelegate onEndgetAddressBookItemListDelegate;
        
        private EndOperationDelegate onEndgetAdjustNumOfPrtCheckDelegate;
        
        private EndOperationDelegate onEndgetAllPlatformInfoDelegate;
        
        private EndOperationDelegate onEndgetAppleTalkSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetAssignedQueueListDelegate;
        
        private EndOperationDelegate onEndgetAuthenticationInfoDelegate;
        
        private EndOperationDelegate onEndgetAuthentificationModeDelegate;
        
        private EndOperationDelegate onEndgetBlankSheetInsertAndEditDataDelegate;
        
        private EndOperationDelegate onEndgetBonjourSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetBuildJobDelegate;
        
        private EndOperationDelegate onEndgetBuildJobPrintDataDelegate;
        
        private EndOperationDelegate onEndgetBuildMemberListInfoDelegate;
        
        private EndOperationDelegate onEndgetCMSChartFileNameDelegate;
        
        private EndOperationDelegate onEndgetCMYKDLPDataFormatDelegate;
        
        private EndOperationDelegate onEndgetCMYKInputMesPatternListDelegate;
        
        private EndOperationDelegate onEndgetCMYKInputProfileAttributeDelegate;
        
        private EndOperationDelegate onEndgetCMYKInputProfileListDelegate;
        
        private EndOperationDelegate onEndgetCMYKInputProfilePathDelegate;
        
        private EndOperationDelegate onEndgetCMYKInputPropertiesDelegate;
        
        private EndOperationDelegate onEndgetCalScanAdjustListDelegate;
        
        private EndOperationDelegate onEndgetCalScannerAdjustListDelegate;
        
        private EndOperationDelegate onEndgetCalTargetAttributeDelegate;
        
        private EndOperationDelegate onEndgetCalTargetListDelegate;
        
        private EndOperationDelegate onEndgetCalibFileListDelegate;
        
        private EndOperationDelegate onEndgetCalibInitDataDelegate;
        
        private EndOperationDelegate onEndgetCalibScanAttributeDelegate;
        
        private EndOperationDelegate onEndgetCalibScannerAttributeDelegate;
        
        private EndOperationDelegate onEndgetClientListIPDSDelegate;
        
        private EndOperationDelegate onEndgetCmsSpotGetAllListDataDelegate;
        
        private EndOperationDelegate onEndgetCmsSpotSingleDataDelegate;
        
        private EndOperationDelegate onEndgetColorSubstListDataDelegate;
        
        private EndOperationDelegate onEndgetColorSubstLoadDataDelegate;
        
        private EndOperationDelegate onEndgetComLogsSettingDelegate;
        
        private EndOperationDelegate onEndgetConsumeExchangedHistoryDelegate;
        
        private EndOperationDelegate onEndgetContextHelpAvailableDelegate;
        
        private EndOperationDelegate onEndgetCreateThumbnailImageSettingsDelegate;
        
        private EndOperationDelegate onEndgetCreatedThumbnailImagePageDelegate;
        
        private EndOperationDelegate onEndgetCreationSettingInfoDelegate;
        
        private EndOperationDelegate onEndgetDefaultInfoDelegate;
        
        private EndOperationDelegate onEndgetDefaultInkEstimationSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetDefaultJobLogSettingInfoDelegate;
        
        private EndOperationDelegate onEndgetDefaultJobSettingInfoDelegate;
        
        private EndOperationDelegate onEndgetDefaultPrinterPreferenceInfoDelegate;
        
        private EndOperationDelegate onEndgetDefaultReceiveMailInfoDelegate;
        
        private EndOperationDelegate onEndgetDefaultScanSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetDefaultScreenSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetDefaultSendMailInfoDelegate;
        
        private EndOperationDelegate onEndgetDeltaEDelegate;
        
        private EndOperationDelegate onEndgetDensityAdjustProfileDelegate;
        
        private EndOperationDelegate onEndgetDensityAdjustProfileListDelegate;
        
        private EndOperationDelegate onEndgetDestinationListDelegate;
        
        private EndOperationDelegate onEndgetDetectingDischargeDelegate;
        
        private EndOperationDelegate onEndgetDeviceInfoDelegate;
        
        private EndOperationDelegate onEndgetDeviceLinkFileListDelegate;
        
        private EndOperationDelegate onEndgetDeviceLinkProfileAttributeDelegate;
        
        private EndOperationDelegate onEndgetDeviceLinkProfileDefaultDataDelegate;
        
        /// <summary>
        /// As in the onBegin run, the DefaultData field sits just above this one, because 'f' (102)
        /// of Default is below 'l' (108) of Delegate.
        /// </summary>
        private EndOperationDelegate onEndgetDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEndgetDeviceLinkProfileInitDataDelegate;
        
        private EndOperationDelegate onEndgetDfeNetworkSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetDfeSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetDirDelegate;
        
        private EndOperationDelegate onEndgetDiskUsageInfoDelegate;
        
        private EndOperationDelegate onEndgetDustboxInfoListDelegate;
        
        private EndOperationDelegate onEndgetExistThumbnailImagePageDelegate;
        
        private EndOperationDelegate onEndgetExistingConsoleLogEventsDelegate;
        
        private EndOperationDelegate onEndgetFeatureCategoryDelegate;
        
        private EndOperationDelegate onEndgetFeatureSelectionDelegate;
        
        private EndOperationDelegate onEndgetFeedBackInfoDataDelegate;
        
        private EndOperationDelegate onEndgetFeedBackProfileListDelegate;
        
        private EndOperationDelegate onEndgetFeederInfoListDelegate;
        
        private EndOperationDelegate onEndgetFileListDelegate;
        
        private EndOperationDelegate onEndgetFileListV167Delegate;
        
        private EndOperationDelegate onEndgetFinishedSizeDelegate;
        
        private EndOperationDelegate onEndgetFolderListDelegate;
        
        private EndOperationDelegate onEndgetFolderListV167Delegate;
        
        private EndOperationDelegate onEndgetFontDiskListDelegate;
        
        private EndOperationDelegate onEndgetFontDownloadModeDelegate;
        
        private EndOperationDelegate onEndgetFontListDelegate;
        
        private EndOperationDelegate onEndgetFormThumbnailInfoDelegate;
        
        private EndOperationDelegate onEndgetFtpSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetFuserStatusDelegate;
        
        private EndOperationDelegate onEndgetGatewayStatusDelegate;
        
        private EndOperationDelegate onEndgetGroupListDelegate;
        
        private EndOperationDelegate onEndgetHaveSheetBreakPageDelegate;
        
        private EndOperationDelegate onEndgetHaveThumbnailInfoDelegate;
        
        private EndOperationDelegate onEndgetHostIDDelegate;
        
        private EndOperationDelegate onEndgetImageDecodePixelSizeDelegate;
        
        private EndOperationDelegate onEndgetImpositionDefaultJobPropsDelegate;
        
        private EndOperationDelegate onEndgetImpositionLayoutDelegate;
        
        private EndOperationDelegate onEndgetImpositionSheetLayoutDelegate;
        
        private EndOperationDelegate onEndgetImpositionSpecialPageListDelegate;
        
        private EndOperationDelegate onEndgetImpositionSpecialPagesDelegate;
        
        private EndOperationDelegate onEndgetImpositionTemplateJobIdDelegate;
        
        private EndOperationDelegate onEndgetInkEstimationJobInfoDelegate;
        
        private EndOperationDelegate onEndgetInkEstimationSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetInkUsageInfoListDelegate;
        
        private EndOperationDelegate onEndgetIotTrcModeDelegate;
        
        private EndOperationDelegate onEndgetIpdsSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetIppSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetJdfJobInfoDelegate;
        
        private EndOperationDelegate onEndgetJdfNetworkSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetJobBasicInfoDelegate;
        
        private EndOperationDelegate onEndgetJobConfirmSettingDelegate;
        
        private EndOperationDelegate onEndgetJobCountDelegate;
        
        private EndOperationDelegate onEndgetJobErrorInfoDelegate;
        
        private EndOperationDelegate onEndgetJobErrorInfoExDelegate;
        
        private EndOperationDelegate onEndgetJobHistoryDelegate;
        
        private EndOperationDelegate onEndgetJobHistoryPropsDelegate;
        
        private EndOperationDelegate onEndgetJobListDelegate;
        
        private EndOperationDelegate onEndgetJobListDragDropSettingDelegate;
        
        private EndOperationDelegate onEndgetJobLogSettingInfoDelegate;
        
        private EndOperationDelegate onEndgetJobPropatyInfoDelegate;
        
        private EndOperationDelegate onEndgetJobPropsDelegate;
        
        private EndOperationDelegate onEndgetJobSettingInfoDelegate;
        
        private EndOperationDelegate onEndgetJobTagListDelegate;
        
        private EndOperationDelegate onEndgetJobTagListWithColorDelegate;
        
        private EndOperationDelegate onEndgetJobThumbImageCountDelegate;
        
        private EndOperationDelegate onEndgetLargePreviewInfoDelegate;
        
        private EndOperationDelegate onEndgetLayoutPropsDataDelegate;
        
        private EndOperationDelegate onEndgetLicenseFileListDelegate;
        
        private EndOperationDelegate onEndgetLogonModeSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetLprSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetMailServerInfoDelegate;
        
        private EndOperationDelegate onEndgetMessageSettingListDelegate;
        
        private EndOperationDelegate onEndgetMountDestListDelegate;
        
        private EndOperationDelegate onEndgetMsgLogDelegate;
        
        private EndOperationDelegate onEndgetMultiJobProcessModeDelegate;
        
        private EndOperationDelegate onEndgetMySettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetNetworkFolderListDelegate;
        
        private EndOperationDelegate onEndgetNextEventsDelegate;
        
        private EndOperationDelegate onEndgetNextRemoteStatusEventsDelegate;
        
        private EndOperationDelegate onEndgetNoFontDiskDriveListDelegate;
        
        private EndOperationDelegate onEndgetNotifyCalibrationMasterDelegate;
        
        private EndOperationDelegate onEndgetOptionListDelegate;
        
        private EndOperationDelegate onEndgetOutputProfCreationParamDelegate;
        
        private EndOperationDelegate onEndgetOutputProfileAttributeDelegate;
        
        private EndOperationDelegate onEndgetOutputProfileListDelegate;
        
        private EndOperationDelegate onEndgetOutputProfilePCFPathDelegate;
        
        private EndOperationDelegate onEndgetOutputProfilePathDelegate;
        
        private EndOperationDelegate onEndgetOutputPropertiesDelegate;
        
        private EndOperationDelegate onEndgetPSPreflightReportDelegate;
        
        private EndOperationDelegate onEndgetPackageListDelegate;
        
        private EndOperationDelegate onEndgetPageTrcExistDelegate;
        
        private EndOperationDelegate onEndgetPatliteListDelegate;
        
        private EndOperationDelegate onEndgetPlatformInfoDelegate;
        
        private EndOperationDelegate onEndgetPrePostDeviceListDelegate;
        
        private EndOperationDelegate onEndgetPrintCalibChartInfoDelegate;
        
        private EndOperationDelegate onEndgetPrintProfileDataDelegate;
        
        private EndOperationDelegate onEndgetPrinterAddressInfoDelegate;
        
        private EndOperationDelegate onEndgetPrinterPreferenceInfoDelegate;
        
        private EndOperationDelegate onEndgetPrinterStatusDelegate;
        
        private EndOperationDelegate onEndgetProfilePathInfoDelegate;
        
        private EndOperationDelegate onEndgetQueueListDelegate;
        
        private EndOperationDelegate onEndgetQueuePropsDelegate;
        
        private EndOperationDelegate onEndgetRGBInputProfileAttributeDelegate;
        
        private EndOperationDelegate onEndgetRGBInputProfileListDelegate;
        
        private EndOperationDelegate onEndgetRGBInputPropertiesDelegate;
        
        private EndOperationDelegate onEndgetReadTintCurveListDelegate;
        
        private EndOperationDelegate onEndgetReceiveLogsDelegate;
        
        private EndOperationDelegate onEndgetReceiveMailInfoDelegate;
        
        private EndOperationDelegate onEndgetReceiveMailListDelegate;
        
        private EndOperationDelegate onEndgetReceiveMailPropsDelegate;
        
        private EndOperationDelegate onEndgetRemotePlatformInfoDelegate;
        
        private EndOperationDelegate onEndgetReplyMessageListDelegate;
        
        private EndOperationDelegate onEndgetResourcePrintOptionDelegate;
        
        private EndOperationDelegate onEndgetRestoreFilesDelegate;
        
        private EndOperationDelegate onEndgetRivOutputPageNumberDelegate;
        
        private EndOperationDelegate onEndgetRootFolderListDelegate;
        
        private EndOperationDelegate onEndgetScanSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetScreenSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetSelectUserAdjustmentCurveDelegate;
        
        private EndOperationDelegate onEndgetSelectedCategoryDelegate;
        
        private EndOperationDelegate onEndgetSendLogsDelegate;
        
        private EndOperationDelegate onEndgetSendMailInfoDelegate;
        
        private EndOperationDelegate onEndgetSendMailListDelegate;
        
        private EndOperationDelegate onEndgetServerCommunicationSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetShipCheckModeDelegate;
        
        private EndOperationDelegate onEndgetSnmpSettingsInfoDelegate;
        
        private EndOperationDelegate onEndgetSpecialPagesPropsDelegate;
        
        private EndOperationDelegate onEndgetSpecialPagesPropsForTemplateDelegate;
        
        private EndOperationDelegate onEndgetSpotColorAllInfoListDataDelegate;
        
        private EndOperationDelegate onEndgetSpotColorListDelegate;
        
        private EndOperationDelegate onEndgetSpotColorUserTintListDataDelegate;
        
        private EndOperationDelegate onEndgetStackerInfoListDelegate;
        
        private EndOperationDelegate onEndgetStatusThumbImageCountDelegate;
        
        private EndOperationDelegate onEndgetStockCalibInfoDelegate;
        
        private EndOperationDelegate onEndgetTemplateJobPropsDelegate;
        
        private EndOperationDelegate onEndgetTemplateListDelegate;
        
        private EndOperationDelegate onEndgetTemplateOptionsDelegate;
        
        private EndOperationDelegate onEndgetThumbnailEditPropDataDelegate;
        
        private EndOperationDelegate onEndgetTransferLogsDelegate;
        
        private EndOperationDelegate onEndgetTraySettingInitDataDelegate;
        
        private EndOperationDelegate onEndgetTrcFileDelegate;
        
        private EndOperationDelegate onEndgetTwoColorPressSimulationSpotDelegate;
        
        private EndOperationDelegate onEndgetUICalibLutInfoDelegate;
        
        private EndOperationDelegate onEndgetUICalibScanAdjustFileListDelegate;
        
        private EndOperationDelegate onEndgetUIChartTypeDelegate;
        
        private EndOperationDelegate onEndgetUnitSearchHostListDelegate;
        
        private EndOperationDelegate onEndgetUserDefinitionSizeDelegate;
        
        private EndOperationDelegate onEndgetUserInfoDelegate;
        
        private EndOperationDelegate onEndgetUserListDelegate;
        
        private EndOperationDelegate onEndgetUserTrcProfileDelegate;
        
        private EndOperationDelegate onEndgetUserTrcProfileListDelegate;
        
        private EndOperationDelegate onEndgetVersionInfoDelegate;
        
        private EndOperationDelegate onEndgetWasteBottleAndDrumInfoListDelegate;
        
        private EndOperationDelegate onEndgetWorkingFolderSettingsInfoDelegate;
        
        private EndOperationDelegate onEndimportCMYKInputICCProfileDelegate;
        
        private EndOperationDelegate onEndimportCMYKInputMesProfileDelegate;
        
        private EndOperationDelegate onEndimportCalibTagetDelegate;
        
        private EndOperationDelegate onEndimportColorSubstProfileDelegate;
        
        private EndOperationDelegate onEndimportDensityAdjustProfileDelegate;
        
        private EndOperationDelegate onEndimportDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEndimportOutputICCProfileDelegate;
        
        private EndOperationDelegate onEndimportPrintResourceProfileDelegate;
        
        private EndOperationDelegate onEndimportRGBInputProfileDelegate;
        
        private EndOperationDelegate onEndimportTemplateDelegate;
        
        private EndOperationDelegate onEndimportUserTrcProfileDelegate;
        
        private EndOperationDelegate onEndinstallFromDirectInputDelegate;
        
        private EndOperationDelegate onEndinstallFromFileDelegate;
        
        private EndOperationDelegate onEndisAvailableRippedDataDelegate;
        
        private EndOperationDelegate onEndisReadyGetLayoutDelegate;
        
        private EndOperationDelegate onEndloadJobFileDelegate;
        
        private EndOperationDelegate onEndloadJobFileV166Delegate;
        
        private EndOperationDelegate onEndloadJobFileV167Delegate;
        
        private EndOperationDelegate onEndloadJobHistorySettingDelegate;
        
        private EndOperationDelegate onEndlockJobDelegate;
        
        private EndOperationDelegate onEndlockMultiJobsDelegate;
        
        private EndOperationDelegate onEndlogoffDelegate;
        
        private EndOperationDelegate onEndlogonDelegate;
        
        private EndOperationDelegate onEndlowerJobPriorityDelegate;
        
        private EndOperationDelegate onEndmakeCMYKDeviceLinkProfileFBDelegate;
        
        private EndOperationDelegate onEndmakeCMYKDeviceLinkProfileFBDifferenceDelegate;
        
        private EndOperationDelegate onEndmakeCMYKDeviceLinkProfileFBEndDelegate;
        
        private EndOperationDelegate onEndmakeFormThumbnailDelegate;
        
        private EndOperationDelegate onEndmakePSPreflightDelegate;
        
        private EndOperationDelegate onEndmountDestinationDelegate;
        
        private EndOperationDelegate onEndmoveBuildJobMemberDelegate;
        
        /// <summary>
        /// Field for the end step of moveCompletedJobToHeldList; the Completed inside it is part of
        /// the operation name.
        /// </summary>
        private EndOperationDelegate onEndmoveCompletedJobToHeldListDelegate;
        
        private EndOperationDelegate onEndnotifyJobErrorRequestDelegate;
        
        private EndOperationDelegate onEndpausePrinterDelegate;
        
        private EndOperationDelegate onEndprintComLogsDelegate;
        
        /// <summary>
        /// End-step field of the plain print operation; it sits between the printComLogs and
        /// printDeviceLinkChart fields by the same comparison as in the onBegin run.
        /// </summary>
        private EndOperationDelegate onEndprintDelegate;
        
        private EndOperationDelegate onEndprintDeviceLinkChartDelegate;
        
        private EndOperationDelegate onEndprintFontListDelegate;
        
        private EndOperationDelegate onEndprintJobDelegate;
        
        private EndOperationDelegate onEndprintJobHistoryDelegate;
        
        private EndOperationDelegate onEndprintOutputProfileChartDelegate;
        
        private EndOperationDelegate onEndprintPSPreflightDelegate;
        
        private EndOperationDelegate onEndprintStartupPageDelegate;
        
        private EndOperationDelegate onEndpromoteJobDelegate;
        
        private EndOperationDelegate onEndproofPrintDelegate;
        
        private EndOperationDelegate onEndqueueAcceptJobsDelegate;
        
        private EndOperationDelegate onEndqueueProcessJobsDelegate;
        
        private EndOperationDelegate onEndraiseJobPriorityDelegate;
        
        private EndOperationDelegate onEndreadColorimetryInfoDelegate;
        
        private EndOperationDelegate onEndreadyPrintDelegate;
        
        private EndOperationDelegate onEndreadyRivPrintDelegate;
        
        private EndOperationDelegate onEndreceiveMailDelegate;
        
        private EndOperationDelegate onEndredoDeviceLinkProfileModifiedDelegate;
        
        private EndOperationDelegate onEndregistPreflightSpotColorDelegate;
        
        private EndOperationDelegate onEndreleaseJobDelegate;
        
        private EndOperationDelegate onEndreleaseNotifyIotCommASYNCDelegate;
        
        private EndOperationDelegate onEndreleaseSendMailDelegate;
        
        private EndOperationDelegate onEndreloadDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEndremoveCollectJobInkEstimationImageDelegate;
        
        private EndOperationDelegate onEndremoveFilesDelegate;
        
        private EndOperationDelegate onEndremoveForceDelegate;
        
        private EndOperationDelegate onEndremovePatliteDelegate;
        
        private EndOperationDelegate onEndremoveSheetBreakPageDelegate;
        
        private EndOperationDelegate onEndremoveTempFolderDelegate;
        
        private EndOperationDelegate onEndremoveUnitSearchHostDelegate;
        
        private EndOperationDelegate onEndremoveUserDelegate;
        
        private EndOperationDelegate onEndremoveUserGroupDelegate;
        
        private EndOperationDelegate onEndrenameCalTargetDelegate;
        
        private EndOperationDelegate onEndrequestErrorListDelegate;
        
        private EndOperationDelegate onEndresetAllErrorDelegate;
        
        private EndOperationDelegate onEndresetDeviceErrorDelegate;
        
        private EndOperationDelegate onEndresetJobIDDelegate;
        
        private EndOperationDelegate onEndresetPageOrderDelegate;
        
        private EndOperationDelegate onEndresetPrinterDelegate;
        
        private EndOperationDelegate onEndresetTaskErrorDelegate;
        
        private EndOperationDelegate onEndrestartJobDelegate;
        
        private EndOperationDelegate onEndrestartServerDelegate;
        
        private EndOperationDelegate onEndrestartServiceDelegate;
        
        private EndOperationDelegate onEndrestoreAddressBookDelegate;
        
        private EndOperationDelegate onEndrestoreCalibLutFileDelegate;
        
        private EndOperationDelegate onEndrestoreCmsSpotDataDelegate;
        
        private EndOperationDelegate onEndresumeIotJobProcessingDelegate;
        
        private EndOperationDelegate onEndresumeJobProcessingDelegate;
        
        private EndOperationDelegate onEndresumePrinterDelegate;
        
        /// <summary>
        /// End-step field of rivBeginPageInfo; its name holds both End and Begin, and only the End
        /// right after on marks the step.
        /// </summary>
        private EndOperationDelegate onEndrivBeginPageInfoDelegate;
        
        private EndOperationDelegate onEndrivCancelPrintJobDelegate;
        
        private EndOperationDelegate onEndrivDeletePrintJobDelegate;
        
        private EndOperationDelegate onEndrivGetProfilePathInfoDelegate;
        
        private EndOperationDelegate onEndrivPrintDelegate;
        
        private EndOperationDelegate onEndrushPrintDelegate;
        
        private EndOperationDelegate onEndsaveAddressBookDelegate;
        
        private EndOperationDelegate onEndsaveCMYKDeviceLinkProfileAsTxtFileDelegate;
        
        private EndOperationDelegate onEndsaveCalibScannerAdjustFileDelegate;
        
        private EndOperationDelegate onEndsaveColorMeasurementUtilityFileDelegate;
        
        private EndOperationDelegate onEndsaveComLogsDelegate;
        
        private EndOperationDelegate onEndsaveConsoleLogDelegate;
        
        private EndOperationDelegate onEndsaveDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEndsaveErrorInfoAutoDelegate;
        
        /// <summary>
        /// The saveErrorInfo end-step fields keep the Auto, plain, Manual order seen in the onBegin
        /// run.
        /// </summary>
        private EndOperationDelegate onEndsaveErrorInfoDelegate;
        
        private EndOperationDelegate onEndsaveErrorInfoManualDelegate;
        
        private EndOperationDelegate onEndsaveFilePreflightDelegate;
        
        private EndOperationDelegate onEndsaveImpositionSpecialPagesDelegate;
        
        private EndOperationDelegate onEndsaveJobAnalysisDataDelegate;
        
        private EndOperationDelegate onEndsaveJobFileDelegate;
        
        private EndOperationDelegate onEndsaveJobHistoryDelegate;
        
        private EndOperationDelegate onEndsaveJobHistorySettingDelegate;
        
        private EndOperationDelegate onEndsaveJobInkEstimationCoverageFileDelegate;
        
        private EndOperationDelegate onEndsavePageTrcInfoDelegate;
        
        private EndOperationDelegate onEndsaveTextFileDelegate;
        
        private EndOperationDelegate onEndsaveThumbnailEditPropDataDelegate;
        
        private EndOperationDelegate onEndsaveUICalibScanAdjustFileDelegate;
        
        private EndOperationDelegate onEndsearchJobDelegate;
        
        private EndOperationDelegate onEndsendErrorReplyDelegate;
        
        private EndOperationDelegate onEndsendMailJobDelegate;
        
        private EndOperationDelegate onEndsendReplyMessageDelegate;
        
        private EndOperationDelegate onEndsetAdjustNumOfPrtCheckDelegate;
        
        private EndOperationDelegate onEndsetAppleTalkSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetAuthenticationInfoDelegate;
        
        private EndOperationDelegate onEndsetBonjourSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetCalScanAdjustAttributeDelegate;
        
        private EndOperationDelegate onEndsetCalScannerAttributeDelegate;
        
        private EndOperationDelegate onEndsetClientIPDSDelegate;
        
        private EndOperationDelegate onEndsetComLogsSettingDelegate;
        
        private EndOperationDelegate onEndsetDetectingDischargeDelegate;
        
        private EndOperationDelegate onEndsetDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEndsetDeviceLinkProfileInitDataDelegate;
        
        private EndOperationDelegate onEndsetDfeNetworkSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetDfeSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetFeatureSelectionDelegate;
        
        private EndOperationDelegate onEndsetFtpSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetHaveSheetBreakPageDelegate;
        
        private EndOperationDelegate onEndsetImpositionSpecialPageListDelegate;
        
        private EndOperationDelegate onEndsetImpositionSpecialPagesDelegate;
        
        private EndOperationDelegate onEndsetInkEstimationSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetIotTrcModeDelegate;
        
        private EndOperationDelegate onEndsetIpdsSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetIppSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetJdfNetworkSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetJobBasicInfoDelegate;
        
        private EndOperationDelegate onEndsetJobLogSettingInfoDelegate;
        
        private EndOperationDelegate onEndsetJobPrintOptionPropsDelegate;
        
        private EndOperationDelegate onEndsetJobPropsDelegate;
        
        private EndOperationDelegate onEndsetJobSettingInfoDelegate;
        
        private EndOperationDelegate onEndsetKeepPureColorDelegate;
        
        private EndOperationDelegate onEndsetLogonModeSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetLprSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetMailServerInfoDelegate;
        
        private EndOperationDelegate onEndsetMessageSettingListDelegate;
        
        private EndOperationDelegate onEndsetNotifyCalibrationMasterDelegate;
        
        private EndOperationDelegate onEndsetNumOfPagesDelegate;
        
        private EndOperationDelegate onEndsetPrinterAddressInfoDelegate;
        
        private EndOperationDelegate onEndsetPrinterPreferenceInfoDelegate;
        
        private EndOperationDelegate onEndsetQueuePropsOptionsDelegate;
        
        private EndOperationDelegate onEndsetReceiveMailInfoDelegate;
        
        private EndOperationDelegate onEndsetScanSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetScreenSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetSelectedCategoryDelegate;
        
        private EndOperationDelegate onEndsetSendMailInfoDelegate;
        
        private EndOperationDelegate onEndsetServerCommunicationSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetShipCheckModeDelegate;
        
        private EndOperationDelegate onEndsetSnmpSettingsInfoDelegate;
        
        private EndOperationDelegate onEndsetSpecialPagesPropsDelegate;
        
        private EndOperationDelegate onEndsetSpecialPagesPropsForTemplateDelegate;
        
        private EndOperationDelegate onEndsetTemplateOptionsDelegate;
        
        private EndOperationDelegate onEndsetUnitSearchHostDelegate;
        
        private EndOperationDelegate onEndsetUserGroupDelegate;
        
        private EndOperationDelegate onEndsetUserInfoDelegate;
        
        private EndOperationDelegate onEndsetWorkingFolderSettingsInfoDelegate;
        
        private EndOperationDelegate onEndshutdownServerDelegate;
        
        private EndOperationDelegate onEndspotDataEndDelegate;
        
        private EndOperationDelegate onEndspotDataInitDelegate;
        
        /// <summary>
        /// End-step field of spotEnd, hence the doubled End; spotDataEnd has its own field just
        /// above.
        /// </summary>
        private EndOperationDelegate onEndspotEndDelegate;
        
        private EndOperationDelegate onEndspotGetCMYKColorInfoDelegate;
        
        private EndOperationDelegate onEndspotPrintColorChartDelegate;
        
        private EndOperationDelegate onEndspotPrintValiationChartDelegate;
        
        private EndOperationDelegate onEndstartBackupDelegate;
        
        private EndOperationDelegate onEndstartCalibScheduleDelegate;
        
        private EndOperationDelegate onEndstartFontDownloadModeDelegate;
        
        private EndOperationDelegate onEndstartRestoreDelegate;
        
        private EndOperationDelegate onEndstopCalibScheduleDelegate;
        
        private EndOperationDelegate onEndstopFontDownloadModeDelegate;
        
        private EndOperationDelegate onEndstopIotJobProcessingDelegate;
        
        private EndOperationDelegate onEndstopJobProcessingDelegate;
        
        private EndOperationDelegate onEndsubmitReceiveMailDelegate;
        
        private EndOperationDelegate onEndtransferJobDelegate;
        
        private EndOperationDelegate onEndtransformToBuildJobDelegate;
        
        private EndOperationDelegate onEndundoDeviceLinkProfileModifiedDelegate;
        
        private EndOperationDelegate onEnduninstallDelegate;
        
        private EndOperationDelegate onEndunlockJobDelegate;
        
        private EndOperationDelegate onEndunlockMultiJobsDelegate;
        
        private EndOperationDelegate onEndunmountDestinationDelegate;
        
        private EndOperationDelegate onEndupdateCMYKInputProfileDelegate;
        
        private EndOperationDelegate onEndupdateCmsSpotDataDelegate;
        
        private EndOperationDelegate onEndupdateDensityAdjustProfileDelegate;
        
        private EndOperationDelegate onEndupdateDeviceLinkProfileDelegate;
        
        private EndOperationDelegate onEndupdateFontListDelegate;
        
        private EndOperationDelegate onEndupdateJobTagDelegate;
        
        private EndOperationDelegate onEndupdateOutputProfileDelegate;
        
        private EndOperationDelegate onEndupdatePaletteDataDelegate;
        
        private EndOperationDelegate onEndupdateRGBInputProfileDelegate;
        
        private EndOperationDelegate onEndupdateTagDelegate;
        
        private EndOperationDelegate onEndupdateUserTrcProfileDelegate;
        
        private EndOperationDelegate onEnduploadJobFileDelegate;
        
        private EndOperationDelegate onEnduploadJobFileV167Delegate;
        
        private EndOperationDelegate onEndwaitCopyJobDelegate;
        
        private EndOperationDelegate onEndwakeupPrinterDelegate;
        
        /// <summary>
        /// Last onEnd field; onExportPrintResourceProfileCompletedDelegate follows because after
        /// 'onE' the 'x' (120) is above 'n' (110).
        /// </summary>
        private EndOperationDelegate onEndwriteClientLogDelegate;
        
        /// <summary>
        /// Resumes the capitalised completion fields that the onEnd run interrupted; they continue
        /// through onUpdatePrintResourceProfileCompletedDelegate.
        /// </summary>
        private System.Threading.SendOrPostCallback onExportPrintResourceProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onGetCalibrationListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onGetDefaultJobResourceListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onGetDefaultPrinterResourceListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onGetIotCommInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onGetJobResourceInkListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onGetJobResourceJobListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onGetJobResourceListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onGetJobResourceSetListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onGetJobResourceThumbImageCountCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onGetPaperSizeInfoListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onGetPrintMarkPropertyCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onGetPrinterInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onGetPrinterMesTonerInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onGetPrinterResourceListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onGetResourceSetListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onGetSelectJobResourceListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onGetSelectJobResourceSetCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onGetStkCfResourceListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onGetStkResourceListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onGetTrayInfoListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onJobEstimationExecCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onJobResourceListCopyCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onJobResourceListDeleteCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onJobResourceListExportCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onJobResourceListImportCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onJobResourceListMultiCopyCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onJobResourceListMultiDeleteCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onJobResourceSetBackupCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onJobResourceSetCopyCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onJobResourceSetDeleteCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onJobResourceSetRestoreCompletedDelegate;
        
        /// <summary>
        /// Completion field of NotifyIotCommASYNC, whose name already ends in ASYNC before the
        /// Completed suffix.
        /// </summary>
        private System.Threading.SendOrPostCallback onNotifyIotCommASYNCCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onOperateIotCommCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onPaperSizeListCopyCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onPaperSizeListDeleteCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onPaperSizeListExportCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onPaperSizeListImportCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onPaperSizeListMultiCopyCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onPaperSizeListMultiDeleteCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onPaperSizeMoveFileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onReleaseTrayInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onResourceSetDeleteCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onSetIotCommInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onSetJobResourceListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onSetJobResourceSetCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onSetMultiPaperSizeListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onSetPaperSizeListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onSetResourceSetCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onSetStkCfResourceListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onSetStkResourceListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onSetTrayInfoListCompletedDelegate;
        
        /// <summary>
        /// Completion field of the capitalised StartPrint; it precedes
        /// onStkCfResourceListCopyCompletedDelegate because after 'onSt' the 'a' (97) is below 'k'
        /// (107).
        /// </summary>
        private System.Threading.SendOrPostCallback onStartPrintCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onStkCfResourceListCopyCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onStkCfResourceListDeleteCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onStkCfResourceListExportCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onStkCfResourceListImportCompletedDelegate;
        
        /// <summary>
        /// Last capitalised completion field; the lowercase run starts next because 'U' (85) is
        /// below 'a' (97).
        /// </summary>
        private System.Threading.SendOrPostCallback onUpdatePrintResourceProfileCompletedDelegate;
        
        /// <summary>
        /// Starts the lowercase completion run, the longest run of fields, which goes on to the end
        /// of the class.
        /// </summary>
        private System.Threading.SendOrPostCallback onaddBuildJobMemberCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onaddConsoleLogCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onaddFontDiskCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onaddFtpServerCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onaddIpdsSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onaddJobTagCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onaddMailAddressCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onaddMailGroupCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onaddPatliteCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onaddUserCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onaddWinShareFolderCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onadjustDeviceLinkProfileByCMYKCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onadjustDeviceLinkProfileByGridCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onassignCalibToStockCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onassignCalibToTrayCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onassignTemplateQueuesCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onautoLogonCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncalcInputOutputCMYKCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncalcOutputCMYKCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncalcUICalibLutPreCheckCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncalcUIScanAdjustParamCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncalcUIScannerAdjustParamCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncalibACQSPrintChartStartCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncalibFWAPrintChartStartCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncalibPlatenPrintChartStartCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncalibPrintChartStartCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncalibSaveLutFileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncalibSaveTargetFileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncalibStartCalcCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncalibrationCheckPrintCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncanAddBuildJobMemberCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncanCopyBuildJobMemberCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncanCreateBuildJobCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncanMoveBuildJobMemberCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncancelAdjustCMYKTargetCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncancelBackupCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncancelCalibACQSCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncancelCalibILSCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncancelCalibPlatenCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncancelCollectJobInkEstimationCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncancelCreateOutputProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncancelCreateThumbnailImageCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncancelJobCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncancelJobLoadCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncancelJobSaveCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncancelMakeCMYKDeviceLinkProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncancelMakeFormThumbnailCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncancelPrintCalibChartCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncancelPrintJobCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncancelPrinterCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncancelRestoreCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncancelSaveErrorInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncancelSaveJobAnalysisDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onchangeFontDiskCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onchangeUnitConfigCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onchangeUserPasswordCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncheckRscPasswordCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncheckSelectedFileTypeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onclearImpositionSpecialPageSettingCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncollectJobInkEstimationCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncollectPageInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncollectUnitConfigCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncompositeUserAdjustmentCurveCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onconfirmJobHistoryPasswordCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onconfirmJobPasswordCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onconfirmPrintCalibStartCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onconnectNetworkFolderCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncontinueBackupCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncontinueRestoreCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncopyBuildJobMemberCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncopyColorSubstDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncopyDensityAdjustProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncopyDeviceLinkProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncopyFeatureCategoryCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncopyJobCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncopySpecialPagesCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncopySpotColorUserTintCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncopyTemplateCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncopyUserTrcProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncreateAdjustCMYKTargetCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncreateBuildJobCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncreateCMYKDeviceLinkProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncreateCmsSpotDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncreateColorSubstDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncreateOutputProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncreatePaletteDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncreateRipDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncreateRivRipDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncreateSpotColorUserTintCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oncreateThumbnailImageCompletedDelegate;
        
        /// <summary>
        /// As in the other runs, the short del-prefixed completion fields come before the delete
        /// ones since 'C' (67) and 'U' (85) are below 'e' (101).
        /// </summary>
        private System.Threading.SendOrPostCallback ondelCalScannerAdjustCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondelCalibLutInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondelUICalibLutFileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondelUICalibScanAdjustFileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondelUICalibTargetFileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteAllPlatformResponseInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteBuildJobMemberCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteCMYKInputProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteCmsSpotDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteColorSubstDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteDensityAdjustProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteDeviceLinkProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteFeatureCategoryCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteFontDiskCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteFtpServerCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteImpositionSpecialPagesCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteIpdsSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteJobCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteJobOptionDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteJobTagCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteMailAddressCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteMailGroupCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteOutputProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeletePrintJobCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteQueueCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteRGBInputProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteReceiveMailCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteRipDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteSendMailCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteSingleCMYKInputProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteSingleDeviceLinkProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteSingleOutputProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteSingleRgbInputProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteSpotColorUserTintCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteTemplatesCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteUserTrcProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondeleteWinShareFolderCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondischargeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondisconnectNetworkFolderCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ondummyEnumFuncCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onechoArrayCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onechoDictCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oneditConsumeExchangedCommentCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oneditDeviceLinkProfilePropertyCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oneditFeatureCategoryCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oneditFtpServerCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oneditIpdsSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oneditMailAddressCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oneditMailGroupCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oneditOutputPropertiesCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oneditPatliteCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oneditUserCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oneditWinShareFolderCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onejectPrinterCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onendBackupCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onendCalibACQSCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onendCalibILSCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onendCalibPlatenCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onendModifierDeviceLinkProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onendPageInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onendRestoreCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onexitImposerCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onexitUICompletedDelegate;
        
        private System.Threading.SendOrPostCallback onexportCalibTagetCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onexportColorSubstProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onexportDensityAdjustProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onexportFilesCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onexportOutputProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onexportTemplateCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onexportUserTrcProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onfaultJobRecoveryCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onforcePrintCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetAddressBookItemListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetAdjustNumOfPrtCheckCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetAllPlatformInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetAppleTalkSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetAssignedQueueListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetAuthenticationInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetAuthentificationModeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetBlankSheetInsertAndEditDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetBonjourSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetBuildJobCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetBuildJobPrintDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetBuildMemberListInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetCMSChartFileNameCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetCMYKDLPDataFormatCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetCMYKInputMesPatternListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetCMYKInputProfileAttributeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetCMYKInputProfileListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetCMYKInputProfilePathCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetCMYKInputPropertiesCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetCalScanAdjustListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetCalScannerAdjustListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetCalTargetAttributeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetCalTargetListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetCalibFileListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetCalibInitDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetCalibScanAttributeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetCalibScannerAttributeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetClientListIPDSCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetCmsSpotGetAllListDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetCmsSpotSingleDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetColorSubstListDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetColorSubstLoadDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetComLogsSettingCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetConsumeExchangedHistoryCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetContextHelpAvailableCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetCreateThumbnailImageSettingsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetCreatedThumbnailImagePageCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetCreationSettingInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDefaultInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDefaultInkEstimationSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDefaultJobLogSettingInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDefaultJobSettingInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDefaultPrinterPreferenceInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDefaultReceiveMailInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDefaultScanSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDefaultScreenSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDefaultSendMailInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDeltaECompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDensityAdjustProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDensityAdjustProfileListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDestinationListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDetectingDischargeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDeviceInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDeviceLinkFileListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDeviceLinkProfileAttributeCompletedDelegate;
        
        /// <summary>
        /// Here the order of the DefaultData pair flips from the onBegin and onEnd runs: after
        /// 'getDeviceLinkProfile' the 'C' (67) of Completed is below the 'D' (68) of DefaultData.
        /// </summary>
        private System.Threading.SendOrPostCallback ongetDeviceLinkProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDeviceLinkProfileDefaultDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDeviceLinkProfileInitDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDfeNetworkSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDfeSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDirCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDiskUsageInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetDustboxInfoListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetExistThumbnailImagePageCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetExistingConsoleLogEventsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetFeatureCategoryCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetFeatureSelectionCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetFeedBackInfoDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetFeedBackProfileListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetFeederInfoListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetFileListCompletedDelegate;
        
        /// <summary>
        /// Completion field of getFileListV167; it follows the plain getFileList field because 'V'
        /// (86) is above 'C' (67) of Completed.
        /// </summary>
        private System.Threading.SendOrPostCallback ongetFileListV167CompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetFinishedSizeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetFolderListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetFolderListV167CompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetFontDiskListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetFontDownloadModeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetFontListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetFormThumbnailInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetFtpSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetFuserStatusCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetGatewayStatusCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetGroupListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetHaveSheetBreakPageCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetHaveThumbnailInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetHostIDCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetImageDecodePixelSizeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetImpositionDefaultJobPropsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetImpositionLayoutCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetImpositionSheetLayoutCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetImpositionSpecialPageListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetImpositionSpecialPagesCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetImpositionTemplateJobIdCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetInkEstimationJobInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetInkEstimationSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetInkUsageInfoListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetIotTrcModeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetIpdsSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetIppSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetJdfJobInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetJdfNetworkSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobBasicInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobConfirmSettingCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobCountCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobErrorInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobErrorInfoExCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobHistoryCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobHistoryPropsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobListDragDropSettingCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobLogSettingInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobPropatyInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobPropsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobSettingInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobTagListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobTagListWithColorCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetJobThumbImageCountCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetLargePreviewInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetLayoutPropsDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetLicenseFileListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetLogonModeSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetLprSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetMailServerInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetMessageSettingListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetMountDestListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetMsgLogCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetMultiJobProcessModeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetMySettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetNetworkFolderListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetNextEventsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetNextRemoteStatusEventsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetNoFontDiskDriveListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetNotifyCalibrationMasterCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetOptionListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetOutputProfCreationParamCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetOutputProfileAttributeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetOutputProfileListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetOutputProfilePCFPathCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetOutputProfilePathCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetOutputPropertiesCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetPSPreflightReportCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetPackageListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetPageTrcExistCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetPatliteListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetPlatformInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetPrePostDeviceListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetPrintCalibChartInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetPrintProfileDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetPrinterAddressInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetPrinterPreferenceInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetPrinterStatusCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetProfilePathInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetQueueListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetQueuePropsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetRGBInputProfileAttributeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetRGBInputProfileListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetRGBInputPropertiesCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetReadTintCurveListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetReceiveLogsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetReceiveMailInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetReceiveMailListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetReceiveMailPropsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetRemotePlatformInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetReplyMessageListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetResourcePrintOptionCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetRestoreFilesCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetRivOutputPageNumberCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetRootFolderListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetScanSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetScreenSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetSelectUserAdjustmentCurveCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetSelectedCategoryCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetSendLogsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetSendMailInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetSendMailListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetServerCommunicationSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetShipCheckModeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetSnmpSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetSpecialPagesPropsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetSpecialPagesPropsForTemplateCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetSpotColorAllInfoListDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetSpotColorListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetSpotColorUserTintListDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetStackerInfoListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetStatusThumbImageCountCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetStockCalibInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetTemplateJobPropsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetTemplateListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetTemplateOptionsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetThumbnailEditPropDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetTransferLogsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetTraySettingInitDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetTrcFileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetTwoColorPressSimulationSpotCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetUICalibLutInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetUICalibScanAdjustFileListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetUIChartTypeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetUnitSearchHostListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetUserDefinitionSizeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetUserInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetUserListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetUserTrcProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetUserTrcProfileListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetVersionInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetWasteBottleAndDrumInfoListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ongetWorkingFolderSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onimportCMYKInputICCProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onimportCMYKInputMesProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onimportCalibTagetCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onimportColorSubstProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onimportDensityAdjustProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onimportDeviceLinkProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onimportOutputICCProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onimportPrintResourceProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onimportRGBInputProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onimportTemplateCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onimportUserTrcProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oninstallFromDirectInputCompletedDelegate;
        
        private System.Threading.SendOrPostCallback oninstallFromFileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onisAvailableRippedDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onisReadyGetLayoutCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onloadJobFileCompletedDelegate;
        
        /// <summary>
        /// The loadJobFile completion fields keep the plain, V166, V167 order, since 'C' (67) and
        /// then '6' (54) below '7' (55) decide it.
        /// </summary>
        private System.Threading.SendOrPostCallback onloadJobFileV166CompletedDelegate;
        
        private System.Threading.SendOrPostCallback onloadJobFileV167CompletedDelegate;
        
        private System.Threading.SendOrPostCallback onloadJobHistorySettingCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onlockJobCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onlockMultiJobsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onlogoffCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onlogonCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onlowerJobPriorityCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onmakeCMYKDeviceLinkProfileFBCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onmakeCMYKDeviceLinkProfileFBDifferenceCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onmakeCMYKDeviceLinkProfileFBEndCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onmakeFormThumbnailCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onmakePSPreflightCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onmountDestinationCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onmoveBuildJobMemberCompletedDelegate;
        
        /// <summary>
        /// Completed appears twice here: once inside the operation name moveCompletedJobToHeldList
        /// and once as the completion marker.
        /// </summary>
        private System.Threading.SendOrPostCallback onmoveCompletedJobToHeldListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onnotifyJobErrorRequestCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onpausePrinterCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onprintComLogsCompletedDelegate;
        
        /// <summary>
        /// Completion field of the plain print operation; it follows
        /// onprintComLogsCompletedDelegate because after 'onprintCom' the 'p' (112) is above 'L'
        /// (76), and the shared 'printCom' text makes the two easy to mix up.
        /// </summary>
        private System.Threading.SendOrPostCallback onprintCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onprintDeviceLinkChartCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onprintFontListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onprintJobCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onprintJobHistoryCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onprintOutputProfileChartCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onprintPSPreflightCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onprintStartupPageCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onpromoteJobCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onproofPrintCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onqueueAcceptJobsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onqueueProcessJobsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onraiseJobPriorityCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onreadColorimetryInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onreadyPrintCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onreadyRivPrintCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onreceiveMailCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onredoDeviceLinkProfileModifiedCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onregistPreflightSpotColorCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onreleaseJobCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onreleaseNotifyIotCommASYNCCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onreleaseSendMailCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onreloadDeviceLinkProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onremoveCollectJobInkEstimationImageCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onremoveFilesCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onremoveForceCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onremovePatliteCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onremoveSheetBreakPageCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onremoveTempFolderCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onremoveUnitSearchHostCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onremoveUserCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onremoveUserGroupCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onrenameCalTargetCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onrequestErrorListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onresetAllErrorCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onresetDeviceErrorCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onresetJobIDCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onresetPageOrderCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onresetPrinterCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onresetTaskErrorCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onrestartJobCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onrestartServerCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onrestartServiceCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onrestoreAddressBookCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onrestoreCalibLutFileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onrestoreCmsSpotDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onresumeIotJobProcessingCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onresumeJobProcessingCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onresumePrinterCompletedDelegate;
        
        /// <summary>
        /// Completion field of rivBeginPageInfo; the Begin inside it is part of the operation name.
        /// </summary>
        private System.Threading.SendOrPostCallback onrivBeginPageInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onrivCancelPrintJobCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onrivDeletePrintJobCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onrivGetProfilePathInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onrivPrintCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onrushPrintCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsaveAddressBookCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsaveCMYKDeviceLinkProfileAsTxtFileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsaveCalibScannerAdjustFileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsaveColorMeasurementUtilityFileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsaveComLogsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsaveConsoleLogCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsaveDeviceLinkProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsaveErrorInfoAutoCompletedDelegate;
        
        /// <summary>
        /// The saveErrorInfo completion fields order by 'A' (65), 'C' (67) of Completed, then 'M'
        /// (77), so the plain one again sits between Auto and Manual.
        /// </summary>
        private System.Threading.SendOrPostCallback onsaveErrorInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsaveErrorInfoManualCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsaveFilePreflightCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsaveImpositionSpecialPagesCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsaveJobAnalysisDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsaveJobFileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsaveJobHistoryCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsaveJobHistorySettingCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsaveJobInkEstimationCoverageFileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsavePageTrcInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsaveTextFileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsaveThumbnailEditPropDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsaveUICalibScanAdjustFileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsearchJobCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsendErrorReplyCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsendMailJobCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsendReplyMessageCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetAdjustNumOfPrtCheckCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetAppleTalkSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetAuthenticationInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetBonjourSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetCalScanAdjustAttributeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetCalScannerAttributeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetClientIPDSCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetComLogsSettingCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetDetectingDischargeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetDeviceLinkProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetDeviceLinkProfileInitDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetDfeNetworkSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetDfeSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetFeatureSelectionCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetFtpSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetHaveSheetBreakPageCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetImpositionSpecialPageListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetImpositionSpecialPagesCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetInkEstimationSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetIotTrcModeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetIpdsSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetIppSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetJdfNetworkSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetJobBasicInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetJobLogSettingInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetJobPrintOptionPropsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetJobPropsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetJobSettingInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetKeepPureColorCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetLogonModeSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetLprSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetMailServerInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetMessageSettingListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetNotifyCalibrationMasterCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetNumOfPagesCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetPrinterAddressInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetPrinterPreferenceInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetQueuePropsOptionsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetReceiveMailInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetScanSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetScreenSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetSelectedCategoryCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetSendMailInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetServerCommunicationSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetShipCheckModeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetSnmpSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetSpecialPagesPropsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetSpecialPagesPropsForTemplateCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetTemplateOptionsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetUnitSearchHostCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetUserGroupCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetUserInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsetWorkingFolderSettingsInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onshutdownServerCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onspotDataEndCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onspotDataInitCompletedDelegate;
        
        /// <summary>
        /// Completion field of spotEnd, separate from onspotDataEndCompletedDelegate just above it.
        /// </summary>
        private System.Threading.SendOrPostCallback onspotEndCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onspotGetCMYKColorInfoCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onspotPrintColorChartCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onspotPrintValiationChartCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onstartBackupCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onstartCalibScheduleCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onstartFontDownloadModeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onstartRestoreCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onstopCalibScheduleCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onstopFontDownloadModeCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onstopIotJobProcessingCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onstopJobProcessingCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onsubmitReceiveMailCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ontransferJobCompletedDelegate;
        
        private System.Threading.SendOrPostCallback ontransformToBuildJobCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onundoDeviceLinkProfileModifiedCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onuninstallCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onunlockJobCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onunlockMultiJobsCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onunmountDestinationCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onupdateCMYKInputProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onupdateCmsSpotDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onupdateDensityAdjustProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onupdateDeviceLinkProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onupdateFontListCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onupdateJobTagCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onupdateOutputProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onupdatePaletteDataCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onupdateRGBInputProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onupdateTagCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onupdateUserTrcProfileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onuploadJobFileCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onuploadJobFileV167CompletedDelegate;
        
        private System.Threading.SendOrPostCallback onwaitCopyJobCompletedDelegate;
        
        private System.Threading.SendOrPostCallback onwakeupPrinterCompletedDelegate;
        
        /// <summary>
        /// Last field of the class; a completion field for an operation whose name starts lowercase
        /// belongs in this run, while a capitalised one goes either in the short run ending at
        /// onEditStkCfResourceListCompletedDelegate or in the one starting at
        /// onExportPrintResourceProfileCompletedDelegate, depending on where its full name falls.
        /// </summary>
        private System.Threading.SendOrPostCallback onwriteClientLogCompletedDelegate;
    }
}
