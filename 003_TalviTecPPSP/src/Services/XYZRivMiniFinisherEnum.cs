/*
 * Defines the numeric codes for the attributes of the XYZ_RIVMINIFINISHER element, grouped as
 * nested enums inside one class, all backed by uint. TAG, CHANGE and COLOR use single-bit values,
 * so a set of them can be held as their bitwise OR. For example, IMAGE | TEXT gives 0x0003. In
 * CHANGE, NONE is 0, meaning no bit is set. GETIMG takes the implicit values 0 to 3 in declaration
 * order, and JOB_TYPE uses 0, 1 and 2. These two are plain choices, not bits to combine, so
 * reordering GETIMG members changes their values.
 */
using System.Linq;

namespace TalviTec.PPSP.Services
{
    /// <summary>
    /// XYZExtend xml element enums
    /// </summary>
    public class XYZRivMiniFinisherEnum
    {
        /// <summary>
        /// enum for tag attribute of XYZ_RIVMINIFINISHER
        /// </summary>
        public enum XYZ_RIVMINIFINISHER_TAG : uint
        {
            /// <summary>
            /// IMAGE
            /// </summary>
            IMAGE = 0x0001,
            /// <summary>
            /// TEXT
            /// </summary>
            TEXT = 0x0002,
            /// <summary>
            /// SPOT
            /// </summary>
            SPOT = 0x0004,
            /// <summary>
            /// K100
            /// </summary>
            K100 = 0x0008
        };

        /// <summary>
        /// enum for change attribute of XYZ_RIVMINIFINISHER
        /// </summary>
        public enum XYZ_RIVMINIFINISHER_CHANGE : uint
        {
            /// <summary>
            /// no change
            /// </summary>
            NONE = 0x0000,
            /// <summary>
            /// change of gradation
            /// </summary>
            BRIGHTNESS = 0x0001,
            /// <summary>
            /// image UAC
            /// </summary>
            IMAGE_UAC = 0x0002,
            /// <summary>
            /// image UAC item
            /// </summary>
            IMAGE_UAC_NAME = 0x0004,
            /// <summary>
            ///  text UAC
            /// </summary>
            TEXT_UAC = 0x0008,
            /// <summary>
            /// text UAC item
            /// </summary>
            TEXT_UAC_NAME = 0x0010,
            /// <summary>
            /// change from image to text
            /// </summary>
            IMGSET2TEXT = 0x0020
        }

        /// <summary>
        /// enum for color attribute of XYZ_RIVMINIFINISHER element
        /// </summary>
        public enum XYZ_RIVMINIFINISHER_COLOR : uint
        {
            /// <summary>
            /// K color of CMYK
            /// </summary>
            K = 1,
            /// <summary>
            /// C color of CMYK
            /// </summary>
            C = 2,
            /// <summary>
            /// M color of CMYK
            /// </summary>
            M = 4,
            /// <summary>
            /// Y color of CMYK
            /// </summary>
            Y = 8,
            /// <summary>
            /// CT takes the next free bit, 16, above K, C, M and Y, so it can be combined with
            /// them. All five together give 31.
            /// </summary>
            CT = 16
        }

        /// <summary>
        /// get target image or text for xyz extension
        /// </summary>
        public enum XYZ_RIVMINIFINISHER_GETIMG : uint
        {
            /// <summary>
            /// SPOT
            /// </summary>
            SPOT,
            /// <summary>
            /// IMG
            /// </summary>
            IMG,
            /// <summary>
            /// TXT
            /// </summary>
            TXT,
            /// <summary>
            /// IMGTXT
            /// </summary>
            ALL
        }

        /// <summary>
        /// enum for job type attribute of XYZ_RIVMINIFINISHER element
        /// </summary>
        public enum XYZ_RIVMINIFINISHER_JOB_TYPE : uint
        {
            /// <summary>
            /// Normal job
            /// </summary>
            NORMAL = 0,
            /// <summary>
            /// Build job
            /// </summary>
            BUILD = 1,
            /// <summary>
            /// Blank job
            /// </summary>
            BLANK = 2
        }
    }
}
