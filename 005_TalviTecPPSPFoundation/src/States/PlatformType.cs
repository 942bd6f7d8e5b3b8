/*
 * Names two operating system platforms, with Windows as value 0 and MacOSX as 1.
 */
namespace TalviTec.PPSP.Foundation.States
{
    public enum PlatformType
    {
        Windows,
        MacOSX,
    }
}
