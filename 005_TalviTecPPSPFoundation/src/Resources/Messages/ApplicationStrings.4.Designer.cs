namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string comLogs_title {
            get {
                return ResourceManager.GetString("comLogs_title", resourceCulture);
            }
        }
        
        public static string comLogsListView_min {
            get {
                return ResourceManager.GetString("comLogsListView_min", resourceCulture);
            }
        }
        
        public static string comLogsListView_sec {
            get {
                return ResourceManager.GetString("comLogsListView_sec", resourceCulture);
            }
        }
        
        public static string comLogsPrint_title {
            get {
                return ResourceManager.GetString("comLogsPrint_title", resourceCulture);
            }
        }
        
        public static string comLogsSave_title {
            get {
                return ResourceManager.GetString("comLogsSave_title", resourceCulture);
            }
        }
        
        public static string comLogsSetting_title {
            get {
                return ResourceManager.GetString("comLogsSetting_title", resourceCulture);
            }
        }
        
        public static string comLogsSettingView_keepDays_radio {
            get {
                return ResourceManager.GetString("comLogsSettingView_keepDays_radio", resourceCulture);
            }
        }
        
        public static string comLogsSettingView_keepDays_range {
            get {
                return ResourceManager.GetString("comLogsSettingView_keepDays_range", resourceCulture);
            }
        }
        
        public static string comLogsSettingView_keepNum_radio {
            get {
                return ResourceManager.GetString("comLogsSettingView_keepNum_radio", resourceCulture);
            }
        }
        
        public static string comLogsSettingView_keepNum_range {
            get {
                return ResourceManager.GetString("comLogsSettingView_keepNum_range", resourceCulture);
            }
        }
        
        public static string comLogsSettingView_keepSetting_label {
            get {
                return ResourceManager.GetString("comLogsSettingView_keepSetting_label", resourceCulture);
            }
        }
        
        public static string comLogsSettingView_title_label {
            get {
                return ResourceManager.GetString("comLogsSettingView_title_label", resourceCulture);
            }
        }
        
        public static string comLogsView_save_btn {
            get {
                return ResourceManager.GetString("comLogsView_save_btn", resourceCulture);
            }
        }
        
        public static string comLogsView_setting_btn {
            get {
                return ResourceManager.GetString("comLogsView_setting_btn", resourceCulture);
            }
        }
        
        public static string common_a_lbl {
            get {
                return ResourceManager.GetString("common_a_lbl", resourceCulture);
            }
        }
        
        public static string common_add_btn {
            get {
                return ResourceManager.GetString("common_add_btn", resourceCulture);
            }
        }
        
        public static string common_addAll_btn {
            get {
                return ResourceManager.GetString("common_addAll_btn", resourceCulture);
            }
        }
        
        public static string common_address_lbl {
            get {
                return ResourceManager.GetString("common_address_lbl", resourceCulture);
            }
        }
        
        public static string common_addressBook_btn {
            get {
                return ResourceManager.GetString("common_addressBook_btn", resourceCulture);
            }
        }
        
        public static string common_ajstcmyk_btn {
            get {
                return ResourceManager.GetString("common_ajstcmyk_btn", resourceCulture);
            }
        }
        
        public static string common_ajstgrid_btn {
            get {
                return ResourceManager.GetString("common_ajstgrid_btn", resourceCulture);
            }
        }
        
        public static string common_apply_btn {
            get {
                return ResourceManager.GetString("common_apply_btn", resourceCulture);
            }
        }
        
        public static string common_b_lbl {
            get {
                return ResourceManager.GetString("common_b_lbl", resourceCulture);
            }
        }
        
        public static string common_back_btn {
            get {
                return ResourceManager.GetString("common_back_btn", resourceCulture);
            }
        }
        
        public static string common_backAll_btn {
            get {
                return ResourceManager.GetString("common_backAll_btn", resourceCulture);
            }
        }
        
        public static string common_c_lbl {
            get {
                return ResourceManager.GetString("common_c_lbl", resourceCulture);
            }
        }
        
        public static string common_cancel_btn {
            get {
                return ResourceManager.GetString("common_cancel_btn", resourceCulture);
            }
        }
        
        public static string common_change_btn {
            get {
                return ResourceManager.GetString("common_change_btn", resourceCulture);
            }
        }
        
        public static string common_close_btn {
            get {
                return ResourceManager.GetString("common_close_btn", resourceCulture);
            }
        }
        
        public static string common_comment_lbl {
            get {
                return ResourceManager.GetString("common_comment_lbl", resourceCulture);
            }
        }
        
        public static string common_copy_btn {
            get {
                return ResourceManager.GetString("common_copy_btn", resourceCulture);
            }
        }
        
        public static string common_decide_btn {
            get {
                return ResourceManager.GetString("common_decide_btn", resourceCulture);
            }
        }
        
        public static string common_default_btn {
            get {
                return ResourceManager.GetString("common_default_btn", resourceCulture);
            }
        }
        
        public static string common_delete_btn {
            get {
                return ResourceManager.GetString("common_delete_btn", resourceCulture);
            }
        }
        
        public static string common_Display_btn {
            get {
                return ResourceManager.GetString("common_Display_btn", resourceCulture);
            }
        }
        
        public static string common_edit_btn {
            get {
                return ResourceManager.GetString("common_edit_btn", resourceCulture);
            }
        }
        
        public static string common_edit_title {
            get {
                return ResourceManager.GetString("common_edit_title", resourceCulture);
            }
        }
        
        public static string common_export_btn {
            get {
                return ResourceManager.GetString("common_export_btn", resourceCulture);
            }
        }
        
        public static string common_file_select_lbl {
            get {
                return ResourceManager.GetString("common_file_select_lbl", resourceCulture);
            }
        }
        
        public static string common_g_lbl {
            get {
                return ResourceManager.GetString("common_g_lbl", resourceCulture);
            }
        }
        
        public static string common_gamutViewer_btn {
            get {
                return ResourceManager.GetString("common_gamutViewer_btn", resourceCulture);
            }
        }
        
        public static string common_help_btn {
            get {
                return ResourceManager.GetString("common_help_btn", resourceCulture);
            }
        }
        
        public static string common_ignore_btn {
            get {
                return ResourceManager.GetString("common_ignore_btn", resourceCulture);
            }
        }
        
        public static string common_import_btn {
            get {
                return ResourceManager.GetString("common_import_btn", resourceCulture);
            }
        }
        
        public static string common_init_btn {
            get {
                return ResourceManager.GetString("common_init_btn", resourceCulture);
            }
        }
        
        public static string common_initial_btn {
            get {
                return ResourceManager.GetString("common_initial_btn", resourceCulture);
            }
        }
        
        public static string common_Interpolate_btn {
            get {
                return ResourceManager.GetString("common_Interpolate_btn", resourceCulture);
            }
        }
        
        public static string common_ipAddr_lbl {
            get {
                return ResourceManager.GetString("common_ipAddr_lbl", resourceCulture);
            }
        }
        
        public static string common_ipv4_lbl {
            get {
                return ResourceManager.GetString("common_ipv4_lbl", resourceCulture);
            }
        }
        
        public static string common_ipv6_lbl {
            get {
                return ResourceManager.GetString("common_ipv6_lbl", resourceCulture);
            }
        }
        
        public static string common_k_lbl {
            get {
                return ResourceManager.GetString("common_k_lbl", resourceCulture);
            }
        }
        
        public static string common_keepcolor_btn {
            get {
                return ResourceManager.GetString("common_keepcolor_btn", resourceCulture);
            }
        }
        
        public static string common_L_lbl {
            get {
                return ResourceManager.GetString("common_L_lbl", resourceCulture);
            }
        }
        
        public static string common_last_btn {
            get {
                return ResourceManager.GetString("common_last_btn", resourceCulture);
            }
        }
        
        public static string common_m_lbl {
            get {
                return ResourceManager.GetString("common_m_lbl", resourceCulture);
            }
        }
        
        public static string common_move_btn {
            get {
                return ResourceManager.GetString("common_move_btn", resourceCulture);
            }
        }
        
        public static string common_name_lbl {
            get {
                return ResourceManager.GetString("common_name_lbl", resourceCulture);
            }
        }
        
        public static string common_new_btn {
            get {
                return ResourceManager.GetString("common_new_btn", resourceCulture);
            }
        }
        
        public static string common_new_lbl {
            get {
                return ResourceManager.GetString("common_new_lbl", resourceCulture);
            }
        }
        
        public static string common_new_title {
            get {
                return ResourceManager.GetString("common_new_title", resourceCulture);
            }
        }
        
        public static string common_newHighDefinition_btn {
            get {
                return ResourceManager.GetString("common_newHighDefinition_btn", resourceCulture);
            }
        }
        
        public static string common_next_btn {
            get {
                return ResourceManager.GetString("common_next_btn", resourceCulture);
            }
        }
        
        public static string common_no_btn {
            get {
                return ResourceManager.GetString("common_no_btn", resourceCulture);
            }
        }
        
        public static string common_o_lbl {
            get {
                return ResourceManager.GetString("common_o_lbl", resourceCulture);
            }
        }
        
        public static string common_ok_btn {
            get {
                return ResourceManager.GetString("common_ok_btn", resourceCulture);
            }
        }
        
        public static string common_paperTray_lbl {
            get {
                return ResourceManager.GetString("common_paperTray_lbl", resourceCulture);
            }
        }
        
        public static string common_password_lbl {
            get {
                return ResourceManager.GetString("common_password_lbl", resourceCulture);
            }
        }
        
        public static string common_password_second_lbl {
            get {
                return ResourceManager.GetString("common_password_second_lbl", resourceCulture);
            }
        }
        
        public static string common_port_lbl {
            get {
                return ResourceManager.GetString("common_port_lbl", resourceCulture);
            }
        }
        
        public static string common_prev_btn {
            get {
                return ResourceManager.GetString("common_prev_btn", resourceCulture);
            }
        }
        
        public static string common_print_btn {
            get {
                return ResourceManager.GetString("common_print_btn", resourceCulture);
            }
        }
        
        public static string common_printOk_btn {
            get {
                return ResourceManager.GetString("common_printOk_btn", resourceCulture);
            }
        }
        
        public static string common_properties_btn {
            get {
                return ResourceManager.GetString("common_properties_btn", resourceCulture);
            }
        }
        
        public static string common_redo_btn {
            get {
                return ResourceManager.GetString("common_redo_btn", resourceCulture);
            }
        }
        
        public static string common_refer_btn {
            get {
                return ResourceManager.GetString("common_refer_btn", resourceCulture);
            }
        }
        
        public static string common_reference_btn {
            get {
                return ResourceManager.GetString("common_reference_btn", resourceCulture);
            }
        }
        
        public static string common_reference_title {
            get {
                return ResourceManager.GetString("common_reference_title", resourceCulture);
            }
        }
        
        public static string common_reload_btn {
            get {
                return ResourceManager.GetString("common_reload_btn", resourceCulture);
            }
        }
        
        public static string common_reset_btn {
            get {
                return ResourceManager.GetString("common_reset_btn", resourceCulture);
            }
        }
        
        public static string common_retry_btn {
            get {
                return ResourceManager.GetString("common_retry_btn", resourceCulture);
            }
        }
        
        public static string common_search_watermark {
            get {
                return ResourceManager.GetString("common_search_watermark", resourceCulture);
            }
        }
        
        public static string common_select_btn {
            get {
                return ResourceManager.GetString("common_select_btn", resourceCulture);
            }
        }
        
        public static string common_showlut_btn {
            get {
                return ResourceManager.GetString("common_showlut_btn", resourceCulture);
            }
        }
        
        public static string common_start_btn {
            get {
                return ResourceManager.GetString("common_start_btn", resourceCulture);
            }
        }
        
        public static string common_stop_btn {
            get {
                return ResourceManager.GetString("common_stop_btn", resourceCulture);
            }
        }
        
        public static string common_top_btn {
            get {
                return ResourceManager.GetString("common_top_btn", resourceCulture);
            }
        }
        
        public static string common_uac_btn {
            get {
                return ResourceManager.GetString("common_uac_btn", resourceCulture);
            }
        }
        
        public static string common_undo_btn {
            get {
                return ResourceManager.GetString("common_undo_btn", resourceCulture);
            }
        }
        
        public static string common_userName_lbl {
            get {
                return ResourceManager.GetString("common_userName_lbl", resourceCulture);
            }
        }
        
        public static string common_v_lbl {
            get {
                return ResourceManager.GetString("common_v_lbl", resourceCulture);
            }
        }
        
        public static string common_y_lbl {
            get {
                return ResourceManager.GetString("common_y_lbl", resourceCulture);
            }
        }
        
        public static string common_yes_btn {
            get {
                return ResourceManager.GetString("common_yes_btn", resourceCulture);
            }
        }
        
        public static string commonKey_apply_btn {
            get {
                return ResourceManager.GetString("commonKey_apply_btn", resourceCulture);
            }
        }
        
        public static string commonKey_cancel_btn {
            get {
                return ResourceManager.GetString("commonKey_cancel_btn", resourceCulture);
            }
        }
        
        public static string commonKey_close_btn {
            get {
                return ResourceManager.GetString("commonKey_close_btn", resourceCulture);
            }
        }
        
        public static string commonKey_help_btn {
            get {
                return ResourceManager.GetString("commonKey_help_btn", resourceCulture);
            }
        }
        
        public static string commonKey_ignore_btn {
            get {
                return ResourceManager.GetString("commonKey_ignore_btn", resourceCulture);
            }
        }
        
        public static string commonKey_no_btn {
            get {
                return ResourceManager.GetString("commonKey_no_btn", resourceCulture);
            }
        }
        
        public static string commonKey_ok_btn {
            get {
                return ResourceManager.GetString("commonKey_ok_btn", resourceCulture);
            }
        }
        
        public static string commonKey_printOk_btn {
            get {
                return ResourceManager.GetString("commonKey_printOk_btn", resourceCulture);
            }
        }
        
        public static string commonKey_reset_btn {
            get {
                return ResourceManager.GetString("commonKey_reset_btn", resourceCulture);
            }
        }
        
        public static string commonKey_retry_btn {
            get {
                return ResourceManager.GetString("commonKey_retry_btn", resourceCulture);
            }
        }
        
        public static string commonKey_stop_btn {
            get {
                return ResourceManager.GetString("commonKey_stop_btn", resourceCulture);
            }
        }
        
        public static string commonKey_yes_btn {
            get {
                return ResourceManager.GetString("commonKey_yes_btn", resourceCulture);
            }
        }
        
        public static string CommonSecondUnit {
            get {
                return ResourceManager.GetString("CommonSecondUnit", resourceCulture);
            }
        }
        
        public static string ConfirmJobPasswordView_jobId_lbl {
            get {
                return ResourceManager.GetString("ConfirmJobPasswordView_jobId_lbl", resourceCulture);
            }
        }
        
        public static string ConfirmJobPasswordView_jobName_lbl {
            get {
                return ResourceManager.GetString("ConfirmJobPasswordView_jobName_lbl", resourceCulture);
            }
        }
        
        public static string ConfirmJobPasswordView_msg_lbl {
            get {
                return ResourceManager.GetString("ConfirmJobPasswordView_msg_lbl", resourceCulture);
            }
        }
        
        public static string ConfirmJobPasswordView_skip_btn {
            get {
                return ResourceManager.GetString("ConfirmJobPasswordView_skip_btn", resourceCulture);
            }
        }
        
        public static string ConfirmJobPasswordView_title {
            get {
                return ResourceManager.GetString("ConfirmJobPasswordView_title", resourceCulture);
            }
        }
        
        public static string confirmPrint_title {
            get {
                return ResourceManager.GetString("confirmPrint_title", resourceCulture);
            }
        }
        
        public static string consoleLog_export_filetype_log {
            get {
                return ResourceManager.GetString("consoleLog_export_filetype_log", resourceCulture);
            }
        }
        
        public static string consoleLog_export_title {
            get {
                return ResourceManager.GetString("consoleLog_export_title", resourceCulture);
            }
        }
        
        public static string consoleLog_header {
            get {
                return ResourceManager.GetString("consoleLog_header", resourceCulture);
            }
        }
        
        public static string consoleLog_level_error {
            get {
                return ResourceManager.GetString("consoleLog_level_error", resourceCulture);
            }
        }
        
        public static string consoleLog_level_info {
            get {
                return ResourceManager.GetString("consoleLog_level_info", resourceCulture);
            }
        }
        
        public static string consoleLog_level_operation {
            get {
                return ResourceManager.GetString("consoleLog_level_operation", resourceCulture);
            }
        }
        
        public static string consoleLog_level_warning {
            get {
                return ResourceManager.GetString("consoleLog_level_warning", resourceCulture);
            }
        }
        
        public static string consoleLog_operation_taskname {
            get {
                return ResourceManager.GetString("consoleLog_operation_taskname", resourceCulture);
            }
        }
        
        public static string consoleLog_search_watermark {
            get {
                return ResourceManager.GetString("consoleLog_search_watermark", resourceCulture);
            }
        }
        
        public static string consoleLog_showError_check {
            get {
                return ResourceManager.GetString("consoleLog_showError_check", resourceCulture);
            }
        }
        
        public static string consoleLog_showInfo_check {
            get {
                return ResourceManager.GetString("consoleLog_showInfo_check", resourceCulture);
            }
        }
        
        public static string consoleLog_showLower_check {
            get {
                return ResourceManager.GetString("consoleLog_showLower_check", resourceCulture);
            }
        }
        
        public static string consoleLog_showOpe_check {
            get {
                return ResourceManager.GetString("consoleLog_showOpe_check", resourceCulture);
            }
        }
        
        public static string consoleLog_showUpper_check {
            get {
                return ResourceManager.GetString("consoleLog_showUpper_check", resourceCulture);
            }
        }
        
        public static string consoleLog_showWarn_check {
            get {
                return ResourceManager.GetString("consoleLog_showWarn_check", resourceCulture);
            }
        }
        
        public static string consoleLog_tooltip {
            get {
                return ResourceManager.GetString("consoleLog_tooltip", resourceCulture);
            }
        }
        
        public static string Consume_CEConsume_lbl {
            get {
                return ResourceManager.GetString("Consume_CEConsume_lbl", resourceCulture);
            }
        }
        
        public static string Consume_Exchange_Exit {
            get {
                return ResourceManager.GetString("Consume_Exchange_Exit", resourceCulture);
            }
        }
        
        public static string Consume_Exchange_PageNext {
            get {
                return ResourceManager.GetString("Consume_Exchange_PageNext", resourceCulture);
            }
        }
        
        public static string Consume_Exchange_PagePrev {
            get {
                return ResourceManager.GetString("Consume_Exchange_PagePrev", resourceCulture);
            }
        }
        
        public static string Consume_Exchange_Title {
            get {
                return ResourceManager.GetString("Consume_Exchange_Title", resourceCulture);
            }
        }
        
        public static string Consume_Exchanged_Comment {
            get {
                return ResourceManager.GetString("Consume_Exchanged_Comment", resourceCulture);
            }
        }
        
        public static string Consume_ExchangedHistory_Edit {
            get {
                return ResourceManager.GetString("Consume_ExchangedHistory_Edit", resourceCulture);
            }
        }
        
        public static string Consume_ExchangedHistory_Title {
            get {
                return ResourceManager.GetString("Consume_ExchangedHistory_Title", resourceCulture);
            }
        }
        
        public static string Consume_ExchangerName {
            get {
                return ResourceManager.GetString("Consume_ExchangerName", resourceCulture);
            }
        }
        
        public static string Consume_Ink_ExchangeSequence1 {
            get {
                return ResourceManager.GetString("Consume_Ink_ExchangeSequence1", resourceCulture);
            }
        }
        
        public static string Consume_Ink_ExchangeSequence2 {
            get {
                return ResourceManager.GetString("Consume_Ink_ExchangeSequence2", resourceCulture);
            }
        }
        
        public static string Consume_Ink_ExchangeSequence3 {
            get {
                return ResourceManager.GetString("Consume_Ink_ExchangeSequence3", resourceCulture);
            }
        }
        
        public static string Consume_Ink_ExchangeSequence4 {
            get {
                return ResourceManager.GetString("Consume_Ink_ExchangeSequence4", resourceCulture);
            }
        }
        
        public static string Consume_Ink_ExchangeSequence5 {
            get {
                return ResourceManager.GetString("Consume_Ink_ExchangeSequence5", resourceCulture);
            }
        }
        
        public static string Consume_InkToPreserve {
            get {
                return ResourceManager.GetString("Consume_InkToPreserve", resourceCulture);
            }
        }
        
        public static string Consume_InkToPreserve_ExchangeSequence1 {
            get {
                return ResourceManager.GetString("Consume_InkToPreserve_ExchangeSequence1", resourceCulture);
            }
        }
        
        public static string Consume_InkToPreserve_ExchangeSequence2 {
            get {
                return ResourceManager.GetString("Consume_InkToPreserve_ExchangeSequence2", resourceCulture);
            }
        }
        
        public static string Consume_InkToPreserve_ExchangeSequence3 {
            get {
                return ResourceManager.GetString("Consume_InkToPreserve_ExchangeSequence3", resourceCulture);
            }
        }
        
        public static string Consume_InkToPreserve_ExchangeSequence4 {
            get {
                return ResourceManager.GetString("Consume_InkToPreserve_ExchangeSequence4", resourceCulture);
            }
        }
        
        public static string Consume_InkToPreserve_ExchangeSequence5 {
            get {
                return ResourceManager.GetString("Consume_InkToPreserve_ExchangeSequence5", resourceCulture);
            }
        }
        
        public static string Consume_OperatorCleaning_ExchangeSequence1 {
            get {
                return ResourceManager.GetString("Consume_OperatorCleaning_ExchangeSequence1", resourceCulture);
            }
        }
        
        public static string Consume_PreserveToInk {
            get {
                return ResourceManager.GetString("Consume_PreserveToInk", resourceCulture);
            }
        }
        
        public static string Consume_PreserveToInk_ExchangeSequence1 {
            get {
                return ResourceManager.GetString("Consume_PreserveToInk_ExchangeSequence1", resourceCulture);
            }
        }
        
        public static string Consume_PreserveToInk_ExchangeSequence2 {
            get {
                return ResourceManager.GetString("Consume_PreserveToInk_ExchangeSequence2", resourceCulture);
            }
        }
        
        public static string Consume_PreserveToInk_ExchangeSequence3 {
            get {
                return ResourceManager.GetString("Consume_PreserveToInk_ExchangeSequence3", resourceCulture);
            }
        }
        
        public static string Consume_PreserveToInk_ExchangeSequence4 {
            get {
                return ResourceManager.GetString("Consume_PreserveToInk_ExchangeSequence4", resourceCulture);
            }
        }
        
        public static string Consume_PreserveToInk_ExchangeSequence5 {
            get {
                return ResourceManager.GetString("Consume_PreserveToInk_ExchangeSequence5", resourceCulture);
            }
        }
        
        public static string Consume_PreserveToInk_ExchangeSequence6 {
            get {
                return ResourceManager.GetString("Consume_PreserveToInk_ExchangeSequence6", resourceCulture);
            }
        }
        
        public static string Consume_Replacement {
            get {
                return ResourceManager.GetString("Consume_Replacement", resourceCulture);
            }
        }
        
        public static string Consume_Replacement_Start {
            get {
                return ResourceManager.GetString("Consume_Replacement_Start", resourceCulture);
            }
        }
        
        public static string Consume_Title {
            get {
                return ResourceManager.GetString("Consume_Title", resourceCulture);
            }
        }
        
        public static string Consume_UserConsume_lbl {
            get {
                return ResourceManager.GetString("Consume_UserConsume_lbl", resourceCulture);
            }
        }
        
        public static string Consume_WasteBottle_ExchangeSequence1 {
            get {
                return ResourceManager.GetString("Consume_WasteBottle_ExchangeSequence1", resourceCulture);
            }
        }
        
        public static string Consume_WasteBottle_ExchangeSequence2 {
            get {
                return ResourceManager.GetString("Consume_WasteBottle_ExchangeSequence2", resourceCulture);
            }
        }
        
        public static string Consume_WasteBottle_ExchangeSequence3 {
            get {
                return ResourceManager.GetString("Consume_WasteBottle_ExchangeSequence3", resourceCulture);
            }
        }
        
        public static string Consume_WasteBottle_ExchangeSequence4 {
            get {
                return ResourceManager.GetString("Consume_WasteBottle_ExchangeSequence4", resourceCulture);
            }
        }
        
        public static string Consume_WiperKit_ExchangeSequence1 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence1", resourceCulture);
            }
        }
        
        public static string Consume_WiperKit_ExchangeSequence2 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence2", resourceCulture);
            }
        }
        
        public static string Consume_WiperKit_ExchangeSequence3 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence3", resourceCulture);
            }
        }
        
        public static string Consume_WiperKit_ExchangeSequence4 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence4", resourceCulture);
            }
        }
        
        public static string Consume_WiperKit_ExchangeSequence5 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence5", resourceCulture);
            }
        }
        
        public static string Consume_WiperKit_ExchangeSequence6 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence6", resourceCulture);
            }
        }
        
        public static string Consume_WiperKit_ExchangeSequence7 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence7", resourceCulture);
            }
        }
        
        public static string Consume_WiperKit_ExchangeSequence8 {
            get {
                return ResourceManager.GetString("Consume_WiperKit_ExchangeSequence8", resourceCulture);
            }
        }
        
        public static string consumerable_remain_percentage {
            get {
                return ResourceManager.GetString("consumerable_remain_percentage", resourceCulture);
            }
        }
        
        public static string consumerable_title {
            get {
                return ResourceManager.GetString("consumerable_title", resourceCulture);
            }
        }
        
        public static string ContextHelpGuide_lbl {
            get {
                return ResourceManager.GetString("ContextHelpGuide_lbl", resourceCulture);
            }
        }
        
        public static string conversionValue_title {
            get {
                return ResourceManager.GetString("conversionValue_title", resourceCulture);
            }
        }
        
        public static string conveyor_Information {
            get {
                return ResourceManager.GetString("conveyor_Information", resourceCulture);
            }
        }
        
        public static string conveyor_Speed_Chang_btn {
            get {
                return ResourceManager.GetString("conveyor_Speed_Chang_btn", resourceCulture);
            }
        }
        
        public static string copy_btn {
            get {
                return ResourceManager.GetString("copy_btn", resourceCulture);
            }
        }
        
        public static string correction_Value_Change_btn {
            get {
                return ResourceManager.GetString("correction_Value_Change_btn", resourceCulture);
            }
        }
        
        public static string cpmp_colorGamutDisplay_btn {
            get {
                return ResourceManager.GetString("cpmp_colorGamutDisplay_btn", resourceCulture);
            }
        }
        
        public static string cpmp_colorProfile {
            get {
                return ResourceManager.GetString("cpmp_colorProfile", resourceCulture);
            }
        }
        
        public static string cpmp_colorProfileCreation_title {
            get {
                return ResourceManager.GetString("cpmp_colorProfileCreation_title", resourceCulture);
            }
        }
        
        public static string cpmp_ConfirmNewProps_StandardProfile_UseCheck {
            get {
                return ResourceManager.GetString("cpmp_ConfirmNewProps_StandardProfile_UseCheck", resourceCulture);
            }
        }
        
        public static string cpmp_file_printerConfigFile_lbl {
            get {
                return ResourceManager.GetString("cpmp_file_printerConfigFile_lbl", resourceCulture);
            }
        }
        
        public static string cpmp_fileSelect_mes {
            get {
                return ResourceManager.GetString("cpmp_fileSelect_mes", resourceCulture);
            }
        }
        
        public static string cpmp_filterType_dpf {
            get {
                return ResourceManager.GetString("cpmp_filterType_dpf", resourceCulture);
            }
        }
        
        public static string cpmp_filterType_intermediate {
            get {
                return ResourceManager.GetString("cpmp_filterType_intermediate", resourceCulture);
            }
        }
        
        public static string cpmp_main_end_btn {
            get {
                return ResourceManager.GetString("cpmp_main_end_btn", resourceCulture);
            }
        }
        
        public static string cpmp_Other_PureC_lbl {
            get {
                return ResourceManager.GetString("cpmp_Other_PureC_lbl", resourceCulture);
            }
        }
        
        public static string cpmp_Other_PureM_lbl {
            get {
                return ResourceManager.GetString("cpmp_Other_PureM_lbl", resourceCulture);
            }
        }
        
        public static string cpmp_Other_PureY_lbl {
            get {
                return ResourceManager.GetString("cpmp_Other_PureY_lbl", resourceCulture);
            }
        }
        
        public static string cpmp_ultraLow_lbl {
            get {
                return ResourceManager.GetString("cpmp_ultraLow_lbl", resourceCulture);
            }
        }
        
        public static string cpmp_useLimit_lbl {
            get {
                return ResourceManager.GetString("cpmp_useLimit_lbl", resourceCulture);
            }
        }
        
        public static string cpmp_utility {
            get {
                return ResourceManager.GetString("cpmp_utility", resourceCulture);
            }
        }
        
        public static string cpmp_utility_title {
            get {
                return ResourceManager.GetString("cpmp_utility_title", resourceCulture);
            }
        }
        
        public static string cpmpCreate_btn {
            get {
                return ResourceManager.GetString("cpmpCreate_btn", resourceCulture);
            }
        }
        
        public static string cpmpDefSetting_btn {
            get {
                return ResourceManager.GetString("cpmpDefSetting_btn", resourceCulture);
            }
        }
        
        public static string CPMPLocale_title {
            get {
                return ResourceManager.GetString("CPMPLocale_title", resourceCulture);
            }
        }
        
        public static string cpmpMainWindow_title {
            get {
                return ResourceManager.GetString("cpmpMainWindow_title", resourceCulture);
            }
        }
        
        public static string cpmpSave_btn {
            get {
                return ResourceManager.GetString("cpmpSave_btn", resourceCulture);
            }
        }
        
        public static string create {
            get {
                return ResourceManager.GetString("create", resourceCulture);
            }
        }
        
        public static string CreepAdjustment_Title {
            get {
                return ResourceManager.GetString("CreepAdjustment_Title", resourceCulture);
            }
        }
        
        public static string CreepAdjustmentTotal_Title {
            get {
                return ResourceManager.GetString("CreepAdjustmentTotal_Title", resourceCulture);
            }
        }
        
        public static string CropMark_Title {
            get {
                return ResourceManager.GetString("CropMark_Title", resourceCulture);
            }
        }
        
        public static string CropMarkAllSignatures_Title {
            get {
                return ResourceManager.GetString("CropMarkAllSignatures_Title", resourceCulture);
            }
        }
        
        public static string CropMarkType_Title {
            get {
                return ResourceManager.GetString("CropMarkType_Title", resourceCulture);
            }
        }
        
        public static string CUE_Signal_Title {
            get {
                return ResourceManager.GetString("CUE_Signal_Title", resourceCulture);
            }
        }
        
        public static string current_Setting_Title {
            get {
                return ResourceManager.GetString("current_Setting_Title", resourceCulture);
            }
        }
        
        public static string current_Temperature_title {
            get {
                return ResourceManager.GetString("current_Temperature_title", resourceCulture);
            }
        }
        
        public static string CustomNote_Resource_Copy_title {
            get {
                return ResourceManager.GetString("CustomNote_Resource_Copy_title", resourceCulture);
            }
        }
        
        public static string CustomNote_Resource_Edit_title {
            get {
                return ResourceManager.GetString("CustomNote_Resource_Edit_title", resourceCulture);
            }
        }
        
        public static string CustomNote_Resource_Export_title {
            get {
                return ResourceManager.GetString("CustomNote_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string CustomNote_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("CustomNote_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string CustomNote_Resource_Import_title {
            get {
                return ResourceManager.GetString("CustomNote_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string CustomNote_Resource_New_title {
            get {
                return ResourceManager.GetString("CustomNote_Resource_New_title", resourceCulture);
            }
        }
        
        public static string CustomNote_Resource_Reference_title {
            get {
                return ResourceManager.GetString("CustomNote_Resource_Reference_title", resourceCulture);
            }
        }
        
        public static string CustomNote_ResourceSet_Copy_title {
            get {
                return ResourceManager.GetString("CustomNote_ResourceSet_Copy_title", resourceCulture);
            }
        }
    }
}
