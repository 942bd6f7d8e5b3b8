/*
 * Fixed sizes in millimetres for marks placed on printed pages: page numbers, pin holes, tombo
 * marks and verify codes. Each group is a nested struct that holds only constants, so callers read
 * them without creating an instance.
 */
using System;

namespace TalviTec.PPSP.Framework.Printer
{
    /// <summary>
    /// マークサイズ情報
    /// </summary>
    public class MarkSizeInfo
    {
        /// <summary>
        /// ページ番号
        /// </summary>
        public struct PageNumber
        {
            public const Double Width = 32.0;    // mm
            public const Double Height = 2.7;    // mm
        }

        /// <summary>
        /// パンチ穴
        /// </summary>
        public struct PinHole
        {
            public const Double Margin = 6.0;    // mm
            public const Double Diameter = 4.0;  // mm
            /// <summary>
            /// Kept by hand as half of Diameter, so changing Diameter means changing this value
            /// too.
            /// </summary>
            public const Double Radius = 2.0;    // mm(Diameter / 2.0)
            public const Double Space = 12.7;    // mm
        }

        /// <summary>
        /// とんぼ
        /// </summary>
        public struct Tombo
        {
            public const Double Width = 5.0;     // mm
            public const Double Height = 5.0;    // mm
        }

        /// <summary>
        /// 検証コード
        /// </summary>
        public struct VerifyCode
        {
            public const Double Width = 22.4;    // mm
            public const Double Height = 2.7;    // mm
        }
    }
}
