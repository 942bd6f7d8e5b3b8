namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {
		
		public static string TouchUI_Servo_a_sideray {
			get {
				return ResourceManager.GetString("TouchUI_Servo_a_sideray", resourceCulture);
			}
		}

		public static string TouchUI_Servo_b_headsideray {
			get {
				return ResourceManager.GetString("TouchUI_Servo_b_headsideray", resourceCulture);
			}
		}
		
		public static string TouchUI_Servo_b_print_entrance {
			get {
				return ResourceManager.GetString("TouchUI_Servo_b_print_entrance", resourceCulture);
			}
		}
		
		public static string TouchUI_Servo_b_print_exit {
			get {
				return ResourceManager.GetString("TouchUI_Servo_b_print_exit", resourceCulture);
			}
		}

		public static string TouchUI_Servo_b_sideray {
			get {
				return ResourceManager.GetString("TouchUI_Servo_b_sideray", resourceCulture);
			}
		}

		public static string TouchUI_Servo_cooling {
			get {
				return ResourceManager.GetString("TouchUI_Servo_cooling", resourceCulture);
			}
		}

		public static string TouchUI_Servo_error {
			get {
				return ResourceManager.GetString("TouchUI_Servo_error", resourceCulture);
			}
		}

		public static string TouchUI_Servo_examination {
			get {
				return ResourceManager.GetString("TouchUI_Servo_examination", resourceCulture);
			}
		}

		public static string TouchUI_Servo_ms900 {
			get {
				return ResourceManager.GetString("TouchUI_Servo_ms900", resourceCulture);
			}
		}
		
		public static string TouchUI_Servo_post_processor {
			get {
				return ResourceManager.GetString("TouchUI_Servo_post_processor", resourceCulture);
			}
		}
		
		public static string TouchUI_Servo_postfinishing1 {
			get {
				return ResourceManager.GetString("TouchUI_Servo_postfinishing1", resourceCulture);
			}
		}
		
		public static string TouchUI_Servo_postfinishing2 {
			get {
				return ResourceManager.GetString("TouchUI_Servo_postfinishing2", resourceCulture);
			}
		}
		
		public static string TouchUI_Servo_postprocessing1 {
			get {
				return ResourceManager.GetString("TouchUI_Servo_postprocessing1", resourceCulture);
			}
		}
		
		public static string TouchUI_Servo_postprocessing2 {
			get {
				return ResourceManager.GetString("TouchUI_Servo_postprocessing2", resourceCulture);
			}
		}
		
		public static string TouchUI_Servo_print_entrance {
			get {
				return ResourceManager.GetString("TouchUI_Servo_print_entrance", resourceCulture);
			}
		}
		
		public static string TouchUI_Servo_print_exit {
			get {
				return ResourceManager.GetString("TouchUI_Servo_print_exit", resourceCulture);
			}
		}
		
		public static string TouchUI_Servo_process {
			get {
				return ResourceManager.GetString("TouchUI_Servo_process", resourceCulture);
			}
		}

		public static string TouchUI_Servo_process1 {
			get {
				return ResourceManager.GetString("TouchUI_Servo_process1", resourceCulture);
			}
		}

		public static string TouchUI_Servo_process2 {
			get {
				return ResourceManager.GetString("TouchUI_Servo_process2", resourceCulture);
			}
		}

		public static string TouchUI_Servo_process3 {
			get {
				return ResourceManager.GetString("TouchUI_Servo_process3", resourceCulture);
			}
		}

		public static string TouchUI_Servo_RealHeavyFail {
			get {
				return ResourceManager.GetString("TouchUI_Servo_RealHeavyFail", resourceCulture);
			}
		}

		public static string TouchUI_Servo_ServoAmpFail {
			get {
				return ResourceManager.GetString("TouchUI_Servo_ServoAmpFail", resourceCulture);
			}
		}
		
		public static string TouchUI_Servo_slack {
			get {
				return ResourceManager.GetString("TouchUI_Servo_slack", resourceCulture);
			}
		}

		public static string TouchUI_Servo_turnbar {
			get {
				return ResourceManager.GetString("TouchUI_Servo_turnbar", resourceCulture);
			}
		}

		public static string TouchUI_Servo_VirtualHeavyFail {
			get {
				return ResourceManager.GetString("TouchUI_Servo_VirtualHeavyFail", resourceCulture);
			}
		}

		public static string TouchUI_Servo_warning {
			get {
				return ResourceManager.GetString("TouchUI_Servo_warning", resourceCulture);
			}
		}

		public static string TouchUI_servo1_btn {
			get {
				return ResourceManager.GetString("TouchUI_servo1_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_servo2_btn {
			get {
				return ResourceManager.GetString("TouchUI_servo2_btn", resourceCulture);
			}
		}

		public static string TouchUI_Sidelay_A_Tower_title {
			get {
				return ResourceManager.GetString("TouchUI_Sidelay_A_Tower_title", resourceCulture);
			}
		}

		public static string TouchUI_Sidelay_B_Tower_title {
			get {
				return ResourceManager.GetString("TouchUI_Sidelay_B_Tower_title", resourceCulture);
			}
		}

		public static string TouchUI_Sidelay_title {
			get {
				return ResourceManager.GetString("TouchUI_Sidelay_title", resourceCulture);
			}
		}

		public static string TouchUI_SidelayPosition_title {
			get {
				return ResourceManager.GetString("TouchUI_SidelayPosition_title", resourceCulture);
			}
		}
		
		public static string TouchUI_SidelayStatus_lbl {
			get {
				return ResourceManager.GetString("TouchUI_SidelayStatus_lbl", resourceCulture);
			}
		}
		
		public static string TouchUI_Speed_title {
			get {
				return ResourceManager.GetString("TouchUI_Speed_title", resourceCulture);
			}
		}

		public static string TouchUI_SpeedSetting_Setting_lbl {
			get {
				return ResourceManager.GetString("TouchUI_SpeedSetting_Setting_lbl", resourceCulture);
			}
		}
		
		public static string TouchUI_SpeedSetting_title {
			get {
				return ResourceManager.GetString("TouchUI_SpeedSetting_title", resourceCulture);
			}
		}
		
		public static string TouchUI_Standby_lbl {
			get {
				return ResourceManager.GetString("TouchUI_Standby_lbl", resourceCulture);
			}
		}

		public static string TouchUI_Start_btn {
			get {
				return ResourceManager.GetString("TouchUI_Start_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_StatusDisplay_title {
			get {
				return ResourceManager.GetString("TouchUI_StatusDisplay_title", resourceCulture);
			}
		}

		public static string TouchUI_StockLib_bCheckCodePrint {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_bCheckCodePrint", resourceCulture);
			}
		}
		
		public static string TouchUI_StockLib_CheckCode_HorizonPos {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_CheckCode_HorizonPos", resourceCulture);
			}
		}
		
		public static string TouchUI_StockLib_CheckCode_Inside {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_CheckCode_Inside", resourceCulture);
			}
		}
		
		public static string TouchUI_StockLib_CheckCode_NotUse {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_CheckCode_NotUse", resourceCulture);
			}
		}
		
		public static string TouchUI_StockLib_CheckCode_Outside {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_CheckCode_Outside", resourceCulture);
			}
		}
		
		public static string TouchUI_StockLib_CheckCode_OutsideEqual {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_CheckCode_OutsideEqual", resourceCulture);
			}
		}
		
		public static string TouchUI_StockLib_CheckCode_Unit {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_CheckCode_Unit", resourceCulture);
			}
		}

		public static string TouchUI_StockLib_CheckCode_Use {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_CheckCode_Use", resourceCulture);
			}
		}
		
		public static string TouchUI_StockLib_CheckCode_VerticlePos {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_CheckCode_VerticlePos", resourceCulture);
			}
		}
		
		public static string TouchUI_StockLib_lbl_CueSignalSelect {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_lbl_CueSignalSelect", resourceCulture);
			}
		}
		
		public static string TouchUI_StockLib_lbl_InkSeparatorPage {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_lbl_InkSeparatorPage", resourceCulture);
			}
		}
		
		public static string TouchUI_StockLib_lbl_SetSheetNum {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_lbl_SetSheetNum", resourceCulture);
			}
		}

		public static string TouchUI_StockLib_PageNo_HorizonPos {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_PageNo_HorizonPos", resourceCulture);
			}
		}

		public static string TouchUI_StockLib_PageNo_Inside {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_PageNo_Inside", resourceCulture);
			}
		}
		
		public static string TouchUI_StockLib_PageNo_NotUse {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_PageNo_NotUse", resourceCulture);
			}
		}
		
		public static string TouchUI_StockLib_PageNo_Outside {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_PageNo_Outside", resourceCulture);
			}
		}
		
		public static string TouchUI_StockLib_PageNo_OutsideEqual {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_PageNo_OutsideEqual", resourceCulture);
			}
		}
		
		public static string TouchUI_StockLib_PageNo_Unit {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_PageNo_Unit", resourceCulture);
			}
		}

		public static string TouchUI_StockLib_PageNo_Use {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_PageNo_Use", resourceCulture);
			}
		}
		
		public static string TouchUI_StockLib_PageNo_VerticlePos {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_PageNo_VerticlePos", resourceCulture);
			}
		}
		
		public static string TouchUI_StockLib_TomboMark_HorizonPos {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_TomboMark_HorizonPos", resourceCulture);
			}
		}
		
		public static string TouchUI_StockLib_TomboMark_Inside {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_TomboMark_Inside", resourceCulture);
			}
		}
		
		public static string TouchUI_StockLib_TomboMark_Outside {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_TomboMark_Outside", resourceCulture);
			}
		}
		
		public static string TouchUI_StockLib_TomboMark_OutsideEqual {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_TomboMark_OutsideEqual", resourceCulture);
			}
		}
		
		public static string TouchUI_StockLib_TomboMark_Unit {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_TomboMark_Unit", resourceCulture);
			}
		}
		
		public static string TouchUI_StockLib_TomboMark_VerticlePos {
			get {
				return ResourceManager.GetString("TouchUI_StockLib_TomboMark_VerticlePos", resourceCulture);
			}
		}
		
		public static string TouchUI_Stop_btn {
			get {
				return ResourceManager.GetString("TouchUI_Stop_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_StopPic_cover_gs_btn {
			get {
				return ResourceManager.GetString("TouchUI_StopPic_cover_gs_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_StopPic_cover_os_btn {
			get {
				return ResourceManager.GetString("TouchUI_StopPic_cover_os_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_StopPic_enter_cover_btn {
			get {
				return ResourceManager.GetString("TouchUI_StopPic_enter_cover_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_StopPic_enter_cover_gs_btn {
			get {
				return ResourceManager.GetString("TouchUI_StopPic_enter_cover_gs_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_StopPic_enter_cover_os_btn {
			get {
				return ResourceManager.GetString("TouchUI_StopPic_enter_cover_os_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_StopPic_examination {
			get {
				return ResourceManager.GetString("TouchUI_StopPic_examination", resourceCulture);
			}
		}
		
		public static string TouchUI_StopPic_exit_cover_btn {
			get {
				return ResourceManager.GetString("TouchUI_StopPic_exit_cover_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_StopPic_exit_cover_gs_btn {
			get {
				return ResourceManager.GetString("TouchUI_StopPic_exit_cover_gs_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_StopPic_exit_cover_os_btn {
			get {
				return ResourceManager.GetString("TouchUI_StopPic_exit_cover_os_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_StopPic_paper_cut_btn {
			get {
				return ResourceManager.GetString("TouchUI_StopPic_paper_cut_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_StopPic_top_cover_btn {
			get {
				return ResourceManager.GetString("TouchUI_StopPic_top_cover_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_StopPic_Unit {
			get {
				return ResourceManager.GetString("TouchUI_StopPic_Unit", resourceCulture);
			}
		}

		public static string TouchUI_SwitchToStandby_title {
			get {
				return ResourceManager.GetString("TouchUI_SwitchToStandby_title", resourceCulture);
			}
		}

		public static string TouchUI_SysMgr_Backup_btn {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_Backup_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_SysMgr_Comm_history_lbl {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_Comm_history_lbl", resourceCulture);
			}
		}
		
		public static string TouchUI_SysMgr_CustomConfig_btn {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_CustomConfig_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_SysMgr_DetectingDischarge_lbl {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_DetectingDischarge_lbl", resourceCulture);
			}
		}
		
		public static string TouchUI_SysMgr_FontManager_lbl {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_FontManager_lbl", resourceCulture);
			}
		}
		
		public static string TouchUI_SysMgr_Infomation_lbl {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_Infomation_lbl", resourceCulture);
			}
		}
		
		public static string TouchUI_SysMgr_IotTrcMode_lbl {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_IotTrcMode_lbl", resourceCulture);
			}
		}
		
		public static string TouchUI_SysMgr_License_btn {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_License_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_SysMgr_Patlight_btn {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_Patlight_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_SysMgr_ReceiveLogs_btn {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_ReceiveLogs_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_SysMgr_Restore_btn {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_Restore_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_SysMgr_SaveDest_btn {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_SaveDest_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_SysMgr_SaveServerLogs_btn {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_SaveServerLogs_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_SysMgr_SendLogs_btn {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_SendLogs_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_SysMgr_Setting_lbl {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_Setting_lbl", resourceCulture);
			}
		}
		
		public static string TouchUI_SysMgr_ShipCheckMode_lbl {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_ShipCheckMode_lbl", resourceCulture);
			}
		}
		
		public static string TouchUI_SysMgr_ShowFontList_btn {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_ShowFontList_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_SysMgr_StartFontDL_btn {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_StartFontDL_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_SysMgr_StopFontDL_btn {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_StopFontDL_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_SysMgr_TransferLogs_btn {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_TransferLogs_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_SysMgr_UpdateFontList_btn {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_UpdateFontList_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_SysMgr_VersionInfo_btn {
			get {
				return ResourceManager.GetString("TouchUI_SysMgr_VersionInfo_btn", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_cclink {
			get {
				return ResourceManager.GetString("TouchUI_System_a_cclink", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_cclink_c31 {
			get {
				return ResourceManager.GetString("TouchUI_System_a_cclink_c31", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_cclink_c32 {
			get {
				return ResourceManager.GetString("TouchUI_System_a_cclink_c32", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_cclink_c33 {
			get {
				return ResourceManager.GetString("TouchUI_System_a_cclink_c33", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_di {
			get {
				return ResourceManager.GetString("TouchUI_System_a_di", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_di_c43 {
			get {
				return ResourceManager.GetString("TouchUI_System_a_di_c43", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_di_c44 {
			get {
				return ResourceManager.GetString("TouchUI_System_a_di_c44", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_do {
			get {
				return ResourceManager.GetString("TouchUI_System_a_do", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_do_c45 {
			get {
				return ResourceManager.GetString("TouchUI_System_a_do_c45", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_gs {
			get {
				return ResourceManager.GetString("TouchUI_System_a_gs", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_gs_c31 {
			get {
				return ResourceManager.GetString("TouchUI_System_a_gs_c31", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_gs_c32 {
			get {
				return ResourceManager.GetString("TouchUI_System_a_gs_c32", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_gs_c33 {
			get {
				return ResourceManager.GetString("TouchUI_System_a_gs_c33", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_head {
			get {
				return ResourceManager.GetString("TouchUI_System_a_head", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_head_c10 {
			get {
				return ResourceManager.GetString("TouchUI_System_a_head_c10", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_head_c11 {
			get {
				return ResourceManager.GetString("TouchUI_System_a_head_c11", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_head_c12 {
			get {
				return ResourceManager.GetString("TouchUI_System_a_head_c12", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_head_c13 {
			get {
				return ResourceManager.GetString("TouchUI_System_a_head_c13", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_purge {
			get {
				return ResourceManager.GetString("TouchUI_System_a_purge", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_purge_c39 {
			get {
				return ResourceManager.GetString("TouchUI_System_a_purge_c39", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_purge_c40 {
			get {
				return ResourceManager.GetString("TouchUI_System_a_purge_c40", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_purge_c49 {
			get {
				return ResourceManager.GetString("TouchUI_System_a_purge_c49", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_purge_c50 {
			get {
				return ResourceManager.GetString("TouchUI_System_a_purge_c50", resourceCulture);
			}
		}
		
		public static string TouchUI_System_a_purge_c51 {
			get {
				return ResourceManager.GetString("TouchUI_System_a_purge_c51", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_cclink {
			get {
				return ResourceManager.GetString("TouchUI_System_b_cclink", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_cclink_c55 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_cclink_c55", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_cclink_c56 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_cclink_c56", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_cclink_c57 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_cclink_c57", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_di {
			get {
				return ResourceManager.GetString("TouchUI_System_b_di", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_di_c46 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_di_c46", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_di_c47 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_di_c47", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_do {
			get {
				return ResourceManager.GetString("TouchUI_System_b_do", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_do_c48 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_do_c48", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_fluid_c55 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_fluid_c55", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_fluid_c56 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_fluid_c56", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_fluid_c57 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_fluid_c57", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_fluid_c58 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_fluid_c58", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_fluid_c59 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_fluid_c59", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_fluid_c60 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_fluid_c60", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_gs {
			get {
				return ResourceManager.GetString("TouchUI_System_b_gs", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_gs_c37 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_gs_c37", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_gs_c38 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_gs_c38", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_gs_c39 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_gs_c39", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_head {
			get {
				return ResourceManager.GetString("TouchUI_System_b_head", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_head_c15 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_head_c15", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_head_c16 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_head_c16", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_head_c17 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_head_c17", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_head_c18 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_head_c18", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_head_c19 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_head_c19", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_purge {
			get {
				return ResourceManager.GetString("TouchUI_System_b_purge", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_purge_c42 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_purge_c42", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_purge_c43 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_purge_c43", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_purge_c52 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_purge_c52", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_purge_c53 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_purge_c53", resourceCulture);
			}
		}
		
		public static string TouchUI_System_b_purge_c54 {
			get {
				return ResourceManager.GetString("TouchUI_System_b_purge_c54", resourceCulture);
			}
		}
		
		public static string TouchUI_System_examination {
			get {
				return ResourceManager.GetString("TouchUI_System_examination", resourceCulture);
			}
		}

		public static string TouchUI_System_examination_c49 {
			get {
				return ResourceManager.GetString("TouchUI_System_examination_c49", resourceCulture);
			}
		}
		
		public static string TouchUI_System_examination_c61 {
			get {
				return ResourceManager.GetString("TouchUI_System_examination_c61", resourceCulture);
			}
		}
		
		public static string TouchUI_System_feed {
			get {
				return ResourceManager.GetString("TouchUI_System_feed", resourceCulture);
			}
		}
		
		public static string TouchUI_System_feed_c24 {
			get {
				return ResourceManager.GetString("TouchUI_System_feed_c24", resourceCulture);
			}
		}
		
		public static string TouchUI_System_feed_c25 {
			get {
				return ResourceManager.GetString("TouchUI_System_feed_c25", resourceCulture);
			}
		}
		
		public static string TouchUI_System_fluid {
			get {
				return ResourceManager.GetString("TouchUI_System_fluid", resourceCulture);
			}
		}
		
		public static string TouchUI_System_fluid_c45 {
			get {
				return ResourceManager.GetString("TouchUI_System_fluid_c45", resourceCulture);
			}
		}
		
		public static string TouchUI_System_fluid_c46 {
			get {
				return ResourceManager.GetString("TouchUI_System_fluid_c46", resourceCulture);
			}
		}
		
		public static string TouchUI_System_fluid_c47 {
			get {
				return ResourceManager.GetString("TouchUI_System_fluid_c47", resourceCulture);
			}
		}
		
		public static string TouchUI_System_fluid_c48 {
			get {
				return ResourceManager.GetString("TouchUI_System_fluid_c48", resourceCulture);
			}
		}
		
		public static string TouchUI_System_in {
			get {
				return ResourceManager.GetString("TouchUI_System_in", resourceCulture);
			}
		}
		
		public static string TouchUI_System_in_c20 {
			get {
				return ResourceManager.GetString("TouchUI_System_in_c20", resourceCulture);
			}
		}
		
		public static string TouchUI_System_in_c26 {
			get {
				return ResourceManager.GetString("TouchUI_System_in_c26", resourceCulture);
			}
		}
		
		public static string TouchUI_System_in_c61 {
			get {
				return ResourceManager.GetString("TouchUI_System_in_c61", resourceCulture);
			}
		}
		
		public static string TouchUI_System_out {
			get {
				return ResourceManager.GetString("TouchUI_System_out", resourceCulture);
			}
		}
		
		public static string TouchUI_System_out_c22 {
			get {
				return ResourceManager.GetString("TouchUI_System_out_c22", resourceCulture);
			}
		}
		
		public static string TouchUI_System_out_c23 {
			get {
				return ResourceManager.GetString("TouchUI_System_out_c23", resourceCulture);
			}
		}
		
		public static string TouchUI_System_out_c27 {
			get {
				return ResourceManager.GetString("TouchUI_System_out_c27", resourceCulture);
			}
		}
		
		public static string TouchUI_System_out_kplca {
			get {
				return ResourceManager.GetString("TouchUI_System_out_kplca", resourceCulture);
			}
		}
		
		public static string TouchUI_System_out_seq {
			get {
				return ResourceManager.GetString("TouchUI_System_out_seq", resourceCulture);
			}
		}
		
		public static string TouchUI_System_prop_c09 {
			get {
				return ResourceManager.GetString("TouchUI_System_prop_c09", resourceCulture);
			}
		}
		
		public static string TouchUI_System_prop_c22 {
			get {
				return ResourceManager.GetString("TouchUI_System_prop_c22", resourceCulture);
			}
		}
		
		public static string TouchUI_System_prop_c23 {
			get {
				return ResourceManager.GetString("TouchUI_System_prop_c23", resourceCulture);
			}
		}
		
		public static string TouchUI_System_roll {
			get {
				return ResourceManager.GetString("TouchUI_System_roll", resourceCulture);
			}
		}
		
		public static string TouchUI_System_roll_c28 {
			get {
				return ResourceManager.GetString("TouchUI_System_roll_c28", resourceCulture);
			}
		}
		
		public static string TouchUI_System_roll_c29 {
			get {
				return ResourceManager.GetString("TouchUI_System_roll_c29", resourceCulture);
			}
		}
		
		public static string TouchUI_System_roll_rinv {
			get {
				return ResourceManager.GetString("TouchUI_System_roll_rinv", resourceCulture);
			}
		}
		
		public static string TouchUI_System_safety {
			get {
				return ResourceManager.GetString("TouchUI_System_safety", resourceCulture);
			}
		}
		
		public static string TouchUI_System_safety_rock {
			get {
				return ResourceManager.GetString("TouchUI_System_safety_rock", resourceCulture);
			}
		}
	}
}
