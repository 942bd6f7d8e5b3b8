namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string calibration_properties_conditions {
            get {
                return ResourceManager.GetString("calibration_properties_conditions", resourceCulture);
            }
        }
        
        public static string calibration_properties_fileName {
            get {
                return ResourceManager.GetString("calibration_properties_fileName", resourceCulture);
            }
        }
        
        public static string calibration_properties_g {
            get {
                return ResourceManager.GetString("calibration_properties_g", resourceCulture);
            }
        }
        
        public static string calibration_properties_h {
            get {
                return ResourceManager.GetString("calibration_properties_h", resourceCulture);
            }
        }
        
        public static string calibration_properties_highlights {
            get {
                return ResourceManager.GetString("calibration_properties_highlights", resourceCulture);
            }
        }
        
        public static string calibration_properties_m {
            get {
                return ResourceManager.GetString("calibration_properties_m", resourceCulture);
            }
        }
        
        public static string calibration_properties_maximum {
            get {
                return ResourceManager.GetString("calibration_properties_maximum", resourceCulture);
            }
        }
        
        public static string calibration_properties_middle {
            get {
                return ResourceManager.GetString("calibration_properties_middle", resourceCulture);
            }
        }
        
        public static string calibration_properties_middletone {
            get {
                return ResourceManager.GetString("calibration_properties_middletone", resourceCulture);
            }
        }
        
        public static string calibration_properties_output_density {
            get {
                return ResourceManager.GetString("calibration_properties_output_density", resourceCulture);
            }
        }
        
        public static string calibration_properties_r {
            get {
                return ResourceManager.GetString("calibration_properties_r", resourceCulture);
            }
        }
        
        public static string calibration_properties_s {
            get {
                return ResourceManager.GetString("calibration_properties_s", resourceCulture);
            }
        }
        
        public static string calibration_properties_secondaryColors {
            get {
                return ResourceManager.GetString("calibration_properties_secondaryColors", resourceCulture);
            }
        }
        
        public static string calibration_properties_shadow {
            get {
                return ResourceManager.GetString("calibration_properties_shadow", resourceCulture);
            }
        }
        
        public static string calibration_properties_singleblackColor {
            get {
                return ResourceManager.GetString("calibration_properties_singleblackColor", resourceCulture);
            }
        }
        
        public static string calibration_properties_singleColors {
            get {
                return ResourceManager.GetString("calibration_properties_singleColors", resourceCulture);
            }
        }
        
        public static string calibration_properties_threeColor {
            get {
                return ResourceManager.GetString("calibration_properties_threeColor", resourceCulture);
            }
        }
        
        public static string calibration_properties_title {
            get {
                return ResourceManager.GetString("calibration_properties_title", resourceCulture);
            }
        }
        
        public static string calibration_properties_y {
            get {
                return ResourceManager.GetString("calibration_properties_y", resourceCulture);
            }
        }
        
        public static string calibration_reName_button {
            get {
                return ResourceManager.GetString("calibration_reName_button", resourceCulture);
            }
        }
        
        public static string calibration_scanAdjustFile {
            get {
                return ResourceManager.GetString("calibration_scanAdjustFile", resourceCulture);
            }
        }
        
        public static string calibrationNoteView_title_lbl {
            get {
                return ResourceManager.GetString("calibrationNoteView_title_lbl", resourceCulture);
            }
        }
        
        public static string calibrationProperties_c_lbl {
            get {
                return ResourceManager.GetString("calibrationProperties_c_lbl", resourceCulture);
            }
        }
        
        public static string calibrationProperties_k_lbl {
            get {
                return ResourceManager.GetString("calibrationProperties_k_lbl", resourceCulture);
            }
        }
        
        public static string calibrationProperties_m_lbl {
            get {
                return ResourceManager.GetString("calibrationProperties_m_lbl", resourceCulture);
            }
        }
        
        public static string calibrationProperties_y_lbl {
            get {
                return ResourceManager.GetString("calibrationProperties_y_lbl", resourceCulture);
            }
        }
        
        public static string calibSave_scanAdjust_fileName {
            get {
                return ResourceManager.GetString("calibSave_scanAdjust_fileName", resourceCulture);
            }
        }
        
        public static string calibSave_scanAdjust_title {
            get {
                return ResourceManager.GetString("calibSave_scanAdjust_title", resourceCulture);
            }
        }
        
        public static string calibSaveAssign_condition {
            get {
                return ResourceManager.GetString("calibSaveAssign_condition", resourceCulture);
            }
        }
        
        public static string calibSaveAssign_conditionFWA {
            get {
                return ResourceManager.GetString("calibSaveAssign_conditionFWA", resourceCulture);
            }
        }
        
        public static string calibSaveAssignView_conditions_title {
            get {
                return ResourceManager.GetString("calibSaveAssignView_conditions_title", resourceCulture);
            }
        }
        
        public static string calibSaveAssignView_fileName_lbl {
            get {
                return ResourceManager.GetString("calibSaveAssignView_fileName_lbl", resourceCulture);
            }
        }
        
        public static string calibSaveAssignView_fileNameClick_lbl {
            get {
                return ResourceManager.GetString("calibSaveAssignView_fileNameClick_lbl", resourceCulture);
            }
        }
        
        public static string calibSaveAssignView_return_btn {
            get {
                return ResourceManager.GetString("calibSaveAssignView_return_btn", resourceCulture);
            }
        }
        
        public static string calibSaveAssignView_save_btn {
            get {
                return ResourceManager.GetString("calibSaveAssignView_save_btn", resourceCulture);
            }
        }
        
        public static string calibSaveAssignView_title {
            get {
                return ResourceManager.GetString("calibSaveAssignView_title", resourceCulture);
            }
        }
        
        public static string calibSaveAssignView_tray_chk {
            get {
                return ResourceManager.GetString("calibSaveAssignView_tray_chk", resourceCulture);
            }
        }
        
        public static string calibSaveAssignView_updateComment_lbl {
            get {
                return ResourceManager.GetString("calibSaveAssignView_updateComment_lbl", resourceCulture);
            }
        }
        
        public static string calibScale_one {
            get {
                return ResourceManager.GetString("calibScale_one", resourceCulture);
            }
        }
        
        public static string calibScale_origin {
            get {
                return ResourceManager.GetString("calibScale_origin", resourceCulture);
            }
        }
        
        public static string calibScale_two {
            get {
                return ResourceManager.GetString("calibScale_two", resourceCulture);
            }
        }
        
        public static string calibScan_chart_title {
            get {
                return ResourceManager.GetString("calibScan_chart_title", resourceCulture);
            }
        }
        
        public static string calibScan_edit_title {
            get {
                return ResourceManager.GetString("calibScan_edit_title", resourceCulture);
            }
        }
        
        public static string calibScan_load_title {
            get {
                return ResourceManager.GetString("calibScan_load_title", resourceCulture);
            }
        }
        
        public static string calibScan_scaleTarget_btn {
            get {
                return ResourceManager.GetString("calibScan_scaleTarget_btn", resourceCulture);
            }
        }
        
        public static string calibScan_scaleTarget_lbl {
            get {
                return ResourceManager.GetString("calibScan_scaleTarget_lbl", resourceCulture);
            }
        }
        
        public static string calibScan_scaleTarget_title {
            get {
                return ResourceManager.GetString("calibScan_scaleTarget_title", resourceCulture);
            }
        }
        
        public static string calibScan_setting_accordion {
            get {
                return ResourceManager.GetString("calibScan_setting_accordion", resourceCulture);
            }
        }
        
        public static string calibScan_setting_title {
            get {
                return ResourceManager.GetString("calibScan_setting_title", resourceCulture);
            }
        }
        
        public static string calibScanCreation_setting_lbl {
            get {
                return ResourceManager.GetString("calibScanCreation_setting_lbl", resourceCulture);
            }
        }
        
        public static string calibScanEdit_title {
            get {
                return ResourceManager.GetString("calibScanEdit_title", resourceCulture);
            }
        }
        
        public static string calibScanner_edit_title {
            get {
                return ResourceManager.GetString("calibScanner_edit_title", resourceCulture);
            }
        }
        
        public static string calibScanSave_condition {
            get {
                return ResourceManager.GetString("calibScanSave_condition", resourceCulture);
            }
        }
        
        public static string calibScanSaveView_comment_lbl {
            get {
                return ResourceManager.GetString("calibScanSaveView_comment_lbl", resourceCulture);
            }
        }
        
        public static string calibScanSaveView_conditions_title {
            get {
                return ResourceManager.GetString("calibScanSaveView_conditions_title", resourceCulture);
            }
        }
        
        public static string calibScanSaveView_fileName_lbl {
            get {
                return ResourceManager.GetString("calibScanSaveView_fileName_lbl", resourceCulture);
            }
        }
        
        public static string calibScanSaveView_fileNameClick_lbl {
            get {
                return ResourceManager.GetString("calibScanSaveView_fileNameClick_lbl", resourceCulture);
            }
        }
        
        public static string CalibScanSaveView_title {
            get {
                return ResourceManager.GetString("CalibScanSaveView_title", resourceCulture);
            }
        }
        
        public static string calibSelectAlgorithm_title {
            get {
                return ResourceManager.GetString("calibSelectAlgorithm_title", resourceCulture);
            }
        }
        
        public static string calibSelectReader_title {
            get {
                return ResourceManager.GetString("calibSelectReader_title", resourceCulture);
            }
        }
        
        public static string calibSettingList_scan_title {
            get {
                return ResourceManager.GetString("calibSettingList_scan_title", resourceCulture);
            }
        }
        
        public static string calibSettingList_scanner_title {
            get {
                return ResourceManager.GetString("calibSettingList_scanner_title", resourceCulture);
            }
        }
        
        public static string calibSettingList_target_title {
            get {
                return ResourceManager.GetString("calibSettingList_target_title", resourceCulture);
            }
        }
        
        public static string calibTarget_sel_title {
            get {
                return ResourceManager.GetString("calibTarget_sel_title", resourceCulture);
            }
        }
        
        public static string calibTargetCreation_chart_title {
            get {
                return ResourceManager.GetString("calibTargetCreation_chart_title", resourceCulture);
            }
        }
        
        public static string calibTargetCreation_load_title {
            get {
                return ResourceManager.GetString("calibTargetCreation_load_title", resourceCulture);
            }
        }
        
        public static string calibTargetCreation_scan_btn {
            get {
                return ResourceManager.GetString("calibTargetCreation_scan_btn", resourceCulture);
            }
        }
        
        public static string calibTargetCreation_setting_lbl {
            get {
                return ResourceManager.GetString("calibTargetCreation_setting_lbl", resourceCulture);
            }
        }
        
        public static string calibTargetCreation_setting_title {
            get {
                return ResourceManager.GetString("calibTargetCreation_setting_title", resourceCulture);
            }
        }
        
        public static string calibTargetEdit_title {
            get {
                return ResourceManager.GetString("calibTargetEdit_title", resourceCulture);
            }
        }
        
        public static string CalibTargetExport_tilte {
            get {
                return ResourceManager.GetString("CalibTargetExport_tilte", resourceCulture);
            }
        }
        
        public static string CalibTargetImport_tilte {
            get {
                return ResourceManager.GetString("CalibTargetImport_tilte", resourceCulture);
            }
        }
        
        public static string calibTargetSave_condition {
            get {
                return ResourceManager.GetString("calibTargetSave_condition", resourceCulture);
            }
        }
        
        public static string calibTargetSaveView_conditions_title {
            get {
                return ResourceManager.GetString("calibTargetSaveView_conditions_title", resourceCulture);
            }
        }
        
        public static string calibTargetSaveView_fileNameClick_lbl {
            get {
                return ResourceManager.GetString("calibTargetSaveView_fileNameClick_lbl", resourceCulture);
            }
        }
        
        public static string calibTargetSaveView_return_btn {
            get {
                return ResourceManager.GetString("calibTargetSaveView_return_btn", resourceCulture);
            }
        }
        
        public static string calibTargetSaveView_save_btn {
            get {
                return ResourceManager.GetString("calibTargetSaveView_save_btn", resourceCulture);
            }
        }
        
        public static string calibTargetSaveView_targetFileName_lbl {
            get {
                return ResourceManager.GetString("calibTargetSaveView_targetFileName_lbl", resourceCulture);
            }
        }
        
        public static string calibTargetSaveView_title {
            get {
                return ResourceManager.GetString("calibTargetSaveView_title", resourceCulture);
            }
        }
        
        public static string calibTraySetting_basisWeight_lbl {
            get {
                return ResourceManager.GetString("calibTraySetting_basisWeight_lbl", resourceCulture);
            }
        }
        
        public static string calibTraySetting_colorPaper_lbl {
            get {
                return ResourceManager.GetString("calibTraySetting_colorPaper_lbl", resourceCulture);
            }
        }
        
        public static string calibTraySetting_height_lbl {
            get {
                return ResourceManager.GetString("calibTraySetting_height_lbl", resourceCulture);
            }
        }
        
        public static string calibTraySetting_paperSize_mm {
            get {
                return ResourceManager.GetString("calibTraySetting_paperSize_mm", resourceCulture);
            }
        }
        
        public static string calibTraySetting_paperSizeType_lbl {
            get {
                return ResourceManager.GetString("calibTraySetting_paperSizeType_lbl", resourceCulture);
            }
        }
        
        public static string calibTraySetting_paperType_lbl {
            get {
                return ResourceManager.GetString("calibTraySetting_paperType_lbl", resourceCulture);
            }
        }
        
        public static string calibTraySetting_set_btn {
            get {
                return ResourceManager.GetString("calibTraySetting_set_btn", resourceCulture);
            }
        }
        
        public static string calibTraySetting_title {
            get {
                return ResourceManager.GetString("calibTraySetting_title", resourceCulture);
            }
        }
        
        public static string calibTraySetting_width_lbl {
            get {
                return ResourceManager.GetString("calibTraySetting_width_lbl", resourceCulture);
            }
        }
        
        public static string calibUpdateRestore_restore_radio {
            get {
                return ResourceManager.GetString("calibUpdateRestore_restore_radio", resourceCulture);
            }
        }
        
        public static string calibUpdateRestore_title {
            get {
                return ResourceManager.GetString("calibUpdateRestore_title", resourceCulture);
            }
        }
        
        public static string calibUpdateRestore_update_radio {
            get {
                return ResourceManager.GetString("calibUpdateRestore_update_radio", resourceCulture);
            }
        }
        
        public static string calibViewPreResultsView_explain_txt {
            get {
                return ResourceManager.GetString("calibViewPreResultsView_explain_txt", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_create_btn {
            get {
                return ResourceManager.GetString("calibViewResultsView_create_btn", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_createprev_btn {
            get {
                return ResourceManager.GetString("calibViewResultsView_createprev_btn", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_defaultExplain_iconText {
            get {
                return ResourceManager.GetString("calibViewResultsView_defaultExplain_iconText", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_explain_IBG_txt {
            get {
                return ResourceManager.GetString("calibViewResultsView_explain_IBG_txt", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_explain_lbl {
            get {
                return ResourceManager.GetString("calibViewResultsView_explain_lbl", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_explain_txt {
            get {
                return ResourceManager.GetString("calibViewResultsView_explain_txt", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_first_title {
            get {
                return ResourceManager.GetString("calibViewResultsView_first_title", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_firstExplain_iconText {
            get {
                return ResourceManager.GetString("calibViewResultsView_firstExplain_iconText", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_nextExplain_iconText {
            get {
                return ResourceManager.GetString("calibViewResultsView_nextExplain_iconText", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_repeat_btn {
            get {
                return ResourceManager.GetString("calibViewResultsView_repeat_btn", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_round_title {
            get {
                return ResourceManager.GetString("calibViewResultsView_round_title", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_title {
            get {
                return ResourceManager.GetString("calibViewResultsView_title", resourceCulture);
            }
        }
        
        public static string calibViewResultsView_validate_btn {
            get {
                return ResourceManager.GetString("calibViewResultsView_validate_btn", resourceCulture);
            }
        }
        
        public static string can_Use_btn {
            get {
                return ResourceManager.GetString("can_Use_btn", resourceCulture);
            }
        }
        
        public static string carrier_Machine {
            get {
                return ResourceManager.GetString("carrier_Machine", resourceCulture);
            }
        }
        
        public static string change_btn {
            get {
                return ResourceManager.GetString("change_btn", resourceCulture);
            }
        }
        
        public static string changePassword_btn {
            get {
                return ResourceManager.GetString("changePassword_btn", resourceCulture);
            }
        }
        
        public static string changePassword_comment_lbl {
            get {
                return ResourceManager.GetString("changePassword_comment_lbl", resourceCulture);
            }
        }
        
        public static string changePassword_new_password_lbl {
            get {
                return ResourceManager.GetString("changePassword_new_password_lbl", resourceCulture);
            }
        }
        
        public static string changePassword_new_password_second_lbl {
            get {
                return ResourceManager.GetString("changePassword_new_password_second_lbl", resourceCulture);
            }
        }
        
        public static string changePassword_old_password_lbl {
            get {
                return ResourceManager.GetString("changePassword_old_password_lbl", resourceCulture);
            }
        }
        
        public static string changePassword_title_lbl {
            get {
                return ResourceManager.GetString("changePassword_title_lbl", resourceCulture);
            }
        }
        
        public static string changePassword_username_lbl {
            get {
                return ResourceManager.GetString("changePassword_username_lbl", resourceCulture);
            }
        }
        
        public static string ClearPattern_Edit_title {
            get {
                return ResourceManager.GetString("ClearPattern_Edit_title", resourceCulture);
            }
        }
        
        public static string ClearPattern_New_title {
            get {
                return ResourceManager.GetString("ClearPattern_New_title", resourceCulture);
            }
        }
        
        public static string ClearPattern_Resource_Copy_title {
            get {
                return ResourceManager.GetString("ClearPattern_Resource_Copy_title", resourceCulture);
            }
        }
        
        public static string ClearPattern_Resource_Edit_title {
            get {
                return ResourceManager.GetString("ClearPattern_Resource_Edit_title", resourceCulture);
            }
        }
        
        public static string ClearPattern_Resource_Export_title {
            get {
                return ResourceManager.GetString("ClearPattern_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string ClearPattern_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("ClearPattern_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string ClearPattern_Resource_Import_title {
            get {
                return ResourceManager.GetString("ClearPattern_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string ClearPattern_Resource_New_title {
            get {
                return ResourceManager.GetString("ClearPattern_Resource_New_title", resourceCulture);
            }
        }
        
        public static string ClearPattern_ResourceSet_Copy_title {
            get {
                return ResourceManager.GetString("ClearPattern_ResourceSet_Copy_title", resourceCulture);
            }
        }
        
        public static string ClearPattern_ResourceSet_Edit_title {
            get {
                return ResourceManager.GetString("ClearPattern_ResourceSet_Edit_title", resourceCulture);
            }
        }
        
        public static string ClearPattern_ResourceSet_New_title {
            get {
                return ResourceManager.GetString("ClearPattern_ResourceSet_New_title", resourceCulture);
            }
        }
        
        public static string ClearPattern_Setting_title {
            get {
                return ResourceManager.GetString("ClearPattern_Setting_title", resourceCulture);
            }
        }
        
        public static string close_btn {
            get {
                return ResourceManager.GetString("close_btn", resourceCulture);
            }
        }
        
        public static string Closure_Title {
            get {
                return ResourceManager.GetString("Closure_Title", resourceCulture);
            }
        }
        
        public static string cmykGamutViewer_title {
            get {
                return ResourceManager.GetString("cmykGamutViewer_title", resourceCulture);
            }
        }
        
        public static string cmykInputProfile_mgr_title {
            get {
                return ResourceManager.GetString("cmykInputProfile_mgr_title", resourceCulture);
            }
        }
        
        public static string cmykInputProfileEdit_title {
            get {
                return ResourceManager.GetString("cmykInputProfileEdit_title", resourceCulture);
            }
        }
        
        public static string cmykInputProfileSave_filename_lbl {
            get {
                return ResourceManager.GetString("cmykInputProfileSave_filename_lbl", resourceCulture);
            }
        }
        
        public static string cmykInputProfileSave_heading_lbl {
            get {
                return ResourceManager.GetString("cmykInputProfileSave_heading_lbl", resourceCulture);
            }
        }
        
        public static string cmykInputProfImport_tilte {
            get {
                return ResourceManager.GetString("cmykInputProfImport_tilte", resourceCulture);
            }
        }
        
        public static string cmykInputProperties_title {
            get {
                return ResourceManager.GetString("cmykInputProperties_title", resourceCulture);
            }
        }
        
        public static string cmykPatternSelection_patternData_chk {
            get {
                return ResourceManager.GetString("cmykPatternSelection_patternData_chk", resourceCulture);
            }
        }
        
        public static string cmykPatternSelection_patternData_lbl {
            get {
                return ResourceManager.GetString("cmykPatternSelection_patternData_lbl", resourceCulture);
            }
        }
        
        public static string cmykPatternSelection_title {
            get {
                return ResourceManager.GetString("cmykPatternSelection_title", resourceCulture);
            }
        }
        
        public static string colorBarView_jobCount_copy_indeterminate_lbl {
            get {
                return ResourceManager.GetString("colorBarView_jobCount_copy_indeterminate_lbl", resourceCulture);
            }
        }
        
        public static string colorBarView_jobCount_copy_lbl {
            get {
                return ResourceManager.GetString("colorBarView_jobCount_copy_lbl", resourceCulture);
            }
        }
        
        public static string colorBarView_jobCount_indeterminate_lbl {
            get {
                return ResourceManager.GetString("colorBarView_jobCount_indeterminate_lbl", resourceCulture);
            }
        }
        
        public static string colorBarView_jobCount_lbl {
            get {
                return ResourceManager.GetString("colorBarView_jobCount_lbl", resourceCulture);
            }
        }
        
        public static string colorMeasurement_saveFolderSelect_title {
            get {
                return ResourceManager.GetString("colorMeasurement_saveFolderSelect_title", resourceCulture);
            }
        }
        
        public static string colorMeasurementView_saveFileName_lbl {
            get {
                return ResourceManager.GetString("colorMeasurementView_saveFileName_lbl", resourceCulture);
            }
        }
        
        public static string colorMeasurementView_saveFolderPath_lbl {
            get {
                return ResourceManager.GetString("colorMeasurementView_saveFolderPath_lbl", resourceCulture);
            }
        }
        
        public static string colorMeasurementView_title {
            get {
                return ResourceManager.GetString("colorMeasurementView_title", resourceCulture);
            }
        }
        
        public static string ColorPatch_Resource_Copy_title {
            get {
                return ResourceManager.GetString("ColorPatch_Resource_Copy_title", resourceCulture);
            }
        }
        
        public static string ColorPatch_Resource_Edit_title {
            get {
                return ResourceManager.GetString("ColorPatch_Resource_Edit_title", resourceCulture);
            }
        }
        
        public static string ColorPatch_Resource_Export_title {
            get {
                return ResourceManager.GetString("ColorPatch_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string ColorPatch_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("ColorPatch_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string ColorPatch_Resource_Import_title {
            get {
                return ResourceManager.GetString("ColorPatch_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string ColorPatch_Resource_New_title {
            get {
                return ResourceManager.GetString("ColorPatch_Resource_New_title", resourceCulture);
            }
        }
        
        public static string ColorPatch_Resource_Reference_title {
            get {
                return ResourceManager.GetString("ColorPatch_Resource_Reference_title", resourceCulture);
            }
        }
        
        public static string ColorPatch_ResourceSet_Copy_title {
            get {
                return ResourceManager.GetString("ColorPatch_ResourceSet_Copy_title", resourceCulture);
            }
        }
        
        public static string ColorPatch_ResourceSet_Edit_title {
            get {
                return ResourceManager.GetString("ColorPatch_ResourceSet_Edit_title", resourceCulture);
            }
        }
        
        public static string ColorPatch_ResourceSet_New_title {
            get {
                return ResourceManager.GetString("ColorPatch_ResourceSet_New_title", resourceCulture);
            }
        }
        
        public static string ColorPatch_Setting_title {
            get {
                return ResourceManager.GetString("ColorPatch_Setting_title", resourceCulture);
            }
        }
        
        public static string colorProfile_title {
            get {
                return ResourceManager.GetString("colorProfile_title", resourceCulture);
            }
        }
        
        public static string colorReplaceCopy_title {
            get {
                return ResourceManager.GetString("colorReplaceCopy_title", resourceCulture);
            }
        }
        
        public static string colorReplaceEdit_title {
            get {
                return ResourceManager.GetString("colorReplaceEdit_title", resourceCulture);
            }
        }
        
        public static string colorReplaceManager_title {
            get {
                return ResourceManager.GetString("colorReplaceManager_title", resourceCulture);
            }
        }
        
        public static string colorReplaceProf_export_tilte {
            get {
                return ResourceManager.GetString("colorReplaceProf_export_tilte", resourceCulture);
            }
        }
        
        public static string colorReplaceProfile_Import_filterType {
            get {
                return ResourceManager.GetString("colorReplaceProfile_Import_filterType", resourceCulture);
            }
        }
        
        public static string colorReplaceProfImport_tilte {
            get {
                return ResourceManager.GetString("colorReplaceProfImport_tilte", resourceCulture);
            }
        }
        
        public static string colorReplaceProp_b_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_b_lbl", resourceCulture);
            }
        }
        
        public static string colorReplaceProp_c_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_c_lbl", resourceCulture);
            }
        }
        
        public static string colorReplaceProp_colortype_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_colortype_lbl", resourceCulture);
            }
        }
        
        public static string colorReplaceProp_g_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_g_lbl", resourceCulture);
            }
        }
        
        public static string colorReplaceProp_input_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_input_lbl", resourceCulture);
            }
        }
        
        public static string colorReplaceProp_k_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_k_lbl", resourceCulture);
            }
        }
        
        public static string colorReplaceProp_m_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_m_lbl", resourceCulture);
            }
        }
        
        public static string colorReplaceProp_maxDif_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_maxDif_lbl", resourceCulture);
            }
        }
        
        public static string colorReplaceProp_outColor_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_outColor_lbl", resourceCulture);
            }
        }
        
        public static string colorReplaceProp_r_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_r_lbl", resourceCulture);
            }
        }
        
        public static string ColorReplaceProp_SaveAtOtherName_Button {
            get {
                return ResourceManager.GetString("ColorReplaceProp_SaveAtOtherName_Button", resourceCulture);
            }
        }
        
        public static string colorReplaceProp_select_btn {
            get {
                return ResourceManager.GetString("colorReplaceProp_select_btn", resourceCulture);
            }
        }
        
        public static string colorReplaceProp_spot_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_spot_lbl", resourceCulture);
            }
        }
        
        public static string colorReplaceProp_title {
            get {
                return ResourceManager.GetString("colorReplaceProp_title", resourceCulture);
            }
        }
        
        public static string colorReplaceProp_y_lbl {
            get {
                return ResourceManager.GetString("colorReplaceProp_y_lbl", resourceCulture);
            }
        }
        
        public static string colorReplacePropDefinition_title {
            get {
                return ResourceManager.GetString("colorReplacePropDefinition_title", resourceCulture);
            }
        }
        
        public static string colorReplacePropDefinitionEdit_title {
            get {
                return ResourceManager.GetString("colorReplacePropDefinitionEdit_title", resourceCulture);
            }
        }
        
        public static string colorReplaceReference_title {
            get {
                return ResourceManager.GetString("colorReplaceReference_title", resourceCulture);
            }
        }
        
        public static string colorRes_BlightnessAdjust_txt_lbl {
            get {
                return ResourceManager.GetString("colorRes_BlightnessAdjust_txt_lbl", resourceCulture);
            }
        }
        
        public static string colorRes_Calibration_btn_lbl {
            get {
                return ResourceManager.GetString("colorRes_Calibration_btn_lbl", resourceCulture);
            }
        }
        
        public static string colorRes_Calibration_txt_lbl {
            get {
                return ResourceManager.GetString("colorRes_Calibration_txt_lbl", resourceCulture);
            }
        }
        
        public static string colorRes_CMS_txt_lbl {
            get {
                return ResourceManager.GetString("colorRes_CMS_txt_lbl", resourceCulture);
            }
        }
        
        public static string colorRes_CMYK_lbl {
            get {
                return ResourceManager.GetString("colorRes_CMYK_lbl", resourceCulture);
            }
        }
        
        public static string colorRes_CmykCorrectOFF_More_txt_lbl {
            get {
                return ResourceManager.GetString("colorRes_CmykCorrectOFF_More_txt_lbl", resourceCulture);
            }
        }
        
        public static string colorRes_CmykInputProf_btn_lbl {
            get {
                return ResourceManager.GetString("colorRes_CmykInputProf_btn_lbl", resourceCulture);
            }
        }
        
        public static string colorRes_Composite_checkbox_lbl {
            get {
                return ResourceManager.GetString("colorRes_Composite_checkbox_lbl", resourceCulture);
            }
        }
        
        public static string colorRes_Composite_OFF_lbl {
            get {
                return ResourceManager.GetString("colorRes_Composite_OFF_lbl", resourceCulture);
            }
        }
        
        public static string colorRes_Composite_ON_lbl {
            get {
                return ResourceManager.GetString("colorRes_Composite_ON_lbl", resourceCulture);
            }
        }
        
        public static string colorRes_DensityAdust_btn_lbl {
            get {
                return ResourceManager.GetString("colorRes_DensityAdust_btn_lbl", resourceCulture);
            }
        }
        
        public static string colorRes_DeviceLinkProf_btn_lbl {
            get {
                return ResourceManager.GetString("colorRes_DeviceLinkProf_btn_lbl", resourceCulture);
            }
        }
        
        public static string colorRes_OutputProf_btn_lbl {
            get {
                return ResourceManager.GetString("colorRes_OutputProf_btn_lbl", resourceCulture);
            }
        }
        
        public static string colorRes_RGB_lbl {
            get {
                return ResourceManager.GetString("colorRes_RGB_lbl", resourceCulture);
            }
        }
        
        public static string colorRes_RgbInputProf_btn_lbl {
            get {
                return ResourceManager.GetString("colorRes_RgbInputProf_btn_lbl", resourceCulture);
            }
        }
        
        public static string colorRes_Spot_lbl {
            get {
                return ResourceManager.GetString("colorRes_Spot_lbl", resourceCulture);
            }
        }
        
        public static string colorRes_SpotProf_btn_lbl {
            get {
                return ResourceManager.GetString("colorRes_SpotProf_btn_lbl", resourceCulture);
            }
        }
        
        public static string colorRes_UserAdjust_btn_lbl {
            get {
                return ResourceManager.GetString("colorRes_UserAdjust_btn_lbl", resourceCulture);
            }
        }
        
        public static string colorResource_breadCrumb {
            get {
                return ResourceManager.GetString("colorResource_breadCrumb", resourceCulture);
            }
        }
    }
}
