using System;

namespace TalviTec.PPSP.Framework
{
    /// <summary>
    /// 色票定数を定義するクラス
    /// </summary>
    public class EyeOneCalibrationColorChart
    {
        /// <summary> Single 画面用表示色票 </summary>
        public const string SINGLE = "Single";
        /// <summary> C-Calib </summary>
        public const string C_CALIB = "C-Calib";
        /// <summary> None </summary>
        public const string NONE = "None";
        /// <summary> None99 </summary>
        public const string NONENIGHTYNINE = "None99";
        /// <summary> PrintServer Series 1188色票 </summary>
        public const string PrintServer1188Chart = "PrintServer Series 1188 Chart";
        /// <summary> CPMP/Full 1584色票 </summary>
        public const string CPMP1584Chart = "CPMP/Full 1584 Chart";
        /// <summary> CPMP/ Standard 1188色票 </summary>
        public const string CPMP1188Chart = "CPMP/ Standard 1188 Chart";
        /// <summary> CPMP/ DRAFT 256色票 </summary>
        public const string CPMP256Chart = "CPMP/ DRAFT 256 Chart";
        /// <summary> Calibration / 170色票 </summary>
        public const string Calib170Chart = "Calibration / 170 Chart";
        /// <summary> Calibration / 96色票 </summary>
        public const string Calib96Chart = "Calibration / 96 Chart";
        /// <summary> Calibration / 252色票 </summary>
        public const string Calib252Chart = "Calibration / 252 Chart";
        /// <summary> Calibration / 105色票 </summary>
        public const string Calib105Chart = "Calibration / 105 Chart";
        /// <summary> Calibration / 100色票 </summary>
        public const string Calib100Chart = "Calibration / 100 Chart";
        /// <summary> Calibration / 288色票 </summary>
        public const string Calib288Chart = "Calibration / 288 Chart";
    }
}
