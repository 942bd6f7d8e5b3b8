namespace TalviTec.PPSP.Foundation.Resources.Messages {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // この 1 つのクラスが、ResGen または Visual Studio のようなツールを使用して
    // StronglyTypedResourceBuilder クラスから自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、ResGen を
    // 実行し直すか、または VS プロジェクトをビルドし直します。
    public partial class ApplicationStrings {
        
        public static string inkEstimation_slash_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_slash_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_small_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_small_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_start_estimate_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_start_estimate_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_start_page_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_start_page_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_title_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_title_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_total_coverage_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_total_coverage_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_total_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_total_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_wavedash_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_wavedash_lbl", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_cost {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_cost", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_cost_c {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_cost_c", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_cost_k {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_cost_k", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_cost_m {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_cost_m", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_cost_range {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_cost_range", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_cost_y {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_cost_y", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_drop {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_drop", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_drop_back {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_drop_back", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_drop_front {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_drop_front", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_drop_l {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_drop_l", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_drop_m {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_drop_m", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_drop_range {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_drop_range", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_drop_s {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_drop_s", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_inkEsti_chk {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_inkEsti_chk", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_title {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_title", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_unit {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_unit", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_unit_rate_range {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_unit_rate_range", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_unit_rate_sgd {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_unit_rate_sgd", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_unit_rate_usd {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_unit_rate_usd", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_unit_sgd {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_unit_sgd", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_unit_usd {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_unit_usd", resourceCulture);
            }
        }
        
        public static string InkEstimationSettingsView_unit_yen {
            get {
                return ResourceManager.GetString("InkEstimationSettingsView_unit_yen", resourceCulture);
            }
        }
        
        public static string inkList_tooltip {
            get {
                return ResourceManager.GetString("inkList_tooltip", resourceCulture);
            }
        }
        
        public static string international_Lang_en {
            get {
                return ResourceManager.GetString("international_Lang_en", resourceCulture);
            }
        }
        
        public static string international_Lang_jaJP {
            get {
                return ResourceManager.GetString("international_Lang_jaJP", resourceCulture);
            }
        }
        
        public static string internationalView_keyboard_lbl {
            get {
                return ResourceManager.GetString("internationalView_keyboard_lbl", resourceCulture);
            }
        }
        
        public static string internationalView_labelDate {
            get {
                return ResourceManager.GetString("internationalView_labelDate", resourceCulture);
            }
        }
        
        public static string internationalView_labelJobFileSize {
            get {
                return ResourceManager.GetString("internationalView_labelJobFileSize", resourceCulture);
            }
        }
        
        public static string internationalView_labelLang {
            get {
                return ResourceManager.GetString("internationalView_labelLang", resourceCulture);
            }
        }
        
        public static string internationalView_labelUnit {
            get {
                return ResourceManager.GetString("internationalView_labelUnit", resourceCulture);
            }
        }
        
        public static string internationalView_num_lbl {
            get {
                return ResourceManager.GetString("internationalView_num_lbl", resourceCulture);
            }
        }
        
        public static string internationalView_title {
            get {
                return ResourceManager.GetString("internationalView_title", resourceCulture);
            }
        }
        
        public static string iotMimic_printerName {
            get {
                return ResourceManager.GetString("iotMimic_printerName", resourceCulture);
            }
        }
        
        public static string iotStatus_diskUsage_BepBuff {
            get {
                return ResourceManager.GetString("iotStatus_diskUsage_BepBuff", resourceCulture);
            }
        }
        
        public static string iotStatus_diskUsage_header {
            get {
                return ResourceManager.GetString("iotStatus_diskUsage_header", resourceCulture);
            }
        }
        
        public static string iotStatus_diskUsage_Input {
            get {
                return ResourceManager.GetString("iotStatus_diskUsage_Input", resourceCulture);
            }
        }
        
        public static string iotStatus_diskUsage_Resource {
            get {
                return ResourceManager.GetString("iotStatus_diskUsage_Resource", resourceCulture);
            }
        }
        
        public static string iotStatus_diskUsage_RipBuff {
            get {
                return ResourceManager.GetString("iotStatus_diskUsage_RipBuff", resourceCulture);
            }
        }
        
        public static string iotStatus_diskUsage_RipRas {
            get {
                return ResourceManager.GetString("iotStatus_diskUsage_RipRas", resourceCulture);
            }
        }
        
        public static string iotStatus_errorList_header {
            get {
                return ResourceManager.GetString("iotStatus_errorList_header", resourceCulture);
            }
        }
        
        public static string iotStatus_feederTrayList_header {
            get {
                return ResourceManager.GetString("iotStatus_feederTrayList_header", resourceCulture);
            }
        }
        
        public static string iotStatus_inkUsageList_header {
            get {
                return ResourceManager.GetString("iotStatus_inkUsageList_header", resourceCulture);
            }
        }
        
        public static string iotStatus_inSpoolUsage {
            get {
                return ResourceManager.GetString("iotStatus_inSpoolUsage", resourceCulture);
            }
        }
        
        public static string iotStatus_otherConsumerableList_header {
            get {
                return ResourceManager.GetString("iotStatus_otherConsumerableList_header", resourceCulture);
            }
        }
        
        public static string iotStatus_outputTrayList_header {
            get {
                return ResourceManager.GetString("iotStatus_outputTrayList_header", resourceCulture);
            }
        }
        
        public static string iotStatus_outSpoolUsage {
            get {
                return ResourceManager.GetString("iotStatus_outSpoolUsage", resourceCulture);
            }
        }
        
        public static string iotStatus_punchDust {
            get {
                return ResourceManager.GetString("iotStatus_punchDust", resourceCulture);
            }
        }
        
        public static string iotStatus_tonnerUsageList_header {
            get {
                return ResourceManager.GetString("iotStatus_tonnerUsageList_header", resourceCulture);
            }
        }
        
        public static string iotStatus_trimDust {
            get {
                return ResourceManager.GetString("iotStatus_trimDust", resourceCulture);
            }
        }
        
        public static string iotStatusBar_header_expand {
            get {
                return ResourceManager.GetString("iotStatusBar_header_expand", resourceCulture);
            }
        }
        
        public static string iotStatusBar_header_fold {
            get {
                return ResourceManager.GetString("iotStatusBar_header_fold", resourceCulture);
            }
        }
        
        public static string ipds_attachment_btn {
            get {
                return ResourceManager.GetString("ipds_attachment_btn", resourceCulture);
            }
        }
        
        public static string ipds_attachment_title {
            get {
                return ResourceManager.GetString("ipds_attachment_title", resourceCulture);
            }
        }
        
        public static string ipds_bar_width_lbl {
            get {
                return ResourceManager.GetString("ipds_bar_width_lbl", resourceCulture);
            }
        }
        
        public static string ipds_barcode_shift_lbl {
            get {
                return ResourceManager.GetString("ipds_barcode_shift_lbl", resourceCulture);
            }
        }
        
        public static string ipds_barcode_shift_title {
            get {
                return ResourceManager.GetString("ipds_barcode_shift_title", resourceCulture);
            }
        }
        
        public static string ipds_barcode_type_lbl {
            get {
                return ResourceManager.GetString("ipds_barcode_type_lbl", resourceCulture);
            }
        }
        
        public static string ipds_client_list_lbl {
            get {
                return ResourceManager.GetString("ipds_client_list_lbl", resourceCulture);
            }
        }
        
        public static string ipds_color_blue_lbl {
            get {
                return ResourceManager.GetString("ipds_color_blue_lbl", resourceCulture);
            }
        }
        
        public static string ipds_color_green_lbl {
            get {
                return ResourceManager.GetString("ipds_color_green_lbl", resourceCulture);
            }
        }
        
        public static string ipds_color_id_lbl {
            get {
                return ResourceManager.GetString("ipds_color_id_lbl", resourceCulture);
            }
        }
        
        public static string ipds_color_red_lbl {
            get {
                return ResourceManager.GetString("ipds_color_red_lbl", resourceCulture);
            }
        }
        
        public static string ipds_color_select_lbl {
            get {
                return ResourceManager.GetString("ipds_color_select_lbl", resourceCulture);
            }
        }
        
        public static string ipds_color_title {
            get {
                return ResourceManager.GetString("ipds_color_title", resourceCulture);
            }
        }
        
        public static string ipds_enter_password_title {
            get {
                return ResourceManager.GetString("ipds_enter_password_title", resourceCulture);
            }
        }
        
        public static string ipds_force_cb {
            get {
                return ResourceManager.GetString("ipds_force_cb", resourceCulture);
            }
        }
        
        public static string ipds_gap_width_lbl {
            get {
                return ResourceManager.GetString("ipds_gap_width_lbl", resourceCulture);
            }
        }
        
        public static string ipds_ImageReso_lbl {
            get {
                return ResourceManager.GetString("ipds_ImageReso_lbl", resourceCulture);
            }
        }
        
        public static string ipds_info_title {
            get {
                return ResourceManager.GetString("ipds_info_title", resourceCulture);
            }
        }
        
        public static string ipds_job_point_lbl {
            get {
                return ResourceManager.GetString("ipds_job_point_lbl", resourceCulture);
            }
        }
        
        public static string ipds_maintenance_cb {
            get {
                return ResourceManager.GetString("ipds_maintenance_cb", resourceCulture);
            }
        }
        
        public static string ipds_output_btn {
            get {
                return ResourceManager.GetString("ipds_output_btn", resourceCulture);
            }
        }
        
        public static string ipds_portnum_lbl {
            get {
                return ResourceManager.GetString("ipds_portnum_lbl", resourceCulture);
            }
        }
        
        public static string ipds_printer_cb {
            get {
                return ResourceManager.GetString("ipds_printer_cb", resourceCulture);
            }
        }
        
        public static string ipds_rip_ProgressColumn {
            get {
                return ResourceManager.GetString("ipds_rip_ProgressColumn", resourceCulture);
            }
        }
        
        public static string ipds_start_print_lbl {
            get {
                return ResourceManager.GetString("ipds_start_print_lbl", resourceCulture);
            }
        }
        
        public static string ipds_status_btn {
            get {
                return ResourceManager.GetString("ipds_status_btn", resourceCulture);
            }
        }
        
        public static string ipds_timeout_lbl {
            get {
                return ResourceManager.GetString("ipds_timeout_lbl", resourceCulture);
            }
        }
        
        public static string ipds_timeout_sub_lbl {
            get {
                return ResourceManager.GetString("ipds_timeout_sub_lbl", resourceCulture);
            }
        }
        
        public static string ipdsSettings_enable_column {
            get {
                return ResourceManager.GetString("ipdsSettings_enable_column", resourceCulture);
            }
        }
        
        public static string IpdsSettingsView_available_btn {
            get {
                return ResourceManager.GetString("IpdsSettingsView_available_btn", resourceCulture);
            }
        }
        
        public static string IpdsSettingsView_unavailable_btn {
            get {
                return ResourceManager.GetString("IpdsSettingsView_unavailable_btn", resourceCulture);
            }
        }
        
        public static string ipdsSettingView_client_lbl {
            get {
                return ResourceManager.GetString("ipdsSettingView_client_lbl", resourceCulture);
            }
        }
        
        public static string ipdsSettingView_data_column {
            get {
                return ResourceManager.GetString("ipdsSettingView_data_column", resourceCulture);
            }
        }
        
        public static string ipdsSettingView_ip_column {
            get {
                return ResourceManager.GetString("ipdsSettingView_ip_column", resourceCulture);
            }
        }
        
        public static string ipdsSettingView_title_lbl {
            get {
                return ResourceManager.GetString("ipdsSettingView_title_lbl", resourceCulture);
            }
        }
        
        public static string ippSettingView_format_column {
            get {
                return ResourceManager.GetString("ippSettingView_format_column", resourceCulture);
            }
        }
        
        public static string ippSettingView_function_column {
            get {
                return ResourceManager.GetString("ippSettingView_function_column", resourceCulture);
            }
        }
        
        public static string ippSettingView_queue_column {
            get {
                return ResourceManager.GetString("ippSettingView_queue_column", resourceCulture);
            }
        }
        
        public static string ippSettingView_server_lbl {
            get {
                return ResourceManager.GetString("ippSettingView_server_lbl", resourceCulture);
            }
        }
        
        public static string ippSettingView_start_lbl {
            get {
                return ResourceManager.GetString("ippSettingView_start_lbl", resourceCulture);
            }
        }
        
        public static string ippSettingView_stop_lbl {
            get {
                return ResourceManager.GetString("ippSettingView_stop_lbl", resourceCulture);
            }
        }
        
        public static string ippSettingView_target_lbl {
            get {
                return ResourceManager.GetString("ippSettingView_target_lbl", resourceCulture);
            }
        }
        
        public static string ippSettingView_title_lbl {
            get {
                return ResourceManager.GetString("ippSettingView_title_lbl", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_bypassProxy_lbl {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_bypassProxy_lbl", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_http_lbl {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_http_lbl", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_httpPort_range {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_httpPort_range", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_https_lbl {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_https_lbl", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_httpsPort_range {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_httpsPort_range", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_jmfPort_range {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_jmfPort_range", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_local_check {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_local_check", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_not_use_lbl {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_not_use_lbl", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_port_comment_lbl {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_port_comment_lbl", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_port_lbl {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_port_lbl", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_prefix_column {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_prefix_column", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_proxy_check {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_proxy_check", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_proxy_comment_lbl {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_proxy_comment_lbl", resourceCulture);
            }
        }
        
        public static string jdfNetworkSettings_title_label {
            get {
                return ResourceManager.GetString("jdfNetworkSettings_title_label", resourceCulture);
            }
        }
        
        public static string jobAuthenticationOnPrinter_title {
            get {
                return ResourceManager.GetString("jobAuthenticationOnPrinter_title", resourceCulture);
            }
        }
        
        public static string jobAuthenticationOnServerView_title {
            get {
                return ResourceManager.GetString("jobAuthenticationOnServerView_title", resourceCulture);
            }
        }
        
        public static string jobAuthenticationOnServerView_user_lbl {
            get {
                return ResourceManager.GetString("jobAuthenticationOnServerView_user_lbl", resourceCulture);
            }
        }
        
        public static string jobBackup_title {
            get {
                return ResourceManager.GetString("jobBackup_title", resourceCulture);
            }
        }
        
        public static string jobDetail_copyCount_lbl {
            get {
                return ResourceManager.GetString("jobDetail_copyCount_lbl", resourceCulture);
            }
        }
        
        public static string jobDetail_jobId_lbl {
            get {
                return ResourceManager.GetString("jobDetail_jobId_lbl", resourceCulture);
            }
        }
        
        public static string jobDetail_jobName_lbl {
            get {
                return ResourceManager.GetString("jobDetail_jobName_lbl", resourceCulture);
            }
        }
        
        public static string jobDetail_page_caption_lbl {
            get {
                return ResourceManager.GetString("jobDetail_page_caption_lbl", resourceCulture);
            }
        }
        
        public static string jobDetail_page_getfailed_lbl {
            get {
                return ResourceManager.GetString("jobDetail_page_getfailed_lbl", resourceCulture);
            }
        }
        
        public static string jobDetail_pageCount_lbl {
            get {
                return ResourceManager.GetString("jobDetail_pageCount_lbl", resourceCulture);
            }
        }
        
        public static string jobDetail_printedDateTime_lbl {
            get {
                return ResourceManager.GetString("jobDetail_printedDateTime_lbl", resourceCulture);
            }
        }
        
        public static string jobDetail_ripElapsedTime_lbl {
            get {
                return ResourceManager.GetString("jobDetail_ripElapsedTime_lbl", resourceCulture);
            }
        }
        
        public static string jobDetail_title {
            get {
                return ResourceManager.GetString("jobDetail_title", resourceCulture);
            }
        }
        
        public static string JobDirector_title_lbl {
            get {
                return ResourceManager.GetString("JobDirector_title_lbl", resourceCulture);
            }
        }
        
        public static string jobEst_busy_msg {
            get {
                return ResourceManager.GetString("jobEst_busy_msg", resourceCulture);
            }
        }
        
        public static string jobEst_multi_busy_msg {
            get {
                return ResourceManager.GetString("jobEst_multi_busy_msg", resourceCulture);
            }
        }
        
        public static string jobEst_PaperCountResult_lbl {
            get {
                return ResourceManager.GetString("jobEst_PaperCountResult_lbl", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_composite_pagenum {
            get {
                return ResourceManager.GetString("jobEst_result_err_composite_pagenum", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_imp_catalog_page {
            get {
                return ResourceManager.GetString("jobEst_result_err_imp_catalog_page", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_imp_finishing_position {
            get {
                return ResourceManager.GetString("jobEst_result_err_imp_finishing_position", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_imp_no_logical_form {
            get {
                return ResourceManager.GetString("jobEst_result_err_imp_no_logical_form", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_imp_no_logical_page {
            get {
                return ResourceManager.GetString("jobEst_result_err_imp_no_logical_page", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_imp_no_physical_form {
            get {
                return ResourceManager.GetString("jobEst_result_err_imp_no_physical_form", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_imp_no_physical_page {
            get {
                return ResourceManager.GetString("jobEst_result_err_imp_no_physical_page", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_imp_paper_direction {
            get {
                return ResourceManager.GetString("jobEst_result_err_imp_paper_direction", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_no_job {
            get {
                return ResourceManager.GetString("jobEst_result_err_no_job", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_other {
            get {
                return ResourceManager.GetString("jobEst_result_err_other", resourceCulture);
            }
        }
        
        public static string jobEst_result_err_resource {
            get {
                return ResourceManager.GetString("jobEst_result_err_resource", resourceCulture);
            }
        }
        
        public static string jobEst_result_success {
            get {
                return ResourceManager.GetString("jobEst_result_success", resourceCulture);
            }
        }
        
        public static string jobEst_title_msg {
            get {
                return ResourceManager.GetString("jobEst_title_msg", resourceCulture);
            }
        }
        
        public static string jobEst_total_item {
            get {
                return ResourceManager.GetString("jobEst_total_item", resourceCulture);
            }
        }
        
        public static string jobEst_TrayNothing_item {
            get {
                return ResourceManager.GetString("jobEst_TrayNothing_item", resourceCulture);
            }
        }
        
        public static string jobEst_username_lbl {
            get {
                return ResourceManager.GetString("jobEst_username_lbl", resourceCulture);
            }
        }
        
        public static string jobEstView_displayRange_lbl {
            get {
                return ResourceManager.GetString("jobEstView_displayRange_lbl", resourceCulture);
            }
        }
        
        public static string jobEstView_move_last_btn_toolTip {
            get {
                return ResourceManager.GetString("jobEstView_move_last_btn_toolTip", resourceCulture);
            }
        }
        
        public static string jobEstView_move_next_btn_toolTip {
            get {
                return ResourceManager.GetString("jobEstView_move_next_btn_toolTip", resourceCulture);
            }
        }
        
        public static string jobEstView_move_prev_btn_toolTip {
            get {
                return ResourceManager.GetString("jobEstView_move_prev_btn_toolTip", resourceCulture);
            }
        }
        
        public static string jobEstView_move_top_btn_toolTip {
            get {
                return ResourceManager.GetString("jobEstView_move_top_btn_toolTip", resourceCulture);
            }
        }
        
        public static string jobHistory_coverPage_no {
            get {
                return ResourceManager.GetString("jobHistory_coverPage_no", resourceCulture);
            }
        }
        
        public static string jobHistory_coverPage_yes {
            get {
                return ResourceManager.GetString("jobHistory_coverPage_yes", resourceCulture);
            }
        }
        
        public static string jobHistory_customPaperSize {
            get {
                return ResourceManager.GetString("jobHistory_customPaperSize", resourceCulture);
            }
        }
        
        public static string jobHistory_lastPage_collate {
            get {
                return ResourceManager.GetString("jobHistory_lastPage_collate", resourceCulture);
            }
        }
        
        public static string jobHistory_lastPage_noCopy {
            get {
                return ResourceManager.GetString("jobHistory_lastPage_noCopy", resourceCulture);
            }
        }
        
        public static string jobHistory_lastPage_uncollate {
            get {
                return ResourceManager.GetString("jobHistory_lastPage_uncollate", resourceCulture);
            }
        }
        
        public static string jobHistory_sort_no {
            get {
                return ResourceManager.GetString("jobHistory_sort_no", resourceCulture);
            }
        }
        
        public static string jobHistory_sort_yes {
            get {
                return ResourceManager.GetString("jobHistory_sort_yes", resourceCulture);
            }
        }
        
        public static string jobInfoCollect_fileType {
            get {
                return ResourceManager.GetString("jobInfoCollect_fileType", resourceCulture);
            }
        }
        
        public static string jobInfoCollect_jobAll_radio {
            get {
                return ResourceManager.GetString("jobInfoCollect_jobAll_radio", resourceCulture);
            }
        }
        
        public static string jobInfoCollect_jobData_radio {
            get {
                return ResourceManager.GetString("jobInfoCollect_jobData_radio", resourceCulture);
            }
        }
        
        public static string jobInfoCollect_jobProfile_radio {
            get {
                return ResourceManager.GetString("jobInfoCollect_jobProfile_radio", resourceCulture);
            }
        }
        
        public static string jobInfoCollect_runList_check {
            get {
                return ResourceManager.GetString("jobInfoCollect_runList_check", resourceCulture);
            }
        }
        
        public static string jobInfoCollect_select_label {
            get {
                return ResourceManager.GetString("jobInfoCollect_select_label", resourceCulture);
            }
        }
        
        public static string jobInfoCollect_systemLog_check {
            get {
                return ResourceManager.GetString("jobInfoCollect_systemLog_check", resourceCulture);
            }
        }
        
        public static string jobInfoCollectView_titile {
            get {
                return ResourceManager.GetString("jobInfoCollectView_titile", resourceCulture);
            }
        }
        
        public static string jobList_1bitTiff_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_1bitTiff_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_auth_btn {
            get {
                return ResourceManager.GetString("jobList_auth_btn", resourceCulture);
            }
        }
        
        public static string jobList_authJob_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_authJob_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_buildJob_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_buildJob_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_cancel_btn {
            get {
                return ResourceManager.GetString("jobList_cancel_btn", resourceCulture);
            }
        }
        
        public static string jobList_collect_btn {
            get {
                return ResourceManager.GetString("jobList_collect_btn", resourceCulture);
            }
        }
        
        public static string jobList_completeList_heading_lbl {
            get {
                return ResourceManager.GetString("jobList_completeList_heading_lbl", resourceCulture);
            }
        }
        
        public static string jobList_continue_btn {
            get {
                return ResourceManager.GetString("jobList_continue_btn", resourceCulture);
            }
        }
        
        public static string jobList_copy_btn {
            get {
                return ResourceManager.GetString("jobList_copy_btn", resourceCulture);
            }
        }
        
        public static string jobList_delete_btn {
            get {
                return ResourceManager.GetString("jobList_delete_btn", resourceCulture);
            }
        }
        
        public static string jobList_delete_confirm_force_delete_option {
            get {
                return ResourceManager.GetString("jobList_delete_confirm_force_delete_option", resourceCulture);
            }
        }
        
        public static string jobList_displayLayout {
            get {
                return ResourceManager.GetString("jobList_displayLayout", resourceCulture);
            }
        }
        
        public static string jobList_displaySetting_btn {
            get {
                return ResourceManager.GetString("jobList_displaySetting_btn", resourceCulture);
            }
        }
        
        public static string jobList_errorList_heading_lbl {
            get {
                return ResourceManager.GetString("jobList_errorList_heading_lbl", resourceCulture);
            }
        }
        
        public static string jobList_filesize_in_kilobytes {
            get {
                return ResourceManager.GetString("jobList_filesize_in_kilobytes", resourceCulture);
            }
        }
        
        public static string jobList_filesize_in_megabytes {
            get {
                return ResourceManager.GetString("jobList_filesize_in_megabytes", resourceCulture);
            }
        }
        
        public static string jobList_haveBep_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_haveBep_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_haveRun_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_haveRun_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_haveThumbnail_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_haveThumbnail_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_heldList_heading_lbl {
            get {
                return ResourceManager.GetString("jobList_heldList_heading_lbl", resourceCulture);
            }
        }
        
        public static string jobList_hold_btn {
            get {
                return ResourceManager.GetString("jobList_hold_btn", resourceCulture);
            }
        }
        
        public static string jobList_imageWarning_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_imageWarning_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_ink_estimation_btn {
            get {
                return ResourceManager.GetString("jobList_ink_estimation_btn", resourceCulture);
            }
        }
        
        public static string jobList_itemNum_lbl {
            get {
                return ResourceManager.GetString("jobList_itemNum_lbl", resourceCulture);
            }
        }
        
        public static string jobList_jobest_btn {
            get {
                return ResourceManager.GetString("jobList_jobest_btn", resourceCulture);
            }
        }
        
        public static string jobList_jobLoader_btn {
            get {
                return ResourceManager.GetString("jobList_jobLoader_btn", resourceCulture);
            }
        }
        
        public static string jobList_jobLog_btn {
            get {
                return ResourceManager.GetString("jobList_jobLog_btn", resourceCulture);
            }
        }
        
        public static string jobList_lockedJob_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_lockedJob_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_otherCommand_btn {
            get {
                return ResourceManager.GetString("jobList_otherCommand_btn", resourceCulture);
            }
        }
        
        public static string jobList_pageProperty_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_pageProperty_icon_tooltip", resourceCulture);
            }
        }
        
        public static string jobList_pagesForRecordColumn {
            get {
                return ResourceManager.GetString("jobList_pagesForRecordColumn", resourceCulture);
            }
        }
        
        public static string jobList_preview_icon_tooltip {
            get {
                return ResourceManager.GetString("jobList_preview_icon_tooltip", resourceCulture);
            }
        }
    }
}
