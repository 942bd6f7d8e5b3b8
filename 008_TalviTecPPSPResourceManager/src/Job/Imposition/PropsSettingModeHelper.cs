/*
 * Picks the starting props setting mode: LIGHT_USER for continuous sheet printers, otherwise the
 * mode saved in app settings.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public static class PropsSettingModeHelper
    {
        public static PROPS_SETTING_MODE InitialMode()
        {
            // Only the first device is checked, and at least one device must exist.
            if (DeviceInfo.Items[0].IsContinuousSheet)
            {
                return PROPS_SETTING_MODE.LIGHT_USER;
            }

            string propsSettingMode = AppSettings.Current.ImpositionPropsSettingMode;
            // The saved string must parse to a PROPS_SETTING_MODE value.
            return ImpositionUtil.ToEnum<PROPS_SETTING_MODE>(propsSettingMode);
        }
    }
}
