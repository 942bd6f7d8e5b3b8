namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class MessageStrings {
        
        public static string jobRes_ResourceList_NoPage_Add_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_NoPage_Add_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_NoPage_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_NoPage_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_NotExist_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_NotExist_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_NotExist_Export_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_NotExist_Export_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_NotSelectFolder_Export_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_NotSelectFolder_Export_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Other_File {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Other_File", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_OutOfPage_Add_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_OutOfPage_Add_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_OutOfPage_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_OutOfPage_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Recset_NotExist_Add_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Recset_NotExist_Add_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Recset_NotExist_Edit_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Recset_NotExist_Edit_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Recset_NotExist_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Recset_NotExist_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Recset_NotExist_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Recset_NotExist_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Refer_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Refer_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_RscDiskFull_Add_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_RscDiskFull_Add_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_RscDiskFull_Edit_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_RscDiskFull_Edit_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_RscExist_Add_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_RscExist_Add_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_RscExist_Edit_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_RscExist_Edit_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_RscLocked_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_RscLocked_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_RscMaxEntry_Add_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_RscMaxEntry_Add_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_RscUsing_Edit_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_RscUsing_Edit_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_RscUsing_Force_Edit {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_RscUsing_Force_Edit", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_RscUsing_Multi_Edit_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_RscUsing_Multi_Edit_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_SrcName_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_SrcName_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Using_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Using_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceName_Already {
            get {
                return ResourceManager.GetString("jobRes_ResourceName_Already", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceName_Empty {
            get {
                return ResourceManager.GetString("jobRes_ResourceName_Empty", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceName_Import_Empty {
            get {
                return ResourceManager.GetString("jobRes_ResourceName_Import_Empty", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_Add_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_Add_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_Already {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_Already", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_Already_Copy {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_Already_Copy", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_Already_Edit {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_Already_Edit", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_Backup_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_Backup_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_Backup_progressing {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_Backup_progressing", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_Delete {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_Delete", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_Delete_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_Delete_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_DiskFull {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_DiskFull", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_DiskFull_Backup {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_DiskFull_Backup", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_DiskFull_Copy {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_DiskFull_Copy", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_DiskFull_Edit {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_DiskFull_Edit", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_Edit_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_Edit_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_Locked_Delete {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_Locked_Delete", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_Locked_Edit {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_Locked_Edit", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_MaxEntry {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_MaxEntry", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_MaxEntry_Copy {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_MaxEntry_Copy", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_Modify_NG_Copy {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_Modify_NG_Copy", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_Modify_NG_Edit {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_Modify_NG_Edit", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_NG_Delete {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_NG_Delete", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_NotExist_Backup {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_NotExist_Backup", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_NotExist_Copy {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_NotExist_Copy", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_NotExist_Delete {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_NotExist_Delete", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_NotExist_Edit {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_NotExist_Edit", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_NotSelectFile_Restore_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_NotSelectFile_Restore_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_NotSelectFolder_Backup_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_NotSelectFolder_Backup_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_Refer_Delete {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_Refer_Delete", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_Restore_progressing {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_Restore_progressing", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_Using_Copy {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_Using_Copy", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_Using_Delete {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_Using_Delete", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceSet_Using_Edit {
            get {
                return ResourceManager.GetString("jobRes_ResourceSet_Using_Edit", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_inkname_already {
            get {
                return ResourceManager.GetString("jobRes_trapping_inkname_already", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_name_error {
            get {
                return ResourceManager.GetString("jobRes_trapping_name_error", resourceCulture);
            }
        }
        
        public static string jobRes_Trappong_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_Trappong_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_UserRegistMark_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_UserRegistMark_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_water_name_error {
            get {
                return ResourceManager.GetString("jobRes_water_name_error", resourceCulture);
            }
        }
        
        public static string jobRes_watermark_caption {
            get {
                return ResourceManager.GetString("jobRes_watermark_caption", resourceCulture);
            }
        }
        
        public static string jobRes_watermark_jobuse_none {
            get {
                return ResourceManager.GetString("jobRes_watermark_jobuse_none", resourceCulture);
            }
        }
        
        public static string jobRes_watermark_name_already {
            get {
                return ResourceManager.GetString("jobRes_watermark_name_already", resourceCulture);
            }
        }
        
        public static string jobRes_Watermark_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_Watermark_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_Watermark_Template_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_Watermark_Template_NotSelect", resourceCulture);
            }
        }
        
        public static string jobSave_completed_notify {
            get {
                return ResourceManager.GetString("jobSave_completed_notify", resourceCulture);
            }
        }
        
        public static string jobSave_download_error {
            get {
                return ResourceManager.GetString("jobSave_download_error", resourceCulture);
            }
        }
        
        public static string jobSave_downloadProgressing {
            get {
                return ResourceManager.GetString("jobSave_downloadProgressing", resourceCulture);
            }
        }
        
        public static string jobSave_noCustomFileName_warning {
            get {
                return ResourceManager.GetString("jobSave_noCustomFileName_warning", resourceCulture);
            }
        }
        
        public static string jobSave_noFolder_warning {
            get {
                return ResourceManager.GetString("jobSave_noFolder_warning", resourceCulture);
            }
        }
        
        public static string jobSave_progressing {
            get {
                return ResourceManager.GetString("jobSave_progressing", resourceCulture);
            }
        }
        
        public static string jobSave_progressing_post {
            get {
                return ResourceManager.GetString("jobSave_progressing_post", resourceCulture);
            }
        }
        
        public static string jobSave_progressing_post_remainingTime {
            get {
                return ResourceManager.GetString("jobSave_progressing_post_remainingTime", resourceCulture);
            }
        }
        
        public static string jobSave_save_error {
            get {
                return ResourceManager.GetString("jobSave_save_error", resourceCulture);
            }
        }
        
        public static string jobSave_save_error_jobs {
            get {
                return ResourceManager.GetString("jobSave_save_error_jobs", resourceCulture);
            }
        }
        
        public static string jobSave_saveStart_error {
            get {
                return ResourceManager.GetString("jobSave_saveStart_error", resourceCulture);
            }
        }
        
        public static string jobSearch_account_warning {
            get {
                return ResourceManager.GetString("jobSearch_account_warning", resourceCulture);
            }
        }
        
        public static string jobSearch_application_warning {
            get {
                return ResourceManager.GetString("jobSearch_application_warning", resourceCulture);
            }
        }
        
        public static string jobSearch_comment_warning {
            get {
                return ResourceManager.GetString("jobSearch_comment_warning", resourceCulture);
            }
        }
        
        public static string jobSearch_filename_warning {
            get {
                return ResourceManager.GetString("jobSearch_filename_warning", resourceCulture);
            }
        }
        
        public static string jobSearch_jobname_warning {
            get {
                return ResourceManager.GetString("jobSearch_jobname_warning", resourceCulture);
            }
        }
        
        public static string jobSearch_logicalprinter_warning {
            get {
                return ResourceManager.GetString("jobSearch_logicalprinter_warning", resourceCulture);
            }
        }
        
        public static string jobSearch_memocomment_warning {
            get {
                return ResourceManager.GetString("jobSearch_memocomment_warning", resourceCulture);
            }
        }
        
        public static string jobSearch_outputdate_warning {
            get {
                return ResourceManager.GetString("jobSearch_outputdate_warning", resourceCulture);
            }
        }
        
        public static string jobSearch_owner_warning {
            get {
                return ResourceManager.GetString("jobSearch_owner_warning", resourceCulture);
            }
        }
        
        public static string jobSearch_receivedate_warning {
            get {
                return ResourceManager.GetString("jobSearch_receivedate_warning", resourceCulture);
            }
        }
        
        public static string largePreview_downloadFailed {
            get {
                return ResourceManager.GetString("largePreview_downloadFailed", resourceCulture);
            }
        }
        
        public static string launcher_exit_confirm {
            get {
                return ResourceManager.GetString("launcher_exit_confirm", resourceCulture);
            }
        }
        
        public static string launcher_lang_changed {
            get {
                return ResourceManager.GetString("launcher_lang_changed", resourceCulture);
            }
        }
        
        public static string launcher_load_setting_file_error {
            get {
                return ResourceManager.GetString("launcher_load_setting_file_error", resourceCulture);
            }
        }
        
        public static string launcher_save_setting_file_error {
            get {
                return ResourceManager.GetString("launcher_save_setting_file_error", resourceCulture);
            }
        }
        
        public static string licenseInstall_fail {
            get {
                return ResourceManager.GetString("licenseInstall_fail", resourceCulture);
            }
        }
        
        public static string licenseInstall_invalidLicenseKey {
            get {
                return ResourceManager.GetString("licenseInstall_invalidLicenseKey", resourceCulture);
            }
        }
        
        public static string licenseInstall_noDateSelected {
            get {
                return ResourceManager.GetString("licenseInstall_noDateSelected", resourceCulture);
            }
        }
        
        public static string licenseInstall_noFileSelected {
            get {
                return ResourceManager.GetString("licenseInstall_noFileSelected", resourceCulture);
            }
        }
        
        public static string licenseInstall_noPackageSelected {
            get {
                return ResourceManager.GetString("licenseInstall_noPackageSelected", resourceCulture);
            }
        }
        
        public static string licenseInstall_success {
            get {
                return ResourceManager.GetString("licenseInstall_success", resourceCulture);
            }
        }
        
        public static string licenseSetting_uninstall {
            get {
                return ResourceManager.GetString("licenseSetting_uninstall", resourceCulture);
            }
        }
        
        public static string licenseUninstall_fail {
            get {
                return ResourceManager.GetString("licenseUninstall_fail", resourceCulture);
            }
        }
        
        public static string licenseUninstall_success {
            get {
                return ResourceManager.GetString("licenseUninstall_success", resourceCulture);
            }
        }
        
        public static string logoff_question {
            get {
                return ResourceManager.GetString("logoff_question", resourceCulture);
            }
        }
        
        public static string logon_failed {
            get {
                return ResourceManager.GetString("logon_failed", resourceCulture);
            }
        }
        
        public static string logon_password_empty {
            get {
                return ResourceManager.GetString("logon_password_empty", resourceCulture);
            }
        }
        
        public static string logon_username_empty {
            get {
                return ResourceManager.GetString("logon_username_empty", resourceCulture);
            }
        }
        
        public static string maintenance_GS_Side_error {
            get {
                return ResourceManager.GetString("maintenance_GS_Side_error", resourceCulture);
            }
        }
        
        public static string maintenance_OS_Side_error {
            get {
                return ResourceManager.GetString("maintenance_OS_Side_error", resourceCulture);
            }
        }
        
        public static string MarkSensor_AutoAdjust_Confirm {
            get {
                return ResourceManager.GetString("MarkSensor_AutoAdjust_Confirm", resourceCulture);
            }
        }
        
        public static string MarkSensor_AutoAdjust_Failed {
            get {
                return ResourceManager.GetString("MarkSensor_AutoAdjust_Failed", resourceCulture);
            }
        }
        
        public static string MechaCom_ImputLimit_Warning {
            get {
                return ResourceManager.GetString("MechaCom_ImputLimit_Warning", resourceCulture);
            }
        }
        
        public static string MechaCom_OutOfMgCounter_Warning {
            get {
                return ResourceManager.GetString("MechaCom_OutOfMgCounter_Warning", resourceCulture);
            }
        }
        
        public static string MechaCom_Restore_Error {
            get {
                return ResourceManager.GetString("MechaCom_Restore_Error", resourceCulture);
            }
        }
        
        public static string MechacomBackup_BrankNameError {
            get {
                return ResourceManager.GetString("MechacomBackup_BrankNameError", resourceCulture);
            }
        }
        
        public static string MechacomBackup_Error {
            get {
                return ResourceManager.GetString("MechacomBackup_Error", resourceCulture);
            }
        }
        
        public static string MechacomBackup_Error_diskFull {
            get {
                return ResourceManager.GetString("MechacomBackup_Error_diskFull", resourceCulture);
            }
        }
        
        public static string MechacomRestore_Question {
            get {
                return ResourceManager.GetString("MechacomRestore_Question", resourceCulture);
            }
        }
        
        public static string MechacomRestore_SelectError {
            get {
                return ResourceManager.GetString("MechacomRestore_SelectError", resourceCulture);
            }
        }
        
        public static string monitor_Load_error {
            get {
                return ResourceManager.GetString("monitor_Load_error", resourceCulture);
            }
        }
        
        public static string monitor_Update_error {
            get {
                return ResourceManager.GetString("monitor_Update_error", resourceCulture);
            }
        }
        
        public static string moveBuildJob_cover_warn {
            get {
                return ResourceManager.GetString("moveBuildJob_cover_warn", resourceCulture);
            }
        }
        
        public static string moveBuildJob_otherJob_warn {
            get {
                return ResourceManager.GetString("moveBuildJob_otherJob_warn", resourceCulture);
            }
        }
        
        public static string moveBuildJob_SheetBreak_warn {
            get {
                return ResourceManager.GetString("moveBuildJob_SheetBreak_warn", resourceCulture);
            }
        }
        
        public static string msglog_errormessage {
            get {
                return ResourceManager.GetString("msglog_errormessage", resourceCulture);
            }
        }
        
        public static string msgLog_no_file_load {
            get {
                return ResourceManager.GetString("msgLog_no_file_load", resourceCulture);
            }
        }
        
        public static string msgLogViewerApp_mainWindowCloseConfirm {
            get {
                return ResourceManager.GetString("msgLogViewerApp_mainWindowCloseConfirm", resourceCulture);
            }
        }
        
        public static string Operation_CouldNot_Continue {
            get {
                return ResourceManager.GetString("Operation_CouldNot_Continue", resourceCulture);
            }
        }
        
        public static string Operation_NotCompleted_In5minutes {
            get {
                return ResourceManager.GetString("Operation_NotCompleted_In5minutes", resourceCulture);
            }
        }
        
        public static string operation_timout_error {
            get {
                return ResourceManager.GetString("operation_timout_error", resourceCulture);
            }
        }
        
        public static string operationLog_otherFiles {
            get {
                return ResourceManager.GetString("operationLog_otherFiles", resourceCulture);
            }
        }
        
        public static string operationLog_otherJobs {
            get {
                return ResourceManager.GetString("operationLog_otherJobs", resourceCulture);
            }
        }
        
        public static string outputChange_Change_Rang {
            get {
                return ResourceManager.GetString("outputChange_Change_Rang", resourceCulture);
            }
        }
        
        public static string outPutChange_ItemMode_error {
            get {
                return ResourceManager.GetString("outPutChange_ItemMode_error", resourceCulture);
            }
        }
        
        public static string OutputCreationConfirmation_NoPattern {
            get {
                return ResourceManager.GetString("OutputCreationConfirmation_NoPattern", resourceCulture);
            }
        }
        
        public static string outputProf_Import_error {
            get {
                return ResourceManager.GetString("outputProf_Import_error", resourceCulture);
            }
        }
        
        public static string outputProfile_edit_none_error {
            get {
                return ResourceManager.GetString("outputProfile_edit_none_error", resourceCulture);
            }
        }
        
        public static string outputProfile_edit_same_override {
            get {
                return ResourceManager.GetString("outputProfile_edit_same_override", resourceCulture);
            }
        }
        
        public static string outPutProfile_export_fail {
            get {
                return ResourceManager.GetString("outPutProfile_export_fail", resourceCulture);
            }
        }
        
        public static string outputProfile_import_notSelect {
            get {
                return ResourceManager.GetString("outputProfile_import_notSelect", resourceCulture);
            }
        }
        
        public static string PA_HeadCorrection_ToBeInit {
            get {
                return ResourceManager.GetString("PA_HeadCorrection_ToBeInit", resourceCulture);
            }
        }
        
        public static string PA_HeadCorrection_ToBeInitFinished {
            get {
                return ResourceManager.GetString("PA_HeadCorrection_ToBeInitFinished", resourceCulture);
            }
        }
        
        public static string PA_Motor_Run {
            get {
                return ResourceManager.GetString("PA_Motor_Run", resourceCulture);
            }
        }
        
        public static string PA_SpeedCorrection_Copy {
            get {
                return ResourceManager.GetString("PA_SpeedCorrection_Copy", resourceCulture);
            }
        }
        
        public static string PA_SpeedCorrection_StraightLine {
            get {
                return ResourceManager.GetString("PA_SpeedCorrection_StraightLine", resourceCulture);
            }
        }
        
        public static string paperFeeding_AdjustTimes_Rang {
            get {
                return ResourceManager.GetString("paperFeeding_AdjustTimes_Rang", resourceCulture);
            }
        }
        
        public static string paperFeeding_backward_error {
            get {
                return ResourceManager.GetString("paperFeeding_backward_error", resourceCulture);
            }
        }
        
        public static string paperFeeding_CurAdjust_Rang {
            get {
                return ResourceManager.GetString("paperFeeding_CurAdjust_Rang", resourceCulture);
            }
        }
        
        public static string paperFeeding_forward_error {
            get {
                return ResourceManager.GetString("paperFeeding_forward_error", resourceCulture);
            }
        }
        
        public static string paperFeeding_Load_error {
            get {
                return ResourceManager.GetString("paperFeeding_Load_error", resourceCulture);
            }
        }
        
        public static string paperFeeding_Pitch_Rang {
            get {
                return ResourceManager.GetString("paperFeeding_Pitch_Rang", resourceCulture);
            }
        }
        
        public static string paperFeeding_RepeatSize1_Rang {
            get {
                return ResourceManager.GetString("paperFeeding_RepeatSize1_Rang", resourceCulture);
            }
        }
        
        public static string paperFeeding_RepeatSize2_Rang {
            get {
                return ResourceManager.GetString("paperFeeding_RepeatSize2_Rang", resourceCulture);
            }
        }
        
        public static string paperFeeding_RepeatSize3_Rang {
            get {
                return ResourceManager.GetString("paperFeeding_RepeatSize3_Rang", resourceCulture);
            }
        }
        
        public static string paperFeeding_Warning_Rang {
            get {
                return ResourceManager.GetString("paperFeeding_Warning_Rang", resourceCulture);
            }
        }
        
        public static string PaperOffsetValueReset_Confirm {
            get {
                return ResourceManager.GetString("PaperOffsetValueReset_Confirm", resourceCulture);
            }
        }
        
        public static string PaperPathLength_input_range {
            get {
                return ResourceManager.GetString("PaperPathLength_input_range", resourceCulture);
            }
        }
        
        public static string PaperPathLength_input_range_variable {
            get {
                return ResourceManager.GetString("PaperPathLength_input_range_variable", resourceCulture);
            }
        }
        
        public static string PaperPathLength_input_three_inch {
            get {
                return ResourceManager.GetString("PaperPathLength_input_three_inch", resourceCulture);
            }
        }
        
        public static string PaperSetupManager_NoPaperName {
            get {
                return ResourceManager.GetString("PaperSetupManager_NoPaperName", resourceCulture);
            }
        }
        
        public static string paperSetupManagerTouchView_copy {
            get {
                return ResourceManager.GetString("paperSetupManagerTouchView_copy", resourceCulture);
            }
        }
        
        public static string paperSetupManagerTouchView_delete {
            get {
                return ResourceManager.GetString("paperSetupManagerTouchView_delete", resourceCulture);
            }
        }
        
        public static string paperSetupManagerTouchView_listUpdate {
            get {
                return ResourceManager.GetString("paperSetupManagerTouchView_listUpdate", resourceCulture);
            }
        }
        
        public static string paperSetupManagerTouchView_loadData {
            get {
                return ResourceManager.GetString("paperSetupManagerTouchView_loadData", resourceCulture);
            }
        }
        
        public static string paperSetupManagerTouchView_save {
            get {
                return ResourceManager.GetString("paperSetupManagerTouchView_save", resourceCulture);
            }
        }
        
        public static string PaperSizeManager_bUpdate {
            get {
                return ResourceManager.GetString("PaperSizeManager_bUpdate", resourceCulture);
            }
        }
        
        public static string PaperSizeManager_CannotBeUpdate {
            get {
                return ResourceManager.GetString("PaperSizeManager_CannotBeUpdate", resourceCulture);
            }
        }
        
        public static string PaperSizeManager_DeleteConfirm1 {
            get {
                return ResourceManager.GetString("PaperSizeManager_DeleteConfirm1", resourceCulture);
            }
        }
        
        public static string PaperSizeManager_DeleteConfirm2 {
            get {
                return ResourceManager.GetString("PaperSizeManager_DeleteConfirm2", resourceCulture);
            }
        }
        
        public static string PaperSizeManager_DeleteConfirm3 {
            get {
                return ResourceManager.GetString("PaperSizeManager_DeleteConfirm3", resourceCulture);
            }
        }
        
        public static string PaperSizeManager_DiskFull {
            get {
                return ResourceManager.GetString("PaperSizeManager_DiskFull", resourceCulture);
            }
        }
        
        public static string PaperSizeManager_MaxCount {
            get {
                return ResourceManager.GetString("PaperSizeManager_MaxCount", resourceCulture);
            }
        }
        
        public static string paperSizeManager_Multi_Edit_Error_Result {
            get {
                return ResourceManager.GetString("paperSizeManager_Multi_Edit_Error_Result", resourceCulture);
            }
        }
        
        public static string PaperSizeManager_NoPaperSize {
            get {
                return ResourceManager.GetString("PaperSizeManager_NoPaperSize", resourceCulture);
            }
        }
        
        public static string paperSizeManager_RscUsing_Force_Edit {
            get {
                return ResourceManager.GetString("paperSizeManager_RscUsing_Force_Edit", resourceCulture);
            }
        }
        
        public static string paperSizeManager_zero_invalid {
            get {
                return ResourceManager.GetString("paperSizeManager_zero_invalid", resourceCulture);
            }
        }
        
        public static string PaperSzieManager_UsedByOther {
            get {
                return ResourceManager.GetString("PaperSzieManager_UsedByOther", resourceCulture);
            }
        }
        
        public static string PaperUsageCounterReset_Confirm {
            get {
                return ResourceManager.GetString("PaperUsageCounterReset_Confirm", resourceCulture);
            }
        }
        
        public static string patliteList_deleteHost_confirm {
            get {
                return ResourceManager.GetString("patliteList_deleteHost_confirm", resourceCulture);
            }
        }
        
        public static string positionAdjust_Job_no_change {
            get {
                return ResourceManager.GetString("positionAdjust_Job_no_change", resourceCulture);
            }
        }
        
        public static string positionAdjust_PaperOff_pt {
            get {
                return ResourceManager.GetString("positionAdjust_PaperOff_pt", resourceCulture);
            }
        }
        
        public static string positionAdjust_Print_inch {
            get {
                return ResourceManager.GetString("positionAdjust_Print_inch", resourceCulture);
            }
        }
        
        public static string positionAdjust_Print_mm {
            get {
                return ResourceManager.GetString("positionAdjust_Print_mm", resourceCulture);
            }
        }
        
        public static string positionAdjust_Print_pt {
            get {
                return ResourceManager.GetString("positionAdjust_Print_pt", resourceCulture);
            }
        }
        
        public static string PowerOff_PreCheck_warn {
            get {
                return ResourceManager.GetString("PowerOff_PreCheck_warn", resourceCulture);
            }
        }
        
        public static string PowerOff_PreCheck_warn_reson1 {
            get {
                return ResourceManager.GetString("PowerOff_PreCheck_warn_reson1", resourceCulture);
            }
        }
        
        public static string PowerOff_PreCheck_warn_reson2 {
            get {
                return ResourceManager.GetString("PowerOff_PreCheck_warn_reson2", resourceCulture);
            }
        }
        
        public static string PowerOff_PreCheck_warn_reson3 {
            get {
                return ResourceManager.GetString("PowerOff_PreCheck_warn_reson3", resourceCulture);
            }
        }
        
        public static string PrePrintWarning {
            get {
                return ResourceManager.GetString("PrePrintWarning", resourceCulture);
            }
        }
    }
}
