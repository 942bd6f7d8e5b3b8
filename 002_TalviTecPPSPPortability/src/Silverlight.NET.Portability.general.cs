/*
 * Declares ICustomTypeProvider, whose GetCustomType returns a Type, and ScrollUnit, which chooses
 * between scrolling by item and by page.
 */
using System;
using System.Windows;
using System.ComponentModel;
using SysComponentModel = System.ComponentModel;
using SilverlightClipboard = System.Windows.Clipboard;
using SilverlightDataFormats = System.Windows.DataFormats;
using SilverlightDataObject = System.Windows.DataObject;

namespace TalviTec.PPSP.Portability
{
    public interface ICustomTypeProvider
    {
        Type GetCustomType();
    }
}

namespace TalviTec.PPSP.Portability.Controls
{
    /// <summary>
    /// Item is 1 and Page is 2, so the default value 0 names neither unit.
    /// </summary>
    public enum ScrollUnit
    {
        Item = 1,
        Page = 2,
    }
}
