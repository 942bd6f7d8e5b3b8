using System;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// EyeOne Readerの読み取りパターンを指定するときに使用する各種定義
    /// [Version Ex]
    /// PrintServerから追加になったキャリブレーション・カラーチャートを追加
    /// </summary>
    public class EyeOneCalibrationColorChart
    {
        /// <summary>
        /// Chart names are kept as literal text. Spacing after the slash differs between entries
        /// ("CPMP/Full" against "CPMP/ Standard"), so keep each value exactly as written.
        /// </summary>
        public const string SINGLE = "Single";
        public const string C_CALIB = "C-Calib";
        public const string NONE = "None";
        public const string NONENIGHTYNINE = "None99";
        public const string PrintServer1188Chart = "PrintServer Series 1188 Chart";
        public const string CPMP1584Chart = "CPMP/Full 1584 Chart";
        public const string CPMP1188Chart = "CPMP/ Standard 1188 Chart";
        public const string CPMP256Chart = "CPMP/ DRAFT 256 Chart";
        public const string Calib170Chart = "Calibration / 170 Chart";
        public const string Calib96Chart = "Calibration / 96 Chart";
        public const string Calib252Chart = "Calibration / 252 Chart";
        public const string Calib105Chart = "Calibration / 105 Chart";
        public const string Calib100Chart = "Calibration / 100 Chart";
        public const string Calib288Chart = "Calibration / 288 Chart";
    }

    /// <summary>
    /// [Version Ex]
    /// </summary>
    public struct EyeOneReaderParamater
    {
        /// <summary>
        /// This is a mutable struct, so assigning it copies every field; changes to a copy do not
        /// reach the original.
        /// </summary>
        public String colorChart;
        public EyeOneMeasurementMode measuremantMode;
        public Boolean IsCIELab;
        public Boolean IsDenstyStatusA;
        public Boolean IsDensityStatusT;
        public Boolean IsSpectrum;
        public EyeOneIlluminationConditions illuminationConditions;

        public EyeOneReaderLanguage language
        {
            get
            {
                // The language follows the system default LCID, not the user's UI culture, and is
                // read again on every access. 0x0404, 0x0c04 and 0x1404 are Traditional Chinese
                // locales, 0x0804 and 0x1004 are Simplified Chinese, and any unlisted locale falls
                // back to English.
                int win32DlgLang = Win32ApiInterface.GetSystemDefaultLCID();
                switch (win32DlgLang)
                {
                    case 0x0411:
                        return EyeOneReaderLanguage.Jpn;
                    case 0x0409:
                        return EyeOneReaderLanguage.EnUS;
                    case 0x0412:
                        return EyeOneReaderLanguage.KOR;
                    case 0x0404:
                    case 0x0c04:
                    case 0x1404:
                        return EyeOneReaderLanguage.CHT;
                    case 0x0804:
                    case 0x1004:
                        return EyeOneReaderLanguage.CHS;
                    default:
                        return EyeOneReaderLanguage.EnUS;
                }
            }
        }
    }

    public class EyeOneReaderEventArgs : EventArgs
    {
        private EyeOneReaderReturnValue _eyeOneReaderReturnValue;

        public EyeOneReaderReturnValue EyeOneReaderReturnValue
        {
            get
            {
                return _eyeOneReaderReturnValue;
            }
            set
            {
                _eyeOneReaderReturnValue = value;
            }
        }
    }
}
