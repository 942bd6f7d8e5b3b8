/*
 * Writes units and format cultures into the shared InternationalPreference.Current, then checks
 * conversion between CEP and mm, inch and pt, and the raw fallback for an unknown unit. It also
 * checks number and date formatting and the local offset from UTC. Every test goes through Set,
 * which overwrites the shared settings before it checks anything.
 */
using System;
using System.Globalization;
using System.Threading;
using TalviTec.PPSP.Framework;
using Xunit;

namespace ClientTool.Tests.Framework
{
    // Dates, numbers and lengths shown to the user follow the server's international settings;
    // lengths travel as CEP units (14400 per inch).
    [Collection("InternationalPreference")]
    public class InternationalPreferenceTests
    {
        private static InternationalPreference Set(string unit, string format = "ja-JP")
        {
            // Fixing the thread culture to invariant keeps expected strings such as "25.40" from
            // depending on the machine's own culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            var pref = InternationalPreference.Current;
            pref.SetInternationalPreference("ja-JP", format, unit, format);
            return pref;
        }

        [Fact]
        public void LengthsConvertBetweenCepAndTheUnit()
        {
            var pref = Set("mm");
            // 14400 CEP is one inch, which is 25.4 mm, shown with two decimals. Going back, 10 mm
            // is 10 / 25.4 × 14400 ≈ 5669.3, which gives 5669.
            Assert.Equal("25.40", pref.ConvertCepToUi(14400));
            Assert.Equal(5669, pref.ConvertUiToCep("10"));
            pref = Set("inch");
            Assert.Equal("0.50", pref.ConvertCepToUi(7200));
            Assert.Equal(14400, pref.ConvertUiToCep("1"));
            pref = Set("pt");
            Assert.Equal("72.00", pref.ConvertCepToUi(14400));
            Assert.Equal(28346, Set("mm").ConvertUiToCep2("10"));
        }

        [Fact]
        public void UnknownUnitKeepsTheRawNumber()
        {
            var pref = Set("px");
            Assert.Equal("1234", pref.ConvertCepToUi(1234));
            // An unknown unit passes numbers through: 1234 stays "1234", and "2.7" loses its
            // fraction and becomes 2 rather than 3.
            Assert.Equal(2, pref.ConvertUiToCep("2.7"));
        }

        [Fact]
        public void NumbersAndDatesFollowTheFormatCulture()
        {
            Assert.Equal("1.234,50", Set("mm", "de-DE").ConvertNumFormat(1234.5));
            var date = new DateTime(2000, 1, 2);
            Assert.Equal(date.ToString("d", new CultureInfo("en-US")), Set("mm", "en-US").ConvertShortDateString(date));
            Assert.Equal("1234.5", Set("mm", "xx").ConvertNumFormat(1234.5));
        }

        [Fact]
        public void TimeDifferenceWestOfUtcIsNegative()
        {
            // Mono takes the local time zone from TZ.
            string tz = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", "America/St_Johns");
            TimeZoneInfo.ClearCachedData();
            try
            {
                var pref = Set("mm");
                // America/St_Johns is 3 h 30 min behind UTC in standard time, so both parts carry
                // the sign: -3 and -30, not -4 and +30.
                Assert.Equal(-3, pref.DiffHourBetweenLocalAndUtc);
                Assert.Equal(-30, pref.DiffMinBetweenLocalAndUtc);
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", tz);
                TimeZoneInfo.ClearCachedData();
            }
        }
    }
}
