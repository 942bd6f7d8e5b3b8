/*
 * Four small selector enumerations for the color management screens, each with explicit values 0
 * and 1. Three use uint as the underlying type, while OpenDeviceLinkFileReferenceDialogType uses
 * the default int.
 */
namespace TalviTec.PPSP.ResourceManager.Cms
{
    /// <summary>
    /// INPUTPROFILE_TYPE
    /// </summary>
    public enum INPUTPROFILE_TYPE : uint
    {
        CMYK = 0,
        PRINTTARGET = 1,
    }

    /// <summary>
    /// OUTPUTPROFILE_TYPE
    /// </summary>
    public enum OUTPUTPROFILE_TYPE : uint
    {
        OUTPUT = 0,
        PRINTER = 1,
    }

    /// <summary>
    /// OpenDeviceLinkFileReferenceDialogType
    /// </summary>
    public enum OpenDeviceLinkFileReferenceDialogType
    {
        OpenInputFileReferenceDialog = 0,
        OpenOutputFileReferenceDialog = 1,
    }

    /// <summary>
    /// StartMode
    /// </summary>
    public enum StartMode : uint
    {
        PROPBUTTON = 0,
        IMPORT = 1,
    }
}
