namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string deviceLinkNew_Ajst_Mid_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Mid_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_MoreChroma_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_MoreChroma_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_OnColor_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_OnColor_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Other_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Other_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_R_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_R_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Red_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Red_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Shadow_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Shadow_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_ShadowOnly_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_ShadowOnly_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_WhitePoint_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_WhitePoint_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Y_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Y_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Ajst_Yellow_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Ajst_Yellow_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_BlackPoint_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_BlackPoint_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_file_inputfile_btn {
            get {
                return ResourceManager.GetString("deviceLinkNew_file_inputfile_btn", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_file_inputfile_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_file_inputfile_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_file_inputfiletype_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_file_inputfiletype_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_file_outputfile_btn {
            get {
                return ResourceManager.GetString("deviceLinkNew_file_outputfile_btn", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_file_outputfile_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_file_outputfile_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_file_outputfiletype_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_file_outputfiletype_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_file_printerConfigFile_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_file_printerConfigFile_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_K_K100_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_K_K100_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_K_K100_Rbtn {
            get {
                return ResourceManager.GetString("deviceLinkNew_K_K100_Rbtn", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_K_K100Only_Rbtn {
            get {
                return ResourceManager.GetString("deviceLinkNew_K_K100Only_Rbtn", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_K_KeepK_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_K_KeepK_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_K_No_Rbtn {
            get {
                return ResourceManager.GetString("deviceLinkNew_K_No_Rbtn", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_K_PrintKOnly_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_K_PrintKOnly_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_K_Yes_Rbtn {
            get {
                return ResourceManager.GetString("deviceLinkNew_K_Yes_Rbtn", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_Colorimetric_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_Colorimetric_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_GamutComp_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_GamutComp_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_HighQualityMode_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_HighQualityMode_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_No_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_No_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_Perceptual_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_Perceptual_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_Precision_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_Precision_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_PureC_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_PureC_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_PureColorSetting_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_PureColorSetting_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_PureM_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_PureM_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_PureY_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_PureY_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_Saturation_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_Saturation_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_StdMode_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_StdMode_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Other_Yes_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Other_Yes_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_outputfileImport_title {
            get {
                return ResourceManager.GetString("deviceLinkNew_outputfileImport_title", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_Absolute_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_Absolute_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_AbsoluteWhite_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_AbsoluteWhite_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_AutoCalc_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_AutoCalc_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_ColorCorrection_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_ColorCorrection_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_PrinterXYZVal_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_PrinterXYZVal_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_PrintXYZVal_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_PrintXYZVal_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_Relative_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_Relative_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_RelativeMid_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_RelativeMid_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_SetD50Val_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_SetD50Val_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_UseVal_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_UseVal_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_X_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_X_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_Y_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_Y_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_PColor_Z_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_PColor_Z_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Toner_Control_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Toner_Control_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Toner_CtrlValue_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Toner_CtrlValue_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Toner_DoControl_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Toner_DoControl_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Toner_DoRegulate_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Toner_DoRegulate_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Toner_LittleValCtrl_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Toner_LittleValCtrl_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Toner_RegulateValue_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Toner_RegulateValue_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkNew_Toner_UseDef_lbl {
            get {
                return ResourceManager.GetString("deviceLinkNew_Toner_UseDef_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_export_title {
            get {
                return ResourceManager.GetString("deviceLinkProf_export_title", resourceCulture);
            }
        }
        
        public static string deviceLinkProf_saveLocation_lbl {
            get {
                return ResourceManager.GetString("deviceLinkProf_saveLocation_lbl", resourceCulture);
            }
        }
        
        public static string DeviceLinkProfile_FeedBack_ProgressProfileName {
            get {
                return ResourceManager.GetString("DeviceLinkProfile_FeedBack_ProgressProfileName", resourceCulture);
            }
        }
        
        public static string deviceLinkProfile_Filetype_ICC {
            get {
                return ResourceManager.GetString("deviceLinkProfile_Filetype_ICC", resourceCulture);
            }
        }
        
        public static string deviceLinkProfile_Filetype_Mes {
            get {
                return ResourceManager.GetString("deviceLinkProfile_Filetype_Mes", resourceCulture);
            }
        }
        
        public static string deviceLinkProfile_Filetype_Std {
            get {
                return ResourceManager.GetString("deviceLinkProfile_Filetype_Std", resourceCulture);
            }
        }
        
        public static string deviceLinkProfile_mgr_title {
            get {
                return ResourceManager.GetString("deviceLinkProfile_mgr_title", resourceCulture);
            }
        }
        
        public static string deviceLinkProfileEdit_title {
            get {
                return ResourceManager.GetString("deviceLinkProfileEdit_title", resourceCulture);
            }
        }
        
        public static string deviceLinkProfileImport_tilte {
            get {
                return ResourceManager.GetString("deviceLinkProfileImport_tilte", resourceCulture);
            }
        }
        
        public static string deviceLinkProp_comment_lbl {
            get {
                return ResourceManager.GetString("deviceLinkProp_comment_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkProp_name_lbl {
            get {
                return ResourceManager.GetString("deviceLinkProp_name_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkProp_New_title_lbl {
            get {
                return ResourceManager.GetString("deviceLinkProp_New_title_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkProp_Reference_From_SystemSetting_title_lbl {
            get {
                return ResourceManager.GetString("deviceLinkProp_Reference_From_SystemSetting_title_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkProp_reference_lbl {
            get {
                return ResourceManager.GetString("deviceLinkProp_reference_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkProp_Reference_title_lbl {
            get {
                return ResourceManager.GetString("deviceLinkProp_Reference_title_lbl", resourceCulture);
            }
        }
        
        public static string deviceLinkProp_referencejob_property_lbl {
            get {
                return ResourceManager.GetString("deviceLinkProp_referencejob_property_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_dhcp_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_dhcp_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv4_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv4_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv4addr_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv4addr_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv4AutoDns_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv4AutoDns_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv4defaultgateway_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv4defaultgateway_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv4notAutoDns_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv4notAutoDns_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv4subnet_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv4subnet_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv6_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv6_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv6addr_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv6addr_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv6AutoDns_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv6AutoDns_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv6defaultgateway_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv6defaultgateway_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv6dhcp_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv6dhcp_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv6notAutoDns_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv6notAutoDns_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv6notDhcp_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv6notDhcp_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv6subnet_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv6subnet_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_ipv6subnet_range {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_ipv6subnet_range", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_network_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_network_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_next_btn_name {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_next_btn_name", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_notDhcp_lbl {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_notDhcp_lbl", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_prev_btn_name {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_prev_btn_name", resourceCulture);
            }
        }
        
        public static string dfeNetworkSettingsView_title {
            get {
                return ResourceManager.GetString("dfeNetworkSettingsView_title", resourceCulture);
            }
        }
        
        public static string dfeSettingsView_computerName_lbl {
            get {
                return ResourceManager.GetString("dfeSettingsView_computerName_lbl", resourceCulture);
            }
        }
        
        public static string dfeSettingsView_date_lbl {
            get {
                return ResourceManager.GetString("dfeSettingsView_date_lbl", resourceCulture);
            }
        }
        
        public static string dfeSettingsView_dfeName_lbl {
            get {
                return ResourceManager.GetString("dfeSettingsView_dfeName_lbl", resourceCulture);
            }
        }
        
        public static string dfeSettingsView_form_lbl {
            get {
                return ResourceManager.GetString("dfeSettingsView_form_lbl", resourceCulture);
            }
        }
        
        public static string dfeSettingsView_language_lbl {
            get {
                return ResourceManager.GetString("dfeSettingsView_language_lbl", resourceCulture);
            }
        }
        
        public static string dfeSettingsView_num_lbl {
            get {
                return ResourceManager.GetString("dfeSettingsView_num_lbl", resourceCulture);
            }
        }
        
        public static string dfeSettingsView_title {
            get {
                return ResourceManager.GetString("dfeSettingsView_title", resourceCulture);
            }
        }
        
        public static string dfeSettingsView_unit_label {
            get {
                return ResourceManager.GetString("dfeSettingsView_unit_label", resourceCulture);
            }
        }
        
        public static string dfeStatusBar_header {
            get {
                return ResourceManager.GetString("dfeStatusBar_header", resourceCulture);
            }
        }
        
        public static string dialogView_busyIndicator_progress_lbl {
            get {
                return ResourceManager.GetString("dialogView_busyIndicator_progress_lbl", resourceCulture);
            }
        }
        
        public static string dialogView_busyIndicator_wait_lbl {
            get {
                return ResourceManager.GetString("dialogView_busyIndicator_wait_lbl", resourceCulture);
            }
        }
        
        public static string diskList_tooltip {
            get {
                return ResourceManager.GetString("diskList_tooltip", resourceCulture);
            }
        }
        
        public static string displayPSPreflightView_spotColor_btn {
            get {
                return ResourceManager.GetString("displayPSPreflightView_spotColor_btn", resourceCulture);
            }
        }
        
        public static string displayPSPreflightView_spotColor_progress_lbl {
            get {
                return ResourceManager.GetString("displayPSPreflightView_spotColor_progress_lbl", resourceCulture);
            }
        }
        
        public static string displayPSPreflightView_title {
            get {
                return ResourceManager.GetString("displayPSPreflightView_title", resourceCulture);
            }
        }
        
        public static string distribute_Tank_btn {
            get {
                return ResourceManager.GetString("distribute_Tank_btn", resourceCulture);
            }
        }
        
        public static string distribute_Tank_GS_btn {
            get {
                return ResourceManager.GetString("distribute_Tank_GS_btn", resourceCulture);
            }
        }
        
        public static string distribute_Tank_GS_Storage_btn {
            get {
                return ResourceManager.GetString("distribute_Tank_GS_Storage_btn", resourceCulture);
            }
        }
        
        public static string distribute_Tank_GS_Storage_Title_Action {
            get {
                return ResourceManager.GetString("distribute_Tank_GS_Storage_Title_Action", resourceCulture);
            }
        }
        
        public static string distribute_Tank_OS_btn {
            get {
                return ResourceManager.GetString("distribute_Tank_OS_btn", resourceCulture);
            }
        }
        
        public static string distribute_Tank_OS_Storage_btn {
            get {
                return ResourceManager.GetString("distribute_Tank_OS_Storage_btn", resourceCulture);
            }
        }
        
        public static string distribute_Tank_OS_Storage_Title_Action {
            get {
                return ResourceManager.GetString("distribute_Tank_OS_Storage_Title_Action", resourceCulture);
            }
        }
        
        public static string distribute_Tank_Storage_btn {
            get {
                return ResourceManager.GetString("distribute_Tank_Storage_btn", resourceCulture);
            }
        }
        
        public static string distribute_Tank_Storage_Title {
            get {
                return ResourceManager.GetString("distribute_Tank_Storage_Title", resourceCulture);
            }
        }
        
        public static string distribute_Tank_Storage_Title_Action {
            get {
                return ResourceManager.GetString("distribute_Tank_Storage_Title_Action", resourceCulture);
            }
        }
        
        public static string distributeTankHeater_Temp_Range {
            get {
                return ResourceManager.GetString("distributeTankHeater_Temp_Range", resourceCulture);
            }
        }
        
        public static string domainEditView_domain_lbl {
            get {
                return ResourceManager.GetString("domainEditView_domain_lbl", resourceCulture);
            }
        }
        
        public static string downstream_Descent {
            get {
                return ResourceManager.GetString("downstream_Descent", resourceCulture);
            }
        }
        
        public static string downstream_Rise {
            get {
                return ResourceManager.GetString("downstream_Rise", resourceCulture);
            }
        }
        
        public static string drive_Titie {
            get {
                return ResourceManager.GetString("drive_Titie", resourceCulture);
            }
        }
        
        public static string drop_Line {
            get {
                return ResourceManager.GetString("drop_Line", resourceCulture);
            }
        }
        
        public static string drop_Line_Number {
            get {
                return ResourceManager.GetString("drop_Line_Number", resourceCulture);
            }
        }
        
        public static string dryer_A_Tower_Title {
            get {
                return ResourceManager.GetString("dryer_A_Tower_Title", resourceCulture);
            }
        }
        
        public static string dryer_B_Tower_Title {
            get {
                return ResourceManager.GetString("dryer_B_Tower_Title", resourceCulture);
            }
        }
        
        public static string duplex_btn {
            get {
                return ResourceManager.GetString("duplex_btn", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_addHost_address_lbl {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_addHost_address_lbl", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_addHost_enabled_check {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_addHost_enabled_check", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_addHost_title {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_addHost_title", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_addHost_type_lbl {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_addHost_type_lbl", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_description_lbl {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_description_lbl", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_editHost_title {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_editHost_title", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_editHostList_btn {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_editHostList_btn", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_searchHost_heading_lbl {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_searchHost_heading_lbl", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_searchHost_title {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_searchHost_title", resourceCulture);
            }
        }
        
        public static string dynamicConfigEditor_title {
            get {
                return ResourceManager.GetString("dynamicConfigEditor_title", resourceCulture);
            }
        }
        
        public static string ejectiondetection_ejectionresult_lbl {
            get {
                return ResourceManager.GetString("ejectiondetection_ejectionresult_lbl", resourceCulture);
            }
        }
        
        public static string ejectiondetection_head {
            get {
                return ResourceManager.GetString("ejectiondetection_head", resourceCulture);
            }
        }
        
        public static string ejectiondetection_nozzlenumber_lbl {
            get {
                return ResourceManager.GetString("ejectiondetection_nozzlenumber_lbl", resourceCulture);
            }
        }
        
        public static string EjectionInfo_ContinuousFailures {
            get {
                return ResourceManager.GetString("EjectionInfo_ContinuousFailures", resourceCulture);
            }
        }
        
        public static string EjectionInfo_NotContinuousFailures {
            get {
                return ResourceManager.GetString("EjectionInfo_NotContinuousFailures", resourceCulture);
            }
        }
        
        public static string ejectSelecting_mode_drain_btn {
            get {
                return ResourceManager.GetString("ejectSelecting_mode_drain_btn", resourceCulture);
            }
        }
        
        public static string ejectSelecting_mode_eject_btn {
            get {
                return ResourceManager.GetString("ejectSelecting_mode_eject_btn", resourceCulture);
            }
        }
        
        public static string ejectSelecting_mode_eject_lbl {
            get {
                return ResourceManager.GetString("ejectSelecting_mode_eject_lbl", resourceCulture);
            }
        }
        
        public static string ejectSelecting_title {
            get {
                return ResourceManager.GetString("ejectSelecting_title", resourceCulture);
            }
        }
        
        public static string ejectSetting_mode {
            get {
                return ResourceManager.GetString("ejectSetting_mode", resourceCulture);
            }
        }
        
        public static string ejectSetting_mode_normal {
            get {
                return ResourceManager.GetString("ejectSetting_mode_normal", resourceCulture);
            }
        }
        
        public static string ejectSetting_mode_page {
            get {
                return ResourceManager.GetString("ejectSetting_mode_page", resourceCulture);
            }
        }
        
        public static string ejectSetting_mode_page_lbl {
            get {
                return ResourceManager.GetString("ejectSetting_mode_page_lbl", resourceCulture);
            }
        }
        
        public static string ejectSetting_title {
            get {
                return ResourceManager.GetString("ejectSetting_title", resourceCulture);
            }
        }
        
        public static string EnvironmentSettingView_BackgroundColorSetting_Title {
            get {
                return ResourceManager.GetString("EnvironmentSettingView_BackgroundColorSetting_Title", resourceCulture);
            }
        }
        
        public static string EnvironmentSettingView_ImageResolutionSetting_Title {
            get {
                return ResourceManager.GetString("EnvironmentSettingView_ImageResolutionSetting_Title", resourceCulture);
            }
        }
        
        public static string EnvironmentSettingView_NavigatorColorSetting_Title {
            get {
                return ResourceManager.GetString("EnvironmentSettingView_NavigatorColorSetting_Title", resourceCulture);
            }
        }
        
        public static string EnvironmentSettingView_Title {
            get {
                return ResourceManager.GetString("EnvironmentSettingView_Title", resourceCulture);
            }
        }
        
        public static string errorCompleteMergedJobListView_complete_check {
            get {
                return ResourceManager.GetString("errorCompleteMergedJobListView_complete_check", resourceCulture);
            }
        }
        
        public static string errorCompleteMergedJobListView_error_check {
            get {
                return ResourceManager.GetString("errorCompleteMergedJobListView_error_check", resourceCulture);
            }
        }
        
        public static string errorCompleteMergedJobListView_heading_lbl {
            get {
                return ResourceManager.GetString("errorCompleteMergedJobListView_heading_lbl", resourceCulture);
            }
        }
        
        public static string errorDetailDialog_title {
            get {
                return ResourceManager.GetString("errorDetailDialog_title", resourceCulture);
            }
        }
        
        public static string errorDetailView_detail_lbl {
            get {
                return ResourceManager.GetString("errorDetailView_detail_lbl", resourceCulture);
            }
        }
        
        public static string errorDetailView_level_lbl {
            get {
                return ResourceManager.GetString("errorDetailView_level_lbl", resourceCulture);
            }
        }
        
        public static string errorDetailView_message_lbl {
            get {
                return ResourceManager.GetString("errorDetailView_message_lbl", resourceCulture);
            }
        }
        
        public static string errorDetailView_time_lbl {
            get {
                return ResourceManager.GetString("errorDetailView_time_lbl", resourceCulture);
            }
        }
        
        public static string errorList_level_error {
            get {
                return ResourceManager.GetString("errorList_level_error", resourceCulture);
            }
        }
        
        public static string errorList_level_fatal {
            get {
                return ResourceManager.GetString("errorList_level_fatal", resourceCulture);
            }
        }
        
        public static string errorList_level_info {
            get {
                return ResourceManager.GetString("errorList_level_info", resourceCulture);
            }
        }
        
        public static string errorList_level_warning {
            get {
                return ResourceManager.GetString("errorList_level_warning", resourceCulture);
            }
        }
        
        public static string errorList_timeout {
            get {
                return ResourceManager.GetString("errorList_timeout", resourceCulture);
            }
        }
        
        public static string errorWindow_details_lbl {
            get {
                return ResourceManager.GetString("errorWindow_details_lbl", resourceCulture);
            }
        }
        
        public static string errorWindow_introductory_lbl {
            get {
                return ResourceManager.GetString("errorWindow_introductory_lbl", resourceCulture);
            }
        }
        
        public static string errorWindow_title {
            get {
                return ResourceManager.GetString("errorWindow_title", resourceCulture);
            }
        }
        
        public static string exit_avoid_btn {
            get {
                return ResourceManager.GetString("exit_avoid_btn", resourceCulture);
            }
        }
        
        public static string exit_avoid_Press_Title {
            get {
                return ResourceManager.GetString("exit_avoid_Press_Title", resourceCulture);
            }
        }
        
        public static string faultJobRecovery_copyType_collate_lbl {
            get {
                return ResourceManager.GetString("faultJobRecovery_copyType_collate_lbl", resourceCulture);
            }
        }
    }
}
