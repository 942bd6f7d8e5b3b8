namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    /// <summary>
    /// CLUTGRIDTYPE
    /// </summary>
    public enum CLUTGRIDTYPE : uint
    {
        HIGHSPEED = 0,
        STANDARD = 1,
    }

    /// <summary>
    /// CREATEIMAGE_RESULT
    /// </summary>
    public enum CREATEIMAGE_RESULT
    {
        /// <summary>
        /// Zero means success and negative values are errors, but one member is positive, so
        /// checking for a negative value alone does not catch every failure.
        /// </summary>
        SUCCESS = 0,
        CREATEPREVIEW_OTHER_ERROR = -1,
        MF_CI_ERROR_CREATEIMAGEMEM = -2001,
        MF_CI_ERROR_MEMOVER4GB_32 = -2002,
        /// <summary>
        /// This positive member is not an error by sign, so compare against the enum value
        /// directly.
        /// </summary>
        GETJOBPROPATYINFO_ERROR_PAGENUM_NOT_FIND = 3,
        MF_ERROR_MEMORY_ALLOC = -3002,
    }

    /// <summary>
    /// CheckType
    /// </summary>
    public enum CheckType
    {
        Photo = 0,
        Text = 1,
        PhotoAndText = 2,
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
    /// CmsShowFromPage
    /// </summary>
    public enum CmsShowFromPage
    {
        COLORMANAGER = 0,
        RASTERIMAGEVIEWER = 1,
        JOBPROPERTY = 2,
        DEVICELINKPROFILE = 3,
        OTHER = 4,
    }

    /// <summary>
    /// ColorType
    /// </summary>
    public enum ColorType
    {
        /// <summary>
        /// Numbering starts at 1, so default(ColorType) equals no named member.
        /// </summary>
        RGB = 1,
        CMYK = 2,
        Spot = 3,
    }

    /// <summary>
    /// ColorTypeIndex
    /// </summary>
    public enum ColorTypeIndex
    {
        /// <summary>
        /// Cyan to black occupy indexes 0 to 3 and red to blue 4 to 6, so the value can serve as a
        /// seven-slot array index.
        /// </summary>
        c = 0,
        m = 1,
        y = 2,
        k = 3,
        r = 4,
        g = 5,
        b = 6,
    }

    /// <summary>
    /// DEVICELINK_PROGRESS_TYPE
    /// </summary>
    public enum DEVICELINK_PROGRESS_TYPE : uint
    {
        DEVICELINKPROFILE = 0,
        ADJUSTTARGET = 1,
    }

    /// <summary>
    /// EndRasterImageViewerParam
    /// </summary>
    public enum EndRasterImageViewerParam
    {
        /// <summary>
        /// Values from 1 up are powers of two and can be combined as flags; FINALIZE_NO_NEED is
        /// zero and has no bit.
        /// </summary>
        FINALIZE_NO_NEED = 0,
        FINALIZE_MINIFINISHER = 1,
        REMOVEEVENT = 2,
        DELETEFILE = 4,
        ENDJOB = 8,
        OK = 16,
    }

    /// <summary>
    /// ErrorResult
    /// </summary>
    public enum ErrorResult
    {
        /// <summary>
        /// The AllOf variants repeat the same choice for the items that follow.
        /// </summary>
        OK = 0,
        Skip = 1,
        AllofSkip = 2,
        Overwrite = 3,
        AllofOverwrite = 4,
        Stop = 5,
        Continue = 6,
        AllofContinue = 7,
        Error = 8,
    }

    /// <summary>
    /// FeedBackLoadResult
    /// </summary>
    public enum FeedBackLoadResult : uint
    {
        /// <summary>
        /// Zero is success; every nonzero value is a distinct failure reason.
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
    /// IMAGEDECOMPOSITION_COLOR_TYPE
    /// </summary>
    public enum IMAGEDECOMPOSITION_COLOR_TYPE : uint
    {
        /// <summary>
        /// CT follows the four process colours as index 4.
        /// </summary>
        CYAN = 0,
        MAGENTA = 1,
        YELLOW = 2,
        BLACK = 3,
        CT = 4,
    }

    /// <summary>
    /// LAB_VALUE
    /// </summary>
    public enum LAB_VALUE
    {
        L = 0,
        A = 1,
        B = 2,
    }

    /// <summary>
    /// LISTTYPE
    /// </summary>
    public enum LISTTYPE : uint
    {
        LISTTYPE_TARGET = 0,
        LISTTYPE_SCAN = 1,
        LISTTYPE_SCANNER = 2,
    }

    /// <summary>
    /// LUT_1D3D_TYPE
    /// </summary>
    public enum LUT_1D3D_TYPE : uint
    {
        IS1DLUT = 0,
        IS3DLUT = 1,
    }

    /// <summary>
    /// PCFFILD_ID_KIND
    /// </summary>
    public enum PCFFILD_ID_KIND
    {
        /// <summary>
        /// The extended kinds start at 10, leaving a gap after 2.
        /// </summary>
        KIND_ICC = 0,
        KIND_MES = 1,
        KIND_DEVICE = 2,
        KIND_EXT_ICC = 10,
        KIND_EXT_MES = 11,
    }

    /// <summary>
    /// POINTNUM_TYPE
    /// </summary>
    public enum POINTNUM_TYPE : uint
    {
        /// <summary>
        /// Numbering starts at 1, not 0.
        /// </summary>
        RED = 1,
        YELLOW = 2,
        GREEN = 3,
        WATER = 4,
        BLUE = 5,
        PEACH = 6,
        ORANGE = 7,
        GRASS = 8,
        PURPLE = 9,
        ASH = 10,
    }

    /// <summary>
    /// PRINTFILE_TYPE
    /// </summary>
    public enum PRINTFILE_TYPE : uint
    {
        LUT_COLORCHART = 0,
        STARNDARD_COLORCHART = 1,
        LUT_SAMPLEIMAGE = 2,
        STARNDARD_SAMPLEIMAGE = 3,
    }

    /// <summary>
    /// PROGRESS_RESULT
    /// </summary>
    public enum PROGRESS_RESULT
    {
        /// <summary>
        /// Zero is success; values jump to 39, 50 and 100, and two are negative, so do not treat
        /// these as a contiguous range.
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
    /// PROGRESS_STATUS
    /// </summary>
    public enum PROGRESS_STATUS
    {
        /// <summary>
        /// A negative member appears alongside the sequential status values.
        /// </summary>
        CEP_PROFILE_CREATE_END = 0,
        CEP_PROFILE_CREATE_RUN = 1,
        CEP_PROFILE_CREATE_CANCEL = 2,
        CEP_PROFILE_CREATE_CANCEL_FAIL = 3,
        CEP_PROFILE_CREATE_ERROR = 4,
        CEP_RSC_ERR_RSC_MAXENTRY = -13,
    }

    /// <summary>
    /// PROGRESS_TYPE
    /// </summary>
    public enum PROGRESS_TYPE : uint
    {
        CREATION_START = 0,
        CREATION_PRINT = 1,
        CONFIRM_PRINT = 2,
        FWACREATION_PRINT = 3,
        FWACREATION_CREATRESULT = 4,
        PLATENCREATION_PRINT = 5,
        PLATENCREATION_CREATRESULT = 6,
        PLATENTARGET_READ = 7,
        FWASCAN_START = 8,
        FWASCAN_PRINT = 9,
        PLATENSCAN_START = 10,
        PLATENSCAN_PRINT = 11,
        SPOTREADCOLORIMETRYINFO = 12,
        ACQSCREATION_PRINT = 13,
        ACQSCREATION_CREATRESULT = 14,
    }

    /// <summary>
    /// RGBTYPE
    /// </summary>
    public enum RGBTYPE : uint
    {
        SRGB = 0,
        ADOBERGB = 1,
    }

    /// <summary>
    /// RIVCollectPage_Result
    /// </summary>
    public enum RIVCollectPage_Result
    {
        /// <summary>
        /// Only one negative code is defined here.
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
    /// RIV_STATUS
    /// </summary>
    public enum RIV_STATUS
    {
        /// <summary>
        /// Start stages run from 0 to 15, end results from 16 to 18, and change notices from 19 to
        /// 20.
        /// </summary>
        RIV_START_OPENED = 0,
        RIV_START_ERROR = 1,
        RIV_START_CANCEL = 2,
        RIV_START_LOCKJOB = 3,
        RIV_START_RIVMODELLOAD = 4,
        RIV_START_BEGINJOB = 5,
        RIV_START_DOWNLOAD = 6,
        RIV_START_UNZIPFILE = 7,
        RIV_START_CREATMINI = 8,
        RIV_START_CREATIMAGE = 9,
        RIV_START_GETOUTPAGE = 10,
        RIV_START_GETTRCINFO = 11,
        RIV_START_GETJOBPROPS = 12,
        RIV_START_GETTRCFILE = 13,
        RIV_START_GETJOBPROPERTY = 14,
        RIV_START_GETIMAGE = 15,
        RIV_END_CHANGE = 16,
        RIV_END_UNCHANGE = 17,
        RIV_END_ERROR = 18,
        RIV_CHANGED_PAGE = 19,
        RIV_CHANGED_ENVIRONMENTSETTING = 20,
    }

    /// <summary>
    /// SCANLIST_STARTERTYPE
    /// </summary>
    public enum SCANLIST_STARTERTYPE : uint
    {
        ALLLIST = 0,
        FWACALIB = 1,
    }

    /// <summary>
    /// SaveTrcFileResult
    /// </summary>
    public enum SaveTrcFileResult
    {
        /// <summary>
        /// Numbering starts at 1, so zero is not a named result.
        /// </summary>
        SAVE_RESULT_SUCCESS = 1,
        SAVE_RESULT_UNSAVE = 2,
        SAVE_RESULT_ERRO = 3,
        SAVE_RESULT_EXCEPTION = 4,
        SAVE_RESULT_UACCESSEXCEPTION = 5,
        SAVE_RESULT_MINIFINISHERERROR = 6,
    }

    /// <summary>
    /// SetPrinterMode
    /// </summary>
    public enum SetPrinterMode : uint
    {
        RSC_PURPOSE_PRINTER = 1,
        RSC_PURPOSE_PRINTENV = 2,
    }

    /// <summary>
    /// SetTrcResult
    /// </summary>
    public enum SetTrcResult
    {
        /// <summary>
        /// Zero is success, 1 to 4 are warnings, and values from -1000 down are errors.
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
    /// TintTargetValue
    /// </summary>
    public enum TintTargetValue
    {
        TARGET_FIRST = 0,
        TARGET_SECOND = 1,
        TARGET_THIRD = 2,
    }

    /// <summary>
    /// WHERE_FROM_ENUM
    /// </summary>
    public enum WHERE_FROM_ENUM : uint
    {
        /// <summary>
        /// The first five names and values match CmsShowFromPage; values 5 to 7 exist only here.
        /// </summary>
        COLORMANAGER = 0,
        RASTERIMAGEVIEWER = 1,
        JOBPROPERTY = 2,
        DEVICELINKPROFILE = 3,
        OTHER = 4,
        CMSTAB = 5,
        CMSTAB_OUTPUT = 6,
        CMSTAB_SPOT = 7,
    }
}
