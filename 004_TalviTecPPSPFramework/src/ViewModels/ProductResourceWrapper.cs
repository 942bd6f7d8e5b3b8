/*
 * Picks the display text for UI labels according to the engine type of the first entry in
 * DeviceInfo.Items. Each getter reads DeviceInfo.Items[0].EngineType anew on every call and
 * returns one of two strings from ApplicationStrings, DataGridStrings or EnumStrings; some return
 * an empty string when the engine does not match. The class keeps no state of its own, so a
 * getter's result depends only on the device list at the moment it is read. The shared instance is
 * looked up in the application resources under the key "ProductResourceWrapper", so that resource
 * must be declared before Current is used, and DeviceInfo.Items must hold at least one entry
 * before any property is read.
 */
using System.Windows;
using System.Windows.Resources;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services;

namespace TalviTec.PPSP.Framework.ViewModels
{
    /// <summary>
    /// Resource wrapper class for commodity use. All UI api shall call this class instead of ApplicationStrings or ImageResource directly
    /// </summary>
    public class ProductResourceWrapper : NotificationObject
    {
        #region Constructor

        /// <summary>
        /// Public and parameterless so that XAML can create the instance when it is declared as an
        /// application resource.
        /// </summary>
        public ProductResourceWrapper()
        {
        }

        public static ProductResourceWrapper Current
        {
            get
            {
                // A missing key makes the ResourceDictionary indexer return null, so Current is
                // null. An object of another type under the key makes the cast throw.
                // Application.Current must also exist, so this only works inside a running WPF
                // application.
                return (ProductResourceWrapper)Application.Current.Resources["ProductResourceWrapper"];
            }
        }

        #endregion

        #region Application Resource Wrapper

        public string PrinterStatus_InitializingString
        {
            get
            {
                // Both the OS and SED variants of the 909x528 engine show the power-off text where
                // other engines show initializing. For example, an SED engine gets
                // TouchUI_PrinterStatus_PowerOff.
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_909x528_300_OS == DeviceInfo.Items[0].EngineType
                    || UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_909x528_300_SED == DeviceInfo.Items[0].EngineType)
                {                    
                    return ApplicationStrings.TouchUI_PrinterStatus_PowerOff;
                }
                return ApplicationStrings.TouchUI_PrinterStatus_Initializing;
            }
        }

        public string Tank_Heater_Temperature_GS
        {
            get
            {
                // Only the 849x528 GS engine gets the GS-specific tank heater label. Every other
                // engine, including the 849x528 OS engine, gets the generic label.
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_GS == DeviceInfo.Items[0].EngineType)
                {
                    return DataGridStrings.Tank_Heater_Temperature_GS;
                }
                return DataGridStrings.Tank_Heater_Temperature;
            }
        }

        public string Tank_Heater_Temperature_OS
        {
            get
            {
                // The OS counterpart of the GS label is filled only on the GS engine. On any other
                // engine it is an empty string, so a bound element shows no text instead of a
                // second label.
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_GS == DeviceInfo.Items[0].EngineType)
                {
                    return DataGridStrings.Tank_Heater_Temperature_OS;
                }
                return "";
            }
        }

        public string printHead_dischargeRate_temperature_GS
        {
            get
            {
                // The same GS test as the tank heater labels: the GS engine gets the GS-specific
                // discharge rate text and other engines the generic one.
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_GS == DeviceInfo.Items[0].EngineType)
                {
                    return DataGridStrings.printHead_dischargeRate_temperature_GS;
                }
                return DataGridStrings.printHead_dischargeRate_temperature;
            }
        }

        public string printHead_dischargeRate_temperature_OS
        {
            get
            {
                // Like Tank_Heater_Temperature_OS, this returns empty text on every engine except
                // GS.
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_GS == DeviceInfo.Items[0].EngineType)
                {
                    return DataGridStrings.printHead_dischargeRate_temperature_OS;
                }
                return "";
            }
        }
        
        public string Tank_Heater_Current_Status_GS
        {
            get
            {
                // GS gets the GS-specific current-status label, and other engines the plain one.
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_GS == DeviceInfo.Items[0].EngineType)
                {
                    return DataGridStrings.Tank_Heater_Current_Status_GS;
                }
                return DataGridStrings.Tank_Heater_Current_Status;
            }
        }
        
        public string Tank_Heater_Current_Status_OS
        {
            get
            {
                // Empty on any engine other than GS, so the paired OS status column header shows
                // nothing there.
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_GS == DeviceInfo.Items[0].EngineType)
                {
                    return DataGridStrings.Tank_Heater_Current_Status_OS;
                }
                return "";
            }
        }

        public string headHeaterChkBox1
        {
            get
            {
                // On GS, boxes 1 to 5 take the even-numbered strings 2, 4, 6, 8 and 10, and boxes
                // 6 to 10 take the odd-numbered strings 1, 3, 5, 7 and 9. On other engines, boxes
                // 1 to 5 take strings 1 to 5, and boxes 6 to 10 repeat strings 1 to 5. Box 3 on GS
                // therefore reads headHeaterChkBox6.
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_GS == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.headHeaterChkBox2;
                }
                return ApplicationStrings.headHeaterChkBox1;
            }
        }

        public string headHeaterChkBox2
        {
            get
            {
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_GS == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.headHeaterChkBox4;
                }
                return ApplicationStrings.headHeaterChkBox2;
            }
        }

        public string headHeaterChkBox3
        {
            get
            {
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_GS == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.headHeaterChkBox6;
                }
                return ApplicationStrings.headHeaterChkBox3;
            }
        }

        public string headHeaterChkBox4
        {
            get
            {
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_GS == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.headHeaterChkBox8;
                }
                return ApplicationStrings.headHeaterChkBox4;
            }
        }

        public string headHeaterChkBox5
        {
            get
            {
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_GS == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.headHeaterChkBox10;
                }
                return ApplicationStrings.headHeaterChkBox5;
            }
        }

        public string headHeaterChkBox6
        {
            get
            {
                // Both branches return headHeaterChkBox1, so box 6 shows the same text on every
                // engine.
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_GS == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.headHeaterChkBox1;
                }
                return ApplicationStrings.headHeaterChkBox1;
            }
        }

        public string headHeaterChkBox7
        {
            get
            {
                // Box 7 gives string 3 on GS and string 2 otherwise, continuing the odd sequence
                // that began with box 6.
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_GS == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.headHeaterChkBox3;
                }
                return ApplicationStrings.headHeaterChkBox2;
            }
        }

        public string headHeaterChkBox8
        {
            get
            {
                // Box 8 gives string 5 on GS and string 3 on other engines.
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_GS == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.headHeaterChkBox5;
                }
                return ApplicationStrings.headHeaterChkBox3;
            }
        }

        public string headHeaterChkBox9
        {
            get
            {
                // Box 9 gives string 7 on GS and string 4 on other engines.
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_GS == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.headHeaterChkBox7;
                }
                return ApplicationStrings.headHeaterChkBox4;
            }
        }

        public string headHeaterChkBox10
        {
            get
            {
                // Box 10 gives string 9 on GS and string 5 on other engines, which closes both
                // sequences.
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_GS == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.headHeaterChkBox9;
                }
                return ApplicationStrings.headHeaterChkBox5;
            }
        }      

        public string TouchUI_TowerAStatusDialog_title
        {
            get
            {
                // From here on the test is against the 849x528 OS engine rather than GS. On OS
                // this returns the combined tower A/B dialog title, and on any other engine the
                // tower A title.
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_OS == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.TouchUI_TowerABStatusDialog_title;
                }
                return ApplicationStrings.TouchUI_TowerAStatusDialog_title;
            }
        }

        public string IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_UPPER_CMYK_SIDERAY
        {
            get
            {
                // On OS the motor item name drops the UPPER qualifier. Every other engine keeps
                // the UPPER name.
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_OS == DeviceInfo.Items[0].EngineType)
                {
                    return EnumStrings.IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_CMYK_SIDERAY;
                }
                return EnumStrings.IOTCOMM_MOTOR_SIDERAY_DEF_MOTOR_ITEM_UPPER_CMYK_SIDERAY;
            }
        }

        public string dryer_A_Tower_Title
        {
            get
            {
                // The branches are the reverse of the ones above: OS gets the tower-specific dryer
                // title, and other engines the general dryer title.
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_OS == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.dryer_A_Tower_Title;
                }
                return ApplicationStrings.TouchUI_Dryer_title;
            }
        } 

        public string TouchUI_TowerA_Keyplate_lbl
        {
            get
            {
                // On the 849x528 OS engine the tower A keyplate label comes from the SED-prefixed
                // string. Other engines use the standard one.
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_OS == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.TouchUI_SED_TowerA_Keyplate_lbl;
                }
                return ApplicationStrings.TouchUI_TowerA_Keyplate_lbl;
            }
        }

        public string TouchUI_TowerA_Cyan_lbl
        {
            get
            {
                // The same OS test chooses the SED-prefixed cyan label for tower A.
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_OS == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.TouchUI_SED_TowerA_Cyan_lbl;
                }
                return ApplicationStrings.TouchUI_TowerA_Cyan_lbl;
            }
        }

        public string TouchUI_TowerA_Magenta_lbl
        {
            get
            {
                // The same OS test chooses the SED-prefixed magenta label for tower A.
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_OS == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.TouchUI_SED_TowerA_Magenta_lbl;
                }
                return ApplicationStrings.TouchUI_TowerA_Magenta_lbl;
            }
        }

        public string TouchUI_TowerA_Yellow_lbl
        {
            get
            {
                // The same OS test chooses the SED-prefixed yellow label. It is the last of the
                // four tower A color labels, which all branch on the same engine test.
                if (UPRTStructuresEnum.UPD_ENGINE.UPD_HEADER_LR_849x528_300_OS == DeviceInfo.Items[0].EngineType)
                {
                    return ApplicationStrings.TouchUI_SED_TowerA_Yellow_lbl;
                }
                return ApplicationStrings.TouchUI_TowerA_Yellow_lbl;
            }
        } 

        #endregion
    }
}
