namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
        
        public static string TouchUI_PrinterStatus_Initializing {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_Initializing", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterStatus_InOperation {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_InOperation", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterStatus_jobInfopage_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_jobInfopage_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterStatus_NotReady {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_NotReady", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterStatus_PowerOff {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_PowerOff", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterStatus_Printing {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_Printing", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterStatus_PrintStop {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_PrintStop", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterStatus_Ready {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_Ready", resourceCulture);
            }
        }
        
        public static string TouchUI_PrinterStatus_Sleep {
            get {
                return ResourceManager.GetString("TouchUI_PrinterStatus_Sleep", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_1a2a_hed_fan_spindown_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_1a2a_hed_fan_spindown_1_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_1a2a_hed_fan_spindown_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_1a2a_hed_fan_spindown_2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_1a2a_hed_fan_spindown_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_1a2a_hed_fan_spindown_3_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_1a2a_hed_fan_spindown_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_1a2a_hed_fan_spindown_4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_1b2b_hed_fan_spindown_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_1b2b_hed_fan_spindown_1_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_1b2b_hed_fan_spindown_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_1b2b_hed_fan_spindown_2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_1b2b_hed_fan_spindown_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_1b2b_hed_fan_spindown_3_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_1b2b_hed_fan_spindown_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_1b2b_hed_fan_spindown_4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_3a4a_hed_fan_spindown_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_3a4a_hed_fan_spindown_1_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_3a4a_hed_fan_spindown_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_3a4a_hed_fan_spindown_2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_3a4a_hed_fan_spindown_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_3a4a_hed_fan_spindown_3_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_3a4a_hed_fan_spindown_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_3a4a_hed_fan_spindown_4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_3b4b_hed_fan_spindown_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_3b4b_hed_fan_spindown_1_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_3b4b_hed_fan_spindown_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_3b4b_hed_fan_spindown_2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_3b4b_hed_fan_spindown_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_3b4b_hed_fan_spindown_3_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_3b4b_hed_fan_spindown_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_3b4b_hed_fan_spindown_4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_blade_cleaner_exchange_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_blade_cleaner_exchange_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_blade_cleaner_exchange_near_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_blade_cleaner_exchange_near_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_discharge_rate_timeout_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_discharge_rate_timeout_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_hed_fan_spindown_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_hed_fan_spindown_1_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_hed_fan_spindown_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_hed_fan_spindown_2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_hed_fan_spindown_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_hed_fan_spindown_3_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_hed_fan_spindown_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_hed_fan_spindown_4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_hed_interval_timeout_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_hed_interval_timeout_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_hed_status_timeout_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_hed_status_timeout_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_print_param_timeout_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_print_param_timeout_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHed_tone_wave_timeout_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHed_tone_wave_timeout_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedATower_blade_cleaner_fit_error_12_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedATower_blade_cleaner_fit_error_12_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedATower_blade_cleaner_fit_error_1a_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedATower_blade_cleaner_fit_error_1a_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedATower_blade_cleaner_fit_error_2a_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedATower_blade_cleaner_fit_error_2a_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedATower_blade_cleaner_fit_error_34_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedATower_blade_cleaner_fit_error_34_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedATower_blade_cleaner_fit_error_3a_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedATower_blade_cleaner_fit_error_3a_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedATower_blade_cleaner_fit_error_4a_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedATower_blade_cleaner_fit_error_4a_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedATower_piezo_power_error_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedATower_piezo_power_error_1_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedATower_piezo_power_error_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedATower_piezo_power_error_2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedATower_piezo_power_error_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedATower_piezo_power_error_3_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedATower_piezo_power_error_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedATower_piezo_power_error_4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedBTower_blade_cleaner_fit_error_12_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedBTower_blade_cleaner_fit_error_12_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedBTower_blade_cleaner_fit_error_1b_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedBTower_blade_cleaner_fit_error_1b_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedBTower_blade_cleaner_fit_error_2b_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedBTower_blade_cleaner_fit_error_2b_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedBTower_blade_cleaner_fit_error_34_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedBTower_blade_cleaner_fit_error_34_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedBTower_blade_cleaner_fit_error_3b_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedBTower_blade_cleaner_fit_error_3b_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedBTower_blade_cleaner_fit_error_4b_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedBTower_blade_cleaner_fit_error_4b_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedBTower_piezo_power_error_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedBTower_piezo_power_error_1_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedBTower_piezo_power_error_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedBTower_piezo_power_error_2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedBTower_piezo_power_error_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedBTower_piezo_power_error_3_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedBTower_piezo_power_error_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedBTower_piezo_power_error_4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_1_checksum {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_1_checksum", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_1_cmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_1_cmm", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_1_cpu {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_1_cpu", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_1_mem {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_1_mem", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_1_temp {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_1_temp", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_1a_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_1a_hedcmm", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_1b_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_1b_hedcmm", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_2_checksum {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_2_checksum", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_2_cmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_2_cmm", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_2_cpu {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_2_cpu", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_2_mem {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_2_mem", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_2_temp {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_2_temp", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_2a_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_2a_hedcmm", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_2b_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_2b_hedcmm", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_3_checksum {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_3_checksum", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_3_cmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_3_cmm", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_3_cpu {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_3_cpu", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_3_mem {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_3_mem", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_3_temp {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_3_temp", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_3a_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_3a_hedcmm", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_3b_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_3b_hedcmm", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_4_checksum {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_4_checksum", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_4_cmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_4_cmm", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_4_cpu {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_4_cpu", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_4_mem {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_4_mem", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_4_temp {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_4_temp", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_4a_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_4a_hedcmm", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintHedCmm_color_4b_hedcmm {
            get {
                return ResourceManager.GetString("TouchUI_PrintHedCmm_color_4b_hedcmm", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintManager_title {
            get {
                return ResourceManager.GetString("TouchUI_PrintManager_title", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintParameters_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PrintParameters_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintSide_Both {
            get {
                return ResourceManager.GetString("TouchUI_PrintSide_Both", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintSide_OneSide {
            get {
                return ResourceManager.GetString("TouchUI_PrintSide_OneSide", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintSide_title {
            get {
                return ResourceManager.GetString("TouchUI_PrintSide_title", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintStatusInkPack {
            get {
                return ResourceManager.GetString("TouchUI_PrintStatusInkPack", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintStatusInkPack_Color_Black {
            get {
                return ResourceManager.GetString("TouchUI_PrintStatusInkPack_Color_Black", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintStatusInkPack_Color_Cyan {
            get {
                return ResourceManager.GetString("TouchUI_PrintStatusInkPack_Color_Cyan", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintStatusInkPack_Color_Magenta {
            get {
                return ResourceManager.GetString("TouchUI_PrintStatusInkPack_Color_Magenta", resourceCulture);
            }
        }
        
        public static string TouchUI_PrintStatusInkPack_Color_Yellow {
            get {
                return ResourceManager.GetString("TouchUI_PrintStatusInkPack_Color_Yellow", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_blower_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_blower_ol_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_conpen_mortor_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_conpen_mortor_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_cover_gs_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_cover_gs_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_cover_os_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_cover_os_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_enter_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_enter_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_exit_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_exit_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_file_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_file_ol_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_file_perforate_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_file_perforate_ol_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_marginal_mortor_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_marginal_mortor_ol_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_marginal_mortor1_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_marginal_mortor1_ol_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_marginal_mortor2_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_marginal_mortor2_ol_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_ol_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_panch_blower_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_panch_blower_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_panch_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_panch_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_paper_jam_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_paper_jam_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_perforate_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_perforate_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_perforate_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_perforate_ol_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_process1_title {
            get {
                return ResourceManager.GetString("TouchUI_Proc_process1_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_process2_title {
            get {
                return ResourceManager.GetString("TouchUI_Proc_process2_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_process3_title {
            get {
                return ResourceManager.GetString("TouchUI_Proc_process3_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Proc_top_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Proc_top_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_pump_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_pump_ol_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_PurgeCancel_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PurgeCancel_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PurgeEnd_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PurgeEnd_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PurgeHeads_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PurgeHeads_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PurgePrintHead_A_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PurgePrintHead_A_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PurgePrintHead_B_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PurgePrintHead_B_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PurgePrintHeadsDialog_title {
            get {
                return ResourceManager.GetString("TouchUI_PurgePrintHeadsDialog_title", resourceCulture);
            }
        }
        
        public static string TouchUI_PurgeStart_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PurgeStart_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PurgeStrength_lbl {
            get {
                return ResourceManager.GetString("TouchUI_PurgeStrength_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_PurgeType_title {
            get {
                return ResourceManager.GetString("TouchUI_PurgeType_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Recover_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Recover_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_RecoverFromStandby_title {
            get {
                return ResourceManager.GetString("TouchUI_RecoverFromStandby_title", resourceCulture);
            }
        }
        
        public static string TouchUI_Reset_btn {
            get {
                return ResourceManager.GetString("TouchUI_Reset_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_enter_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_enter_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_enter_cover_gs_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_enter_cover_gs_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_exit_cover_gs_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_exit_cover_gs_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_max_radius_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_max_radius_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_max_roll_radius_warning_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_max_roll_radius_warning_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_min_roll_dancer_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_min_roll_dancer_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_paper_cut_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_paper_cut_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_paper_put_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_paper_put_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_pivot_arm_gs_max_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_pivot_arm_gs_max_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_pivot_arm_os_max_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_pivot_arm_os_max_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_roll_arm_gs_cover_error_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_arm_gs_cover_error_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_roll_arm_os_cover_error_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_arm_os_cover_error_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_roll_arm_rock_gs_off_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_arm_rock_gs_off_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_roll_arm_rock_gs_on_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_arm_rock_gs_on_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_roll_arm_rock_os_off_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_arm_rock_os_off_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_roll_arm_rock_os_on_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_arm_rock_os_on_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_roll_cool_fun_ol_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_cool_fun_ol_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_roll_inv_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_inv_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_roll_tension_off_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_roll_tension_off_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_slitter_inv_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_slitter_inv_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Roll_upper_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_Roll_upper_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_SED_TowerA_Cyan_lbl {
            get {
                return ResourceManager.GetString("TouchUI_SED_TowerA_Cyan_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_SED_TowerA_Keyplate_lbl {
            get {
                return ResourceManager.GetString("TouchUI_SED_TowerA_Keyplate_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_SED_TowerA_Magenta_lbl {
            get {
                return ResourceManager.GetString("TouchUI_SED_TowerA_Magenta_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_SED_TowerA_Yellow_lbl {
            get {
                return ResourceManager.GetString("TouchUI_SED_TowerA_Yellow_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Servo_a_headsideray {
            get {
                return ResourceManager.GetString("TouchUI_Servo_a_headsideray", resourceCulture);
            }
        }
        
        public static string TouchUI_Servo_a_print_entrance {
            get {
                return ResourceManager.GetString("TouchUI_Servo_a_print_entrance", resourceCulture);
            }
        }
        
        public static string TouchUI_Servo_a_print_exit {
            get {
                return ResourceManager.GetString("TouchUI_Servo_a_print_exit", resourceCulture);
            }
        }
    }
}
