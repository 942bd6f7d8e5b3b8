using System;

using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services
{
    /// <summary>
    /// Holds the enums used for special page settings.
    /// </summary>
    public class XYZSpecialPagesApiEnum
    {
        /// <summary>
        /// Xmedia Special Page Type
        /// </summary>
        public enum XYZ_SPECIALPAGE_TYPE : uint
        {
            INSERTSHEET         = 0,                    // Insert Sheet
            EXCEPTIONPAGE       = 1                     // Exception Page
        }

        /// <summary>
        /// Xmedia Special Page Position
        /// </summary>
        public enum XYZ_SPECIAL_PAGE : uint
        {
            FIRST               = 0,                    // First
            /// <summary>
            /// BEFORE shares the value 0 with FIRST, so a stored 0 cannot tell them apart.
            /// Switching on this enum cannot have separate cases for both names.
            /// </summary>
            BEFORE              = 0,                    // Before
            AFTER               = 1                     // After
        }
    }
}
