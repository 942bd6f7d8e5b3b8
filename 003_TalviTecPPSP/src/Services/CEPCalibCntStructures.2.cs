/*
 * Holds numeric codes for camera calibration. CEP_EC lists event codes in request and response
 * pairs for the ILS and platen calibration runs, their scan ends, display notification and reset.
 * CEP_CALIB_RES lists result statuses, and CEP_CALIB_PLA_MODE chooses between calibrating and
 * scanning only. The enums are nested in CEPCalibCntStructures, so code names them through that
 * class, for example CEPCalibCntStructures.CEP_EC.CALIB_RESET_REQ.
 */
namespace TalviTec.PPSP.Services
{
    using System;
    /// <summary>
    /// this calss is dummy for compile.
    /// </summary>
    public class CEPCalibCntStructures
    {
        /// <summary>initializer</summary>
        public CEPCalibCntStructures() { }

        /// <summary>
        /// Every member has an explicit value, so reordering or inserting members changes no
        /// existing code, while editing a number changes what any comparison or cast against it
        /// matches. Each _REQ name has a _RES partner with the same prefix.
        /// </summary>
        public enum CEP_EC : uint
        {
			CALIB_ILS_START_REQ             = 52690945,
			CALIB_ILS_START_RES             = 52695041,
			CALIB_ILS_END_REQ               = 52690946,
			CALIB_ILS_END_RES               = 52695042,
			CALIB_ILS_CANCEL_REQ            = 52690947,
			CALIB_ILS_CANCEL_RES            = 52695043,
			UISERVER_ILS_SCAN_END_REQ       = 52690948,
			UISERVER_ILS_SCAN_END_RES       = 52695044,
			CALIB_PLATEN_START_REQ          = 52690961,
			CALIB_PLATEN_START_RES          = 52695057,
			CALIB_PLATEN_END_REQ            = 52690962,
			CALIB_PLATEN_END_RES            = 52695058,
			CALIB_PLATEN_CANCEL_REQ         = 52690963,
			CALIB_PLATEN_CANCEL_RES         = 52695059,
			UISERVER_PLATEN_SCAN_END_REQ    = 52690964,
			UISERVER_PLATEN_SCAN_END_RES    = 52695060,
            
			CALIB_NOTIFY_DISP_REQ           = 52690976,
			CALIB_NOTIFY_DISP_RES           = 52695072,
			CALIB_RESET_REQ                 = 52690977,
			CALIB_RESET_RES                 = 52695073,                
              
        }
        /// <summary>Status of Camera Calibration</summary>
        public enum CEP_CALIB_RES : int
        {
			/// <summary>
			/// The values are not contiguous: 0 to 9, 39 to 43, 50 to 58, and two negatives.
			/// Casting any other integer still succeeds in C# and simply yields an unnamed value.
			/// </summary>
			SUCCESS     =  0,  ///< Normal end
			ALREADY     =  1,  ///< Already Done
			NO_CALIB    =  2,  ///< Uncalibrated (not API response)
			DEV_CANCEL  =  3,  ///< Cancel instruction from panel.
			DEV_ERROR   =  4,  ///< Internal error
			DEV_NORDY   =  5,  ///< Not ready
			DEV_FTP_CON =  6,  ///< Error of OP control FTP (not API response)
			DEV_FTP_PROC=  7,  ///< Error of OP control FTP (not API response)
			DEV_CONTROL =  8,  ///< Control error ( 0xG2400 ->0x2400 )
			INVAL       =  9,  ///< Invalid value (means a bug)
			PAPSIZE_INVAL = 39, ///< paper size invalidness ( chart attached size is invalid )
			ATTRMEMO    = 40,   ///< Chart Attribute Register 
			CHART_FAILURE   = 41,   ///< Chart Status :Failure
			CHART_ABORT     = 42,   ///< Chart Status :Abort
			CHART_SUSPEND   = 43,   ///< Chart Status :Suspend
			SCANER_WAIT     = 50,   ///< Scanner wait
			PLA_OSAPI       = 51,   ///< Plarfome OS API NG
			NO_PAPER        = 52,   ///< No paper
			IN_GETIMAGE     = 53,   ///< During ImageScan
			NO_DADF         = 54,   ///< No DADF
			SCANFAIL        = 55,   ///< ImageScan Failure
			AUTHENTIC       = 56,   ///< Authentic error
			CERTIFICATE     = 57,   ///< Certificate error
			PAPTYPE_INVAL   = 58,   ///< paper type invalidness ( chart attached size is invalid )
        	/// <summary>
        	/// These two negative members are why the underlying type is int rather than uint like
        	/// the other enums here.
        	/// </summary>
        	ERR_API      =  (-1),   ///< API error ( inside realized error )
        	FAIL_CANCEL  =  (-3),   ///< Calibrate fail cancel

        }
        /// <summary>
        /// CEP_CALIB_PLA_MODEの定義値
        /// </summary>
        public enum CEP_CALIB_PLA_MODE : uint
        {
            /// <summary>校正（ILSサーバーに送信）</summary>
            CALIB = 0U,
            /// <summary>スキャンのみ（ILSサーバーに送信しない）</summary>
            SCAN
        }
    }
}
