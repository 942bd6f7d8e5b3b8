/*
 * Builds a saved job-note resource from a print-service property list. The constructor walks every
 * key/value pair once and casts each value, by its key, to a string, int or bool. It stores the
 * result on the matching member and leaves anything unmatched at its default. The name, comment
 * and timestamp go to members inherited from JobResourceItemModel, since this class does not
 * declare them. Each boolean records whether one job, colour or image-quality setting is included
 * in the note. Two nested enums number the checkable setting items from 1 and the error codes from
 * 7080.
 */
using PrintServiceNS = TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// Holds one saved note: the inherited record fields plus 43 on/off flags, one for each
    /// NOTE_CHECK_ID item before MaxItem.
    /// </summary>
    public class NoteItemModel : JobResourceItemModel
    {
        /// <summary>
        /// Every flag starts false and only becomes true when the property list carries its key
        /// with a true value, so a missing key and an explicit false look the same afterwards.
        /// </summary>
        public bool bJobName { get; set; }
        public bool bLogicPrinterName { get; set; }
        public bool bColorMode { get; set; }
        public bool bPrinterMode { get; set; }
        public bool bRGB_InputProfile { get; set; }
        public bool bRGB_GammaCorrect { get; set; }
        public bool bRGB_WhitePoint { get; set; }
        public bool bOutputProfile { get; set; }
        public bool bRGB_OutputIntent { get; set; }
        public bool bsRGB_CombineSplitImages { get; set; }
        public bool bsRGB_Brightness { get; set; }
        public bool bsRGB_Contrast { get; set; }
        public bool bsRGB_Saturation { get; set; }
        public bool bsRGB_AutoWhiteBalance { get; set; }
        public bool bsRGB_FleshColor { get; set; }
        /// <summary>
        /// This flag is filled from the key spelled "bCMYK_DevLinkPropfile", not from a key
        /// matching the property name, so any change to either spelling must keep the two in step.
        /// </summary>
        public bool bCMYK_DevLinkProfile { get; set; }
        public bool bSpotColor_CorrectProfile { get; set; }
        public bool bSpotColor_CorrectIntent { get; set; }
        public bool bUserAdjust_Photo { get; set; }
        public bool bUserAdjust_Text { get; set; }
        public bool bSpotColor_CorrectComposite { get; set; }
        /// <summary>
        /// The matching enum item is TwoColorPrintSim, because a C# identifier cannot begin with a
        /// digit.
        /// </summary>
        public bool b2ColorPrintSim { get; set; }
        public bool bImageEnhance { get; set; }
        public bool bWhiteCharEmphasis { get; set; }
        public bool bAutoTrapping { get; set; }
        public bool bBrightnessAdjust { get; set; }
        public bool bSharpnessAdjust { get; set; }
        public bool bTonerQuantity_Adjust { get; set; }
        public bool bColorReplace { get; set; }
        public bool bImageQuality { get; set; }
        public bool bAdjustStroke { get; set; }
        public bool bIgnoreTrapping { get; set; }
        public bool bComposite_Overprint { get; set; }
        public bool bImageScreen { get; set; }
        public bool bImageCalib { get; set; }
        public bool bCharScreen { get; set; }
        public bool bCharCalib { get; set; }
        public bool bDensityAdjust_Photo { get; set; }
        public bool bDensityAdjust_Text { get; set; }
        public bool bSpotColor_Transparency { get; set; }
        public bool bOverPrint_K { get; set; }
        public bool bPrintJPEG_EPS { get; set; }
        public bool bSpotColor_ApplyCMYK { get; set; }

        /// <summary>
        /// Dereferences props without a check, so a null props throws NullReferenceException before
        /// anything is set; only a null item list is tolerated.
        /// </summary>
        public NoteItemModel(PrintServiceNS.PropDict props)
        {
            if (props.item == null)
            {
                // Leaving here keeps every member at its type default: the inherited name and
                // comment as left by the base constructor, and all flags false.
                return;
            }

            // Keys are applied in list order, so when a key appears twice the later value
            // overwrites the earlier one; for example, bJobName true then false ends as false.
            foreach (PrintServiceNS.PropKeyValue li in props.item)
            {
                // The string switch compares keys exactly and case-sensitively, so "bjobname"
                // would fall to the default branch and be ignored.
                switch (li.key)
                {
                    case "JobRecListName":
                        // A string cast on a null value yields null, but a value of any other type
                        // throws InvalidCastException and aborts the rest of the loop.
                        this.JobRecListName = (string)li.val;
                        break;

                    case "JobRecListComment":
                        this.JobRecListComment = (string)li.val;
                        break;

                    case "JobRecListDateTimeValue":
                        // The timestamp is kept as an int, and this unboxing cast needs a boxed
                        // int exactly; a boxed long or a null value throws instead.
                        this.JobRecListDateTimeValue = (int)li.val;
                        break;

                    case "bJobName":
                        // Each flag cast is an unboxing to bool, so a null or non-bool value for
                        // any flag key throws and leaves later keys unread.
                        this.bJobName = (bool)li.val;
                        break;

                    case "bLogicPrinterName":
                        this.bLogicPrinterName = (bool)li.val;
                        break;

                    case "bColorMode":
                        this.bColorMode = (bool)li.val;
                        break;

                    case "bPrinterMode":
                        this.bPrinterMode = (bool)li.val;
                        break;

                    case "bRGB_InputProfile":
                        this.bRGB_InputProfile = (bool)li.val;
                        break;

                    case "bRGB_GammaCorrect":
                        this.bRGB_GammaCorrect = (bool)li.val;
                        break;

                    case "bRGB_WhitePoint":
                        this.bRGB_WhitePoint = (bool)li.val;
                        break;

                    case "bOutputProfile":
                        this.bOutputProfile = (bool)li.val;
                        break;

                    case "bRGB_OutputIntent":
                        this.bRGB_OutputIntent = (bool)li.val;
                        break;

                    case "bsRGB_CombineSplitImages":
                        this.bsRGB_CombineSplitImages = (bool)li.val;
                        break;

                    case "bsRGB_Brightness":
                        this.bsRGB_Brightness = (bool)li.val;
                        break;

                    case "bsRGB_Contrast":
                        this.bsRGB_Contrast = (bool)li.val;
                        break;

                    case "bsRGB_Saturation":
                        this.bsRGB_Saturation = (bool)li.val;
                        break;

                    case "bsRGB_AutoWhiteBalance":
                        this.bsRGB_AutoWhiteBalance = (bool)li.val;
                        break;

                    case "bsRGB_FleshColor":
                        this.bsRGB_FleshColor = (bool)li.val;
                        break;

                    // The key string here differs from the property name by the extra "p"; a list
                    // carrying "bCMYK_DevLinkProfile" would be ignored by the default branch.
                    case "bCMYK_DevLinkPropfile":
                        this.bCMYK_DevLinkProfile = (bool)li.val;
                        break;

                    case "bSpotColor_CorrectProfile":
                        this.bSpotColor_CorrectProfile = (bool)li.val;
                        break;

                    case "bSpotColor_CorrectIntent":
                        this.bSpotColor_CorrectIntent = (bool)li.val;
                        break;

                    case "bUserAdjust_Photo":
                        this.bUserAdjust_Photo = (bool)li.val;
                        break;

                    case "bUserAdjust_Text":
                        this.bUserAdjust_Text = (bool)li.val;
                        break;

                    case "bSpotColor_CorrectComposite":
                        this.bSpotColor_CorrectComposite = (bool)li.val;
                        break;

                    case "b2ColorPrintSim":
                        this.b2ColorPrintSim = (bool)li.val;
                        break;

                    case "bImageEnhance":
                        this.bImageEnhance = (bool)li.val;
                        break;

                    case "bWhiteCharEmphasis":
                        this.bWhiteCharEmphasis = (bool)li.val;
                        break;

                    case "bAutoTrapping":
                        this.bAutoTrapping = (bool)li.val;
                        break;

                    case "bBrightnessAdjust":
                        this.bBrightnessAdjust = (bool)li.val;
                        break;

                    case "bSharpnessAdjust":
                        this.bSharpnessAdjust = (bool)li.val;
                        break;

                    case "bTonerQuantity_Adjust":
                        this.bTonerQuantity_Adjust = (bool)li.val;
                        break;

                    case "bColorReplace":
                        this.bColorReplace = (bool)li.val;
                        break;

                    case "bImageQuality":
                        this.bImageQuality = (bool)li.val;
                        break;

                    case "bAdjustStroke":
                        this.bAdjustStroke = (bool)li.val;
                        break;

                    case "bIgnoreTrapping":
                        this.bIgnoreTrapping = (bool)li.val;
                        break;

                    case "bComposite_Overprint":
                        this.bComposite_Overprint = (bool)li.val;
                        break;

                    case "bImageScreen":
                        this.bImageScreen = (bool)li.val;
                        break;

                    case "bImageCalib":
                        this.bImageCalib = (bool)li.val;
                        break;

                    case "bCharScreen":
                        this.bCharScreen = (bool)li.val;
                        break;

                    case "bCharCalib":
                        this.bCharCalib = (bool)li.val;
                        break;

                    case "bDensityAdjust_Photo":
                        this.bDensityAdjust_Photo = (bool)li.val;
                        break;

                    case "bDensityAdjust_Text":
                        this.bDensityAdjust_Text = (bool)li.val;
                        break;

                    case "bSpotColor_Transparency":
                        this.bSpotColor_Transparency = (bool)li.val;
                        break;

                    case "bOverPrint_K":
                        this.bOverPrint_K = (bool)li.val;
                        break;

                    case "bPrintJPEG_EPS":
                        this.bPrintJPEG_EPS = (bool)li.val;
                        break;

                    case "bSpotColor_ApplyCMYK":
                        this.bSpotColor_ApplyCMYK = (bool)li.val;
                        break;

                    // Unknown keys are skipped silently, so a property list with extra settings
                    // still loads, but those settings are dropped from the model.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Items are numbered by position: JobName is 1 and each following item is one higher, so
        /// TwoColorPrintSim is 22 and SpotColor_ApplyCMYK is 43. The order mirrors the flag
        /// properties above, and inserting an item in the middle renumbers every item after it.
        /// </summary>
        public enum NOTE_CHECK_ID : int
        {
            // Note Setting 項目チェック　単項目チェック
            JobName = 1,
            LogicPrinterName,
            ColorMode,
            PrinterMode,
            RGB_InputProfile,
            RGB_GammaCorrect,
            RGB_WhitePoint,
            OutputProfile,
            RGB_OutputIntent,
            sRGB_CombineSplitImages,
            sRGB_Brightness,
            sRGB_Contrast,
            sRGB_Saturation,
            sRGB_AutoWhiteBalance,
            sRGB_FleshColor,
            CMYK_DevLinkProfile,
            SpotColor_CorrectProfile,
            SpotColor_CorrectIntent,
            UserAdjust_Photo,
            UserAdjust_Text,
            SpotColor_CorrectComposite,
            TwoColorPrintSim,
            ImageEnhance,
            WhiteCharEmphasis,
            AutoTrapping,
            BrightnessAdjust,
            SharpnessAdjust,
            TonerQuantity_Adjust,
            ColorReplace,
            ImageQuality,
            AdjustStroke,
            IgnoreTrapping,
            Composite_Overprint,
            ImageScreen,
            ImageCalib,
            CharScreen,
            CharCalib,
            DensityAdjust_Photo,
            DensityAdjust_Text,
            SpotColor_Transparency,
            OverPrint_K,
            PrintJPEG_EPS,
            SpotColor_ApplyCMYK,

            /// <summary>
            /// MaxItem falls one past the last real item, at 44, so a loop from 1 while below
            /// MaxItem visits all 43 settings.
            /// </summary>
            MaxItem
        };
        // Error Code
        public enum NOTE_ERROR_ID : int
        {
            /// <summary>
            /// INPUT_JOB_RESOURCE_NAME takes the next value implicitly, 7081, so adding a member
            /// between the two would shift that code.
            /// </summary>
            JOB_RESOURCE_ALREADY = 7080,
            INPUT_JOB_RESOURCE_NAME,
        }
    }
}
