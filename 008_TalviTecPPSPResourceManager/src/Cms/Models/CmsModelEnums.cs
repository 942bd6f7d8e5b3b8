/*
 * Result codes, bit flags and selectors for the color model layer. Every member has an explicit
 * value, so reordering members changes no numbers. Several result enums mix positive and negative
 * values, so a sign test does not always separate success from failure.
 */
namespace TalviTec.PPSP.ResourceManager.Cms.Models
{

    /// <summary>
    /// CREATEIMAGE_RESULT
    /// </summary>
    public enum CREATEIMAGE_RESULT
    {
        /// <summary>
        /// Most failures are negative, but GETJOBPROPATYINFO_ERROR_PAGENUM_NOT_FIND is 3, so a test
        /// like result &lt; 0 misses it; only comparing against SUCCESS (0) catches every failure.
        /// </summary>
        SUCCESS = 0,
        CREATEPREVIEW_OTHER_ERROR = -1,
        MF_CI_ERROR_CREATEIMAGEMEM = -2001,
        MF_CI_ERROR_MEMOVER4GB_32 = -2002,
        GETJOBPROPATYINFO_ERROR_PAGENUM_NOT_FIND = 3,
        MF_ERROR_MEMORY_ALLOC = -3002,
    }

    /// <summary>
    /// ClientPlatform
    /// </summary>
    public enum ClientPlatform
    {
        CLIENT_OS_32 = 0,
        CLIENT_OS_64 = 1,
    }

    /// <summary>
    /// EndRasterImageViewerParam
    /// </summary>
    public enum EndRasterImageViewerParam
    {
        /// <summary>
        /// Each nonzero value is a distinct power of two, so values can be OR-ed together; for
        /// example DELETEFILE | ENDJOB is 12, and 12 &amp; ENDJOB is non-zero. FINALIZE_NO_NEED is
        /// 0, so a bit test can never detect it.
        /// </summary>
        FINALIZE_NO_NEED = 0,
        FINALIZE_MINIFINISHER = 1,
        REMOVEEVENT = 2,
        DELETEFILE = 4,
        ENDJOB = 8,
        OK = 16,
        CurrentPageSave = 32,   // 値はどのファイルにも無い(次の空きビット)
    }

    /// <summary>
    /// FeedBackLoadResult
    /// </summary>
    public enum FeedBackLoadResult : uint
    {
        /// <summary>
        /// Values run 0 to 9 without gaps with OK at 0, so default(FeedBackLoadResult) reads as OK.
        /// </summary>
        OK = 0,
        GetPatchFail = 1,
        GetPatchRscNotExist = 2,
        GetPatchError = 3,
        GetPatchDefaultError = 4,
        MakeFBDifferenceErrorOrRscNotExist = 5,
        MakeFBDifferenceDefaultError = 6,
        UploadDataNotExist = 7,
        UploadExceptionUnauthorizedAccess = 8,
        UploadExceptionGeneralException = 9,
    }

    /// <summary>
    /// PROGRESS_RESULT
    /// </summary>
    public enum PROGRESS_RESULT
    {
        /// <summary>
        /// The values are not contiguous: 9 jumps to 39, 43 to 50 and 62 to 100, and two negatives
        /// sit apart. An integer in a gap casts to an unnamed PROGRESS_RESULT instead of failing,
        /// and only Enum.IsDefined tells a known code from an unknown one.
        /// </summary>
        OK = 0,
        ALREADY = 1,
        NO_CALIB = 2,
        DEV_CANCEL = 3,
        DEV_ERROR = 4,
        DEV_NORDY = 5,
        DEV_FTP_CON = 6,
        DEV_FTP_PROC = 7,
        DEV_CONTROL = 8,
        INVAL = 9,
        PAPSIZE_INVAL = 39,
        ATTRMEMO = 40,
        CHART_FAILURE = 41,
        CHART_ABORT = 42,
        CHART_SUSPEND = 43,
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
        UNUSABLE_MSI_FEED = 62,
        ERR_API = -1,
        FAIL_CANCEL = -3,
        ERROR = 100,
        CANCEL = 101,
        CANCELOK = 102,
        CANCELNG = 103,
        OTHER = 104,
        RETURN = 105,
    }

    /// <summary>
    /// RIVCollectPage_Result
    /// </summary>
    public enum RIVCollectPage_Result
    {
        /// <summary>
        /// There is only one member, so default(RIVCollectPage_Result), which is 0, has no name.
        /// </summary>
        XYZ_RIVPAGE_RET_ERR_UNHANDLED_DATA_SIZE = -3200,
    }

    /// <summary>
    /// RIVSourceType
    /// </summary>
    public enum RIVSourceType
    {
        Client = 0,
        Server = 1,
    }

    /// <summary>
    /// RIV_API_NAME
    /// </summary>
    public enum RIV_API_NAME
    {
        MINIFINISHERGETIMAGE = 0,
        MINIFINISHERGETORIGINALIMAGE = 1,
        MINIFINISHERCREATEIMAGE = 2,
        MINIFINISHERCREATESOURCEIMAGE = 3,
        MINIFINISHERGETIMAGEFROMDLP = 4,
    }

    /// <summary>
    /// SaveTrcFileResult
    /// </summary>
    public enum SaveTrcFileResult
    {
        /// <summary>
        /// Numbering starts at 1, so default(SaveTrcFileResult) is 0, which matches none of these
        /// names.
        /// </summary>
        SAVE_RESULT_SUCCESS = 1,
        SAVE_RESULT_UNSAVE = 2,
        SAVE_RESULT_ERRO = 3,
        SAVE_RESULT_EXCEPTION = 4,
        SAVE_RESULT_UACCESSEXCEPTION = 5,
        SAVE_RESULT_MINIFINISHERERROR = 6,
    }

    /// <summary>
    /// SetTrcResult
    /// </summary>
    public enum SetTrcResult
    {
        /// <summary>
        /// The sign groups the codes: 0 is success, 1 to 4 are warnings and -1000 to -1006 are
        /// errors, so result &gt; 0 marks a warning and result &lt; 0 an error.
        /// </summary>
        SET_TRC_RESULT_SUCCESS = 0,
        SET_TRC_RESULT_WARNING_PAGE_BOUNDARY = 1,
        SET_TRC_RESULT_DELETE_PAGETRC_INFO = 2,
        SET_TRC_RESULT_WARNING_CONVERSION = 3,
        SET_TRC_RESULT_WARNING_OVER_MAX_ELEMENTS = 4,
        SET_TRC_RESULT_ERR_UNKNOWN = -1000,
        SET_TRC_RESULT_ERR_NOT_INITIALIZE = -1001,
        SET_TRC_RESULT_ERR_INVALID_ARGUMENT = -1002,
        SET_TRC_RESULT_ERR_INVALID_FORMAT = -1003,
        SET_TRC_RESULT_ERR_MEMORY = -1004,
        SET_TRC_RESULT_ERR_FILE = -1005,
        SET_TRC_RESULT_ERR_API = -1006,
    }

    /// <summary>
    /// WHERE_FROM_ENUM
    /// </summary>
    public enum WHERE_FROM_ENUM : uint
    {
        /// <summary>
        /// Ten contiguous uint values from 0 to 9, and COLORMANAGER is the default.
        /// </summary>
        COLORMANAGER = 0,
        RASTERIMAGEVIEWER = 1,
        JOBPROPERTY = 2,
        DEVICELINKPROFILE = 3,
        OTHER = 4,
        CMSTAB = 5,
        CMSTAB_OUTPUT = 6,
        CMSTAB_SPOT = 7,
        METER = 8,
        FORM_PRINT = 9,
    }
}
