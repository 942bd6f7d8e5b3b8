namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class MessageStrings {
        
        public static string deviceLinkProfile_ProfProps_SetToInitData_Success {
            get {
                return ResourceManager.GetString("deviceLinkProfile_ProfProps_SetToInitData_Success", resourceCulture);
            }
        }
        
        public static string deviceLinkProfile_ProfReference_Modify_Reset {
            get {
                return ResourceManager.GetString("deviceLinkProfile_ProfReference_Modify_Reset", resourceCulture);
            }
        }
        
        public static string deviceLinkProfProps_end_warn {
            get {
                return ResourceManager.GetString("deviceLinkProfProps_end_warn", resourceCulture);
            }
        }
        
        public static string deviceLinkProfProps_returnInitial_warn {
            get {
                return ResourceManager.GetString("deviceLinkProfProps_returnInitial_warn", resourceCulture);
            }
        }
        
        public static string dialog_resolve_errors {
            get {
                return ResourceManager.GetString("dialog_resolve_errors", resourceCulture);
            }
        }
        
        public static string dialog_warn_string {
            get {
                return ResourceManager.GetString("dialog_warn_string", resourceCulture);
            }
        }
        
        public static string distributeTankHeater_Temp_Range {
            get {
                return ResourceManager.GetString("distributeTankHeater_Temp_Range", resourceCulture);
            }
        }
        
        public static string download_remainingTime {
            get {
                return ResourceManager.GetString("download_remainingTime", resourceCulture);
            }
        }
        
        public static string dryerSetting_Load_error {
            get {
                return ResourceManager.GetString("dryerSetting_Load_error", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_change_confirm {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_change_confirm", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_change_failed {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_change_failed", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_load_failed {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_load_failed", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_no_changes_made {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_no_changes_made", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_searchHost_delete_confirm {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_searchHost_delete_confirm", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_searchHost_load_failed {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_searchHost_load_failed", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_searchHost_remove_failed {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_searchHost_remove_failed", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_searchHost_set_failed {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_searchHost_set_failed", resourceCulture);
            }
        }
        
        public static string EjectionDetection_Analyze_Error {
            get {
                return ResourceManager.GetString("EjectionDetection_Analyze_Error", resourceCulture);
            }
        }
        
        public static string EjectionDetection_ExistProcessingJob_Error {
            get {
                return ResourceManager.GetString("EjectionDetection_ExistProcessingJob_Error", resourceCulture);
            }
        }
        
        public static string EjectionDetection_PatternPrint_Error {
            get {
                return ResourceManager.GetString("EjectionDetection_PatternPrint_Error", resourceCulture);
            }
        }
        
        public static string EjectPrinter_confirm {
            get {
                return ResourceManager.GetString("EjectPrinter_confirm", resourceCulture);
            }
        }
        
        public static string errorcode_aborted {
            get {
                return ResourceManager.GetString("errorcode_aborted", resourceCulture);
            }
        }
        
        public static string errorcode_additionalcmyk {
            get {
                return ResourceManager.GetString("errorcode_additionalcmyk", resourceCulture);
            }
        }
        
        public static string errorcode_allocateerror {
            get {
                return ResourceManager.GetString("errorcode_allocateerror", resourceCulture);
            }
        }
        
        public static string errorcode_dataerror {
            get {
                return ResourceManager.GetString("errorcode_dataerror", resourceCulture);
            }
        }
        
        public static string errorcode_fbdeltaetoomuch {
            get {
                return ResourceManager.GetString("errorcode_fbdeltaetoomuch", resourceCulture);
            }
        }
        
        public static string errorcode_fbprofformaterror {
            get {
                return ResourceManager.GetString("errorcode_fbprofformaterror", resourceCulture);
            }
        }
        
        public static string errorcode_filecannotfeedback {
            get {
                return ResourceManager.GetString("errorcode_filecannotfeedback", resourceCulture);
            }
        }
        
        public static string errorcode_iccmwperror {
            get {
                return ResourceManager.GetString("errorcode_iccmwperror", resourceCulture);
            }
        }
        
        public static string errorcode_iccversionerror {
            get {
                return ResourceManager.GetString("errorcode_iccversionerror", resourceCulture);
            }
        }
        
        public static string errorcode_illegaldataformat {
            get {
                return ResourceManager.GetString("errorcode_illegaldataformat", resourceCulture);
            }
        }
        
        public static string errorcode_illegalparam {
            get {
                return ResourceManager.GetString("errorcode_illegalparam", resourceCulture);
            }
        }
        
        public static string errorcode_illegalprofile {
            get {
                return ResourceManager.GetString("errorcode_illegalprofile", resourceCulture);
            }
        }
        
        public static string errorcode_inifileerror {
            get {
                return ResourceManager.GetString("errorcode_inifileerror", resourceCulture);
            }
        }
        
        public static string errorcode_inndevdataerror {
            get {
                return ResourceManager.GetString("errorcode_inndevdataerror", resourceCulture);
            }
        }
        
        public static string errorcode_mesfileerror {
            get {
                return ResourceManager.GetString("errorcode_mesfileerror", resourceCulture);
            }
        }
        
        public static string errorcode_outdevdataerror {
            get {
                return ResourceManager.GetString("errorcode_outdevdataerror", resourceCulture);
            }
        }
        
        public static string errorcode_presscovnonb {
            get {
                return ResourceManager.GetString("errorcode_presscovnonb", resourceCulture);
            }
        }
        
        public static string errorcode_presscovnonc {
            get {
                return ResourceManager.GetString("errorcode_presscovnonc", resourceCulture);
            }
        }
        
        public static string errorcode_presscovnong {
            get {
                return ResourceManager.GetString("errorcode_presscovnong", resourceCulture);
            }
        }
        
        public static string errorcode_presscovnonk {
            get {
                return ResourceManager.GetString("errorcode_presscovnonk", resourceCulture);
            }
        }
        
        public static string errorcode_presscovnonm {
            get {
                return ResourceManager.GetString("errorcode_presscovnonm", resourceCulture);
            }
        }
        
        public static string errorcode_presscovnonr {
            get {
                return ResourceManager.GetString("errorcode_presscovnonr", resourceCulture);
            }
        }
        
        public static string errorcode_presscovnonw {
            get {
                return ResourceManager.GetString("errorcode_presscovnonw", resourceCulture);
            }
        }
        
        public static string errorcode_presscovnony {
            get {
                return ResourceManager.GetString("errorcode_presscovnony", resourceCulture);
            }
        }
        
        public static string errorcode_pressnumberdifferent {
            get {
                return ResourceManager.GetString("errorcode_pressnumberdifferent", resourceCulture);
            }
        }
        
        public static string errorcode_printercovnonc {
            get {
                return ResourceManager.GetString("errorcode_printercovnonc", resourceCulture);
            }
        }
        
        public static string errorcode_printercovnonk {
            get {
                return ResourceManager.GetString("errorcode_printercovnonk", resourceCulture);
            }
        }
        
        public static string errorcode_printercovnonm {
            get {
                return ResourceManager.GetString("errorcode_printercovnonm", resourceCulture);
            }
        }
        
        public static string errorcode_printercovnonw {
            get {
                return ResourceManager.GetString("errorcode_printercovnonw", resourceCulture);
            }
        }
        
        public static string errorcode_printercovnony {
            get {
                return ResourceManager.GetString("errorcode_printercovnony", resourceCulture);
            }
        }
        
        public static string errorcode_printernumberdifferent {
            get {
                return ResourceManager.GetString("errorcode_printernumberdifferent", resourceCulture);
            }
        }
        
        public static string errorcode_readerror {
            get {
                return ResourceManager.GetString("errorcode_readerror", resourceCulture);
            }
        }
        
        public static string errorcode_retryerror {
            get {
                return ResourceManager.GetString("errorcode_retryerror", resourceCulture);
            }
        }
        
        public static string errorcode_unsupperted {
            get {
                return ResourceManager.GetString("errorcode_unsupperted", resourceCulture);
            }
        }
        
        public static string errorcode_writeerror {
            get {
                return ResourceManager.GetString("errorcode_writeerror", resourceCulture);
            }
        }
        
        public static string errorCssvButtonLogSaving {
            get {
                return ResourceManager.GetString("errorCssvButtonLogSaving", resourceCulture);
            }
        }
        
        public static string errorEmergencyShutdown {
            get {
                return ResourceManager.GetString("errorEmergencyShutdown", resourceCulture);
            }
        }
        
        public static string ErrorInfo_Failed {
            get {
                return ResourceManager.GetString("ErrorInfo_Failed", resourceCulture);
            }
        }
        
        public static string errorLog_get_error {
            get {
                return ResourceManager.GetString("errorLog_get_error", resourceCulture);
            }
        }
        
        public static string errorLogSave_Auto_success {
            get {
                return ResourceManager.GetString("errorLogSave_Auto_success", resourceCulture);
            }
        }
        
        public static string errorLogSave_canceled {
            get {
                return ResourceManager.GetString("errorLogSave_canceled", resourceCulture);
            }
        }
        
        public static string errorLogSave_dateTime_empty {
            get {
                return ResourceManager.GetString("errorLogSave_dateTime_empty", resourceCulture);
            }
        }
        
        public static string errorLogSave_dateTime_wrongStartEnd {
            get {
                return ResourceManager.GetString("errorLogSave_dateTime_wrongStartEnd", resourceCulture);
            }
        }
        
        public static string errorLogSave_download_error {
            get {
                return ResourceManager.GetString("errorLogSave_download_error", resourceCulture);
            }
        }
        
        public static string errorLogSave_downloading {
            get {
                return ResourceManager.GetString("errorLogSave_downloading", resourceCulture);
            }
        }
        
        public static string errorLogSave_duplicated {
            get {
                return ResourceManager.GetString("errorLogSave_duplicated", resourceCulture);
            }
        }
        
        public static string errorLogSave_failed {
            get {
                return ResourceManager.GetString("errorLogSave_failed", resourceCulture);
            }
        }
        
        public static string errorLogSave_no_folder {
            get {
                return ResourceManager.GetString("errorLogSave_no_folder", resourceCulture);
            }
        }
        
        public static string errorLogSave_no_log_dateTime {
            get {
                return ResourceManager.GetString("errorLogSave_no_log_dateTime", resourceCulture);
            }
        }
        
        public static string errorLogSave_progressing {
            get {
                return ResourceManager.GetString("errorLogSave_progressing", resourceCulture);
            }
        }
        
        public static string errorLogSave_progressingStage {
            get {
                return ResourceManager.GetString("errorLogSave_progressingStage", resourceCulture);
            }
        }
        
        public static string errorLogSave_remain {
            get {
                return ResourceManager.GetString("errorLogSave_remain", resourceCulture);
            }
        }
        
        public static string errorLogSave_success {
            get {
                return ResourceManager.GetString("errorLogSave_success", resourceCulture);
            }
        }
        
        public static string errorLogSave_successed_SystemReboot {
            get {
                return ResourceManager.GetString("errorLogSave_successed_SystemReboot", resourceCulture);
            }
        }
        
        public static string errorSytemDownLogSaveComplete {
            get {
                return ResourceManager.GetString("errorSytemDownLogSaveComplete", resourceCulture);
            }
        }
        
        public static string errorSytemDownLogSaving {
            get {
                return ResourceManager.GetString("errorSytemDownLogSaving", resourceCulture);
            }
        }
        
        public static string externalOutput_PathLength_Range {
            get {
                return ResourceManager.GetString("externalOutput_PathLength_Range", resourceCulture);
            }
        }
        
        public static string eyeOneReturnValue_badAppPath_error {
            get {
                return ResourceManager.GetString("eyeOneReturnValue_badAppPath_error", resourceCulture);
            }
        }
        
        public static string eyeOneReturnValue_unexpected_error {
            get {
                return ResourceManager.GetString("eyeOneReturnValue_unexpected_error", resourceCulture);
            }
        }
        
        public static string eyeOneReturnValue_unSupported_error {
            get {
                return ResourceManager.GetString("eyeOneReturnValue_unSupported_error", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_copy_outOfRange {
            get {
                return ResourceManager.GetString("faultJobRecovery_copy_outOfRange", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_failed {
            get {
                return ResourceManager.GetString("faultJobRecovery_failed", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_page_outOfRange {
            get {
                return ResourceManager.GetString("faultJobRecovery_page_outOfRange", resourceCulture);
            }
        }
        
        public static string FeatureCategory_categoryCharacter_err {
            get {
                return ResourceManager.GetString("FeatureCategory_categoryCharacter_err", resourceCulture);
            }
        }
        
        public static string FeatureCategory_categoryExisted_err {
            get {
                return ResourceManager.GetString("FeatureCategory_categoryExisted_err", resourceCulture);
            }
        }
        
        public static string FeatureCategory_categoryName_err {
            get {
                return ResourceManager.GetString("FeatureCategory_categoryName_err", resourceCulture);
            }
        }
        
        public static string FeatureCategory_delete_msg {
            get {
                return ResourceManager.GetString("FeatureCategory_delete_msg", resourceCulture);
            }
        }
        
        public static string FeatureCategory_deleteError_msg {
            get {
                return ResourceManager.GetString("FeatureCategory_deleteError_msg", resourceCulture);
            }
        }
        
        public static string FeatureCategory_deleteIniError_msg {
            get {
                return ResourceManager.GetString("FeatureCategory_deleteIniError_msg", resourceCulture);
            }
        }
        
        public static string FeatureSelection_AddCategory_msg {
            get {
                return ResourceManager.GetString("FeatureSelection_AddCategory_msg", resourceCulture);
            }
        }
        
        public static string FeatureSelection_UpdateCategory_msg {
            get {
                return ResourceManager.GetString("FeatureSelection_UpdateCategory_msg", resourceCulture);
            }
        }
        
        public static string file_delete_error_more {
            get {
                return ResourceManager.GetString("file_delete_error_more", resourceCulture);
            }
        }
        
        public static string file_delete_locked {
            get {
                return ResourceManager.GetString("file_delete_locked", resourceCulture);
            }
        }
        
        public static string file_delete_locked_more {
            get {
                return ResourceManager.GetString("file_delete_locked_more", resourceCulture);
            }
        }
        
        public static string file_delete_using {
            get {
                return ResourceManager.GetString("file_delete_using", resourceCulture);
            }
        }
        
        public static string file_edit_error {
            get {
                return ResourceManager.GetString("file_edit_error", resourceCulture);
            }
        }
        
        public static string file_new_error {
            get {
                return ResourceManager.GetString("file_new_error", resourceCulture);
            }
        }
        
        public static string file_rename_locked {
            get {
                return ResourceManager.GetString("file_rename_locked", resourceCulture);
            }
        }
        
        public static string file_rename_using {
            get {
                return ResourceManager.GetString("file_rename_using", resourceCulture);
            }
        }
        
        public static string fileManager_exportError {
            get {
                return ResourceManager.GetString("fileManager_exportError", resourceCulture);
            }
        }
        
        public static string fileManager_exportError_alreadyExist {
            get {
                return ResourceManager.GetString("fileManager_exportError_alreadyExist", resourceCulture);
            }
        }
        
        public static string fileManager_exportError_diskFull {
            get {
                return ResourceManager.GetString("fileManager_exportError_diskFull", resourceCulture);
            }
        }
        
        public static string fileManager_removeConfirm {
            get {
                return ResourceManager.GetString("fileManager_removeConfirm", resourceCulture);
            }
        }
        
        public static string fileManager_removeConfirm_hasOther {
            get {
                return ResourceManager.GetString("fileManager_removeConfirm_hasOther", resourceCulture);
            }
        }
        
        public static string fileManager_removeError {
            get {
                return ResourceManager.GetString("fileManager_removeError", resourceCulture);
            }
        }
        
        public static string fileManager_removeError_hasOther {
            get {
                return ResourceManager.GetString("fileManager_removeError_hasOther", resourceCulture);
            }
        }
        
        public static string fileSelection_fileList_failed {
            get {
                return ResourceManager.GetString("fileSelection_fileList_failed", resourceCulture);
            }
        }
        
        public static string fileSelection_folderList_failed {
            get {
                return ResourceManager.GetString("fileSelection_folderList_failed", resourceCulture);
            }
        }
        
        public static string fontDownload_start {
            get {
                return ResourceManager.GetString("fontDownload_start", resourceCulture);
            }
        }
        
        public static string fontDownload_startConfirm {
            get {
                return ResourceManager.GetString("fontDownload_startConfirm", resourceCulture);
            }
        }
        
        public static string fontDownload_startDL_fail {
            get {
                return ResourceManager.GetString("fontDownload_startDL_fail", resourceCulture);
            }
        }
        
        public static string fontDownload_startDL_progress {
            get {
                return ResourceManager.GetString("fontDownload_startDL_progress", resourceCulture);
            }
        }
        
        public static string fontDownload_startDL_success {
            get {
                return ResourceManager.GetString("fontDownload_startDL_success", resourceCulture);
            }
        }
        
        public static string fontDownload_stop {
            get {
                return ResourceManager.GetString("fontDownload_stop", resourceCulture);
            }
        }
        
        public static string fontDownload_stopConfirm {
            get {
                return ResourceManager.GetString("fontDownload_stopConfirm", resourceCulture);
            }
        }
        
        public static string fontDownload_stopDL_fail {
            get {
                return ResourceManager.GetString("fontDownload_stopDL_fail", resourceCulture);
            }
        }
        
        public static string fontDownload_stopDL_progress {
            get {
                return ResourceManager.GetString("fontDownload_stopDL_progress", resourceCulture);
            }
        }
        
        public static string fontDownload_stopDL_success {
            get {
                return ResourceManager.GetString("fontDownload_stopDL_success", resourceCulture);
            }
        }
        
        public static string fontDownload_stopScheduling_fail {
            get {
                return ResourceManager.GetString("fontDownload_stopScheduling_fail", resourceCulture);
            }
        }
        
        public static string fontListPrint_failed {
            get {
                return ResourceManager.GetString("fontListPrint_failed", resourceCulture);
            }
        }
        
        public static string fontListPrint_no_selection {
            get {
                return ResourceManager.GetString("fontListPrint_no_selection", resourceCulture);
            }
        }
        
        public static string fontUpdate_confirm {
            get {
                return ResourceManager.GetString("fontUpdate_confirm", resourceCulture);
            }
        }
        
        public static string fontUpdate_fail {
            get {
                return ResourceManager.GetString("fontUpdate_fail", resourceCulture);
            }
        }
        
        public static string forcePrint_failed {
            get {
                return ResourceManager.GetString("forcePrint_failed", resourceCulture);
            }
        }
        
        public static string forcePrint_seqence_paper {
            get {
                return ResourceManager.GetString("forcePrint_seqence_paper", resourceCulture);
            }
        }

        public static string GamutViewer_not_file_selected_error {
            get {
                return ResourceManager.GetString("GamutViewer_not_file_selected_error", resourceCulture);
            }
        }
        
        public static string getUserDefinitionSize_AutoCalcRepeat_Error {
            get {
                return ResourceManager.GetString("getUserDefinitionSize_AutoCalcRepeat_Error", resourceCulture);
            }
        }
        
        public static string getUserDefinitionSize_Error {
            get {
                return ResourceManager.GetString("getUserDefinitionSize_Error", resourceCulture);
            }
        }
        
        public static string headAWipingTime_Wiping_error {
            get {
                return ResourceManager.GetString("headAWipingTime_Wiping_error", resourceCulture);
            }
        }
        
        public static string headCorrection_Init_error {
            get {
                return ResourceManager.GetString("headCorrection_Init_error", resourceCulture);
            }
        }
        
        public static string headHeaterTouch_Temp_Range {
            get {
                return ResourceManager.GetString("headHeaterTouch_Temp_Range", resourceCulture);
            }
        }
        
        public static string headLocal_HorizontalPosition_Range {
            get {
                return ResourceManager.GetString("headLocal_HorizontalPosition_Range", resourceCulture);
            }
        }
        
        public static string headLocal_VerticalPosition_Range {
            get {
                return ResourceManager.GetString("headLocal_VerticalPosition_Range", resourceCulture);
            }
        }
        
        public static string headOperation_Cancel_error {
            get {
                return ResourceManager.GetString("headOperation_Cancel_error", resourceCulture);
            }
        }
        
        public static string headOperation_End_error {
            get {
                return ResourceManager.GetString("headOperation_End_error", resourceCulture);
            }
        }
        
        public static string headOperation_Load_error {
            get {
                return ResourceManager.GetString("headOperation_Load_error", resourceCulture);
            }
        }
        
        public static string headOperation_Run_error {
            get {
                return ResourceManager.GetString("headOperation_Run_error", resourceCulture);
            }
        }
        
        public static string headOperation_Start {
            get {
                return ResourceManager.GetString("headOperation_Start", resourceCulture);
            }
        }
        
        public static string headOperation_Stop_error {
            get {
                return ResourceManager.GetString("headOperation_Stop_error", resourceCulture);
            }
        }
        
        public static string Imposer_Booklet_PreviewFinish_Warn {
            get {
                return ResourceManager.GetString("Imposer_Booklet_PreviewFinish_Warn", resourceCulture);
            }
        }
        
        public static string Imposer_BuildJob_CommonSetting_Confirm {
            get {
                return ResourceManager.GetString("Imposer_BuildJob_CommonSetting_Confirm", resourceCulture);
            }
        }
        
        public static string Imposer_ChangeFailed_NotReady {
            get {
                return ResourceManager.GetString("Imposer_ChangeFailed_NotReady", resourceCulture);
            }
        }
        
        public static string Imposer_ConflictSettings_Confirm {
            get {
                return ResourceManager.GetString("Imposer_ConflictSettings_Confirm", resourceCulture);
            }
        }
        
        public static string Imposer_CreateFormThumbnail_Confirm {
            get {
                return ResourceManager.GetString("Imposer_CreateFormThumbnail_Confirm", resourceCulture);
            }
        }
        
        public static string Imposer_Delete_SpecialPages_Confirm_Bkb {
            get {
                return ResourceManager.GetString("Imposer_Delete_SpecialPages_Confirm_Bkb", resourceCulture);
            }
        }
        
        public static string Imposer_Delete_SpecialPages_Confirm_Tmp {
            get {
                return ResourceManager.GetString("Imposer_Delete_SpecialPages_Confirm_Tmp", resourceCulture);
            }
        }
        
        public static string Imposer_Form_NotExist_Warn {
            get {
                return ResourceManager.GetString("Imposer_Form_NotExist_Warn", resourceCulture);
            }
        }
        
        public static string Imposer_Form_Password_Warn {
            get {
                return ResourceManager.GetString("Imposer_Form_Password_Warn", resourceCulture);
            }
        }
        
        public static string Imposer_StartFailed_NotReady {
            get {
                return ResourceManager.GetString("Imposer_StartFailed_NotReady", resourceCulture);
            }
        }
        
        public static string Imposer_WaterMark_NotExist_Warn {
            get {
                return ResourceManager.GetString("Imposer_WaterMark_NotExist_Warn", resourceCulture);
            }
        }
        
        public static string Imposer_WaterMark_Password_Warn {
            get {
                return ResourceManager.GetString("Imposer_WaterMark_Password_Warn", resourceCulture);
            }
        }
        
        public static string imposition_barcodeText_warning {
            get {
                return ResourceManager.GetString("imposition_barcodeText_warning", resourceCulture);
            }
        }
        
        public static string imposition_beforeCancel_confirm {
            get {
                return ResourceManager.GetString("imposition_beforeCancel_confirm", resourceCulture);
            }
        }
        
        public static string imposition_blanksheet_overwrite_confirm {
            get {
                return ResourceManager.GetString("imposition_blanksheet_overwrite_confirm", resourceCulture);
            }
        }
        
        public static string imposition_catalog_page_notcorrect {
            get {
                return ResourceManager.GetString("imposition_catalog_page_notcorrect", resourceCulture);
            }
        }
        
        public static string imposition_externalImport_fail {
            get {
                return ResourceManager.GetString("imposition_externalImport_fail", resourceCulture);
            }
        }
        
        public static string imposition_form_layout_error {
            get {
                return ResourceManager.GetString("imposition_form_layout_error", resourceCulture);
            }
        }
        
        public static string imposition_formMapping_bookbind_layout_error {
            get {
                return ResourceManager.GetString("imposition_formMapping_bookbind_layout_error", resourceCulture);
            }
        }
        
        public static string imposition_formMapping_bookbind_warning {
            get {
                return ResourceManager.GetString("imposition_formMapping_bookbind_warning", resourceCulture);
            }
        }
        
        public static string imposition_get_mark_size_failed {
            get {
                return ResourceManager.GetString("imposition_get_mark_size_failed", resourceCulture);
            }
        }
        
        public static string imposition_getLayout_fail {
            get {
                return ResourceManager.GetString("imposition_getLayout_fail", resourceCulture);
            }
        }
        
        public static string imposition_getLayout_timeout {
            get {
                return ResourceManager.GetString("imposition_getLayout_timeout", resourceCulture);
            }
        }
        
        public static string imposition_illegal_custom_size {
            get {
                return ResourceManager.GetString("imposition_illegal_custom_size", resourceCulture);
            }
        }
        
        public static string imposition_illegal_offset {
            get {
                return ResourceManager.GetString("imposition_illegal_offset", resourceCulture);
            }
        }
        
        public static string imposition_illegal_page_number {
            get {
                return ResourceManager.GetString("imposition_illegal_page_number", resourceCulture);
            }
        }
        
        public static string imposition_lpsizeover_error {
            get {
                return ResourceManager.GetString("imposition_lpsizeover_error", resourceCulture);
            }
        }
        
        public static string imposition_over_capacity_pages_on_template_error {
            get {
                return ResourceManager.GetString("imposition_over_capacity_pages_on_template_error", resourceCulture);
            }
        }
        
        public static string imposition_over_capacity_pages_per_sheet_error {
            get {
                return ResourceManager.GetString("imposition_over_capacity_pages_per_sheet_error", resourceCulture);
            }
        }
        
        public static string imposition_over_upper_limit_page_count_error {
            get {
                return ResourceManager.GetString("imposition_over_upper_limit_page_count_error", resourceCulture);
            }
        }
        
        public static string imposition_pagefile_error {
            get {
                return ResourceManager.GetString("imposition_pagefile_error", resourceCulture);
            }
        }
        
        public static string imposition_paper_notSelect {
            get {
                return ResourceManager.GetString("imposition_paper_notSelect", resourceCulture);
            }
        }
        
        public static string imposition_printablareaover_error {
            get {
                return ResourceManager.GetString("imposition_printablareaover_error", resourceCulture);
            }
        }
        
        public static string imposition_save_confirm {
            get {
                return ResourceManager.GetString("imposition_save_confirm", resourceCulture);
            }
        }
        
        public static string imposition_save_failed {
            get {
                return ResourceManager.GetString("imposition_save_failed", resourceCulture);
            }
        }
        
        public static string imposition_sheet_number_outside_range_error {
            get {
                return ResourceManager.GetString("imposition_sheet_number_outside_range_error", resourceCulture);
            }
        }
        
        public static string imposition_sizeover_error {
            get {
                return ResourceManager.GetString("imposition_sizeover_error", resourceCulture);
            }
        }
        
        public static string imposition_template_not_selected_error {
            get {
                return ResourceManager.GetString("imposition_template_not_selected_error", resourceCulture);
            }
        }
        
        public static string imposition_totalpage_zero_error {
            get {
                return ResourceManager.GetString("imposition_totalpage_zero_error", resourceCulture);
            }
        }
        
        public static string impositionTemplate_edit_notPermit_onServer {
            get {
                return ResourceManager.GetString("impositionTemplate_edit_notPermit_onServer", resourceCulture);
            }
        }
        
        public static string impositionTemplate_read_notPermit_onServer {
            get {
                return ResourceManager.GetString("impositionTemplate_read_notPermit_onServer", resourceCulture);
            }
        }
        
        public static string ImpositionTemplate_StartFailed_NotReady {
            get {
                return ResourceManager.GetString("ImpositionTemplate_StartFailed_NotReady", resourceCulture);
            }
        }
        
        public static string inkEstimation_cancel_collect_coverage_failed {
            get {
                return ResourceManager.GetString("inkEstimation_cancel_collect_coverage_failed", resourceCulture);
            }
        }
        
        public static string inkEstimation_collect_coverage_failed {
            get {
                return ResourceManager.GetString("inkEstimation_collect_coverage_failed", resourceCulture);
            }
        }
        
        public static string inkEstimation_csv_same_override {
            get {
                return ResourceManager.GetString("inkEstimation_csv_same_override", resourceCulture);
            }
        }
        
        public static string inkEstimation_get_inkvolumes_failed {
            get {
                return ResourceManager.GetString("inkEstimation_get_inkvolumes_failed", resourceCulture);
            }
        }
        
        public static string inkEstimation_page_number_outside_range_error {
            get {
                return ResourceManager.GetString("inkEstimation_page_number_outside_range_error", resourceCulture);
            }
        }
        
        public static string inkEstimation_remove_collectimage_failed {
            get {
                return ResourceManager.GetString("inkEstimation_remove_collectimage_failed", resourceCulture);
            }
        }
        
        public static string inkEstimation_save_failed {
            get {
                return ResourceManager.GetString("inkEstimation_save_failed", resourceCulture);
            }
        }
        
        public static string inkEstimation_start_estimate_confirm {
            get {
                return ResourceManager.GetString("inkEstimation_start_estimate_confirm", resourceCulture);
            }
        }
        
        public static string ipAddress_error {
            get {
                return ResourceManager.GetString("ipAddress_error", resourceCulture);
            }
        }
        
        public static string Ipds_attachment_error_alart {
            get {
                return ResourceManager.GetString("Ipds_attachment_error_alart", resourceCulture);
            }
        }
        
        public static string Ipds_barcode_error_alart {
            get {
                return ResourceManager.GetString("Ipds_barcode_error_alart", resourceCulture);
            }
        }
        
        public static string Ipds_client_error {
            get {
                return ResourceManager.GetString("Ipds_client_error", resourceCulture);
            }
        }
        
        public static string Ipds_color_error_alart {
            get {
                return ResourceManager.GetString("Ipds_color_error_alart", resourceCulture);
            }
        }
        
        public static string Ipds_ejectJob_error {
            get {
                return ResourceManager.GetString("Ipds_ejectJob_error", resourceCulture);
            }
        }
        
        public static string Ipds_force2up_error_alart {
            get {
                return ResourceManager.GetString("Ipds_force2up_error_alart", resourceCulture);
            }
        }
        
        public static string jdfJobInfo_Failed {
            get {
                return ResourceManager.GetString("jdfJobInfo_Failed", resourceCulture);
            }
        }
        
        public static string jdfSettings_length_alart {
            get {
                return ResourceManager.GetString("jdfSettings_length_alart", resourceCulture);
            }
        }
        
        public static string job_information_load_failed {
            get {
                return ResourceManager.GetString("job_information_load_failed", resourceCulture);
            }
        }
        
        public static string job_remove_sheetbreak_error {
            get {
                return ResourceManager.GetString("job_remove_sheetbreak_error", resourceCulture);
            }
        }
        
        public static string job_set_sheetbreak_error {
            get {
                return ResourceManager.GetString("job_set_sheetbreak_error", resourceCulture);
            }
        }
        
        public static string jobBackup_noSelectedJobs {
            get {
                return ResourceManager.GetString("jobBackup_noSelectedJobs", resourceCulture);
            }
        }
        
        public static string jobDirector_couldnot_continue_processing_error {
            get {
                return ResourceManager.GetString("jobDirector_couldnot_continue_processing_error", resourceCulture);
            }
        }
        
        public static string jobID_reset {
            get {
                return ResourceManager.GetString("jobID_reset", resourceCulture);
            }
        }
    }
}
