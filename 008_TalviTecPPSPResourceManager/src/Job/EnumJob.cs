using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Models;
/*
 * Declares small enumerations for the job screens: page display mode, property setting level,
 * resource edit mode, and the logical item types of the imposition preview.
 */
namespace TalviTec.PPSP.ResourceManager.Job
{
    public enum DISPLAY_MODE : int
    {
        PAGE_NUMBER = 0,
        THUMBNAIL
    }

    public enum PROPS_SETTING_MODE : int
    {
        /// <summary>
        /// LIGHT_USER is 0, so a default PROPS_SETTING_MODE is the light level.
        /// </summary>
        LIGHT_USER = 0,
        PROFESSIONAL_USER
    }
}

namespace TalviTec.PPSP.ResourceManager.Job.Imposition
{
    public enum RscEditMode : int
    {
        /// <summary>
        /// Read is 0, so a default RscEditMode is Read.
        /// </summary>
        Read = 0,
        Write
    }
}

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Preview.Models
{
    public enum LogicalItemTypes : int
    {
        /// <summary>
        /// The values 0 to 14 run contiguously up to PARTS_TYPE_IMPOSITION_COLOR_SAMPLE.
        /// </summary>
        PARTS_TYPE_LOGICAL_PAGE = 0,
        PARTS_TYPE_LOGICAL_PAGE_NO = 1,
        PARTS_TYPE_PHYSICAL_PAGE_NO = 2,
        PARTS_TYPE_INVISIBLE_PAGE_NO = 3,
        PARTS_TYPE_CUSTOM_MEMO = 4,
        PARTS_TYPE_OPTION_MEMO = 5,
        PARTS_TYPE_COMMENT = 6,
        PARTS_TYPE_TOMBO_MARK = 7,
        PARTS_TYPE_PRINT_MARK = 8,
        PARTS_TYPE_COLOR_PATCH = 9,
        PARTS_TYPE_JOB_INFO = 10,
        PARTS_TYPE_BACK_SIGNATURE = 11,
        PARTS_TYPE_MAIL_INFO = 12,
        PARTS_TYPE_IMAGE_TITLE = 13,
        PARTS_TYPE_IMPOSITION_COLOR_SAMPLE = 14,
        PARTS_TYPE_BAR_CODE = 15,
        /// <summary>
        /// From here the values jump into separate hex blocks: 0x1001 to 0x1005, 0x2001 to 0x2003,
        /// 0x3001 to 0x300A and 0x4001, with PARTS_TYPE_BLANK at 0xFFFF. The values therefore
        /// cannot serve as array indexes or be range-checked as one span.
        /// </summary>
        PARTS_TYPE_WATER_MARK = 0x1001,
        PARTS_TYPE_FORM = 0x1002,
        PARTS_TYPE_CLEAR = 0x1003,
        PARTS_TYPE_PHYSICAL_WATER_MARK = 0x1004,
        PARTS_TYPE_PHYSICAL_FORM = 0x1005,
        PARTS_TYPE_VERIFY_CODE = 0x2001,
        PARTS_TYPE_PAGE_CODE = 0x2002,
        PARTS_TYPE_DUPLEX_MARK = 0x2003,
        PARTS_TYPE_FIXED_TOMBO_MARK = 0x3001,
        PARTS_TYPE_JOB_MARK = 0x3002,
        PARTS_TYPE_COPY_MARK = 0x3003,
        PARTS_TYPE_OFFSET_MARK = 0x3004,
        PARTS_TYPE_FIXED_REGI_MARK = 0x3005,
        PARTS_TYPE_INK_BAR = 0x3006,
        PARTS_TYPE_INK_SEPARATOR = 0x3007,
        PARTS_TYPE_BACK_MARK = 0x3008,
        PARTS_TYPE_PAGE_FRAME = 0x3009,
        PARTS_TYPE_CUT_MARK = 0x300A,
        PARTS_TYPE_USER_CUSTOM_MARK = 0x4001,
        PARTS_TYPE_BLANK = 0xFFFF
    }
}
