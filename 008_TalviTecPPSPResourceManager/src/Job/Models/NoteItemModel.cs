using System;
using System.ComponentModel;
using TalviTec.PPSP.Foundation.Resources.Messages;
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    //************************************************************************
    /// <summary>
    /// プロパティのテンプレートアイテムモデル
    /// </summary>
    //************************************************************************
    public class NoteItemModel : JobResourceItemModel
    {
        ///<summary>	
        /// ITEM ID 一覧
        /// </summary>
        public enum NOTE_CHECK_ID
        {
            /// <summary>
            /// Values start at 1 and run in declaration order, so inserting or reordering a member
            /// shifts the number of every member after it.
            /// </summary>
            JobName = 1,
            LogicPrinterName,
            JobTemplateName,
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
            /// Not a setting: its value is the count of settings plus one (44 settings give 45), so
            /// it can act as an upper bound when looping over ids.
            /// </summary>
            MaxItem,
        }

        ///<summary>
        /// メッセージ ID 一覧
        /// </summary>
        public enum NOTE_ERROR_ID
        {
            /// <summary>
            /// Message ids are consecutive, so INPUT_JOB_RESOURCE_NAME is 7081; inserting a member
            /// between these two changes that number.
            /// </summary>
            JOB_RESOURCE_ALREADY = 7080,
            INPUT_JOB_RESOURCE_NAME,
        }

        /// <summary>
        /// Each flag matches the NOTE_CHECK_ID member of the same name and is loaded from the
        /// property key of the same name.
        /// </summary>
        public bool bJobName { get; set; }
        public bool bLogicPrinterName { get; set; }
        public bool bJobTemplateName { get; set; }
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
        public bool bCMYK_DevLinkProfile { get; set; }
        public bool bSpotColor_CorrectProfile { get; set; }
        public bool bSpotColor_CorrectIntent { get; set; }
        public bool bUserAdjust_Photo { get; set; }
        public bool bUserAdjust_Text { get; set; }
        public bool bSpotColor_CorrectComposite { get; set; }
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
        /// コンストラクタ
        /// </summary>
        public NoteItemModel(PropDict props)
        {
            // With no item list, the constructor returns before DisplayName and DisplayComment are
            // set, so both keep their defaults.
            if (props.item == null)
            {
                return;
            }

            // Keys are matched exactly and case-sensitively. Unknown keys are ignored. A key that
            // appears twice takes its last value.
            foreach (PropKeyValue item in props.item)
            {
                switch (item.key)
                {
                    // Every cast is an unboxing cast, so a value stored under another type throws
                    // InvalidCastException and stops the constructor.
                    case "JobRecListName":
                        JobRecListName = (string)item.val;
                        break;
                    case "JobRecListComment":
                        JobRecListComment = (string)item.val;
                        break;
                    case "JobRecListDateTimeValue":
                        // The unboxing cast needs a boxed Int32; a boxed long or a string here
                        // throws.
                        JobRecListDateTimeValue = (Int32)item.val;
                        break;
                    case "bJobName":
                        bJobName = (bool)item.val;
                        break;
                    case "bLogicPrinterName":
                        bLogicPrinterName = (bool)item.val;
                        break;
                    case "bJobTemplateName":
                        bJobTemplateName = (bool)item.val;
                        break;
                    case "bColorMode":
                        bColorMode = (bool)item.val;
                        break;
                    case "bPrinterMode":
                        bPrinterMode = (bool)item.val;
                        break;
                    case "bRGB_InputProfile":
                        bRGB_InputProfile = (bool)item.val;
                        break;
                    case "bRGB_GammaCorrect":
                        bRGB_GammaCorrect = (bool)item.val;
                        break;
                    case "bRGB_WhitePoint":
                        bRGB_WhitePoint = (bool)item.val;
                        break;
                    case "bOutputProfile":
                        bOutputProfile = (bool)item.val;
                        break;
                    case "bRGB_OutputIntent":
                        bRGB_OutputIntent = (bool)item.val;
                        break;
                    case "bsRGB_CombineSplitImages":
                        bsRGB_CombineSplitImages = (bool)item.val;
                        break;
                    case "bsRGB_Brightness":
                        bsRGB_Brightness = (bool)item.val;
                        break;
                    case "bsRGB_Contrast":
                        bsRGB_Contrast = (bool)item.val;
                        break;
                    case "bsRGB_Saturation":
                        bsRGB_Saturation = (bool)item.val;
                        break;
                    case "bsRGB_AutoWhiteBalance":
                        bsRGB_AutoWhiteBalance = (bool)item.val;
                        break;
                    case "bsRGB_FleshColor":
                        bsRGB_FleshColor = (bool)item.val;
                        break;
                    // The key is matched as spelled in this case label, not as the property name
                    // is spelled. Changing either spelling stops this flag from loading.
                    case "bCMYK_DevLinkPropfile":
                        bCMYK_DevLinkProfile = (bool)item.val;
                        break;
                    case "bSpotColor_CorrectProfile":
                        bSpotColor_CorrectProfile = (bool)item.val;
                        break;
                    case "bSpotColor_CorrectIntent":
                        bSpotColor_CorrectIntent = (bool)item.val;
                        break;
                    case "bUserAdjust_Photo":
                        bUserAdjust_Photo = (bool)item.val;
                        break;
                    case "bUserAdjust_Text":
                        bUserAdjust_Text = (bool)item.val;
                        break;
                    case "bSpotColor_CorrectComposite":
                        bSpotColor_CorrectComposite = (bool)item.val;
                        break;
                    // The property key begins with the digit 2, unlike the enum member
                    // TwoColorPrintSim.
                    case "b2ColorPrintSim":
                        b2ColorPrintSim = (bool)item.val;
                        break;
                    case "bImageEnhance":
                        bImageEnhance = (bool)item.val;
                        break;
                    case "bWhiteCharEmphasis":
                        bWhiteCharEmphasis = (bool)item.val;
                        break;
                    case "bAutoTrapping":
                        bAutoTrapping = (bool)item.val;
                        break;
                    case "bBrightnessAdjust":
                        bBrightnessAdjust = (bool)item.val;
                        break;
                    case "bSharpnessAdjust":
                        bSharpnessAdjust = (bool)item.val;
                        break;
                    case "bTonerQuantity_Adjust":
                        bTonerQuantity_Adjust = (bool)item.val;
                        break;
                    case "bColorReplace":
                        bColorReplace = (bool)item.val;
                        break;
                    case "bImageQuality":
                        bImageQuality = (bool)item.val;
                        break;
                    case "bAdjustStroke":
                        bAdjustStroke = (bool)item.val;
                        break;
                    case "bIgnoreTrapping":
                        bIgnoreTrapping = (bool)item.val;
                        break;
                    case "bComposite_Overprint":
                        bComposite_Overprint = (bool)item.val;
                        break;
                    case "bImageScreen":
                        bImageScreen = (bool)item.val;
                        break;
                    case "bImageCalib":
                        bImageCalib = (bool)item.val;
                        break;
                    case "bCharScreen":
                        bCharScreen = (bool)item.val;
                        break;
                    case "bCharCalib":
                        bCharCalib = (bool)item.val;
                        break;
                    case "bDensityAdjust_Photo":
                        bDensityAdjust_Photo = (bool)item.val;
                        break;
                    case "bDensityAdjust_Text":
                        bDensityAdjust_Text = (bool)item.val;
                        break;
                    case "bSpotColor_Transparency":
                        bSpotColor_Transparency = (bool)item.val;
                        break;
                    case "bOverPrint_K":
                        bOverPrint_K = (bool)item.val;
                        break;
                    case "bPrintJPEG_EPS":
                        bPrintJPEG_EPS = (bool)item.val;
                        break;
                     case "bSpotColor_ApplyCMYK":
                        bSpotColor_ApplyCMYK = (bool)item.val;
                        break;

                }
            }

            // This runs after the loop so that the locale lookups receive JobRecListName and
            // JobRecListComment as read from props.
            var model = new TemplateItemModel();
            DisplayName = model.GetCurrentLocaleName(props, JobRecListName);
            DisplayComment = model.GetCurrentLocaleComment(props, JobRecListComment);
        }
    }
}
