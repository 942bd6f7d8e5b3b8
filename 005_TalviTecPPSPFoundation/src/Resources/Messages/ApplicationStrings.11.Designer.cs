namespace TalviTec.PPSP.Foundation.Resources.Messages {
    /// <summary>
    ///   文字列などを検索するためのタイプ指定されたリソース クラスです。
    /// </summary>
    public partial class ApplicationStrings {

        public static string jobRes_form_recset_title {
            get {
                return ResourceManager.GetString("jobRes_form_recset_title", resourceCulture);
            }
        }
        
        public static string JobRes_ICCColor_chk {
            get {
                return ResourceManager.GetString("JobRes_ICCColor_chk", resourceCulture);
            }
        }
        
        public static string JobRes_ImageCompress_chk {
            get {
                return ResourceManager.GetString("JobRes_ImageCompress_chk", resourceCulture);
            }
        }
        
        public static string JobRes_ImagePos_chk {
            get {
                return ResourceManager.GetString("JobRes_ImagePos_chk", resourceCulture);
            }
        }
        
        public static string JobRes_ImageReso_chk {
            get {
                return ResourceManager.GetString("JobRes_ImageReso_chk", resourceCulture);
            }
        }
        
        public static string jobRes_imposition_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_imposition_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_imposition_recset_title {
            get {
                return ResourceManager.GetString("jobRes_imposition_recset_title", resourceCulture);
            }
        }
        
        public static string jobRes_job_used_lbl {
            get {
                return ResourceManager.GetString("jobRes_job_used_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_kurumi_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_kurumi_btn_lbl", resourceCulture);
            }
        }
        
        public static string JobRes_Layers_chk {
            get {
                return ResourceManager.GetString("JobRes_Layers_chk", resourceCulture);
            }
        }
        
        public static string JobRes_LineArt_chk {
            get {
                return ResourceManager.GetString("JobRes_LineArt_chk", resourceCulture);
            }
        }
        
        public static string JobRes_LogChanges_chk {
            get {
                return ResourceManager.GetString("JobRes_LogChanges_chk", resourceCulture);
            }
        }
        
        public static string JobRes_Metadata_chk {
            get {
                return ResourceManager.GetString("JobRes_Metadata_chk", resourceCulture);
            }
        }
        
        public static string JobRes_MultiChannel_chk {
            get {
                return ResourceManager.GetString("JobRes_MultiChannel_chk", resourceCulture);
            }
        }
        
        public static string jobRes_MultiCopy_title {
            get {
                return ResourceManager.GetString("jobRes_MultiCopy_title", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_normalizer_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_compress_text_graphic {
            get {
                return ResourceManager.GetString("jobRes_normalizer_compress_text_graphic", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_copypage {
            get {
                return ResourceManager.GetString("jobRes_normalizer_copypage", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_default_pagesize_lbl {
            get {
                return ResourceManager.GetString("jobRes_normalizer_default_pagesize_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_dpi_lbl {
            get {
                return ResourceManager.GetString("jobRes_normalizer_dpi_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_dpi_unit_lbl {
            get {
                return ResourceManager.GetString("jobRes_normalizer_dpi_unit_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_dsc_lbl {
            get {
                return ResourceManager.GetString("jobRes_normalizer_dsc_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_height_lbl {
            get {
                return ResourceManager.GetString("jobRes_normalizer_height_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_log_warning {
            get {
                return ResourceManager.GetString("jobRes_normalizer_log_warning", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_option_lbl {
            get {
                return ResourceManager.GetString("jobRes_normalizer_option_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_place_eps {
            get {
                return ResourceManager.GetString("jobRes_normalizer_place_eps", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_process_dsc {
            get {
                return ResourceManager.GetString("jobRes_normalizer_process_dsc", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_recset_title {
            get {
                return ResourceManager.GetString("jobRes_normalizer_recset_title", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_save_dsc_info {
            get {
                return ResourceManager.GetString("jobRes_normalizer_save_dsc_info", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_save_eps_info {
            get {
                return ResourceManager.GetString("jobRes_normalizer_save_eps_info", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_save_halftone {
            get {
                return ResourceManager.GetString("jobRes_normalizer_save_halftone", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_save_opi_comment {
            get {
                return ResourceManager.GetString("jobRes_normalizer_save_opi_comment", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_save_overprint {
            get {
                return ResourceManager.GetString("jobRes_normalizer_save_overprint", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_save_portable_jobticket {
            get {
                return ResourceManager.GetString("jobRes_normalizer_save_portable_jobticket", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_save_transfer {
            get {
                return ResourceManager.GetString("jobRes_normalizer_save_transfer", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_save_undercolor {
            get {
                return ResourceManager.GetString("jobRes_normalizer_save_undercolor", resourceCulture);
            }
        }
        
        public static string jobRes_normalizer_width_lbl {
            get {
                return ResourceManager.GetString("jobRes_normalizer_width_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_note_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_note_btn_lbl", resourceCulture);
            }
        }
        
        public static string JobRes_Note_chk {
            get {
                return ResourceManager.GetString("JobRes_Note_chk", resourceCulture);
            }
        }
        
        public static string jobRes_note_recset_title {
            get {
                return ResourceManager.GetString("jobRes_note_recset_title", resourceCulture);
            }
        }
        
        public static string JobRes_OPI_chk {
            get {
                return ResourceManager.GetString("JobRes_OPI_chk", resourceCulture);
            }
        }
        
        public static string JobRes_PageBoxLayout_chk {
            get {
                return ResourceManager.GetString("JobRes_PageBoxLayout_chk", resourceCulture);
            }
        }
        
        public static string JobRes_PageInfo_chk {
            get {
                return ResourceManager.GetString("JobRes_PageInfo_chk", resourceCulture);
            }
        }
        
        public static string JobRes_PageOrder_Title {
            get {
                return ResourceManager.GetString("JobRes_PageOrder_Title", resourceCulture);
            }
        }
        
        public static string JobRes_PageSize_chk {
            get {
                return ResourceManager.GetString("JobRes_PageSize_chk", resourceCulture);
            }
        }
        
        public static string JobRes_PageZoom_chk {
            get {
                return ResourceManager.GetString("JobRes_PageZoom_chk", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_background_color_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_background_color_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_background_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_background_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_endpage_description {
            get {
                return ResourceManager.GetString("jobRes_pagination_endpage_description", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_endpage_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_endpage_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_font_color_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_font_color_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_fontcolor_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_fontcolor_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_fontname_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_fontname_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_fontsize_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_fontsize_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_insert_allpage_number_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_insert_allpage_number_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_Offset_Range {
            get {
                return ResourceManager.GetString("jobRes_pagination_Offset_Range", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_OffsetX_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_OffsetX_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_OffsetY_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_OffsetY_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_postset_string_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_postset_string_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_preset_string_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_preset_string_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_print_pos_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_print_pos_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_printinfo_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_printinfo_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_recset_title {
            get {
                return ResourceManager.GetString("jobRes_pagination_recset_title", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_selectcolor_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_selectcolor_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_Side1_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_Side1_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_Side2_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_Side2_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_startnumber_description {
            get {
                return ResourceManager.GetString("jobRes_pagination_startnumber_description", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_startnumber_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_startnumber_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_startpage_description {
            get {
                return ResourceManager.GetString("jobRes_pagination_startpage_description", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_startpage_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_startpage_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pagination_transparent_lbl {
            get {
                return ResourceManager.GetString("jobRes_pagination_transparent_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_paper_size_lbl {
            get {
                return ResourceManager.GetString("jobRes_paper_size_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pdf_color_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_pdf_color_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_pdf_preflight_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_pdf_preflight_btn_lbl", resourceCulture);
            }
        }
        
        public static string JobRes_PDFX_chk {
            get {
                return ResourceManager.GetString("JobRes_PDFX_chk", resourceCulture);
            }
        }
        
        public static string JobRes_PDFX_Color_chk {
            get {
                return ResourceManager.GetString("JobRes_PDFX_Color_chk", resourceCulture);
            }
        }
        
        public static string JobRes_Preflight_Report_lbl {
            get {
                return ResourceManager.GetString("JobRes_Preflight_Report_lbl", resourceCulture);
            }
        }
        
        public static string JobRes_Process_lbl {
            get {
                return ResourceManager.GetString("JobRes_Process_lbl", resourceCulture);
            }
        }
        
        public static string JobRes_ProcessColor_chk {
            get {
                return ResourceManager.GetString("JobRes_ProcessColor_chk", resourceCulture);
            }
        }
        
        public static string jobRes_Progress_Explanation {
            get {
                return ResourceManager.GetString("jobRes_Progress_Explanation", resourceCulture);
            }
        }
        
        public static string jobRes_Progress_Status {
            get {
                return ResourceManager.GetString("jobRes_Progress_Status", resourceCulture);
            }
        }
        
        public static string jobRes_Progress_Step {
            get {
                return ResourceManager.GetString("jobRes_Progress_Step", resourceCulture);
            }
        }
        
        public static string jobRes_recset_backup_lbl {
            get {
                return ResourceManager.GetString("jobRes_recset_backup_lbl", resourceCulture);
            }
        }
        
        public static string JobRes_RenderParam_chk {
            get {
                return ResourceManager.GetString("JobRes_RenderParam_chk", resourceCulture);
            }
        }
        
        public static string JobRes_Report_Color_chk {
            get {
                return ResourceManager.GetString("JobRes_Report_Color_chk", resourceCulture);
            }
        }
        
        public static string JobRes_Report_Font_chk {
            get {
                return ResourceManager.GetString("JobRes_Report_Font_chk", resourceCulture);
            }
        }
        
        public static string JobRes_Report_OPI_chk {
            get {
                return ResourceManager.GetString("JobRes_Report_OPI_chk", resourceCulture);
            }
        }
        
        public static string JobRes_Report_OutputIntent_chk {
            get {
                return ResourceManager.GetString("JobRes_Report_OutputIntent_chk", resourceCulture);
            }
        }
        
        public static string JobRes_Report_PageBox_chk {
            get {
                return ResourceManager.GetString("JobRes_Report_PageBox_chk", resourceCulture);
            }
        }
        
        public static string JobRes_Report_Photo_chk {
            get {
                return ResourceManager.GetString("JobRes_Report_Photo_chk", resourceCulture);
            }
        }
        
        public static string jobRes_resource_comment_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_comment_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_copy_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_copy_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_copy_destination_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_copy_destination_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_copy_source_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_copy_source_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_count_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_count_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_delete_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_delete_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_edit_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_edit_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_export_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_export_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_import_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_import_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_job_count_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_job_count_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_jobused_list_btn {
            get {
                return ResourceManager.GetString("jobRes_resource_jobused_list_btn", resourceCulture);
            }
        }
        
        public static string jobRes_resource_lcds_reference_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_lcds_reference_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_name_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_name_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_new_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_new_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_redisp_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_redisp_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_sample_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_sample_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_set_backup_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_backup_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_set_copy_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_copy_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_set_count_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_count_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_set_delete_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_delete_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_set_edit_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_edit_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_set_name_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_name_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_set_new_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_new_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_set_operate_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_operate_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_set_restore_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_restore_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_set_restore_clearpattern_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_restore_clearpattern_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_set_restore_colorpatch_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_restore_colorpatch_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_set_restore_customnote_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_restore_customnote_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_set_restore_form_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_restore_form_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_set_restore_imposition_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_restore_imposition_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_set_restore_jobpropnote_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_restore_jobpropnote_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_set_restore_pagination_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_restore_pagination_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_set_restore_select_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_restore_select_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_set_restore_trapping_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_restore_trapping_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_set_restore_watermark_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_set_restore_watermark_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_resource_stklibmgr_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_resource_stklibmgr_btn_lbl", resourceCulture);
            }
        }
        
        public static string JobRes_Security_chk {
            get {
                return ResourceManager.GetString("JobRes_Security_chk", resourceCulture);
            }
        }
        
        public static string jobRes_select_btn {
            get {
                return ResourceManager.GetString("jobRes_select_btn", resourceCulture);
            }
        }
        
        public static string jobRes_select_export_lbl {
            get {
                return ResourceManager.GetString("jobRes_select_export_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_select_filename_lbl {
            get {
                return ResourceManager.GetString("jobRes_select_filename_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_select_import_lbl {
            get {
                return ResourceManager.GetString("jobRes_select_import_lbl", resourceCulture);
            }
        }
        
        public static string JobRes_SpotColor_chk {
            get {
                return ResourceManager.GetString("JobRes_SpotColor_chk", resourceCulture);
            }
        }
        
        public static string JobRes_SpotColorRemap_chk {
            get {
                return ResourceManager.GetString("JobRes_SpotColorRemap_chk", resourceCulture);
            }
        }
        
        public static string jobRes_templateSelect_lbl {
            get {
                return ResourceManager.GetString("jobRes_templateSelect_lbl", resourceCulture);
            }
        }
        
        public static string JobRes_Text_chk {
            get {
                return ResourceManager.GetString("JobRes_Text_chk", resourceCulture);
            }
        }
        
        public static string JobRes_Transparent_chk {
            get {
                return ResourceManager.GetString("JobRes_Transparent_chk", resourceCulture);
            }
        }
        
        public static string jobRes_trap_ink_style_edit_title {
            get {
                return ResourceManager.GetString("jobRes_trap_ink_style_edit_title", resourceCulture);
            }
        }
        
        public static string jobRes_trap_ink_style_new_title {
            get {
                return ResourceManager.GetString("jobRes_trap_ink_style_new_title", resourceCulture);
            }
        }
        
        public static string jobRes_trap_ink_style_tab {
            get {
                return ResourceManager.GetString("jobRes_trap_ink_style_tab", resourceCulture);
            }
        }
        
        public static string jobRes_trap_settings_tab {
            get {
                return ResourceManager.GetString("jobRes_trap_settings_tab", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_1bit_images {
            get {
                return ResourceManager.GetString("jobRes_trapping_1bit_images", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_between_images {
            get {
                return ResourceManager.GetString("jobRes_trapping_between_images", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_black_color_limit_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_black_color_limit_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_black_density_limit_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_black_density_limit_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_color_difference_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_color_difference_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_conbine_style_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_conbine_style_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_distribution_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_distribution_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_edge_style_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_edge_style_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_image_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_image_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_ink_name_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_ink_name_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_ink_style_delete_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_ink_style_delete_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_ink_style_edit_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_ink_style_edit_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_ink_style_new_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_ink_style_new_btn_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_ink_type_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_ink_type_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_inside_images {
            get {
                return ResourceManager.GetString("jobRes_trapping_inside_images", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_ND_value_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_ND_value_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_object_images {
            get {
                return ResourceManager.GetString("jobRes_trapping_object_images", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_recset_copy_title {
            get {
                return ResourceManager.GetString("jobRes_trapping_recset_copy_title", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_recset_edit_title {
            get {
                return ResourceManager.GetString("jobRes_trapping_recset_edit_title", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_recset_new_title {
            get {
                return ResourceManager.GetString("jobRes_trapping_recset_new_title", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_recset_title {
            get {
                return ResourceManager.GetString("jobRes_trapping_recset_title", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_reduces_color_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_reduces_color_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_regist_ink_count_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_regist_ink_count_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_slide_trap_limit_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_slide_trap_limit_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_style_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_style_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_threshold_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_threshold_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_threshold_unit {
            get {
                return ResourceManager.GetString("jobRes_trapping_threshold_unit", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_width_black_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_width_black_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_width_default_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_width_default_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_trapping_width_lbl {
            get {
                return ResourceManager.GetString("jobRes_trapping_width_lbl", resourceCulture);
            }
        }
        
        public static string jobRes_watermark_btn_lbl {
            get {
                return ResourceManager.GetString("jobRes_watermark_btn_lbl", resourceCulture);
            }
        }
        
        public static string JobRes_Watermark_FullColor {
            get {
                return ResourceManager.GetString("JobRes_Watermark_FullColor", resourceCulture);
            }
        }
        
        public static string JobRes_Watermark_Grayscale {
            get {
                return ResourceManager.GetString("JobRes_Watermark_Grayscale", resourceCulture);
            }
        }
        
        public static string jobRes_watermark_recset_title {
            get {
                return ResourceManager.GetString("jobRes_watermark_recset_title", resourceCulture);
            }
        }
        
        public static string jobResource_lbl {
            get {
                return ResourceManager.GetString("jobResource_lbl", resourceCulture);
            }
        }
        
        public static string jobSave_customFileName_check {
            get {
                return ResourceManager.GetString("jobSave_customFileName_check", resourceCulture);
            }
        }
        
        public static string jobSave_customName_lbl {
            get {
                return ResourceManager.GetString("jobSave_customName_lbl", resourceCulture);
            }
        }
        
        public static string jobSave_dirname_lbl {
            get {
                return ResourceManager.GetString("jobSave_dirname_lbl", resourceCulture);
            }
        }
        
        public static string jobSave_jobNameToFileName_check {
            get {
                return ResourceManager.GetString("jobSave_jobNameToFileName_check", resourceCulture);
            }
        }
        
        public static string jobSave_overwrite_check {
            get {
                return ResourceManager.GetString("jobSave_overwrite_check", resourceCulture);
            }
        }
        
        public static string jobSave_selectFolder_btn {
            get {
                return ResourceManager.GetString("jobSave_selectFolder_btn", resourceCulture);
            }
        }
        
        public static string jobSave_title {
            get {
                return ResourceManager.GetString("jobSave_title", resourceCulture);
            }
        }
        
        public static string jobSearch_account_lbl {
            get {
                return ResourceManager.GetString("jobSearch_account_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_addCondition_btn {
            get {
                return ResourceManager.GetString("jobSearch_addCondition_btn", resourceCulture);
            }
        }
        
        public static string jobSearch_allowDeleteJob_lbl {
            get {
                return ResourceManager.GetString("jobSearch_allowDeleteJob_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_application_lbl {
            get {
                return ResourceManager.GetString("jobSearch_application_lbl", resourceCulture);
            }
        }
        
        public static string jobSearch_Capital {
            get {
                return ResourceManager.GetString("jobSearch_Capital", resourceCulture);
            }
        }
        
        public static string jobSearch_clearCondition_btn {
            get {
                return ResourceManager.GetString("jobSearch_clearCondition_btn", resourceCulture);
            }
        }
        
        public static string jobSearch_colorMode_lbl {
            get {
                return ResourceManager.GetString("jobSearch_colorMode_lbl", resourceCulture);
            }
        }
    }
}
