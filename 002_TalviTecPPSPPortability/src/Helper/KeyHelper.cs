/*
 * Classifies WPF keys for shared key handling: left and right variants count as one Ctrl or Shift,
 * no key counts as unknown, and the platform code is the Key enum value.
 */
using System;
using System.Windows.Input;

namespace TalviTec.PPSP.Portability.Helper
{
    public class KeyHelper
    {
        public static bool IsUnknownKey(Key key)
        {
            return false;
        }

        public static bool IsCtrlKey(Key key)
        {
            if (key.Equals(Key.LeftCtrl) || key.Equals(Key.RightCtrl))
                return true;
            return false;
        }

        public static bool IsShiftKey(Key key)
        {
            if (key.Equals(Key.LeftShift) || key.Equals(Key.RightShift))
                return true;
            return false;
        }

        public static int GetPlatformKeyCode(KeyEventArgs args)
        {
            return (int)args.Key;
        }
    }
}
