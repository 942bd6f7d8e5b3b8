/*
 * Lists file stream result codes, with OK as zero and the rest numbered upward.
 */
namespace TalviTec.PPSP.Framework
{
    public enum CEP_FSTREAM_EXCEPTION : uint
    {
        OK = 0,
        ERROR,
        UACCESSEXCEPTION,
        EXCEPTION,
        NOTEXIST
    }
}
