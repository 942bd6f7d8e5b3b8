namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string Imposition_ExternalImport_lbl {
            get {
                return ResourceManager.GetString("Imposition_ExternalImport_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_ExternalImportJob_lbl {
            get {
                return ResourceManager.GetString("Imposition_ExternalImportJob_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_ExternalImportJobList_lbl {
            get {
                return ResourceManager.GetString("Imposition_ExternalImportJobList_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_FormWaterMark_Progress_lbl {
            get {
                return ResourceManager.GetString("Imposition_FormWaterMark_Progress_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_FormWaterMark_Progress_title {
            get {
                return ResourceManager.GetString("Imposition_FormWaterMark_Progress_title", resourceCulture);
            }
        }
        
        public static string Imposition_getPDFSize_lbl {
            get {
                return ResourceManager.GetString("Imposition_getPDFSize_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_Imposer {
            get {
                return ResourceManager.GetString("Imposition_Imposer", resourceCulture);
            }
        }
        
        public static string Imposition_Imposer_title_lbl {
            get {
                return ResourceManager.GetString("Imposition_Imposer_title_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_item_info_format {
            get {
                return ResourceManager.GetString("Imposition_item_info_format", resourceCulture);
            }
        }
        
        public static string Imposition_item_millimeter_format {
            get {
                return ResourceManager.GetString("Imposition_item_millimeter_format", resourceCulture);
            }
        }
        
        public static string Imposition_item_offset_specify {
            get {
                return ResourceManager.GetString("Imposition_item_offset_specify", resourceCulture);
            }
        }
        
        public static string Imposition_item_offsetX {
            get {
                return ResourceManager.GetString("Imposition_item_offsetX", resourceCulture);
            }
        }
        
        public static string Imposition_item_offsetY {
            get {
                return ResourceManager.GetString("Imposition_item_offsetY", resourceCulture);
            }
        }
        
        public static string Imposition_JobId {
            get {
                return ResourceManager.GetString("Imposition_JobId", resourceCulture);
            }
        }
        
        public static string Imposition_JobName {
            get {
                return ResourceManager.GetString("Imposition_JobName", resourceCulture);
            }
        }
        
        public static string Imposition_JobProperty_lbl {
            get {
                return ResourceManager.GetString("Imposition_JobProperty_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_layout_item_height_format {
            get {
                return ResourceManager.GetString("Imposition_layout_item_height_format", resourceCulture);
            }
        }
        
        public static string Imposition_layout_item_width_format {
            get {
                return ResourceManager.GetString("Imposition_layout_item_width_format", resourceCulture);
            }
        }
        
        public static string Imposition_Layout_lbl {
            get {
                return ResourceManager.GetString("Imposition_Layout_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_layout_split_horizontal_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_layout_split_horizontal_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_layout_split_vertical_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_layout_split_vertical_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_LoadTemplate_lbl {
            get {
                return ResourceManager.GetString("Imposition_LoadTemplate_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_LogicalPage_lbl {
            get {
                return ResourceManager.GetString("Imposition_LogicalPage_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_mark_item_name_lbl {
            get {
                return ResourceManager.GetString("Imposition_mark_item_name_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_move_first_sheet_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_move_first_sheet_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_move_last_sheet_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_move_last_sheet_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_move_next_sheet_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_move_next_sheet_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_move_prev_sheet_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_move_prev_sheet_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_multi_sheet_view_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_multi_sheet_view_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_new_mark_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_new_mark_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_new_page_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_new_page_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_openFile_lbl {
            get {
                return ResourceManager.GetString("Imposition_openFile_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_OutputPreview_lbl {
            get {
                return ResourceManager.GetString("Imposition_OutputPreview_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_OutputPreview_move_first_sheet_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_OutputPreview_move_first_sheet_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_OutputPreview_move_last_sheet_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_OutputPreview_move_last_sheet_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_OutputPreview_move_next_sheet_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_OutputPreview_move_next_sheet_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_OutputPreview_move_prev_sheet_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_OutputPreview_move_prev_sheet_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_OutputPreview_Unit_Page_lbl {
            get {
                return ResourceManager.GetString("Imposition_OutputPreview_Unit_Page_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_OutputPreview_Unit_Sheet_lbl {
            get {
                return ResourceManager.GetString("Imposition_OutputPreview_Unit_Sheet_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_page_mark_bottom_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_page_mark_bottom_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_page_mark_down_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_page_mark_down_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_page_mark_top_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_page_mark_top_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_page_mark_up_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_page_mark_up_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_PageCount {
            get {
                return ResourceManager.GetString("Imposition_PageCount", resourceCulture);
            }
        }
        
        public static string Imposition_PageNumberMode_lbl {
            get {
                return ResourceManager.GetString("Imposition_PageNumberMode_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_PhysicalPage_lbl {
            get {
                return ResourceManager.GetString("Imposition_PhysicalPage_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_Print_lbl {
            get {
                return ResourceManager.GetString("Imposition_Print_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_printable_area_customHeight {
            get {
                return ResourceManager.GetString("Imposition_printable_area_customHeight", resourceCulture);
            }
        }
        
        public static string Imposition_printable_area_customSize {
            get {
                return ResourceManager.GetString("Imposition_printable_area_customSize", resourceCulture);
            }
        }
        
        public static string Imposition_printable_area_customWidth {
            get {
                return ResourceManager.GetString("Imposition_printable_area_customWidth", resourceCulture);
            }
        }
        
        public static string Imposition_printable_area_pagesize {
            get {
                return ResourceManager.GetString("Imposition_printable_area_pagesize", resourceCulture);
            }
        }
        
        public static string Imposition_printable_area_title {
            get {
                return ResourceManager.GetString("Imposition_printable_area_title", resourceCulture);
            }
        }
        
        public static string Imposition_Property_lbl {
            get {
                return ResourceManager.GetString("Imposition_Property_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_PropSettingMode_lbl {
            get {
                return ResourceManager.GetString("Imposition_PropSettingMode_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_RasterImageViewer_lbl {
            get {
                return ResourceManager.GetString("Imposition_RasterImageViewer_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_Redo_lbl {
            get {
                return ResourceManager.GetString("Imposition_Redo_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_Resource_Copy_title {
            get {
                return ResourceManager.GetString("Imposition_Resource_Copy_title", resourceCulture);
            }
        }
        
        public static string Imposition_Resource_Edit_title {
            get {
                return ResourceManager.GetString("Imposition_Resource_Edit_title", resourceCulture);
            }
        }
        
        public static string Imposition_Resource_Export_title {
            get {
                return ResourceManager.GetString("Imposition_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string Imposition_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("Imposition_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string Imposition_Resource_Import_title {
            get {
                return ResourceManager.GetString("Imposition_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string Imposition_Resource_New_title {
            get {
                return ResourceManager.GetString("Imposition_Resource_New_title", resourceCulture);
            }
        }
        
        public static string Imposition_Resource_Reference_title {
            get {
                return ResourceManager.GetString("Imposition_Resource_Reference_title", resourceCulture);
            }
        }
        
        public static string Imposition_ResourceSet_Copy_title {
            get {
                return ResourceManager.GetString("Imposition_ResourceSet_Copy_title", resourceCulture);
            }
        }
        
        public static string Imposition_ResourceSet_Edit_title {
            get {
                return ResourceManager.GetString("Imposition_ResourceSet_Edit_title", resourceCulture);
            }
        }
        
        public static string Imposition_ResourceSet_New_title {
            get {
                return ResourceManager.GetString("Imposition_ResourceSet_New_title", resourceCulture);
            }
        }
        
        public static string Imposition_RotatePages_btn {
            get {
                return ResourceManager.GetString("Imposition_RotatePages_btn", resourceCulture);
            }
        }
        
        public static string Imposition_RscSetName_lbl {
            get {
                return ResourceManager.GetString("Imposition_RscSetName_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_SaveNew_lbl {
            get {
                return ResourceManager.GetString("Imposition_SaveNew_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_SaveOverWrite_lbl {
            get {
                return ResourceManager.GetString("Imposition_SaveOverWrite_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_SaveTemplate_lbl {
            get {
                return ResourceManager.GetString("Imposition_SaveTemplate_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_select_mark_cmd_lbl {
            get {
                return ResourceManager.GetString("Imposition_select_mark_cmd_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_select_paper_preview_btn_lbl {
            get {
                return ResourceManager.GetString("Imposition_select_paper_preview_btn_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_SelectedExternalJob_lbl {
            get {
                return ResourceManager.GetString("Imposition_SelectedExternalJob_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_SelectPaper_title {
            get {
                return ResourceManager.GetString("Imposition_SelectPaper_title", resourceCulture);
            }
        }
        
        public static string Imposition_SelectTemplate_lbl {
            get {
                return ResourceManager.GetString("Imposition_SelectTemplate_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_Sequencer {
            get {
                return ResourceManager.GetString("Imposition_Sequencer", resourceCulture);
            }
        }
        
        public static string Imposition_Sequencer_title_lbl {
            get {
                return ResourceManager.GetString("Imposition_Sequencer_title_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_Setting_detail_lbl {
            get {
                return ResourceManager.GetString("Imposition_Setting_detail_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_Setting_detailButton_explanation_lbl {
            get {
                return ResourceManager.GetString("Imposition_Setting_detailButton_explanation_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_Setting_lbl {
            get {
                return ResourceManager.GetString("Imposition_Setting_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_sheet_total_count {
            get {
                return ResourceManager.GetString("Imposition_sheet_total_count", resourceCulture);
            }
        }
        
        public static string Imposition_ShowFormWaterMark_btn {
            get {
                return ResourceManager.GetString("Imposition_ShowFormWaterMark_btn", resourceCulture);
            }
        }
        
        public static string Imposition_ShowFormWaterMark_toolTip {
            get {
                return ResourceManager.GetString("Imposition_ShowFormWaterMark_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_single_sheet_view_btn_toolTip {
            get {
                return ResourceManager.GetString("Imposition_single_sheet_view_btn_toolTip", resourceCulture);
            }
        }
        
        public static string Imposition_ThumbnailMode_lbl {
            get {
                return ResourceManager.GetString("Imposition_ThumbnailMode_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_ThumbnailPageSize_DimensionsUnit {
            get {
                return ResourceManager.GetString("Imposition_ThumbnailPageSize_DimensionsUnit", resourceCulture);
            }
        }
        
        public static string Imposition_ThumbnailPageSize_Type {
            get {
                return ResourceManager.GetString("Imposition_ThumbnailPageSize_Type", resourceCulture);
            }
        }
        
        public static string Imposition_Undo_lbl {
            get {
                return ResourceManager.GetString("Imposition_Undo_lbl", resourceCulture);
            }
        }
        
        public static string Imposition_user_regist_mark_lbl {
            get {
                return ResourceManager.GetString("Imposition_user_regist_mark_lbl", resourceCulture);
            }
        }
        
        public static string ImpositionChangePaper_title {
            get {
                return ResourceManager.GetString("ImpositionChangePaper_title", resourceCulture);
            }
        }
        
        public static string ImpositionContextHelpGuide_lbl {
            get {
                return ResourceManager.GetString("ImpositionContextHelpGuide_lbl", resourceCulture);
            }
        }
        
        public static string ImpositionInsertBlankSheet_title {
            get {
                return ResourceManager.GetString("ImpositionInsertBlankSheet_title", resourceCulture);
            }
        }
        
        public static string impositionManager_title {
            get {
                return ResourceManager.GetString("impositionManager_title", resourceCulture);
            }
        }
        
        public static string ImpositionPlacementPageCount_Title {
            get {
                return ResourceManager.GetString("ImpositionPlacementPageCount_Title", resourceCulture);
            }
        }
        
        public static string ImpositionPlacementPageCountLandscape_Title {
            get {
                return ResourceManager.GetString("ImpositionPlacementPageCountLandscape_Title", resourceCulture);
            }
        }
        
        public static string ImpositionPlacementPageCountPortrait_Title {
            get {
                return ResourceManager.GetString("ImpositionPlacementPageCountPortrait_Title", resourceCulture);
            }
        }
        
        public static string ImpositionPreview_BackPage_Title {
            get {
                return ResourceManager.GetString("ImpositionPreview_BackPage_Title", resourceCulture);
            }
        }
        
        public static string ImpositionPreview_FrontPage_Title {
            get {
                return ResourceManager.GetString("ImpositionPreview_FrontPage_Title", resourceCulture);
            }
        }
        
        public static string ImpositionPreview_PageSize_Unit {
            get {
                return ResourceManager.GetString("ImpositionPreview_PageSize_Unit", resourceCulture);
            }
        }
        
        public static string impositionPrint_title {
            get {
                return ResourceManager.GetString("impositionPrint_title", resourceCulture);
            }
        }
        
        public static string impositionProp_title {
            get {
                return ResourceManager.GetString("impositionProp_title", resourceCulture);
            }
        }
        
        public static string ImpositionPropsView_Information_Title {
            get {
                return ResourceManager.GetString("ImpositionPropsView_Information_Title", resourceCulture);
            }
        }
        
        public static string ImpositionPropsView_LeftRight_Title {
            get {
                return ResourceManager.GetString("ImpositionPropsView_LeftRight_Title", resourceCulture);
            }
        }
        
        public static string ImpositionPropsView_Margins_Title {
            get {
                return ResourceManager.GetString("ImpositionPropsView_Margins_Title", resourceCulture);
            }
        }
        
        public static string ImpositionPropsView_Side1_Title {
            get {
                return ResourceManager.GetString("ImpositionPropsView_Side1_Title", resourceCulture);
            }
        }
        
        public static string ImpositionPropsView_Side2_Title {
            get {
                return ResourceManager.GetString("ImpositionPropsView_Side2_Title", resourceCulture);
            }
        }
        
        public static string ImpositionPropsView_TopBottom_Title {
            get {
                return ResourceManager.GetString("ImpositionPropsView_TopBottom_Title", resourceCulture);
            }
        }
        
        public static string ImpositionRepeat_Title {
            get {
                return ResourceManager.GetString("ImpositionRepeat_Title", resourceCulture);
            }
        }
        
        public static string ImpositionRepeatCalculate_Edit {
            get {
                return ResourceManager.GetString("ImpositionRepeatCalculate_Edit", resourceCulture);
            }
        }
        
        public static string ImpositionRepeatCalculate2_Edit {
            get {
                return ResourceManager.GetString("ImpositionRepeatCalculate2_Edit", resourceCulture);
            }
        }
        
        public static string ImpositionRepeatLandscape_Title {
            get {
                return ResourceManager.GetString("ImpositionRepeatLandscape_Title", resourceCulture);
            }
        }
        
        public static string ImpositionRepeatPortrait_Title {
            get {
                return ResourceManager.GetString("ImpositionRepeatPortrait_Title", resourceCulture);
            }
        }
        
        public static string ImpositionRepeatTimes_Title {
            get {
                return ResourceManager.GetString("ImpositionRepeatTimes_Title", resourceCulture);
            }
        }
        
        public static string ImpositionRepeatX_Title {
            get {
                return ResourceManager.GetString("ImpositionRepeatX_Title", resourceCulture);
            }
        }
        
        public static string ImpositionSpecialPageInsertPosition_lbl {
            get {
                return ResourceManager.GetString("ImpositionSpecialPageInsertPosition_lbl", resourceCulture);
            }
        }
        
        public static string ImpositionSpecialPageInsertPositionNext_rdo {
            get {
                return ResourceManager.GetString("ImpositionSpecialPageInsertPositionNext_rdo", resourceCulture);
            }
        }
        
        public static string ImpositionSpecialPageInsertPositionPrev_rdo {
            get {
                return ResourceManager.GetString("ImpositionSpecialPageInsertPositionPrev_rdo", resourceCulture);
            }
        }
        
        public static string ImpositionSpecialPagePaperNum_lbl {
            get {
                return ResourceManager.GetString("ImpositionSpecialPagePaperNum_lbl", resourceCulture);
            }
        }
        
        public static string ImpositionSpecialPagePaperTray_lbl {
            get {
                return ResourceManager.GetString("ImpositionSpecialPagePaperTray_lbl", resourceCulture);
            }
        }
        
        public static string ImpositionSpecialPageResourceName_lbl {
            get {
                return ResourceManager.GetString("ImpositionSpecialPageResourceName_lbl", resourceCulture);
            }
        }
        
        public static string ImpositionSpecialPagesStockNameEdit_btn {
            get {
                return ResourceManager.GetString("ImpositionSpecialPagesStockNameEdit_btn", resourceCulture);
            }
        }
        
        public static string impositon_Title_CutStack {
            get {
                return ResourceManager.GetString("impositon_Title_CutStack", resourceCulture);
            }
        }
        
        public static string impositon_Title_Multiple {
            get {
                return ResourceManager.GetString("impositon_Title_Multiple", resourceCulture);
            }
        }
        
        public static string impositon_Title_RepeatPrint {
            get {
                return ResourceManager.GetString("impositon_Title_RepeatPrint", resourceCulture);
            }
        }
        
        public static string impositon_Title_SaddleStitch_LeftBind {
            get {
                return ResourceManager.GetString("impositon_Title_SaddleStitch_LeftBind", resourceCulture);
            }
        }
        
        public static string impositon_Title_SaddleStitch_RightBind {
            get {
                return ResourceManager.GetString("impositon_Title_SaddleStitch_RightBind", resourceCulture);
            }
        }
        
        public static string impositon_Title_SideStitch_LeftBind {
            get {
                return ResourceManager.GetString("impositon_Title_SideStitch_LeftBind", resourceCulture);
            }
        }
        
        public static string impositon_Title_SideStitch_RightBind {
            get {
                return ResourceManager.GetString("impositon_Title_SideStitch_RightBind", resourceCulture);
            }
        }
        
        public static string impositon_Title_SpecialFold {
            get {
                return ResourceManager.GetString("impositon_Title_SpecialFold", resourceCulture);
            }
        }
        
        public static string initialize_btn {
            get {
                return ResourceManager.GetString("initialize_btn", resourceCulture);
            }
        }
        
        public static string ink_Ejection_Times {
            get {
                return ResourceManager.GetString("ink_Ejection_Times", resourceCulture);
            }
        }
        
        public static string ink_Pack {
            get {
                return ResourceManager.GetString("ink_Pack", resourceCulture);
            }
        }
        
        public static string inkEstimation_allpage_csv_file_name {
            get {
                return ResourceManager.GetString("inkEstimation_allpage_csv_file_name", resourceCulture);
            }
        }
        
        public static string inkEstimation_back_coverage_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_back_coverage_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_back_side_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_back_side_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_back_side_print_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_back_side_print_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_both_side_print_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_both_side_print_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_color_black_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_black_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_color_c_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_c_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_color_cyan_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_cyan_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_color_k_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_k_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_color_m_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_m_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_color_magenta_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_magenta_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_color_y_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_y_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_color_yellow_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_color_yellow_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_coverage_property_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_coverage_property_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_csv_file_name_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_csv_file_name_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_csv_save_path_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_csv_save_path_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_csv_view_dialog_title {
            get {
                return ResourceManager.GetString("inkEstimation_csv_view_dialog_title", resourceCulture);
            }
        }
        
        public static string inkEstimation_dots_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_dots_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_droplet_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_droplet_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_end_page_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_end_page_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_estimate_page_count_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_estimate_page_count_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_estimate_start_date_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_estimate_start_date_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_front_coverage_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_front_coverage_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_front_side_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_front_side_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_front_side_print_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_front_side_print_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_imageinformation_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_imageinformation_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_job_csv_file_name {
            get {
                return ResourceManager.GetString("inkEstimation_job_csv_file_name", resourceCulture);
            }
        }
        
        public static string inkEstimation_job_id {
            get {
                return ResourceManager.GetString("inkEstimation_job_id", resourceCulture);
            }
        }
        
        public static string inkEstimation_job_id_full_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_job_id_full_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_job_id_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_job_id_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_job_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_job_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_job_name {
            get {
                return ResourceManager.GetString("inkEstimation_job_name", resourceCulture);
            }
        }
        
        public static string inkEstimation_jobs_droplet_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_jobs_droplet_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_jobs_property_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_jobs_property_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_large_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_large_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_medium_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_medium_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_ml_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_ml_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_num_of_pages_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_num_of_pages_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_output_csv_dialog_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_output_csv_dialog_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_output_csv_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_output_csv_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_owner_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_owner_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_page_csv_file_name {
            get {
                return ResourceManager.GetString("inkEstimation_page_csv_file_name", resourceCulture);
            }
        }
        
        public static string inkEstimation_page_id_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_page_id_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_page_info_title_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_page_info_title_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_page_information_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_page_information_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_page_range_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_page_range_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_pagecoverage_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_pagecoverage_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_pages_droplet_ave_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_pages_droplet_ave_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_paper_size {
            get {
                return ResourceManager.GetString("inkEstimation_paper_size", resourceCulture);
            }
        }
        
        public static string inkEstimation_paper_size_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_paper_size_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_pl_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_pl_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_select_print_side_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_select_print_side_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_show_csv_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_show_csv_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_size_large_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_size_large_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_size_medium_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_size_medium_lbl", resourceCulture);
            }
        }
        
        public static string inkEstimation_size_small_lbl {
            get {
                return ResourceManager.GetString("inkEstimation_size_small_lbl", resourceCulture);
            }
        }
    }
}
