/*
 * Declares the make choice, the button kinds and the PROGRESS_RESULT codes used by the printer
 * profile and calibration screens. Result values are mostly explicit and leave gaps between their
 * blocks.
 */
using TalviTec.PPSP.ResourceManager.Cms.Models;
using TalviTec.PPSP.ResourceManager.Cms.ViewModels;

namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    // ¶¬Rh[v
    public enum MAKE_KIND : int
    {
        /// <summary>
        /// NO is 0, so a default MAKE_KIND reads as NO.
        /// </summary>
        NO = 0, // NoÉ¶¬µÈ¢
        YES     // YesÉ¶¬·é
    };

    //rvNðÏKvÉÈì×
    public enum BUTTON_TYPE : uint
    {
        /// <summary>
        /// SAVE is 0, and the other buttons follow implicitly as 1 to 4 in declaration order.
        /// </summary>
        SAVE = 0, // ^e
        PREVSAVE,
        REPEAT,
        CANCEL,
        RETURN
    }
}

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    public enum PROGRESS_RESULT : int
    {
        // I
        OK = 0,                 // êI
        /// <summary>
        /// ALREADY through INVAL count on implicitly from OK = 0, giving 1 to 9.
        /// </summary>
        ALREADY,                // ¸Ê[Ìã§s®I¹óÔ
        NO_CALIB,               // O§îpCUnðs¤  Calibration¨æÌW·Ý
        DEV_CANCEL,             // êNTÌ
        DEV_ERROR,              // êNT®I¹R[hâs
        DEV_NORDY,              // êNTðs¤óÔÅÍ¢
        DEV_FTP_CON,            // êNT eUÌ t@CM¬Ì®I¹R[hâs
        DEV_FTP_PROC,           // êNT XyÌ t@CM¬Ì®I¹R[hâs
        DEV_CONTROL,            // êNT PDLCEÌÀsÉs
        INVAL,                  // tMixGÞ³Å¨èÜ·
        /// <summary>
        /// Negative values and the blocks 39 to 43, 50 to 58 and 100 to 105 are explicit. Numbers
        /// in between, such as -2, 10 to 38 or 59 to 99, cast to no named member.
        /// </summary>
        ERR_API = -1, /// êAPIÃIG[
        FAIL_CANCEL = -3, /// s Ìêðs¤CUn L¢ÚEà[ht bNÌJuV
        PAPSIZE_INVAL = 39, /// êspÌTCY³Å¨èÜ¹ñ[
        ATTRMEMO = 40, /// êCUnÉs½® IP·é
        CHART_FAILURE = 41, /// êCUnâsR[hÌñ
        CHART_ABORT = 42, /// êCUnÌsÈµR[hÌñ
        CHART_SUSPEND = 43, /// êCUnàvgÆs»Á
        SCANER_WAIT = 50, /// êYÌXL?[ÁÆÈé½ßCUnª¸s
        PLA_OSAPI = 51, /// èPCXoÌó[´Û¶OSAPI
        NO_PAPER = 52, /// êps£ êÐªNñÅ
        IN_GETIMAGE = 53, /// êæèh½ðeq
        NO_DADF = 54, /// êADFªÈ®üÌÅCgð¤t[h
        SCANFAIL = 55, /// êXL?[§ïàG[óøÏsÈµ½
        AUTHENTIC = 56, /// R?[eBtPúpF¤f[^????ðùè?
        CERTIFICATE = 57, /// ®mF¤JubJ[h[ÌJubJ[h[h×Ì
        PAPTYPE_INVAL = 58, /// spÌ^Cv³Å¨èÜ¹ñ[

        // s
        ERROR = 100,    // êG[
        CANCEL = 101,   // ðµ½
        CANCELOK = 102, // ðµ½A³í
        CANCELNG = 103, // ðµ½AG[
        OTHER = 104,    // Gbg_ÌRaÐ¦óºðGbgÅÍ³ì
        RETURN = 105
    }
}
