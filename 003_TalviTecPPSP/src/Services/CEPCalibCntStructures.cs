using System.Linq;

namespace TalviTec.PPSP.Services
{
    /// <summary>
    /// CEPCalibCntStructures
    /// </summary>
    public class CEPCalibCntStructures
    {
        #region 列挙体定義
        /// <summary>
        /// Negative values and positive codes from 3 up are failures, SUCCESS is zero, and ALREADY
        /// and NO_CALIB are positive non-errors; code must not treat every nonzero value as an
        /// error.
        /// </summary>
        public enum CEP_CALIB_RES : int
        {
            SUCCESS = 0,
            ERR_API = -1,
            ALREADY = 1,
            NO_CALIB = 2,
            FAIL_CANCEL = -3,
            DEV_CANCEL = 3,
            DEV_ERROR = 4,
            DEV_NORDY = 5,
            DEV_FTP_CON = 6,
            DEV_FTP_PROC = 7,
            DEV_CONTROL = 8,
            INVAL = 9,
            /// <summary>
            /// 39 to 43 carry error replies from the IOT, so they must stay matched to its
            /// numbering.
            /// </summary>
            PAPSIZE_INVAL = 39,   // EtdwixErrSend response from IOT: paper size
            ATTRMEMO = 40,   // EtdwixErrSend response from IOT: attribute memory
            CHART_FAILURE = 41,   // EtdwixErrSend response from IOT: chart printing failure
            CHART_ABORT = 42,   // EtdwixErrSend response from IOT: Abort in printing (JAM)
            CHART_SUSPEND = 43,   // EtdwixErrSend response from IOT: Printing chart suspend
            SCANER_WAIT = 50,
            PLA_OSAPI = 51,
            NO_PAPER = 52,
            IN_GETIMAGE = 53,
            NO_DADF = 54,
            SCANFAIL = 55,
            AUTHENTIC = 56,
            CERTIFICATE = 57,
            PAPTYPE_INVAL = 58,
            MAXPAPSIZE_INVAL = 59,
            ILS_NOT_CONNECTED = 60,
            ILS_MEASURE_FAILED = 61,
            UNUSABLE_MSI_FEED = 62    //Layout sheet unusable as SEF job loaded in MSI
        } ;

        /// <summary>
        /// A reply differs from its request only by 0x1000; for example 0x03240001 pairs with
        /// 0x03241001. The low byte groups the flows: 0x0X ILS, 0x1X platen, 0x2X notify and reset,
        /// 0x5X ACQS.
        /// </summary>
        public enum CEP_EC : uint
        {
            /*
             * CEPC CALIB->CEP EVENT
             */
            CALIB_ILS_START_REQ = 0x03240001,
            CALIB_ILS_START_RES = 0x03241001,
            CALIB_ILS_END_REQ = 0x03240002,
            CALIB_ILS_END_RES = 0x03241002,
            CALIB_ILS_CANCEL_REQ = 0x03240003,
            CALIB_ILS_CANCEL_RES = 0x03241003,
            UISERVER_ILS_SCAN_END_REQ = 0x03240004,
            UISERVER_ILS_SCAN_END_RES = 0x03241004,

            CALIB_PLATEN_START_REQ = 0x03240011,
            CALIB_PLATEN_START_RES = 0x03241011,
            CALIB_PLATEN_END_REQ = 0x03240012,
            CALIB_PLATEN_END_RES = 0x03241012,
            CALIB_PLATEN_CANCEL_REQ = 0x03240013,
            CALIB_PLATEN_CANCEL_RES = 0x03241013,
            UISERVER_PLATEN_SCAN_END_REQ = 0x03240014,
            UISERVER_PLATEN_SCAN_END_RES = 0x03241014,

            CALIB_NOTIFY_DISP_REQ = 0x03240020,
            CALIB_NOTIFY_DISP_RES = 0x03241020,
            CALIB_RESET_REQ = 0x03240021,
            CALIB_RESET_RES = 0x03241021,

            CALIB_ACQS_START_REQ = 0x03240051,
            CALIB_ACQS_START_RES = 0x03241051,
            CALIB_ACQS_END_REQ = 0x03240052,
            CALIB_ACQS_END_RES = 0x03241052,
            CALIB_ACQS_CANCEL_REQ = 0x03240053,
            CALIB_ACQS_CANCEL_RES = 0x03241053,
            UISERVER_ACQS_SCAN_END_REQ = 0x03240054,
            UISERVER_ACQS_SCAN_END_RES = 0x03241054
        } ;


        /// <summary>
        /// The members have no explicit values, so CALIB is 0 and SCAN is 1; reordering them
        /// changes the numbers.
        /// </summary>
        public enum CEP_CALIB_PLA_MODE : uint
        {
            CALIB,       // 平板キャリブレーション。
            SCAN         // 平板スキャンを目標にしてEDGEを検知する。
        }
        #endregion
    }
}
