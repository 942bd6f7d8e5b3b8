namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string BookBind_Booklet_Title {
            get {
                return ResourceManager.GetString("BookBind_Booklet_Title", resourceCulture);
            }
        }
        
        public static string BookBind_Catalog_Title {
            get {
                return ResourceManager.GetString("BookBind_Catalog_Title", resourceCulture);
            }
        }
        
        public static string BookBind_CFold_Title {
            get {
                return ResourceManager.GetString("BookBind_CFold_Title", resourceCulture);
            }
        }
        
        public static string BookBind_CutomLayout_Title {
            get {
                return ResourceManager.GetString("BookBind_CutomLayout_Title", resourceCulture);
            }
        }
        
        public static string BookBind_CutStack_Title {
            get {
                return ResourceManager.GetString("BookBind_CutStack_Title", resourceCulture);
            }
        }
        
        public static string BookBind_DefaultLayout_Title {
            get {
                return ResourceManager.GetString("BookBind_DefaultLayout_Title", resourceCulture);
            }
        }
        
        public static string BookBind_DoubleGateFold_Title {
            get {
                return ResourceManager.GetString("BookBind_DoubleGateFold_Title", resourceCulture);
            }
        }
        
        public static string BookBind_DoubleParallelFold_Title {
            get {
                return ResourceManager.GetString("BookBind_DoubleParallelFold_Title", resourceCulture);
            }
        }
        
        public static string BookBind_GangUp_New_Title {
            get {
                return ResourceManager.GetString("BookBind_GangUp_New_Title", resourceCulture);
            }
        }
        
        public static string BookBind_Gangup_Title {
            get {
                return ResourceManager.GetString("BookBind_Gangup_Title", resourceCulture);
            }
        }
        
        public static string BookBind_NoImposition_Title {
            get {
                return ResourceManager.GetString("BookBind_NoImposition_Title", resourceCulture);
            }
        }
        
        public static string BookBind_Normal_Title {
            get {
                return ResourceManager.GetString("BookBind_Normal_Title", resourceCulture);
            }
        }
        
        public static string BookBind_NoSetting_Title {
            get {
                return ResourceManager.GetString("BookBind_NoSetting_Title", resourceCulture);
            }
        }
        
        public static string BookBind_Nup_Title {
            get {
                return ResourceManager.GetString("BookBind_Nup_Title", resourceCulture);
            }
        }
        
        public static string BookBind_Repeat_Title {
            get {
                return ResourceManager.GetString("BookBind_Repeat_Title", resourceCulture);
            }
        }
        
        public static string BookBind_SaddleStitch_Title {
            get {
                return ResourceManager.GetString("BookBind_SaddleStitch_Title", resourceCulture);
            }
        }
        
        public static string BookBind_SideStitch_Title {
            get {
                return ResourceManager.GetString("BookBind_SideStitch_Title", resourceCulture);
            }
        }
        
        public static string BookBind_Special_Title {
            get {
                return ResourceManager.GetString("BookBind_Special_Title", resourceCulture);
            }
        }
        
        public static string BookBind_ZFold_Title {
            get {
                return ResourceManager.GetString("BookBind_ZFold_Title", resourceCulture);
            }
        }
        
        public static string BothX1SaddleStitchOptions_Title {
            get {
                return ResourceManager.GetString("BothX1SaddleStitchOptions_Title", resourceCulture);
            }
        }
        
        public static string BothX1SaddleStitchOptionsSheetsperSubset_Title {
            get {
                return ResourceManager.GetString("BothX1SaddleStitchOptionsSheetsperSubset_Title", resourceCulture);
            }
        }
        
        public static string BothX1SaddleStitchOptionsSubset_Title {
            get {
                return ResourceManager.GetString("BothX1SaddleStitchOptionsSubset_Title", resourceCulture);
            }
        }
        
        public static string BothX1SaddleStitchOptionsUnit_Title {
            get {
                return ResourceManager.GetString("BothX1SaddleStitchOptionsUnit_Title", resourceCulture);
            }
        }
        
        public static string buffer_Tank_Pump_btn {
            get {
                return ResourceManager.GetString("buffer_Tank_Pump_btn", resourceCulture);
            }
        }

        public static string buffer_Tank_Pump_Title {
            get {
                return ResourceManager.GetString("buffer_Tank_Pump_Title", resourceCulture);
            }
        }
        
        public static string buffer_Tank_Pump_Title_Action {
            get {
                return ResourceManager.GetString("buffer_Tank_Pump_Title_Action", resourceCulture);
            }
        }
        
        public static string buffer_Tank_Title {
            get {
                return ResourceManager.GetString("buffer_Tank_Title", resourceCulture);
            }
        }
        
        public static string buildJob_add_btn_toolTip {
            get {
                return ResourceManager.GetString("buildJob_add_btn_toolTip", resourceCulture);
            }
        }
        
        public static string buildJob_available_list_lbl {
            get {
                return ResourceManager.GetString("buildJob_available_list_lbl", resourceCulture);
            }
        }
        
        public static string buildJob_bottom_btn_toolTip {
            get {
                return ResourceManager.GetString("buildJob_bottom_btn_toolTip", resourceCulture);
            }
        }
        
        public static string buildJob_colormode_6color {
            get {
                return ResourceManager.GetString("buildJob_colormode_6color", resourceCulture);
            }
        }
        
        public static string buildJob_colormode_color {
            get {
                return ResourceManager.GetString("buildJob_colormode_color", resourceCulture);
            }
        }
        
        public static string buildJob_colormode_fullcolor2 {
            get {
                return ResourceManager.GetString("buildJob_colormode_fullcolor2", resourceCulture);
            }
        }
        
        public static string buildJob_colormode_gray {
            get {
                return ResourceManager.GetString("buildJob_colormode_gray", resourceCulture);
            }
        }
        
        public static string buildJob_colormode_same_as_front {
            get {
                return ResourceManager.GetString("buildJob_colormode_same_as_front", resourceCulture);
            }
        }
        
        public static string buildJob_copy_btn {
            get {
                return ResourceManager.GetString("buildJob_copy_btn", resourceCulture);
            }
        }
        
        public static string buildJob_copy_btn_toolTip {
            get {
                return ResourceManager.GetString("buildJob_copy_btn_toolTip", resourceCulture);
            }
        }
        
        public static string buildJob_copy_nameText {
            get {
                return ResourceManager.GetString("buildJob_copy_nameText", resourceCulture);
            }
        }
        
        public static string buildJob_create_title {
            get {
                return ResourceManager.GetString("buildJob_create_title", resourceCulture);
            }
        }
        
        public static string buildJob_down_btn_toolTip {
            get {
                return ResourceManager.GetString("buildJob_down_btn_toolTip", resourceCulture);
            }
        }
        
        public static string buildJob_edit_btn {
            get {
                return ResourceManager.GetString("buildJob_edit_btn", resourceCulture);
            }
        }
        
        public static string buildJob_edit_job_btn {
            get {
                return ResourceManager.GetString("buildJob_edit_job_btn", resourceCulture);
            }
        }
        
        public static string buildJob_edit_option_btn {
            get {
                return ResourceManager.GetString("buildJob_edit_option_btn", resourceCulture);
            }
        }
        
        public static string buildJob_edit_title {
            get {
                return ResourceManager.GetString("buildJob_edit_title", resourceCulture);
            }
        }
        
        public static string buildJob_heading_lbl {
            get {
                return ResourceManager.GetString("buildJob_heading_lbl", resourceCulture);
            }
        }
        
        public static string buildJob_jobName_lbl {
            get {
                return ResourceManager.GetString("buildJob_jobName_lbl", resourceCulture);
            }
        }
        
        public static string buildJob_not_security {
            get {
                return ResourceManager.GetString("buildJob_not_security", resourceCulture);
            }
        }
        
        public static string buildJob_print_btn {
            get {
                return ResourceManager.GetString("buildJob_print_btn", resourceCulture);
            }
        }
        
        public static string buildJob_printerName_lbl {
            get {
                return ResourceManager.GetString("buildJob_printerName_lbl", resourceCulture);
            }
        }
        
        public static string buildJob_remove_btn_toolTip {
            get {
                return ResourceManager.GetString("buildJob_remove_btn_toolTip", resourceCulture);
            }
        }
        
        public static string buildJob_security {
            get {
                return ResourceManager.GetString("buildJob_security", resourceCulture);
            }
        }
        
        public static string buildJob_selected_list_lbl {
            get {
                return ResourceManager.GetString("buildJob_selected_list_lbl", resourceCulture);
            }
        }
        
        public static string buildJob_status_lbl {
            get {
                return ResourceManager.GetString("buildJob_status_lbl", resourceCulture);
            }
        }
        
        public static string buildJob_thumbnail_btn {
            get {
                return ResourceManager.GetString("buildJob_thumbnail_btn", resourceCulture);
            }
        }
        
        public static string buildJob_title {
            get {
                return ResourceManager.GetString("buildJob_title", resourceCulture);
            }
        }
        
        public static string buildJob_top_btn_toolTip {
            get {
                return ResourceManager.GetString("buildJob_top_btn_toolTip", resourceCulture);
            }
        }
        
        public static string buildJob_up_btn_toolTip {
            get {
                return ResourceManager.GetString("buildJob_up_btn_toolTip", resourceCulture);
            }
        }
        
        public static string buildJob_userName_lbl {
            get {
                return ResourceManager.GetString("buildJob_userName_lbl", resourceCulture);
            }
        }
        
        public static string buildJobPrint_allPages_title {
            get {
                return ResourceManager.GetString("buildJobPrint_allPages_title", resourceCulture);
            }
        }
        
        public static string buildJobPrint_copies_title {
            get {
                return ResourceManager.GetString("buildJobPrint_copies_title", resourceCulture);
            }
        }
        
        public static string buildJobPrint_evenPages_title {
            get {
                return ResourceManager.GetString("buildJobPrint_evenPages_title", resourceCulture);
            }
        }
        
        public static string buildJobPrint_InPrint_lbl {
            get {
                return ResourceManager.GetString("buildJobPrint_InPrint_lbl", resourceCulture);
            }
        }
        
        public static string buildJobPrint_oddPages_title {
            get {
                return ResourceManager.GetString("buildJobPrint_oddPages_title", resourceCulture);
            }
        }
        
        public static string buildJobPrint_pageRange_title {
            get {
                return ResourceManager.GetString("buildJobPrint_pageRange_title", resourceCulture);
            }
        }
        
        public static string buildJobPrint_Pages_title {
            get {
                return ResourceManager.GetString("buildJobPrint_Pages_title", resourceCulture);
            }
        }
        
        public static string buildJobPrint_printLogicalPage_title {
            get {
                return ResourceManager.GetString("buildJobPrint_printLogicalPage_title", resourceCulture);
            }
        }
        
        public static string buildJobPrint_printPhysicalPage_title {
            get {
                return ResourceManager.GetString("buildJobPrint_printPhysicalPage_title", resourceCulture);
            }
        }
        
        public static string buildJobPrint_title {
            get {
                return ResourceManager.GetString("buildJobPrint_title", resourceCulture);
            }
        }
        
        public static string calib_ACQS_target_print {
            get {
                return ResourceManager.GetString("calib_ACQS_target_print", resourceCulture);
            }
        }
        
        public static string calib_ACQS_target_setting_lbl {
            get {
                return ResourceManager.GetString("calib_ACQS_target_setting_lbl", resourceCulture);
            }
        }
        
        public static string calib_ACQS_target_title {
            get {
                return ResourceManager.GetString("calib_ACQS_target_title", resourceCulture);
            }
        }
        
        public static string calib_algorithmType_confirm {
            get {
                return ResourceManager.GetString("calib_algorithmType_confirm", resourceCulture);
            }
        }
        
        public static string calib_algorithmType_eyeone {
            get {
                return ResourceManager.GetString("calib_algorithmType_eyeone", resourceCulture);
            }
        }
        
        public static string calib_algorithmType_fx3D_btn {
            get {
                return ResourceManager.GetString("calib_algorithmType_fx3D_btn", resourceCulture);
            }
        }
        
        public static string calib_algorithmType_fxSingle_btn {
            get {
                return ResourceManager.GetString("calib_algorithmType_fxSingle_btn", resourceCulture);
            }
        }
        
        public static string calib_algorithmType_ils {
            get {
                return ResourceManager.GetString("calib_algorithmType_ils", resourceCulture);
            }
        }
        
        public static string calib_algorithmType_target {
            get {
                return ResourceManager.GetString("calib_algorithmType_target", resourceCulture);
            }
        }
        
        public static string calib_assign_no_stock {
            get {
                return ResourceManager.GetString("calib_assign_no_stock", resourceCulture);
            }
        }
        
        public static string calib_averageChrominance_lbl {
            get {
                return ResourceManager.GetString("calib_averageChrominance_lbl", resourceCulture);
            }
        }
        
        public static string calib_confirm_title {
            get {
                return ResourceManager.GetString("calib_confirm_title", resourceCulture);
            }
        }
        
        public static string calib_confirmPrint_colorChart {
            get {
                return ResourceManager.GetString("calib_confirmPrint_colorChart", resourceCulture);
            }
        }
        
        public static string calib_confirmPrint_condition {
            get {
                return ResourceManager.GetString("calib_confirmPrint_condition", resourceCulture);
            }
        }
        
        public static string calib_confirmPrint_conditions {
            get {
                return ResourceManager.GetString("calib_confirmPrint_conditions", resourceCulture);
            }
        }
        
        public static string calib_ConfirmPrint_outputChart {
            get {
                return ResourceManager.GetString("calib_ConfirmPrint_outputChart", resourceCulture);
            }
        }
        
        public static string calib_confirmPrint_sampleImage {
            get {
                return ResourceManager.GetString("calib_confirmPrint_sampleImage", resourceCulture);
            }
        }
        
        public static string calib_confirmPrint_title {
            get {
                return ResourceManager.GetString("calib_confirmPrint_title", resourceCulture);
            }
        }
        
        public static string calib_densityType_title {
            get {
                return ResourceManager.GetString("calib_densityType_title", resourceCulture);
            }
        }
        
        public static string calib_entireAverageChrominance_lbl {
            get {
                return ResourceManager.GetString("calib_entireAverageChrominance_lbl", resourceCulture);
            }
        }
        
        public static string calib_new_btn {
            get {
                return ResourceManager.GetString("calib_new_btn", resourceCulture);
            }
        }
        
        public static string calib_newFWA_btn {
            get {
                return ResourceManager.GetString("calib_newFWA_btn", resourceCulture);
            }
        }
        
        public static string calib_newPlaten_btn {
            get {
                return ResourceManager.GetString("calib_newPlaten_btn", resourceCulture);
            }
        }
        
        public static string calib_nextStep_btn {
            get {
                return ResourceManager.GetString("calib_nextStep_btn", resourceCulture);
            }
        }
        
        public static string calib_previousStep_btn {
            get {
                return ResourceManager.GetString("calib_previousStep_btn", resourceCulture);
            }
        }
        
        public static string calib_printRange_lbl {
            get {
                return ResourceManager.GetString("calib_printRange_lbl", resourceCulture);
            }
        }
        
        public static string calib_readerType_ACQS_btn {
            get {
                return ResourceManager.GetString("calib_readerType_ACQS_btn", resourceCulture);
            }
        }
        
        public static string calib_readerType_confirm {
            get {
                return ResourceManager.GetString("calib_readerType_confirm", resourceCulture);
            }
        }
        
        public static string calib_readerType_eyeOneReader_btn {
            get {
                return ResourceManager.GetString("calib_readerType_eyeOneReader_btn", resourceCulture);
            }
        }
        
        public static string calib_readerType_fwa_btn {
            get {
                return ResourceManager.GetString("calib_readerType_fwa_btn", resourceCulture);
            }
        }
        
        public static string calib_readerType_platen_btn {
            get {
                return ResourceManager.GetString("calib_readerType_platen_btn", resourceCulture);
            }
        }
        
        public static string calib_statusMode_a {
            get {
                return ResourceManager.GetString("calib_statusMode_a", resourceCulture);
            }
        }
        
        public static string calib_statusMode_t {
            get {
                return ResourceManager.GetString("calib_statusMode_t", resourceCulture);
            }
        }
        
        public static string calib_step_four_lbl {
            get {
                return ResourceManager.GetString("calib_step_four_lbl", resourceCulture);
            }
        }
        
        public static string calib_step_one_lbl {
            get {
                return ResourceManager.GetString("calib_step_one_lbl", resourceCulture);
            }
        }
        
        public static string calib_step_three_lbl {
            get {
                return ResourceManager.GetString("calib_step_three_lbl", resourceCulture);
            }
        }
        
        public static string calib_step_two_lbl {
            get {
                return ResourceManager.GetString("calib_step_two_lbl", resourceCulture);
            }
        }
        
        public static string calibAdjustScan_save_btn {
            get {
                return ResourceManager.GetString("calibAdjustScan_save_btn", resourceCulture);
            }
        }
        
        public static string calibAdjustScanCreation_scan_btn {
            get {
                return ResourceManager.GetString("calibAdjustScanCreation_scan_btn", resourceCulture);
            }
        }
        
        public static string calibAllocate_title {
            get {
                return ResourceManager.GetString("calibAllocate_title", resourceCulture);
            }
        }
        
        public static string calibCheckPrint_all_radio {
            get {
                return ResourceManager.GetString("calibCheckPrint_all_radio", resourceCulture);
            }
        }
        
        public static string calibCheckPrint_job_comment_off {
            get {
                return ResourceManager.GetString("calibCheckPrint_job_comment_off", resourceCulture);
            }
        }
        
        public static string calibCheckPrint_job_comment_on {
            get {
                return ResourceManager.GetString("calibCheckPrint_job_comment_on", resourceCulture);
            }
        }
        
        public static string calibCheckPrint_job_postfix_off {
            get {
                return ResourceManager.GetString("calibCheckPrint_job_postfix_off", resourceCulture);
            }
        }
        
        public static string calibCheckPrint_job_postfix_on {
            get {
                return ResourceManager.GetString("calibCheckPrint_job_postfix_on", resourceCulture);
            }
        }
        
        public static string calibCheckPrint_msg_lbl {
            get {
                return ResourceManager.GetString("calibCheckPrint_msg_lbl", resourceCulture);
            }
        }
        
        public static string calibCheckPrint_page_range_example_lbl {
            get {
                return ResourceManager.GetString("calibCheckPrint_page_range_example_lbl", resourceCulture);
            }
        }
        
        public static string calibCheckPrint_page_range_radio {
            get {
                return ResourceManager.GetString("calibCheckPrint_page_range_radio", resourceCulture);
            }
        }
        
        public static string calibCheckPrint_Title {
            get {
                return ResourceManager.GetString("calibCheckPrint_Title", resourceCulture);
            }
        }
        
        public static string calibCommon_reference_btn {
            get {
                return ResourceManager.GetString("calibCommon_reference_btn", resourceCulture);
            }
        }
        
        public static string calibConfirm_data_radio {
            get {
                return ResourceManager.GetString("calibConfirm_data_radio", resourceCulture);
            }
        }
        
        public static string calibConfirm_visual_radio {
            get {
                return ResourceManager.GetString("calibConfirm_visual_radio", resourceCulture);
            }
        }
        
        public static string calibConfirmPrint_fileName_lbl {
            get {
                return ResourceManager.GetString("calibConfirmPrint_fileName_lbl", resourceCulture);
            }
        }
        
        public static string calibConfirmPrint_ok_btn {
            get {
                return ResourceManager.GetString("calibConfirmPrint_ok_btn", resourceCulture);
            }
        }
        
        public static string calibConfirmPrint_paperTray_select {
            get {
                return ResourceManager.GetString("calibConfirmPrint_paperTray_select", resourceCulture);
            }
        }
        
        public static string calibCreation_ACQS_print {
            get {
                return ResourceManager.GetString("calibCreation_ACQS_print", resourceCulture);
            }
        }
        
        public static string calibCreation_ACQS_setting_title {
            get {
                return ResourceManager.GetString("calibCreation_ACQS_setting_title", resourceCulture);
            }
        }
        
        public static string calibCreation_ACQS_title {
            get {
                return ResourceManager.GetString("calibCreation_ACQS_title", resourceCulture);
            }
        }
        
        public static string calibCreation_adjust_radio {
            get {
                return ResourceManager.GetString("calibCreation_adjust_radio", resourceCulture);
            }
        }
        
        public static string calibCreation_chart_lbl {
            get {
                return ResourceManager.GetString("calibCreation_chart_lbl", resourceCulture);
            }
        }
        
        public static string calibCreation_chart_title {
            get {
                return ResourceManager.GetString("calibCreation_chart_title", resourceCulture);
            }
        }
        
        public static string calibCreation_chartFWA_title {
            get {
                return ResourceManager.GetString("calibCreation_chartFWA_title", resourceCulture);
            }
        }
        
        public static string calibCreation_confirmPrintCalib_title {
            get {
                return ResourceManager.GetString("calibCreation_confirmPrintCalib_title", resourceCulture);
            }
        }
        
        public static string calibCreation_copies_lbl {
            get {
                return ResourceManager.GetString("calibCreation_copies_lbl", resourceCulture);
            }
        }
        
        public static string calibCreation_device_lbl {
            get {
                return ResourceManager.GetString("calibCreation_device_lbl", resourceCulture);
            }
        }
        
        public static string calibCreation_fileSelect_all {
            get {
                return ResourceManager.GetString("calibCreation_fileSelect_all", resourceCulture);
            }
        }
        
        public static string calibCreation_fileSelect_mes {
            get {
                return ResourceManager.GetString("calibCreation_fileSelect_mes", resourceCulture);
            }
        }
        
        public static string calibCreation_fileSelect_title {
            get {
                return ResourceManager.GetString("calibCreation_fileSelect_title", resourceCulture);
            }
        }
        
        public static string calibCreation_i1_radio {
            get {
                return ResourceManager.GetString("calibCreation_i1_radio", resourceCulture);
            }
        }
        
        public static string calibCreation_inputNum_range_lbl {
            get {
                return ResourceManager.GetString("calibCreation_inputNum_range_lbl", resourceCulture);
            }
        }
        
        public static string calibCreation_load_lbl {
            get {
                return ResourceManager.GetString("calibCreation_load_lbl", resourceCulture);
            }
        }
        
        public static string calibCreation_load_title {
            get {
                return ResourceManager.GetString("calibCreation_load_title", resourceCulture);
            }
        }
        
        public static string calibCreation_newCalib_title {
            get {
                return ResourceManager.GetString("calibCreation_newCalib_title", resourceCulture);
            }
        }
        
        public static string calibCreation_newScan_title {
            get {
                return ResourceManager.GetString("calibCreation_newScan_title", resourceCulture);
            }
        }
        
        public static string calibCreation_newScanner_title {
            get {
                return ResourceManager.GetString("calibCreation_newScanner_title", resourceCulture);
            }
        }
        
        public static string calibCreation_newTarget_title {
            get {
                return ResourceManager.GetString("calibCreation_newTarget_title", resourceCulture);
            }
        }
        
        public static string calibCreation_outputNum_range_lbl {
            get {
                return ResourceManager.GetString("calibCreation_outputNum_range_lbl", resourceCulture);
            }
        }
        
        public static string calibCreation_preferred_lbl {
            get {
                return ResourceManager.GetString("calibCreation_preferred_lbl", resourceCulture);
            }
        }
        
        public static string calibCreation_print_range_lbl {
            get {
                return ResourceManager.GetString("calibCreation_print_range_lbl", resourceCulture);
            }
        }
        
        public static string calibCreation_screening_lbl {
            get {
                return ResourceManager.GetString("calibCreation_screening_lbl", resourceCulture);
            }
        }
        
        public static string calibCreation_setting_accordion {
            get {
                return ResourceManager.GetString("calibCreation_setting_accordion", resourceCulture);
            }
        }
        
        public static string calibCreation_setting_lbl {
            get {
                return ResourceManager.GetString("calibCreation_setting_lbl", resourceCulture);
            }
        }
        
        public static string calibCreation_setting_title {
            get {
                return ResourceManager.GetString("calibCreation_setting_title", resourceCulture);
            }
        }
        
        public static string calibCreation_target_lbl {
            get {
                return ResourceManager.GetString("calibCreation_target_lbl", resourceCulture);
            }
        }
        
        public static string calibCreation_updateCalib_title {
            get {
                return ResourceManager.GetString("calibCreation_updateCalib_title", resourceCulture);
            }
        }
        
        public static string calibCreationChart_outputLocation_lbl {
            get {
                return ResourceManager.GetString("calibCreationChart_outputLocation_lbl", resourceCulture);
            }
        }
        
        public static string calibCreationChart_scanFileName_lbl {
            get {
                return ResourceManager.GetString("calibCreationChart_scanFileName_lbl", resourceCulture);
            }
        }
        
        public static string calibCustom_calibMethod_label {
            get {
                return ResourceManager.GetString("calibCustom_calibMethod_label", resourceCulture);
            }
        }
        
        public static string calibCustom_device_label {
            get {
                return ResourceManager.GetString("calibCustom_device_label", resourceCulture);
            }
        }
        
        public static string calibCustom_hideItem_btn {
            get {
                return ResourceManager.GetString("calibCustom_hideItem_btn", resourceCulture);
            }
        }
        
        public static string calibCustom_sameCalib_chk {
            get {
                return ResourceManager.GetString("calibCustom_sameCalib_chk", resourceCulture);
            }
        }
        
        public static string calibCustom_showItem_btn {
            get {
                return ResourceManager.GetString("calibCustom_showItem_btn", resourceCulture);
            }
        }
        
        public static string calibCustom_title_label {
            get {
                return ResourceManager.GetString("calibCustom_title_label", resourceCulture);
            }
        }
        
        public static string calibCustom_type_label {
            get {
                return ResourceManager.GetString("calibCustom_type_label", resourceCulture);
            }
        }
        
        public static string calibDensity_lable_title {
            get {
                return ResourceManager.GetString("calibDensity_lable_title", resourceCulture);
            }
        }
        
        public static string calibFWACreation_explain_lbl {
            get {
                return ResourceManager.GetString("calibFWACreation_explain_lbl", resourceCulture);
            }
        }
        
        public static string calibFWACreation_newCalib_title {
            get {
                return ResourceManager.GetString("calibFWACreation_newCalib_title", resourceCulture);
            }
        }
        
        public static string calibFWACreation_outputNum_lbl {
            get {
                return ResourceManager.GetString("calibFWACreation_outputNum_lbl", resourceCulture);
            }
        }
        
        public static string calibFWACreation_scanAdjustFile_lbl {
            get {
                return ResourceManager.GetString("calibFWACreation_scanAdjustFile_lbl", resourceCulture);
            }
        }
        
        public static string calibMgr_all_allocate_button {
            get {
                return ResourceManager.GetString("calibMgr_all_allocate_button", resourceCulture);
            }
        }
        
        public static string calibMgr_allocate_button {
            get {
                return ResourceManager.GetString("calibMgr_allocate_button", resourceCulture);
            }
        }
        
        public static string calibMgr_confirmPrint_button {
            get {
                return ResourceManager.GetString("calibMgr_confirmPrint_button", resourceCulture);
            }
        }
        
        public static string calibMgr_printer_lbl {
            get {
                return ResourceManager.GetString("calibMgr_printer_lbl", resourceCulture);
            }
        }
        
        public static string calibMgr_return_button {
            get {
                return ResourceManager.GetString("calibMgr_return_button", resourceCulture);
            }
        }
        
        public static string calibMgr_update_button {
            get {
                return ResourceManager.GetString("calibMgr_update_button", resourceCulture);
            }
        }
        
        public static string calibNote_address_lbl {
            get {
                return ResourceManager.GetString("calibNote_address_lbl", resourceCulture);
            }
        }
        
        public static string calibNote_alert_cb {
            get {
                return ResourceManager.GetString("calibNote_alert_cb", resourceCulture);
            }
        }
        
        public static string calibNote_cancelChange_button {
            get {
                return ResourceManager.GetString("calibNote_cancelChange_button", resourceCulture);
            }
        }
        
        public static string calibNote_change_button {
            get {
                return ResourceManager.GetString("calibNote_change_button", resourceCulture);
            }
        }
        
        public static string calibnote_ColorDeviceSetting_lbl {
            get {
                return ResourceManager.GetString("calibnote_ColorDeviceSetting_lbl", resourceCulture);
            }
        }
        
        public static string calibnote_ICMPreInstalled_lbl {
            get {
                return ResourceManager.GetString("calibnote_ICMPreInstalled_lbl", resourceCulture);
            }
        }
        
        public static string calibNote_mail_cb {
            get {
                return ResourceManager.GetString("calibNote_mail_cb", resourceCulture);
            }
        }
        
        public static string calibNote_mail_lbl {
            get {
                return ResourceManager.GetString("calibNote_mail_lbl", resourceCulture);
            }
        }
        
        public static string calibNote_pages_cb {
            get {
                return ResourceManager.GetString("calibNote_pages_cb", resourceCulture);
            }
        }
        
        public static string calibNote_printRange_lbl {
            get {
                return ResourceManager.GetString("calibNote_printRange_lbl", resourceCulture);
            }
        }
        
        public static string calibnote_RegistColorDevice_lbl {
            get {
                return ResourceManager.GetString("calibnote_RegistColorDevice_lbl", resourceCulture);
            }
        }
        
        public static string calibNote_span_lbl {
            get {
                return ResourceManager.GetString("calibNote_span_lbl", resourceCulture);
            }
        }
        
        public static string calibNote_time_cb {
            get {
                return ResourceManager.GetString("calibNote_time_cb", resourceCulture);
            }
        }
        
        public static string calibNote_timeRange_lbl {
            get {
                return ResourceManager.GetString("calibNote_timeRange_lbl", resourceCulture);
            }
        }
        
        public static string calibNote_Title {
            get {
                return ResourceManager.GetString("calibNote_Title", resourceCulture);
            }
        }
        
        public static string calibPlatenCreation_load_lbl {
            get {
                return ResourceManager.GetString("calibPlatenCreation_load_lbl", resourceCulture);
            }
        }
        
        public static string calibPlatenCreation_load_start_lbl {
            get {
                return ResourceManager.GetString("calibPlatenCreation_load_start_lbl", resourceCulture);
            }
        }
        
        public static string calibPlatenCreation_scanner_lbl {
            get {
                return ResourceManager.GetString("calibPlatenCreation_scanner_lbl", resourceCulture);
            }
        }
        
        public static string calibPlatenTarget_load_title {
            get {
                return ResourceManager.GetString("calibPlatenTarget_load_title", resourceCulture);
            }
        }
        
        public static string calibProcessing_title {
            get {
                return ResourceManager.GetString("calibProcessing_title", resourceCulture);
            }
        }
        
        public static string calibProgress_calculation_txt {
            get {
                return ResourceManager.GetString("calibProgress_calculation_txt", resourceCulture);
            }
        }
        
        public static string calibProgress_colorimetric_txt {
            get {
                return ResourceManager.GetString("calibProgress_colorimetric_txt", resourceCulture);
            }
        }
        
        public static string calibProgress_printing_txt {
            get {
                return ResourceManager.GetString("calibProgress_printing_txt", resourceCulture);
            }
        }
        
        public static string calibProgress_processing_lbl {
            get {
                return ResourceManager.GetString("calibProgress_processing_lbl", resourceCulture);
            }
        }
        
        public static string calibProgress_reading_lbl {
            get {
                return ResourceManager.GetString("calibProgress_reading_lbl", resourceCulture);
            }
        }
        
        public static string calibProgress_startILS_lbl {
            get {
                return ResourceManager.GetString("calibProgress_startILS_lbl", resourceCulture);
            }
        }
        
        public static string calibration_edit_button {
            get {
                return ResourceManager.GetString("calibration_edit_button", resourceCulture);
            }
        }
        
        public static string calibration_properties_b {
            get {
                return ResourceManager.GetString("calibration_properties_b", resourceCulture);
            }
        }
        
        public static string calibration_properties_button {
            get {
                return ResourceManager.GetString("calibration_properties_button", resourceCulture);
            }
        }
        
        public static string calibration_properties_c {
            get {
                return ResourceManager.GetString("calibration_properties_c", resourceCulture);
            }
        }
        
        public static string calibration_properties_comment {
            get {
                return ResourceManager.GetString("calibration_properties_comment", resourceCulture);
            }
        }
        
        public static string calibration_properties_condition {
            get {
                return ResourceManager.GetString("calibration_properties_condition", resourceCulture);
            }
        }
        
        public static string calibration_properties_condition_no {
            get {
                return ResourceManager.GetString("calibration_properties_condition_no", resourceCulture);
            }
        }
        
        public static string calibration_properties_condition_yes {
            get {
                return ResourceManager.GetString("calibration_properties_condition_yes", resourceCulture);
            }
        }
        
        public static string calibration_properties_conditionFWA {
            get {
                return ResourceManager.GetString("calibration_properties_conditionFWA", resourceCulture);
            }
        }
    }
}
