/*
 * Declares the color-management enumerations shared by the calibration and profile code. They
 * cover how a dialog was started, input and output profile kinds, calibration list and scan list
 * types, and printer resource purposes, plus two enumerations declared outside any namespace. Most
 * members count up implicitly from 0, so inserting a member shifts every later value. LISTTYPE and
 * ETYPE_SPOT pin their values explicitly. SetPrinterMode starts at 1, which leaves its default
 * value 0 without a name.
 */
namespace TalviTec.PPSP.ResourceManager.Cms
{
    // Àsmf_ Xbg\V | End /**/

}

namespace TalviTec.PPSP.ResourceManager.Cms.Models
{
    // wèFÇÊºÞNUª | Start A13.CCap /**/
    /// <summary>
    /// Calibrationæ¾FROM^c
    /// </summary>
    public enum LISTTYPE : uint
    {
        /// <summary>
        /// Blankæ¾
        /// </summary>
        LISTTYPE_TARGET = 0,

        /// <summary>
        /// Xe[^Xæ¾
        /// </summary>
        LISTTYPE_SCAN = 1,

        /// <summary>
        /// XL?[æ¾
        /// </summary>
        /// <remarks>
        /// FWACalibrationÉÝèµÄB{^æ¾íêèÆA
        /// SÄÌXL?[ªæ¾³êé?
        /// </remarks>
        LISTTYPE_SCANNER = 2
    }
    // wèFÇÊºÞNUª | End A13.CCap /**/

    // QÆÀsmF_ | Start SANLIST-002 /**/
    /// <summary>
    /// Xe[^XåÌíÞ
    /// </summary>
    public enum SCANLIST_STARTERTYPE : uint
    {
        /// <summary>
        /// SÄXåñ
        /// </summary>
        ALLLIST,
        /// <summary>
        /// FWACalibrationÌXåñ
        /// </summary>
        FWACALIB
    }
    // QÆÀsmF_ | End SANLIST-002 /**/


    // wèFÇÊºÞNUª | Start A13.CProf /**/
    /// <summary>
    /// [hÝèíÞ
    /// </summary>
    public enum SetPrinterMode : uint
    {
        /// <summary>
        /// RSC_PURPOSE_PRINTER
        /// @_CCalibration
        /// </summary>
        RSC_PURPOSE_PRINTER = 1,

        /// <summary>
        /// RSC_PURPOSE_PRINTENV
        /// @_CCalibration
        /// </summary>
        RSC_PURPOSE_PRINTENV = 2
    }
    // wèFÇÊºÞNUª | End A13.CProf /**/
}

// Àsmf_ PDFvC | Start /**/
/// <summary>
/// JÈfbgì[h
/// </summary>
public enum ETYPE_SPOT : uint
{
    /// <summary>
    /// ÉèfbgD«J¸¯Â
    /// </summary>
    ESTD = 0,
    /// <summary>
    /// ÉèfbgÏXDè´·Ê½fbgD«J¸¯Â
    /// </summary>
    ESTD_MOD = 1,
    /// <summary>
    /// [U[Ï^fbgD«J
    /// </summary>
    EUSR = 2,
    /// <summary>
    /// ÉèfbgD«_~[{^¶¬Ì£
    /// </summary>
    ESTD_DEL = 3,
}
// Àsmf_ PDFvC | End /**/

public enum STARTUP_TYPE : uint
{
    /// <summary>
    /// STARTUP_TYPE and ETYPE_SPOT sit in the global namespace, so they are visible everywhere
    /// without a using directive. A type of the same name declared in an enclosing namespace would
    /// take precedence over them there.
    /// </summary>
    SPOTCOLORMANAGER = 0,
    /// <summary>
    /// Both values are pinned explicitly, so reordering the members does not change them.
    /// </summary>
    COLORREPLACESELECTSPOT = 1,
    SpotColorPreferencesDialog = 2,
}
