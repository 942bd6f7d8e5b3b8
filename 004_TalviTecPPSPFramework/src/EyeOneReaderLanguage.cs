/*
 * Names reader languages: Auto is 0 and every other member carries its own explicit number.
 */
namespace TalviTec.PPSP.Framework
{
    public enum EyeOneReaderLanguage
    {
        Auto,
        Jpn  = 1041,
        EnUS = 1033,
        CHS  = 2052,
        CHT  = 1028,
        KOR  = 1042,
    }
}
