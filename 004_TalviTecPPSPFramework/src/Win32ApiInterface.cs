/*
 * Declares the kernel32 GetSystemDefaultLCID call, which returns the system default locale
 * identifier.
 */
using System.Runtime.InteropServices;
using System.Windows;
namespace TalviTec.PPSP.Framework
{
    class Win32ApiInterface
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        internal static extern int GetSystemDefaultLCID();
    }
}
