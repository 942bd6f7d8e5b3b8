namespace TalviTec.PPSP.Foundation.Resources.Messages {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ApplicationStrings {
        
        /// <summary>
        ///   Gets the title of a window showing the RIP progress.
        /// </summary>
        public static string Rip_Progress_Title {
            get {
                return ResourceManager.GetString("Rip_Progress_Title", resourceCulture);
            }
        }

        /// <summary>
        ///   Gets the Status Message displayed after RIP completion
        /// </summary>
        public static string RipStatus_Finished {
            get {
                return ResourceManager.GetString("RipStatus_Finished", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the Status Message while RIP is just getting started
        /// </summary>
        public static string RipStatus_PreRipping {
            get {
                return ResourceManager.GetString("RipStatus_PreRipping", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the Status Message displayed during RIP progress
        /// </summary>
        public static string RipStatus_Progress {
            get {
                return ResourceManager.GetString("RipStatus_Progress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the Rise view title.
        /// </summary>
        public static string rise_Title {
            get {
                return ResourceManager.GetString("rise_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the magnification label of the reverse impositiosn view.
        /// </summary>
        public static string riv_magnification_lbl {
            get {
                return ResourceManager.GetString("riv_magnification_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the RIP progress text displayed in the title of the RIP progress window.
        /// </summary>
        public static string Riv_Progress_Text {
            get {
                return ResourceManager.GetString("Riv_Progress_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the RIP progress text displayed in the title of the RIP progress window.
        /// </summary>
        public static string Riv_Progress_Title {
            get {
                return ResourceManager.GetString("Riv_Progress_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the Title of the Saddle Stitch Left Bind Template Preview.
        /// </summary>
        public static string SaddleStitchLeftBind_Template_Title {
            get {
                return ResourceManager.GetString("SaddleStitchLeftBind_Template_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the title of the save desitination view.
        /// </summary>
        public static string saveDesitination_title {
            get {
                return ResourceManager.GetString("saveDesitination_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the address label of the save desitination view.
        /// </summary>
        public static string saveDesitinationView_address_label {
            get {
                return ResourceManager.GetString("saveDesitinationView_address_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the type label of the save destination view.
        /// </summary>
        public static string saveDesitinationView_type_label {
            get {
                return ResourceManager.GetString("saveDesitinationView_type_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the saveDestination combo box item.
        /// </summary>
        public static string saveDestination_comboBoxItem {
            get {
                return ResourceManager.GetString("saveDestination_comboBoxItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets FTP text.
        /// </summary>
        public static string saveDestination_type_ftp {
            get {
                return ResourceManager.GetString("saveDestination_type_ftp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets Windows text.
        /// </summary>
        public static string saveDestination_type_win {
            get {
                return ResourceManager.GetString("saveDestination_type_win", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the edit title of the save desitination FTP view.
        /// </summary>
        public static string saveDestinationFtp_edit_title {
            get {
                return ResourceManager.GetString("saveDestinationFtp_edit_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the title of the save desitination FTP view.
        /// </summary>
        public static string saveDestinationFtp_title {
            get {
                return ResourceManager.GetString("saveDestinationFtp_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the save destination label of the save desitination FTP view.
        /// </summary>
        public static string saveDestinationFtpView_destination_label {
            get {
                return ResourceManager.GetString("saveDestinationFtpView_destination_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the folder label of the save desitination FTP view.
        /// </summary>
        public static string saveDestinationFtpView_folder_label {
            get {
                return ResourceManager.GetString("saveDestinationFtpView_folder_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the file transfer mode button content of the save desitination FTP view.
        /// </summary>
        public static string saveDestinationFtpView_usePASV_label {
            get {
                return ResourceManager.GetString("saveDestinationFtpView_usePASV_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the add destination button content of the save desitination view.
        /// </summary>
        public static string saveDestinationView_addFtp_btn {
            get {
                return ResourceManager.GetString("saveDestinationView_addFtp_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the add vipp destination button content of the save desitination view.
        /// </summary>
        public static string SaveDestinationView_addVipp_btn {
            get {
                return ResourceManager.GetString("SaveDestinationView_addVipp_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the add destination button content of the save desitination view.
        /// </summary>
        public static string saveDestinationView_addWindows_btn {
            get {
                return ResourceManager.GetString("saveDestinationView_addWindows_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the delete destination button content of the save desitination view.
        /// </summary>
        public static string SaveDestinationView_deleteVipp_btn {
            get {
                return ResourceManager.GetString("SaveDestinationView_deleteVipp_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the destination list label of the save desitination view.
        /// </summary>
        public static string SaveDestinationView_destinationList_label {
            get {
                return ResourceManager.GetString("SaveDestinationView_destinationList_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the vipp remote host list label of the save desitination view.
        /// </summary>
        public static string SaveDestinationView_vippRemoteHostList_lbl {
            get {
                return ResourceManager.GetString("SaveDestinationView_vippRemoteHostList_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the edit title of the save desitination Windows view.
        /// </summary>
        public static string saveDestinationWindows_edit_title {
            get {
                return ResourceManager.GetString("saveDestinationWindows_edit_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the title of the save desitination Windows view.
        /// </summary>
        public static string saveDestinationWindows_title {
            get {
                return ResourceManager.GetString("saveDestinationWindows_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the save destination label of the save desitination Windows view.
        /// </summary>
        public static string saveDestinationWindowsView_destination_label {
            get {
                return ResourceManager.GetString("saveDestinationWindowsView_destination_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the domain label of the save desitination Windows view.
        /// </summary>
        public static string saveDestinationWindowsView_domain_label {
            get {
                return ResourceManager.GetString("saveDestinationWindowsView_domain_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the folder label of the save desitination Windows view.
        /// </summary>
        public static string saveDestinationWindowsView_folder_label {
            get {
                return ResourceManager.GetString("saveDestinationWindowsView_folder_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the host label of the save desitination Windows view.
        /// </summary>
        public static string saveDestinationWindowsView_host_label {
            get {
                return ResourceManager.GetString("saveDestinationWindowsView_host_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the jdf label of the save desitination Windows view.
        /// </summary>
        public static string saveDestinationWindowsView_jdf_label {
            get {
                return ResourceManager.GetString("saveDestinationWindowsView_jdf_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the jobload label of the save desitination Windows view.
        /// </summary>
        public static string saveDestinationWindowsView_jobload_label {
            get {
                return ResourceManager.GetString("saveDestinationWindowsView_jobload_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of the Folder combo box.
        /// </summary>
        public static string SaveErrorLog_folder_lbl {
            get {
                return ResourceManager.GetString("SaveErrorLog_folder_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the Title of the Save Error Log From Job History view.
        /// </summary>
        public static string SaveErrorLog_fromJobHistory_title {
            get {
                return ResourceManager.GetString("SaveErrorLog_fromJobHistory_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the title of the Save Error Log view.
        /// </summary>
        public static string SaveErrorLog_title {
            get {
                return ResourceManager.GetString("SaveErrorLog_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of the Date Range check box.
        /// </summary>
        public static string SaveErrorLogs_dateRange_check {
            get {
                return ResourceManager.GetString("SaveErrorLogs_dateRange_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of the End Date Range field.
        /// </summary>
        public static string SaveErrorLogs_dateRange_end_lbl {
            get {
                return ResourceManager.GetString("SaveErrorLogs_dateRange_end_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of the Start Date Range field.
        /// </summary>
        public static string SaveErrorLogs_dateRange_start_lbl {
            get {
                return ResourceManager.GetString("SaveErrorLogs_dateRange_start_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the saveJobSearchCondition view title.
        /// </summary>
        public static string saveJobSearchConditionView_title {
            get {
                return ResourceManager.GetString("saveJobSearchConditionView_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the angle label of the screen setting view.
        /// </summary>
        public static string screenSettingView_angle_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_angle_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the angle range of the screen setting view.
        /// </summary>
        public static string screenSettingView_angle_range {
            get {
                return ResourceManager.GetString("screenSettingView_angle_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the c label of the screen setting view.
        /// </summary>
        public static string screenSettingView_c_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_c_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the diamond label of the screen setting view.
        /// </summary>
        public static string screenSettingView_diamond_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_diamond_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the k label of the screen setting view.
        /// </summary>
        public static string screenSettingView_k_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_k_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the lines label of the screen setting view.
        /// </summary>
        public static string screenSettingView_lines_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_lines_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the m label of the screen setting view.
        /// </summary>
        public static string screenSettingView_m_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_m_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the oval label of the screen setting view.
        /// </summary>
        public static string screenSettingView_oval_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_oval_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the per inch label of the screen setting view.
        /// </summary>
        public static string screenSettingView_perInch_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_perInch_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the per inch range of the screen setting view.
        /// </summary>
        public static string screenSettingView_perInch_range {
            get {
                return ResourceManager.GetString("screenSettingView_perInch_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the round label of the screen setting view.
        /// </summary>
        public static string screenSettingView_round_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_round_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the shape label of the screen setting view.
        /// </summary>
        public static string screenSettingView_shape_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_shape_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the title label of the screen setting view.
        /// </summary>
        public static string screenSettingView_title_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_title_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the y label of the screen setting view.
        /// </summary>
        public static string screenSettingView_y_lbl {
            get {
                return ResourceManager.GetString("screenSettingView_y_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of the attach File check box.
        /// </summary>
        public static string sendJob_attachFile_lbl {
            get {
                return ResourceManager.GetString("sendJob_attachFile_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of the delete check box.
        /// </summary>
        public static string sendJob_delete_chk {
            get {
                return ResourceManager.GetString("sendJob_delete_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of the Disposition Notification check box.
        /// </summary>
        public static string sendJob_dispositionNotification_chk {
            get {
                return ResourceManager.GetString("sendJob_dispositionNotification_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of the Specify Send Time check box.
        /// </summary>
        public static string sendJob_specifySendTime_chk {
            get {
                return ResourceManager.GetString("sendJob_specifySendTime_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the title label of the send mail view.
        /// </summary>
        public static string sendJob_title {
            get {
                return ResourceManager.GetString("sendJob_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the delete button label of the send mail view.
        /// </summary>
        public static string sendMailView_delete_btn {
            get {
                return ResourceManager.GetString("sendMailView_delete_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the items label of the send mail view.
        /// </summary>
        public static string SendMailView_items_lbl {
            get {
                return ResourceManager.GetString("SendMailView_items_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the SendNow button label of the send mail view.
        /// </summary>
        public static string sendMailView_sendNow_btn {
            get {
                return ResourceManager.GetString("sendMailView_sendNow_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the split label of the send mail view.
        /// </summary>
        public static string sendMailView_spilit_lbl {
            get {
                return ResourceManager.GetString("sendMailView_spilit_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the split range label of the send mail view.
        /// </summary>
        public static string sendMailView_split_range_lbl {
            get {
                return ResourceManager.GetString("sendMailView_split_range_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the tittle of jobmail view.
        /// </summary>
        public static string SendMailView_title {
            get {
                return ResourceManager.GetString("SendMailView_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the title label of the send mail view.
        /// </summary>
        public static string sendMailView_title_lbl {
            get {
                return ResourceManager.GetString("sendMailView_title_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the transfer jobs label of the send mail view.
        /// </summary>
        public static string sendMailView_trans_jobs_lbl {
            get {
                return ResourceManager.GetString("sendMailView_trans_jobs_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the transfer jobs range label of the send mail view.
        /// </summary>
        public static string sendMailView_trans_jobs_range_lbl {
            get {
                return ResourceManager.GetString("sendMailView_trans_jobs_range_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the transfer label of the send mail view.
        /// </summary>
        public static string sendMailView_trans_lbl {
            get {
                return ResourceManager.GetString("sendMailView_trans_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the transfer range label of the send mail view.
        /// </summary>
        public static string sendMailView_trans_range_lbl {
            get {
                return ResourceManager.GetString("sendMailView_trans_range_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the transfer request label of the send mail view.
        /// </summary>
        public static string sendMailView_trans_request_lbl {
            get {
                return ResourceManager.GetString("sendMailView_trans_request_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the Sensor Adjust title.
        /// </summary>
        public static string Sensor_Adjust {
            get {
                return ResourceManager.GetString("Sensor_Adjust", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the title of the Separator View.
        /// </summary>
        public static string separator_Title {
            get {
                return ResourceManager.GetString("separator_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the client label of the server communication view.
        /// </summary>
        public static string serverCommunicationView_client_label {
            get {
                return ResourceManager.GetString("serverCommunicationView_client_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the client range label of the server communication view.
        /// </summary>
        public static string serverCommunicationView_client_range_label {
            get {
                return ResourceManager.GetString("serverCommunicationView_client_range_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the permit address of the server communication view.
        /// </summary>
        public static string serverCommunicationView_permitAddress_label {
            get {
                return ResourceManager.GetString("serverCommunicationView_permitAddress_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the permit connection of the server communication view.
        /// </summary>
        public static string serverCommunicationView_permitConnection_label {
            get {
                return ResourceManager.GetString("serverCommunicationView_permitConnection_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the port label of the server communication view.
        /// </summary>
        public static string serverCommunicationView_port_label {
            get {
                return ResourceManager.GetString("serverCommunicationView_port_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the port range label of the server communication view.
        /// </summary>
        public static string serverCommunicationView_port_range_label {
            get {
                return ResourceManager.GetString("serverCommunicationView_port_range_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the restrict check of the server communication view.
        /// </summary>
        public static string serverCommunicationView_restrict_check {
            get {
                return ResourceManager.GetString("serverCommunicationView_restrict_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the timeout label of the server communication view.
        /// </summary>
        public static string serverCommunicationView_timeout_label {
            get {
                return ResourceManager.GetString("serverCommunicationView_timeout_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the timeout range label of the server communication view.
        /// </summary>
        public static string serverCommunicationView_timeout_range_label {
            get {
                return ResourceManager.GetString("serverCommunicationView_timeout_range_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the title label of the server communication view.
        /// </summary>
        public static string serverCommunicationView_title_label {
            get {
                return ResourceManager.GetString("serverCommunicationView_title_label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the title of collect button message.
        /// </summary>
        public static string serverlog_collect_title {
            get {
                return ResourceManager.GetString("serverlog_collect_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the title of the server selection view that adding a server.
        /// </summary>
        public static string serverSelection_addServer_title {
            get {
                return ResourceManager.GetString("serverSelection_addServer_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the title of the server selection view that editing a server.
        /// </summary>
        public static string serverSelection_editServer_title {
            get {
                return ResourceManager.GetString("serverSelection_editServer_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the heading label of the server selection view that editing a server.
        /// </summary>
        public static string serverSelection_heading_lbl {
            get {
                return ResourceManager.GetString("serverSelection_heading_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the title of the server selection view.
        /// </summary>
        public static string serverSelection_title {
            get {
                return ResourceManager.GetString("serverSelection_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the unknown label of the server selection view that editing a server.
        /// </summary>
        public static string serverSelection_unknown_lbl {
            get {
                return ResourceManager.GetString("serverSelection_unknown_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the Set Button Title.
        /// </summary>
        public static string set_btn {
            get {
                return ResourceManager.GetString("set_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the Change Title.
        /// </summary>
        public static string set_Change_Title {
            get {
                return ResourceManager.GetString("set_Change_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the Time Title.
        /// </summary>
        public static string set_Time_Title {
            get {
                return ResourceManager.GetString("set_Time_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the the value of correction.
        /// </summary>
        public static string setCorrectionvalue_K_C {
            get {
                return ResourceManager.GetString("setCorrectionvalue_K_C", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the setting view&apos;s content.
        /// </summary>
        public static string setting_content {
            get {
                return ResourceManager.GetString("setting_content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of the allow check box.
        /// </summary>
        public static string shareFolderSettingsView_allow_chk {
            get {
                return ResourceManager.GetString("shareFolderSettingsView_allow_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the check of the other check box.
        /// </summary>
        public static string shareFolderSettingsView_another_chk {
            get {
                return ResourceManager.GetString("shareFolderSettingsView_another_chk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of the name text box.
        /// </summary>
        public static string shareFolderSettingsView_name_lbl {
            get {
                return ResourceManager.GetString("shareFolderSettingsView_name_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of the path text box.
        /// </summary>
        public static string shareFolderSettingsView_path_lbl {
            get {
                return ResourceManager.GetString("shareFolderSettingsView_path_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the select button&apos;s content.
        /// </summary>
        public static string shareFolderSettingsView_select_btn {
            get {
                return ResourceManager.GetString("shareFolderSettingsView_select_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the title of the share folder settings view.
        /// </summary>
        public static string shareFolderSettingsView_title_lbl {
            get {
                return ResourceManager.GetString("shareFolderSettingsView_title_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the Sharp Title.
        /// </summary>
        public static string sharp1_Title {
            get {
                return ResourceManager.GetString("sharp1_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the Sharp2 Title.
        /// </summary>
        public static string sharp2_Title {
            get {
                return ResourceManager.GetString("sharp2_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the Sharp3 Title.
        /// </summary>
        public static string sharp3_Title {
            get {
                return ResourceManager.GetString("sharp3_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the Sharp4 Title.
        /// </summary>
        public static string sharp4_Title {
            get {
                return ResourceManager.GetString("sharp4_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the set default button of shortcut setting view.
        /// </summary>
        public static string shortcut_SetDefault_btn {
            get {
                return ResourceManager.GetString("shortcut_SetDefault_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the use small button check box of shortcut setting view.
        /// </summary>
        public static string shortcut_UseSmallBtn {
            get {
                return ResourceManager.GetString("shortcut_UseSmallBtn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the Box Text.
        /// </summary>
        public static string shortcutBar_Box_text {
            get {
                return ResourceManager.GetString("shortcutBar_Box_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the color adjust&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_colorAdjust_text {
            get {
                return ResourceManager.GetString("shortcutBar_colorAdjust_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the color calib&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_colorCalib_text {
            get {
                return ResourceManager.GetString("shortcutBar_colorCalib_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the color calib scan&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_colorCalibScan_text {
            get {
                return ResourceManager.GetString("shortcutBar_colorCalibScan_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the color calib scanner&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_colorCalibScanner_text {
            get {
                return ResourceManager.GetString("shortcutBar_colorCalibScanner_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the color calib target&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_colorCalibTarget_text {
            get {
                return ResourceManager.GetString("shortcutBar_colorCalibTarget_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the color cms&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_colorCms_text {
            get {
                return ResourceManager.GetString("shortcutBar_colorCms_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the color replace&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_ColorReplace_text {
            get {
                return ResourceManager.GetString("shortcutBar_ColorReplace_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the color replace quality&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_ColorReplaceQuality_text {
            get {
                return ResourceManager.GetString("shortcutBar_ColorReplaceQuality_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the color resouce&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_ColorResource_text {
            get {
                return ResourceManager.GetString("shortcutBar_ColorResource_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the color spot&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_colorSpot_text {
            get {
                return ResourceManager.GetString("shortcutBar_colorSpot_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the console&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_console_text {
            get {
                return ResourceManager.GetString("shortcutBar_console_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the customize button of the shortcut bar.
        /// </summary>
        public static string shortcutBar_customize_btn {
            get {
                return ResourceManager.GetString("shortcutBar_customize_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the customize window&apos;s title of the shortcut bar.
        /// </summary>
        public static string shortcutBar_customize_title {
            get {
                return ResourceManager.GetString("shortcutBar_customize_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the DensityAdjust&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_DensityAdjust_text {
            get {
                return ResourceManager.GetString("shortcutBar_DensityAdjust_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the edit button&apos;s string of the shortcut bar.
        /// </summary>
        public static string shortcutBar_Edit_text {
            get {
                return ResourceManager.GetString("shortcutBar_Edit_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the edit button&apos;s close string of the shortcut bar.
        /// </summary>
        public static string shortcutBar_Edit_text_Close {
            get {
                return ResourceManager.GetString("shortcutBar_Edit_text_Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the expander&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_Expander_text {
            get {
                return ResourceManager.GetString("shortcutBar_Expander_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the gateway&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_gateway_text {
            get {
                return ResourceManager.GetString("shortcutBar_gateway_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the icon visible&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_iconVisible_text {
            get {
                return ResourceManager.GetString("shortcutBar_iconVisible_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the jobAuth&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_jobAuth_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobAuth_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the jobBackground&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_jobBackground_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobBackground_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the jobForm&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_JobForm_text {
            get {
                return ResourceManager.GetString("shortcutBar_JobForm_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the jobHistory&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_jobHistory_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobHistory_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the jobImposition&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_jobImposition_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobImposition_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the jobLCDS&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_jobLCDS_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobLCDS_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the jobLoad&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_jobLoad_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobLoad_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the jobManagement&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_jobManagement_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobManagement_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the jobMemo&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_jobMemo_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobMemo_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the jobPagination&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_JobPagination_text {
            get {
                return ResourceManager.GetString("shortcutBar_JobPagination_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the jobResource&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_JobResource_text {
            get {
                return ResourceManager.GetString("shortcutBar_JobResource_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the jobResourceColorPatch&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_JobResourceColorPatch_text {
            get {
                return ResourceManager.GetString("shortcutBar_JobResourceColorPatch_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the jobResourceCustomNote&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_JobResourceCustomNote_text {
            get {
                return ResourceManager.GetString("shortcutBar_JobResourceCustomNote_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the jobResourceNote&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_JobResourceNote_text {
            get {
                return ResourceManager.GetString("shortcutBar_JobResourceNote_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the jobResourceSet&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_jobResourceSet_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobResourceSet_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the jobTrapping&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_jobTrapping_text {
            get {
                return ResourceManager.GetString("shortcutBar_jobTrapping_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the jobUserRegistmark&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_JobUserRegistmark_text {
            get {
                return ResourceManager.GetString("shortcutBar_JobUserRegistmark_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the jobWatermark&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_JobWatermark_text {
            get {
                return ResourceManager.GetString("shortcutBar_JobWatermark_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the logon&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_logon_text {
            get {
                return ResourceManager.GetString("shortcutBar_logon_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the logout&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_logout_text {
            get {
                return ResourceManager.GetString("shortcutBar_logout_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the mailAddress&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_mailAddress_text {
            get {
                return ResourceManager.GetString("shortcutBar_mailAddress_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the mailReceive&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_mailReceive_text {
            get {
                return ResourceManager.GetString("shortcutBar_mailReceive_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the mailSend&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_mailSend_text {
            get {
                return ResourceManager.GetString("shortcutBar_mailSend_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the operation&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_operation_text {
            get {
                return ResourceManager.GetString("shortcutBar_operation_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the printerPaperSize&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_printerPaperSize_text {
            get {
                return ResourceManager.GetString("shortcutBar_printerPaperSize_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the printerResource&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_PrinterResource_text {
            get {
                return ResourceManager.GetString("shortcutBar_PrinterResource_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the printerStock&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_printerStock_text {
            get {
                return ResourceManager.GetString("shortcutBar_printerStock_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the printerTray&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_printerTray_text {
            get {
                return ResourceManager.GetString("shortcutBar_printerTray_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the registMarkPage&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_registMarkPage_text {
            get {
                return ResourceManager.GetString("shortcutBar_registMarkPage_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the resource&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_resource_text {
            get {
                return ResourceManager.GetString("shortcutBar_resource_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the systemFont&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_systemFont_text {
            get {
                return ResourceManager.GetString("shortcutBar_systemFont_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the systemResource&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_SystemResource_text {
            get {
                return ResourceManager.GetString("shortcutBar_SystemResource_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the systemSetting&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_systemSetting_text {
            get {
                return ResourceManager.GetString("shortcutBar_systemSetting_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the template&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_template_text {
            get {
                return ResourceManager.GetString("shortcutBar_template_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the text visible&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_textVisible_text {
            get {
                return ResourceManager.GetString("shortcutBar_textVisible_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the timeline&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_timeline_text {
            get {
                return ResourceManager.GetString("shortcutBar_timeline_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the user adjust&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_UserAdjust_text {
            get {
                return ResourceManager.GetString("shortcutBar_UserAdjust_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the viewport&apos;s text of the shortcut bar.
        /// </summary>
        public static string shortcutBar_vp_text {
            get {
                return ResourceManager.GetString("shortcutBar_vp_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the Version No.
        /// </summary>
        public static string ShowRevision {
            get {
                return ResourceManager.GetString("ShowRevision", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of the restarting server button in the shutdown confirm view.
        /// </summary>
        public static string shutdownConfirm_restarting_server_lbl {
            get {
                return ResourceManager.GetString("shutdownConfirm_restarting_server_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of the restarting service button in the shutdown confirm view.
        /// </summary>
        public static string shutdownConfirm_restarting_service_lbl {
            get {
                return ResourceManager.GetString("shutdownConfirm_restarting_service_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the title of the shutdown confirm view.
        /// </summary>
        public static string shutdownConfirm_title {
            get {
                return ResourceManager.GetString("shutdownConfirm_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of the shutown server button in the shutdown confirm view.
        /// </summary>
        public static string shutdownMsg_shutdown_server_lbl {
            get {
                return ResourceManager.GetString("shutdownMsg_shutdown_server_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the Side Status.
        /// </summary>
        public static string side_Status {
            get {
                return ResourceManager.GetString("side_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the Signal Output Method.
        /// </summary>
        public static string signal_Output_Method {
            get {
                return ResourceManager.GetString("signal_Output_Method", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of simplex button in the job loading button.
        /// </summary>
        public static string simplex_btn {
            get {
                return ResourceManager.GetString("simplex_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the Single OFF Title.
        /// </summary>
        public static string single_OFF {
            get {
                return ResourceManager.GetString("single_OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the Single ON Title.
        /// </summary>
        public static string single_ON {
            get {
                return ResourceManager.GetString("single_ON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of agent port text box in snmp setting view.
        /// </summary>
        public static string SnmpSettingView_AgentPort_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_AgentPort_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of Manager Address text box in snmp setting view.
        /// </summary>
        public static string SnmpSettingView_Manager_Address_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_Manager_Address_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of Manager available check button in Manager setting view.
        /// </summary>
        public static string SnmpSettingView_Manager_Available_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_Manager_Available_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of comment text box in snmp setting view.
        /// </summary>
        public static string SnmpSettingView_Manager_Comment_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_Manager_Comment_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of Manager community text box in snmp setting view.
        /// </summary>
        public static string SnmpSettingView_Manager_Community_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_Manager_Community_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of Manager in snmp setting view.
        /// </summary>
        public static string SnmpSettingView_Manager_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_Manager_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of Manager Port text box in snmp setting view.
        /// </summary>
        public static string SnmpSettingView_Manager_Port_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_Manager_Port_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the message of  Manager port range text message in snmp setting view.
        /// </summary>
        public static string SnmpSettingView_Manager_PortRange_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_Manager_PortRange_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of Mib text box in snmp setting view.
        /// </summary>
        public static string SnmpSettingView_mib_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_mib_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the next button name in the snmp setting view.
        /// </summary>
        public static string SnmpSettingView_next_btn_name {
            get {
                return ResourceManager.GetString("SnmpSettingView_next_btn_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the prev button name in the snmp setting view.
        /// </summary>
        public static string SnmpSettingView_prev_btn_name {
            get {
                return ResourceManager.GetString("SnmpSettingView_prev_btn_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of Rocommunity text box in snmp setting view.
        /// </summary>
        public static string SnmpSettingView_rocommunity_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_rocommunity_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of Server information in snmp setting view.
        /// </summary>
        public static string SnmpSettingView_Server_lb {
            get {
                return ResourceManager.GetString("SnmpSettingView_Server_lb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of start radio button in snmp setting view.
        /// </summary>
        public static string SnmpSettingView_start_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_start_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of stop radio button in snmp setting view.
        /// </summary>
        public static string SnmpSettingView_stop_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_stop_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of SysContact text box in snmp setting view.
        /// </summary>
        public static string SnmpSettingView_sysContact_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_sysContact_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of SysLocation text box in snmp setting view.
        /// </summary>
        public static string SnmpSettingView_sysLocation_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_sysLocation_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the label of SysName text box in snmp setting view.
        /// </summary>
        public static string SnmpSettingView_sysName_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_sysName_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the SNMP setting view title label.
        /// </summary>
        public static string SnmpSettingView_title_lbl {
            get {
                return ResourceManager.GetString("SnmpSettingView_title_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the softKeyboards backspace.
        /// </summary>
        public static string softKeyboard_backspace {
            get {
                return ResourceManager.GetString("softKeyboard_backspace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the softKeyboards clear.
        /// </summary>
        public static string softKeyboard_clear {
            get {
                return ResourceManager.GetString("softKeyboard_clear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the softKeyboards shift.
        /// </summary>
        public static string softKeyboard_shift {
            get {
                return ResourceManager.GetString("softKeyboard_shift", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the softKeyboards space.
        /// </summary>
        public static string softKeyboard_space {
            get {
                return ResourceManager.GetString("softKeyboard_space", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets name of the circulation_desktop.
        /// </summary>
        public static string specialFolderName_desktop {
            get {
                return ResourceManager.GetString("specialFolderName_desktop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets name of the circulation_mydocuments.
        /// </summary>
        public static string specialFolderName_mydocuments {
            get {
                return ResourceManager.GetString("specialFolderName_mydocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets name of the circulation_mypictures.
        /// </summary>
        public static string specialFolderName_mypictures {
            get {
                return ResourceManager.GetString("specialFolderName_mypictures", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the button label of the speed ratio change.
        /// </summary>
        public static string speed_Ratio_Change_btn {
            get {
                return ResourceManager.GetString("speed_Ratio_Change_btn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the clientVersionNumber of the splash.
        /// </summary>
        public static string splash_clientVersionNumber_lbl {
            get {
                return ResourceManager.GetString("splash_clientVersionNumber_lbl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gets the connecting of the splash.
        /// </summary>
        public static string splash_connecting_lbl {
            get {
                return ResourceManager.GetString("splash_connecting_lbl", resourceCulture);
            }
        }
    }
}
