/*
 * Declares enumerations and small data structures for the color-management screens, spread over
 * four namespaces. They cover page origins, color kinds, viewer and progress states, chart, LUT
 * and device kinds, and hue, brightness and tint target settings. None of them has behavior.
 * Members without an explicit value count up from the previous one, so inserting or reordering
 * members changes every later number. Several enumerations start at 1 or have gaps, so their
 * default value, or an integer cast to them, can be a number with no name.
 */
using System;
using System.Collections.Generic;

using TalviTec.PPSP.Foundation;


namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    // S JnR[h | Start /**/
    /// <summary>
    /// CmSQÆªð¹éTCv
    /// </summary>
    public enum CmsShowFromPage : int
    {
        /// <summary>
        /// Implicit values 0 to 4 in declaration order, ending with OTHER at 4.
        /// </summary>
        COLORMANAGER,            // OoXs
        RASTERIMAGEVIEWER,       // RawÌbvr[
        JOBPROPERTY,             // Jup[e
        DEVICELINKPROFILE,       // DLPrµ
        OTHER // CalibrationvpeBú]pðÏX(ÀC)
    }

    /// <summary>
    /// CmSQÆªð¹éTCv
    /// </summary>
    public enum ColorType : int
    {
        /// <summary>
        /// Numbering starts at 1, so CMYK is 2, Spot is 3, and default(ColorType) is 0, which no
        /// member names.
        /// </summary>
        RGB = 1, 	// RGBÞ
        CMYK,		// CMYKÞ
        Spot		// YßÌÝèÞ
    }
    // S JnR[h | End /**/

    // R[hÇÌÏåE¸­ | Start /**/
    /// <summary>
    /// Ïå°CNeNX^CvO.
    /// </summary>
    public enum CheckType : int
    {
        /// <summary>
        /// ÊæV[^Cv.
        /// </summary>
        Photo,

        /// <summary>
        /// eLXg_[^Cv.
        /// </summary>
        Text,

        /// <summary>
        /// ÊæEeLXg_[^Cv.
        /// </summary>
        PhotoAndText,
    }
    // R[hÇÌÏåE¸­ | End /**/

    public enum ErrorResult : int
    {
        /// <summary>
        /// Mapping·éªÈ¢EméU=TRUE
        /// </summary>
        OK = 0,

        /// <summary>
        /// SkipI¹·éH
        /// </summary>
        Skip,

        /// <summary>
        /// Skipð¼¿I¹·éH
        /// </summary>
        AllofSkip,

        /// <summary>
        /// ¹·éH
        /// </summary>
        Overwrite,

        /// <summary>
        /// Sñãß
        /// </summary>
        AllofOverwrite,

        /// <summary>
        /// I³¹éH
        /// </summary>
        Stop,

        /// <summary>
        /// ôsÄÝéH
        /// </summary>
        Continue,

        /// <summary>
        /// ôsðSÄ½ß·éH
        /// </summary>
        AllofContinue,
        
        /// <summary>
        /// G[¹í¸s
        /// </summary>
        Error
    }

    /// <summary>
    /// LabªÌ^Cv
    /// </summary>
    public enum LAB_VALUE : int
    {
        /// <summary>
        /// Lf[^
        /// </summary>
        L,
        /// <summary>
        /// Aª
        /// </summary>
        A,
        /// <summary>
        /// Bª
        /// </summary>
        B,
    }

    public enum RIV_STATUS : int
    {
        /// <summary>
        /// Nineteen states numbered 0 to 18 with no explicit values. The RIV_START members run 0 to
        /// 15 and the three RIV_END members are 16, 17 and 18. A new start state inserted before
        /// them would shift all the end codes.
        /// </summary>
        RIV_START_OPENED = 0,		        // êkF
        RIV_START_ERROR,			        // êkF
        RIV_START_CANCEL,			        // êkF
        RIV_START_LOCKJOB,			        // êkF
        RIV_START_RIVMODELLOAD,		        // êkF
        RIV_START_BEGINJOB,			        // êkF
        RIV_START_DOWNLOAD,			        // êkF
        RIV_START_UNZIPFILE,		        // êkF
        RIV_START_CREATMINI,		        // êkF
        RIV_START_CREATIMAGE,		        // êkF
        RIV_START_GETOUTPAGE,		        // êkF
        RIV_START_GETTRCINFO,               // êkF
        RIV_START_GETJOBPROPS,              // êkF
        RIV_START_GETTRCFILE,               // êkF
        RIV_START_GETJOBPROPERTY,           // êkF
        RIV_START_GETIMAGE,                 // êkF
        RIV_END_CHANGE,                     // êkF
        RIV_END_UNCHANGE,                   // êkF
        RIV_END_ERROR,                       // êkF
        RIV_CHANGED_PAGE = 19,
        RIV_CHANGED_ENVIRONMENTSETTING = 20
    }

    public enum DEVICELINK_PROGRESS_TYPE : uint
    {
        /// <summary>
        /// DEVICELINKPROFILE is pinned to 0 and ADJUSTTARGET follows as 1.
        /// </summary>
        DEVICELINKPROFILE = 0, //¤Á®
        ADJUSTTARGET    //ú]Ú®
    }


    // CMSÌÔù
    public enum PROGRESS_TYPE : uint
    {
        /// <summary>
        /// The members up to PLATENTARGET_READ take 0 to 7 implicitly, in declaration order.
        /// </summary>
        CREATION_START = 0, // ì¬ú|Cº
        CREATION_PRINT, // ì¬ú|Cºâm
        CONFIRM_PRINT,  // mFú
        FWACREATION_PRINT,  // ì¬l[Vvg
        FWACREATION_CREATRESULT,    // ì¬xªvZt@CÌì¬
        PLATENCREATION_PRINT,		// ì¬ Bvg
        PLATENCREATION_CREATRESULT, // ì¬ Bvgå¹ì¬
        PLATENTARGET_READ,  // óCú|Cº ª¢
        /// <summary>
        /// The explicit 8 matches the next implicit value, so it anchors FWASCAN_START,
        /// FWASCAN_PRINT, PLATENSCAN_START, PLATENSCAN_PRINT and SPOTREADCOLORIMETRYINFO at 8 to
        /// 12, whatever changes above. A member added above would then share a value with one of
        /// them.
        /// </summary>
        FWASCAN_START = 8,  // «ß¥³Ú®u^ñæú
        FWASCAN_PRINT,     //   PV¢IluXgm[Vwp
        PLATENSCAN_START,       // ¬ Bvg«ß¥³Ú®u^ñæúÏX
        PLATENSCAN_PRINT,        // ¬ Bvg   PV¢IluXgm[Vwp
        SPOTREADCOLORIMETRYINFO,  // [XyNg®AÓQ´ªìÉçjÎß¢½C©sFXÌEBhE\¦
        ACQSCREATION_PRINT = 13,
        ACQSCREATION_CREATRESULT = 14
    }

    // NŽÊu
    public enum PROGRESS_STATUS : int
    {
        /// <summary>
        /// I¹
        /// </summary>
        CEP_PROFILE_CREATE_END = 0,

        /// <summary>
        /// ì¬
        /// </summary>
        CEP_PROFILE_CREATE_RUN,

        /// <summary>
        /// Á
        /// </summary>
        CEP_PROFILE_CREATE_CANCEL,

        /// <summary>
        /// ÁG[
        /// </summary>
        CEP_PROFILE_CREATE_CANCEL_FAIL,

        /// <summary>
        /// G[
        /// </summary>
        CEP_PROFILE_CREATE_ERROR,

        /// <summary>
        /// This is the only negative member, while the five above count 0 to 4. Any number other
        /// than -13 and 0 to 4 casts to no named member.
        /// </summary>
        CEP_RSC_ERR_RSC_MAXENTRY = -13 /*! êìì¬ðªêÉ«Ì */
    }


    // í¬|Cº|Cº¡Ïtag
    /// <summary>
    /// í¬|Cº|Cº¡Ïtag
    /// </summary>
    public enum POINTNUM_TYPE : uint
    {
        /// <summary>
        /// Ô
        /// </summary>
        RED = 0x01,

        /// <summary>
        /// »F
        /// </summary>
        YELLOW = 0x02,

        /// <summary>
        /// Î
        /// </summary>
        GREEN = 0x03,

        /// <summary>
        /// [^[ZbgÌCGt[
        /// </summary>
        WATER = 0x04,

        /// <summary>
        /// Â
        /// </summary>
        BLUE = 0x05,

        /// <summary>
        /// [^[ZbgÌCGt[
        /// </summary>
        PEACH = 0x06,

        /// <summary>
        /// [^[ZbgÌCGt[
        /// </summary>
        ORANGE = 0x07,

        /// <summary>
        /// [^[ZbgÌCGt[
        /// </summary>
        GRASS = 0x08,

        /// <summary>
        /// ³
        /// </summary>
        PURPLE = 0x09,

        /// <summary>
        /// [²F
        /// </summary>
        ASH = 0x0A,
    }



    // RGB^Cv
    /// <summary>
    /// RGB^Cv
    /// </summary>
    public enum RGBTYPE : uint
    {
        /// <summary>
        /// ¹îÿ[]-sRGB
        /// </summary>
        SRGB = 0,

        /// <summary>
        /// ¹îÿ[]-[hRGB
        /// </summary>
        ADOBERGB
    }

    // XerExg[hV¼Ìf[^o^æ¾
    /// <summary>
    /// CMSo
    /// </summary>
    public struct RasterImagePrintInfo
    {
        /// <summary>
        /// WOÊÔl
        /// </summary>
        public UInt32 JobId;
        /// <summary>
        /// W·Ú®pÌyCW
        /// </summary>
        public int PageNo;
        /// <summary>
        /// yCWÌú¬
        /// </summary>
        public int PageCount;
        /// <summary>
        /// tãIiÔúÔ³IiÔúÔðw·t0 n s or t0 n më1ú¬ÌW
        /// </summary>        
        public int PageRangeMode;
        /// <summary>
        /// CMSgpö^ÊÔ¨æÌW·ÂÝèLø
        /// TrueF³
        /// FalsenÍRh[x¥³¯ê½ê
        /// </summary>
        public bool RecordSpecified;
        /// <summary>
        /// CMSgpö^ÊÔ¨æÌW·
        /// </summary>
        public int Record;
        /// <summary>
        /// g³oÈµÌêÌíö¨AhXÅ·
        /// </summary>
        public IntPtr MiniFinisherInstance;
        /// <summary>
        /// fJupJpÜ³½CgpìÆvpeB
        /// </summary>
        public TalviTec.PPSP.Services.CepJobInformationEnum.JOB_INFO_JOB_TYPE JobType;
        /// <summary>
        /// togºÌg½g½ðZbg¾ÆvpeB|¤
        /// </summary>
        public PrintService.PropArray BuildMemberArray;
        /// <summary>
        /// TvWbvìÌêÝèÜ·
        /// </summary>
        public string ServicePath;
        public RIVSourceType SourceType;
        public ushort NumOfCopies;
        public byte DuplexMode;
        public byte PhysicalPageRangeMode;
        public string PhysicalPageRange;
    }

    /// <summary>
    /// eWÜéªÌíÞ
    /// </summary>
    public enum PRINTFILE_TYPE : uint
    {
        /// <summary>
        /// Four kinds numbered 0 to 3. The two chart kinds come first (0, 1) and the two
        /// sample-image kinds after them (2, 3), with LUT before STARNDARD in each pair.
        /// </summary>
        LUT_COLORCHART = 0,         // LUTê¡
        STARNDARD_COLORCHART,       // úW¡
        LUT_SAMPLEIMAGE,            // LUTÊæ
        STARNDARD_SAMPLEIMAGE       // úWÊæ
    }

    // Xboät | Start BA15006 /**/
    public enum LUT_1D3D_TYPE : uint
    {
        /// <summary>
        /// Both values are explicit, 0 and 1.
        /// </summary>
        IS1DLUT = 0,    //1DLUT                
        IS3DLUT = 1     //3DLUT
    }
    // Xboät | End BA15006 /**/

    /// <summary>
    /// LUT_Å«LUTÌ^Cv
    /// </summary>
    public enum CLUTGRIDTYPE : uint
    {
        /// <summary>
        /// columetric·øÏDOµÄ17LUTCLUT
        /// </summary>
        HIGHSPEED = 0,

        /// <summary>
        /// ItH[hµÄ17LUTCLUT
        /// </summary>
        STANDARD
    }

    /// <summary>
    /// Seven contiguous values, c = 0 through b = 6, in the order c, m, y, k, r, g, b. An array
    /// indexed by these members needs seven slots.
    /// </summary>
    public enum ColorTypeIndex : int
    {
        c = 0,
        m,
        y,
        k,
        r,
        g,
        b
    }

    /// <summary>
    /// CYAN to BLACK take 0 to 3, and CT is 4, the last and highest member.
    /// </summary>
    public enum IMAGEDECOMPOSITION_COLOR_TYPE : uint
    {
        CYAN = 0,
        MAGENTA,
        YELLOW,
        BLACK,
        CT
    }

    /// <summary>
    /// KIND_ICC is 0, KIND_MES 1 and KIND_DEVICE 2, all implicit.
    /// </summary>
    public enum PCFFILD_ID_KIND : int
    {
        KIND_ICC = 0,
        KIND_MES,
        KIND_DEVICE,
        KIND_EXT_ICC = 10,
        KIND_EXT_MES = 11
    }

    /// <summary>
    /// Three independent flags; a default instance has all of them false.
    /// </summary>
    public struct TargetArea_Brightness
    {
        public bool highLight;
        public bool halfTone;
        public bool shadow;
    }

    /// <summary>
    /// Six independent flags in the order y, r, m, b, c, g; a default instance has all of them
    /// false.
    /// </summary>
    public struct TargetArea_Hue
    {
        public bool y;
        public bool r;
        public bool m;
        public bool b;
        public bool c;
        public bool g;
    }

    /// <summary>
    /// A struct that holds list references. Copying it copies only the references, so all copies
    /// share and change the same lists. In a default instance every list and the string are null
    /// until they are assigned.
    /// </summary>
    public struct TintTargetInfo
    {
        public List<bool> IsTintEnabled;
        public List<double> EditLAB;
        public List<double> PrencentValue;
        public List<double> FirstLABValue;
        public List<double> SecondLABValue;
        public List<double> ThirdLABValue;
        public string targetTextValue;
    }

    /// <summary>
    /// Three members numbered 0, 1 and 2.
    /// </summary>
    public enum TintTargetValue : int
    {
        TARGET_FIRST = 0,
        TARGET_SECOND,
        TARGET_THIRD
    }
}

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    // Xboät | Start BA15006 /**/
    /// <summary>
    /// ®A©ÏåÌíÞ
    /// </summary>
    public enum XYZ_SYSVAL_DEF_COLDEV_TYPE : uint
    {
        /// <summary>
        /// Values are pinned explicitly at 0, 1 and 2.
        /// </summary>
        SPECTROPHOTOMETER = 0,			// XyNgtH[^[
        INLINE = 1,        				// CC
        SCANNER = 2,                     // Xg
        INLINESP = 3,
        SP_I1_PRO2_M0 = 5,
        SP_I1_PRO2_M2 = 6,
        SP_I1_I02 = 7,
        SP_I1_I02_M0 = 8,
        SP_I1_I02_M2 = 9
    }
    // Xboät | End BA15006 /**/

    // t@C^Cv
    public enum FILE_TYPE : int
    {
        /// <summary>
        /// t@C^Cv : forPrintë
        /// </summary>
        FOR_PRINT = 1,

        /// <summary>
        /// t@C^Cv : forEnvironmentÀ
        /// </summary>
        FOR_ENVIRONMENT = 2
    }

    /// <summary>
    /// Values are explicit: KIND_DEFAULT is 0, KIND_TONER_CONTROL 1 and KIND_TONER_LIMIT 2.
    /// </summary>
    public enum TONER_CONTRL_KIND : int
    {
        /// <summary>
        /// Ê¿Ê§äÈµ
        /// </summary>
        KIND_DEFAULT = 0,

        /// <summary>
        /// Ê¿Ê§äÅ·
        /// </summary>
        KIND_TONER_CONTROL = 1,

        /// <summary>
        /// Ê¿Ê§äµ
        /// </summary>
        KIND_TONER_LIMIT = 2
    }

    /// <summary>
    /// C X^^Cv
    /// </summary>
    public enum CmykProfileType : int
    {
        /// <summary>
        /// yÊ§mèz CMYKv|ÖÌdlÖÌ±ß
        /// </summary>
        COLORIMETRY = 0,
        
        /// <summary>
        /// yICCtH[ÖÏææzªIC³«C½
        /// </summary>
        ICC = 1,
    }

    /// <summary>
    /// o X^^Cv
    /// </summary>
    public enum OutputProfileType : int
    {
        /// <summary>
        /// yÊ§mèz o|Ìú]Ê½îªÌè®ðyÊ§ml·é
        /// </summary>
        COLORIMETRY = 0,
        
        /// <summary>
        /// yICCtH[ÖÏææzªICbLOµ½[hÌCgÌú]s
        /// </summary>
        ICC = 1,
    }

    /// <summary>
    /// DeviceLinkÌú]Ï^Cv
    /// </summary>
    public enum DeviceLinkProfileAdjustmentBy : int
    {
        /// <summary>
        /// O[hÆ±ÉêpxÌì_ðíVt³¹éÌÅA®», O[hÊu­RÅ¢êé_É¶ÁÄêÌx¾¯nÊÊu­ñAs·é
        /// </summary>
        Grid = 0,

        /// <summary>
        /// CMYKl±ÅútFbNÅÈ¢W¹Ìì®üêÌxú]·éE
        /// </summary>
        Cmyk = 1,
    }

    /// <summary>
    /// EYEONE is 0, FWA 1 and PLATEN 2. All are implicit, so their order fixes the values.
    /// </summary>
    public enum CALIB_TYPE : uint
    {
        EYEONE = 0,
        FWA,
        PLATEN,
        ACQS = 3
    }

    /// <summary>
    /// 校正チャート印刷のチャート種別（"chatType"）：LUT指定時 2、それ以外 6
    /// </summary>
    public enum CmsChatType : uint
    {
        CmsChatType_Given = 2,
        CmsChatType_SimpleCalib = 6
    }

    /// <summary>
    /// 測色の方法：測色器で直接測る / 測色ファイルを使う
    /// </summary>
    public enum CALIB_DEVICE : uint
    {
        CALIB_UNNECESSARY = 0,
        CALIB_FILE = 1
    }

    public enum EDITVIEW_TYPE : int
    {
        /// <summary>
        /// NULL is an enum member with value 0, the same as default(EDITVIEW_TYPE), and not a null
        /// reference.
        /// </summary>
        NULL = 0,
        PREVIEW,
        ORIGINAL_PREVIEW,
        UAC_TRC
    }

    public enum SpotType : int
    {
        /// <summary>
        /// Numbering starts at 1, so SpotType_CUSTOM is 2, SpotType_USER is 3, and
        /// default(SpotType) is 0, which has no name.
        /// </summary>
        SpotType_DEFAULT = 1,
        SpotType_CUSTOM,
        SpotType_USER,
        /// <summary>
        /// 全分類（一覧の「全て」の項目）
        /// </summary>
        SpotType_ALL
    }
}

namespace TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models
{
    // TalviTec.PPSP.ResourceManager.Cms.UserTRC.Models.EDIT_TYPE—^
    public enum EDIT_TYPE : uint
    {
        /// <summary>
        /// ALLSINGLE is pinned at 0 and EACHCOLOR follows as 1.
        /// </summary>
        ALLSINGLE = 0, // yS¡P¼îq
        EACHCOLOR   // FÆey/Pîq
    }

    public enum PageFrom : int
    {
        /// <summary>
        /// USERTRC is pinned at 0 and RASTERIMAGEVIEW follows as 1.
        /// </summary>
        USERTRC = 0,
        RASTERIMAGEVIEW,
        JOBPROPERTY = 2,
        DENSITYADJUST = 3,
        LINEBRIGHTMANAGER = 4
    }
}

namespace TalviTec.PPSP.ResourceManager.Cms.DensityAdjust.ViewModels
{
}
