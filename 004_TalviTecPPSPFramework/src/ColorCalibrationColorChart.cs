/*
 * Holds string constants describing calibration charts, each a chart name followed by three
 * comma-separated integers. No name contains a comma, so each text splits into exactly four fields
 * at its commas, with a space before each number. The two 100 charts and the two 288 charts share
 * a name and differ only in having their first two numbers swapped.
 */
namespace TalviTec.PPSP.Framework
{
	public static class ColorCalibrationColorChart
    {
        public const string SINGLE = "Other, 1, 1, 1";

        public const string I1ProCPMP1584Chart = "CPMP Full 1584, 22, 18, 4";
        public const string I1IO2CPMP1584Chart = "CPMP Full 1584 (V2.0), 33, 24, 2";
        public const string I1iSisCPMP1584Chart = "CPMP Full 1584 (A3), 36, 44, 1";
        public const string I1iSis2CPMP1584Chart = "CPMP Full 1584 (A4), 24, 33, 2";
        public const string CPMP1188Chart = "CPMP Standard 1188, 22, 18, 3";
        public const string Calib252Chart = "Calibration / 252 Chart, 21, 12, 1";
        public const string Calib105Chart = "Calibration / 105 Chart, 21, 5, 1";
        public const string I1ProCalib100Chart = "Calibration / 100 Chart, 9, 12, 1";
        public const string I1IO2Calib100Chart = "Calibration / 100 Chart, 12, 9, 1";
        public const string I1ProCalib288Chart = "Calibration / 288 Chart, 9, 12, 3";
        public const string I1IO2Calib288Chart = "Calibration / 288 Chart, 12, 9, 3";
        public const string I1ProCPMP256Chart = "CPMP Draft 256, 16, 16, 1";
	}
}
