/*
 * Declares the option sets used for calibration as enumerations nested in one holder class, so
 * code names them as CEPCalibSeqStructures.CEP_CALIB_ILLUM and so on.
 */
namespace TalviTec.PPSP.Services
{
    public class CEPCalibSeqStructures
    {
        #region public enums

        /// <summary>
        /// Enumerates measurement tool.
        /// </summary>
        public enum CEP_MEASURETOOL : uint
        {
            /// <summary>
            /// Every member has an explicit unsigned value and none is 0, so
            /// default(CEP_MEASURETOOL) or an unlisted number cast to the type carries no name.
            /// </summary>
            I1PRO = 1,
            I1PRO_UV = 2,
            I1PRO_NOUV = 3,
            I1PRO2 = 4,
            I1PRO2_M0 = 5,
            I1PRO2_M1 = 6,
            I1PRO2_M2 = 7,
            I1IO = 8,
            I1IO_UV = 9,
            I1IO_NOUV = 10,
            I1IO2 = 11,
            I1IO2_UV = 12,
            I1IO2_NOUV = 13,
            I1IO2_M0 = 14,
            I1IO2_M1 = 15,
            I1IO2_M2 = 16,
            I1ISIS = 17,
            I1ISIS_M0 = 18,
            I1ISIS_M2 = 19,
            I1ISISXL = 20,
            I1ISISXL_M0 = 21,
            I1ISISXL_M2 = 22,

            /// <summary>
            /// Values jump from 22 to 101 and again to 151, so the numbering has gaps. Code that
            /// walks the members should use Enum.GetValues rather than a counter.
            /// </summary>
            PLATEN_INBK = 101,
            PLATEN_DCLR = 102,
            PLATEN_SKSM = 103,
            PLATEN_MATT = 104,
            FWA_INBK = 151,
            FWA_EPCH = 152,
        }
        
        /// <summary>
        /// Enumerates calibration algorithm.
        /// </summary>
        public enum CEP_CALIB_CALIBALGO : uint
        {
            /// <summary>
            /// FX members run from 1 to 4 and FF members start at 11, leaving 5 to 10 unassigned.
            /// </summary>
            FXSINGLE = 1,
            FXBALANCE = 2,
            FX3D = 3,
            FX4D = 4,
            FFSINGLE = 11,
            FFGRAY = 12,
        }

        public enum CEP_CALIB_COLORMODE : uint
        {
            FXCMYK = 1,
            FF2 = 2,
            FF3 = 3,
        }

        public enum CEP_CALIB_CALIBMODE : uint
        {
            TARGET = 1,
            SCANADJUST = 2,
            ILSADJUST = 3,
            CREATELUT = 4,
            CREATELUT_FB = 5,
            UPDATELUT = 6,
            UPDATELUT_FB = 7,
            STATUSLUT = 8,
        }

        public enum CEP_CALIB_CHARTFORCONFIRM : uint
        {
            CONFIRMCHART = 1,
            CALIBCHART = 2,
        }

        public enum CEP_CALIB_ILLUM : uint
        {
            NONE = 1,
            M0 = 2,
            M1 = 3,
            M2 = 4,
        }

        public enum CEP_CALIB_DENSITY : uint
        {
            STATUST = 1,
            STATUSA = 2,
        }
        
        public enum CEP_CALIB_MESCHARTTYPE : uint
        {
            /// <summary>
            /// The member number differs from the number in the name; MESCHARTTYPE_252, for
            /// example, is 3, and casts use the member number.
            /// </summary>
            MESCHARTTYPE_105 = 1,
            MESCHARTTYPE_100 = 2,
            MESCHARTTYPE_252 = 3,
            MESCHARTTYPE_288 = 4,
        }

        #endregion


    }
}
