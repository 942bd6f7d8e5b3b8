/*
 * Routes the results of the print server's asynchronous colour-management calls back into this
 * service object. The constructor attaches one receiving method to each Completed event that
 * ServiceProxy exposes, each typed to that event's own argument class. A request is started on the
 * proxy and runs on the server. When it returns, the proxy raises the matching Completed event,
 * which runs the ServiceProxy_ method attached here. The proxy is the only state these
 * subscriptions share. They take effect only for results that arrive after construction has
 * finished.
 */
using System;

using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Impls
{
    /// <summary>
    /// CMSサービス
    /// </summary>
    public partial class CmsServiceImpl : ServiceBase, ICmsService
    {
        #region コンストラクタ

        /// <summary>
        /// Finish construction before any request is sent through ServiceProxy for this instance. A
        /// Completed event raised with no subscriber is simply skipped, so a result that came back
        /// earlier would reach no handler. Each += appends to the event's invocation list. If
        /// another instance subscribed to the same proxy object, every completion would run both
        /// instances' handlers, once each.
        /// </summary>
        public CmsServiceImpl()
        {
            // Writing new EventHandler<T>(method) is the same as subscribing the bare method
            // group. T must match the event's declared argument type and the handler's second
            // parameter, so retyping a handler breaks compilation here rather than at run time. In
            // the event-based asynchronous pattern of WCF proxies, the arguments carry Error,
            // Cancelled and Result. Reading Result throws when Error is set, so a handler has to
            // check Error first.
            ServiceProxy.getSpotColorUserTintListDataCompleted += new EventHandler<getSpotColorUserTintListDataCompletedEventArgs>(ServiceProxy_getSpotColorUserTintListDataCompleted);
            // The tint-curve read and the tint-list read are independent calls. Their completions
            // arrive in the order the server answers, not the order the calls were made, so a
            // handler that needs both results must not assume either came first.
            ServiceProxy.getReadTintCurveListCompleted += new EventHandler<getReadTintCurveListCompletedEventArgs>(ServiceProxy_getReadTintCurveListCompleted);
            // Create, delete and copy each report through their own event. A list shown to the
            // user therefore only changes after the server answers, so any reload of it has to
            // start from within the matching handler, not directly after issuing the call.
            ServiceProxy.createSpotColorUserTintCompleted += new EventHandler<createSpotColorUserTintCompletedEventArgs>(ServiceProxy_createSpotColorUserTintCompleted);
            ServiceProxy.deleteSpotColorUserTintCompleted += new EventHandler<deleteSpotColorUserTintCompletedEventArgs>(ServiceProxy_deleteSpotColorUserTintCompleted);
            ServiceProxy.copySpotColorUserTintCompleted += new EventHandler<copySpotColorUserTintCompletedEventArgs>(ServiceProxy_copySpotColorUserTintCompleted);
            // The spot-colour data events begin here. Each gets exactly one handler from this
            // constructor, so every caller of this instance that issues the same operation has its
            // result handled by that single method. Callers can be told apart only through
            // whatever user state they pass with the call.
            ServiceProxy.getSpotColorAllInfoListDataCompleted += new EventHandler<getSpotColorAllInfoListDataCompletedEventArgs>(ServiceProxy_getSpotColorAllInfoListDataCompleted);
            ServiceProxy.deleteCmsSpotDataCompleted += new EventHandler<deleteCmsSpotDataCompletedEventArgs>(ServiceProxy_deleteCmsSpotDataCompleted);
            // Restore is a server call of its own with its own event. It is not the Cancelled flag
            // of an earlier delete, so a delete completion and a restore completion for the same
            // item arrive as two separate handler runs.
            ServiceProxy.restoreCmsSpotDataCompleted += new EventHandler<restoreCmsSpotDataCompletedEventArgs>(ServiceProxy_restoreCmsSpotDataCompleted);
            ServiceProxy.createCmsSpotDataCompleted += new EventHandler<createCmsSpotDataCompletedEventArgs>(ServiceProxy_createCmsSpotDataCompleted);
            ServiceProxy.updateCmsSpotDataCompleted += new EventHandler<updateCmsSpotDataCompletedEventArgs>(ServiceProxy_updateCmsSpotDataCompleted);
            // Palette create and update complete separately from the spot-data create and update
            // just above. A handler for one never sees the other's result, even when both calls
            // were started from the same screen action.
            ServiceProxy.createPaletteDataCompleted += new EventHandler<createPaletteDataCompletedEventArgs>(ServiceProxy_createPaletteDataCompleted);
            ServiceProxy.updatePaletteDataCompleted += new EventHandler<updatePaletteDataCompletedEventArgs>(ServiceProxy_updatePaletteDataCompleted);
            ServiceProxy.getCmsSpotGetAllListDataCompleted += new EventHandler<getCmsSpotGetAllListDataCompletedEventArgs>(ServiceProxy_getCmsSpotGetAllListDataCompleted);
            // spotPrintValiationChartCompleted is spelled exactly as the proxy declares it, and
            // the handler repeats that spelling. Both must keep matching the proxy's member names,
            // or this line stops compiling.
            ServiceProxy.spotPrintValiationChartCompleted += new EventHandler<spotPrintValiationChartCompletedEventArgs>(ServiceProxy_spotPrintValiationChartCompleted);
            ServiceProxy.getCmsSpotSingleDataCompleted += new EventHandler<getCmsSpotSingleDataCompletedEventArgs>(ServiceProxy_getCmsSpotSingleDataCompleted);
            ServiceProxy.readColorimetryInfoCompleted += new EventHandler<readColorimetryInfoCompletedEventArgs>(ServiceProxy_readColorimetryInfoCompleted);
            ServiceProxy.spotPrintColorChartCompleted += new EventHandler<spotPrintColorChartCompletedEventArgs>(ServiceProxy_spotPrintColorChartCompleted);
            // The event name begins with an upper-case G, while its handler begins with a
            // lower-case g. C# names are case-sensitive, so a text search for one spelling will
            // not find the other.
            ServiceProxy.GetPrinterMesTonerInfoCompleted += new EventHandler<GetPrinterMesTonerInfoCompletedEventArgs>(ServiceProxy_getPrinterMesTonerInfoCompleted);
            ServiceProxy.spotGetCMYKColorInfoCompleted += new EventHandler<spotGetCMYKColorInfoCompletedEventArgs>(ServiceProxy_spotGetCMYKColorInfoCompleted);
            // spotEndCompleted only reports that this one request has returned. Other spot
            // requests issued before it may still complete later, and their handlers will still
            // run, because nothing shown here detaches them.
            ServiceProxy.spotEndCompleted += new EventHandler<spotEndCompletedEventArgs>(ServiceProxy_spotEndCompleted);
            // The CMYK input-profile events begin here. The single delete and the bulk delete are
            // separate events with separate handlers, so the result of one call never arrives at
            // the other's handler.
            ServiceProxy.getCMYKInputProfileListCompleted += new EventHandler<getCMYKInputProfileListCompletedEventArgs>(ServiceProxy_getCMYKInputProfileListCompleted);
            ServiceProxy.deleteSingleCMYKInputProfileCompleted += new EventHandler<deleteSingleCMYKInputProfileCompletedEventArgs>(ServiceProxy_deleteSingleCMYKInputProfileCompleted);
            ServiceProxy.deleteCMYKInputProfileCompleted += new EventHandler<deleteCMYKInputProfileCompletedEventArgs>(ServiceProxy_deleteCMYKInputProfileCompleted);
            ServiceProxy.updateCMYKInputProfileCompleted += new EventHandler<updateCMYKInputProfileCompletedEventArgs>(ServiceProxy_updateCMYKInputProfileCompleted);
            ServiceProxy.getCMYKInputPropertiesCompleted += new EventHandler<getCMYKInputPropertiesCompletedEventArgs>(ServiceProxy_getCMYKInputPropertiesCompleted);
            ServiceProxy.getCMYKInputMesPatternListCompleted += new EventHandler<getCMYKInputMesPatternListCompletedEventArgs>(ServiceProxy_getCMYKInputMesPatternListCompleted);
            // ICC and Mes imports are distinct server operations with distinct completion events.
            // Code that waits for "an import" to finish has to listen to the one it actually
            // started.
            ServiceProxy.importCMYKInputICCProfileCompleted += new EventHandler<importCMYKInputICCProfileCompletedEventArgs>(ServiceProxy_importCMYKInputICCProfileCompleted);
            ServiceProxy.importCMYKInputMesProfileCompleted += new EventHandler<importCMYKInputMesProfileCompletedEventArgs>(ServiceProxy_importCMYKInputMesProfileCompleted);
            ServiceProxy.getCMYKInputProfilePathCompleted += new EventHandler<getCMYKInputProfilePathCompletedEventArgs>(ServiceProxy_getCMYKInputProfilePathCompleted);
            // checkSelectedFileTypeCompleted is attached once per instance and serves every caller
            // of it. If several screens run that check at the same time, its handler alone has to
            // match each result to its request, for example by the user state.
            ServiceProxy.checkSelectedFileTypeCompleted += new EventHandler<checkSelectedFileTypeCompletedEventArgs>(ServiceProxy_checkSelectedFileTypeCompleted);
            // The RGB input-profile events begin here. Some handler names use "RGB" and others
            // "Rgb" while the event names keep "RGB", so search for either spelling when tracing
            // one of them.
            ServiceProxy.getRGBInputProfileListCompleted += new EventHandler<getRGBInputProfileListCompletedEventArgs>(ServiceProxy_getRGBInputProfileListCompleted);
            ServiceProxy.importRGBInputProfileCompleted += new EventHandler<importRGBInputProfileCompletedEventArgs>(ServiceProxy_importRGBInputProfileCompleted);
            // The event is deleteRGBInputProfileCompleted, but its handler is named
            // ServiceProxy_deleteRgbInputProfileCompleted. The difference in case is only in the
            // method name; the wiring itself is correct, because the handler's argument type
            // matches the event.
            ServiceProxy.deleteRGBInputProfileCompleted += new EventHandler<deleteRGBInputProfileCompletedEventArgs>(ServiceProxy_deleteRgbInputProfileCompleted);
            ServiceProxy.deleteSingleRgbInputProfileCompleted += new EventHandler<deleteSingleRgbInputProfileCompletedEventArgs>(ServiceProxy_deleteSingleRgbInputProfileCompleted);
            ServiceProxy.updateRGBInputProfileCompleted += new EventHandler<updateRGBInputProfileCompletedEventArgs>(ServiceProxy_updateRgbInputProfileCompleted);
            ServiceProxy.getRGBInputPropertiesCompleted += new EventHandler<getRGBInputPropertiesCompletedEventArgs>(ServiceProxy_getRGBInputPropertiesCompleted);
            // The output-profile events begin here. List, property and path reads each complete on
            // their own, so a screen that needs several of them has to wait for every one before
            // combining them.
            ServiceProxy.getOutputProfileListCompleted += new EventHandler<getOutputProfileListCompletedEventArgs>(ServiceProxy_getOutputProfileListCompleted);
            ServiceProxy.deleteOutputProfileCompleted += new EventHandler<deleteOutputProfileCompletedEventArgs>(ServiceProxy_deleteOutputProfileCompleted);
            ServiceProxy.deleteSingleOutputProfileCompleted += new EventHandler<deleteSingleOutputProfileCompletedEventArgs>(ServiceProxy_deleteSingleOutputProfileCompleted);
            ServiceProxy.updateOutputProfileCompleted += new EventHandler<updateOutputProfileCompletedEventArgs>(ServiceProxy_updateOutputProfileCompleted);
            ServiceProxy.getOutputPropertiesCompleted += new EventHandler<getOutputPropertiesCompletedEventArgs>(ServiceProxy_getOutputPropertiesCompleted);
            ServiceProxy.importOutputICCProfileCompleted += new EventHandler<importOutputICCProfileCompletedEventArgs>(ServiceProxy_importOutputICCProfileCompleted);
            ServiceProxy.getOutputProfCreationParamCompleted += new EventHandler<getOutputProfCreationParamCompletedEventArgs>(ServiceProxy_getOutputProfCreationParamCompleted);
            ServiceProxy.getCreationSettingInfoCompleted += new EventHandler<getCreationSettingInfoCompletedEventArgs>(ServiceProxy_getCreationSettingInfoCompleted);
            ServiceProxy.getOutputProfilePathCompleted += new EventHandler<getOutputProfilePathCompletedEventArgs>(ServiceProxy_getOutputProfilePathCompleted);
            // Profile creation reports its end through this event alone, however long the server
            // takes. The UI is not blocked while it runs, so the user can issue other calls, and
            // their completions may arrive before this one.
            ServiceProxy.createOutputProfileCompleted += new EventHandler<createOutputProfileCompletedEventArgs>(ServiceProxy_createOutputProfileCompleted);
            // cancelCreateOutputProfileCompleted is a separate server call, not the Cancelled flag
            // of the create call. The create call's own completion still fires once when that call
            // returns, so its handler must cope with a result that arrives after a cancel was
            // requested.
            ServiceProxy.cancelCreateOutputProfileCompleted += new EventHandler<cancelCreateOutputProfileCompletedEventArgs>(ServiceProxy_cancelCreateOutputProfileCompleted);
            ServiceProxy.editOutputPropertiesCompleted += new EventHandler<editOutputPropertiesCompletedEventArgs>(ServiceProxy_editOutputPropertiesCompleted);
            // The calibration events begin here, the largest group in this constructor. Each one
            // still maps to a single handler, and none depends on the order in which the
            // subscriptions are written.
            ServiceProxy.getCalibFileListCompleted += new EventHandler<getCalibFileListCompletedEventArgs>(ServiceProxy_getCalibFileListCompleted);
            ServiceProxy.getCalibInitDataCompleted += new EventHandler<getCalibInitDataCompletedEventArgs>(ServiceProxy_getCalibInitDataCompleted);
            ServiceProxy.calcUICalibLutPreCheckCompleted += new EventHandler<calcUICalibLutPreCheckCompletedEventArgs>(ServiceProxy_calcUICalibLutPreCheckCompleted);
            // The calculation start and the LUT save are separate calls. A save issued before the
            // calculation's completion arrives does not wait for it, so ordering them is up to the
            // callers and their handlers.
            ServiceProxy.calibStartCalcCompleted += new EventHandler<calibStartCalcCompletedEventArgs>(ServiceProxy_calibStartCalcCompleted);
            ServiceProxy.calibSaveLutFileCompleted += new EventHandler<calibSaveLutFileCompletedEventArgs>(ServiceProxy_calibSaveLutFileCompleted);
            ServiceProxy.getCalTargetListCompleted += new EventHandler<getCalTargetListCompletedEventArgs>(ServiceProxy_getCalTargetListCompleted);
            ServiceProxy.getCalScanAdjustListCompleted += new EventHandler<getCalScanAdjustListCompletedEventArgs>(ServiceProxy_getCalScanAdjustListCompleted);
            ServiceProxy.getNotifyCalibrationMasterCompleted += new EventHandler<getNotifyCalibrationMasterCompletedEventArgs>(ServiceProxy_getNotifyCalibrationMasterCompleted);
            ServiceProxy.setNotifyCalibrationMasterCompleted += new EventHandler<setNotifyCalibrationMasterCompletedEventArgs>(ServiceProxy_setNotifyCalibrationMasterCompleted);
            ServiceProxy.getUICalibLutInfoCompleted += new EventHandler<getUICalibLutInfoCompletedEventArgs>(ServiceProxy_getUICalibLutInfoCompleted);
            ServiceProxy.delUICalibLutFileCompleted += new EventHandler<delUICalibLutFileCompletedEventArgs>(ServiceProxy_delUICalibLutFileCompleted);
            ServiceProxy.delCalibLutInfoCompleted += new EventHandler<delCalibLutInfoCompletedEventArgs>(ServiceProxy_delCalibLutInfoCompleted);
            ServiceProxy.delUICalibTargetFileCompleted += new EventHandler<delUICalibTargetFileCompletedEventArgs>(ServiceProxy_delUICalibTargetFileCompleted);
            ServiceProxy.delUICalibScanAdjustFileCompleted += new EventHandler<delUICalibScanAdjustFileCompletedEventArgs>(ServiceProxy_delUICalibScanAdjustFileCompleted);
            ServiceProxy.renameCalTargetCompleted += new EventHandler<renameCalTargetCompletedEventArgs>(ServiceProxy_renameCalTargetCompleted);
            // This is the completion of a separate cancel call, not of the chart print it targets.
            // The print call's own completion can still arrive, before or after this one.
            ServiceProxy.cancelPrintCalibChartCompleted += new EventHandler<cancelPrintCalibChartCompletedEventArgs>(ServiceProxy_cancelPrintCalibChartCompleted);
            ServiceProxy.getPrintCalibChartInfoCompleted += new EventHandler<getPrintCalibChartInfoCompletedEventArgs>(ServiceProxy_getPrintCalibChartInfoCompleted);
            ServiceProxy.getTraySettingInitDataCompleted += new EventHandler<getTraySettingInitDataCompletedEventArgs>(ServiceProxy_getTraySettingInitDataCompleted);
            ServiceProxy.restoreCalibLutFileCompleted += new EventHandler<restoreCalibLutFileCompletedEventArgs>(ServiceProxy_restoreCalibLutFileCompleted);
            // Starting a chart print and confirming a calibration print complete on different
            // events. A sequence that needs the confirmation to follow the start must issue the
            // second call from the first one's handler.
            ServiceProxy.calibPrintChartStartCompleted += new EventHandler<calibPrintChartStartCompletedEventArgs>(ServiceProxy_calibPrintChartStartCompleted);
            ServiceProxy.confirmPrintCalibStartCompleted += new EventHandler<confirmPrintCalibStartCompletedEventArgs>(ServiceProxy_confirmPrintCalibStartCompleted);
            ServiceProxy.calibSaveTargetFileCompleted += new EventHandler<calibSaveTargetFileCompletedEventArgs>(ServiceProxy_calibSaveTargetFileCompleted);
            ServiceProxy.assignCalibToTrayCompleted += new EventHandler<assignCalibToTrayCompletedEventArgs>(ServiceProxy_assignCalibToTrayCompleted);
            ServiceProxy.assignCalibToStockCompleted += new EventHandler<assignCalibToStockCompletedEventArgs>(ServiceProxy_assignCalibToStockCompleted);
            // calibFWAPrintChartStart, cancelCalibILS and endCalibILS are used under the names the
            // proxy gives them. Each completes independently of the others.
            ServiceProxy.calibFWAPrintChartStartCompleted += new EventHandler<calibFWAPrintChartStartCompletedEventArgs>(ServiceProxy_calibFWAPrintChartStartCompleted);
            ServiceProxy.cancelCalibILSCompleted += new EventHandler<cancelCalibILSCompletedEventArgs>(ServiceProxy_cancelCalibILSCompleted);
            ServiceProxy.endCalibILSCompleted += new EventHandler<endCalibILSCompletedEventArgs>(ServiceProxy_endCalibILSCompleted);
            ServiceProxy.getUICalibScanAdjustFileListCompleted += new EventHandler<getUICalibScanAdjustFileListCompletedEventArgs>(ServiceProxy_getUICalibScanAdjustFileListCompleted);
            // The platen start, cancel and end calls follow the same shape as the pair above.
            // There are three separate events, and each fires once per call made.
            ServiceProxy.calibPlatenPrintChartStartCompleted += new EventHandler<calibPlatenPrintChartStartCompletedEventArgs>(ServiceProxy_calibPlatenPrintChartStartCompleted);
            ServiceProxy.cancelCalibPlatenCompleted += new EventHandler<cancelCalibPlatenCompletedEventArgs>(ServiceProxy_cancelCalibPlatenCompleted);
            ServiceProxy.endCalibPlatenCompleted += new EventHandler<endCalibPlatenCompletedEventArgs>(ServiceProxy_endCalibPlatenCompleted);
            ServiceProxy.saveUICalibScanAdjustFileCompleted += new EventHandler<saveUICalibScanAdjustFileCompletedEventArgs>(ServiceProxy_saveUICalibScanAdjustFileCompleted);
            ServiceProxy.calcUIScanAdjustParamCompleted += new EventHandler<calcUIScanAdjustParamCompletedEventArgs>(ServiceProxy_calcUIScanAdjustParamCompleted);
            ServiceProxy.getCalibScanAttributeCompleted += new EventHandler<getCalibScanAttributeCompletedEventArgs>(ServiceProxy_getCalibScanAttributeCompleted);
            ServiceProxy.setCalScanAdjustAttributeCompleted += new EventHandler<setCalScanAdjustAttributeCompletedEventArgs>(ServiceProxy_setCalScanAdjustAttributeCompleted);
            ServiceProxy.getCalTargetAttributeCompleted += new EventHandler<getCalTargetAttributeCompletedEventArgs>(ServiceProxy_getCalTargetAttributeCompleted);
            ServiceProxy.getUIChartTypeCompleted += new EventHandler<getUIChartTypeCompletedEventArgs>(ServiceProxy_getUIChartTypeCompleted);
            // Stop and start of the calibration schedule are separate calls. If both are issued
            // without waiting, the last completion to arrive may not belong to the last call made.
            ServiceProxy.stopCalibScheduleCompleted += new EventHandler<stopCalibScheduleCompletedEventArgs>(ServiceProxy_stopCalibScheduleCompleted);
            ServiceProxy.startCalibScheduleCompleted += new EventHandler<startCalibScheduleCompletedEventArgs>(ServiceProxy_startCalibScheduleCompleted);
            // importCalibTaget and exportCalibTaget are spelled exactly as the proxy declares
            // them. The handler names keep the same spelling.
            ServiceProxy.importCalibTagetCompleted += new EventHandler<importCalibTagetCompletedEventArgs>(ServiceProxy_importCalibTagetCompleted);
            ServiceProxy.exportCalibTagetCompleted += new EventHandler<exportCalibTagetCompletedEventArgs>(ServiceProxy_exportCalibTagetCompleted);
            // The "Scanner" events from here differ from the earlier "Scan" adjust events by only
            // a few letters. Each pair is wired to its own handler, so mixing them up would send
            // one family's results to the other's code.
            ServiceProxy.saveCalibScannerAdjustFileCompleted += new EventHandler<saveCalibScannerAdjustFileCompletedEventArgs>(ServiceProxy_saveCalibScannerAdjustFileCompleted);
            ServiceProxy.calcUIScannerAdjustParamCompleted += new EventHandler<calcUIScannerAdjustParamCompletedEventArgs>(ServiceProxy_calcUIScannerAdjustParamCompleted);
            ServiceProxy.getCalScannerAdjustListCompleted += new EventHandler<getCalScannerAdjustListCompletedEventArgs>(ServiceProxy_getCalScannerAdjustListCompleted);
            ServiceProxy.delCalScannerAdjustCompleted += new EventHandler<delCalScannerAdjustCompletedEventArgs>(ServiceProxy_delCalScannerAdjustCompleted);
            ServiceProxy.getCalibScannerAttributeCompleted += new EventHandler<getCalibScannerAttributeCompletedEventArgs>(ServiceProxy_getCalibScannerAttributeCompleted);
            ServiceProxy.setCalScannerAttributeCompleted += new EventHandler<setCalScannerAttributeCompletedEventArgs>(ServiceProxy_setCalScannerAttributeCompleted);
            // The device-link events begin here. File lists, setup data, properties and editing
            // operations each complete on their own.
            ServiceProxy.getDeviceLinkFileListCompleted += new EventHandler<getDeviceLinkFileListCompletedEventArgs>(ServiceProxy_getDeviceLinkFileListCompleted);
            ServiceProxy.getDeviceLinkProfileInitDataCompleted += new EventHandler<getDeviceLinkProfileInitDataCompletedEventArgs>(ServiceProxy_getDeviceLinkProfileInitDataCompleted);
            ServiceProxy.setDeviceLinkProfileInitDataCompleted += new EventHandler<setDeviceLinkProfileInitDataCompletedEventArgs>(ServiceProxy_setDeviceLinkProfileInitDataCompleted);
            ServiceProxy.getPrintProfileDataCompleted += new EventHandler<getPrintProfileDataCompletedEventArgs>(ServiceProxy_getPrintProfileDataCompleted);
            ServiceProxy.getOutputProfilePCFPathCompleted += new EventHandler<getOutputProfilePCFPathCompletedEventArgs>(ServiceProxy_getOutputProfilePCFPathCompleted);
            ServiceProxy.getDeviceLinkProfileDefaultDataCompleted += new EventHandler<getDeviceLinkProfileDefaultDataCompletedEventArgs>(ServiceProxy_getDeviceLinkProfileDefaultDataCompleted);
            ServiceProxy.saveDeviceLinkProfileCompleted += new EventHandler<saveDeviceLinkProfileCompletedEventArgs>(ServiceProxy_saveDeviceLinkProfileCompleted);
            ServiceProxy.importDeviceLinkProfileCompleted += new EventHandler<importDeviceLinkProfileCompletedEventArgs>(ServiceProxy_importDeviceLinkProfileCompleted);
            ServiceProxy.deleteDeviceLinkProfileCompleted += new EventHandler<deleteDeviceLinkProfileCompletedEventArgs>(ServiceProxy_deleteDeviceLinkProfileCompleted);
            ServiceProxy.deleteSingleDeviceLinkProfileCompleted += new EventHandler<deleteSingleDeviceLinkProfileCompletedEventArgs>(ServiceProxy_deleteSingleDeviceLinkProfileCompleted);
            ServiceProxy.copyDeviceLinkProfileCompleted += new EventHandler<copyDeviceLinkProfileCompletedEventArgs>(ServiceProxy_copyDeviceLinkProfileCompleted);
            ServiceProxy.updateDeviceLinkProfileCompleted += new EventHandler<updateDeviceLinkProfileCompletedEventArgs>(ServiceProxy_updateDeviceLinkProfileCompleted);
            ServiceProxy.getDeviceLinkProfileAttributeCompleted += new EventHandler<getDeviceLinkProfileAttributeCompletedEventArgs>(ServiceProxy_getDeviceLinkProfileAttributeCompleted);
            ServiceProxy.getCMYKDLPDataFormatCompleted += new EventHandler<getCMYKDLPDataFormatCompletedEventArgs>(ServiceProxy_getCMYKDLPDataFormatCompleted);
            // A property edit completes apart from the update and attribute read above it. A
            // screen showing attributes after an edit has to read them again from this handler's
            // flow.
            ServiceProxy.editDeviceLinkProfilePropertyCompleted += new EventHandler<editDeviceLinkProfilePropertyCompletedEventArgs>(ServiceProxy_editDeviceLinkProfilePropertyCompleted);
            ServiceProxy.getFeedBackProfileListCompleted += new EventHandler<getFeedBackProfileListCompletedEventArgs>(ServiceProxy_getFeedBackProfileListCompleted);
            // Feedback-difference generation reports here. It is separate from the plain feedback
            // creation and its end signal wired further below.
            ServiceProxy.makeCMYKDeviceLinkProfileFBDifferenceCompleted += new EventHandler<makeCMYKDeviceLinkProfileFBDifferenceCompletedEventArgs>(ServiceProxy_makeCMYKDeviceLinkProfileFBDifferenceCompleted);
            ServiceProxy.getFeedBackInfoDataCompleted += new EventHandler<getFeedBackInfoDataCompletedEventArgs>(ServiceProxy_getFeedBackInfoDataCompleted);
            ServiceProxy.getDeviceLinkProfileCompleted += new EventHandler<getDeviceLinkProfileCompletedEventArgs>(ServiceProxy_getDeviceLinkProfileCompleted);
            ServiceProxy.setDeviceLinkProfileCompleted += new EventHandler<setDeviceLinkProfileCompletedEventArgs>(ServiceProxy_setDeviceLinkProfileCompleted);
            // The two CMYK calculation calls and the two adjustment calls further down complete
            // separately. When several run at once, their results arrive in server order, so a
            // handler must not take them as the answer to the most recent request.
            ServiceProxy.calcInputOutputCMYKCompleted += new EventHandler<calcInputOutputCMYKCompletedEventArgs>(ServiceProxy_calcInputOutputCMYKCompleted);
            ServiceProxy.calcOutputCMYKCompleted += new EventHandler<calcOutputCMYKCompletedEventArgs>(ServiceProxy_calcOutputCMYKCompleted);
            ServiceProxy.adjustDeviceLinkProfileByGridCompleted += new EventHandler<adjustDeviceLinkProfileByGridCompletedEventArgs>(ServiceProxy_adjustDeviceLinkProfileByGridCompleted);
            ServiceProxy.adjustDeviceLinkProfileByCMYKCompleted += new EventHandler<adjustDeviceLinkProfileByCMYKCompletedEventArgs>(ServiceProxy_adjustDeviceLinkProfileByCMYKCompleted);
            ServiceProxy.getSelectUserAdjustmentCurveCompleted += new EventHandler<getSelectUserAdjustmentCurveCompletedEventArgs>(ServiceProxy_getSelectUserAdjustmentCurveCompleted);
            ServiceProxy.compositeUserAdjustmentCurveCompleted += new EventHandler<compositeUserAdjustmentCurveCompletedEventArgs>(ServiceProxy_compositeUserAdjustmentCurveCompleted);
            // setKeepPureColor, reload, undo, redo and end-of-modification each have their own
            // event. Handlers for these run in completion order, which matches call order only if
            // each call waits for the previous completion.
            ServiceProxy.setKeepPureColorCompleted += new EventHandler<setKeepPureColorCompletedEventArgs>(ServiceProxy_setKeepPureColorCompleted);
            ServiceProxy.reloadDeviceLinkProfileCompleted += new EventHandler<reloadDeviceLinkProfileCompletedEventArgs>(ServiceProxy_reloadDeviceLinkProfileCompleted);
            ServiceProxy.undoDeviceLinkProfileModifiedCompleted += new EventHandler<undoDeviceLinkProfileModifiedCompletedEventArgs>(ServiceProxy_undoDeviceLinkProfileModifiedCompleted);
            ServiceProxy.redoDeviceLinkProfileModifiedCompleted += new EventHandler<redoDeviceLinkProfileModifiedCompletedEventArgs>(ServiceProxy_redoDeviceLinkProfileModifiedCompleted);
            ServiceProxy.endModifierDeviceLinkProfileCompleted += new EventHandler<endModifierDeviceLinkProfileCompletedEventArgs>(ServiceProxy_endModifierDeviceLinkProfileCompleted);
            // Device-link creation and text-file saving are independent calls. A save issued
            // before creation completes is not held back by anything here.
            ServiceProxy.createCMYKDeviceLinkProfileCompleted += new EventHandler<createCMYKDeviceLinkProfileCompletedEventArgs>(ServiceProxy_createCMYKDeviceLinkProfileCompleted);
            ServiceProxy.saveCMYKDeviceLinkProfileAsTxtFileCompleted += new EventHandler<saveCMYKDeviceLinkProfileAsTxtFileCompletedEventArgs>(ServiceProxy_saveCMYKDeviceLinkProfileAsTxtFileCompleted);
            // The feedback generation, its end and its cancel report through three events. After a
            // cancel, the generation's own completion can still arrive and run its handler.
            ServiceProxy.makeCMYKDeviceLinkProfileFBCompleted += new EventHandler<makeCMYKDeviceLinkProfileFBCompletedEventArgs>(ServiceProxy_makeCMYKDeviceLinkProfileFBCompleted);
            ServiceProxy.makeCMYKDeviceLinkProfileFBEndCompleted += new EventHandler<makeCMYKDeviceLinkProfileFBEndCompletedEventArgs>(ServiceProxy_makeCMYKDeviceLinkProfileFBEndCompleted);
            ServiceProxy.cancelMakeCMYKDeviceLinkProfileCompleted += new EventHandler<cancelMakeCMYKDeviceLinkProfileCompletedEventArgs>(ServiceProxy_cancelMakeCMYKDeviceLinkProfileCompleted);
            // Creating and cancelling an adjust-CMYK target follow the same separate-call rule.
            // Cancellation is its own request, not the Cancelled flag of creation.
            ServiceProxy.createAdjustCMYKTargetCompleted += new EventHandler<createAdjustCMYKTargetCompletedEventArgs>(ServiceProxy_createAdjustCMYKTargetCompleted);
            ServiceProxy.cancelAdjustCMYKTargetCompleted += new EventHandler<cancelAdjustCMYKTargetCompletedEventArgs>(ServiceProxy_cancelAdjustCMYKTargetCompleted);
            // The density-adjust profile events begin here. Import, delete, copy, export and
            // update each complete independently, and a single read completes on its own event.
            ServiceProxy.getDensityAdjustProfileListCompleted += new EventHandler<getDensityAdjustProfileListCompletedEventArgs>(ServiceProxy_getDensityAdjustProfileListCompleted);
            ServiceProxy.importDensityAdjustProfileCompleted += new EventHandler<importDensityAdjustProfileCompletedEventArgs>(ServiceProxy_importDensityAdjustProfileCompleted);
            ServiceProxy.deleteDensityAdjustProfileCompleted += new EventHandler<deleteDensityAdjustProfileCompletedEventArgs>(ServiceProxy_deleteDensityAdjustProfileCompleted);
            ServiceProxy.copyDensityAdjustProfileCompleted += new EventHandler<copyDensityAdjustProfileCompletedEventArgs>(ServiceProxy_copyDensityAdjustProfileCompleted);
            ServiceProxy.exportDensityAdjustProfileCompleted += new EventHandler<exportDensityAdjustProfileCompletedEventArgs>(ServiceProxy_exportDensityAdjustProfileCompleted);
            ServiceProxy.updateDensityAdjustProfileCompleted += new EventHandler<updateDensityAdjustProfileCompletedEventArgs>(ServiceProxy_updateDensityAdjustProfileCompleted);
            ServiceProxy.getDensityAdjustProfileCompleted += new EventHandler<getDensityAdjustProfileCompletedEventArgs>(ServiceProxy_getDensityAdjustProfileCompleted);
            // The user TRC profile events begin here, with the same shape as the density group.
            // Every operation has exactly one handler.
            ServiceProxy.getUserTrcProfileListCompleted += new EventHandler<getUserTrcProfileListCompletedEventArgs>(ServiceProxy_getUserTrcProfileListCompleted);
            ServiceProxy.importUserTrcProfileCompleted += new EventHandler<importUserTrcProfileCompletedEventArgs>(ServiceProxy_importUserTrcProfileCompleted);
            ServiceProxy.deleteUserTrcProfileCompleted += new EventHandler<deleteUserTrcProfileCompletedEventArgs>(ServiceProxy_deleteUserTrcProfileCompleted);
            ServiceProxy.copyUserTrcProfileCompleted += new EventHandler<copyUserTrcProfileCompletedEventArgs>(ServiceProxy_copyUserTrcProfileCompleted);
            ServiceProxy.exportUserTrcProfileCompleted += new EventHandler<exportUserTrcProfileCompletedEventArgs>(ServiceProxy_exportUserTrcProfileCompleted);
            ServiceProxy.updateUserTrcProfileCompleted += new EventHandler<updateUserTrcProfileCompletedEventArgs>(ServiceProxy_updateUserTrcProfileCompleted);
            ServiceProxy.getUserTrcProfileCompleted += new EventHandler<getUserTrcProfileCompletedEventArgs>(ServiceProxy_getUserTrcProfileCompleted);
            // rivBeginPageInfo, collectPageInfo and endPageInfo each complete on their own event.
            // Code that needs them in sequence has to chain each call from the previous handler.
            ServiceProxy.rivBeginPageInfoCompleted += new EventHandler<rivBeginPageInfoCompletedEventArgs>(ServiceProxy_rivBeginPageInfoCompleted);
            ServiceProxy.endPageInfoCompleted += new EventHandler<endPageInfoCompletedEventArgs>(ServiceProxy_endPageInfoCompleted);
            ServiceProxy.collectPageInfoCompleted += new EventHandler<collectPageInfoCompletedEventArgs>(ServiceProxy_collectPageInfoCompleted);
            // getJobPropatyInfoCompleted is spelled exactly as the proxy declares it. The handler
            // name keeps the same spelling.
            ServiceProxy.getJobPropatyInfoCompleted += new EventHandler<getJobPropatyInfoCompletedEventArgs>(ServiceProxy_getJobPropatyInfoCompleted);
            ServiceProxy.getTrcFileCompleted += new EventHandler<getTrcFileCompletedEventArgs>(ServiceProxy_getTrcFileCompleted);
            ServiceProxy.getBuildMemberListInfoCompleted += new EventHandler<getBuildMemberListInfoCompletedEventArgs>(ServiceProxy_getBuildMemberListInfoCompleted);
            ServiceProxy.savePageTrcInfoCompleted += new EventHandler<savePageTrcInfoCompletedEventArgs>(ServiceProxy_savePageTrcInfoCompleted);
            // The print-readiness, print, cancel and delete calls each report separately. A
            // cancel's completion says nothing about whether the print call's own completion has
            // already run.
            ServiceProxy.readyRivPrintCompleted += new EventHandler<readyRivPrintCompletedEventArgs>(ServiceProxy_readyRivPrintCompleted);
            ServiceProxy.rivPrintCompleted += new EventHandler<rivPrintCompletedEventArgs>(ServiceProxy_rivPrintCompleted);
            ServiceProxy.rivCancelPrintJobCompleted += new EventHandler<rivCancelPrintJobCompletedEventArgs>(ServiceProxy_rivCancelPrintJobCompleted);
            ServiceProxy.rivDeletePrintJobCompleted += new EventHandler<rivDeletePrintJobCompletedEventArgs>(ServiceProxy_rivDeletePrintJobCompleted);
            ServiceProxy.rivGetProfilePathInfoCompleted += new EventHandler<rivGetProfilePathInfoCompletedEventArgs>(ServiceProxy_rivGetProfilePathInfoCompleted);
            ServiceProxy.getRivOutputPageNumberCompleted += new EventHandler<getRivOutputPageNumberCompletedEventArgs>(ServiceProxy_getRivOutputPageNumberCompleted);
            // The colour-substitution events begin here. Import and export are file operations
            // whose results, including failures, arrive only through these handlers' Error
            // property.
            ServiceProxy.getColorSubstListDataCompleted += new EventHandler<getColorSubstListDataCompletedEventArgs>(ServiceProxy_getColorSubstListDataCompleted);
            ServiceProxy.deleteColorSubstDataCompleted += new EventHandler<deleteColorSubstDataCompletedEventArgs>(ServiceProxy_deleteColorSubstDataCompleted);
            ServiceProxy.copyColorSubstDataCompleted += new EventHandler<copyColorSubstDataCompletedEventArgs>(ServiceProxy_copyColorSubstDataCompleted);
            ServiceProxy.importColorSubstProfileCompleted += new EventHandler<importColorSubstProfileCompletedEventArgs>(ServiceProxy_importColorSubstProfileCompleted);
            ServiceProxy.exportColorSubstProfileCompleted += new EventHandler<exportColorSubstProfileCompletedEventArgs>(ServiceProxy_exportColorSubstProfileCompleted);
            ServiceProxy.createColorSubstDataCompleted += new EventHandler<createColorSubstDataCompletedEventArgs>(ServiceProxy_createColorSubstDataCompleted);
            ServiceProxy.getColorSubstLoadDataCompleted += new EventHandler<getColorSubstLoadDataCompletedEventArgs>(ServiceProxy_getColorSubstLoadDataCompleted);
            // The chart-print events for output and device-link profiles are wired last. The chart
            // file name lookup, wired between them, completes on its own, so a print that needs
            // the file name has to wait for that handler.
            ServiceProxy.printOutputProfileChartCompleted += new EventHandler<printOutputProfileChartCompletedEventArgs>(ServiceProxy_printOutputProfileChartCompleted);
            ServiceProxy.getCMSChartFileNameCompleted += new EventHandler<getCMSChartFileNameCompletedEventArgs>(ServiceProxy_getCMSChartFileNameCompleted);
            // To add a new proxy operation, add one more subscription like this. Without it, that
            // operation's results are raised with no subscriber and reach no code in this service.
            ServiceProxy.printDeviceLinkChartCompleted += new EventHandler<printDeviceLinkChartCompletedEventArgs>(ServiceProxy_printDeviceLinkChartCompleted);
        }
        #endregion
    }
}
