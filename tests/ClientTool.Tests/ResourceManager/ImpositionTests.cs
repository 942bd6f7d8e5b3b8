/*
 * Checks UI-to-device length conversion under the "mm" and "pt" units of the shared preference. It
 * saves all four settings and restores them in finally, so later tests see the original unit.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.ResourceManager.Job.Imposition;
using Xunit;

namespace ClientTool.Tests.ResourceManager
{
    // Shares the one InternationalPreference with InternationalPreferenceTests, so the two never run at once.
    [Collection("InternationalPreference")]
    public class ImpositionTests
    {
        [Fact]
        public void UiLengthsBecomeDeviceUnitsRoundedOrTruncated()
        {
            var pref = InternationalPreference.Current;
            string locale = pref.CurrentLocale, date = pref.CurrentDateFormat, unit = pref.CurrentUnit, num = pref.CurrentNumFormat;
            try
            {
                pref.SetInternationalPreference(locale, date, "mm", num);
                // 1 mm = 14400 / 25.4 = 566.93 device units
                Assert.Equal(567, ConvertUnitUtility.UiToCep(1));
                // 566.93 is truncated to 566, where UiToCep rounds it to 567.
                Assert.Equal(566, ConvertUnitUtility.UiToCepTruncate(1));
                pref.SetInternationalPreference(locale, date, "pt", num);
                // One point is 14400 / 72 = 200 units, so 1.5 pt is 300.
                Assert.Equal(300, ConvertUnitUtility.UiToCepTruncate(1.5));
            }
            finally
            {
                pref.SetInternationalPreference(locale, date, unit, num);
            }
        }
    }
}
