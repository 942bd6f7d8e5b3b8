namespace TalviTec.PPSP.Foundation.Resources.Messages {
    
    
    /// <summary>
    ///   厳密に型指定された、ローカライズされた文字列などを検索するためのリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder によって自動的に生成されました
    // メンバーを追加または削除するには、.ResX ファイルを編集して ResGen を実行しなおすか、または VS プロジェクトをビルドし直してください。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public partial class MessageStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal MessageStrings() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TalviTec.PPSP.Foundation.Resources.Messages.MessageStrings", typeof(MessageStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型付けされたこのリソース クラスを使用して、すべての資源探索に対し 
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string __NeedToBeAdded__ {
            get {
                return ResourceManager.GetString("__NeedToBeAdded__", resourceCulture);
            }
        }
        
        public static string __ReservedByAbe__ {
            get {
                return ResourceManager.GetString("__ReservedByAbe__", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__2 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__2", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__3 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__3", resourceCulture);
            }
        }
        
        public static string __ReservedForDLD__4 {
            get {
                return ResourceManager.GetString("__ReservedForDLD__4", resourceCulture);
            }
        }
        
        public static string addBuildJob_authMode_warn {
            get {
                return ResourceManager.GetString("addBuildJob_authMode_warn", resourceCulture);
            }
        }
        
        public static string addBuildJob_cancel {
            get {
                return ResourceManager.GetString("addBuildJob_cancel", resourceCulture);
            }
        }
        
        public static string addBuildJob_max_member_error {
            get {
                return ResourceManager.GetString("addBuildJob_max_member_error", resourceCulture);
            }
        }
        
        public static string addBuildJob_mixedAuthMode_error {
            get {
                return ResourceManager.GetString("addBuildJob_mixedAuthMode_error", resourceCulture);
            }
        }
        
        public static string addBuildJob_noMemberJobs_error {
            get {
                return ResourceManager.GetString("addBuildJob_noMemberJobs_error", resourceCulture);
            }
        }
        
        public static string addBuildJob_nonExistent_jobs_error {
            get {
                return ResourceManager.GetString("addBuildJob_nonExistent_jobs_error", resourceCulture);
            }
        }
        
        public static string addBuildJob_noPageProperty_error {
            get {
                return ResourceManager.GetString("addBuildJob_noPageProperty_error", resourceCulture);
            }
        }
        
        public static string addBuildJob_notsupport_format_error {
            get {
                return ResourceManager.GetString("addBuildJob_notsupport_format_error", resourceCulture);
            }
        }
        
        public static string addBuildJob_riptype_warn {
            get {
                return ResourceManager.GetString("addBuildJob_riptype_warn", resourceCulture);
            }
        }
        
        public static string addBuildJob_SheetBreak_warn {
            get {
                return ResourceManager.GetString("addBuildJob_SheetBreak_warn", resourceCulture);
            }
        }
        
        public static string addBuildJob_thumbnailCreating_error {
            get {
                return ResourceManager.GetString("addBuildJob_thumbnailCreating_error", resourceCulture);
            }
        }
        
        public static string addressBook_add_address_fail {
            get {
                return ResourceManager.GetString("addressBook_add_address_fail", resourceCulture);
            }
        }
        
        public static string addressBook_add_address_no_address {
            get {
                return ResourceManager.GetString("addressBook_add_address_no_address", resourceCulture);
            }
        }
        
        public static string addressBook_add_address_no_name {
            get {
                return ResourceManager.GetString("addressBook_add_address_no_name", resourceCulture);
            }
        }
        
        public static string addressBook_add_group_fail {
            get {
                return ResourceManager.GetString("addressBook_add_group_fail", resourceCulture);
            }
        }
        
        public static string addressBook_add_group_no_member {
            get {
                return ResourceManager.GetString("addressBook_add_group_no_member", resourceCulture);
            }
        }
        
        public static string addressBook_add_group_no_name {
            get {
                return ResourceManager.GetString("addressBook_add_group_no_name", resourceCulture);
            }
        }
        
        public static string addressBook_delete_address_confirm {
            get {
                return ResourceManager.GetString("addressBook_delete_address_confirm", resourceCulture);
            }
        }
        
        public static string addressBook_delete_address_fail {
            get {
                return ResourceManager.GetString("addressBook_delete_address_fail", resourceCulture);
            }
        }
        
        public static string addressBook_delete_group_confirm {
            get {
                return ResourceManager.GetString("addressBook_delete_group_confirm", resourceCulture);
            }
        }
        
        public static string addressBook_delete_group_fail {
            get {
                return ResourceManager.GetString("addressBook_delete_group_fail", resourceCulture);
            }
        }
        
        public static string addressBook_edit_address_fail {
            get {
                return ResourceManager.GetString("addressBook_edit_address_fail", resourceCulture);
            }
        }
        
        public static string addressBook_edit_group_fail {
            get {
                return ResourceManager.GetString("addressBook_edit_group_fail", resourceCulture);
            }
        }
        
        public static string addressBook_get_list_fail {
            get {
                return ResourceManager.GetString("addressBook_get_list_fail", resourceCulture);
            }
        }
        
        public static string addressBook_no_file_load {
            get {
                return ResourceManager.GetString("addressBook_no_file_load", resourceCulture);
            }
        }
        
        public static string addressBook_no_file_save {
            get {
                return ResourceManager.GetString("addressBook_no_file_save", resourceCulture);
            }
        }
        
        public static string addressBookRestore_failed {
            get {
                return ResourceManager.GetString("addressBookRestore_failed", resourceCulture);
            }
        }
        
        public static string addressBookSave_download_error {
            get {
                return ResourceManager.GetString("addressBookSave_download_error", resourceCulture);
            }
        }
        
        public static string addressBookSave_failed {
            get {
                return ResourceManager.GetString("addressBookSave_failed", resourceCulture);
            }
        }
        
        public static string Authentification_connection_error {
            get {
                return ResourceManager.GetString("Authentification_connection_error", resourceCulture);
            }
        }
        
        public static string AuthentificationOnPrinter_released {
            get {
                return ResourceManager.GetString("AuthentificationOnPrinter_released", resourceCulture);
            }
        }
        
        public static string AuthentificationOnPrinter_waiting {
            get {
                return ResourceManager.GetString("AuthentificationOnPrinter_waiting", resourceCulture);
            }
        }
        
        public static string AuthentificationOnServer_released {
            get {
                return ResourceManager.GetString("AuthentificationOnServer_released", resourceCulture);
            }
        }
        
        public static string AutomaticPurge_Started_Confirm {
            get {
                return ResourceManager.GetString("AutomaticPurge_Started_Confirm", resourceCulture);
            }
        }
        
        public static string autoPurge_Cancel_error {
            get {
                return ResourceManager.GetString("autoPurge_Cancel_error", resourceCulture);
            }
        }
        
        public static string autoPurge_End_error {
            get {
                return ResourceManager.GetString("autoPurge_End_error", resourceCulture);
            }
        }
        
        public static string AutoPurge_EndtError {
            get {
                return ResourceManager.GetString("AutoPurge_EndtError", resourceCulture);
            }
        }
        
        public static string autoPurge_Load_error {
            get {
                return ResourceManager.GetString("autoPurge_Load_error", resourceCulture);
            }
        }
        
        public static string autoPurge_Run_error {
            get {
                return ResourceManager.GetString("autoPurge_Run_error", resourceCulture);
            }
        }
        
        public static string autoPurge_Start {
            get {
                return ResourceManager.GetString("autoPurge_Start", resourceCulture);
            }
        }
        
        public static string AutoPurge_StartError {
            get {
                return ResourceManager.GetString("AutoPurge_StartError", resourceCulture);
            }
        }
        
        public static string autoPurge_Stop_error {
            get {
                return ResourceManager.GetString("autoPurge_Stop_error", resourceCulture);
            }
        }
        
        public static string autoPurge_Wiping {
            get {
                return ResourceManager.GetString("autoPurge_Wiping", resourceCulture);
            }
        }
        
        public static string autoPurge_Wiping_error {
            get {
                return ResourceManager.GetString("autoPurge_Wiping_error", resourceCulture);
            }
        }
        
        public static string backup_cancel {
            get {
                return ResourceManager.GetString("backup_cancel", resourceCulture);
            }
        }
        
        public static string backup_create_failed {
            get {
                return ResourceManager.GetString("backup_create_failed", resourceCulture);
            }
        }
        
        public static string backup_diskFull_failed {
            get {
                return ResourceManager.GetString("backup_diskFull_failed", resourceCulture);
            }
        }
        
        public static string backup_download_error {
            get {
                return ResourceManager.GetString("backup_download_error", resourceCulture);
            }
        }
        
        public static string backup_downloading {
            get {
                return ResourceManager.GetString("backup_downloading", resourceCulture);
            }
        }
        
        public static string backup_duplicated {
            get {
                return ResourceManager.GetString("backup_duplicated", resourceCulture);
            }
        }
        
        public static string backup_failed {
            get {
                return ResourceManager.GetString("backup_failed", resourceCulture);
            }
        }
        
        public static string backup_no_folder {
            get {
                return ResourceManager.GetString("backup_no_folder", resourceCulture);
            }
        }
        
        public static string backup_progressing {
            get {
                return ResourceManager.GetString("backup_progressing", resourceCulture);
            }
        }
        
        public static string backup_progressing_post {
            get {
                return ResourceManager.GetString("backup_progressing_post", resourceCulture);
            }
        }
        
        public static string backup_stockLibMgr_warning {
            get {
                return ResourceManager.GetString("backup_stockLibMgr_warning", resourceCulture);
            }
        }
        
        public static string backup_stopSchedule_failed {
            get {
                return ResourceManager.GetString("backup_stopSchedule_failed", resourceCulture);
            }
        }
        
        public static string backup_success {
            get {
                return ResourceManager.GetString("backup_success", resourceCulture);
            }
        }
        
        public static string backup_success_restart_stkLibMgr {
            get {
                return ResourceManager.GetString("backup_success_restart_stkLibMgr", resourceCulture);
            }
        }
        
        public static string baseSetting_Drop_Margine_Rang {
            get {
                return ResourceManager.GetString("baseSetting_Drop_Margine_Rang", resourceCulture);
            }
        }
        
        public static string baseSetting_Drop_Page {
            get {
                return ResourceManager.GetString("baseSetting_Drop_Page", resourceCulture);
            }
        }
        
        public static string baseSetting_Load_error {
            get {
                return ResourceManager.GetString("baseSetting_Load_error", resourceCulture);
            }
        }
        
        public static string bothColorPrint_equalComma_warning {
            get {
                return ResourceManager.GetString("bothColorPrint_equalComma_warning", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulationsSpotColor_CMYKEqualMark_Err {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationsSpotColor_CMYKEqualMark_Err", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulationsSpotColor_CommaMark_Err {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationsSpotColor_CommaMark_Err", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulationsSpotColor_DoubleEqualMark_Err {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationsSpotColor_DoubleEqualMark_Err", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulationsSpotColor_EqualMark_Err {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationsSpotColor_EqualMark_Err", resourceCulture);
            }
        }
        
        public static string BothColorPrintSimulationsSpotColor_Same_Err {
            get {
                return ResourceManager.GetString("BothColorPrintSimulationsSpotColor_Same_Err", resourceCulture);
            }
        }
        
        public static string buildJob__member_load_failed {
            get {
                return ResourceManager.GetString("buildJob__member_load_failed", resourceCulture);
            }
        }
        
        public static string buildJob__notFound_error {
            get {
                return ResourceManager.GetString("buildJob__notFound_error", resourceCulture);
            }
        }
        
        public static string buildJob_add_confirm {
            get {
                return ResourceManager.GetString("buildJob_add_confirm", resourceCulture);
            }
        }
        
        public static string buildJob_add_progress {
            get {
                return ResourceManager.GetString("buildJob_add_progress", resourceCulture);
            }
        }
        
        public static string buildJob_availableList_update_confirm {
            get {
                return ResourceManager.GetString("buildJob_availableList_update_confirm", resourceCulture);
            }
        }
        
        public static string buildJob_copy_member_failed {
            get {
                return ResourceManager.GetString("buildJob_copy_member_failed", resourceCulture);
            }
        }
        
        public static string buildjob_copymember_failed_error {
            get {
                return ResourceManager.GetString("buildjob_copymember_failed_error", resourceCulture);
            }
        }
        
        public static string buildJob_create_failed {
            get {
                return ResourceManager.GetString("buildJob_create_failed", resourceCulture);
            }
        }
        
        public static string buildJob_delete_member_failed {
            get {
                return ResourceManager.GetString("buildJob_delete_member_failed", resourceCulture);
            }
        }
        
        public static string buildJob_empty_jobInfo_error {
            get {
                return ResourceManager.GetString("buildJob_empty_jobInfo_error", resourceCulture);
            }
        }
        
        public static string buildJob_empty_notify {
            get {
                return ResourceManager.GetString("buildJob_empty_notify", resourceCulture);
            }
        }
        
        public static string buildJob_insert_error {
            get {
                return ResourceManager.GetString("buildJob_insert_error", resourceCulture);
            }
        }
        
        public static string buildJob_max_job_num_error {
            get {
                return ResourceManager.GetString("buildJob_max_job_num_error", resourceCulture);
            }
        }
        
        public static string buildJob_remove_confirm {
            get {
                return ResourceManager.GetString("buildJob_remove_confirm", resourceCulture);
            }
        }
        
        public static string buildJob_run_buildJob_edit_failed {
            get {
                return ResourceManager.GetString("buildJob_run_buildJob_edit_failed", resourceCulture);
            }
        }
        
        public static string buildJob_unsupported_format_error {
            get {
                return ResourceManager.GetString("buildJob_unsupported_format_error", resourceCulture);
            }
        }
        
        public static string BuildJobImposition_check_msg {
            get {
                return ResourceManager.GetString("BuildJobImposition_check_msg", resourceCulture);
            }
        }
        
        public static string BuildJobImposition_msg {
            get {
                return ResourceManager.GetString("BuildJobImposition_msg", resourceCulture);
            }
        }
        
        public static string buildJobPrint_booklet_confirm {
            get {
                return ResourceManager.GetString("buildJobPrint_booklet_confirm", resourceCulture);
            }
        }
        
        public static string buildJobPrint_Error_Message {
            get {
                return ResourceManager.GetString("buildJobPrint_Error_Message", resourceCulture);
            }
        }
        
        public static string BuildJobTcbm_check_msg {
            get {
                return ResourceManager.GetString("BuildJobTcbm_check_msg", resourceCulture);
            }
        }
        
        public static string BuildJobTcbm_msg {
            get {
                return ResourceManager.GetString("BuildJobTcbm_msg", resourceCulture);
            }
        }
        
        public static string calib_changeComment_locked_error {
            get {
                return ResourceManager.GetString("calib_changeComment_locked_error", resourceCulture);
            }
        }
        
        public static string calib_changeComment_using_comfirm {
            get {
                return ResourceManager.GetString("calib_changeComment_using_comfirm", resourceCulture);
            }
        }
        
        public static string calib_check_readdata_fail {
            get {
                return ResourceManager.GetString("calib_check_readdata_fail", resourceCulture);
            }
        }
        
        public static string calib_checkPrint_cancelFailed {
            get {
                return ResourceManager.GetString("calib_checkPrint_cancelFailed", resourceCulture);
            }
        }
        
        public static string calib_checkPrint_cancelInfo {
            get {
                return ResourceManager.GetString("calib_checkPrint_cancelInfo", resourceCulture);
            }
        }
        
        public static string calib_checkPrintting_failed {
            get {
                return ResourceManager.GetString("calib_checkPrintting_failed", resourceCulture);
            }
        }
        
        public static string calib_colorMeasurementNotClear {
            get {
                return ResourceManager.GetString("calib_colorMeasurementNotClear", resourceCulture);
            }
        }
        
        public static string calib_createOneInfoNotExist_error {
            get {
                return ResourceManager.GetString("calib_createOneInfoNotExist_error", resourceCulture);
            }
        }
        
        public static string calib_createTwoInfoNotExist_error {
            get {
                return ResourceManager.GetString("calib_createTwoInfoNotExist_error", resourceCulture);
            }
        }
        
        public static string calib_creation_error {
            get {
                return ResourceManager.GetString("calib_creation_error", resourceCulture);
            }
        }
        
        public static string calib_fileNotExist_error {
            get {
                return ResourceManager.GetString("calib_fileNotExist_error", resourceCulture);
            }
        }
        
        public static string calib_getChartType_error {
            get {
                return ResourceManager.GetString("calib_getChartType_error", resourceCulture);
            }
        }
        
        public static string calib_getList_error {
            get {
                return ResourceManager.GetString("calib_getList_error", resourceCulture);
            }
        }
        
        public static string calib_gettingInfoFailed_error {
            get {
                return ResourceManager.GetString("calib_gettingInfoFailed_error", resourceCulture);
            }
        }
        
        public static string calib_ilsBypassTraySelected_error {
            get {
                return ResourceManager.GetString("calib_ilsBypassTraySelected_error", resourceCulture);
            }
        }
        
        public static string calib_ilsMeasureFailed_error {
            get {
                return ResourceManager.GetString("calib_ilsMeasureFailed_error", resourceCulture);
            }
        }
        
        public static string calib_ilsNotConnected_error {
            get {
                return ResourceManager.GetString("calib_ilsNotConnected_error", resourceCulture);
            }
        }
        
        public static string calib_maxPaperSizeInval_error {
            get {
                return ResourceManager.GetString("calib_maxPaperSizeInval_error", resourceCulture);
            }
        }
        
        public static string calib_mesAlgoMismatchScanadj_error {
            get {
                return ResourceManager.GetString("calib_mesAlgoMismatchScanadj_error", resourceCulture);
            }
        }
        
        public static string calib_mesFile_not_specified {
            get {
                return ResourceManager.GetString("calib_mesFile_not_specified", resourceCulture);
            }
        }
        
        public static string calib_mesFile_notExists {
            get {
                return ResourceManager.GetString("calib_mesFile_notExists", resourceCulture);
            }
        }
        
        public static string calib_notUse_selectOtherTray {
            get {
                return ResourceManager.GetString("calib_notUse_selectOtherTray", resourceCulture);
            }
        }
        
        public static string calib_oneInfoNotExist_run_error {
            get {
                return ResourceManager.GetString("calib_oneInfoNotExist_run_error", resourceCulture);
            }
        }
        
        public static string calib_precheck_error {
            get {
                return ResourceManager.GetString("calib_precheck_error", resourceCulture);
            }
        }
        
        public static string calib_printCancel_error {
            get {
                return ResourceManager.GetString("calib_printCancel_error", resourceCulture);
            }
        }
        
        public static string calib_printCancel_success {
            get {
                return ResourceManager.GetString("calib_printCancel_success", resourceCulture);
            }
        }
        
        public static string calib_printTimeOut_error {
            get {
                return ResourceManager.GetString("calib_printTimeOut_error", resourceCulture);
            }
        }
        
        public static string calib_properties_error {
            get {
                return ResourceManager.GetString("calib_properties_error", resourceCulture);
            }
        }
        
        public static string calib_prtPapsizeTooSmall_error {
            get {
                return ResourceManager.GetString("calib_prtPapsizeTooSmall_error", resourceCulture);
            }
        }
        
        public static string calib_readScannerfileFailed_error {
            get {
                return ResourceManager.GetString("calib_readScannerfileFailed_error", resourceCulture);
            }
        }
        
        public static string calib_readTargetFileFailed_error {
            get {
                return ResourceManager.GetString("calib_readTargetFileFailed_error", resourceCulture);
            }
        }
        
        public static string calib_rename_locked_error {
            get {
                return ResourceManager.GetString("calib_rename_locked_error", resourceCulture);
            }
        }
        
        public static string calib_scanAdjustFileFailed_error {
            get {
                return ResourceManager.GetString("calib_scanAdjustFileFailed_error", resourceCulture);
            }
        }
        
        public static string calib_scanCancel_error {
            get {
                return ResourceManager.GetString("calib_scanCancel_error", resourceCulture);
            }
        }
        
        public static string calib_scanCancel_success {
            get {
                return ResourceManager.GetString("calib_scanCancel_success", resourceCulture);
            }
        }
        
        public static string calib_scanCreation_error {
            get {
                return ResourceManager.GetString("calib_scanCreation_error", resourceCulture);
            }
        }
        
        public static string calib_scanFileNotExist {
            get {
                return ResourceManager.GetString("calib_scanFileNotExist", resourceCulture);
            }
        }
        
        public static string calib_startScheduling_fail {
            get {
                return ResourceManager.GetString("calib_startScheduling_fail", resourceCulture);
            }
        }
        
        public static string calib_stopModeCalibration_error {
            get {
                return ResourceManager.GetString("calib_stopModeCalibration_error", resourceCulture);
            }
        }
        
        public static string calib_stopScheduling_fail {
            get {
                return ResourceManager.GetString("calib_stopScheduling_fail", resourceCulture);
            }
        }
        
        public static string calib_stopScheduling_jobs_exist_fail {
            get {
                return ResourceManager.GetString("calib_stopScheduling_jobs_exist_fail", resourceCulture);
            }
        }
        
        public static string calib_targetCreation_error {
            get {
                return ResourceManager.GetString("calib_targetCreation_error", resourceCulture);
            }
        }
        
        public static string calib_targetFile_notExist {
            get {
                return ResourceManager.GetString("calib_targetFile_notExist", resourceCulture);
            }
        }
        
        public static string calib_targetMismatch_error {
            get {
                return ResourceManager.GetString("calib_targetMismatch_error", resourceCulture);
            }
        }
        
        public static string calib_traySetting_error {
            get {
                return ResourceManager.GetString("calib_traySetting_error", resourceCulture);
            }
        }
        
        public static string calib_twoInfoNotExist_run_error {
            get {
                return ResourceManager.GetString("calib_twoInfoNotExist_run_error", resourceCulture);
            }
        }
        
        public static string calib_viewResults_error {
            get {
                return ResourceManager.GetString("calib_viewResults_error", resourceCulture);
            }
        }
        
        public static string calibACQS_already_warning {
            get {
                return ResourceManager.GetString("calibACQS_already_warning", resourceCulture);
            }
        }
        
        public static string calibAdjustScan_getList_error {
            get {
                return ResourceManager.GetString("calibAdjustScan_getList_error", resourceCulture);
            }
        }
        
        public static string calibCheckPrint_failed {
            get {
                return ResourceManager.GetString("calibCheckPrint_failed", resourceCulture);
            }
        }
        
        public static string calibConfirm_checkData_error {
            get {
                return ResourceManager.GetString("calibConfirm_checkData_error", resourceCulture);
            }
        }
        
        public static string calibConfirm_error {
            get {
                return ResourceManager.GetString("calibConfirm_error", resourceCulture);
            }
        }
        
        public static string calibConfirmPrint_outputChart_select {
            get {
                return ResourceManager.GetString("calibConfirmPrint_outputChart_select", resourceCulture);
            }
        }
        
        public static string calibConfirmPrint_startPrint_error {
            get {
                return ResourceManager.GetString("calibConfirmPrint_startPrint_error", resourceCulture);
            }
        }
        
        public static string calibCreation_3dMeasureFileRead_error {
            get {
                return ResourceManager.GetString("calibCreation_3dMeasureFileRead_error", resourceCulture);
            }
        }
        
        public static string calibCreation_3dMeasureIot_error {
            get {
                return ResourceManager.GetString("calibCreation_3dMeasureIot_error", resourceCulture);
            }
        }
        
        public static string calibCreation_3dTargetFile_error {
            get {
                return ResourceManager.GetString("calibCreation_3dTargetFile_error", resourceCulture);
            }
        }
        
        public static string calibCreation_calcUICalibLut_error {
            get {
                return ResourceManager.GetString("calibCreation_calcUICalibLut_error", resourceCulture);
            }
        }
        
        public static string calibCreation_calcUIParam_error {
            get {
                return ResourceManager.GetString("calibCreation_calcUIParam_error", resourceCulture);
            }
        }
        
        public static string calibCreation_chart_cancel {
            get {
                return ResourceManager.GetString("calibCreation_chart_cancel", resourceCulture);
            }
        }
        
        public static string calibCreation_chart_success {
            get {
                return ResourceManager.GetString("calibCreation_chart_success", resourceCulture);
            }
        }
        
        public static string calibCreation_diffPaperWhite_error {
            get {
                return ResourceManager.GetString("calibCreation_diffPaperWhite_error", resourceCulture);
            }
        }
        
        public static string calibCreation_measureDataWhiteDiff_error {
            get {
                return ResourceManager.GetString("calibCreation_measureDataWhiteDiff_error", resourceCulture);
            }
        }
        
        public static string calibCreation_outOfRangeHue_error {
            get {
                return ResourceManager.GetString("calibCreation_outOfRangeHue_error", resourceCulture);
            }
        }
        
        public static string calibCreation_outOfRangeLab_error {
            get {
                return ResourceManager.GetString("calibCreation_outOfRangeLab_error", resourceCulture);
            }
        }
        
        public static string calibCreation_print_error {
            get {
                return ResourceManager.GetString("calibCreation_print_error", resourceCulture);
            }
        }
        
        public static string calibCreation_Target_Mismatch_error {
            get {
                return ResourceManager.GetString("calibCreation_Target_Mismatch_error", resourceCulture);
            }
        }
        
        public static string calibCreation_TargetFile_Matching_warning {
            get {
                return ResourceManager.GetString("calibCreation_TargetFile_Matching_warning", resourceCulture);
            }
        }
        
        public static string calibCreation_tiffRegiMark_error {
            get {
                return ResourceManager.GetString("calibCreation_tiffRegiMark_error", resourceCulture);
            }
        }
        
        public static string calibEyeOne_Exe_ExistsError {
            get {
                return ResourceManager.GetString("calibEyeOne_Exe_ExistsError", resourceCulture);
            }
        }
        
        public static string calibEyeOne_File_UpLoadError {
            get {
                return ResourceManager.GetString("calibEyeOne_File_UpLoadError", resourceCulture);
            }
        }
        
        public static string calibEyeOne_Folder_CreateError {
            get {
                return ResourceManager.GetString("calibEyeOne_Folder_CreateError", resourceCulture);
            }
        }
        
        public static string calibFWA_already_warning {
            get {
                return ResourceManager.GetString("calibFWA_already_warning", resourceCulture);
            }
        }
        
        public static string calibFWA_dev_error {
            get {
                return ResourceManager.GetString("calibFWA_dev_error", resourceCulture);
            }
        }
        
        public static string calibFWA_dev_ftp_con_error {
            get {
                return ResourceManager.GetString("calibFWA_dev_ftp_con_error", resourceCulture);
            }
        }
        
        public static string calibFWA_dev_ftp_proc_error {
            get {
                return ResourceManager.GetString("calibFWA_dev_ftp_proc_error", resourceCulture);
            }
        }
        
        public static string calibNote_colorDeviceType_inlineSP_warn {
            get {
                return ResourceManager.GetString("calibNote_colorDeviceType_inlineSP_warn", resourceCulture);
            }
        }
        
        public static string calibNote_getValue_error {
            get {
                return ResourceManager.GetString("calibNote_getValue_error", resourceCulture);
            }
        }
        
        public static string calibNote_ICMPreInstalled_no_info {
            get {
                return ResourceManager.GetString("calibNote_ICMPreInstalled_no_info", resourceCulture);
            }
        }
        
        public static string calibNote_noAddress_error {
            get {
                return ResourceManager.GetString("calibNote_noAddress_error", resourceCulture);
            }
        }
        
        public static string calibNote_registColorDevice_on_info {
            get {
                return ResourceManager.GetString("calibNote_registColorDevice_on_info", resourceCulture);
            }
        }
        
        public static string calibNote_setChange_error {
            get {
                return ResourceManager.GetString("calibNote_setChange_error", resourceCulture);
            }
        }
        
        public static string calibNote_setChange_success {
            get {
                return ResourceManager.GetString("calibNote_setChange_success", resourceCulture);
            }
        }
        
        public static string calibNote_spanBothCheckOff_error {
            get {
                return ResourceManager.GetString("calibNote_spanBothCheckOff_error", resourceCulture);
            }
        }
        
        public static string calibPlatenTarget_read_success {
            get {
                return ResourceManager.GetString("calibPlatenTarget_read_success", resourceCulture);
            }
        }
        
        public static string calibration_allocate_Comfirm {
            get {
                return ResourceManager.GetString("calibration_allocate_Comfirm", resourceCulture);
            }
        }
        
        public static string calibration_assign_tray_Error {
            get {
                return ResourceManager.GetString("calibration_assign_tray_Error", resourceCulture);
            }
        }
        
        public static string calibration_assignError {
            get {
                return ResourceManager.GetString("calibration_assignError", resourceCulture);
            }
        }
        
        public static string calibration_assignStockError {
            get {
                return ResourceManager.GetString("calibration_assignStockError", resourceCulture);
            }
        }
        
        public static string calibration_confirm {
            get {
                return ResourceManager.GetString("calibration_confirm", resourceCulture);
            }
        }
        
        public static string calibration_deassign {
            get {
                return ResourceManager.GetString("calibration_deassign", resourceCulture);
            }
        }
        
        public static string calibration_delete_Comfirm {
            get {
                return ResourceManager.GetString("calibration_delete_Comfirm", resourceCulture);
            }
        }
        
        public static string calibration_locked_delete_Comfirm {
            get {
                return ResourceManager.GetString("calibration_locked_delete_Comfirm", resourceCulture);
            }
        }
        
        public static string calibration_properties_changeFailed {
            get {
                return ResourceManager.GetString("calibration_properties_changeFailed", resourceCulture);
            }
        }
        
        public static string calibration_rename_using_comfirm {
            get {
                return ResourceManager.GetString("calibration_rename_using_comfirm", resourceCulture);
            }
        }
        
        public static string calibration_using_delete_Comfirm {
            get {
                return ResourceManager.GetString("calibration_using_delete_Comfirm", resourceCulture);
            }
        }
        
        public static string calibSaveAssign_save_error {
            get {
                return ResourceManager.GetString("calibSaveAssign_save_error", resourceCulture);
            }
        }
        
        public static string calibScan_calcUIScanAdjustParam_error {
            get {
                return ResourceManager.GetString("calibScan_calcUIScanAdjustParam_error", resourceCulture);
            }
        }
        
        public static string calibScan_getCalScanAdjustAllList_error {
            get {
                return ResourceManager.GetString("calibScan_getCalScanAdjustAllList_error", resourceCulture);
            }
        }
        
        public static string calibScanEdit_getAttribute_error {
            get {
                return ResourceManager.GetString("calibScanEdit_getAttribute_error", resourceCulture);
            }
        }
        
        public static string calibScanEdit_update_error {
            get {
                return ResourceManager.GetString("calibScanEdit_update_error", resourceCulture);
            }
        }
        
        public static string calibScanner_already_warning {
            get {
                return ResourceManager.GetString("calibScanner_already_warning", resourceCulture);
            }
        }
        
        public static string calibScanner_authentic_error {
            get {
                return ResourceManager.GetString("calibScanner_authentic_error", resourceCulture);
            }
        }
        
        public static string calibScanner_getAttribute_error {
            get {
                return ResourceManager.GetString("calibScanner_getAttribute_error", resourceCulture);
            }
        }
        
        public static string calibScanner_in_getimage_error {
            get {
                return ResourceManager.GetString("calibScanner_in_getimage_error", resourceCulture);
            }
        }
        
        public static string calibScanner_rename_same_error {
            get {
                return ResourceManager.GetString("calibScanner_rename_same_error", resourceCulture);
            }
        }
        
        public static string calibScanner_update_error {
            get {
                return ResourceManager.GetString("calibScanner_update_error", resourceCulture);
            }
        }
    }
}
