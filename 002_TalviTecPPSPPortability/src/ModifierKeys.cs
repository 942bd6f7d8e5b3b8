/*
 * Numbers modifier keys as distinct bits that can be combined with OR; Windows and Apple share the
 * same bit.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
namespace TalviTec.PPSP.Portability
{
    public enum ModifierKeys
    {
        None = 0x0000,
        Alt = 0x0001,
        Control = 0x0002,
        Shift = 0x0004,
        Windows = 0x0008,
        Apple = 0x0008,
    }
    
}
