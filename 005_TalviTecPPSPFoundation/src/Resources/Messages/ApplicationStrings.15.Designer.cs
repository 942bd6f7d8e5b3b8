namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string press_SV_btn {
            get {
                return ResourceManager.GetString("press_SV_btn", resourceCulture);
            }
        }
        
        public static string press_SV_Title {
            get {
                return ResourceManager.GetString("press_SV_Title", resourceCulture);
            }
        }
        
        public static string pressure_Unit {
            get {
                return ResourceManager.GetString("pressure_Unit", resourceCulture);
            }
        }
        
        public static string PreviewOrientation_PaperSetting_Landscape {
            get {
                return ResourceManager.GetString("PreviewOrientation_PaperSetting_Landscape", resourceCulture);
            }
        }
        
        public static string PreviewOrientation_PaperSetting_Portrait {
            get {
                return ResourceManager.GetString("PreviewOrientation_PaperSetting_Portrait", resourceCulture);
            }
        }
        
        public static string PreviewOrientation_Title {
            get {
                return ResourceManager.GetString("PreviewOrientation_Title", resourceCulture);
            }
        }
        
        public static string print_btn {
            get {
                return ResourceManager.GetString("print_btn", resourceCulture);
            }
        }
        
        public static string print_Enter_Gumcollo_Title {
            get {
                return ResourceManager.GetString("print_Enter_Gumcollo_Title", resourceCulture);
            }
        }
        
        public static string Print_Exit_btn {
            get {
                return ResourceManager.GetString("Print_Exit_btn", resourceCulture);
            }
        }
        
        public static string print_Exit_Gumcollo_Title {
            get {
                return ResourceManager.GetString("print_Exit_Gumcollo_Title", resourceCulture);
            }
        }
        
        public static string print_Head {
            get {
                return ResourceManager.GetString("print_Head", resourceCulture);
            }
        }
        
        public static string print_Head_1_btn {
            get {
                return ResourceManager.GetString("print_Head_1_btn", resourceCulture);
            }
        }
        
        public static string print_Head_2_btn {
            get {
                return ResourceManager.GetString("print_Head_2_btn", resourceCulture);
            }
        }
        
        public static string print_Head_3_btn {
            get {
                return ResourceManager.GetString("print_Head_3_btn", resourceCulture);
            }
        }
        
        public static string print_Head_4_btn {
            get {
                return ResourceManager.GetString("print_Head_4_btn", resourceCulture);
            }
        }
        
        public static string print_Head_5_btn {
            get {
                return ResourceManager.GetString("print_Head_5_btn", resourceCulture);
            }
        }
        
        public static string Print_Message_lbl {
            get {
                return ResourceManager.GetString("Print_Message_lbl", resourceCulture);
            }
        }
        
        public static string Print_Pattern_lbl {
            get {
                return ResourceManager.GetString("Print_Pattern_lbl", resourceCulture);
            }
        }
        
        public static string print_Press_Title {
            get {
                return ResourceManager.GetString("print_Press_Title", resourceCulture);
            }
        }
        
        public static string print_Pressure_End_btn {
            get {
                return ResourceManager.GetString("print_Pressure_End_btn", resourceCulture);
            }
        }
        
        public static string print_printer_lbl {
            get {
                return ResourceManager.GetString("print_printer_lbl", resourceCulture);
            }
        }
        
        public static string Print_Range_lbl {
            get {
                return ResourceManager.GetString("Print_Range_lbl", resourceCulture);
            }
        }
        
        public static string print_save_chk {
            get {
                return ResourceManager.GetString("print_save_chk", resourceCulture);
            }
        }
        
        public static string Print_SheetNum_lbl {
            get {
                return ResourceManager.GetString("Print_SheetNum_lbl", resourceCulture);
            }
        }
        
        public static string Print_Start_btn {
            get {
                return ResourceManager.GetString("Print_Start_btn", resourceCulture);
            }
        }
        
        public static string print_title {
            get {
                return ResourceManager.GetString("print_title", resourceCulture);
            }
        }
        
        public static string PrintBorder_Title {
            get {
                return ResourceManager.GetString("PrintBorder_Title", resourceCulture);
            }
        }
        
        public static string printChart_btn {
            get {
                return ResourceManager.GetString("printChart_btn", resourceCulture);
            }
        }
        
        public static string printChart_deviceLinkProfile_lbl {
            get {
                return ResourceManager.GetString("printChart_deviceLinkProfile_lbl", resourceCulture);
            }
        }
        
        public static string printChart_title {
            get {
                return ResourceManager.GetString("printChart_title", resourceCulture);
            }
        }
        
        public static string printChart_type_lbl {
            get {
                return ResourceManager.GetString("printChart_type_lbl", resourceCulture);
            }
        }
        
        public static string printer_Resolution_Title {
            get {
                return ResourceManager.GetString("printer_Resolution_Title", resourceCulture);
            }
        }
        
        public static string printerAddressView_Address_label {
            get {
                return ResourceManager.GetString("printerAddressView_Address_label", resourceCulture);
            }
        }
        
        public static string printerAddressView_fwa_lbl {
            get {
                return ResourceManager.GetString("printerAddressView_fwa_lbl", resourceCulture);
            }
        }
        
        public static string printerAddressView_fwapass_lbl {
            get {
                return ResourceManager.GetString("printerAddressView_fwapass_lbl", resourceCulture);
            }
        }
        
        public static string printerAddressView_fwauser_lbl {
            get {
                return ResourceManager.GetString("printerAddressView_fwauser_lbl", resourceCulture);
            }
        }
        
        public static string printerAddressView_ID_label {
            get {
                return ResourceManager.GetString("printerAddressView_ID_label", resourceCulture);
            }
        }
        
        public static string printerAddressView_Password_label {
            get {
                return ResourceManager.GetString("printerAddressView_Password_label", resourceCulture);
            }
        }
        
        public static string printerAddressView_portnumber_lbl {
            get {
                return ResourceManager.GetString("printerAddressView_portnumber_lbl", resourceCulture);
            }
        }
        
        public static string printerAddressView_portnumber_range {
            get {
                return ResourceManager.GetString("printerAddressView_portnumber_range", resourceCulture);
            }
        }
        
        public static string printerAddressView_printer_lbl {
            get {
                return ResourceManager.GetString("printerAddressView_printer_lbl", resourceCulture);
            }
        }
        
        public static string printerAddressView_SSL_check {
            get {
                return ResourceManager.GetString("printerAddressView_SSL_check", resourceCulture);
            }
        }
        
        public static string printerAddressView_title {
            get {
                return ResourceManager.GetString("printerAddressView_title", resourceCulture);
            }
        }
        
        public static string PrinterConstitution_AddDevice {
            get {
                return ResourceManager.GetString("PrinterConstitution_AddDevice", resourceCulture);
            }
        }
        
        public static string PrinterConstitution_Printer {
            get {
                return ResourceManager.GetString("PrinterConstitution_Printer", resourceCulture);
            }
        }
        
        public static string PrinterConstitution_Refresh {
            get {
                return ResourceManager.GetString("PrinterConstitution_Refresh", resourceCulture);
            }
        }
        
        public static string PrinterConstitution_RemoveDevice {
            get {
                return ResourceManager.GetString("PrinterConstitution_RemoveDevice", resourceCulture);
            }
        }
        
        public static string PrinterConstitution_Rewinder {
            get {
                return ResourceManager.GetString("PrinterConstitution_Rewinder", resourceCulture);
            }
        }
        
        public static string PrinterConstitution_Setting {
            get {
                return ResourceManager.GetString("PrinterConstitution_Setting", resourceCulture);
            }
        }
        
        public static string PrinterConstitution_Unwinder {
            get {
                return ResourceManager.GetString("PrinterConstitution_Unwinder", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_checkCover {
            get {
                return ResourceManager.GetString("printerPreferenceView_checkCover", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_checkError {
            get {
                return ResourceManager.GetString("printerPreferenceView_checkError", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_checkError_range {
            get {
                return ResourceManager.GetString("printerPreferenceView_checkError_range", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_checkError_time {
            get {
                return ResourceManager.GetString("printerPreferenceView_checkError_time", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_font_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_font_check", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_IgnorePdfFontError_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_IgnorePdfFontError_check", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_IgnorePdfSupError_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_IgnorePdfSupError_check", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_labelPreflight {
            get {
                return ResourceManager.GetString("printerPreferenceView_labelPreflight", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_PdfExternalRef_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_PdfExternalRef_check", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_PdfExternalRefDir_lbl {
            get {
                return ResourceManager.GetString("printerPreferenceView_PdfExternalRefDir_lbl", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_printer_lbl {
            get {
                return ResourceManager.GetString("printerPreferenceView_printer_lbl", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_separatorAfter_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_separatorAfter_check", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_separatorAfter_page_label {
            get {
                return ResourceManager.GetString("printerPreferenceView_separatorAfter_page_label", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_separatorAfter_page_range {
            get {
                return ResourceManager.GetString("printerPreferenceView_separatorAfter_page_range", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_separatorBefore_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_separatorBefore_check", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_separatorBefore_page_label {
            get {
                return ResourceManager.GetString("printerPreferenceView_separatorBefore_page_label", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_separatorBefore_page_range {
            get {
                return ResourceManager.GetString("printerPreferenceView_separatorBefore_page_range", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_title {
            get {
                return ResourceManager.GetString("printerPreferenceView_title", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_WinSysFontAPPE_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_WinSysFontAPPE_check", resourceCulture);
            }
        }
        
        public static string printerPreferenceView_WinSysFontCPSI_check {
            get {
                return ResourceManager.GetString("printerPreferenceView_WinSysFontCPSI_check", resourceCulture);
            }
        }
        
        public static string printerResource_lbl {
            get {
                return ResourceManager.GetString("printerResource_lbl", resourceCulture);
            }
        }
        
        public static string printerSetup_export_title {
            get {
                return ResourceManager.GetString("printerSetup_export_title", resourceCulture);
            }
        }
        
        public static string printerSetup_import_title {
            get {
                return ResourceManager.GetString("printerSetup_import_title", resourceCulture);
            }
        }
        
        public static string PrinterSetupManager_edit_tilte {
            get {
                return ResourceManager.GetString("PrinterSetupManager_edit_tilte", resourceCulture);
            }
        }
        
        public static string PrinterSetupManager_proporty_tilte {
            get {
                return ResourceManager.GetString("PrinterSetupManager_proporty_tilte", resourceCulture);
            }
        }
        
        public static string PrinterSetupManager_reference_tilte {
            get {
                return ResourceManager.GetString("PrinterSetupManager_reference_tilte", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrg_copy_btn {
            get {
                return ResourceManager.GetString("PrinterSetupMrg_copy_btn", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrg_delete_btn {
            get {
                return ResourceManager.GetString("PrinterSetupMrg_delete_btn", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrg_edit_btn {
            get {
                return ResourceManager.GetString("PrinterSetupMrg_edit_btn", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrg_new_btn {
            get {
                return ResourceManager.GetString("PrinterSetupMrg_new_btn", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrg_property_btn {
            get {
                return ResourceManager.GetString("PrinterSetupMrg_property_btn", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrg_read_btn {
            get {
                return ResourceManager.GetString("PrinterSetupMrg_read_btn", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrg_reference_btn {
            get {
                return ResourceManager.GetString("PrinterSetupMrg_reference_btn", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrg_save_btn {
            get {
                return ResourceManager.GetString("PrinterSetupMrg_save_btn", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrg_selectall_btn {
            get {
                return ResourceManager.GetString("PrinterSetupMrg_selectall_btn", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrg_update_btn {
            get {
                return ResourceManager.GetString("PrinterSetupMrg_update_btn", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_AdjustValue {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_AdjustValue", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_btn_AllBackOriginal {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_btn_AllBackOriginal", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_btn_AllUpdate {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_btn_AllUpdate", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_btn_BackOriginal {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_btn_BackOriginal", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_btn_close {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_btn_close", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_btn_ok {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_btn_ok", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_btn_Update {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_btn_Update", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_DefaultNumber {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_DefaultNumber", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_HeadInfo {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_HeadInfo", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_HorizonPos {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_HorizonPos", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_Inside {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_Inside", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_InsideOutSide {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_InsideOutSide", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_Inspect {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_Inspect", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_lbl_SourceName {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_lbl_SourceName", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_lbl_title {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_lbl_title", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_MoveMachine {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_MoveMachine", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_Outside {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_Outside", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_PageNum {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_PageNum", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_PullMotor {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_PullMotor", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_PullRoller {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_PullRoller", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_Regist {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_Regist", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_Tombo {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_Tombo", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_VerticlePos {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_VerticlePos", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_X {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_X", resourceCulture);
            }
        }
        
        public static string PrinterSetupMrgNew_Y {
            get {
                return ResourceManager.GetString("PrinterSetupMrgNew_Y", resourceCulture);
            }
        }
        
        public static string printerStatus_fuserWarmup {
            get {
                return ResourceManager.GetString("printerStatus_fuserWarmup", resourceCulture);
            }
        }
        
        public static string printerStatus_fuserWarmup_noTime {
            get {
                return ResourceManager.GetString("printerStatus_fuserWarmup_noTime", resourceCulture);
            }
        }
        
        public static string PrinterStatus_PostProcessing {
            get {
                return ResourceManager.GetString("PrinterStatus_PostProcessing", resourceCulture);
            }
        }
        
        public static string printerStatus_printerError_cut {
            get {
                return ResourceManager.GetString("printerStatus_printerError_cut", resourceCulture);
            }
        }
        
        public static string PrinterStatus_SystemDown {
            get {
                return ResourceManager.GetString("PrinterStatus_SystemDown", resourceCulture);
            }
        }
        
        public static string PrinterStatus_SystemError {
            get {
                return ResourceManager.GetString("PrinterStatus_SystemError", resourceCulture);
            }
        }
        
        public static string printHead_coolingFan_title {
            get {
                return ResourceManager.GetString("printHead_coolingFan_title", resourceCulture);
            }
        }
        
        public static string printHead_dischargeRate_change_btn {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_change_btn", resourceCulture);
            }
        }
        
        public static string printHead_dischargeRate_status_allReady {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_status_allReady", resourceCulture);
            }
        }
        
        public static string printHead_dischargeRate_status_commError {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_status_commError", resourceCulture);
            }
        }
        
        public static string printHead_dischargeRate_status_headAlarm {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_status_headAlarm", resourceCulture);
            }
        }
        
        public static string printHead_dischargeRate_status_headError {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_status_headError", resourceCulture);
            }
        }
        
        public static string printHead_dischargeRate_status_heaterOFF {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_status_heaterOFF", resourceCulture);
            }
        }
        
        public static string printHead_dischargeRate_status_powerFailure {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_status_powerFailure", resourceCulture);
            }
        }
        
        public static string printHead_dischargeRate_status_preparating {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_status_preparating", resourceCulture);
            }
        }
        
        public static string printHead_dischargeRate_status_waiting {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_status_waiting", resourceCulture);
            }
        }
        
        public static string printHead_dischargeRate_title {
            get {
                return ResourceManager.GetString("printHead_dischargeRate_title", resourceCulture);
            }
        }
        
        public static string printHead_headBoxFan_title {
            get {
                return ResourceManager.GetString("printHead_headBoxFan_title", resourceCulture);
            }
        }
        
        public static string printHead_headMistFan_title {
            get {
                return ResourceManager.GetString("printHead_headMistFan_title", resourceCulture);
            }
        }
        
        public static string printHead_linkage {
            get {
                return ResourceManager.GetString("printHead_linkage", resourceCulture);
            }
        }
        
        public static string printHead_off {
            get {
                return ResourceManager.GetString("printHead_off", resourceCulture);
            }
        }
        
        public static string printHead_on {
            get {
                return ResourceManager.GetString("printHead_on", resourceCulture);
            }
        }
        
        public static string printHead_singleActing {
            get {
                return ResourceManager.GetString("printHead_singleActing", resourceCulture);
            }
        }
        
        public static string PrintHead_Standby_title {
            get {
                return ResourceManager.GetString("PrintHead_Standby_title", resourceCulture);
            }
        }
        
        public static string PrintHead_Waiting_title {
            get {
                return ResourceManager.GetString("PrintHead_Waiting_title", resourceCulture);
            }
        }
        
        public static string printHeadMode_Title {
            get {
                return ResourceManager.GetString("printHeadMode_Title", resourceCulture);
            }
        }
        
        public static string Printing_position {
            get {
                return ResourceManager.GetString("Printing_position", resourceCulture);
            }
        }
        
        public static string Printing_position_down {
            get {
                return ResourceManager.GetString("Printing_position_down", resourceCulture);
            }
        }
        
        public static string Printing_Position_Range_inch {
            get {
                return ResourceManager.GetString("Printing_Position_Range_inch", resourceCulture);
            }
        }
        
        public static string Printing_Position_Range_mm {
            get {
                return ResourceManager.GetString("Printing_Position_Range_mm", resourceCulture);
            }
        }
        
        public static string Printing_Position_Range_pt {
            get {
                return ResourceManager.GetString("Printing_Position_Range_pt", resourceCulture);
            }
        }
        
        public static string Printing_position_upper {
            get {
                return ResourceManager.GetString("Printing_position_upper", resourceCulture);
            }
        }
        
        public static string Processor_inch_lbl {
            get {
                return ResourceManager.GetString("Processor_inch_lbl", resourceCulture);
            }
        }
        
        public static string profileImport_filterType_cpmp {
            get {
                return ResourceManager.GetString("profileImport_filterType_cpmp", resourceCulture);
            }
        }
        
        public static string profileImport_filterType_dpd {
            get {
                return ResourceManager.GetString("profileImport_filterType_dpd", resourceCulture);
            }
        }
        
        public static string profileImport_filterType_icc {
            get {
                return ResourceManager.GetString("profileImport_filterType_icc", resourceCulture);
            }
        }
        
        public static string profileImport_filterType_mes {
            get {
                return ResourceManager.GetString("profileImport_filterType_mes", resourceCulture);
            }
        }
        
        public static string profileImport_filterType_PrinterResource {
            get {
                return ResourceManager.GetString("profileImport_filterType_PrinterResource", resourceCulture);
            }
        }
        
        public static string profileImport_filterType_tap {
            get {
                return ResourceManager.GetString("profileImport_filterType_tap", resourceCulture);
            }
        }
        
        public static string profileImport_filterType_userTrc {
            get {
                return ResourceManager.GetString("profileImport_filterType_userTrc", resourceCulture);
            }
        }
        
        public static string profImport_commentFor {
            get {
                return ResourceManager.GetString("profImport_commentFor", resourceCulture);
            }
        }
        
        public static string progress_default_msg {
            get {
                return ResourceManager.GetString("progress_default_msg", resourceCulture);
            }
        }
        
        public static string progress_end_msg {
            get {
                return ResourceManager.GetString("progress_end_msg", resourceCulture);
            }
        }
        
        public static string progress_title_msg {
            get {
                return ResourceManager.GetString("progress_title_msg", resourceCulture);
            }
        }
        
        public static string properties_colorSpaceStrings_lbl {
            get {
                return ResourceManager.GetString("properties_colorSpaceStrings_lbl", resourceCulture);
            }
        }
        
        public static string properties_copyright_lbl {
            get {
                return ResourceManager.GetString("properties_copyright_lbl", resourceCulture);
            }
        }
        
        public static string properties_createdDate_lbl {
            get {
                return ResourceManager.GetString("properties_createdDate_lbl", resourceCulture);
            }
        }
        
        public static string properties_description_lbl {
            get {
                return ResourceManager.GetString("properties_description_lbl", resourceCulture);
            }
        }
        
        public static string properties_ForPrintEnvironmentProfile_radio {
            get {
                return ResourceManager.GetString("properties_ForPrintEnvironmentProfile_radio", resourceCulture);
            }
        }
        
        public static string properties_ForPrinterProfile_radio {
            get {
                return ResourceManager.GetString("properties_ForPrinterProfile_radio", resourceCulture);
            }
        }
        
        public static string properties_illuminant_lbl {
            get {
                return ResourceManager.GetString("properties_illuminant_lbl", resourceCulture);
            }
        }
        
        public static string properties_instrumentation_lbl {
            get {
                return ResourceManager.GetString("properties_instrumentation_lbl", resourceCulture);
            }
        }
        
        public static string properties_mesurementSource_lbl {
            get {
                return ResourceManager.GetString("properties_mesurementSource_lbl", resourceCulture);
            }
        }
        
        public static string properties_numOfPatch_lbl {
            get {
                return ResourceManager.GetString("properties_numOfPatch_lbl", resourceCulture);
            }
        }
        
        public static string properties_obserberAngle_lbl {
            get {
                return ResourceManager.GetString("properties_obserberAngle_lbl", resourceCulture);
            }
        }
        
        public static string properties_print_lbl {
            get {
                return ResourceManager.GetString("properties_print_lbl", resourceCulture);
            }
        }
        
        public static string PrtChkAdjustNumUnit {
            get {
                return ResourceManager.GetString("PrtChkAdjustNumUnit", resourceCulture);
            }
        }
        
        public static string psPreflightText_ApplName {
            get {
                return ResourceManager.GetString("psPreflightText_ApplName", resourceCulture);
            }
        }
        
        public static string psPreflightText_ColorSpace_ColorSpace {
            get {
                return ResourceManager.GetString("psPreflightText_ColorSpace_ColorSpace", resourceCulture);
            }
        }
        
        public static string psPreflightText_ColorSpace_Graphics {
            get {
                return ResourceManager.GetString("psPreflightText_ColorSpace_Graphics", resourceCulture);
            }
        }
        
        public static string psPreflightText_ColorSpace_Image {
            get {
                return ResourceManager.GetString("psPreflightText_ColorSpace_Image", resourceCulture);
            }
        }
        
        public static string psPreflightText_ColorSpace_Title {
            get {
                return ResourceManager.GetString("psPreflightText_ColorSpace_Title", resourceCulture);
            }
        }
        
        public static string psPreflightText_DocName {
            get {
                return ResourceManager.GetString("psPreflightText_DocName", resourceCulture);
            }
        }
        
        public static string psPreflightText_End {
            get {
                return ResourceManager.GetString("psPreflightText_End", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_Duplex {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Duplex", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_Duplex_No {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Duplex_No", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_Duplex_Yes {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Duplex_Yes", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_Fold {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Fold", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_MediaColor {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_MediaColor", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_MediaSize {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_MediaSize", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_MediaType {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_MediaType", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_MediaWeight {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_MediaWeight", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_Page {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Page", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_Punch {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Punch", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_Staple {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Staple", resourceCulture);
            }
        }
        
        public static string psPreflightText_Expage_Title {
            get {
                return ResourceManager.GetString("psPreflightText_Expage_Title", resourceCulture);
            }
        }
        
        public static string psPreflightText_FileSize {
            get {
                return ResourceManager.GetString("psPreflightText_FileSize", resourceCulture);
            }
        }
        
        public static string psPreflightText_Font_Status_Download {
            get {
                return ResourceManager.GetString("psPreflightText_Font_Status_Download", resourceCulture);
            }
        }
        
        public static string psPreflightText_Font_Status_Include {
            get {
                return ResourceManager.GetString("psPreflightText_Font_Status_Include", resourceCulture);
            }
        }
        
        public static string psPreflightText_Font_Status_Unknown {
            get {
                return ResourceManager.GetString("psPreflightText_Font_Status_Unknown", resourceCulture);
            }
        }
        
        public static string psPreflightText_Font_Title {
            get {
                return ResourceManager.GetString("psPreflightText_Font_Title", resourceCulture);
            }
        }
        
        public static string psPreflightText_PageNum {
            get {
                return ResourceManager.GetString("psPreflightText_PageNum", resourceCulture);
            }
        }
        
        public static string psPreflightText_PaperSize {
            get {
                return ResourceManager.GetString("psPreflightText_PaperSize", resourceCulture);
            }
        }
        
        public static string psPreflightText_PostScript_Title {
            get {
                return ResourceManager.GetString("psPreflightText_PostScript_Title", resourceCulture);
            }
        }
        
        public static string psPreflightText_SpotColor_Status_Registered {
            get {
                return ResourceManager.GetString("psPreflightText_SpotColor_Status_Registered", resourceCulture);
            }
        }
        
        public static string psPreflightText_SpotColor_Status_Unegistered {
            get {
                return ResourceManager.GetString("psPreflightText_SpotColor_Status_Unegistered", resourceCulture);
            }
        }
        
        public static string psPreflightText_SpotColor_Status_Unknown {
            get {
                return ResourceManager.GetString("psPreflightText_SpotColor_Status_Unknown", resourceCulture);
            }
        }
        
        public static string psPreflightText_SpotColor_Title {
            get {
                return ResourceManager.GetString("psPreflightText_SpotColor_Title", resourceCulture);
            }
        }
        
        public static string psPreflightText_Start {
            get {
                return ResourceManager.GetString("psPreflightText_Start", resourceCulture);
            }
        }
        
        public static string psPreflightText_UserName {
            get {
                return ResourceManager.GetString("psPreflightText_UserName", resourceCulture);
            }
        }
        
        public static string pull_motor {
            get {
                return ResourceManager.GetString("pull_motor", resourceCulture);
            }
        }
    }
}
