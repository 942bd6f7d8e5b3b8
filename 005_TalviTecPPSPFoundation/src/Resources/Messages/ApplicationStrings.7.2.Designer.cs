namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string TouchUI_InkJetTower_purge_unitposition_3to4_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_purge_unitposition_3to4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_right_cover_gs_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_right_cover_gs_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_right_cover_os_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_right_cover_os_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_sidelay_pos_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_sidelay_pos_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_upper_blade_1to2_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_upper_blade_1to2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_upper_blade_3to4_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_upper_blade_3to4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_upper_blade_blade_1to4_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_upper_blade_blade_1to4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Ipds_Print_btn {
            get {
                return ResourceManager.GetString("TouchUI_Ipds_Print_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_IpdsPrint_btn {
            get {
                return ResourceManager.GetString("TouchUI_IpdsPrint_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_JobInfoDetail_lbl {
            get {
                return ResourceManager.GetString("TouchUI_JobInfoDetail_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_JobInformation_title {
            get {
                return ResourceManager.GetString("TouchUI_JobInformation_title", resourceCulture);
            }
        }
        
        public static string TouchUI_JobManager_btn {
            get {
                return ResourceManager.GetString("TouchUI_JobManager_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_JobManager_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_JobManager_favoriteBtn", resourceCulture);
            }
        }
        
        public static string TouchUI_JobManager_title {
            get {
                return ResourceManager.GetString("TouchUI_JobManager_title", resourceCulture);
            }
        }
        
        public static string TouchUI_JobName_lbl {
            get {
                return ResourceManager.GetString("TouchUI_JobName_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_copy_resource_name_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_copy_resource_name_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_copy_resource_set_name_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_copy_resource_set_name_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_pagination_background_color_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_background_color_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_pagination_background_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_background_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_pagination_endpage_description1 {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_endpage_description1", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_pagination_endpage_description2 {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_endpage_description2", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_pagination_endpage_description3 {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_endpage_description3", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_pagination_endpage_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_endpage_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_pagination_fontcolor_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_fontcolor_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_pagination_fontname_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_fontname_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_pagination_fontsize_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_fontsize_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_pagination_insert_allpage_number_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_insert_allpage_number_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_pagination_postset_string_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_postset_string_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_pagination_preset_string_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_preset_string_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_pagination_selectcolor_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_selectcolor_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_pagination_Side1_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_Side1_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_pagination_Side2_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_Side2_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_pagination_startnumber_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_startnumber_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_pagination_startpage_description {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_startpage_description", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_pagination_startpage_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_startpage_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_pagination_transparent_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_pagination_transparent_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_resource_comment_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_comment_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_resource_copy_btn_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_copy_btn_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_resource_copy_destination_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_copy_destination_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_resource_copy_source_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_copy_source_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_resource_count_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_count_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_resource_delete_btn_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_delete_btn_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_resource_edit_btn_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_edit_btn_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_resource_export_btn_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_export_btn_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_resource_import_btn_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_import_btn_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_resource_name_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_name_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_resource_new_btn_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_new_btn_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_resource_redisp_btn_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_redisp_btn_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_resource_refer_btn_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_refer_btn_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_resource_sample_btn_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_resource_sample_btn_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_select_export_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_select_export_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_select_filename_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_select_filename_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_select_import_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_select_import_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_jobRes_templateSelect_lbl {
            get {
                return ResourceManager.GetString("TouchUI_jobRes_templateSelect_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_JobResource_btn {
            get {
                return ResourceManager.GetString("TouchUI_JobResource_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_JobResource_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_JobResource_favoriteBtn", resourceCulture);
            }
        }
        
        public static string TouchUI_JobResourceManager_title {
            get {
                return ResourceManager.GetString("TouchUI_JobResourceManager_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Maintenance_btn {
            get {
                return ResourceManager.GetString("TouchUI_Maintenance_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Maintenance_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_Maintenance_favoriteBtn", resourceCulture);
            }
        }
        
        public static string TouchUI_Maintenance_title {
            get {
                return ResourceManager.GetString("TouchUI_Maintenance_title", resourceCulture);
            }
        }
        
        public static string TouchUI_MenuButton {
            get {
                return ResourceManager.GetString("TouchUI_MenuButton", resourceCulture);
            }
        }
        
        public static string TouchUI_MenuClose_btn {
            get {
                return ResourceManager.GetString("TouchUI_MenuClose_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_MessageSetting_Disable {
            get {
                return ResourceManager.GetString("TouchUI_MessageSetting_Disable", resourceCulture);
            }
        }
        
        public static string TouchUI_MessageSetting_Disable_btn {
            get {
                return ResourceManager.GetString("TouchUI_MessageSetting_Disable_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_MessageSetting_Enable {
            get {
                return ResourceManager.GetString("TouchUI_MessageSetting_Enable", resourceCulture);
            }
        }
        
        public static string TouchUI_MessageSetting_Enable_btn {
            get {
                return ResourceManager.GetString("TouchUI_MessageSetting_Enable_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_ModifyPostProc_title {
            get {
                return ResourceManager.GetString("TouchUI_ModifyPostProc_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Normal {
            get {
                return ResourceManager.GetString("TouchUI_Normal", resourceCulture);
            }
        }
        
        public static string TouchUI_Pagination_Resource_Copy_title {
            get {
                return ResourceManager.GetString("TouchUI_Pagination_Resource_Copy_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Pagination_Resource_Edit_title {
            get {
                return ResourceManager.GetString("TouchUI_Pagination_Resource_Edit_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Pagination_Resource_Export_title {
            get {
                return ResourceManager.GetString("TouchUI_Pagination_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Pagination_Resource_Import_title {
            get {
                return ResourceManager.GetString("TouchUI_Pagination_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Pagination_Resource_New_title {
            get {
                return ResourceManager.GetString("TouchUI_Pagination_Resource_New_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Pagination_Resource_Reference_title {
            get {
                return ResourceManager.GetString("TouchUI_Pagination_Resource_Reference_title", resourceCulture);
            }
        }
        
        public static string TouchUI_PaperInformation_title {
            get {
                return ResourceManager.GetString("TouchUI_PaperInformation_title", resourceCulture);
            }
        }
        
        public static string TouchUI_PaperJoint_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PaperJoint_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PaperJointCurrentDistance_title {
            get {
                return ResourceManager.GetString("TouchUI_PaperJointCurrentDistance_title", resourceCulture);
            }
        }
        
        public static string TouchUI_PaperJointPassing_title {
            get {
                return ResourceManager.GetString("TouchUI_PaperJointPassing_title", resourceCulture);
            }
        }
        
        public static string TouchUI_PaperJointPassingDistance_Setting_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PaperJointPassingDistance_Setting_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PaperJointPassingDistance_title {
            get {
                return ResourceManager.GetString("TouchUI_PaperJointPassingDistance_title", resourceCulture);
            }
        }
        
        public static string TouchUI_PaperName_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PaperName_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PaperSet_btn {
            get {
                return ResourceManager.GetString("TouchUI_PaperSet_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PaperUsageCounter_Reset_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PaperUsageCounter_Reset_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PaperUsageCounter_title {
            get {
                return ResourceManager.GetString("TouchUI_PaperUsageCounter_title", resourceCulture);
            }
        }
        
        public static string TouchUI_PCPU_battery_down {
            get {
                return ResourceManager.GetString("TouchUI_PCPU_battery_down", resourceCulture);
            }
        }
        
        public static string TouchUI_PLC_battery_down {
            get {
                return ResourceManager.GetString("TouchUI_PLC_battery_down", resourceCulture);
            }
        }
        
        public static string TouchUI_PostProc_aps_btn {
            get {
                return ResourceManager.GetString("TouchUI_PostProc_aps_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PostProc_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PostProc_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PostProc_mapz_btn {
            get {
                return ResourceManager.GetString("TouchUI_PostProc_mapz_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PostProc_postproc_btn {
            get {
                return ResourceManager.GetString("TouchUI_PostProc_postproc_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PostProc_ppu_not_connect_btn {
            get {
                return ResourceManager.GetString("TouchUI_PostProc_ppu_not_connect_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PostProc_ppu_not_prepare_btn {
            get {
                return ResourceManager.GetString("TouchUI_PostProc_ppu_not_prepare_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PostProc_ppu_stop_btn {
            get {
                return ResourceManager.GetString("TouchUI_PostProc_ppu_stop_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PostProccesor_Apr_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PostProccesor_Apr_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PostProccesor_Aps_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PostProccesor_Aps_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PostProccesor_Mapz_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PostProccesor_Mapz_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PostProccesor_Ppu_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PostProccesor_Ppu_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PostProcCurrentRollDiameter_title {
            get {
                return ResourceManager.GetString("TouchUI_PostProcCurrentRollDiameter_title", resourceCulture);
            }
        }
        
        public static string TouchUI_PostProcessor_title {
            get {
                return ResourceManager.GetString("TouchUI_PostProcessor_title", resourceCulture);
            }
        }
        
        public static string TouchUI_PostProcessorInformationDialog_title {
            get {
                return ResourceManager.GetString("TouchUI_PostProcessorInformationDialog_title", resourceCulture);
            }
        }
        
        public static string TouchUI_PostProcWarningRollDiameter_title {
            get {
                return ResourceManager.GetString("TouchUI_PostProcWarningRollDiameter_title", resourceCulture);
            }
        }
        
        public static string TouchUI_PowerActivation_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PowerActivation_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PowerOff_btn {
            get {
                return ResourceManager.GetString("TouchUI_PowerOff_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PowerOff_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PowerOff_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PreProcCurrentRollDiameter_title {
            get {
                return ResourceManager.GetString("TouchUI_PreProcCurrentRollDiameter_title", resourceCulture);
            }
        }
        
        public static string TouchUI_PreProcessor_title {
            get {
                return ResourceManager.GetString("TouchUI_PreProcessor_title", resourceCulture);
            }
        }
        
        public static string TouchUI_PreProcessorInformationDialog_title {
            get {
                return ResourceManager.GetString("TouchUI_PreProcessorInformationDialog_title", resourceCulture);
            }
        }
        
        public static string TouchUI_PreProcWarningRollDiameter_title {
            get {
                return ResourceManager.GetString("TouchUI_PreProcWarningRollDiameter_title", resourceCulture);
            }
        }
        
        public static string TouchUI_PressureStatus_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PressureStatus_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PressureUnit_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PressureUnit_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PrevProc_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PrevProc_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Print_btn {
            get {
                return ResourceManager.GetString("TouchUI_Print_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_a_dist_tank_heater_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_a_dist_tank_heater_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_a_dist_tank_pressure_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_a_dist_tank_pressure_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_a_dryer_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_a_dryer_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_a_head_heater_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_a_head_heater_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_a_sideray_position_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_a_sideray_position_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_b_dist_tank_heater_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_b_dist_tank_heater_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_b_dist_tank_pressure_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_b_dist_tank_pressure_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_b_dryer_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_b_dryer_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_b_head_heater_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_b_head_heater_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_b_sideray_position_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_b_sideray_position_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_back_press_ponp {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_back_press_ponp", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_back_press_ponp_supply {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_back_press_ponp_supply", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_dist_tank_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_dist_tank_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_dist_tank_heater_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_dist_tank_heater_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_dist_tank_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_dist_tank_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_dist_tank_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_dist_tank_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_dist_tank_temp_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_dist_tank_temp_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_dist_tank_temp_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_dist_tank_temp_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_dryer_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_dryer_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_fan_auto_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_fan_auto_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_fan_auto_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_fan_auto_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_head_heater_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_head_heater_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_head_power_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_head_power_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_head_power_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_head_power_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_head_purge_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_head_purge_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_head_purge_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_head_purge_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_jog_mode_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_jog_mode_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_jog_mode_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_jog_mode_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_online_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_online_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_online_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_online_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_paper_path_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_paper_path_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_paper_path_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_paper_path_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_print_head_comm_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_print_head_comm_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_print_head_comm_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_print_head_comm_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_print_joint_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_print_joint_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_print_joint_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_print_joint_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_purge_struct_manual_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_purge_struct_manual_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_purge_struct_manual_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_purge_struct_manual_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_roller_auto_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_roller_auto_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_roller_auto_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_roller_auto_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_sideray_position_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_sideray_position_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_stop_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_stop_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCondition_stop_message {
            get {
                return ResourceManager.GetString("TouchUI_PrintCondition_stop_message", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCounter_Reset_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PrintCounter_Reset_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintCounter_title {
            get {
                return ResourceManager.GetString("TouchUI_PrintCounter_title", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintData_Check_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintData_Check_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterManager_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrinterManager_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterManager_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_PrinterManager_favoriteBtn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterResource_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrinterResource_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterResource_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_PrinterResource_favoriteBtn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterStatus_AutoLoad {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_AutoLoad", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterStatus_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterStatus_DiagIdle {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_DiagIdle", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterStatus_Drain {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_Drain", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterStatus_Error {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_Error", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterStatus_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_favoriteBtn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterStatus_Feed {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_Feed", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterStatus_Forwarding {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_Forwarding", resourceCulture);
            }
        }
    }
}
