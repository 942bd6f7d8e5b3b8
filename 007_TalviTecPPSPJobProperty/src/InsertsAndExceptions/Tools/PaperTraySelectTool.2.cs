using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.JobProperty.InsertsAndExceptions.Tools
{
    /// <summary>
    /// This class select the tray name
    /// </summary>
    public static class PaperTraySelectTool
    {
        #region CONST
        /// <summary>
        /// Paper Tray Name for Special Pages - Use Job Setting
        /// </summary>
        public const int SPECIALPAGE_TRAY_USE_JOB_SETTING = 0;

        /// <summary>
        /// Paper Tray Name for Special Pages - Custom
        /// </summary>
        public const int SPECIALPAGE_TRAY_CUSTOM = 99;

        #endregion CONST

        /// <summary>
        /// This method is used to select the string for paper tray in Special Pages screen
        /// </summary>
        /// <param name="paperTray">This parameter contains value of paper tray selected from output PDL</param>
        /// <returns>This method returns the value for paper tray string to be displayed</returns>
        public static string GetPaperTray(int paperTray) 
        {
            // An unknown tray number returns an empty string and logs a warning. The input numbers
            // are not in label order: 10 maps to tray 5, 7 to tray 6, 8 to tray 7, 11 to tray 8
            // and 12 to tray 9. The constants 0 and 99 declared above are not handled by this
            // switch, so both also return an empty string.
            string result = string.Empty; 
            switch (paperTray)
            {
                case 20: 
                    result = EnumStrings.COMM_TRAY_TRAY_JOBSAME_TRAY;
                    break; 
                case 1: 
                    result = EnumStrings.COMM_TRAY_TRAY_1;
                    break; 
                case 2: 
                    result = EnumStrings.COMM_TRAY_TRAY_2;
                    break; 
                case 3: 
                    result = EnumStrings.COMM_TRAY_TRAY_3;
                    break; 
                case 4: 
                    result = EnumStrings.COMM_TRAY_TRAY_4;
                    break; 
                case 10: 
                    result = EnumStrings.COMM_TRAY_TRAY_5;
                    break; 
                case 7: 
                    result = EnumStrings.COMM_TRAY_TRAY_6;
                    break; 
                case 8: 
                    result = EnumStrings.COMM_TRAY_TRAY_7;
                    break; 
                case 11: 
                    result = EnumStrings.COMM_TRAY_TRAY_8;
                    break; 
                case 12: 
                    result = EnumStrings.COMM_TRAY_TRAY_9;
                    break; 
                case 25: 
                    result = EnumStrings.COMM_TRAY_TRAY_STOCK;
                    break; 
                case 200: 
                    result = EnumStrings.COMM_TRAY_TRAY_CUSTOM;
                    break; 
                case 5: 
                    result = EnumStrings.COMM_TRAY_TRAY_MSI;
                    break; 
                case 9: 
                    result = EnumStrings.COMM_TRAY_TRAY_INTERPOSER;
                    break; 
                default:
                    Foundation.Logger.Warn("Unknown tray is selected for special page.");
                    break;
            }
            return result; 
        }
    }
}
