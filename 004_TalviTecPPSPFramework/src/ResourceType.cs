/*
 * Resource kinds are numbered explicitly from 0 to 30 with no gaps, and Custom stands apart at
 * 255.
 */
namespace TalviTec.PPSP.Framework
{
    public enum ResourceType
    {
        /// <summary>
        /// Each value is set explicitly, so moving a member does not change its number; a new kind
        /// needs a number that is not yet taken.
        /// </summary>
        Platform                = 0,
        Device                  = 1,
        Feeder                  = 2,
        Stacker                 = 3,
        Finisher                = 4,
        StandardFont            = 5,
        OptionFont              = 6,
        PaperSize               = 7,
        TemplatejobProps        = 8,
        DefaultMySettings       = 9,
        ContextHelpAvailable    = 10,
        Imposition              = 11,
        Form                    = 12,
        Pagination              = 13,
        Watermark               = 14,
        ColorPatch              = 15,
        Note                    = 16,
        CustomNote              = 17,
        Trapping                = 18,
        SpecialToner            = 19,
        Stock                   = 20,
        UserTrc                 = 21,
        DensityAdjust           = 22,
        DeviceLink              = 23,
        CMYKInput               = 24,
        RGBInput                = 25,
        Output                  = 26,
        Spot                    = 27,
        Calib                   = 28,
        ColorSubst              = 29,
        Tags                    = 30,
        /// <summary>
        /// Custom is 255, the largest value a byte can hold, far from the 0 to 30 run, so the
        /// sequence can grow without reaching it.
        /// </summary>
        Custom                  = 255
   }
}
