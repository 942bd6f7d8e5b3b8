/*
 * Result codes for a reader run run from Finished at 0 to UnSupported at 5, and UnknownError is
 * set to 9.
 */
namespace TalviTec.PPSP.Framework
{
    public enum EyeOneReaderReturnValue
    {
        Finished,
        Interrupted,
        BadCommandLine,
        BadFileName,
        BadAppPath,
        UnSupported,
        UnknownError = 9,
    }
}
