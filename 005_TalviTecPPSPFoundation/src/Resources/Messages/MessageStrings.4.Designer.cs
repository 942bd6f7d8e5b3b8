namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class MessageStrings {

        public static string jobList_already_ripped_error {
            get {
                return ResourceManager.GetString("jobList_already_ripped_error", resourceCulture);
            }
        }
        
        public static string jobList_cancel_confirm {
            get {
                return ResourceManager.GetString("jobList_cancel_confirm", resourceCulture);
            }
        }
        
        public static string jobList_cancel_failed_error {
            get {
                return ResourceManager.GetString("jobList_cancel_failed_error", resourceCulture);
            }
        }
        
        public static string jobList_cancel_processing {
            get {
                return ResourceManager.GetString("jobList_cancel_processing", resourceCulture);
            }
        }
        
        public static string jobList_changePriority_failed_error {
            get {
                return ResourceManager.GetString("jobList_changePriority_failed_error", resourceCulture);
            }
        }
        
        public static string jobList_copy_confirm {
            get {
                return ResourceManager.GetString("jobList_copy_confirm", resourceCulture);
            }
        }
        
        public static string jobList_copy_failed_error {
            get {
                return ResourceManager.GetString("jobList_copy_failed_error", resourceCulture);
            }
        }
        
        public static string jobList_copy_processing {
            get {
                return ResourceManager.GetString("jobList_copy_processing", resourceCulture);
            }
        }
        
        public static string jobList_createRunFile_confirm {
            get {
                return ResourceManager.GetString("jobList_createRunFile_confirm", resourceCulture);
            }
        }
        
        public static string jobList_createRunFile_failed_error {
            get {
                return ResourceManager.GetString("jobList_createRunFile_failed_error", resourceCulture);
            }
        }
        
        public static string jobList_delete_confirm {
            get {
                return ResourceManager.GetString("jobList_delete_confirm", resourceCulture);
            }
        }
        
        public static string jobList_delete_failed_error {
            get {
                return ResourceManager.GetString("jobList_delete_failed_error", resourceCulture);
            }
        }
        
        public static string jobList_delete_not_allowed_error {
            get {
                return ResourceManager.GetString("jobList_delete_not_allowed_error", resourceCulture);
            }
        }
        
        public static string jobList_delete_not_allowed_error_other {
            get {
                return ResourceManager.GetString("jobList_delete_not_allowed_error_other", resourceCulture);
            }
        }
        
        public static string jobList_delete_processing {
            get {
                return ResourceManager.GetString("jobList_delete_processing", resourceCulture);
            }
        }
        
        public static string jobList_delete_rip_processing {
            get {
                return ResourceManager.GetString("jobList_delete_rip_processing", resourceCulture);
            }
        }
        
        public static string jobList_deletePageTrc_failed_error {
            get {
                return ResourceManager.GetString("jobList_deletePageTrc_failed_error", resourceCulture);
            }
        }
        
        public static string jobList_deletePageTrcAndRun_failed_error {
            get {
                return ResourceManager.GetString("jobList_deletePageTrcAndRun_failed_error", resourceCulture);
            }
        }
        
        public static string jobList_deleteRunFile_confirm {
            get {
                return ResourceManager.GetString("jobList_deleteRunFile_confirm", resourceCulture);
            }
        }
        
        public static string jobList_deleteRunFile_failed_error {
            get {
                return ResourceManager.GetString("jobList_deleteRunFile_failed_error", resourceCulture);
            }
        }
        
        public static string jobList_hold_confirm {
            get {
                return ResourceManager.GetString("jobList_hold_confirm", resourceCulture);
            }
        }
        
        public static string jobList_hold_failed_error {
            get {
                return ResourceManager.GetString("jobList_hold_failed_error", resourceCulture);
            }
        }
        
        public static string jobList_hold_processing {
            get {
                return ResourceManager.GetString("jobList_hold_processing", resourceCulture);
            }
        }
        
        public static string jobList_imageWarning_confirm {
            get {
                return ResourceManager.GetString("jobList_imageWarning_confirm", resourceCulture);
            }
        }
        
        public static string jobList_invalid_status_error {
            get {
                return ResourceManager.GetString("jobList_invalid_status_error", resourceCulture);
            }
        }
        
        public static string jobList_JobEst_confirm {
            get {
                return ResourceManager.GetString("jobList_JobEst_confirm", resourceCulture);
            }
        }
        
        public static string jobList_JobEst_error {
            get {
                return ResourceManager.GetString("jobList_JobEst_error", resourceCulture);
            }
        }
        
        public static string jobList_load_error {
            get {
                return ResourceManager.GetString("jobList_load_error", resourceCulture);
            }
        }
        
        public static string jobList_locked_error {
            get {
                return ResourceManager.GetString("jobList_locked_error", resourceCulture);
            }
        }
        
        public static string jobList_locked_error_multi {
            get {
                return ResourceManager.GetString("jobList_locked_error_multi", resourceCulture);
            }
        }
        
        public static string jobList_lowerPriority_confirm {
            get {
                return ResourceManager.GetString("jobList_lowerPriority_confirm", resourceCulture);
            }
        }
        
        public static string jobList_no_selected_job_error {
            get {
                return ResourceManager.GetString("jobList_no_selected_job_error", resourceCulture);
            }
        }
        
        public static string jobList_no_selected_recently_used_jobs_error {
            get {
                return ResourceManager.GetString("jobList_no_selected_recently_used_jobs_error", resourceCulture);
            }
        }
        
        public static string jobList_operation_timout_error {
            get {
                return ResourceManager.GetString("jobList_operation_timout_error", resourceCulture);
            }
        }
        
        public static string jobList_preflight_save_error {
            get {
                return ResourceManager.GetString("jobList_preflight_save_error", resourceCulture);
            }
        }
        
        public static string jobList_print_processing {
            get {
                return ResourceManager.GetString("jobList_print_processing", resourceCulture);
            }
        }
        
        public static string jobList_processing_post {
            get {
                return ResourceManager.GetString("jobList_processing_post", resourceCulture);
            }
        }
        
        public static string jobList_promote_confirm {
            get {
                return ResourceManager.GetString("jobList_promote_confirm", resourceCulture);
            }
        }
        
        public static string jobList_promote_failed_error {
            get {
                return ResourceManager.GetString("jobList_promote_failed_error", resourceCulture);
            }
        }
        
        public static string jobList_proofPrint_failed_error {
            get {
                return ResourceManager.GetString("jobList_proofPrint_failed_error", resourceCulture);
            }
        }
        
        public static string jobList_proofPrint_processing {
            get {
                return ResourceManager.GetString("jobList_proofPrint_processing", resourceCulture);
            }
        }
        
        public static string jobList_raisePriority_confirm {
            get {
                return ResourceManager.GetString("jobList_raisePriority_confirm", resourceCulture);
            }
        }
        
        public static string jobList_release_confirm {
            get {
                return ResourceManager.GetString("jobList_release_confirm", resourceCulture);
            }
        }
        
        public static string jobList_release_failed_error {
            get {
                return ResourceManager.GetString("jobList_release_failed_error", resourceCulture);
            }
        }
        
        public static string jobList_resetPageOrder_confirm {
            get {
                return ResourceManager.GetString("jobList_resetPageOrder_confirm", resourceCulture);
            }
        }
        
        public static string jobList_resetPageOrder_failed {
            get {
                return ResourceManager.GetString("jobList_resetPageOrder_failed", resourceCulture);
            }
        }
        
        public static string jobList_restart_confirm {
            get {
                return ResourceManager.GetString("jobList_restart_confirm", resourceCulture);
            }
        }
        
        public static string jobList_restart_failed_error {
            get {
                return ResourceManager.GetString("jobList_restart_failed_error", resourceCulture);
            }
        }
        
        public static string jobList_restart_pagerange_error {
            get {
                return ResourceManager.GetString("jobList_restart_pagerange_error", resourceCulture);
            }
        }
        
        public static string jobList_rip_processing {
            get {
                return ResourceManager.GetString("jobList_rip_processing", resourceCulture);
            }
        }
        
        public static string jobList_rushPrint_failed_error {
            get {
                return ResourceManager.GetString("jobList_rushPrint_failed_error", resourceCulture);
            }
        }
        
        public static string jobList_rushPrint_tray_error {
            get {
                return ResourceManager.GetString("jobList_rushPrint_tray_error", resourceCulture);
            }
        }
        
        public static string jobList_thumbnail_processing_error {
            get {
                return ResourceManager.GetString("jobList_thumbnail_processing_error", resourceCulture);
            }
        }
        
        public static string jobList_updateTag_failed {
            get {
                return ResourceManager.GetString("jobList_updateTag_failed", resourceCulture);
            }
        }
        
        public static string jobList_updateTag_processing {
            get {
                return ResourceManager.GetString("jobList_updateTag_processing", resourceCulture);
            }
        }
        
        public static string jobLoad_browserError {
            get {
                return ResourceManager.GetString("jobLoad_browserError", resourceCulture);
            }
        }
        
        public static string jobLoad_completed_notify {
            get {
                return ResourceManager.GetString("jobLoad_completed_notify", resourceCulture);
            }
        }
        
        public static string jobLoad_job_opt_receiving_fail {
            get {
                return ResourceManager.GetString("jobLoad_job_opt_receiving_fail", resourceCulture);
            }
        }
        
        public static string jobLoad_load_error {
            get {
                return ResourceManager.GetString("jobLoad_load_error", resourceCulture);
            }
        }
        
        public static string jobLoad_load_error_files {
            get {
                return ResourceManager.GetString("jobLoad_load_error_files", resourceCulture);
            }
        }
        
        public static string jobLoad_loadStart_error {
            get {
                return ResourceManager.GetString("jobLoad_loadStart_error", resourceCulture);
            }
        }
        
        public static string jobLoad_nofile_selected {
            get {
                return ResourceManager.GetString("jobLoad_nofile_selected", resourceCulture);
            }
        }
        
        public static string jobLoad_noTemplate_selected {
            get {
                return ResourceManager.GetString("jobLoad_noTemplate_selected", resourceCulture);
            }
        }
        
        public static string jobLoad_or_jobSave_duplicated_warning {
            get {
                return ResourceManager.GetString("jobLoad_or_jobSave_duplicated_warning", resourceCulture);
            }
        }
        
        public static string jobLoad_progressing {
            get {
                return ResourceManager.GetString("jobLoad_progressing", resourceCulture);
            }
        }
        
        public static string jobLoad_progressing_post {
            get {
                return ResourceManager.GetString("jobLoad_progressing_post", resourceCulture);
            }
        }
        
        public static string jobLoad_progressing_post_remainingTime {
            get {
                return ResourceManager.GetString("jobLoad_progressing_post_remainingTime", resourceCulture);
            }
        }
        
        public static string jobLoad_receiving_job_full_error {
            get {
                return ResourceManager.GetString("jobLoad_receiving_job_full_error", resourceCulture);
            }
        }
        
        public static string jobLoad_receiving_spool_close_error {
            get {
                return ResourceManager.GetString("jobLoad_receiving_spool_close_error", resourceCulture);
            }
        }
        
        public static string jobLoad_receiving_spool_full_error {
            get {
                return ResourceManager.GetString("jobLoad_receiving_spool_full_error", resourceCulture);
            }
        }
        
        public static string jobLoad_receiving_spool_open_error {
            get {
                return ResourceManager.GetString("jobLoad_receiving_spool_open_error", resourceCulture);
            }
        }
        
        public static string jobLoad_receiving_spool_write_error {
            get {
                return ResourceManager.GetString("jobLoad_receiving_spool_write_error", resourceCulture);
            }
        }
        
        public static string jobLoad_upload_error {
            get {
                return ResourceManager.GetString("jobLoad_upload_error", resourceCulture);
            }
        }
        
        public static string jobLoad_uploadProgressing {
            get {
                return ResourceManager.GetString("jobLoad_uploadProgressing", resourceCulture);
            }
        }
        
        public static string jobLog_empty_notify {
            get {
                return ResourceManager.GetString("jobLog_empty_notify", resourceCulture);
            }
        }
        
        public static string jobLog_get_error {
            get {
                return ResourceManager.GetString("jobLog_get_error", resourceCulture);
            }
        }
        
        public static string jobLog_invalid_mode {
            get {
                return ResourceManager.GetString("jobLog_invalid_mode", resourceCulture);
            }
        }
        
        public static string jobLogPrint_failed {
            get {
                return ResourceManager.GetString("jobLogPrint_failed", resourceCulture);
            }
        }
        
        public static string jobLogSave_download_error {
            get {
                return ResourceManager.GetString("jobLogSave_download_error", resourceCulture);
            }
        }
        
        public static string jobLogSave_failed {
            get {
                return ResourceManager.GetString("jobLogSave_failed", resourceCulture);
            }
        }
        
        public static string jobLogSave_noFolder_warning {
            get {
                return ResourceManager.GetString("jobLogSave_noFolder_warning", resourceCulture);
            }
        }
        
        public static string JobLogSetting_load_failed {
            get {
                return ResourceManager.GetString("JobLogSetting_load_failed", resourceCulture);
            }
        }
        
        public static string JobLogSetting_save_failed {
            get {
                return ResourceManager.GetString("JobLogSetting_save_failed", resourceCulture);
            }
        }
        
        public static string jobLogSettingView_NoTransfer_msg {
            get {
                return ResourceManager.GetString("jobLogSettingView_NoTransfer_msg", resourceCulture);
            }
        }
        
        public static string jobProperty_max_jobs_error {
            get {
                return ResourceManager.GetString("jobProperty_max_jobs_error", resourceCulture);
            }
        }
        
        public static string jobProps_AutoJobStart_DateTime_invalid {
            get {
                return ResourceManager.GetString("jobProps_AutoJobStart_DateTime_invalid", resourceCulture);
            }
        }
        
        public static string jobProps_chgPaperSize_change_question_creaseTopAndTail {
            get {
                return ResourceManager.GetString("jobProps_chgPaperSize_change_question_creaseTopAndTail", resourceCulture);
            }
        }
        
        public static string jobProps_colorReplace_notExist {
            get {
                return ResourceManager.GetString("jobProps_colorReplace_notExist", resourceCulture);
            }
        }
        
        public static string jobProps_colorReplace_SelectNon {
            get {
                return ResourceManager.GetString("jobProps_colorReplace_SelectNon", resourceCulture);
            }
        }
        
        public static string jobProps_conflict_change_creaseTopTailTrim {
            get {
                return ResourceManager.GetString("jobProps_conflict_change_creaseTopTailTrim", resourceCulture);
            }
        }
        
        public static string jobProps_conflict_change_question {
            get {
                return ResourceManager.GetString("jobProps_conflict_change_question", resourceCulture);
            }
        }
        
        public static string jobProps_conflict_change_specialpage {
            get {
                return ResourceManager.GetString("jobProps_conflict_change_specialpage", resourceCulture);
            }
        }
        
        public static string jobProps_conflict_change_specialpage2 {
            get {
                return ResourceManager.GetString("jobProps_conflict_change_specialpage2", resourceCulture);
            }
        }
        
        public static string jobProps_conflict_change_specialpage3 {
            get {
                return ResourceManager.GetString("jobProps_conflict_change_specialpage3", resourceCulture);
            }
        }
        
        public static string jobProps_conflict_warning {
            get {
                return ResourceManager.GetString("jobProps_conflict_warning", resourceCulture);
            }
        }
        
        public static string jobProps_conflict_warning_imposition {
            get {
                return ResourceManager.GetString("jobProps_conflict_warning_imposition", resourceCulture);
            }
        }
        
        public static string jobProps_conflict_warning_imposition2 {
            get {
                return ResourceManager.GetString("jobProps_conflict_warning_imposition2", resourceCulture);
            }
        }
        
        public static string jobProps_conflict_warning_imposition3 {
            get {
                return ResourceManager.GetString("jobProps_conflict_warning_imposition3", resourceCulture);
            }
        }
        
        public static string jobProps_conflict_warning_imposition4 {
            get {
                return ResourceManager.GetString("jobProps_conflict_warning_imposition4", resourceCulture);
            }
        }
        
        public static string jobProps_conflict_warning_mixsize_fold {
            get {
                return ResourceManager.GetString("jobProps_conflict_warning_mixsize_fold", resourceCulture);
            }
        }
        
        public static string jobProps_conflict_warning_mixsize_fold2 {
            get {
                return ResourceManager.GetString("jobProps_conflict_warning_mixsize_fold2", resourceCulture);
            }
        }
        
        public static string jobProps_conflict_warning_mixsize_punch {
            get {
                return ResourceManager.GetString("jobProps_conflict_warning_mixsize_punch", resourceCulture);
            }
        }
        
        public static string jobProps_conflict_warning_mixsize_punch2 {
            get {
                return ResourceManager.GetString("jobProps_conflict_warning_mixsize_punch2", resourceCulture);
            }
        }
        
        public static string jobProps_conflict_warning_mixsize_staple {
            get {
                return ResourceManager.GetString("jobProps_conflict_warning_mixsize_staple", resourceCulture);
            }
        }
        
        public static string jobProps_conflict_warning_mixsize_staple2 {
            get {
                return ResourceManager.GetString("jobProps_conflict_warning_mixsize_staple2", resourceCulture);
            }
        }
        
        public static string jobProps_densityAdjust_notExist {
            get {
                return ResourceManager.GetString("jobProps_densityAdjust_notExist", resourceCulture);
            }
        }
        
        public static string jobProps_foreIcon_change_question_creaseTopAndTail {
            get {
                return ResourceManager.GetString("jobProps_foreIcon_change_question_creaseTopAndTail", resourceCulture);
            }
        }
        
        public static string jobProps_getJobProps_failed {
            get {
                return ResourceManager.GetString("jobProps_getJobProps_failed", resourceCulture);
            }
        }
        
        public static string jobProps_getMemberJobProps_failed {
            get {
                return ResourceManager.GetString("jobProps_getMemberJobProps_failed", resourceCulture);
            }
        }
        
        public static string jobProps_inserts_conflict_warning {
            get {
                return ResourceManager.GetString("jobProps_inserts_conflict_warning", resourceCulture);
            }
        }
        
        public static string jobProps_license_warning_ripMode {
            get {
                return ResourceManager.GetString("jobProps_license_warning_ripMode", resourceCulture);
            }
        }
        
        public static string jobProps_license_warning_TrappingProcessMode {
            get {
                return ResourceManager.GetString("jobProps_license_warning_TrappingProcessMode", resourceCulture);
            }
        }
        
        public static string jobProps_setJobProps_DeletePageTrc {
            get {
                return ResourceManager.GetString("jobProps_setJobProps_DeletePageTrc", resourceCulture);
            }
        }
        
        public static string jobProps_setJobProps_DeletePageTrcAndRun {
            get {
                return ResourceManager.GetString("jobProps_setJobProps_DeletePageTrcAndRun", resourceCulture);
            }
        }
        
        public static string jobProps_setJobProps_DeleteRaster {
            get {
                return ResourceManager.GetString("jobProps_setJobProps_DeleteRaster", resourceCulture);
            }
        }
        
        public static string jobProps_setJobProps_DeleteRun {
            get {
                return ResourceManager.GetString("jobProps_setJobProps_DeleteRun", resourceCulture);
            }
        }
        
        public static string jobProps_setJobProps_DeleteRun_multi {
            get {
                return ResourceManager.GetString("jobProps_setJobProps_DeleteRun_multi", resourceCulture);
            }
        }
        
        public static string jobProps_setJobProps_DeleteThumnailInfo {
            get {
                return ResourceManager.GetString("jobProps_setJobProps_DeleteThumnailInfo", resourceCulture);
            }
        }
        
        public static string jobProps_setJobProps_DeleteThumnailInfo_multi {
            get {
                return ResourceManager.GetString("jobProps_setJobProps_DeleteThumnailInfo_multi", resourceCulture);
            }
        }
        
        public static string jobProps_setJobProps_failed {
            get {
                return ResourceManager.GetString("jobProps_setJobProps_failed", resourceCulture);
            }
        }
        
        public static string jobProps_setMemberJobProps_failed {
            get {
                return ResourceManager.GetString("jobProps_setMemberJobProps_failed", resourceCulture);
            }
        }
        
        public static string jobProps_template_notExist {
            get {
                return ResourceManager.GetString("jobProps_template_notExist", resourceCulture);
            }
        }
        
        public static string jobProps_userTrc_notExist {
            get {
                return ResourceManager.GetString("jobProps_userTrc_notExist", resourceCulture);
            }
        }
        
        public static string jobRes_clear_pattern_caption {
            get {
                return ResourceManager.GetString("jobRes_clear_pattern_caption", resourceCulture);
            }
        }
        
        public static string jobRes_clear_pattern_jobuse_none {
            get {
                return ResourceManager.GetString("jobRes_clear_pattern_jobuse_none", resourceCulture);
            }
        }
        
        public static string jobRes_clear_pattern_name_already {
            get {
                return ResourceManager.GetString("jobRes_clear_pattern_name_already", resourceCulture);
            }
        }
        
        public static string jobRes_clear_pattern_name_error {
            get {
                return ResourceManager.GetString("jobRes_clear_pattern_name_error", resourceCulture);
            }
        }
        
        public static string jobRes_ClearPattern_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_ClearPattern_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_ClearPatternk_Template_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_ClearPatternk_Template_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_ColorPatch_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_ColorPatch_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_Create_Cancel {
            get {
                return ResourceManager.GetString("jobRes_Create_Cancel", resourceCulture);
            }
        }
        
        public static string jobRes_Create_CancelFail {
            get {
                return ResourceManager.GetString("jobRes_Create_CancelFail", resourceCulture);
            }
        }
        
        public static string jobRes_CustomNote_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_CustomNote_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_form_caption {
            get {
                return ResourceManager.GetString("jobRes_form_caption", resourceCulture);
            }
        }
        
        public static string jobRes_form_jobuse_none {
            get {
                return ResourceManager.GetString("jobRes_form_jobuse_none", resourceCulture);
            }
        }
        
        public static string jobRes_form_name_already {
            get {
                return ResourceManager.GetString("jobRes_form_name_already", resourceCulture);
            }
        }
        
        public static string jobRes_form_name_error {
            get {
                return ResourceManager.GetString("jobRes_form_name_error", resourceCulture);
            }
        }
        
        public static string jobRes_Form_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_Form_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_Form_Template_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_Form_Template_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_import_no_folder {
            get {
                return ResourceManager.GetString("jobRes_import_no_folder", resourceCulture);
            }
        }
        
        public static string jobRes_Imposition_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_Imposition_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_InkStyleList_Delete {
            get {
                return ResourceManager.GetString("jobRes_InkStyleList_Delete", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_name_error {
            get {
                return ResourceManager.GetString("jobRes_normalizer_name_error", resourceCulture);
            }
        }
        
        public static string jobRes_note_name_error {
            get {
                return ResourceManager.GetString("jobRes_note_name_error", resourceCulture);
            }
        }
        
        public static string jobRes_Note_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_Note_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_name_error {
            get {
                return ResourceManager.GetString("jobRes_pagination_name_error", resourceCulture);
            }
        }
        
        public static string jobRes_Pagination_NotSelect {
            get {
                return ResourceManager.GetString("jobRes_Pagination_NotSelect", resourceCulture);
            }
        }
        
        public static string jobRes_Resource_Import_Regist_Error {
            get {
                return ResourceManager.GetString("jobRes_Resource_Import_Regist_Error", resourceCulture);
            }
        }
        
        public static string jobRes_Resource_Regist_Error {
            get {
                return ResourceManager.GetString("jobRes_Resource_Regist_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Add_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Add_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Already {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Already", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Already_Copy {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Already_Copy", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Cancel_Import {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Cancel_Import", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Cancel_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Cancel_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Copy_SameName_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Copy_SameName_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Delete {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Delete", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Delete_Locked_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Delete_Locked_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Delete_NoExist_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Delete_NoExist_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Delete_ResError {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Delete_ResError", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_DiskFull_Add_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_DiskFull_Add_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_DiskFull_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_DiskFull_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_DiskFull_Export_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_DiskFull_Export_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_DiskFull_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_DiskFull_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_DistName_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_DistName_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_DistRecSet_NoExist_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_DistRecSet_NoExist_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Edit_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Edit_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Export_Already {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Export_Already", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Export_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Export_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Import_Already {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Import_Already", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Locked_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Locked_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Locked_Edit_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Locked_Edit_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_MaxEntry_Add_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_MaxEntry_Add_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_MaxEntry_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_MaxEntry_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_MaxEntry_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_MaxEntry_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_MaxPageOver_Add_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_MaxPageOver_Add_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_MissMatchVersion_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_MissMatchVersion_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Modify_NG_Copy_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Modify_NG_Copy_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Modify_NG_Edit_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Modify_NG_Edit_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Modify_NG_Import_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Modify_NG_Import_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Modify_NG_Multi_Edit_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Modify_NG_Multi_Edit_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Multi_Copy_Error_Result {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Multi_Copy_Error_Result", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Multi_Delete {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Multi_Delete", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Multi_Delete_Error_Result {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Multi_Delete_Error_Result", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Multi_Delete_Locked_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Multi_Delete_Locked_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Multi_Delete_NoExist_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Multi_Delete_NoExist_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Multi_Delete_ResError {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Multi_Delete_ResError", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Multi_Delete_Using_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Multi_Delete_Using_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Multi_Edit_Error {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Multi_Edit_Error", resourceCulture);
            }
        }
        
        public static string jobRes_ResourceList_Multi_Main {
            get {
                return ResourceManager.GetString("jobRes_ResourceList_Multi_Main", resourceCulture);
            }
        }
    }
}
