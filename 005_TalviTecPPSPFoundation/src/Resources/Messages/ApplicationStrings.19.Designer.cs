namespace TalviTec.PPSP.Foundation.Resources.Messages {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ApplicationStrings {
        
        public static string StockLib_RegisterMark_VerticlePos {
            get {
                return ResourceManager.GetString("StockLib_RegisterMark_VerticlePos", resourceCulture);
            }
        }
        
        public static string StockLib_RegisterMark_VerticleSize {
            get {
                return ResourceManager.GetString("StockLib_RegisterMark_VerticleSize", resourceCulture);
            }
        }
        
        public static string StockLib_Resource_Copy_Title {
            get {
                return ResourceManager.GetString("StockLib_Resource_Copy_Title", resourceCulture);
            }
        }
        
        public static string StockLib_Resource_Edit_Title {
            get {
                return ResourceManager.GetString("StockLib_Resource_Edit_Title", resourceCulture);
            }
        }
        
        public static string StockLib_Resource_New_Title {
            get {
                return ResourceManager.GetString("StockLib_Resource_New_Title", resourceCulture);
            }
        }
        
        public static string StockLib_Resource_Reference_Title {
            get {
                return ResourceManager.GetString("StockLib_Resource_Reference_Title", resourceCulture);
            }
        }
        
        public static string StockLib_ROF_Mark {
            get {
                return ResourceManager.GetString("StockLib_ROF_Mark", resourceCulture);
            }
        }
        
        public static string StockLib_Setting_Title {
            get {
                return ResourceManager.GetString("StockLib_Setting_Title", resourceCulture);
            }
        }
        
        public static string StockLib_SystemSetting_Use {
            get {
                return ResourceManager.GetString("StockLib_SystemSetting_Use", resourceCulture);
            }
        }
        
        public static string StockLib_TOF_Mark {
            get {
                return ResourceManager.GetString("StockLib_TOF_Mark", resourceCulture);
            }
        }
        
        public static string StockLib_TomboMark_HorizonPos {
            get {
                return ResourceManager.GetString("StockLib_TomboMark_HorizonPos", resourceCulture);
            }
        }
        
        public static string StockLib_TomboMark_Inside {
            get {
                return ResourceManager.GetString("StockLib_TomboMark_Inside", resourceCulture);
            }
        }
        
        public static string StockLib_TomboMark_NotUse {
            get {
                return ResourceManager.GetString("StockLib_TomboMark_NotUse", resourceCulture);
            }
        }
        
        public static string StockLib_TomboMark_Outside {
            get {
                return ResourceManager.GetString("StockLib_TomboMark_Outside", resourceCulture);
            }
        }
        
        public static string StockLib_TomboMark_OutsideEqual {
            get {
                return ResourceManager.GetString("StockLib_TomboMark_OutsideEqual", resourceCulture);
            }
        }
        
        public static string StockLib_TomboMark_Unit {
            get {
                return ResourceManager.GetString("StockLib_TomboMark_Unit", resourceCulture);
            }
        }
        
        public static string StockLib_TomboMark_Use {
            get {
                return ResourceManager.GetString("StockLib_TomboMark_Use", resourceCulture);
            }
        }
        
        public static string StockLib_TomboMark_VerticlePos {
            get {
                return ResourceManager.GetString("StockLib_TomboMark_VerticlePos", resourceCulture);
            }
        }
        
        public static string StockLib_TradMode_Use {
            get {
                return ResourceManager.GetString("StockLib_TradMode_Use", resourceCulture);
            }
        }
        
        public static string StockLib_UnitSelectMode {
            get {
                return ResourceManager.GetString("StockLib_UnitSelectMode", resourceCulture);
            }
        }
        
        public static string StockLibMgr_allocate_button {
            get {
                return ResourceManager.GetString("StockLibMgr_allocate_button", resourceCulture);
            }
        }
        
        public static string StockList_Edit_lbl {
            get {
                return ResourceManager.GetString("StockList_Edit_lbl", resourceCulture);
            }
        }
        
        public static string StockList_lbl {
            get {
                return ResourceManager.GetString("StockList_lbl", resourceCulture);
            }
        }
        
        public static string StockList_New_lbl {
            get {
                return ResourceManager.GetString("StockList_New_lbl", resourceCulture);
            }
        }
        
        public static string stockresView_pinhole_disable_combo {
            get {
                return ResourceManager.GetString("stockresView_pinhole_disable_combo", resourceCulture);
            }
        }
        
        public static string stockresView_pinhole_enable_combo {
            get {
                return ResourceManager.GetString("stockresView_pinhole_enable_combo", resourceCulture);
            }
        }
        
        public static string stop_btn {
            get {
                return ResourceManager.GetString("stop_btn", resourceCulture);
            }
        }
        
        public static string Stop_Title {
            get {
                return ResourceManager.GetString("Stop_Title", resourceCulture);
            }
        }
        
        public static string stopProcessingView_cancel_radio {
            get {
                return ResourceManager.GetString("stopProcessingView_cancel_radio", resourceCulture);
            }
        }
        
        public static string stopProcessingView_label {
            get {
                return ResourceManager.GetString("stopProcessingView_label", resourceCulture);
            }
        }
        
        public static string stopProcessingView_normal_radio {
            get {
                return ResourceManager.GetString("stopProcessingView_normal_radio", resourceCulture);
            }
        }
        
        public static string stopProcessingView_title {
            get {
                return ResourceManager.GetString("stopProcessingView_title", resourceCulture);
            }
        }
        
        public static string storage_btn {
            get {
                return ResourceManager.GetString("storage_btn", resourceCulture);
            }
        }
        
        public static string storage_Press_Title {
            get {
                return ResourceManager.GetString("storage_Press_Title", resourceCulture);
            }
        }
        
        public static string straight_Line_btn {
            get {
                return ResourceManager.GetString("straight_Line_btn", resourceCulture);
            }
        }
        
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        public static string String2 {
            get {
                return ResourceManager.GetString("String2", resourceCulture);
            }
        }
        
        public static string String3 {
            get {
                return ResourceManager.GetString("String3", resourceCulture);
            }
        }
        
        public static string surface_Sequential_btn {
            get {
                return ResourceManager.GetString("surface_Sequential_btn", resourceCulture);
            }
        }
        
        public static string SysMgr_DetectingDischarge_Disable {
            get {
                return ResourceManager.GetString("SysMgr_DetectingDischarge_Disable", resourceCulture);
            }
        }
        
        public static string SysMgr_DetectingDischarge_Enable {
            get {
                return ResourceManager.GetString("SysMgr_DetectingDischarge_Enable", resourceCulture);
            }
        }
        
        public static string SysMgr_IotTrcMode_Disable {
            get {
                return ResourceManager.GetString("SysMgr_IotTrcMode_Disable", resourceCulture);
            }
        }
        
        public static string SysMgr_IotTrcMode_Enable {
            get {
                return ResourceManager.GetString("SysMgr_IotTrcMode_Enable", resourceCulture);
            }
        }
        
        public static string SysMgr_ShipCheckMode_Disable {
            get {
                return ResourceManager.GetString("SysMgr_ShipCheckMode_Disable", resourceCulture);
            }
        }
        
        public static string SysMgr_ShipCheckMode_Enable {
            get {
                return ResourceManager.GetString("SysMgr_ShipCheckMode_Enable", resourceCulture);
            }
        }
        
        public static string systemSettingBlankView_comment_lbl {
            get {
                return ResourceManager.GetString("systemSettingBlankView_comment_lbl", resourceCulture);
            }
        }
        
        public static string systemSettings_apply_btn {
            get {
                return ResourceManager.GetString("systemSettings_apply_btn", resourceCulture);
            }
        }
        
        public static string systemSettings_throwaway_btn {
            get {
                return ResourceManager.GetString("systemSettings_throwaway_btn", resourceCulture);
            }
        }
        
        public static string systemSettings_title_lbl {
            get {
                return ResourceManager.GetString("systemSettings_title_lbl", resourceCulture);
            }
        }
        
        public static string table_Mark_btn {
            get {
                return ResourceManager.GetString("table_Mark_btn", resourceCulture);
            }
        }
        
        public static string TACH_Signal_Title {
            get {
                return ResourceManager.GetString("TACH_Signal_Title", resourceCulture);
            }
        }
        
        public static string tagAddView_msg_lbl {
            get {
                return ResourceManager.GetString("tagAddView_msg_lbl", resourceCulture);
            }
        }
        
        public static string tagAddView_title {
            get {
                return ResourceManager.GetString("tagAddView_title", resourceCulture);
            }
        }
        
        public static string TagColorSetting_Any_radio {
            get {
                return ResourceManager.GetString("TagColorSetting_Any_radio", resourceCulture);
            }
        }
        
        public static string TagColorSetting_Designation_radio {
            get {
                return ResourceManager.GetString("TagColorSetting_Designation_radio", resourceCulture);
            }
        }
        
        public static string TagList_DesignationColor_DarkBlue {
            get {
                return ResourceManager.GetString("TagList_DesignationColor_DarkBlue", resourceCulture);
            }
        }
        
        public static string TagList_DesignationColor_DarkGray {
            get {
                return ResourceManager.GetString("TagList_DesignationColor_DarkGray", resourceCulture);
            }
        }
        
        public static string TagList_DesignationColor_DarkGreen {
            get {
                return ResourceManager.GetString("TagList_DesignationColor_DarkGreen", resourceCulture);
            }
        }
        
        public static string TagList_DesignationColor_DarkHotPink {
            get {
                return ResourceManager.GetString("TagList_DesignationColor_DarkHotPink", resourceCulture);
            }
        }
        
        public static string TagList_DesignationColor_DarkOrange {
            get {
                return ResourceManager.GetString("TagList_DesignationColor_DarkOrange", resourceCulture);
            }
        }
        
        public static string TagList_DesignationColor_DarkTurquoise {
            get {
                return ResourceManager.GetString("TagList_DesignationColor_DarkTurquoise", resourceCulture);
            }
        }
        
        public static string TagList_DesignationColor_LightLavender {
            get {
                return ResourceManager.GetString("TagList_DesignationColor_LightLavender", resourceCulture);
            }
        }
        
        public static string TagList_DesignationColor_LightViolet {
            get {
                return ResourceManager.GetString("TagList_DesignationColor_LightViolet", resourceCulture);
            }
        }
        
        public static string tagListView_title {
            get {
                return ResourceManager.GetString("tagListView_title", resourceCulture);
            }
        }
        
        public static string tank_Heater_Effective_btn {
            get {
                return ResourceManager.GetString("tank_Heater_Effective_btn", resourceCulture);
            }
        }
        
        public static string tank_Heater_Invalid_btn {
            get {
                return ResourceManager.GetString("tank_Heater_Invalid_btn", resourceCulture);
            }
        }
        
        public static string target_Temperature_Change_Title {
            get {
                return ResourceManager.GetString("target_Temperature_Change_Title", resourceCulture);
            }
        }
        
        public static string target_Temperature_Set_A_Tower {
            get {
                return ResourceManager.GetString("target_Temperature_Set_A_Tower", resourceCulture);
            }
        }
        
        public static string target_Temperature_Set_B_Tower {
            get {
                return ResourceManager.GetString("target_Temperature_Set_B_Tower", resourceCulture);
            }
        }
        
        public static string target_Temperature_Set_btn {
            get {
                return ResourceManager.GetString("target_Temperature_Set_btn", resourceCulture);
            }
        }
        
        public static string target_Temperature_Set_Title {
            get {
                return ResourceManager.GetString("target_Temperature_Set_Title", resourceCulture);
            }
        }
        
        public static string target_Temperature_title {
            get {
                return ResourceManager.GetString("target_Temperature_title", resourceCulture);
            }
        }
        
        public static string targetFile {
            get {
                return ResourceManager.GetString("targetFile", resourceCulture);
            }
        }
        
        public static string targetTemperature_Speed_Output {
            get {
                return ResourceManager.GetString("targetTemperature_Speed_Output", resourceCulture);
            }
        }
        
        public static string temperature_Value_Add_btn {
            get {
                return ResourceManager.GetString("temperature_Value_Add_btn", resourceCulture);
            }
        }
        
        public static string temperature_Value_Sub_btn {
            get {
                return ResourceManager.GetString("temperature_Value_Sub_btn", resourceCulture);
            }
        }
        
        public static string template_Export_title {
            get {
                return ResourceManager.GetString("template_Export_title", resourceCulture);
            }
        }
        
        public static string template_import_fileSelect {
            get {
                return ResourceManager.GetString("template_import_fileSelect", resourceCulture);
            }
        }
        
        public static string template_import_fileSelect_all {
            get {
                return ResourceManager.GetString("template_import_fileSelect_all", resourceCulture);
            }
        }
        
        public static string template_import_title {
            get {
                return ResourceManager.GetString("template_import_title", resourceCulture);
            }
        }
        
        public static string thumbnail_edit_btn {
            get {
                return ResourceManager.GetString("thumbnail_edit_btn", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_blankPage_preViewName {
            get {
                return ResourceManager.GetString("thumbnailEdit_blankPage_preViewName", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_blankSheet_preViewName {
            get {
                return ResourceManager.GetString("thumbnailEdit_blankSheet_preViewName", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_blankSheet_title {
            get {
                return ResourceManager.GetString("thumbnailEdit_blankSheet_title", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_blankSheetEdit_button {
            get {
                return ResourceManager.GetString("thumbnailEdit_blankSheetEdit_button", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_blankSheetInsert_button {
            get {
                return ResourceManager.GetString("thumbnailEdit_blankSheetInsert_button", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_blankSheetInsertAndEdit_customSizeLengthTitle {
            get {
                return ResourceManager.GetString("thumbnailEdit_blankSheetInsertAndEdit_customSizeLengthTitle", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_blankSheetInsertAndEdit_customSizeTitle {
            get {
                return ResourceManager.GetString("thumbnailEdit_blankSheetInsertAndEdit_customSizeTitle", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_blankSheetInsertAndEdit_customSizeUnitTitle {
            get {
                return ResourceManager.GetString("thumbnailEdit_blankSheetInsertAndEdit_customSizeUnitTitle", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_blankSheetInsertAndEdit_customSizeWidthTitle {
            get {
                return ResourceManager.GetString("thumbnailEdit_blankSheetInsertAndEdit_customSizeWidthTitle", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_blankSheetInsertAndEdit_paperColorTitle {
            get {
                return ResourceManager.GetString("thumbnailEdit_blankSheetInsertAndEdit_paperColorTitle", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_blankSheetInsertAndEdit_paperKindTitle {
            get {
                return ResourceManager.GetString("thumbnailEdit_blankSheetInsertAndEdit_paperKindTitle", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_blankSheetInsertAndEdit_paperSizeTitle {
            get {
                return ResourceManager.GetString("thumbnailEdit_blankSheetInsertAndEdit_paperSizeTitle", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_blankSheetInsertAndEdit_QuantitativeTitle {
            get {
                return ResourceManager.GetString("thumbnailEdit_blankSheetInsertAndEdit_QuantitativeTitle", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_checkDuplex_changePostSetting {
            get {
                return ResourceManager.GetString("thumbnailEdit_checkDuplex_changePostSetting", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_checkDuplex_changePreSetting {
            get {
                return ResourceManager.GetString("thumbnailEdit_checkDuplex_changePreSetting", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_checkDuplex_nochange {
            get {
                return ResourceManager.GetString("thumbnailEdit_checkDuplex_nochange", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_checkDuplex_title {
            get {
                return ResourceManager.GetString("thumbnailEdit_checkDuplex_title", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_copied {
            get {
                return ResourceManager.GetString("thumbnailEdit_copied", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_copy_button {
            get {
                return ResourceManager.GetString("thumbnailEdit_copy_button", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_delete_button {
            get {
                return ResourceManager.GetString("thumbnailEdit_delete_button", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_displayModeSetting_enabled_nextStartUp {
            get {
                return ResourceManager.GetString("thumbnailEdit_displayModeSetting_enabled_nextStartUp", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_page_delete {
            get {
                return ResourceManager.GetString("thumbnailEdit_page_delete", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_pageMode_button {
            get {
                return ResourceManager.GetString("thumbnailEdit_pageMode_button", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_paperNo_mark {
            get {
                return ResourceManager.GetString("thumbnailEdit_paperNo_mark", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_paperTyoe_begin {
            get {
                return ResourceManager.GetString("thumbnailEdit_paperTyoe_begin", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_paperType_end {
            get {
                return ResourceManager.GetString("thumbnailEdit_paperType_end", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_parentJob_mark {
            get {
                return ResourceManager.GetString("thumbnailEdit_parentJob_mark", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_preViewData_non {
            get {
                return ResourceManager.GetString("thumbnailEdit_preViewData_non", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_preViewMode_button {
            get {
                return ResourceManager.GetString("thumbnailEdit_preViewMode_button", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_print_button {
            get {
                return ResourceManager.GetString("thumbnailEdit_print_button", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_rasterImageViewer_button {
            get {
                return ResourceManager.GetString("thumbnailEdit_rasterImageViewer_button", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_save_button {
            get {
                return ResourceManager.GetString("thumbnailEdit_save_button", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_startUp_displayMode {
            get {
                return ResourceManager.GetString("thumbnailEdit_startUp_displayMode", resourceCulture);
            }
        }
        
        public static string thumbnailEdit_title_page {
            get {
                return ResourceManager.GetString("thumbnailEdit_title_page", resourceCulture);
            }
        }
        
        public static string timeline_errorderail_printcopies {
            get {
                return ResourceManager.GetString("timeline_errorderail_printcopies", resourceCulture);
            }
        }
        
        public static string timeline_errorderail_printpage {
            get {
                return ResourceManager.GetString("timeline_errorderail_printpage", resourceCulture);
            }
        }
        
        public static string timeline_errordetail_jobid {
            get {
                return ResourceManager.GetString("timeline_errordetail_jobid", resourceCulture);
            }
        }
        
        public static string timeline_errordetail_others {
            get {
                return ResourceManager.GetString("timeline_errordetail_others", resourceCulture);
            }
        }
        
        public static string timeline_jobdetail_others {
            get {
                return ResourceManager.GetString("timeline_jobdetail_others", resourceCulture);
            }
        }
        
        public static string timeline_jobdetail_papersize {
            get {
                return ResourceManager.GetString("timeline_jobdetail_papersize", resourceCulture);
            }
        }
        
        public static string timeline_jobdetail_statusText {
            get {
                return ResourceManager.GetString("timeline_jobdetail_statusText", resourceCulture);
            }
        }
        
        public static string timeline_jobdetail_totalcopy {
            get {
                return ResourceManager.GetString("timeline_jobdetail_totalcopy", resourceCulture);
            }
        }
        
        public static string timeline_jobdetail_totalpage {
            get {
                return ResourceManager.GetString("timeline_jobdetail_totalpage", resourceCulture);
            }
        }
        
        public static string timeline_jobdetail_totalprint {
            get {
                return ResourceManager.GetString("timeline_jobdetail_totalprint", resourceCulture);
            }
        }
        
        public static string timeline_jobList_itemNum_lbl {
            get {
                return ResourceManager.GetString("timeline_jobList_itemNum_lbl", resourceCulture);
            }
        }
        
        public static string timeline_legend_error {
            get {
                return ResourceManager.GetString("timeline_legend_error", resourceCulture);
            }
        }
        
        public static string timeline_legend_normal {
            get {
                return ResourceManager.GetString("timeline_legend_normal", resourceCulture);
            }
        }
        
        public static string timeline_legend_print {
            get {
                return ResourceManager.GetString("timeline_legend_print", resourceCulture);
            }
        }
        
        public static string timeline_legend_raster {
            get {
                return ResourceManager.GetString("timeline_legend_raster", resourceCulture);
            }
        }
        
        public static string timeline_legend_receive {
            get {
                return ResourceManager.GetString("timeline_legend_receive", resourceCulture);
            }
        }
        
        public static string timeline_legend_rip {
            get {
                return ResourceManager.GetString("timeline_legend_rip", resourceCulture);
            }
        }
        
        public static string timeline_legend_warning {
            get {
                return ResourceManager.GetString("timeline_legend_warning", resourceCulture);
            }
        }
        
        public static string timeline_printerStatus_header {
            get {
                return ResourceManager.GetString("timeline_printerStatus_header", resourceCulture);
            }
        }
        
        public static string timeline_taskdetail_end_time {
            get {
                return ResourceManager.GetString("timeline_taskdetail_end_time", resourceCulture);
            }
        }
        
        public static string timeline_taskdetail_error_info {
            get {
                return ResourceManager.GetString("timeline_taskdetail_error_info", resourceCulture);
            }
        }
        
        public static string timeline_taskdetail_start_time {
            get {
                return ResourceManager.GetString("timeline_taskdetail_start_time", resourceCulture);
            }
        }
        
        public static string timelineContentView_axisUnit_Day {
            get {
                return ResourceManager.GetString("timelineContentView_axisUnit_Day", resourceCulture);
            }
        }
        
        public static string timelineContentView_axisUnit_decrease {
            get {
                return ResourceManager.GetString("timelineContentView_axisUnit_decrease", resourceCulture);
            }
        }
        
        public static string timelineContentView_axisUnit_Hour {
            get {
                return ResourceManager.GetString("timelineContentView_axisUnit_Hour", resourceCulture);
            }
        }
        
        public static string timelineContentView_axisUnit_increase {
            get {
                return ResourceManager.GetString("timelineContentView_axisUnit_increase", resourceCulture);
            }
        }
        
        public static string timelineContentView_axisUnit_lbl {
            get {
                return ResourceManager.GetString("timelineContentView_axisUnit_lbl", resourceCulture);
            }
        }
        
        public static string timelineContentView_axisUnit_Month {
            get {
                return ResourceManager.GetString("timelineContentView_axisUnit_Month", resourceCulture);
            }
        }
        
        public static string timelineContentView_axisUnit_Week {
            get {
                return ResourceManager.GetString("timelineContentView_axisUnit_Week", resourceCulture);
            }
        }
        
        public static string timelineContentView_CurrentTime {
            get {
                return ResourceManager.GetString("timelineContentView_CurrentTime", resourceCulture);
            }
        }
        
        public static string timelineContentView_dateRange_end_lbl {
            get {
                return ResourceManager.GetString("timelineContentView_dateRange_end_lbl", resourceCulture);
            }
        }
        
        public static string timelineContentView_dateRange_start_lbl {
            get {
                return ResourceManager.GetString("timelineContentView_dateRange_start_lbl", resourceCulture);
            }
        }
        
        public static string tintCurveEdit_title {
            get {
                return ResourceManager.GetString("tintCurveEdit_title", resourceCulture);
            }
        }
        
        public static string tintCurveNew_title {
            get {
                return ResourceManager.GetString("tintCurveNew_title", resourceCulture);
            }
        }
        
        public static string tintCurveReference_title {
            get {
                return ResourceManager.GetString("tintCurveReference_title", resourceCulture);
            }
        }
        
        public static string TomboMark_BothSide {
            get {
                return ResourceManager.GetString("TomboMark_BothSide", resourceCulture);
            }
        }
        
        public static string TomboMark_Linkage_On {
            get {
                return ResourceManager.GetString("TomboMark_Linkage_On", resourceCulture);
            }
        }
        
        public static string TomboMark_OffsetSettings {
            get {
                return ResourceManager.GetString("TomboMark_OffsetSettings", resourceCulture);
            }
        }
        
        public static string TomboMark_OneSide {
            get {
                return ResourceManager.GetString("TomboMark_OneSide", resourceCulture);
            }
        }
        
        public static string TomboMark_Position {
            get {
                return ResourceManager.GetString("TomboMark_Position", resourceCulture);
            }
        }
        
        public static string TomboMark_Title {
            get {
                return ResourceManager.GetString("TomboMark_Title", resourceCulture);
            }
        }
        
        public static string TouchUI_A_Tower_title {
            get {
                return ResourceManager.GetString("TouchUI_A_Tower_title", resourceCulture);
            }
        }
        
        public static string TouchUI_AB_Tower_title {
            get {
                return ResourceManager.GetString("TouchUI_AB_Tower_title", resourceCulture);
            }
        }
        
        public static string TouchUI_AfterPurged_title {
            get {
                return ResourceManager.GetString("TouchUI_AfterPurged_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Anomaly {
            get {
                return ResourceManager.GetString("TouchUI_Anomaly", resourceCulture);
            }
        }
        
        public static string TouchUI_ATower_title {
            get {
                return ResourceManager.GetString("TouchUI_ATower_title", resourceCulture);
            }
        }
        
        public static string TouchUI_AutomaticPurge_title {
            get {
                return ResourceManager.GetString("TouchUI_AutomaticPurge_title", resourceCulture);
            }
        }
        
        public static string TouchUI_B_Tower_title {
            get {
                return ResourceManager.GetString("TouchUI_B_Tower_title", resourceCulture);
            }
        }
        
        public static string TouchUI_BTower_title {
            get {
                return ResourceManager.GetString("TouchUI_BTower_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Cancel_btn {
            get {
                return ResourceManager.GetString("TouchUI_Cancel_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_CleaningStart_btn {
            get {
                return ResourceManager.GetString("TouchUI_CleaningStart_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_color_1_gs_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_1_gs_overheat", resourceCulture);
            }
        }
        
        public static string TouchUI_color_1_gs_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_1_gs_thermocouple", resourceCulture);
            }
        }
        
        public static string TouchUI_color_1_os_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_1_os_overheat", resourceCulture);
            }
        }
        
        public static string TouchUI_color_1_os_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_1_os_thermocouple", resourceCulture);
            }
        }
        
        public static string TouchUI_color_2_gs_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_2_gs_overheat", resourceCulture);
            }
        }
        
        public static string TouchUI_color_2_gs_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_2_gs_thermocouple", resourceCulture);
            }
        }
        
        public static string TouchUI_color_2_os_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_2_os_overheat", resourceCulture);
            }
        }
        
        public static string TouchUI_color_2_os_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_2_os_thermocouple", resourceCulture);
            }
        }
        
        public static string TouchUI_color_3_gs_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_3_gs_overheat", resourceCulture);
            }
        }
        
        public static string TouchUI_color_3_gs_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_3_gs_thermocouple", resourceCulture);
            }
        }
        
        public static string TouchUI_color_3_os_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_3_os_overheat", resourceCulture);
            }
        }
        
        public static string TouchUI_color_3_os_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_3_os_thermocouple", resourceCulture);
            }
        }
        
        public static string TouchUI_color_4_gs_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_4_gs_overheat", resourceCulture);
            }
        }
        
        public static string TouchUI_color_4_gs_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_4_gs_thermocouple", resourceCulture);
            }
        }
        
        public static string TouchUI_color_4_os_overheat {
            get {
                return ResourceManager.GetString("TouchUI_color_4_os_overheat", resourceCulture);
            }
        }
        
        public static string TouchUI_color_4_os_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_color_4_os_thermocouple", resourceCulture);
            }
        }
        
        public static string TouchUI_ColorResource_btn {
            get {
                return ResourceManager.GetString("TouchUI_ColorResource_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_ColorResource_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_ColorResource_favoriteBtn", resourceCulture);
            }
        }
        
        public static string TouchUI_ColorResourceManager_title {
            get {
                return ResourceManager.GetString("TouchUI_ColorResourceManager_title", resourceCulture);
            }
        }
        
        public static string TouchUI_common_add_btn {
            get {
                return ResourceManager.GetString("TouchUI_common_add_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Common_title {
            get {
                return ResourceManager.GetString("TouchUI_Common_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Console_btn {
            get {
                return ResourceManager.GetString("TouchUI_Console_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Console_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_Console_favoriteBtn", resourceCulture);
            }
        }
        
        public static string TouchUI_consoleLog_header {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_header", resourceCulture);
            }
        }
        
        public static string TouchUI_consoleLog_search_watermark {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_search_watermark", resourceCulture);
            }
        }
        
        public static string TouchUI_consoleLog_showError_check {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_showError_check", resourceCulture);
            }
        }
        
        public static string TouchUI_consoleLog_showInfo_check {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_showInfo_check", resourceCulture);
            }
        }
        
        public static string TouchUI_consoleLog_showLower_check {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_showLower_check", resourceCulture);
            }
        }
        
        public static string TouchUI_consoleLog_showOpe_check {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_showOpe_check", resourceCulture);
            }
        }
        
        public static string TouchUI_consoleLog_showUpper_check {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_showUpper_check", resourceCulture);
            }
        }
        
        public static string TouchUI_consoleLog_showWarn_check {
            get {
                return ResourceManager.GetString("TouchUI_consoleLog_showWarn_check", resourceCulture);
            }
        }
    }
}
