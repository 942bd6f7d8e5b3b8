namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {

        public static string faultJobRecovery_copyType_uncollate_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_copyType_uncollate_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_jobId_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_jobId_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_open_btn {
            get {
                return ResourceManager.GetString("faultJobRecovery_open_btn", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_operation_cancel_radio {
            get {
                return ResourceManager.GetString("faultJobRecovery_operation_cancel_radio", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_operation_continue_radio {
            get {
                return ResourceManager.GetString("faultJobRecovery_operation_continue_radio", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_operation_delete_radio {
            get {
                return ResourceManager.GetString("faultJobRecovery_operation_delete_radio", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_pageCount_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_pageCount_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_absolutePage_page_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_absolutePage_page_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_absolutePage_radio {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_absolutePage_radio", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_absolutePage_range_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_absolutePage_range_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_copyAndPage_copy_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_copyAndPage_copy_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_copyAndPage_copy_range_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_copyAndPage_copy_range_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_copyAndPage_page_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_copyAndPage_page_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_copyAndPage_page_range_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_copyAndPage_page_range_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_copyAndPage_radio {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_copyAndPage_radio", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_currentCopy_page_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_currentCopy_page_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_currentCopy_radio {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_currentCopy_radio", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_currentPage_copy_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_currentPage_copy_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_currentPage_radio {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_currentPage_radio", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_nextPage_radio {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_nextPage_radio", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_relativePage_page_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_relativePage_page_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_relativePage_radio {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_relativePage_radio", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_restartFrom_relativePage_range_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_restartFrom_relativePage_range_lbl", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_select_operation {
            get {
                return ResourceManager.GetString("faultJobRecovery_select_operation", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_title {
            get {
                return ResourceManager.GetString("faultJobRecovery_title", resourceCulture);
            }
        }
        
        public static string favorite_customize_title {
            get {
                return ResourceManager.GetString("favorite_customize_title", resourceCulture);
            }
        }
        
        public static string favorite_default_btn {
            get {
                return ResourceManager.GetString("favorite_default_btn", resourceCulture);
            }
        }
        
        public static string FeatureCategoryDialog_Title {
            get {
                return ResourceManager.GetString("FeatureCategoryDialog_Title", resourceCulture);
            }
        }
        
        public static string FeatureSelectionDialog_Title {
            get {
                return ResourceManager.GetString("FeatureSelectionDialog_Title", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_change_btn {
            get {
                return ResourceManager.GetString("FeatureSelectionView_change_btn", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_new_btn {
            get {
                return ResourceManager.GetString("FeatureSelectionView_new_btn", resourceCulture);
            }
        }
        
        public static string FeatureSelectionView_SelectedCategory {
            get {
                return ResourceManager.GetString("FeatureSelectionView_SelectedCategory", resourceCulture);
            }
        }
        
        public static string feederList_color_front_back {
            get {
                return ResourceManager.GetString("feederList_color_front_back", resourceCulture);
            }
        }
        
        public static string feederList_paperSize_custom {
            get {
                return ResourceManager.GetString("feederList_paperSize_custom", resourceCulture);
            }
        }
        
        public static string feederList_paperSize_full {
            get {
                return ResourceManager.GetString("feederList_paperSize_full", resourceCulture);
            }
        }
        
        public static string feederList_selection_item {
            get {
                return ResourceManager.GetString("feederList_selection_item", resourceCulture);
            }
        }
        
        public static string feederList_selection_item_stock {
            get {
                return ResourceManager.GetString("feederList_selection_item_stock", resourceCulture);
            }
        }
        
        public static string feederList_tray_msi_tooltip {
            get {
                return ResourceManager.GetString("feederList_tray_msi_tooltip", resourceCulture);
            }
        }
        
        public static string feederList_tray_tooltip {
            get {
                return ResourceManager.GetString("feederList_tray_tooltip", resourceCulture);
            }
        }
        
        public static string feederList_type_front_back {
            get {
                return ResourceManager.GetString("feederList_type_front_back", resourceCulture);
            }
        }
        
        public static string feederList_type_with_index {
            get {
                return ResourceManager.GetString("feederList_type_with_index", resourceCulture);
            }
        }
        
        public static string feederList_weight {
            get {
                return ResourceManager.GetString("feederList_weight", resourceCulture);
            }
        }
        
        public static string FileManager_export_title {
            get {
                return ResourceManager.GetString("FileManager_export_title", resourceCulture);
            }
        }
        
        public static string FileManager_logFolderPath_lbl {
            get {
                return ResourceManager.GetString("FileManager_logFolderPath_lbl", resourceCulture);
            }
        }
        
        public static string FileManager_name_lbl {
            get {
                return ResourceManager.GetString("FileManager_name_lbl", resourceCulture);
            }
        }
        
        public static string FileManager_select_export_lbl {
            get {
                return ResourceManager.GetString("FileManager_select_export_lbl", resourceCulture);
            }
        }
        
        public static string FileManager_title {
            get {
                return ResourceManager.GetString("FileManager_title", resourceCulture);
            }
        }
        
        public static string FileManager_userFile_export_title {
            get {
                return ResourceManager.GetString("FileManager_userFile_export_title", resourceCulture);
            }
        }
        
        public static string fileSelection_fileName_lbl {
            get {
                return ResourceManager.GetString("fileSelection_fileName_lbl", resourceCulture);
            }
        }
        
        public static string fileSelection_fileType_folder {
            get {
                return ResourceManager.GetString("fileSelection_fileType_folder", resourceCulture);
            }
        }
        
        public static string fileSelection_fileType_lbl {
            get {
                return ResourceManager.GetString("fileSelection_fileType_lbl", resourceCulture);
            }
        }
        
        public static string fileSelection_folderName_lbl {
            get {
                return ResourceManager.GetString("fileSelection_folderName_lbl", resourceCulture);
            }
        }
        
        public static string fill_Time {
            get {
                return ResourceManager.GetString("fill_Time", resourceCulture);
            }
        }
        
        public static string fontDownload_title {
            get {
                return ResourceManager.GetString("fontDownload_title", resourceCulture);
            }
        }
        
        public static string fontListPrintView_addedFont_check {
            get {
                return ResourceManager.GetString("fontListPrintView_addedFont_check", resourceCulture);
            }
        }
        
        public static string fontListPrintView_fontList_label {
            get {
                return ResourceManager.GetString("fontListPrintView_fontList_label", resourceCulture);
            }
        }
        
        public static string fontListPrintView_nameAndSample_radio {
            get {
                return ResourceManager.GetString("fontListPrintView_nameAndSample_radio", resourceCulture);
            }
        }
        
        public static string fontListPrintView_nameOnly_radio {
            get {
                return ResourceManager.GetString("fontListPrintView_nameOnly_radio", resourceCulture);
            }
        }
        
        public static string fontListPrintView_standardFont_check {
            get {
                return ResourceManager.GetString("fontListPrintView_standardFont_check", resourceCulture);
            }
        }
        
        public static string fontListPrintView_title {
            get {
                return ResourceManager.GetString("fontListPrintView_title", resourceCulture);
            }
        }
        
        public static string fontManagerView_fontList_label {
            get {
                return ResourceManager.GetString("fontManagerView_fontList_label", resourceCulture);
            }
        }
        
        public static string fontManagerView_optionFont_label {
            get {
                return ResourceManager.GetString("fontManagerView_optionFont_label", resourceCulture);
            }
        }
        
        public static string fontManagerView_print_button {
            get {
                return ResourceManager.GetString("fontManagerView_print_button", resourceCulture);
            }
        }
        
        public static string fontManagerView_standardFont_label {
            get {
                return ResourceManager.GetString("fontManagerView_standardFont_label", resourceCulture);
            }
        }
        
        public static string forcePrint_title {
            get {
                return ResourceManager.GetString("forcePrint_title", resourceCulture);
            }
        }
        
        public static string Form_Edit_title {
            get {
                return ResourceManager.GetString("Form_Edit_title", resourceCulture);
            }
        }
        
        public static string Form_New_title {
            get {
                return ResourceManager.GetString("Form_New_title", resourceCulture);
            }
        }
        
        public static string Form_Reference_title {
            get {
                return ResourceManager.GetString("Form_Reference_title", resourceCulture);
            }
        }
        
        public static string Form_Resource_Copy_title {
            get {
                return ResourceManager.GetString("Form_Resource_Copy_title", resourceCulture);
            }
        }
        
        public static string Form_Resource_Edit_title {
            get {
                return ResourceManager.GetString("Form_Resource_Edit_title", resourceCulture);
            }
        }
        
        public static string Form_Resource_Export_title {
            get {
                return ResourceManager.GetString("Form_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string Form_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("Form_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string Form_Resource_Import_title {
            get {
                return ResourceManager.GetString("Form_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string Form_Resource_New_title {
            get {
                return ResourceManager.GetString("Form_Resource_New_title", resourceCulture);
            }
        }
        
        public static string Form_Resource_Reference_title {
            get {
                return ResourceManager.GetString("Form_Resource_Reference_title", resourceCulture);
            }
        }
        
        public static string Form_ResourceSet_Copy_title {
            get {
                return ResourceManager.GetString("Form_ResourceSet_Copy_title", resourceCulture);
            }
        }
        
        public static string Form_ResourceSet_Edit_title {
            get {
                return ResourceManager.GetString("Form_ResourceSet_Edit_title", resourceCulture);
            }
        }
        
        public static string Form_ResourceSet_New_title {
            get {
                return ResourceManager.GetString("Form_ResourceSet_New_title", resourceCulture);
            }
        }
        
        public static string form_Setting_title {
            get {
                return ResourceManager.GetString("form_Setting_title", resourceCulture);
            }
        }
        
        public static string ftpSettings_client_lbl {
            get {
                return ResourceManager.GetString("ftpSettings_client_lbl", resourceCulture);
            }
        }
        
        public static string ftpSettings_code_column {
            get {
                return ResourceManager.GetString("ftpSettings_code_column", resourceCulture);
            }
        }
        
        public static string ftpSettings_enable_column {
            get {
                return ResourceManager.GetString("ftpSettings_enable_column", resourceCulture);
            }
        }
        
        public static string ftpSettings_function_column {
            get {
                return ResourceManager.GetString("ftpSettings_function_column", resourceCulture);
            }
        }
        
        public static string ftpSettings_ip_column {
            get {
                return ResourceManager.GetString("ftpSettings_ip_column", resourceCulture);
            }
        }
        
        public static string ftpSettings_logicalPrinter_format {
            get {
                return ResourceManager.GetString("ftpSettings_logicalPrinter_format", resourceCulture);
            }
        }
        
        public static string ftpSettings_permit_column {
            get {
                return ResourceManager.GetString("ftpSettings_permit_column", resourceCulture);
            }
        }
        
        public static string ftpSettings_server_lbl {
            get {
                return ResourceManager.GetString("ftpSettings_server_lbl", resourceCulture);
            }
        }
        
        public static string ftpSettings_start_lbl {
            get {
                return ResourceManager.GetString("ftpSettings_start_lbl", resourceCulture);
            }
        }
        
        public static string ftpSettings_stop_lbl {
            get {
                return ResourceManager.GetString("ftpSettings_stop_lbl", resourceCulture);
            }
        }
        
        public static string ftpSettings_title_lbl {
            get {
                return ResourceManager.GetString("ftpSettings_title_lbl", resourceCulture);
            }
        }
        
        public static string ftpSettings_user_column {
            get {
                return ResourceManager.GetString("ftpSettings_user_column", resourceCulture);
            }
        }
        
        public static string ftpSettings_user_lbl {
            get {
                return ResourceManager.GetString("ftpSettings_user_lbl", resourceCulture);
            }
        }
        
        public static string GamutViewer_CompareTargetFile_lbl {
            get {
                return ResourceManager.GetString("GamutViewer_CompareTargetFile_lbl", resourceCulture);
            }
        }
        
        public static string GamutViewer_isCompareWithOtherFileCheck_lbl {
            get {
                return ResourceManager.GetString("GamutViewer_isCompareWithOtherFileCheck_lbl", resourceCulture);
            }
        }
        
        public static string GamutViewer_select_btn {
            get {
                return ResourceManager.GetString("GamutViewer_select_btn", resourceCulture);
            }
        }
        
        public static string GamutViewer_SelectedCompareTargetFile_lbl {
            get {
                return ResourceManager.GetString("GamutViewer_SelectedCompareTargetFile_lbl", resourceCulture);
            }
        }
        
        public static string GamutViewer_SelectedFile_lbl {
            get {
                return ResourceManager.GetString("GamutViewer_SelectedFile_lbl", resourceCulture);
            }
        }
        
        public static string gamutViewer_title {
            get {
                return ResourceManager.GetString("gamutViewer_title", resourceCulture);
            }
        }
        
        public static string gatewayList_header {
            get {
                return ResourceManager.GetString("gatewayList_header", resourceCulture);
            }
        }
        
        public static string gradation_Title {
            get {
                return ResourceManager.GetString("gradation_Title", resourceCulture);
            }
        }
        
        public static string head_Adjust_Title {
            get {
                return ResourceManager.GetString("head_Adjust_Title", resourceCulture);
            }
        }
        
        public static string head_Heater_btn {
            get {
                return ResourceManager.GetString("head_Heater_btn", resourceCulture);
            }
        }
        
        public static string head_Heater_Change_btn {
            get {
                return ResourceManager.GetString("head_Heater_Change_btn", resourceCulture);
            }
        }
        
        public static string head_Heater_Select {
            get {
                return ResourceManager.GetString("head_Heater_Select", resourceCulture);
            }
        }
        
        public static string head_Lift_Action {
            get {
                return ResourceManager.GetString("head_Lift_Action", resourceCulture);
            }
        }
        
        public static string head_Lift_btn {
            get {
                return ResourceManager.GetString("head_Lift_btn", resourceCulture);
            }
        }
        
        public static string head_Operation_Cancel_btn {
            get {
                return ResourceManager.GetString("head_Operation_Cancel_btn", resourceCulture);
            }
        }
        
        public static string head_Operation_End_btn {
            get {
                return ResourceManager.GetString("head_Operation_End_btn", resourceCulture);
            }
        }
        
        public static string head_Operation_Maintenance_btn {
            get {
                return ResourceManager.GetString("head_Operation_Maintenance_btn", resourceCulture);
            }
        }
        
        public static string head_Operation_Run_btn {
            get {
                return ResourceManager.GetString("head_Operation_Run_btn", resourceCulture);
            }
        }
        
        public static string head_Operation_Select {
            get {
                return ResourceManager.GetString("head_Operation_Select", resourceCulture);
            }
        }
        
        public static string head_Selection {
            get {
                return ResourceManager.GetString("head_Selection", resourceCulture);
            }
        }
        
        public static string headBox_Work_Ensure_Safety {
            get {
                return ResourceManager.GetString("headBox_Work_Ensure_Safety", resourceCulture);
            }
        }
        
        public static string headCorrectionValue_title {
            get {
                return ResourceManager.GetString("headCorrectionValue_title", resourceCulture);
            }
        }
        
        public static string headHeater_Use_Select {
            get {
                return ResourceManager.GetString("headHeater_Use_Select", resourceCulture);
            }
        }
        
        public static string headHeaterChkBox1 {
            get {
                return ResourceManager.GetString("headHeaterChkBox1", resourceCulture);
            }
        }
        
        public static string headHeaterChkBox10 {
            get {
                return ResourceManager.GetString("headHeaterChkBox10", resourceCulture);
            }
        }
        
        public static string headHeaterChkBox2 {
            get {
                return ResourceManager.GetString("headHeaterChkBox2", resourceCulture);
            }
        }
        
        public static string headHeaterChkBox3 {
            get {
                return ResourceManager.GetString("headHeaterChkBox3", resourceCulture);
            }
        }
        
        public static string headHeaterChkBox4 {
            get {
                return ResourceManager.GetString("headHeaterChkBox4", resourceCulture);
            }
        }
        
        public static string headHeaterChkBox5 {
            get {
                return ResourceManager.GetString("headHeaterChkBox5", resourceCulture);
            }
        }
        
        public static string headHeaterChkBox6 {
            get {
                return ResourceManager.GetString("headHeaterChkBox6", resourceCulture);
            }
        }
        
        public static string headHeaterChkBox7 {
            get {
                return ResourceManager.GetString("headHeaterChkBox7", resourceCulture);
            }
        }
        
        public static string headHeaterChkBox8 {
            get {
                return ResourceManager.GetString("headHeaterChkBox8", resourceCulture);
            }
        }
        
        public static string headHeaterChkBox9 {
            get {
                return ResourceManager.GetString("headHeaterChkBox9", resourceCulture);
            }
        }
        
        public static string headHeaterTouch_Temp_Range {
            get {
                return ResourceManager.GetString("headHeaterTouch_Temp_Range", resourceCulture);
            }
        }
        
        public static string headOperation_maintenance {
            get {
                return ResourceManager.GetString("headOperation_maintenance", resourceCulture);
            }
        }
        
        public static string heater_Temperature {
            get {
                return ResourceManager.GetString("heater_Temperature", resourceCulture);
            }
        }
        
        public static string heater_Title {
            get {
                return ResourceManager.GetString("heater_Title", resourceCulture);
            }
        }
        
        public static string horizontal_gs_distance_btn {
            get {
                return ResourceManager.GetString("horizontal_gs_distance_btn", resourceCulture);
            }
        }
        
        public static string horizontal_os_distance_btn {
            get {
                return ResourceManager.GetString("horizontal_os_distance_btn", resourceCulture);
            }
        }
        
        public static string horizontal_Position {
            get {
                return ResourceManager.GetString("horizontal_Position", resourceCulture);
            }
        }
        
        public static string Horizontal_Position_dot {
            get {
                return ResourceManager.GetString("Horizontal_Position_dot", resourceCulture);
            }
        }
        
        public static string Horizontal_Position_inch {
            get {
                return ResourceManager.GetString("Horizontal_Position_inch", resourceCulture);
            }
        }
        
        public static string Horizontal_Position_mm {
            get {
                return ResourceManager.GetString("Horizontal_Position_mm", resourceCulture);
            }
        }
        
        public static string Horizontal_Position_pt {
            get {
                return ResourceManager.GetString("Horizontal_Position_pt", resourceCulture);
            }
        }
        
        public static string iccDeviceLinkProfile_Change {
            get {
                return ResourceManager.GetString("iccDeviceLinkProfile_Change", resourceCulture);
            }
        }
        
        public static string image_Processing_Method_Title {
            get {
                return ResourceManager.GetString("image_Processing_Method_Title", resourceCulture);
            }
        }
        
        public static string ImageShiftShift_Title {
            get {
                return ResourceManager.GetString("ImageShiftShift_Title", resourceCulture);
            }
        }
        
        public static string ImageShiftShiftX_Title {
            get {
                return ResourceManager.GetString("ImageShiftShiftX_Title", resourceCulture);
            }
        }
        
        public static string ImageShiftShiftY_Title {
            get {
                return ResourceManager.GetString("ImageShiftShiftY_Title", resourceCulture);
            }
        }
        
        public static string impEdit_Duplex_BothSidePrint {
            get {
                return ResourceManager.GetString("impEdit_Duplex_BothSidePrint", resourceCulture);
            }
        }
        
        public static string impEdit_Duplex_OneSidePrint {
            get {
                return ResourceManager.GetString("impEdit_Duplex_OneSidePrint", resourceCulture);
            }
        }
        
        public static string impEdit_Duplex_SpecialBothSidePrint {
            get {
                return ResourceManager.GetString("impEdit_Duplex_SpecialBothSidePrint", resourceCulture);
            }
        }
        
        public static string impEdit_LayoutAdjustOffsetBackX_title {
            get {
                return ResourceManager.GetString("impEdit_LayoutAdjustOffsetBackX_title", resourceCulture);
            }
        }
        
        public static string impEdit_LayoutAdjustOffsetBackY_title {
            get {
                return ResourceManager.GetString("impEdit_LayoutAdjustOffsetBackY_title", resourceCulture);
            }
        }
        
        public static string impEdit_LayoutAdjustOffsetFrontX_title {
            get {
                return ResourceManager.GetString("impEdit_LayoutAdjustOffsetFrontX_title", resourceCulture);
            }
        }
        
        public static string impEdit_LayoutAdjustOffsetFrontY_title {
            get {
                return ResourceManager.GetString("impEdit_LayoutAdjustOffsetFrontY_title", resourceCulture);
            }
        }
        
        public static string impEditBlank_blank_accordion {
            get {
                return ResourceManager.GetString("impEditBlank_blank_accordion", resourceCulture);
            }
        }
        
        public static string impEditLayout_custom_accordion {
            get {
                return ResourceManager.GetString("impEditLayout_custom_accordion", resourceCulture);
            }
        }
        
        public static string impEditLayout_layout_accordion {
            get {
                return ResourceManager.GetString("impEditLayout_layout_accordion", resourceCulture);
            }
        }
        
        public static string impEditLayout_nup_accordion {
            get {
                return ResourceManager.GetString("impEditLayout_nup_accordion", resourceCulture);
            }
        }
        
        public static string impEditLayout_SaveAtOtherName {
            get {
                return ResourceManager.GetString("impEditLayout_SaveAtOtherName", resourceCulture);
            }
        }
        
        public static string impEditLayout_steprepeat_accordion {
            get {
                return ResourceManager.GetString("impEditLayout_steprepeat_accordion", resourceCulture);
            }
        }
        
        public static string impEditMark_addmark_accordion {
            get {
                return ResourceManager.GetString("impEditMark_addmark_accordion", resourceCulture);
            }
        }
        
        public static string impEditMark_backmark_accordion {
            get {
                return ResourceManager.GetString("impEditMark_backmark_accordion", resourceCulture);
            }
        }
        
        public static string impEditMark_cropmark_accordion {
            get {
                return ResourceManager.GetString("impEditMark_cropmark_accordion", resourceCulture);
            }
        }
        
        public static string impEditOthers_others_accordion {
            get {
                return ResourceManager.GetString("impEditOthers_others_accordion", resourceCulture);
            }
        }
        
        public static string impEditSheet_sheet_accordion {
            get {
                return ResourceManager.GetString("impEditSheet_sheet_accordion", resourceCulture);
            }
        }
        
        public static string impEditSheet_trim_accordion {
            get {
                return ResourceManager.GetString("impEditSheet_trim_accordion", resourceCulture);
            }
        }
        
        public static string Imposition_addExternalJob_lbl {
            get {
                return ResourceManager.GetString("Imposition_addExternalJob_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_addmark_title {
            get {
                return ResourceManager.GetString("Imposition_addmark_title", resourceCulture);
            }
        }
        
        public static string Imposition_addpage_customSize {
            get {
                return ResourceManager.GetString("Imposition_addpage_customSize", resourceCulture);
            }
        }
        
        public static string Imposition_addpage_customX {
            get {
                return ResourceManager.GetString("Imposition_addpage_customX", resourceCulture);
            }
        }
        
        public static string Imposition_addpage_customY {
            get {
                return ResourceManager.GetString("Imposition_addpage_customY", resourceCulture);
            }
        }
        
        public static string Imposition_addpage_direction {
            get {
                return ResourceManager.GetString("Imposition_addpage_direction", resourceCulture);
            }
        }
        
        public static string Imposition_addpage_hnum {
            get {
                return ResourceManager.GetString("Imposition_addpage_hnum", resourceCulture);
            }
        }
        
        public static string Imposition_addpage_order {
            get {
                return ResourceManager.GetString("Imposition_addpage_order", resourceCulture);
            }
        }
        
        public static string Imposition_addpage_pageSize {
            get {
                return ResourceManager.GetString("Imposition_addpage_pageSize", resourceCulture);
            }
        }
        
        public static string Imposition_addpage_specPage {
            get {
                return ResourceManager.GetString("Imposition_addpage_specPage", resourceCulture);
            }
        }
        
        public static string Imposition_addpage_title {
            get {
                return ResourceManager.GetString("Imposition_addpage_title", resourceCulture);
            }
        }
        
        public static string Imposition_addpage_vnum {
            get {
                return ResourceManager.GetString("Imposition_addpage_vnum", resourceCulture);
            }
        }
        
        public static string Imposition_backToList_lbl {
            get {
                return ResourceManager.GetString("Imposition_backToList_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_backToMain_lbl {
            get {
                return ResourceManager.GetString("Imposition_backToMain_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_blank_page_label {
            get {
                return ResourceManager.GetString("Imposition_blank_page_label", resourceCulture);
            }
        }
        
        public static string Imposition_BlankSpace_LeftRight_Title {
            get {
                return ResourceManager.GetString("Imposition_BlankSpace_LeftRight_Title", resourceCulture);
            }
        }
        
        public static string Imposition_BlankSpace_Title {
            get {
                return ResourceManager.GetString("Imposition_BlankSpace_Title", resourceCulture);
            }
        }
        
        public static string Imposition_BlankSpace_UpDown_Title {
            get {
                return ResourceManager.GetString("Imposition_BlankSpace_UpDown_Title", resourceCulture);
            }
        }
        
        public static string Imposition_BuildJobProperty_lbl {
            get {
                return ResourceManager.GetString("Imposition_BuildJobProperty_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_ChangeDisplayMode_lbl {
            get {
                return ResourceManager.GetString("Imposition_ChangeDisplayMode_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_CreateThumbnail_lbl {
            get {
                return ResourceManager.GetString("Imposition_CreateThumbnail_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_CreatingThumbnail_lbl {
            get {
                return ResourceManager.GetString("Imposition_CreatingThumbnail_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_CustomAngle_lbl {
            get {
                return ResourceManager.GetString("Imposition_CustomAngle_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_delete_item_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_delete_item_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_display_paper_preview_lbl {
            get {
                return ResourceManager.GetString("Imposition_display_paper_preview_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_DisplayMode_lbl {
            get {
                return ResourceManager.GetString("Imposition_DisplayMode_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_DisplaySizeSetting_lbl {
            get {
                return ResourceManager.GetString("Imposition_DisplaySizeSetting_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_DisShowFormWaterMark_btn {
            get {
                return ResourceManager.GetString("Imposition_DisShowFormWaterMark_btn", resourceCulture);
            }
        }
        
        public static string Imposition_DisShowFormWaterMark_toolTip {
            get {
                return ResourceManager.GetString("Imposition_DisShowFormWaterMark_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_edit_clipping_area_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_edit_clipping_area_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_edit_item_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_edit_item_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_editmark_title {
            get {
                return ResourceManager.GetString("Imposition_editmark_title", resourceCulture);
            }
        }
        
        public static string Imposition_editpage_angle {
            get {
                return ResourceManager.GetString("Imposition_editpage_angle", resourceCulture);
            }
        }
        
        public static string Imposition_editpage_customHeight {
            get {
                return ResourceManager.GetString("Imposition_editpage_customHeight", resourceCulture);
            }
        }
        
        public static string Imposition_editpage_customSize {
            get {
                return ResourceManager.GetString("Imposition_editpage_customSize", resourceCulture);
            }
        }
        
        public static string Imposition_editpage_customWidth {
            get {
                return ResourceManager.GetString("Imposition_editpage_customWidth", resourceCulture);
            }
        }
        
        public static string Imposition_editpage_direction {
            get {
                return ResourceManager.GetString("Imposition_editpage_direction", resourceCulture);
            }
        }
        
        public static string Imposition_editpage_pagenum {
            get {
                return ResourceManager.GetString("Imposition_editpage_pagenum", resourceCulture);
            }
        }
        
        public static string Imposition_editpage_pagesize {
            get {
                return ResourceManager.GetString("Imposition_editpage_pagesize", resourceCulture);
            }
        }
        
        public static string Imposition_editpage_title {
            get {
                return ResourceManager.GetString("Imposition_editpage_title", resourceCulture);
            }
        }
        
        public static string Imposition_Enable_Imposition_Setting_lbl {
            get {
                return ResourceManager.GetString("Imposition_Enable_Imposition_Setting_lbl", resourceCulture);
            }
        }
    }
}
