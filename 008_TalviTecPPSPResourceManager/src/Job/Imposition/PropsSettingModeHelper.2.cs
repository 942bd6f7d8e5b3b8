using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.Services.JobImplement;
using TalviTec.PPSP.Services.Log;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    /// <summary>
    /// Imposition Setting Mode Helper
    /// </summary>
    public static class PropsSettingModeHelper
    {
        #region Public Static Method

        /// <summary>
        /// Determine the initial setting mode.
        /// (If Advanced User mode, the system setting mode to Professional User mode.)
        /// </summary>
        /// <returns>Setting Mode</returns>
        public static PROPS_SETTING_MODE InitialMode()
        {
            // Only the first device is checked. If the list is empty, this throws.
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                // Premise Section Continuous
                return PROPS_SETTING_MODE.PROFESSIONAL_USER;
            }
            else
            {
                // non- continuous 
                var setting = AppSettings.Current.ImpositionPropsSettingMode;
                // For non-continuous devices, the mode saved in the application settings is used.
                return ImpositionUtil.ToEnum<PROPS_SETTING_MODE>(setting);
            }
        }

        #endregion
    }
}
