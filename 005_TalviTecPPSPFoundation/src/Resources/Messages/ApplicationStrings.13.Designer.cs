namespace TalviTec.PPSP.Foundation.Resources.Messages {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ApplicationStrings {

        public static string linkage_Up_descent_btn {
            get {
                return ResourceManager.GetString("linkage_Up_descent_btn", resourceCulture);
            }
        }
        
        public static string linkage_Stop_btn {
            get {
                return ResourceManager.GetString("linkage_Stop_btn", resourceCulture);
            }
        }
        
        public static string linkage_Rise_btn {
            get {
                return ResourceManager.GetString("linkage_Rise_btn", resourceCulture);
            }
        }
        
        public static string linkage_Down_descent_btn {
            get {
                return ResourceManager.GetString("linkage_Down_descent_btn", resourceCulture);
            }
        }
        
        public static string load_Rate_Display {
            get {
                return ResourceManager.GetString("load_Rate_Display", resourceCulture);
            }
        }
        
        public static string loadJobSearchConditionView_title {
            get {
                return ResourceManager.GetString("loadJobSearchConditionView_title", resourceCulture);
            }
        }
        
        public static string logon_autoLogonUserName {
            get {
                return ResourceManager.GetString("logon_autoLogonUserName", resourceCulture);
            }
        }
        
        public static string logon_heading_lbl {
            get {
                return ResourceManager.GetString("logon_heading_lbl", resourceCulture);
            }
        }
        
        public static string logon_heading_touch_lbl {
            get {
                return ResourceManager.GetString("logon_heading_touch_lbl", resourceCulture);
            }
        }
        
        public static string logon_window_title {
            get {
                return ResourceManager.GetString("logon_window_title", resourceCulture);
            }
        }
        
        public static string logonModeSetting_admin_lbl {
            get {
                return ResourceManager.GetString("logonModeSetting_admin_lbl", resourceCulture);
            }
        }
        
        public static string logonModeSetting_allow_lbl {
            get {
                return ResourceManager.GetString("logonModeSetting_allow_lbl", resourceCulture);
            }
        }
        
        public static string logonModeSetting_auto_ckeck {
            get {
                return ResourceManager.GetString("logonModeSetting_auto_ckeck", resourceCulture);
            }
        }
        
        public static string logonModeSetting_logonUser_lbl {
            get {
                return ResourceManager.GetString("logonModeSetting_logonUser_lbl", resourceCulture);
            }
        }
        
        public static string logonModeSetting_operator_lbl {
            get {
                return ResourceManager.GetString("logonModeSetting_operator_lbl", resourceCulture);
            }
        }
        
        public static string logonModeSetting_title_lbl {
            get {
                return ResourceManager.GetString("logonModeSetting_title_lbl", resourceCulture);
            }
        }
        
        public static string logonModeSetting_user_lbl {
            get {
                return ResourceManager.GetString("logonModeSetting_user_lbl", resourceCulture);
            }
        }
        
        public static string logout_logedin_text {
            get {
                return ResourceManager.GetString("logout_logedin_text", resourceCulture);
            }
        }
        
        public static string logout_window_text {
            get {
                return ResourceManager.GetString("logout_window_text", resourceCulture);
            }
        }
        
        public static string logout_window_title {
            get {
                return ResourceManager.GetString("logout_window_title", resourceCulture);
            }
        }
        
        public static string lower {
            get {
                return ResourceManager.GetString("lower", resourceCulture);
            }
        }
        
        public static string lprSettings_del_column {
            get {
                return ResourceManager.GetString("lprSettings_del_column", resourceCulture);
            }
        }

        public static string lprSettings_enable_column {
            get {
                return ResourceManager.GetString("lprSettings_enable_column", resourceCulture);
            }
        }
        
        public static string lprSettings_lprmAdmin_lbl {
            get {
                return ResourceManager.GetString("lprSettings_lprmAdmin_lbl", resourceCulture);
            }
        }

        public static string lprSettings_ref_column {
            get {
                return ResourceManager.GetString("lprSettings_ref_column", resourceCulture);
            }
        }
        
        public static string lprSettingView_client_lbl {
            get {
                return ResourceManager.GetString("lprSettingView_client_lbl", resourceCulture);
            }
        }
        
        public static string lprSettingView_data_column {
            get {
                return ResourceManager.GetString("lprSettingView_data_column", resourceCulture);
            }
        }
        
        public static string lprSettingView_input_column {
            get {
                return ResourceManager.GetString("lprSettingView_input_column", resourceCulture);
            }
        }
        
        public static string lprSettingView_ip_column {
            get {
                return ResourceManager.GetString("lprSettingView_ip_column", resourceCulture);
            }
        }
        
        public static string lprSettingView_next_btn_name {
            get {
                return ResourceManager.GetString("lprSettingView_next_btn_name", resourceCulture);
            }
        }
        
        public static string lprSettingView_output_column {
            get {
                return ResourceManager.GetString("lprSettingView_output_column", resourceCulture);
            }
        }

        public static string lprSettingView_perv_btn_name {
            get {
                return ResourceManager.GetString("lprSettingView_perv_btn_name", resourceCulture);
            }
        }
        
        public static string lprSettingView_Server_lbl {
            get {
                return ResourceManager.GetString("lprSettingView_Server_lbl", resourceCulture);
            }
        }
        
        public static string lprSettingView_start_lbl {
            get {
                return ResourceManager.GetString("lprSettingView_start_lbl", resourceCulture);
            }
        }
        
        public static string lprSettingView_stop_lbl {
            get {
                return ResourceManager.GetString("lprSettingView_stop_lbl", resourceCulture);
            }
        }
        
        public static string lprSettingView_title_lbl {
            get {
                return ResourceManager.GetString("lprSettingView_title_lbl", resourceCulture);
            }
        }

        public static string mailAddress_newAdress_btn {
            get {
                return ResourceManager.GetString("mailAddress_newAdress_btn", resourceCulture);
            }
        }

        public static string mailAddress_newGroup_btn {
            get {
                return ResourceManager.GetString("mailAddress_newGroup_btn", resourceCulture);
            }
        }


        public static string mailRX_Delete_btn {
            get {
                return ResourceManager.GetString("mailRX_Delete_btn", resourceCulture);
            }
        }
        
        public static string mailRX_Property_btn {
            get {
                return ResourceManager.GetString("mailRX_Property_btn", resourceCulture);
            }
        }
        
        public static string mailRX_Receive_btn {
            get {
                return ResourceManager.GetString("mailRX_Receive_btn", resourceCulture);
            }
        }
        
        public static string mailRX_SubmitAsJob {
            get {
                return ResourceManager.GetString("mailRX_SubmitAsJob", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_auth_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_auth_lbl", resourceCulture);
            }
        }

        public static string mailServerSettingView_before_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_before_lbl", resourceCulture);
            }
        }

        public static string mailServerSettingView_email_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_email_lbl", resourceCulture);
            }
        }

        public static string mailServerSettingView_in_port_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_in_port_lbl", resourceCulture);
            }
        }

        public static string mailServerSettingView_in_request_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_in_request_lbl", resourceCulture);
            }
        }

        public static string mailServerSettingView_in_timeout_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_in_timeout_lbl", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_incoming_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_incoming_lbl", resourceCulture);
            }
        }

        public static string mailServerSettingView_login_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_login_lbl", resourceCulture);
            }
        }

        public static string mailServerSettingView_method_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_method_lbl", resourceCulture);
            }
        }

        public static string mailServerSettingView_out_port_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_out_port_lbl", resourceCulture);
            }
        }

        public static string mailServerSettingView_out_request_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_out_request_lbl", resourceCulture);
            }
        }

        public static string mailServerSettingView_out_timeout_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_out_timeout_lbl", resourceCulture);
            }
        }
        
        public static string mailServerSettingView_outgoing_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_outgoing_lbl", resourceCulture);
            }
        }

        public static string mailServerSettingView_port_range {
            get {
                return ResourceManager.GetString("mailServerSettingView_port_range", resourceCulture);
            }
        }

        public static string mailServerSettingView_request_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_request_lbl", resourceCulture);
            }
        }

        public static string mailServerSettingView_sender_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_sender_lbl", resourceCulture);
            }
        }

        public static string mailServerSettingView_timeout_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_timeout_lbl", resourceCulture);
            }
        }

        public static string mailServerSettingView_timeout_range_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_timeout_range_lbl", resourceCulture);
            }
        }

        public static string mailServerSettingView_title_lbl {
            get {
                return ResourceManager.GetString("mailServerSettingView_title_lbl", resourceCulture);
            }
        }
        
        public static string mailTX_Delete_btn {
            get {
                return ResourceManager.GetString("mailTX_Delete_btn", resourceCulture);
            }
        }
        
        public static string mailTX_Send_btn {
            get {
                return ResourceManager.GetString("mailTX_Send_btn", resourceCulture);
            }
        }
        
        public static string mainMenuBar_box_btn {
            get {
                return ResourceManager.GetString("mainMenuBar_box_btn", resourceCulture);
            }
        }

        public static string mainMenuBar_console_btn {
            get {
                return ResourceManager.GetString("mainMenuBar_console_btn", resourceCulture);
            }
        }
        
        public static string mainMenuBar_job_btn {
            get {
                return ResourceManager.GetString("mainMenuBar_job_btn", resourceCulture);
            }
        }

        public static string mainMenuBar_resource_btn {
            get {
                return ResourceManager.GetString("mainMenuBar_resource_btn", resourceCulture);
            }
        }
        
        public static string mainMenuBar_status_btn {
            get {
                return ResourceManager.GetString("mainMenuBar_status_btn", resourceCulture);
            }
        }
        
        public static string mainMenuBar_timeline_btn {
            get {
                return ResourceManager.GetString("mainMenuBar_timeline_btn", resourceCulture);
            }
        }
        
        public static string mainWindow_remote_title {
            get {
                return ResourceManager.GetString("mainWindow_remote_title", resourceCulture);
            }
        }

        public static string mainWindow_title {
            get {
                return ResourceManager.GetString("mainWindow_title", resourceCulture);
            }
        }
        
        public static string make_btn {
            get {
                return ResourceManager.GetString("make_btn", resourceCulture);
            }
        }

        public static string MarginSettingsInvalidSize_Title {
            get {
                return ResourceManager.GetString("MarginSettingsInvalidSize_Title", resourceCulture);
            }
        }

        public static string MarginSettingsInvalidSizeX_Title {
            get {
                return ResourceManager.GetString("MarginSettingsInvalidSizeX_Title", resourceCulture);
            }
        }

        public static string MarginSettingsInvalidSizeY_Title {
            get {
                return ResourceManager.GetString("MarginSettingsInvalidSizeY_Title", resourceCulture);
            }
        }

        public static string MarginsSettings_BleedOutToSpineArea_Title {
            get {
                return ResourceManager.GetString("MarginsSettings_BleedOutToSpineArea_Title", resourceCulture);
            }
        }

        public static string MarginsSettingsBinding_BleedOutToSpineArea_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsBinding_BleedOutToSpineArea_Title", resourceCulture);
            }
        }

        public static string MarginsSettingsBinding_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsBinding_Title", resourceCulture);
            }
        }

        public static string MarginsSettingsGap_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsGap_Title", resourceCulture);
            }
        }

        public static string MarginsSettingsGapX_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsGapX_Title", resourceCulture);
            }
        }
        
        public static string MarginsSettingsGapY_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsGapY_Title", resourceCulture);
            }
        }

        public static string MarginsSettingsGroove_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsGroove_Title", resourceCulture);
            }
        }

        public static string MarginsSettingsImageShift {
            get {
                return ResourceManager.GetString("MarginsSettingsImageShift", resourceCulture);
            }
        }
        
        public static string MarginsSettingsImageShift_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsImageShift_Title", resourceCulture);
            }
        }
        
        public static string MarginsSettingsSpine_Title {
            get {
                return ResourceManager.GetString("MarginsSettingsSpine_Title", resourceCulture);
            }
        }

        public static string mark_Compensation_Title {
            get {
                return ResourceManager.GetString("mark_Compensation_Title", resourceCulture);
            }
        }

        public static string mark_Sensor_A_Tower_Title {
            get {
                return ResourceManager.GetString("mark_Sensor_A_Tower_Title", resourceCulture);
            }
        }

        public static string Mark_Sensor_Adjust {
            get {
                return ResourceManager.GetString("Mark_Sensor_Adjust", resourceCulture);
            }
        }

        public static string mark_Sensor_B_Tower_Title {
            get {
                return ResourceManager.GetString("mark_Sensor_B_Tower_Title", resourceCulture);
            }
        }

        public static string Mark_UserMark_Title {
            get {
                return ResourceManager.GetString("Mark_UserMark_Title", resourceCulture);
            }
        }

        public static string Mark_UserMarkAddMark_Title {
            get {
                return ResourceManager.GetString("Mark_UserMarkAddMark_Title", resourceCulture);
            }
        }

        public static string Mark_UserMarkFile_Title {
            get {
                return ResourceManager.GetString("Mark_UserMarkFile_Title", resourceCulture);
            }
        }

        public static string Mark_UserMarkPositionX_Title {
            get {
                return ResourceManager.GetString("Mark_UserMarkPositionX_Title", resourceCulture);
            }
        }

        public static string Mark_UserMarkPositionY_Title {
            get {
                return ResourceManager.GetString("Mark_UserMarkPositionY_Title", resourceCulture);
            }
        }

        public static string Mark_UserMarkSelectFile_Title {
            get {
                return ResourceManager.GetString("Mark_UserMarkSelectFile_Title", resourceCulture);
            }
        }

        public static string MaximumSheetsperSubset_Title {
            get {
                return ResourceManager.GetString("MaximumSheetsperSubset_Title", resourceCulture);
            }
        }

        public static string Mechacom_Address_lbl {
            get {
                return ResourceManager.GetString("Mechacom_Address_lbl", resourceCulture);
            }
        }
        
        public static string MechaCom_BackupData {
            get {
                return ResourceManager.GetString("MechaCom_BackupData", resourceCulture);
            }
        }
        
        public static string MechaCom_ControlInfo {
            get {
                return ResourceManager.GetString("MechaCom_ControlInfo", resourceCulture);
            }
        }

        public static string Mechacom_Data_lbl {
            get {
                return ResourceManager.GetString("Mechacom_Data_lbl", resourceCulture);
            }
        }
        
        public static string MechaCom_ManagedCounter {
            get {
                return ResourceManager.GetString("MechaCom_ManagedCounter", resourceCulture);
            }
        }

        public static string Mechacom_PrinterInfo_lbl {
            get {
                return ResourceManager.GetString("Mechacom_PrinterInfo_lbl", resourceCulture);
            }
        }
        
        public static string Mechacom_Setting_lbl {
            get {
                return ResourceManager.GetString("Mechacom_Setting_lbl", resourceCulture);
            }
        }
        
        public static string Mechacom_TestExit_btn {
            get {
                return ResourceManager.GetString("Mechacom_TestExit_btn", resourceCulture);
            }
        }

        public static string Mechacom_TestItems_lbl {
            get {
                return ResourceManager.GetString("Mechacom_TestItems_lbl", resourceCulture);
            }
        }
        
        public static string Mechacom_TestParam_lbl {
            get {
                return ResourceManager.GetString("Mechacom_TestParam_lbl", resourceCulture);
            }
        }

        public static string Mechacom_TestStart_btn {
            get {
                return ResourceManager.GetString("Mechacom_TestStart_btn", resourceCulture);
            }
        }

        public static string Mechacom_UnitTest_lbl {
            get {
                return ResourceManager.GetString("Mechacom_UnitTest_lbl", resourceCulture);
            }
        }
        
        public static string MechaComFirm {
            get {
                return ResourceManager.GetString("MechaComFirm", resourceCulture);
            }
        }

        public static string MechaComInfo {
            get {
                return ResourceManager.GetString("MechaComInfo", resourceCulture);
            }
        }

        public static string MechaComInfo_Backup {
            get {
                return ResourceManager.GetString("MechaComInfo_Backup", resourceCulture);
            }
        }

        public static string MechaComInfo_Restore {
            get {
                return ResourceManager.GetString("MechaComInfo_Restore", resourceCulture);
            }
        }

        public static string MechaComInfo_Save {
            get {
                return ResourceManager.GetString("MechaComInfo_Save", resourceCulture);
            }
        }

        public static string MechaComInfo_Show {
            get {
                return ResourceManager.GetString("MechaComInfo_Show", resourceCulture);
            }
        }
        
        public static string MenuTouchDialog_Title {
            get {
                return ResourceManager.GetString("MenuTouchDialog_Title", resourceCulture);
            }
        }
        
        public static string Mode_Exit_btn {
            get {
                return ResourceManager.GetString("Mode_Exit_btn", resourceCulture);
            }
        }
        
        public static string Mode_Start_btn {
            get {
                return ResourceManager.GetString("Mode_Start_btn", resourceCulture);
            }
        }
        
        public static string monitor_btn_name {
            get {
                return ResourceManager.GetString("monitor_btn_name", resourceCulture);
            }
        }
        
        public static string motor_Load_Rate_btn {
            get {
                return ResourceManager.GetString("motor_Load_Rate_btn", resourceCulture);
            }
        }
        
        public static string move_To_GS_Side_btn {
            get {
                return ResourceManager.GetString("move_To_GS_Side_btn", resourceCulture);
            }
        }
        
        public static string move_To_OS_Side_btn {
            get {
                return ResourceManager.GetString("move_To_OS_Side_btn", resourceCulture);
            }
        }
        
        public static string msgLog_Back {
            get {
                return ResourceManager.GetString("msgLog_Back", resourceCulture);
            }
        }

        public static string msglog_button {
            get {
                return ResourceManager.GetString("msglog_button", resourceCulture);
            }
        }

        public static string msglog_file_filter_all {
            get {
                return ResourceManager.GetString("msglog_file_filter_all", resourceCulture);
            }
        }
        
        public static string msgLog_file_filter01 {
            get {
                return ResourceManager.GetString("msgLog_file_filter01", resourceCulture);
            }
        }
        
        public static string msgLog_filter_btn {
            get {
                return ResourceManager.GetString("msgLog_filter_btn", resourceCulture);
            }
        }
        
        public static string msgLog_filterChar_cb {
            get {
                return ResourceManager.GetString("msgLog_filterChar_cb", resourceCulture);
            }
        }

        public static string msgLog_filtered_lbl {
            get {
                return ResourceManager.GetString("msgLog_filtered_lbl", resourceCulture);
            }
        }
        
        public static string msgLog_filterId_cb {
            get {
                return ResourceManager.GetString("msgLog_filterId_cb", resourceCulture);
            }
        }
        
        public static string msgLog_filterTask_cb {
            get {
                return ResourceManager.GetString("msgLog_filterTask_cb", resourceCulture);
            }
        }
        
        public static string msgLog_filterTime_cb {
            get {
                return ResourceManager.GetString("msgLog_filterTime_cb", resourceCulture);
            }
        }
        
        public static string msgLog_groupeBox_title {
            get {
                return ResourceManager.GetString("msgLog_groupeBox_title", resourceCulture);
            }
        }
        
        public static string msgLog_jobId {
            get {
                return ResourceManager.GetString("msgLog_jobId", resourceCulture);
            }
        }

        public static string msgLog_jobId_bracket {
            get {
                return ResourceManager.GetString("msgLog_jobId_bracket", resourceCulture);
            }
        }

        public static string msgLog_jobIdScope_lbl {
            get {
                return ResourceManager.GetString("msgLog_jobIdScope_lbl", resourceCulture);
            }
        }
        
        public static string msgLog_msgLogExportView_title {
            get {
                return ResourceManager.GetString("msgLog_msgLogExportView_title", resourceCulture);
            }
        }
        
        public static string msgLog_msgLogExportViewAll_title {
            get {
                return ResourceManager.GetString("msgLog_msgLogExportViewAll_title", resourceCulture);
            }
        }
        
        public static string msgLog_msgLogLoadView_title {
            get {
                return ResourceManager.GetString("msgLog_msgLogLoadView_title", resourceCulture);
            }
        }
        
        public static string msgLog_Next {
            get {
                return ResourceManager.GetString("msgLog_Next", resourceCulture);
            }
        }

        public static string msgLog_save_btn {
            get {
                return ResourceManager.GetString("msgLog_save_btn", resourceCulture);
            }
        }
        
        public static string msgLog_saveAll_btn {
            get {
                return ResourceManager.GetString("msgLog_saveAll_btn", resourceCulture);
            }
        }
        
        public static string msgLog_Search {
            get {
                return ResourceManager.GetString("msgLog_Search", resourceCulture);
            }
        }
        
        public static string msglog_SystemSetting_title {
            get {
                return ResourceManager.GetString("msglog_SystemSetting_title", resourceCulture);
            }
        }
        
        public static string msgLog_taskSearch_watermark {
            get {
                return ResourceManager.GetString("msgLog_taskSearch_watermark", resourceCulture);
            }
        }
        
        public static string msglog_VersionNumber_lbl {
            get {
                return ResourceManager.GetString("msglog_VersionNumber_lbl", resourceCulture);
            }
        }
        
        public static string msgLogViewer_Title {
            get {
                return ResourceManager.GetString("msgLogViewer_Title", resourceCulture);
            }
        }
        
        public static string naviBar_logonState_lbl {
            get {
                return ResourceManager.GetString("naviBar_logonState_lbl", resourceCulture);
            }
        }

        public static string next_F_btn {
            get {
                return ResourceManager.GetString("next_F_btn", resourceCulture);
            }
        }

        public static string Normalizer_Resource_Copy_title {
            get {
                return ResourceManager.GetString("Normalizer_Resource_Copy_title", resourceCulture);
            }
        }
        
        public static string Normalizer_Resource_Edit_title {
            get {
                return ResourceManager.GetString("Normalizer_Resource_Edit_title", resourceCulture);
            }
        }
        
        public static string Normalizer_Resource_New_title {
            get {
                return ResourceManager.GetString("Normalizer_Resource_New_title", resourceCulture);
            }
        }

        public static string Normalizer_ResourceSet_Copy_title {
            get {
                return ResourceManager.GetString("Normalizer_ResourceSet_Copy_title", resourceCulture);
            }
        }
        
        public static string Normalizer_ResourceSet_Edit_title {
            get {
                return ResourceManager.GetString("Normalizer_ResourceSet_Edit_title", resourceCulture);
            }
        }
        
        public static string Normalizer_ResourceSet_New_title {
            get {
                return ResourceManager.GetString("Normalizer_ResourceSet_New_title", resourceCulture);
            }
        }

        public static string normalizerSetting_title {
            get {
                return ResourceManager.GetString("normalizerSetting_title", resourceCulture);
            }
        }

        public static string not_btn {
            get {
                return ResourceManager.GetString("not_btn", resourceCulture);
            }
        }

        public static string not_Head_Adjust_btn {
            get {
                return ResourceManager.GetString("not_Head_Adjust_btn", resourceCulture);
            }
        }

        public static string not_Use_btn {
            get {
                return ResourceManager.GetString("not_Use_btn", resourceCulture);
            }
        }
        
        public static string Note_Resource_Copy_title {
            get {
                return ResourceManager.GetString("Note_Resource_Copy_title", resourceCulture);
            }
        }
        
        public static string Note_Resource_Edit_title {
            get {
                return ResourceManager.GetString("Note_Resource_Edit_title", resourceCulture);
            }
        }
        
        public static string Note_Resource_Export_title {
            get {
                return ResourceManager.GetString("Note_Resource_Export_title", resourceCulture);
            }
        }
        
        public static string Note_Resource_Import_FileSelect {
            get {
                return ResourceManager.GetString("Note_Resource_Import_FileSelect", resourceCulture);
            }
        }
        
        public static string Note_Resource_Import_title {
            get {
                return ResourceManager.GetString("Note_Resource_Import_title", resourceCulture);
            }
        }
        
        public static string Note_Resource_New_title {
            get {
                return ResourceManager.GetString("Note_Resource_New_title", resourceCulture);
            }
        }
        
        public static string Note_Resource_Reference_title {
            get {
                return ResourceManager.GetString("Note_Resource_Reference_title", resourceCulture);
            }
        }
        
        public static string Note_ResourceSet_Copy_title {
            get {
                return ResourceManager.GetString("Note_ResourceSet_Copy_title", resourceCulture);
            }
        }
        
        public static string Note_ResourceSet_Edit_title {
            get {
                return ResourceManager.GetString("Note_ResourceSet_Edit_title", resourceCulture);
            }
        }
        
        public static string Note_ResourceSet_New_title {
            get {
                return ResourceManager.GetString("Note_ResourceSet_New_title", resourceCulture);
            }
        }
        
        public static string Note_Setting_title {
            get {
                return ResourceManager.GetString("Note_Setting_title", resourceCulture);
            }
        }
        
        public static string NotifyJobErrorView_JobID_lbl {
            get {
                return ResourceManager.GetString("NotifyJobErrorView_JobID_lbl", resourceCulture);
            }
        }
        
        public static string NotifyJobErrorView_JobName_lbl {
            get {
                return ResourceManager.GetString("NotifyJobErrorView_JobName_lbl", resourceCulture);
            }
        }
        
        public static string NotifyJobErrorView_PrintStop_lbl {
            get {
                return ResourceManager.GetString("NotifyJobErrorView_PrintStop_lbl", resourceCulture);
            }
        }
        
        public static string NotifyJobErrorView_Title_lbl {
            get {
                return ResourceManager.GetString("NotifyJobErrorView_Title_lbl", resourceCulture);
            }
        }
        
        public static string numeric_Input_Title {
            get {
                return ResourceManager.GetString("numeric_Input_Title", resourceCulture);
            }
        }
        
        public static string off_btn {
            get {
                return ResourceManager.GetString("off_btn", resourceCulture);
            }
        }
        
        public static string on_btn {
            get {
                return ResourceManager.GetString("on_btn", resourceCulture);
            }
        }
        
        public static string Open_Title {
            get {
                return ResourceManager.GetString("Open_Title", resourceCulture);
            }
        }
        
        public static string operationList_search_watermark {
            get {
                return ResourceManager.GetString("operationList_search_watermark", resourceCulture);
            }
        }
        
        public static string opTemplate_jobOption_lbl {
            get {
                return ResourceManager.GetString("opTemplate_jobOption_lbl", resourceCulture);
            }
        }
        
        public static string opTemplate_jobOption_ref_lbl {
            get {
                return ResourceManager.GetString("opTemplate_jobOption_ref_lbl", resourceCulture);
            }
        }

        public static string opTemplate_name_lbl {
            get {
                return ResourceManager.GetString("opTemplate_name_lbl", resourceCulture);
            }
        }
        
        public static string opTemplate_printers_lbl {
            get {
                return ResourceManager.GetString("opTemplate_printers_lbl", resourceCulture);
            }
        }
        
        public static string opTemplate_prop_title {
            get {
                return ResourceManager.GetString("opTemplate_prop_title", resourceCulture);
            }
        }
        
        public static string origin_Return_Operation {
            get {
                return ResourceManager.GetString("origin_Return_Operation", resourceCulture);
            }
        }
        
        public static string origin_Return_Operation_Close_btn {
            get {
                return ResourceManager.GetString("origin_Return_Operation_Close_btn", resourceCulture);
            }
        }
        
        public static string origin_Return_Operation_Run_btn {
            get {
                return ResourceManager.GetString("origin_Return_Operation_Run_btn", resourceCulture);
            }
        }
        
        public static string oscillator_btn {
            get {
                return ResourceManager.GetString("oscillator_btn", resourceCulture);
            }
        }
        
        public static string ossCredits_software_list_lbl {
            get {
                return ResourceManager.GetString("ossCredits_software_list_lbl", resourceCulture);
            }
        }

        public static string ossCredits_title {
            get {
                return ResourceManager.GetString("ossCredits_title", resourceCulture);
            }
        }
        
        public static string otherList_tooltip {
            get {
                return ResourceManager.GetString("otherList_tooltip", resourceCulture);
            }
        }
        
        public static string OtherSettings_LayoutAdjustOffsetBack_Title {
            get {
                return ResourceManager.GetString("OtherSettings_LayoutAdjustOffsetBack_Title", resourceCulture);
            }
        }
        
        public static string OtherSettings_LayoutAdjustOffsetFront_Title {
            get {
                return ResourceManager.GetString("OtherSettings_LayoutAdjustOffsetFront_Title", resourceCulture);
            }
        }
        
        public static string OtherSettings_LayoutOrientation_Title {
            get {
                return ResourceManager.GetString("OtherSettings_LayoutOrientation_Title", resourceCulture);
            }
        }
        
        public static string outPut_Change_Speed_Title {
            get {
                return ResourceManager.GetString("outPut_Change_Speed_Title", resourceCulture);
            }
        }
        
        public static string output_Change_title {
            get {
                return ResourceManager.GetString("output_Change_title", resourceCulture);
            }
        }
        
        public static string output_title {
            get {
                return ResourceManager.GetString("output_title", resourceCulture);
            }
        }
        
        public static string output_Toner_DoControl_lbl {
            get {
                return ResourceManager.GetString("output_Toner_DoControl_lbl", resourceCulture);
            }
        }
        
        public static string output_Toner_DoRegulate_lbl {
            get {
                return ResourceManager.GetString("output_Toner_DoRegulate_lbl", resourceCulture);
            }
        }
        
        public static string outputGamutViewer_NoSpot_title {
            get {
                return ResourceManager.GetString("outputGamutViewer_NoSpot_title", resourceCulture);
            }
        }

        public static string outputGamutViewer_title {
            get {
                return ResourceManager.GetString("outputGamutViewer_title", resourceCulture);
            }
        }
        
        public static string OutputPaperSize_Title {
            get {
                return ResourceManager.GetString("OutputPaperSize_Title", resourceCulture);
            }
        }
        
        public static string OutputPaperSizeCustomSize_Title {
            get {
                return ResourceManager.GetString("OutputPaperSizeCustomSize_Title", resourceCulture);
            }
        }
        
        public static string OutputPaperSizeLength_Title {
            get {
                return ResourceManager.GetString("OutputPaperSizeLength_Title", resourceCulture);
            }
        }
        
        public static string OutputPaperSizePaperSize_Title {
            get {
                return ResourceManager.GetString("OutputPaperSizePaperSize_Title", resourceCulture);
            }
        }

        public static string OutputPaperSizePaperSizeOptions_SRA3 {
            get {
                return ResourceManager.GetString("OutputPaperSizePaperSizeOptions_SRA3", resourceCulture);
            }
        }

        public static string OutputPaperSizeWidth_Title {
            get {
                return ResourceManager.GetString("OutputPaperSizeWidth_Title", resourceCulture);
            }
        }
        
        public static string outputProf_creation_fileSelect_all {
            get {
                return ResourceManager.GetString("outputProf_creation_fileSelect_all", resourceCulture);
            }
        }
        
        public static string outputProf_creation_fileSelect_mes {
            get {
                return ResourceManager.GetString("outputProf_creation_fileSelect_mes", resourceCulture);
            }
        }
    }
}
