using System;

namespace TalviTec.PPSP.Framework.Views
{
    /// <summary>
    /// ダイアログで表示するボタン種別の列挙
    /// *.aml データファイルで利用するので Flags を指定すること
    /// </summary>
    [Flags]
    public enum DialogViewButtons
    {
        /// <summary>
        /// No buttons.
        /// </summary>
        None        = 0x00,
        /// <summary>
        /// Each button takes its own bit so that sets can be combined.
        /// </summary>
        OK          = 0x01,
        Apply       = 0x02,
        Reset       = 0x04,
        Cancel      = 0x08,
        Help        = 0x10,
        Close       = 0x20,
        OKCancel    = OK | Cancel,
        /// <summary>
        /// The value is 0x0B. OKCancelReset is 0x0D.
        /// </summary>
        OKCancelApply = OK | Cancel | Apply,
        OKCancelReset = OK | Cancel | Reset,
        /// <summary>
        /// 0x1F covers bits 0x01 to 0x10. Close (0x20) is outside it.
        /// </summary>
        All         = 0x1F
    }
}
