namespace TalviTec.PPSP.Foundation.Resources.Messages {
    public partial class ApplicationStrings {

        public static string TouchUI_FluidTower_1B_GS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B_GS_disttank_supply_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B_OS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B_OS_disttank_empty_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B_OS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B_OS_disttank_full_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B_OS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B_OS_disttank_supply_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B2B_air_leak_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B2B_air_leak_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B2B_ink_suck_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B2B_ink_suck_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B2B_print_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B2B_print_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B2B_purge_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B2B_purge_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B2B_refuge_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B2B_refuge_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B2B_store_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B2B_store_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_1B2B_wipe_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_1B2B_wipe_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2A_GS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2A_GS_disttank_empty_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2A_GS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2A_GS_disttank_full_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2A_GS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2A_GS_disttank_supply_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2A_OS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2A_OS_disttank_empty_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2A_OS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2A_OS_disttank_full_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2A_OS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2A_OS_disttank_supply_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2B_GS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2B_GS_disttank_empty_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2B_GS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2B_GS_disttank_full_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2B_GS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2B_GS_disttank_supply_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2B_OS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2B_OS_disttank_empty_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2B_OS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2B_OS_disttank_full_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_2B_OS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_2B_OS_disttank_supply_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3A_GS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A_GS_disttank_empty_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3A_GS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A_GS_disttank_full_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3A_GS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A_GS_disttank_supply_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3A_OS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A_OS_disttank_empty_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3A_OS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A_OS_disttank_full_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3A_OS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A_OS_disttank_supply_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3A4A_air_leak_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A4A_air_leak_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3A4A_ink_suck_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A4A_ink_suck_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3A4A_print_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A4A_print_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3A4A_purge_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A4A_purge_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3A4A_refuge_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A4A_refuge_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3A4A_store_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A4A_store_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3A4A_wipe_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3A4A_wipe_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3B_GS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B_GS_disttank_empty_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3B_GS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B_GS_disttank_full_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3B_GS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B_GS_disttank_supply_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3B_OS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B_OS_disttank_empty_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3B_OS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B_OS_disttank_full_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3B_OS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B_OS_disttank_supply_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3B4B_air_leak_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B4B_air_leak_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3B4B_ink_suck_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B4B_ink_suck_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3B4B_print_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B4B_print_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3B4B_purge_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B4B_purge_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3B4B_refuge_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B4B_refuge_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3B4B_store_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B4B_store_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_3B4B_wipe_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_3B4B_wipe_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_4A_GS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4A_GS_disttank_empty_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_4A_GS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4A_GS_disttank_full_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_4A_GS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4A_GS_disttank_supply_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_4A_OS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4A_OS_disttank_empty_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_4A_OS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4A_OS_disttank_full_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_4A_OS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4A_OS_disttank_supply_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_4B_GS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4B_GS_disttank_empty_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_4B_GS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4B_GS_disttank_full_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_4B_GS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4B_GS_disttank_supply_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_4B_OS_disttank_empty_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4B_OS_disttank_empty_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_4B_OS_disttank_full_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4B_OS_disttank_full_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_4B_OS_disttank_supply_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_4B_OS_disttank_supply_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_air_leak_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_air_leak_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_disn_vacuum_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_disn_vacuum_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_distribution_tank_empty_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_empty_1_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_distribution_tank_empty_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_empty_2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_distribution_tank_empty_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_empty_3_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_distribution_tank_empty_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_empty_4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_distribution_tank_full_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_full_1_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_distribution_tank_full_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_full_2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_distribution_tank_full_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_full_3_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_distribution_tank_full_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_full_4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_distribution_tank_supply_1_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_supply_1_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_distribution_tank_supply_2_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_supply_2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_distribution_tank_supply_3_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_supply_3_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_distribution_tank_supply_4_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_distribution_tank_supply_4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_escape_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_escape_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_ink_absorb_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_ink_absorb_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_keeping_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_keeping_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_print_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_print_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_purge_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_purge_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_waste_water_tank_full_1to4_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_waste_water_tank_full_1to4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FluidTower_wipe_pressure_btn {
            get {
                return ResourceManager.GetString("TouchUI_FluidTower_wipe_pressure_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_FontManagerView_Title {
            get {
                return ResourceManager.GetString("TouchUI_FontManagerView_Title", resourceCulture);
            }
        }
        
        public static string TouchUI_ForcePrint_btn {
            get {
                return ResourceManager.GetString("TouchUI_ForcePrint_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Gateway_btn {
            get {
                return ResourceManager.GetString("TouchUI_Gateway_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_Gateway_favoriteBtn {
            get {
                return ResourceManager.GetString("TouchUI_Gateway_favoriteBtn", resourceCulture);
            }
        }
        
        public static string TouchUI_Gateway_title {
            get {
                return ResourceManager.GetString("TouchUI_Gateway_title", resourceCulture);
            }
        }
        
        public static string TouchUI_GuaranteePage_lbl {
            get {
                return ResourceManager.GetString("TouchUI_GuaranteePage_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadCleaning_btn {
            get {
                return ResourceManager.GetString("TouchUI_HeadCleaning_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadControlStatus_lbl {
            get {
                return ResourceManager.GetString("TouchUI_HeadControlStatus_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadGap_Comm_lbl {
            get {
                return ResourceManager.GetString("TouchUI_HeadGap_Comm_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadGap_Update_lbl {
            get {
                return ResourceManager.GetString("TouchUI_HeadGap_Update_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadHeater_color_1_overheat {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_1_overheat", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadHeater_color_1_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_1_thermocouple", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadHeater_color_12a_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_12a_heatercount", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadHeater_color_12b_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_12b_heatercount", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadHeater_color_1a_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_1a_heatercount", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadHeater_color_1b_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_1b_heatercount", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadHeater_color_2_overheat {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_2_overheat", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadHeater_color_2_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_2_thermocouple", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadHeater_color_2a_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_2a_heatercount", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadHeater_color_2b_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_2b_heatercount", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadHeater_color_3_overheat {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_3_overheat", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadHeater_color_3_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_3_thermocouple", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadHeater_color_34a_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_34a_heatercount", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadHeater_color_34b_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_34b_heatercount", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadHeater_color_3a_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_3a_heatercount", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadHeater_color_3b_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_3b_heatercount", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadHeater_color_4_overheat {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_4_overheat", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadHeater_color_4_thermocouple {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_4_thermocouple", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadHeater_color_4a_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_4a_heatercount", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadHeater_color_4b_heatercount {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_color_4b_heatercount", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadHeater_title {
            get {
                return ResourceManager.GetString("TouchUI_HeadHeater_title", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadPosition_Distance_Range {
            get {
                return ResourceManager.GetString("TouchUI_HeadPosition_Distance_Range", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadPosition_title {
            get {
                return ResourceManager.GetString("TouchUI_HeadPosition_title", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadPower_lbl {
            get {
                return ResourceManager.GetString("TouchUI_HeadPower_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadPowerStatusDialog_title {
            get {
                return ResourceManager.GetString("TouchUI_HeadPowerStatusDialog_title", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadSelection_title {
            get {
                return ResourceManager.GetString("TouchUI_HeadSelection_title", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadSetting_title {
            get {
                return ResourceManager.GetString("TouchUI_HeadSetting_title", resourceCulture);
            }
        }
        
        public static string TouchUI_HeadStatus_lbl {
            get {
                return ResourceManager.GetString("TouchUI_HeadStatus_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Heater_Automatic_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Heater_Automatic_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Heater_Disable_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Heater_Disable_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Heater_Enable_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Heater_Enable_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Heater_Function {
            get {
                return ResourceManager.GetString("TouchUI_Heater_Function", resourceCulture);
            }
        }
        
        public static string TouchUI_Heater_Manual_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Heater_Manual_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Heater_Off_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Heater_Off_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Heater_On_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Heater_On_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Heater_Temperature_lbl {
            get {
                return ResourceManager.GetString("TouchUI_Heater_Temperature_lbl", resourceCulture);
            }
        }
        
        public static string TouchUI_Horizontal_GS_Distance {
            get {
                return ResourceManager.GetString("TouchUI_Horizontal_GS_Distance", resourceCulture);
            }
        }
        
        public static string TouchUI_Horizontal_OS_Distance {
            get {
                return ResourceManager.GetString("TouchUI_Horizontal_OS_Distance", resourceCulture);
            }
        }
        
        public static string TouchUI_Horizontal_Position_Change {
            get {
                return ResourceManager.GetString("TouchUI_Horizontal_Position_Change", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetCommon_entry_step_cover_error_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetCommon_entry_step_cover_error_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetCommon_exit_step_cover_error_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetCommon_exit_step_cover_error_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetCommon_jog_mode_on_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetCommon_jog_mode_on_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetCommon_middle_step_cover_error_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetCommon_middle_step_cover_error_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_down_blade_1to2_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_down_blade_1to2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_down_blade_1to4_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_down_blade_1to4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_down_blade_3to4_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_down_blade_3to4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_enter_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_enter_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_enter_cover_gs_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_enter_cover_gs_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_exit_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_exit_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_exit_cover_gs_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_exit_cover_gs_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_head_down_1to4_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_head_down_1to4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_head_down_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_head_down_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_head_up_1to4_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_head_up_1to4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_head_up_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_head_up_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_headbox_cover_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_headbox_cover_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_headbox_top_cover_1to4_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_headbox_top_cover_1to4_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_left_cover_gs_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_left_cover_gs_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_left_cover_os_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_left_cover_os_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_paper_cut_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_paper_cut_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_paper_cut_dryer_exit_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_paper_cut_dryer_exit_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_paper_cut_print_exit_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_paper_cut_print_exit_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_purge_unitposition_1to2_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_purge_unitposition_1to2_btn", resourceCulture);
            }
        }
        
        public static string TouchUI_InkJetTower_purge_unitposition_1to4_btn {
            get {
                return ResourceManager.GetString("TouchUI_InkJetTower_purge_unitposition_1to4_btn", resourceCulture);
            }
        }
    }
}
