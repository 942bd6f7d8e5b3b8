namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string jobSearch_colorPatch_lbl {
            get {
                return ResourceManager.GetString("jobSearch_colorPatch_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_comment_lbl {
            get {
                return ResourceManager.GetString("jobSearch_comment_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_condition_lbl {
            get {
                return ResourceManager.GetString("jobSearch_condition_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_customMemo_lbl {
            get {
                return ResourceManager.GetString("jobSearch_customMemo_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_dateFromToday_lbl {
            get {
                return ResourceManager.GetString("jobSearch_dateFromToday_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_dateFromToday_radio {
            get {
                return ResourceManager.GetString("jobSearch_dateFromToday_radio", resourceCulture);
            }
        }
        
        public static string jobSearch_dateSpecify_radio {
            get {
                return ResourceManager.GetString("jobSearch_dateSpecify_radio", resourceCulture);
            }
        }
        
        public static string jobSearch_deleteAllCondition_btn {
            get {
                return ResourceManager.GetString("jobSearch_deleteAllCondition_btn", resourceCulture);
            }
        }
        
        public static string jobSearch_dialogTitile {
            get {
                return ResourceManager.GetString("jobSearch_dialogTitile", resourceCulture);
            }
        }
        
        public static string jobSearch_fileName_lbl {
            get {
                return ResourceManager.GetString("jobSearch_fileName_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_fileType_lbl {
            get {
                return ResourceManager.GetString("jobSearch_fileType_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_impositionMode_lbl {
            get {
                return ResourceManager.GetString("jobSearch_impositionMode_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_jobName_lbl {
            get {
                return ResourceManager.GetString("jobSearch_jobName_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_logicalPrinter_lbl {
            get {
                return ResourceManager.GetString("jobSearch_logicalPrinter_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_memoComment_lbl {
            get {
                return ResourceManager.GetString("jobSearch_memoComment_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_memoCommentContent_lbl {
            get {
                return ResourceManager.GetString("jobSearch_memoCommentContent_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_optionMemo_lbl {
            get {
                return ResourceManager.GetString("jobSearch_optionMemo_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_outputDate_lbl {
            get {
                return ResourceManager.GetString("jobSearch_outputDate_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_outputDateEnd_lbl {
            get {
                return ResourceManager.GetString("jobSearch_outputDateEnd_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_outputDateStart_lbl {
            get {
                return ResourceManager.GetString("jobSearch_outputDateStart_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_owner_lbl {
            get {
                return ResourceManager.GetString("jobSearch_owner_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_receivedDate_lbl {
            get {
                return ResourceManager.GetString("jobSearch_receivedDate_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_receivedDateEnd_lbl {
            get {
                return ResourceManager.GetString("jobSearch_receivedDateEnd_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_receivedDateStart_lbl {
            get {
                return ResourceManager.GetString("jobSearch_receivedDateStart_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_selectAll_lbl {
            get {
                return ResourceManager.GetString("jobSearch_selectAll_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_stockSize_lbl {
            get {
                return ResourceManager.GetString("jobSearch_stockSize_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_TagNonExist {
            get {
                return ResourceManager.GetString("jobSearch_TagNonExist", resourceCulture);
            }
        }
        
        public static string jobSearch_variablePrintMode_lbl {
            get {
                return ResourceManager.GetString("jobSearch_variablePrintMode_lbl", resourceCulture);
            }
        }
        
        public static string jobSearchCondition_list_label {
            get {
                return ResourceManager.GetString("jobSearchCondition_list_label", resourceCulture);
            }
        }
        
        public static string jobSearchCondition_load_btn {
            get {
                return ResourceManager.GetString("jobSearchCondition_load_btn", resourceCulture);
            }
        }
        
        public static string jobSearchCondition_name_label {
            get {
                return ResourceManager.GetString("jobSearchCondition_name_label", resourceCulture);
            }
        }
        
        public static string jobSearchCondition_save_btn {
            get {
                return ResourceManager.GetString("jobSearchCondition_save_btn", resourceCulture);
            }
        }
        
        public static string jobSearchCondition_save_msg_lbl {
            get {
                return ResourceManager.GetString("jobSearchCondition_save_msg_lbl", resourceCulture);
            }
        }
        
        public static string jobSearchCondition_undefined_item {
            get {
                return ResourceManager.GetString("jobSearchCondition_undefined_item", resourceCulture);
            }
        }
        
        public static string jobSettingView_auto_check {
            get {
                return ResourceManager.GetString("jobSettingView_auto_check", resourceCulture);
            }
        }
        
        public static string jobSettingView_cmykprofile_btn {
            get {
                return ResourceManager.GetString("jobSettingView_cmykprofile_btn", resourceCulture);
            }
        }
        
        public static string jobSettingView_cmykprofile_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_cmykprofile_lbl", resourceCulture);
            }
        }
        
        public static string jobSettingView_create_check {
            get {
                return ResourceManager.GetString("jobSettingView_create_check", resourceCulture);
            }
        }
        
        public static string jobSettingView_create_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_create_lbl", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_dayOfWeek {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_dayOfWeek", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_Days {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Days", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_DaysRange {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_DaysRange", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_DaysTouch {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_DaysTouch", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_Fri {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Fri", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_Hours {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Hours", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_HoursRange {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_HoursRange", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_HoursTouch {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_HoursTouch", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_Minutes {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Minutes", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_MinutesRange {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_MinutesRange", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_MinutesTouch {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_MinutesTouch", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_Mon {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Mon", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_Sat {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Sat", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_Sun {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Sun", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_Thu {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Thu", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_timing {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_timing", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_title {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_title", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_Tue {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Tue", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_type {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_type", resourceCulture);
            }
        }
        
        public static string jobSettingView_deletejob_Wed {
            get {
                return ResourceManager.GetString("jobSettingView_deletejob_Wed", resourceCulture);
            }
        }
        
        public static string jobSettingView_error_check {
            get {
                return ResourceManager.GetString("jobSettingView_error_check", resourceCulture);
            }
        }
        
        public static string jobSettingView_forceDeletejob_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_forceDeletejob_lbl", resourceCulture);
            }
        }
        
        public static string jobSettingView_hairLineMinWidth_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_hairLineMinWidth_lbl", resourceCulture);
            }
        }
        
        public static string jobSettingView_hairLineMinWidth_range {
            get {
                return ResourceManager.GetString("jobSettingView_hairLineMinWidth_range", resourceCulture);
            }
        }
        
        public static string jobSettingView_hold_check {
            get {
                return ResourceManager.GetString("jobSettingView_hold_check", resourceCulture);
            }
        }
        
        public static string jobSettingView_imageWarning_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_imageWarning_lbl", resourceCulture);
            }
        }
        
        public static string jobSettingView_importJobPopup_chk {
            get {
                return ResourceManager.GetString("jobSettingView_importJobPopup_chk", resourceCulture);
            }
        }
        
        public static string jobSettingView_jobScheduleMode_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_jobScheduleMode_lbl", resourceCulture);
            }
        }
        
        public static string jobSettingView_keepDay_range_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_keepDay_range_lbl", resourceCulture);
            }
        }
        
        public static string jobSettingView_keepTime_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_keepTime_lbl", resourceCulture);
            }
        }
        
        public static string jobSettingView_magin_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_magin_lbl", resourceCulture);
            }
        }
        
        public static string jobSettingView_next_btn_name {
            get {
                return ResourceManager.GetString("jobSettingView_next_btn_name", resourceCulture);
            }
        }
        
        public static string jobSettingView_noPaper_check {
            get {
                return ResourceManager.GetString("jobSettingView_noPaper_check", resourceCulture);
            }
        }
        
        public static string jobSettingView_photo_check {
            get {
                return ResourceManager.GetString("jobSettingView_photo_check", resourceCulture);
            }
        }
        
        public static string jobSettingView_postscript_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_postscript_lbl", resourceCulture);
            }
        }
        
        public static string jobSettingView_prev_btn_name {
            get {
                return ResourceManager.GetString("jobSettingView_prev_btn_name", resourceCulture);
            }
        }
        
        public static string jobSettingView_print_check {
            get {
                return ResourceManager.GetString("jobSettingView_print_check", resourceCulture);
            }
        }
        
        public static string jobSettingView_range_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_range_lbl", resourceCulture);
            }
        }
        
        public static string jobSettingView_save_check {
            get {
                return ResourceManager.GetString("jobSettingView_save_check", resourceCulture);
            }
        }
        
        public static string jobSettingView_SeparationAllBlack_check {
            get {
                return ResourceManager.GetString("jobSettingView_SeparationAllBlack_check", resourceCulture);
            }
        }
        
        public static string jobSettingView_smooth_check {
            get {
                return ResourceManager.GetString("jobSettingView_smooth_check", resourceCulture);
            }
        }
        
        public static string jobSettingView_stop_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_stop_lbl", resourceCulture);
            }
        }
        
        public static string jobSettingView_stop_range_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_stop_range_lbl", resourceCulture);
            }
        }
        
        public static string jobSettingView_substitute_check {
            get {
                return ResourceManager.GetString("jobSettingView_substitute_check", resourceCulture);
            }
        }
        
        public static string jobSettingView_title {
            get {
                return ResourceManager.GetString("jobSettingView_title", resourceCulture);
            }
        }
        
        public static string jobSettingView_title_lbl {
            get {
                return ResourceManager.GetString("jobSettingView_title_lbl", resourceCulture);
            }
        }
        
        public static string jobSettingView_treat_check {
            get {
                return ResourceManager.GetString("jobSettingView_treat_check", resourceCulture);
            }
        }
        
        public static string LargePreview_title {
            get {
                return ResourceManager.GetString("LargePreview_title", resourceCulture);
            }
        }
        
        public static string LargePreview_title_Output {
            get {
                return ResourceManager.GetString("LargePreview_title_Output", resourceCulture);
            }
        }
        
        public static string LargePreview_title_Raster {
            get {
                return ResourceManager.GetString("LargePreview_title_Raster", resourceCulture);
            }
        }
        
        public static string launcher_columnSetting_lbl {
            get {
                return ResourceManager.GetString("launcher_columnSetting_lbl", resourceCulture);
            }
        }
        
        public static string launcher_connect_btn {
            get {
                return ResourceManager.GetString("launcher_connect_btn", resourceCulture);
            }
        }
        
        public static string launcher_connectInfo_chk {
            get {
                return ResourceManager.GetString("launcher_connectInfo_chk", resourceCulture);
            }
        }
        
        public static string launcher_consumable_chk {
            get {
                return ResourceManager.GetString("launcher_consumable_chk", resourceCulture);
            }
        }
        
        public static string launcher_jobNums_chk {
            get {
                return ResourceManager.GetString("launcher_jobNums_chk", resourceCulture);
            }
        }
        
        public static string launcher_mainWindow_title {
            get {
                return ResourceManager.GetString("launcher_mainWindow_title", resourceCulture);
            }
        }
        
        public static string launcher_preferences_btn {
            get {
                return ResourceManager.GetString("launcher_preferences_btn", resourceCulture);
            }
        }
        
        public static string launcher_preferences_lang_lbl {
            get {
                return ResourceManager.GetString("launcher_preferences_lang_lbl", resourceCulture);
            }
        }
        
        public static string launcher_preferences_title {
            get {
                return ResourceManager.GetString("launcher_preferences_title", resourceCulture);
            }
        }
        
        public static string launcher_processingJob_chk {
            get {
                return ResourceManager.GetString("launcher_processingJob_chk", resourceCulture);
            }
        }
        
        public static string launcher_XML_filter {
            get {
                return ResourceManager.GetString("launcher_XML_filter", resourceCulture);
            }
        }
        
        public static string Layout_BindOrientation_Title {
            get {
                return ResourceManager.GetString("Layout_BindOrientation_Title", resourceCulture);
            }
        }
        
        public static string Layout_Duplex_Title {
            get {
                return ResourceManager.GetString("Layout_Duplex_Title", resourceCulture);
            }
        }
        
        public static string Layout_EvenRotate_Title {
            get {
                return ResourceManager.GetString("Layout_EvenRotate_Title", resourceCulture);
            }
        }
        
        public static string Layout_FlipBackCover_Title {
            get {
                return ResourceManager.GetString("Layout_FlipBackCover_Title", resourceCulture);
            }
        }
        
        public static string Layout_NumberOfCustomSheet_range_lbl {
            get {
                return ResourceManager.GetString("Layout_NumberOfCustomSheet_range_lbl", resourceCulture);
            }
        }
        
        public static string Layout_NumberOfCustomSheet_Title {
            get {
                return ResourceManager.GetString("Layout_NumberOfCustomSheet_Title", resourceCulture);
            }
        }
        
        public static string Layout_NumberOfRelativePage_range_lbl {
            get {
                return ResourceManager.GetString("Layout_NumberOfRelativePage_range_lbl", resourceCulture);
            }
        }
        
        public static string Layout_NumberOfRelativePage_Title {
            get {
                return ResourceManager.GetString("Layout_NumberOfRelativePage_Title", resourceCulture);
            }
        }
        
        public static string Layout_RepeatAllowRotate_Title {
            get {
                return ResourceManager.GetString("Layout_RepeatAllowRotate_Title", resourceCulture);
            }
        }
        
        public static string Layout_RepeatAuto_Title {
            get {
                return ResourceManager.GetString("Layout_RepeatAuto_Title", resourceCulture);
            }
        }
        
        public static string Layout_RepeatFlipHalf_Title {
            get {
                return ResourceManager.GetString("Layout_RepeatFlipHalf_Title", resourceCulture);
            }
        }
        
        public static string Layout_RepeatLayoutEvenly_Title {
            get {
                return ResourceManager.GetString("Layout_RepeatLayoutEvenly_Title", resourceCulture);
            }
        }
        
        public static string Layout_RepeatMargin_Title {
            get {
                return ResourceManager.GetString("Layout_RepeatMargin_Title", resourceCulture);
            }
        }
        
        public static string Layout_RepeatMarginLength_Title {
            get {
                return ResourceManager.GetString("Layout_RepeatMarginLength_Title", resourceCulture);
            }
        }
        
        public static string Layout_RepeatMarginWidth_Title {
            get {
                return ResourceManager.GetString("Layout_RepeatMarginWidth_Title", resourceCulture);
            }
        }
        
        public static string LCDS_Reference_AllSelect_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_AllSelect_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Reference_CME_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_CME_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Reference_control_resource_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_control_resource_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Reference_FileName_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_FileName_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Reference_FileType_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_FileType_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Reference_FNT_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_FNT_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Reference_FRM_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_FRM_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Reference_IMG_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_IMG_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Reference_img_resource_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_img_resource_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Reference_JDL_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_JDL_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Reference_LGO_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_LGO_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Reference_PDE_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_PDE_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Reference_TIL_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_TIL_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Reference_TST_lbl {
            get {
                return ResourceManager.GetString("LCDS_Reference_TST_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Resource_Copy_title {
            get {
                return ResourceManager.GetString("LCDS_Resource_Copy_title", resourceCulture);
            }
        }
        
        public static string LCDS_Resource_Export_title {
            get {
                return ResourceManager.GetString("LCDS_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string LCDS_Resource_Import_FileSelect_All {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_All", resourceCulture);
            }
        }
        
        public static string LCDS_Resource_Import_FileSelect_CME {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_CME", resourceCulture);
            }
        }
        
        public static string LCDS_Resource_Import_FileSelect_FNT {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_FNT", resourceCulture);
            }
        }
        
        public static string LCDS_Resource_Import_FileSelect_FRM {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_FRM", resourceCulture);
            }
        }
        
        public static string LCDS_Resource_Import_FileSelect_IMG {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_IMG", resourceCulture);
            }
        }
        
        public static string LCDS_Resource_Import_FileSelect_JDL {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_JDL", resourceCulture);
            }
        }
        
        public static string LCDS_Resource_Import_FileSelect_LGO {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_LGO", resourceCulture);
            }
        }
        
        public static string LCDS_Resource_Import_FileSelect_PDE {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_PDE", resourceCulture);
            }
        }
        
        public static string LCDS_Resource_Import_FileSelect_TIL {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_TIL", resourceCulture);
            }
        }
        
        public static string LCDS_Resource_Import_FileSelect_TST {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_FileSelect_TST", resourceCulture);
            }
        }
        
        public static string LCDS_Resource_Import_title {
            get {
                return ResourceManager.GetString("LCDS_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string LCDS_Resource_Reference_title {
            get {
                return ResourceManager.GetString("LCDS_Resource_Reference_title", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_Copies_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_Copies_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_Copies_MaxMin_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_Copies_MaxMin_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_Direction_MaxMin_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_Direction_MaxMin_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_FNT_Enlargement_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_FNT_Enlargement_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_FNT_Horizontal_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_FNT_Horizontal_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_FNT_IBMChara_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_FNT_IBMChara_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_FNT_title {
            get {
                return ResourceManager.GetString("LCDS_Sample_FNT_title", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_FNT_Vertical_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_FNT_Vertical_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_FormSize_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_FormSize_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_FRM_Direction_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_FRM_Direction_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_FRM_FormPrint_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_FRM_FormPrint_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_FRM_title {
            get {
                return ResourceManager.GetString("LCDS_Sample_FRM_title", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_IMG_offset_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_IMG_offset_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_IMG_Scaling_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_IMG_Scaling_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_IMG_Unit_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_IMG_Unit_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_IMG_X_Direction_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_IMG_X_Direction_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_IMG_Y_Direction_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_IMG_Y_Direction_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_JobBehavior_hold_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_JobBehavior_hold_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_JobBehavior_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_JobBehavior_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_JobBehavior_print_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_JobBehavior_print_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_LGO_title {
            get {
                return ResourceManager.GetString("LCDS_Sample_LGO_title", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_offsetDirection_MaxMin_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_offsetDirection_MaxMin_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_Scaling_MaxMin_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_Scaling_MaxMin_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Sample_Template_lbl {
            get {
                return ResourceManager.GetString("LCDS_Sample_Template_lbl", resourceCulture);
            }
        }
        
        public static string LCDS_Sapmle_IMG_title {
            get {
                return ResourceManager.GetString("LCDS_Sapmle_IMG_title", resourceCulture);
            }
        }
        
        public static string licenseInstallView_definitePeriod_radio {
            get {
                return ResourceManager.GetString("licenseInstallView_definitePeriod_radio", resourceCulture);
            }
        }
        
        public static string licenseInstallView_directInput_radio {
            get {
                return ResourceManager.GetString("licenseInstallView_directInput_radio", resourceCulture);
            }
        }
        
        public static string licenseInstallView_fileInput_radio {
            get {
                return ResourceManager.GetString("licenseInstallView_fileInput_radio", resourceCulture);
            }
        }
        
        public static string licenseInstallView_filter_licenseFile {
            get {
                return ResourceManager.GetString("licenseInstallView_filter_licenseFile", resourceCulture);
            }
        }
        
        public static string licenseInstallView_indefinitePeriod_radio {
            get {
                return ResourceManager.GetString("licenseInstallView_indefinitePeriod_radio", resourceCulture);
            }
        }
        
        public static string licenseInstallView_licenceKey_label {
            get {
                return ResourceManager.GetString("licenseInstallView_licenceKey_label", resourceCulture);
            }
        }
        
        public static string licenseInstallView_licencePeriod_label {
            get {
                return ResourceManager.GetString("licenseInstallView_licencePeriod_label", resourceCulture);
            }
        }
        
        public static string licenseInstallView_package_label {
            get {
                return ResourceManager.GetString("licenseInstallView_package_label", resourceCulture);
            }
        }
        
        public static string licenseInstallView_title {
            get {
                return ResourceManager.GetString("licenseInstallView_title", resourceCulture);
            }
        }
        
        public static string licenseSetting_title {
            get {
                return ResourceManager.GetString("licenseSetting_title", resourceCulture);
            }
        }
        
        public static string licenseSettingView_dongleid_label {
            get {
                return ResourceManager.GetString("licenseSettingView_dongleid_label", resourceCulture);
            }
        }
        
        public static string licenseSettingView_hostid_label {
            get {
                return ResourceManager.GetString("licenseSettingView_hostid_label", resourceCulture);
            }
        }
        
        public static string licenseSettingView_Install_btn {
            get {
                return ResourceManager.GetString("licenseSettingView_Install_btn", resourceCulture);
            }
        }
        
        public static string licenseSettingView_state_demo {
            get {
                return ResourceManager.GetString("licenseSettingView_state_demo", resourceCulture);
            }
        }
        
        public static string licenseSettingView_state_disable {
            get {
                return ResourceManager.GetString("licenseSettingView_state_disable", resourceCulture);
            }
        }
        
        public static string licenseSettingView_state_enable {
            get {
                return ResourceManager.GetString("licenseSettingView_state_enable", resourceCulture);
            }
        }
        
        public static string licenseSettingView_tag_core {
            get {
                return ResourceManager.GetString("licenseSettingView_tag_core", resourceCulture);
            }
        }
        
        public static string licenseSettingView_tag_option {
            get {
                return ResourceManager.GetString("licenseSettingView_tag_option", resourceCulture);
            }
        }
        
        public static string licenseSettingView_Uninstall_btn {
            get {
                return ResourceManager.GetString("licenseSettingView_Uninstall_btn", resourceCulture);
            }
        }
        
        public static string limit_Title {
            get {
                return ResourceManager.GetString("limit_Title", resourceCulture);
            }
        }
        
        public static string line_Drop_btn {
            get {
                return ResourceManager.GetString("line_Drop_btn", resourceCulture);
            }
        }
        
        public static string line_Sequential_btn {
            get {
                return ResourceManager.GetString("line_Sequential_btn", resourceCulture);
            }
        }
        
        public static string linkage_btn {
            get {
                return ResourceManager.GetString("linkage_btn", resourceCulture);
            }
        }
        
        public static string linkage_Closure_btn {
            get {
                return ResourceManager.GetString("linkage_Closure_btn", resourceCulture);
            }
        }
    }
}
