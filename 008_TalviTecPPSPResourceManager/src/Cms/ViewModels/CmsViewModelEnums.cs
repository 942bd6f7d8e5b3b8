namespace TalviTec.PPSP.ResourceManager.Cms.ViewModels
{
    /// <summary>
    /// BUTTON_TYPE
    /// </summary>
    public enum BUTTON_TYPE : uint
    {
        SAVE = 0,
        PREVSAVE = 1,
        REPEAT = 2,
        CANCEL = 3,
        RETURN = 4,
    }

    /// <summary>
    /// CALIB_TYPE
    /// </summary>
    public enum CALIB_TYPE : uint
    {
        /// <summary>
        /// Values are uint and sequential from 0.
        /// </summary>
        EYEONE = 0,
        FWA = 1,
        PLATEN = 2,
        ACQS = 3,
    }

    /// <summary>
    /// CmykProfileType
    /// </summary>
    public enum CmykProfileType
    {
        COLORIMETRY = 0,
        ICC = 1,
    }

    /// <summary>
    /// DeviceLinkProfileAdjustmentBy
    /// </summary>
    public enum DeviceLinkProfileAdjustmentBy
    {
        Grid = 0,
        Cmyk = 1,
    }

    /// <summary>
    /// EDITVIEW_TYPE
    /// </summary>
    public enum EDITVIEW_TYPE
    {
        NULL = 0,
        PREVIEW = 1,
        ORIGINAL_PREVIEW = 2,
    }

    /// <summary>
    /// FILE_TYPE
    /// </summary>
    public enum FILE_TYPE
    {
        FOR_PRINT = 1,
        FOR_ENVIRONMENT = 2,
    }

    /// <summary>
    /// MAKE_KIND
    /// </summary>
    public enum MAKE_KIND
    {
        NO = 0,
        YES = 1,
    }

    /// <summary>
    /// OPENING_DIALOG_TYPE
    /// </summary>
    public enum OPENING_DIALOG_TYPE
    {
        NO_OPENING = 0,
        USER_TRC_OPENING = 1,
        /// <summary>
        /// Value 2 is not defined; the numbering skips from 1 to 3.
        /// </summary>
        DEVICELINK_PROFILE_OPENING = 3,
    }

    /// <summary>
    /// OutputProfileType
    /// </summary>
    public enum OutputProfileType
    {
        COLORIMETRY = 0,
        ICC = 1,
    }

    /// <summary>
    /// SpotType
    /// </summary>
    public enum SpotType
    {
        /// <summary>
        /// Numbering starts at 1.
        /// </summary>
        SpotType_DEFAULT = 1,
        SpotType_CUSTOM = 2,
        SpotType_USER = 3,
    }

    /// <summary>
    /// TONER_CONTRL_KIND
    /// </summary>
    public enum TONER_CONTRL_KIND
    {
        KIND_DEFAULT = 0,
        KIND_TONER_CONTROL = 1,
        KIND_TONER_LIMIT = 2,
    }

    /// <summary>
    /// XYZ_SYSVAL_DEF_COLDEV_TYPE
    /// </summary>
    public enum XYZ_SYSVAL_DEF_COLDEV_TYPE : uint
    {
        SPECTROPHOTOMETER = 0,
        INLINE = 1,
        SCANNER = 2,
        INLINESP = 3,
        /// <summary>
        /// Value 4 is not defined; keep the explicit numbers.
        /// </summary>
        SP_I1_PRO2_M0 = 5,
        SP_I1_PRO2_M2 = 6,
        SP_I1_I02 = 7,
        SP_I1_I02_M0 = 8,
        SP_I1_I02_M2 = 9,
    }
}
