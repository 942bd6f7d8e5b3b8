/*
 * Decides, for a job-properties dialog, whether each setting unit and its matching "pre-icon" is
 * enabled, through read-only boolean properties. Many getters simply return the matching flag on
 * Model. The rest first check other current settings and force false when those settings rule the
 * unit out. These checks use the imposition type, color mode codes, staple/fold/crease codes, RIP
 * mode, printer mode and make-up priority switches, plus the global
 * SystemConfiguration.Current.Is1cConfig. Derived getters carry DependentProperty attributes
 * naming the properties they are tied to. Most code settings are strings converted with int.Parse,
 * which throws if the text is null or not an integer, so those settings must always hold integer
 * text.
 */
using System;
using System.Windows;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.JobProperty.ViewModels;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    /// <summary>
    /// This class represents Basic, Paper/Output, Color and Advanced information.
    /// </summary>
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region Color

        /// <summary>
        /// Back Side Color Mode.
        /// </summary>
        public bool IsBackSideColorModeUnitEnabled
        {
            get { return Model.IsBackSideColorModeUnitEnabled; }
        }

        /// <summary>
        /// Color Mode.
        /// </summary>
        public bool IsColorModeSelectWithBackSideUnitEnabled
        {
            // True only when both the front color mode unit and the back-side color mode unit are
            // enabled on the model. If either flag is false, the combined selector is disabled.
            get { return (this.Model.IsColorModeUnitEnabled && this.Model.IsBackSideColorModeUnitEnabled); }
        }

        #endregion

        #region Layout/Imposition

        /// <summary>
        /// ImpositionType combox-list UI
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsLayoutFormPrintUnitEnabled
        {
            get
            {
                // Imposition type code 0 turns off the layout form-print unit whatever the model
                // says; any other code defers to the model flag. ImpositionTypeUI here is the view
                // model's own property, not Model's, so it must parse as an integer.
                if (int.Parse(ImpositionTypeUI) == 0)
                {
                    return false;
                }

                return Model.IsLayoutFormPrintUnitEnabled;
            }
        }

        /// <summary>
        /// ImpositionType combox-list UI
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsLayoutPaginationUnitEnabled
        {
            get
            {
                // Same rule as the form-print unit: imposition type 0 forces false, any other code
                // returns the model's pagination flag.
                if (int.Parse(ImpositionTypeUI) == 0)
                {
                    return false;
                }

                return Model.IsLayoutPaginationUnitEnabled;
            }
        }

        /// <summary>
        /// ImpositionType combox-list UI
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsLayoutWartermarkUnitEnabled
        {
            get
            {
                // Same imposition-type gate again: code 0 disables the watermark unit, any other
                // code defers to the model flag.
                if (int.Parse(ImpositionTypeUI) == 0)
                {
                    return false;
                }

                return Model.IsLayoutWartermarkUnitEnabled;
            }
        }

        /// <summary>
        /// ImpositionType combox-list UI
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsPaperTrayForCoversUnitEnabled
        {
            get
            {
                // Unlike the three layout units above, this one is enabled only for imposition
                // type 4. For example, "4" returns the model's cover-tray flag, while "0" or "3"
                // returns false.
                if (int.Parse(ImpositionTypeUI) != 4)
                {
                    return false;
                }

                return Model.IsPaperTrayForCoversUnitEnabled;
            }
        }

        /// <summary>
        /// Is Pagination UnitEnabled.
        /// </summary>
        public bool IsPaginationUnitEnabled
        {
            get { return Model.IsPaginationUnitEnabled; }
        }

        /// <summary>
        /// Is Form Print UnitEnabled.
        /// </summary>
        public bool IsFormPrintUnitEnabled
        {
            get { return Model.IsFormPrintUnitEnabled; }
        }

        /// <summary>
        /// Is Form Print Position UnitEnabled.
        /// </summary>
        [DependentProperty("VariablePrintMode")]
        public bool IsFormPrintPositionUnitEnabled
        {
            get
            {
                // When variable print mode is off, the form print position unit is always
                // disabled; only when it is on does the model flag decide.
                if (!VariablePrintMode)
                {
                    return false;
                }

                return Model.IsFormPrintPositionUnitEnabled;
            }
        }

        /// <summary>
        /// Is Watermark UnitEnabled.
        /// </summary>
        public bool IsWatermarkUnitEnabled
        {
            get { return Model.IsWatermarkUnitEnabled; }
        }

        /// <summary>
        /// Is Color Patch UnitEnabled.
        /// </summary>
        public bool IsColorPatchUnitEnabled
        {
            get { return Model.IsColorPatchUnitEnabled; }
        }

        /// <summary>
        /// Is Job Prop Memo UnitEnabled.
        /// </summary>
        public bool IsJobPropMemoUnitEnabled
        {
            get { return Model.IsJobPropMemoUnitEnabled; }
        }

        /// <summary>
        /// Is Custom Memo UnitEnabled.
        /// </summary>
        public bool IsCustomMemoUnitEnabled
        {
            get { return Model.IsCustomMemoUnitEnabled; }
        }

        /// <summary>
        /// Is Comment UnitEnabled.
        /// </summary>
        public bool IsCommentUnitEnabled
        {
            get { return Model.IsCommentUnitEnabled; }
        }

        /// <summary>
        /// Is Job Slug Font UnitEnabled.
        /// </summary>
        public bool IsJobSlugFontUnitEnabled
        {
            get { return Model.IsJobSlugFontUnitEnabled; }
        }

        /// <summary>
        /// Is Job Slug Position UnitEnabled.
        /// </summary>
        public bool IsJobSlugPositionUnitEnabled
        {
            get { return Model.IsJobSlugPositionUnitEnabled; }
        }

        #endregion

        #region Color

        /// <summary>
        /// Is Color Mode UnitEnabled.
        /// </summary>
        public bool IsColorModeUnitEnabled
        {
            get
            {
                // In a 1c configuration the color mode unit is forced off regardless of the model.
                // The check reads the global SystemConfiguration.Current, not the model, so it has
                // no DependentProperty attribute.
                if (SystemConfiguration.Current.Is1cConfig)
                {
                    return false;
                }

                return Model.IsColorModeUnitEnabled;
            }
        }

        /// <summary>
        /// Is CMYK Color Correction UnitEnabled.
        /// </summary>
        public bool IsCMYKColorCorrectionUnitEnabled
        {
            get { return Model.IsCMYKColorCorrectionUnitEnabled; }
        }

        /// <summary>
        /// Is CMYK Make Up Priority UnitEnabled.
        /// </summary>
        public bool IsCmykMakeUpPriorityUnitEnabled
        {
            get { return Model.IsCmykMakeUpPriorityUnitEnabled; }
        }

        /// <summary>
        /// Is Use PDLCMYK Rendering Intent UnitEnabled.
        /// </summary>
        [DependentProperty("CmykMakeUpPriority")]
        public bool IsUsePdlCmykRenderingIntentUnitEnabled
        {
            get
            {
                // The "use PDL CMYK rendering intent" choice only makes sense when CMYK make-up
                // priority is switched on, so it is false otherwise.
                if (!Model.CmykMakeUpPriority)
                {
                    return false;
                }

                return Model.IsUsePdlCmykRenderingIntentUnitEnabled;
            }
        }

        /// <summary>
        /// Is CMYK Rendering Intent UnitEnabled.
        /// </summary>
        [DependentProperty("CmykMakeUpPriority")]
        [DependentProperty("UsePdlCmykRenderingIntent")]
        [DependentProperty("PdfXIntent")]
        [DependentProperty("CMYKColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        public bool IsCmykRenderingIntentUnitEnabled
        {
            get
            {
                // visibility is true only when CMYK color correction is on and the profile type
                // code is 1. Because && short-circuits, the profile type string is parsed only
                // when correction is on. With correction off, a non-numeric profile type does not
                // throw here.
                bool visibility=this.CMYKColorCorrection &&int.Parse(this.CmykColorCorrectionProfileType)==1;
                
                // The rendering intent unit is shown when at least one of three sources needs an
                // intent: make-up priority, PDF/X intent, or the correction-with-profile-type-1
                // case. With all three off it is false.
                if (!Model.CmykMakeUpPriority && !Model.PdfXIntent && !visibility)
                {
                    return false;
                }
                else if (Model.CmykMakeUpPriority && UsePdlCmykRenderingIntent && !Model.PdfXIntent&&!visibility)
                {
                    // Make-up priority is on but takes its intent from the PDL, and neither PDF/X
                    // intent nor the profile-type case applies, so there is nothing to choose. For
                    // example, priority=true, usePdl=true, PdfX=false, visibility=false gives
                    // false. Setting PdfX=true instead falls through to the model flag.
                    return false;
                }

                // Every other combination defers to the model's own rendering intent flag.
                return Model.IsCmykRenderingIntentUnitEnabled;
            }
        }

        /// <summary>
        /// Is PDF/X Intent UnitEnabled.
        /// </summary>
        public bool IsPdfXIntentUnitEnabled
        {
            get { return Model.IsPdfXIntentUnitEnabled; }
        }

        /// <summary>
        /// Is CMYK Black Point Compensation UnitEnabled.
        /// </summary>
        [DependentProperty("CmykColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        [DependentProperty("CmykMakeUpPriority")]
        [DependentProperty("PdfXIntent")]
        public bool IsCmykBlackPointCompensationUnitEnabled
        {
            get
            {
                // Member jobs get a special case. When the option kind is MemberJob and the model
                // has all three CMYK source units disabled, the current switch values cannot be
                // changed, so the model flag is returned without looking at them. The three units
                // are color correction, make-up priority and PDF/X intent.
                if (Model.OptionKind == PrintOptionKind.MemberJob
                    && !this.Model.IsCMYKColorCorrectionUnitEnabled
                    && !this.Model.IsCmykMakeUpPriorityUnitEnabled
                    && !this.Model.IsPdfXIntentUnitEnabled)
                {
                    return Model.IsCmykBlackPointCompensationUnitEnabled;
                }
                else if ((Model.CMYKColorCorrection && int.Parse(Model.CmykColorCorrectionProfileType) == 1)
                    || (Model.CmykMakeUpPriority) || (Model.PdfXIntent))
                {
                    return Model.IsCmykBlackPointCompensationUnitEnabled;
                }

                // No source active, for example correction off with priority and PDF/X both off,
                // so black point compensation is disabled.
                return false;
            }
        }

        /// <summary>
        /// Is RGB Color CorrectionsUnitEnabled.
        /// </summary>
        public bool IsRGBColorCorrectionsUnitEnabled
        {
            get { return Model.IsRGBColorCorrectionsUnitEnabled; }
        }

        /// <summary>
        /// Is RGB Make Up Priority UnitEnabled.
        /// </summary>
        public bool IsRgbMakeUpPriorityUnitEnabled
        {
            get { return Model.IsRgbMakeUpPriorityUnitEnabled; }
        }

        /// <summary>
        /// Is Use PDLRGB Rendering Intent UnitEnabled.
        /// </summary>
        [DependentProperty("RgbMakeUpPriority")]
        public bool IsUsePdlRgbRenderingIntentUnitEnabled
        {
            get
            {
                // The PDL RGB rendering intent option is only available while RGB make-up priority
                // is on; otherwise it is false.
                if (!Model.RgbMakeUpPriority)
                {
                    return false;
                }

                return Model.IsUsePdlRgbRenderingIntentUnitEnabled;
            }
        }

        /// <summary>
        /// Is RGB Output Intent UnitEnabled.
        /// </summary>
        public bool IsRGBOutputIntentUnitEnabled
        {
            get { return Model.IsRGBOutputIntentUnitEnabled; }
        }

        /// <summary>
        /// Is RGB Black Point Compensation UnitEnabled.
        /// </summary>
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("RgbMakeUpPriority")]
        public bool IsRgbBlackPointCompensationUnitEnabled
        {
            get
            {

                // Member-job case as in the CMYK version: if the model has both RGB correction and
                // RGB make-up priority units disabled, the model's black point flag is returned
                // without consulting the current switch values.
                if (Model.OptionKind == PrintOptionKind.MemberJob
                    && !this.Model.IsRGBColorCorrectionsUnitEnabled
                    && !this.Model.IsRgbMakeUpPriorityUnitEnabled)
                {
                    return Model.IsRgbBlackPointCompensationUnitEnabled;
                }
                else if (!Model.RgbColorCorrection && !Model.RgbMakeUpPriority)
                {
                    // Outside that case, RGB black point compensation needs RGB color correction
                    // or RGB make-up priority on. With both off it is false, and with either on
                    // the model flag decides.
                    return false;
                }

                return Model.IsRgbBlackPointCompensationUnitEnabled;
            }
        }

        /// <summary>
        /// Is Preserve Yellow Primary UnitEnabled.
        /// </summary>
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("RgbMakeUpPriority")]
        public bool IsPreserveYellowPrimaryUnitEnabled
        {
            get
            {
                // Same gating as IsRgbBlackPointCompensationUnitEnabled. The member-job branch
                // returns that same black point flag. Outside the member-job case, the unit needs
                // RGB correction or make-up priority on and then returns the model's
                // yellow-primary flag.
                if (Model.OptionKind == PrintOptionKind.MemberJob
                    && !this.Model.IsRGBColorCorrectionsUnitEnabled
                    && !this.Model.IsRgbMakeUpPriorityUnitEnabled)
                {
                    return Model.IsRgbBlackPointCompensationUnitEnabled;
                }
                else if (!Model.RgbColorCorrection && !Model.RgbMakeUpPriority)
                {
                    return false;
                }

                return Model.IsPreserveYellowPrimaryUnitEnabled;
            }
        }

        /// <summary>
        /// Is Convert CMYK UnitEnabled.
        /// </summary>
        public bool IsConvertCmykUnitEnabled
        {
            get { return Model.IsConvertCmykUnitEnabled; }
        }

        /// <summary>
        /// Is Photo Image Enhancements UnitEnabled.
        /// </summary>
        [DependentProperty("RgbColorCorrection")]
        public bool IsPhotoImageEnhancementsUnitEnabled
        {
            get
            {
                // Photo image enhancements depend on RGB color correction being on; this reads the
                // view model's RgbColorCorrection rather than Model's.
                if (!RgbColorCorrection)
                {
                    return false;
                }

                return Model.IsPhotoImageEnhancementsUnitEnabled;
            }
        }

        /// <summary>
        /// Is Color Profile Setting UnitEnabled.
        /// </summary>
        public bool IsColorProfileSettingUnitEnabled
        {
            get { return Model.IsColorProfileSettingUnitEnabled; }
        }

        /// <summary>
        /// Is Color Photo UnitEnabled.
        /// </summary>
        public bool IsColorPhotoUnitEnabled
        {
            get { return Model.IsColorPhotoUnitEnabled; }
        }

        /// <summary>
        /// Is Color Text UnitEnabled.
        /// </summary>
        public bool IsColorTextUnitEnabled
        {
            get { return Model.IsColorTextUnitEnabled; }
        }

        /// <summary>
        /// Is Density Type UnitEnabled.
        /// </summary>
        public bool IsDensityTypeUnitEnabled
        {
            get { return Model.IsDensityTypeUnitEnabled; }
        }

        /// <summary>
        /// Is Color Replacement UnitEnabled.
        /// </summary>
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsColorReplacementUnitEnabled
        {
            get
            {
                // Color code 0 on either side disables color replacement. The || short-circuits,
                // so BackSideColorMode is parsed only when ColorMode is not 0. For example,
                // ColorMode "0" returns false without reading the back side, while "2" and "2"
                // return the model flag.
                if (int.Parse(Model.ColorMode) == 0
                    || int.Parse(Model.BackSideColorMode) == 0)
                {
                    return false;
                }

                return Model.IsColorReplacementUnitEnabled;
            }
        }

        /// <summary>
        /// Is Total Toner UnitEnabled.
        /// </summary>
        public bool IsTotalTonerUnitEnabled
        {
            get { return Model.IsTotalTonerUnitEnabled; }
        }

        /// <summary>
        /// Is Composite Spot Color Correction UnitEnabled.
        /// </summary>
        public bool IsCompositeSpotColorCorrectionUnitEnabled
        {
            get
            {
                // A 1c configuration forces composite spot color correction off, matching the
                // color mode unit's rule.
                if (SystemConfiguration.Current.Is1cConfig)
                {
                    return false;
                }

                return Model.IsCompositeSpotColorCorrectionUnitEnabled;
            }
        }

        /// <summary>
        /// Is Apply CMYKAdjustment to Spot Colors UnitEnabled.
        /// </summary>
        public bool IsApplyCMYKAdjustmenttoSpotColorsUnitEnabled
        {
            get
            {
                // Also forced off in a 1c configuration; otherwise the model flag decides.
                if (SystemConfiguration.Current.Is1cConfig)
                {
                    return false;
                }

                return Model.IsApplyCMYKAdjustmenttoSpotColorsUnitEnabled;
            }
        }

        /// <summary>
        /// Is Both Color Print Simulations UnitEnabled.
        /// </summary>
        public bool IsBothColorPrintSimulationsUnitEnabled
        {
            get
            {
                // Same 1c configuration gate applied to both-color print simulations.
                if (SystemConfiguration.Current.Is1cConfig)
                {
                    return false;
                }

                return Model.IsBothColorPrintSimulationsUnitEnabled;
            }
        }

        /// <summary>
        /// Is Brightness UnitEnabled.
        /// </summary>
        public bool IsBrightnessUnitEnabled
        {
            get { return Model.IsBrightnessUnitEnabled; }
        }

        /// <summary>
        /// Is Sharpness UnitEnabled.
        /// </summary>
        public bool IsSharpnessUnitEnabled
        {
            get { return Model.IsSharpnessUnitEnabled; }
        }

        /// <summary>
        /// Is Image Photo UnitEnabled.
        /// </summary>
        public bool IsImagePhotoUnitEnabled
        {
            get { return Model.IsImagePhotoUnitEnabled; }
        }

        /// <summary>
        /// Is Image Text UnitEnabled.
        /// </summary>
        public bool IsImageTextUnitEnabled
        {
            get { return Model.IsImageTextUnitEnabled; }
        }

        /// <summary>
        /// Is Graphics Treatment UnitEnabled.
        /// </summary>
        public bool IsGraphicsTreatmentUnitEnabled
        {
            get { return Model.IsGraphicsTreatmentUnitEnabled; }
        }

        /// <summary>
        /// Is Printer Mode UnitEnabled.
        /// </summary>
        public bool IsPrinterModeUnitEnabled
        {
            get { return Model.IsPrinterModeUnitEnabled; }
        }


         /// <summary>
        /// Is Composite Overprint UnitEnabled.
         /// </summary>
        [DependentProperty("OverPrintWarning")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsCompositeOverprintUnitEnabled
        {
            get 
            {
                // The front color code 0 alone is not enough to disable the unit. The back-side
                // code must also be 5 or 0. For example, ColorMode "0" with BackSideColorMode "3"
                // passes this check, and ColorMode "1" skips the back-side parse entirely.
                if (Int32.Parse(Model.ColorMode) == 0)
                {
                    if (Int32.Parse(Model.BackSideColorMode) == 5
                        || Int32.Parse(Model.BackSideColorMode) == 0)
                    {
                        return false;
                    }
                }

                // After the color check, overprint warning codes 1 and 2 both disable composite
                // overprint. Any other parsed code, including 0, returns the model flag.
                switch (Int32.Parse(Model.OverPrintWarning))
                {
                    case 1:
                    case 2:
                        return false;
                    default:
                        return Model.IsCompositeOverprintUnitEnabled;
                }
            }
        }

        /// <summary>
        /// Is K Overprint UnitEnabled.
        /// </summary>
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsKOverprintUnitEnabled
        {
            get
            {
                // Same front/back color-code rule as composite overprint, but K overprint ignores
                // the overprint warning setting. Once the color check passes, the model flag
                // decides.
                if (Int32.Parse(Model.ColorMode) == 0)
                {
                    if (Int32.Parse(Model.BackSideColorMode) == 5
                        || Int32.Parse(Model.BackSideColorMode) == 0)
                    {
                        return false;
                    }
                }

                return Model.IsKOverprintUnitEnabled;
            }
        }
        
        #endregion

        #region Advanced

        /// <summary>
        /// Is Image Quality UnitEnabled.
        /// </summary>
        public bool IsImageQualityUnitEnabled
        {
            get { return Model.IsImageQualityUnitEnabled; }
        }

        /// <summary>
        /// Is Outline Emphasis UnitEnabled.
        /// </summary>
        public bool IsOutlineEmphasisUnitEnabled
        {
            get { return Model.IsOutlineEmphasisUnitEnabled; }
        }

        /// <summary>
        /// Is Image Enhancement(Highlight Outline) UnitEnabled.
        /// </summary>
        public bool IsImageEnhancementHighlightOutlineUnitEnabled
        {
            get { return Model.IsImageEnhancementHighlightOutlineUnitEnabled; }
        }

        /// <summary>
        /// Is Edge Enhancement UnitEnabled.
        /// </summary>
        public bool IsEdgeEnhancementUnitEnabled
        {
            get { return Model.IsEdgeEnhancementUnitEnabled; }
        }

        /// <summary>
        /// Is Replace RGB Black With K UnitEnabled.
        /// </summary>
        [DependentProperty("GraySubstitution")]
        public bool IsReplaceRGBBlackWithKUnitEnabled
        {
            get
            {
                // Gray substitution switched on disables replacing RGB black with K; when it is
                // off the model flag decides.
                if (Model.GraySubstitution)
                {
                    return false;
                }

                return Model.IsReplaceRGBBlackWithKUnitEnabled;
            }
        }

        /// <summary>
        /// Is Replace RGB Gray With K UnitEnabled.
        /// </summary>
        public bool IsReplaceRGBGrayWithKUnitEnabled
        {
            get { return Model.IsReplaceRGBGrayWithKUnitEnabled; }
        }

        /// <summary>
        /// Is Combine Color Separations UnitEnabled.
        /// </summary>
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsCombineColorSeparationsUnitEnabled
        {
            get
            {
                // Same rule as color replacement: a 0 color code on the front, or on the back when
                // the front is non-zero, disables combining separations.
                if (int.Parse(Model.ColorMode) == 0
                    || int.Parse(Model.BackSideColorMode) == 0)
                {
                    return false;
                }

                return Model.IsCombineColorSeparationsUnitEnabled;
            }
        }

        /// <summary>
        /// Is Spot Color Transparency UnitEnabled.
        /// </summary>
        public bool IsSpotColorTransparencyUnitEnabled
        {
            get { return Model.IsSpotColorTransparencyUnitEnabled; }
        }

        /// <summary>
        /// Is Trapping UnitEnabled.
        /// </summary>
        [DependentProperty("BackSideColorMode")]
        [DependentProperty("ColorMode")]
        public bool IsTrappingUnitEnabled
        {
            get
            {
                // Trapping shares that color-code rule: ColorMode or BackSideColorMode equal to 0
                // gives false.
                if (int.Parse(Model.ColorMode) == 0
                    || int.Parse(Model.BackSideColorMode) == 0)
                {
                    return false;
                }

                return Model.IsTrappingUnitEnabled;
            }
        }

        /// <summary>
        /// Is Adjust Stroke UnitEnabled.
        /// </summary>
        public bool IsAdjustStrokeUnitEnabled
        {
            get { return Model.IsAdjustStrokeUnitEnabled; }
        }

        /// <summary>
        /// Is High Speed EPS UnitEnabled.
        /// </summary>
        [DependentProperty("RipMode")]
        public bool IsHighSpeedEpsUnitEnabled
        {
            get
            {
                // RIP mode code 1 disables high-speed EPS. The code is parsed from the view
                // model's RipMode property.
                if (int.Parse(RipMode) == 1)
                {
                    return false;
                }

                return this.Model.IsHighSpeedEpsUnitEnabled;
            }
        }

        /// <summary>
        /// Is Edge Density UnitEnabled.
        /// </summary>
        public bool IsEdgeDensityUnitEnabled
        {
            get { return Model.IsEdgeDensityUnitEnabled; }
        }

        /// <summary>
        /// Is Gradation Correction UnitEnabled.
        /// </summary>
        [DependentProperty("PrinterMode")]
        public bool IsGradationCorrectionUnitEnabled
        {
            get
            {
                // Printer mode code 5 disables gradation correction; any other code returns the
                // model flag.
                if (int.Parse(PrinterMode) == 5)
                {
                    return false;
                }

                return Model.IsGradationCorrectionUnitEnabled;
            }
        }

        /// <summary>
        /// Is Bar Code Correction UnitEnabled.
        /// </summary>
        public bool IsBarCodeCorrectionUnitEnabled
        {
            get { return Model.IsBarCodeCorrectionUnitEnabled; }
        }

        /// <summary>
        /// Is Minimum Line Width UnitEnabled.
        /// </summary>
        public bool IsMinimumLineWidthUnitEnabled
        {
            get { return Model.IsMinimumLineWidthUnitEnabled; }
        }

        /// <summary>
        /// Is Copies UnitEnabled.
        /// </summary>
        public bool IsCopiesUnitEnabled
        {
            get { return Model.IsCopiesUnitEnabled; }
        }

        /// <summary>
        /// Is BothSided Print UnitEnabled.
        /// </summary>
        [DependentProperty("SeparetionsProcess")]
        public bool IsBothSidedPrintUnitEnabled
        {
            get
            {
                // Separations process code 9 disables both-sided printing; the property name is
                // used as it stands.
                if (int.Parse(SeparetionsProcess) == 9)
                {
                    return false;
                }

                return Model.IsBothSidedPrintUnitEnabled;
            }
        }

        /// <summary>
        /// Is Reverse Order Finishing UnitEnabled.
        /// </summary>
        [DependentProperty("StapleMode")]
        [DependentProperty("Fold")]
        [DependentProperty("Crease")]
        [DependentProperty("CreaseMode")]
        public bool IsReverseOrderFinishingUnitEnabled
        {
            get
            {
                // Staple mode is parsed once and reused. Codes 30 and 31 rule out reverse-order
                // finishing before fold is even parsed.
                var stapleMode = int.Parse(Model.StapleMode);

                if (stapleMode == 30
                    || stapleMode == 31)
                {
                    return false;
                }
                // Only fold codes 0 and 11 can enable the unit; any other fold code falls out of
                // the switch to the final false. With crease on, the crease mode must equal 11,
                // written as an unsigned literal, or the unit is disabled. Example: staple "0",
                // fold "11", crease on, crease mode 11 returns the model flag. The same values
                // with fold "1" return false.
                switch (int.Parse(Model.Fold))
                {
                    case 0:
                    case 11:
                        if (Model.Crease)
                        {
                            var crease = Model.CreaseMode;
                            if (crease != 11u)
                            {
                                return false;
                            }
                        }

                        return Model.IsReverseOrderFinishingUnitEnabled;
                }
                return false;
            }
        }

        /// <summary>
        /// Is Rotate 180 UnitEnabled.
        /// </summary>
        [DependentProperty("MixSizePrint")]
        public bool IsRotateDegreesUnitEnabled
        {
            get
            {
                if (Model.MixSizePrint)
                {
                    return false;
                }

                return Model.IsRotateDegreesUnitEnabled;
            }
        }

        /// <summary>
        /// Is Mirror Image UnitEnabled.
        /// </summary>
        public bool IsMirrorImageUnitEnabled
        {
            get { return Model.IsMirrorImageUnitEnabled; }
        }

        /// <summary>
        /// Is Collated UnitEnabled.
        /// </summary>
        public bool IsCollatedUnitEnabled
        {
            get { return Model.IsCollatedUnitEnabled; }
        }

        /// <summary>
        /// Is Offset Stacking UnitEnabled.
        /// </summary>
        public bool IsOffsetStackingUnitEnabled
        {
            get { return Model.IsOffsetStackingUnitEnabled; }
        }

        /// <summary>
        /// Is Output Delivery UnitEnabled.
        /// </summary>
        [DependentProperty("Crease")]
        [DependentProperty("StapleMode")]
        [DependentProperty("Fold")]
        [DependentProperty("CreaseMode")]
        public bool IsOutputDeliveryUnitEnabled
        {
            get
            {
                // Output delivery uses exactly the same staple, fold and crease rules as
                // reverse-order finishing, so both units enable and disable together apart from
                // their model flags.
                var stapleMode = int.Parse(Model.StapleMode);

                if (stapleMode == 30
                    || stapleMode == 31)
                {
                    return false;
                }
                // Fold 0 or 11 continues to the crease check; any other fold code reaches the
                // false after the switch.
                switch (int.Parse(Model.Fold))
                {
                    case 0:
                    case 11:
                        if (Model.Crease)
                        {
                            var crease = Model.CreaseMode;
                            if (crease != 11u)
                            {
                                return false;
                            }
                        }

                        return Model.IsOutputDeliveryUnitEnabled;
                }
                return false;
            }
        }

        /// <summary>
        /// Is Output Location UnitEnabled.
        /// </summary>
        public bool IsOutputLocationUnitEnabled
        {
            get { return Model.IsOutputLocationUnitEnabled; }
        }

        /// <summary>
        /// Is Mix Size Print UnitEnabled.
        /// </summary>
        public bool IsMixSizePrintUnitEnabled
        {
            get { return Model.IsMixSizePrintUnitEnabled; }
        }

        /// <summary>
        /// Is Recovery Separator UnitEnabled.
        /// </summary>
        public bool IsRecoverySeparatorUnitEnabled
        {
            get { return Model.IsRecoverySeparatorUnitEnabled; }
        }

        /// <summary>
        /// Is Job Mark UnitEnabled.
        /// </summary>
        public bool IsJobMarkUnitEnabled
        {
            get { return Model.IsJobMarkUnitEnabled; }
        }

        /// <summary>
        /// Is Copy Mark UnitEnabled.
        /// </summary>
        public bool IsCopyMarkUnitEnabled
        {
            get { return Model.IsCopyMarkUnitEnabled; }
        }

        /// <summary>
        /// Is Offset Mark UnitEnabled.
        /// </summary>
        public bool IsOffsetMarkUnitEnabled
        {
            get { return Model.IsOffsetMarkUnitEnabled; }
        }

        /// <summary>
        /// Is Staple UnitEnabled.
        /// </summary>
        public bool IsStapleUnitEnabled
        {
            get { return Model.IsStapleUnitEnabled; }
        }

        /// <summary>
        /// Is Punch UnitEnabled.
        /// </summary>
        public bool IsPunchUnitEnabled
        {
            get { return Model.IsPunchUnitEnabled; }
        }

        /// <summary>
        /// Is Fold UnitEnabled.
        /// </summary>
        public bool IsFoldUnitEnabled
        {
            get { return Model.IsFoldUnitEnabled; }
        }

        /// <summary>
        /// Is Trim Trim Size UnitEnabled.
        /// </summary>
        [DependentProperty("StapleMode")]
        [DependentProperty("Fold")]
        public bool IsTrimTrimSizeUnitEnabled
        {
            get
            {
                // Result records whether any staple or fold code calls for trimming. Staple codes
                // 9, 30 and 31, or fold codes 1, 2 and 11, each set it. Both switches always run,
                // so Fold must parse even when the staple code already matched.
                var Result = false;

                switch (int.Parse(Model.StapleMode))
                {
                    case 9:
                    case 30:
                    case 31:
                        Result = true;
                        break;
                }

                switch (int.Parse(Model.Fold))
                {
                    case 1:
                    case 2:
                    case 11:
                        Result = true;
                        break;
                }
                // Example: staple "0" with fold "2" sets Result and returns the model flag. Staple
                // "0" with fold "0" leaves it false and disables trimming.
                if (Result == false)
                {
                    return false;
                }
                return Model.IsTrimTrimSizeUnitEnabled;
            }
        }

        /// <summary>
        /// Is Square Fold Strength UnitEnabled.
        /// </summary>
        [DependentProperty("Fold")]
        [DependentProperty("StapleMode")]
        public bool IsSquareFoldStrengthUnitEnabled
        {
            get
            {
                // Square fold strength uses the same enabling codes as trim size: staple 9/30/31
                // or fold 1/2/11. Neither switch has a default branch, so unlisted codes leave
                // Result false.
                var Result = false;

                switch (int.Parse(Model.StapleMode))
                {
                    case 9:
                    case 30:
                    case 31:
                        Result = true;
                        break;
                }

                switch (int.Parse(Model.Fold))
                {
                    case 1:
                    case 2:
                    case 11:
                        Result = true;
                        break;
                }
                if (Result == false)
                {
                    return false;
                }
                return Model.IsSquareFoldStrengthUnitEnabled;
            }
        }

        /// <summary>
        /// Is Crease Top Tail Trim UnitEnabled.
        /// </summary>
        public bool IsCreaseTopTailTrimUnitEnabled
        {
            get { return Model.IsCreaseTopTailTrimUnitEnabled; }
        }

        /// <summary>
        /// Is Image Shift Scale UnitEnabled.
        /// </summary>
        public bool IsImageShiftScaleUnitEnabled
        {
            get { return Model.IsImageShiftScaleUnitEnabled; }
        }

        /// <summary>
        /// UI IsUseFilePropertyPreIconEnabled
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        [DependentProperty("MixSizePrint")]
        public bool IsUseFilePropertyPreIconEnabled
        {
            get
            {
                // No model flag is consulted: the pre-icon is on only when the model's imposition
                // type parses to 0 and mixed-size printing is off. The imposition type is always
                // parsed, while MixSizePrint is read only if that parse gives 0.
                return int.Parse(Model.ImpositionTypeUI) == 0 && !Model.MixSizePrint;
            }

        }


        /// <summary>
        /// Gets the bool value of IsHairlineWarningPreIconEnabled.
        /// </summary>
        [DependentProperty("RipMode")]
        public bool IsHairlineWarningPreIconEnabled
        {

            get
            {
                // RIP mode 1 hides the hairline warning pre-icon, matching the high-speed EPS
                // unit's rule. Every other code gives true without asking the model.
                bool isVisible = true;
               
                if (int.Parse(this.RipMode) == 1)
                {
                    isVisible = false;
                }
                return isVisible;
            }
        }

        /// <summary>
        /// Is FittenToPaperPreIconEnabled
        /// </summary>
        public bool IsFittenToPaperPreIconEnabled
        {
            get
            {
                return this.Model.IsFittenToPaperPreIconEnabled;
            }

        }

        /// <summary>
        /// Is PagePrintOnCenterPreIconEnabled
        /// </summary>
        public bool IsPagePrintOnCenterPreIconEnabled
        {
            get
            {
                return this.Model.IsPagePrintOnCenterPreIconEnabled;
            }

        }

        /// <summary>
        /// Is ImageOrientationPreIconEnabled
        /// </summary>
        [DependentProperty("MixSizePrint")]
        public bool IsImageOrientationPreIconEnabled
        {
            get
            {
                // Mixed-size printing disables the image orientation pre-icon, the same gate used
                // by the rotate unit.
                if (Model.MixSizePrint)
                {
                    return false;
                }

                return Model.IsImageOrientationPreIconEnabled;
            }

        }

        /// <summary>
        /// Is FinishBoxTypePreIconEnabled
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsFinishBoxTypePreIconEnabled
        {
            get
            {
                // Unlike the int.Parse checks elsewhere, this compares the model's imposition type
                // as text against the string form of 0. A value such as "00" therefore counts as
                // not 0 and returns false, and a non-numeric value returns false instead of
                // throwing.
                if (!Model.ImpositionTypeUI.Equals(0.ToString()))
                {
                    return false;
                }
                else
                {
                    return true;
                }

            }

        }

        /// <summary>
        /// Is FormPrintPositionPreIconEnabled
        /// </summary>
        [DependentProperty("VariablePrintMode")]
        public bool IsFormPrintPositionPreIconEnabled
        {
            get
            {
                // Equivalent to returning VariablePrintMode; the pre-icon has no model flag of its
                // own.
                if (!VariablePrintMode)
                {
                    return false;
                }

                return true;
            }

        }

        /// <summary>
        /// Gets the bool value of IsColorModePreIconEnabled.
        /// </summary>
        public bool IsColorModePreIconEnabled
        {
            get
            {
                // Simply the inverse of the 1c configuration flag, with no model check.
                return !SystemConfiguration.Current.Is1cConfig;
            }
        }

        /// <summary>
        /// Is UsePdlCmykRenderingIntentPreIconEnabled
        /// </summary>
        [DependentProperty("CmykMakeUpPriority")]
        public bool IsUsePdlCmykRenderingIntentPreIconEnabled
        {
            get
            {
                // The pre-icon tracks CMYK make-up priority directly, mirroring the gate in
                // IsUsePdlCmykRenderingIntentUnitEnabled but without the model flag.
                return Model.CmykMakeUpPriority;
            }
        }

        /// <summary>
        /// Is CmykRenderingIntentPreIconEnabled
        /// </summary>
        [DependentProperty("CmykMakeUpPriority")]
        [DependentProperty("UsePdlCmykRenderingIntent")]
        [DependentProperty("PdfXIntent")]
        [DependentProperty("CMYKColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        public bool IsCmykRenderingIntentPreIconEnabled
        {
            get
            {
                // Same decision as IsCmykRenderingIntentUnitEnabled, with the same short-circuit
                // on the profile type parse. The final result is true instead of the model flag.
                bool visibility = this.CMYKColorCorrection && int.Parse(this.CmykColorCorrectionProfileType) == 1;
                
                if (!Model.CmykMakeUpPriority && !Model.PdfXIntent && !visibility)
                {
                    return false;
                }
                else if (Model.CmykMakeUpPriority && UsePdlCmykRenderingIntent && !Model.PdfXIntent && !visibility)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Is PdfXIntentPreIconEnabled UnitEnabled.
        /// </summary>
        public bool IsPdfXIntentPreIconEnabled
        {
            get
            {
                return Model.IsPdfXIntentPreIconEnabled;
            }
        }

        /// <summary>
        /// Is CmykBlackPointCompensationPreIconEnabled
        /// </summary>
        [DependentProperty("CMYKColorCorrection")]
        [DependentProperty("CmykColorCorrectionProfileType")]
        [DependentProperty("CmykMakeUpPriority")]
        [DependentProperty("PdfXIntent")]
        public bool IsCmykBlackPointCompensationPreIconEnabled
        {
            get
            {
                // Any of the three CMYK sources turns the pre-icon on. Unlike the unit version
                // there is no member-job branch, so a member job with all switches off still gets
                // false.
                if ((Model.CMYKColorCorrection && int.Parse(Model.CmykColorCorrectionProfileType) == 1)
                    || Model.CmykMakeUpPriority || Model.PdfXIntent)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Is UsePdlRgbRenderingIntentPreIconEnabled
        /// </summary>
        [DependentProperty("RgbMakeUpPriority")]
        public bool IsUsePdlRgbRenderingIntentPreIconEnabled
        {
            get
            {
                // Follows the RGB make-up priority switch directly.
                return Model.RgbMakeUpPriority;
            }
        }

        /// <summary>
        /// Is RgbBlackPointCompensationPreIconEnabled
        /// </summary>
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("RgbMakeUpPriority")]
        public bool IsRgbBlackPointCompensationPreIconEnabled
        {
            get
            {
                // On when RGB color correction or RGB make-up priority is on; the member-job
                // branch of the unit version is not applied here.
                return Model.RgbColorCorrection || Model.RgbMakeUpPriority;
            }
              
        }

        /// <summary>
        /// Is PreserveYellowPrimaryPreIconEnabled
        /// </summary>
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("RgbMakeUpPriority")]
        public bool IsPreserveYellowPrimaryPreIconEnabled
        {
            get
            {
                // Same condition as the RGB black point pre-icon.
                return Model.RgbColorCorrection || Model.RgbMakeUpPriority;
            }

        }

        /// <summary>
        /// Is PhotoImageEnhancementsPreIconEnabled
        /// </summary>
        [DependentProperty("RgbColorCorrection")]
        [DependentProperty("RgbImageCcMode")]
        public bool IsPhotoImageEnhancementsPreIconEnabled
        {
            get
            {
                // Requires RGB color correction on and the RGB image correction mode code equal to
                // 1. RgbImageCcMode is parsed only when correction is on. For example, correction
                // on with mode "1" gives true, and with mode "0" gives false.
                if (!RgbColorCorrection || int.Parse(RgbImageCcMode) != 1)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Is CompositeSpotColorCorrectionPreIconEnabled UnitEnabled.
        /// </summary>
        public bool IsCompositeSpotColorCorrectionPreIconEnabled
        {
            get
            {
                // A 1c configuration hides the composite spot color correction pre-icon; otherwise
                // it is always shown.
                if (SystemConfiguration.Current.Is1cConfig)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Is ApplyCMYKAdjustmenttoSpotColorsPreIconEnabled
        /// </summary>
        public bool IsApplyCMYKAdjustmenttoSpotColorsPreIconEnabled
        {
            get
            {
                // Same 1c configuration rule for the CMYK-adjustment-to-spot-colors pre-icon.
                if (SystemConfiguration.Current.Is1cConfig)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Is BothColorPrintSimulationsPreIconEnabled
        /// </summary>
        public bool IsBothColorPrintSimulationsPreIconEnabled
        {
            get
            {
                // Same 1c configuration rule for the both-color print simulations pre-icon.
                if (SystemConfiguration.Current.Is1cConfig)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Is CompositeOverprintPreIconEnabled UnitEnabled.
        /// </summary>
        [DependentProperty("OverPrintWarning")]
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsCompositeOverprintPreIconEnabled
        {
            get
            {
                // Mirrors IsCompositeOverprintUnitEnabled: a front color code of 0 with a
                // back-side code of 5 or 0 disables it. Overprint warning codes 1 or 2 also
                // disable it. Otherwise the model's pre-icon flag decides.
                if (Int32.Parse(Model.ColorMode) == 0)
                {
                    if (Int32.Parse(Model.BackSideColorMode) == 5
                        || Int32.Parse(Model.BackSideColorMode) == 0)
                    {
                        return false;
                    }
                }

                switch (Int32.Parse(Model.OverPrintWarning))
                {
                    case 1:
                    case 2:
                        return false;
                    default:
                        return Model.IsCompositeOverprintPreIconEnabled;
                }
            }
        }

        /// <summary>
        /// Is KOverprintPreIconEnabled UnitEnabled.
        /// </summary>
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsKOverprintPreIconEnabled
        {
            get
            {
                // Mirrors IsKOverprintUnitEnabled's color-code check. Once that check passes, the
                // model's K overprint pre-icon flag is returned.
                if (Int32.Parse(Model.ColorMode) == 0)
                {
                    if (Int32.Parse(Model.BackSideColorMode) == 5
                        || Int32.Parse(Model.BackSideColorMode) == 0)
                    {
                        return false;
                    }
                }
                return Model.IsKOverprintPreIconEnabled;
            }
        }
        #endregion
    }
}
