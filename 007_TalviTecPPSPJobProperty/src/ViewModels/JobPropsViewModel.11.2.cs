/*
 * Exposes a job-properties dialog model to the view through three kinds of member: bool PreIcon
 * flags the user can toggle, read-only int PreIconType values, and IsXxxUnitEnabled flags that
 * decide which setting units can be used. Nearly every member forwards to the property of the same
 * name on Model, so the model holds all the state and the view model adds only combined or
 * conditional rules on top. The Preset flags AND together other enabled flags of this class.
 * Several enabled flags are forced to false by MixSizePrint, RipMode or the numeric code in
 * ImpositionTypeUI before the model's own flag is consulted. The one setter with logic,
 * CreaseTopTailTrimPreIcon, may hold back its write until the user answers an asynchronous
 * question, and then it also switches on four related flags.
 */
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation.Resources.Messages.JobProperty;
using TalviTec.PPSP.JobProperty.Models;
using System.Windows;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        #region Properties
        #region CopiesUnit

        /// <summary>
        /// True only when both the copies unit and the collated unit are enabled. For example,
        /// IsCopiesUnitEnabled true with IsCollatedUnitEnabled false gives false. The two
        /// attributes name exactly the two properties the getter reads.
        /// </summary>
        [DependentProperty("IsCopiesUnitEnabled")]
        [DependentProperty("IsCollatedUnitEnabled")]
        public bool IsPresetCopiesUnitEnabled
        {
            get
            {
                return this.IsCopiesUnitEnabled && this.IsCollatedUnitEnabled;
            }
        }
        #endregion

        #region OutputUnit

        /// <summary>
        /// True only when both offset stacking and output location are enabled. The output delivery
        /// unit plays no part here, even though its flag is edited in the same region below.
        /// </summary>
        [DependentProperty("IsOutputLocationUnitEnabled")]
        [DependentProperty("IsOffsetStackingUnitEnabled")]
        public bool IsPresetOutputUnitEnabled
        {
            get
            {
                return this.IsOffsetStackingUnitEnabled && this.IsOutputLocationUnitEnabled;
            }
        }

        /// <summary>
        /// This is one of the four flags that CreaseTopTailTrimPreIcon requires in the
        /// multi-selection and template modes. The setter writes to the model with no check and
        /// does not touch CreaseTopTailTrimPreIcon itself, so switching this off leaves the crease
        /// flag as it is.
        /// </summary>
        public bool OutputDeliveryPreIcon
        {
            get
            {
                return this.Model.OutputDeliveryPreIcon;
            }

            set
            {
                this.Model.OutputDeliveryPreIcon = value;
            }
        }


        /// <summary>
        /// A plain read and write of the model's flag. It is not among the flags the crease rule
        /// checks, and neither are the mix-size, recovery-separator and mark flags that follow.
        /// </summary>
        public bool OutputLocationPreIcon
        {
            get
            {
                return this.Model.OutputLocationPreIcon;
            }

            set
            {
                this.Model.OutputLocationPreIcon = value;
            }
        }

        public bool MixSizePrintPreIcon
        {
            get
            {
                return this.Model.MixSizePrintPreIcon;
            }

            set
            {
                this.Model.MixSizePrintPreIcon = value;
            }
        }

        public bool RecoverySeparatorPreIcon
        {
            get
            {
                return this.Model.RecoverySeparatorPreIcon;
            }

            set
            {
                this.Model.RecoverySeparatorPreIcon = value;
            }
        }

        public bool JobMarkPreIcon
        {
            get
            {
                return this.Model.JobMarkPreIcon;
            }

            set
            {
                this.Model.JobMarkPreIcon = value;
            }
        }

        public bool CopyMarkPreIcon
        {
            get
            {
                return this.Model.CopyMarkPreIcon;
            }

            set
            {
                this.Model.CopyMarkPreIcon = value;
            }
        }

        public bool OffsetMarkPreIcon
        {
            get
            {
                return this.Model.OffsetMarkPreIcon;
            }

            set
            {
                this.Model.OffsetMarkPreIcon = value;
            }
        }

        /// <summary>
        /// This is another prerequisite of the crease flag in the multi-selection and template
        /// modes. Like OutputDeliveryPreIcon, it is written straight to the model, and clearing it
        /// here does not clear the crease flag.
        /// </summary>
        public bool StaplePreIcon
        {
            get
            {
                return this.Model.StaplePreIcon;
            }

            set
            {
                this.Model.StaplePreIcon = value;
            }
        }

        /// <summary>
        /// The punch flag is not one of the flags the crease rule inspects, so turning it on or off
        /// never triggers the question.
        /// </summary>
        public bool PunchPreIcon
        {
            get
            {
                return this.Model.PunchPreIcon;
            }

            set
            {
                this.Model.PunchPreIcon = value;
            }
        }

        /// <summary>
        /// This is the last of the prerequisites the crease setter checks and may switch on. Its
        /// own setter is unguarded.
        /// </summary>
        public bool FoldPreIcon
        {
            get
            {
                return this.Model.FoldPreIcon;
            }

            set
            {
                this.Model.FoldPreIcon = value;
            }
        }

        /// <summary>
        /// The getter forwards the model's flag unchanged. The setter enforces a rule: in
        /// multi-selection or template mode, turning this flag on requires ChangePaperSizePreIcon,
        /// OutputDeliveryPreIcon, StaplePreIcon and FoldPreIcon to be on, and the user is asked
        /// before any of them is switched on.
        /// </summary>
        public bool CreaseTopTailTrimPreIcon
        {
            get
            {
                return this.Model.CreaseTopTailTrimPreIcon;
            }

            set
            {
                // The guard applies only when switching the flag on while OptionKind is
                // MultiSelection or Template. Switching it off, or using any other OptionKind,
                // falls through to the direct write at the end.
                if (value == true && (this.Model.OptionKind == PrintOptionKind.MultiSelection ||
                                       this.Model.OptionKind == PrintOptionKind.Template))
                {
                    // If any of the four prerequisite flags is off, the user is asked before
                    // anything changes. If all four are already on, the crease flag is written
                    // directly. Example: Template mode, StaplePreIcon false and value true takes
                    // this branch, while Template mode with all four true does not.
                    if (this.Model.ChangePaperSizePreIcon == false ||
                        this.Model.OutputDeliveryPreIcon == false ||
                        this.Model.StaplePreIcon == false ||
                        this.Model.FoldPreIcon == false)
                    {
                        // Both switch cases match the two kinds the outer condition admits, so one
                        // of them always assigns optionName before it is passed to the message.
                        string optionName = "";
                        switch (this.Model.OptionKind)
                        {
                            case PrintOptionKind.Template:
                                optionName = JobPropertyStrings.TempalteOverwriteSetting_Title;
                                break;
                            case PrintOptionKind.MultiSelection:
                                optionName = JobPropertyStrings.MultiEditSetting_Title;
                                break;
                        }
                        // The question is asynchronous. This call returns at once, the setter then
                        // returns, and the callback runs later with the user's answer and the
                        // captured value. The message key and optionName are passed as the last
                        // two arguments.
                        AsyncMessage.ShowMessageQuestion(
                            (sender, e) =>
                            {
                                // Only OK applies the change. Any other result leaves all five
                                // flags untouched, so the crease flag stays off. On OK, the crease
                                // flag and all four prerequisites end up true. For example,
                                // Template mode with StaplePreIcon and FoldPreIcon false ends with
                                // all five true.
                                if (e.result == Framework.AsyncMessageResult.OK)
                                {
                                    // value is the captured setter argument, and it is always true
                                    // on this path because the guard required it.
                                    this.Model.CreaseTopTailTrimPreIcon = value;
                                    this.Model.ChangePaperSizePreIcon = true;
                                    this.Model.OutputDeliveryPreIcon = true;
                                    this.Model.StaplePreIcon = true;
                                    this.Model.FoldPreIcon = true;
                                }
                            }, "jobProps_foreIcon_change_question_creaseTopAndTail", optionName);
                            
                        // Returning here skips the direct write below. Without this return, the
                        // crease flag would be set at once even if the user later declined the
                        // question.
                        return;
                    }
                    
                }
                
                // Reached when value is false, when OptionKind is neither MultiSelection nor
                // Template, or when all four prerequisite flags are already true.
                this.Model.CreaseTopTailTrimPreIcon = value;
            }
        }

        /// <summary>
        /// The trim-size flag passes straight through. Turning it on has no prerequisite check,
        /// unlike the crease flag above.
        /// </summary>
        public bool TrimTrimSizePreIcon
        {
            get
            {
                return this.Model.TrimTrimSizePreIcon;
            }

            set
            {
                this.Model.TrimTrimSizePreIcon = value;
            }
        }

        /// <summary>
        /// SquareFoldStrengthPreIcon and ImageShiftScalePreIcon below are also unguarded writes to
        /// the model, and they do not affect the crease rule.
        /// </summary>
        public bool SquareFoldStrengthPreIcon
        {
            get
            {
                return this.Model.SquareFoldStrengthPreIcon;
            }

            set
            {
                this.Model.SquareFoldStrengthPreIcon = value;
            }
        }

        public bool ImageShiftScalePreIcon
        {
            get
            {
                return this.Model.ImageShiftScalePreIcon;
            }

            set
            {
                this.Model.ImageShiftScalePreIcon = value;
            }
        }

        #endregion

        #region FinishingUnit

        /// <summary>
        /// Reads the model's CopiesPreIconType. The attribute names CopiesPreIconType, the
        /// view-model getter further down that reads the same model property, so both always report
        /// the same number.
        /// </summary>
        [DependentProperty(
        "CopiesPreIconType")]
        public int PresetCopiesPreIconType
        {
            get
            {
                return this.Model.CopiesPreIconType;
            }
        }

        /// <summary>
        /// The output preset type is taken from offset stacking alone. OutputDeliveryPreIconType
        /// and OutputLocationPreIconType do not contribute, even though IsPresetOutputUnitEnabled
        /// also looks at output location.
        /// </summary>
        [DependentProperty(
        "OffsetStackingPreIconType")]
        public int PresetOutputPreIconType
        {
            get
            {
                return this.Model.OffsetStackingPreIconType;
            }
        }

        /// <summary>
        /// The finishing preset type comes only from the staple type, while
        /// IsPresetFinishingUnitEnabled below combines the staple, punch and fold units.
        /// </summary>
        [DependentProperty(
        "StaplePreIconType")]
        public int PresetFinishingPreIconType
        {
            get
            {
                return this.Model.StaplePreIconType;
            }
        }

        /// <summary>
        /// Requires all three finishing units to be enabled. Any one of them false, for example
        /// IsFoldUnitEnabled false, disables the preset finishing unit.
        /// </summary>
        [DependentProperty("IsFoldUnitEnabled")]
        [DependentProperty("IsStapleUnitEnabled")]
        [DependentProperty("IsPunchUnitEnabled")]
        public bool IsPresetFinishingUnitEnabled
        {
            get
            {
                return this.IsStapleUnitEnabled && this.IsPunchUnitEnabled && this.IsFoldUnitEnabled;
            }
        }
        #endregion

        /// <summary>
        /// The int PreIconType getters from here to the end of the region are read-only. Each
        /// returns the model's value of the same name without change, range check or mapping. This
        /// class gives the numbers no meaning of its own and never writes them.
        /// </summary>
        public int RIPTypePreIconType
        {
            get
            {
                return this.Model.RIPTypePreIconType;
            }
        }

        public int DestinationTypePreIconType
        {
            get
            {
                return this.Model.DestinationTypePreIconType;
            }
        }

        public int RIPAfterReceivingPreIconType
        {
            get
            {
                return this.Model.RIPAfterReceivingPreIconType;
            }
        }

        public int RasterTypePreIconType
        {
            get
            {
                return this.Model.RasterTypePreIconType;
            }
        }

        public int PrintAfterRipPreIconType
        {
            get
            {
                return this.Model.PrintAfterRipPreIconType;
            }
        }

        public int SaveRipDataPreIconType
        {
            get
            {
                return this.Model.SaveRipDataPreIconType;
            }
        }

        public int AllowJobToBeDeletedPreIconType
        {
            get
            {
                return this.Model.AllowJobToBeDeletedPreIconType;
            }
        }

        public int PrintEmailHeaderPreIconType
        {
            get
            {
                return this.Model.PrintEmailHeaderPreIconType;
            }
        }

        public int UseFilePropertyPreIconType
        {
            get
            {
                return this.Model.UseFilePropertyPreIconType;
            }
        }

        public int AutoJobStartPreIconType
        {
            get
            {
                return this.Model.AutoJobStartPreIconType;
            }
        }

        public int SecurePrintPreIconType
        {
            get
            {
                return this.Model.SecurePrintPreIconType;
            }
        }

        public int ResourcePasswordPreIconType
        {
            get
            {
                return this.Model.ResourcePasswordPreIconType;
            }
        }

        public int NotifyJobCompletionByEmailPreIconType
        {
            get
            {
                return this.Model.NotifyJobCompletionByEmailPreIconType;
            }
        }

        public int RequireAuthenticationPreIconType
        {
            get
            {
                return this.Model.RequireAuthenticationPreIconType;
            }
        }

        public int RGBWarningPreIconType
        {
            get
            {
                return this.Model.RGBWarningPreIconType;
            }
        }

        public int SpotColorWarningPreIconType
        {
            get
            {
                return this.Model.SpotColorWarningPreIconType;
            }
        }

        public int InkQuantityWarningPreIconType
        {
            get
            {
                return this.Model.InkQuantityWarningPreIconType;
            }
        }

        public int HairlineWarningPreIconType
        {
            get
            {
                return this.Model.HairlineWarningPreIconType;
            }
        }

        public int OverprintWarningPreIconType
        {
            get
            {
                return this.Model.OverprintWarningPreIconType;
            }
        }

        public int DetectQRCodePreIconType
        {
            get
            {
                return this.Model.DetectQRCodePreIconType;
            }
        }

        public int TagsPreIconType
        {
            get
            {
                return this.Model.TagsPreIconType;
            }
        }

        public int PrintCoverPagePreIconType
        {
            get
            {
                return this.Model.PrintCoverPagePreIconType;
            }
        }

        public int JobCommentPreIconType
        {
            get
            {
                return this.Model.JobCommentPreIconType;
            }
        }

        public int PaperTrayPreIconType
        {
            get
            {
                return this.Model.PaperTrayPreIconType;
            }
        }

        public int AutoSelectTrayPreIconType
        {
            get
            {
                return this.Model.AutoSelectTrayPreIconType;
            }
        }

        public int PageSizeControlPreIconType
        {
            get
            {
                return this.Model.PageSizeControlPreIconType;
            }
        }

        public int LogicalPrintPageRangePreIconType
        {
            get
            {
                return this.Model.LogicalPrintPageRangePreIconType;
            }
        }

        public int DivideByRecordsPreIconType
        {
            get
            {
                return this.Model.DivideByRecordsPreIconType;
            }
        }

        /// <summary>
        /// This is the type value for the paper-size-change setting. The crease setter turns on
        /// that setting's bool flag directly on the model, but it does not write this type value.
        /// </summary>
        public int ChangePaperSizePreIconType
        {
            get
            {
                return this.Model.ChangePaperSizePreIconType;
            }
        }

        public int FittenToPaperPreIconType
        {
            get
            {
                return this.Model.FittenToPaperPreIconType;
            }
        }

        public int PagePrintOnCenterPreIconType
        {
            get
            {
                return this.Model.PagePrintOnCenterPreIconType;
            }
        }

        public int ImageOrientationPreIconType
        {
            get
            {
                return this.Model.ImageOrientationPreIconType;
            }
        }

        public int FinishBoxTypePreIconType
        {
            get
            {
                return this.Model.FinishBoxTypePreIconType;
            }
        }

        public int SlipSheetInsertBeforeJobPreIconType
        {
            get
            {
                return this.Model.SlipSheetInsertBeforeJobPreIconType;
            }
        }

        public int SlipSheetInsertAfterJobPreIconType
        {
            get
            {
                return this.Model.SlipSheetInsertAfterJobPreIconType;
            }
        }

        public int SlipSheetInsertBetweenCopiesRecordsPreIconType
        {
            get
            {
                return this.Model.SlipSheetInsertBetweenCopiesRecordsPreIconType;
            }
        }

        public int SpecialPagesViewPreIconType
        {
            get
            {
                return this.Model.SpecialPagesViewPreIconType;
            }
        }

        public int ResourceSetPreIconType
        {
            get
            {
                return this.Model.ResourceSetPreIconType;
            }
        }

        public int ImpositionSettingsFilePreIconType
        {
            get
            {
                return this.Model.ImpositionSettingsFilePreIconType;
            }
        }

        public int ImpositionAutoDuplexPreIconType
        {
            get
            {
                return this.Model.ImpositionAutoDuplexPreIconType;
            }
        }

        public int PhysicalPrintPageRangePreIconType
        {
            get
            {
                return this.Model.PhysicalPrintPageRangePreIconType;
            }
        }

        public int LayoutFormPrintPreIconType
        {
            get
            {
                return this.Model.LayoutFormPrintPreIconType;
            }
        }

        public int LayoutPaginationPreIconType
        {
            get
            {
                return this.Model.LayoutPaginationPreIconType;
            }
        }

        public int LayoutWartermarkPreIconType
        {
            get
            {
                return this.Model.LayoutWartermarkPreIconType;
            }
        }

        public int PaperTrayForCoversPreIconType
        {
            get
            {
                return this.Model.PaperTrayForCoversPreIconType;
            }
        }

        public int PaginationPreIconType
        {
            get
            {
                return this.Model.PaginationPreIconType;
            }
        }

        public int FormPrintPreIconType
        {
            get
            {
                return this.Model.FormPrintPreIconType;
            }
        }

        public int FormPrintPositionPreIconType
        {
            get
            {
                return this.Model.FormPrintPositionPreIconType;
            }
        }

        public int WatermarkPreIconType
        {
            get
            {
                return this.Model.WatermarkPreIconType;
            }
        }

        public int ColorPatchPreIconType
        {
            get
            {
                return this.Model.ColorPatchPreIconType;
            }
        }

        public int JobPropMemoPreIconType
        {
            get
            {
                return this.Model.JobPropMemoPreIconType;
            }
        }

        public int CustomMemoPreIconType
        {
            get
            {
                return this.Model.CustomMemoPreIconType;
            }
        }

        public int CommentPreIconType
        {
            get
            {
                return this.Model.CommentPreIconType;
            }
        }

        public int JobSlugFontPreIconType
        {
            get
            {
                return this.Model.JobSlugFontPreIconType;
            }
        }

        public int JobSlugPositionPreIconType
        {
            get
            {
                return this.Model.JobSlugPositionPreIconType;
            }
        }

        public int ColorModePreIconType
        {
            get
            {
                return this.Model.ColorModePreIconType;
            }
        }

        public int BackSideColorModePreIconType
        {
            get
            {
                return this.Model.BackSideColorModePreIconType;
            }
        }

        /// <summary>
        /// Reads the model's ColorModePreIconType rather than a property of its own, so it always
        /// equals ColorModePreIconType above.
        /// </summary>
        public int ColorModeSelectWithBackSidePreIconType
        {
            get
            {
                return this.Model.ColorModePreIconType;
            }
        }

        public int CMYKColorCorrectionPreIconType
        {
            get
            {
                return this.Model.CMYKColorCorrectionPreIconType;
            }
        }

        public int CmykMakeUpPriorityPreIconType
        {
            get
            {
                return this.Model.CmykMakeUpPriorityPreIconType;
            }
        }

        public int UsePdlCmykRenderingIntentPreIconType
        {
            get
            {
                return this.Model.UsePdlCmykRenderingIntentPreIconType;
            }
        }

        public int CmykRenderingIntentPreIconType
        {
            get
            {
                return this.Model.CmykRenderingIntentPreIconType;
            }
        }

        public int PdfXIntentPreIconType
        {
            get
            {
                return this.Model.PdfXIntentPreIconType;
            }
        }

        public int CmykBlackPointCompensationPreIconType
        {
            get
            {
                return this.Model.CmykBlackPointCompensationPreIconType;
            }
        }

        public int RGBColorCorrectionsPreIconType
        {
            get
            {
                return this.Model.RGBColorCorrectionsPreIconType;
            }
        }

        public int RgbMakeUpPriorityPreIconType
        {
            get
            {
                return this.Model.RgbMakeUpPriorityPreIconType;
            }
        }

        public int UsePdlRgbRenderingIntentPreIconType
        {
            get
            {
                return this.Model.UsePdlRgbRenderingIntentPreIconType;
            }
        }

        public int RGBOutputIntentPreIconType
        {
            get
            {
                return this.Model.RGBOutputIntentPreIconType;
            }
        }

        public int RgbBlackPointCompensationPreIconType
        {
            get
            {
                return this.Model.RgbBlackPointCompensationPreIconType;
            }
        }

        public int PreserveYellowPrimaryPreIconType
        {
            get
            {
                return this.Model.PreserveYellowPrimaryPreIconType;
            }
        }

        public int ConvertCmykPreIconType
        {
            get
            {
                return this.Model.ConvertCmykPreIconType;
            }
        }

        public int PhotoImageEnhancementsPreIconType
        {
            get
            {
                return this.Model.PhotoImageEnhancementsPreIconType;
            }
        }

        public int ColorProfileSettingPreIconType
        {
            get
            {
                return this.Model.ColorProfileSettingPreIconType;
            }
        }

        public int ColorPhotoPreIconType
        {
            get
            {
                return this.Model.ColorPhotoPreIconType;
            }
        }

        public int ColorTextPreIconType
        {
            get
            {
                return this.Model.ColorTextPreIconType;
            }
        }

        public int DensityTypePreIconType
        {
            get
            {
                return this.Model.DensityTypePreIconType;
            }
        }

        public int ColorReplacementPreIconType
        {
            get
            {
                return this.Model.ColorReplacementPreIconType;
            }
        }

        public int TotalTonerPreIconType
        {
            get
            {
                return this.Model.TotalTonerPreIconType;
            }
        }

        public int CompositeSpotColorCorrectionPreIconType
        {
            get
            {
                return this.Model.CompositeSpotColorCorrectionPreIconType;
            }
        }

        public int ApplyCMYKAdjustmenttoSpotColorsPreIconType
        {
            get
            {
                return this.Model.ApplyCMYKAdjustmenttoSpotColorsPreIconType;
            }
        }

        public int BothColorPrintSimulationsPreIconType
        {
            get
            {
                return this.Model.BothColorPrintSimulationsPreIconType;
            }
        }

        public int BrightnessPreIconType
        {
            get
            {
                return this.Model.BrightnessPreIconType;
            }
        }

        public int SharpnessPreIconType
        {
            get
            {
                return this.Model.SharpnessPreIconType;
            }
        }

        public int ImagePhotoPreIconType
        {
            get
            {
                return this.Model.ImagePhotoPreIconType;
            }
        }

        public int ImageTextPreIconType
        {
            get
            {
                return this.Model.ImageTextPreIconType;
            }
        }

        public int GraphicsTreatmentPreIconType
        {
            get
            {
                return this.Model.GraphicsTreatmentPreIconType;
            }
        }

        public int PrinterModePreIconType
        {
            get
            {
                return this.Model.PrinterModePreIconType;
            }
        }

        public int CompositeOverprintPreIconType
        {
            get
            {
                return this.Model.CompositeOverprintPreIconType;
            }
        }

        public int KOverprintPreIconType
        {
            get
            {
                return this.Model.KOverprintPreIconType;
            }
        }

        public int ImageQualityPreIconType
        {
            get
            {
                return this.Model.ImageQualityPreIconType;
            }
        }

        public int OutlineEmphasisPreIconType
        {
            get
            {
                return this.Model.OutlineEmphasisPreIconType;
            }
        }

        public int ImageEnhancementHighlightOutlinePreIconType
        {
            get
            {
                return this.Model.ImageEnhancementHighlightOutlinePreIconType;
            }
        }

        public int EdgeEnhancementPreIconType
        {
            get
            {
                return this.Model.EdgeEnhancementPreIconType;
            }
        }

        public int ReplaceRGBBlackWithKPreIconType
        {
            get
            {
                return this.Model.ReplaceRGBBlackWithKPreIconType;
            }
        }

        public int ReplaceRGBGrayWithKPreIconType
        {
            get
            {
                return this.Model.ReplaceRGBGrayWithKPreIconType;
            }
        }

        public int CombineColorSeparationsPreIconType
        {
            get
            {
                return this.Model.CombineColorSeparationsPreIconType;
            }
        }

        public int SpotColorTransparencyPreIconType
        {
            get
            {
                return this.Model.SpotColorTransparencyPreIconType;
            }
        }

        public int TrappingPreIconType
        {
            get
            {
                return this.Model.TrappingPreIconType;
            }
        }

        public int AdjustStrokePreIconType
        {
            get
            {
                return this.Model.AdjustStrokePreIconType;
            }
        }

        public int HighSpeedEpsPreIconType
        {
            get
            {
                return this.Model.HighSpeedEpsPreIconType;
            }
        }

        public int EdgeDensityPreIconType
        {
            get
            {
                return this.Model.EdgeDensityPreIconType;
            }
        }

        public int GradationCorrectionPreIconType
        {
            get
            {
                return this.Model.GradationCorrectionPreIconType;
            }
        }

        public int BarCodeCorrectionPreIconType
        {
            get
            {
                return this.Model.BarCodeCorrectionPreIconType;
            }
        }

        public int MinimumLineWidthPreIconType
        {
            get
            {
                return this.Model.MinimumLineWidthPreIconType;
            }
        }

        /// <summary>
        /// This is the same model value that PresetCopiesPreIconType returns and that its attribute
        /// names.
        /// </summary>
        public int CopiesPreIconType
        {
            get
            {
                return this.Model.CopiesPreIconType;
            }
        }

        public int BothSidedPrintPreIconType
        {
            get
            {
                return this.Model.BothSidedPrintPreIconType;
            }
        }

        public int ReverseOrderFinishingPreIconType
        {
            get
            {
                return this.Model.ReverseOrderFinishingPreIconType;
            }
        }

        public int RotateDegreesPreIconType
        {
            get
            {
                return this.Model.RotateDegreesPreIconType;
            }
        }

        public int MirrorImagePreIconType
        {
            get
            {
                return this.Model.MirrorImagePreIconType;
            }
        }

        public int CollatedPreIconType
        {
            get
            {
                return this.Model.CollatedPreIconType;
            }
        }

        /// <summary>
        /// This is the same model value that PresetOutputPreIconType returns.
        /// </summary>
        public int OffsetStackingPreIconType
        {
            get
            {
                return this.Model.OffsetStackingPreIconType;
            }
        }

        public int OutputDeliveryPreIconType
        {
            get
            {
                return this.Model.OutputDeliveryPreIconType;
            }
        }

        public int OutputLocationPreIconType
        {
            get
            {
                return this.Model.OutputLocationPreIconType;
            }
        }

        public int MixSizePrintPreIconType
        {
            get
            {
                return this.Model.MixSizePrintPreIconType;
            }
        }

        public int RecoverySeparatorPreIconType
        {
            get
            {
                return this.Model.RecoverySeparatorPreIconType;
            }
        }

        public int JobMarkPreIconType
        {
            get
            {
                return this.Model.JobMarkPreIconType;
            }
        }

        public int CopyMarkPreIconType
        {
            get
            {
                return this.Model.CopyMarkPreIconType;
            }
        }

        public int OffsetMarkPreIconType
        {
            get
            {
                return this.Model.OffsetMarkPreIconType;
            }
        }

        /// <summary>
        /// This is the same model value that PresetFinishingPreIconType returns.
        /// </summary>
        public int StaplePreIconType
        {
            get
            {
                return this.Model.StaplePreIconType;
            }
        }

        public int PunchPreIconType
        {
            get
            {
                return this.Model.PunchPreIconType; 
            }
        }

        public int FoldPreIconType
        {
            get
            {
                return this.Model.FoldPreIconType;
            }
        }

        public int TrimTrimSizePreIconType
        {
            get
            {
                return this.Model.TrimTrimSizePreIconType;
            }
        }

        public int SquareFoldStrengthPreIconType
        {
            get
            {
                return this.Model.SquareFoldStrengthPreIconType;
            }
        }

        /// <summary>
        /// A read-only type value for the crease setting. The crease setter changes only the bool
        /// flags and leaves this untouched.
        /// </summary>
        public int CreaseTopTailTrimPreIconType
        {
            get
            {
                return this.Model.CreaseTopTailTrimPreIconType;
            }
        }

        public int ImageShiftScalePreIconType
        {
            get
            {
                return this.Model.ImageShiftScalePreIconType;
            }
        }

        #endregion

        #region Class 1_RIPSettings
        #region RIPGroup

        /// <summary>
        /// The RIP group's enabled flags forward the model's answer unchanged. Nothing in this
        /// class overrides them, unlike the file, hairline, page, box and imposition flags further
        /// down.
        /// </summary>
        public bool IsRIPTypeUnitEnabled
        {
            get
            {
                return this.Model.IsRIPTypeUnitEnabled;
            }
        }

        public bool IsDestinationTypeUnitEnabled
        {
            get
            {
                return this.Model.IsDestinationTypeUnitEnabled;
            }
        }

        public bool IsRIPAfterReceivingUnitEnabled
        {
            get
            {
                return this.Model.IsRIPAfterReceivingUnitEnabled;
            }
        }

        public bool IsRasterTypeUnitEnabled
        {
            get
            {
                return this.Model.IsRasterTypeUnitEnabled;
            }
        }

        public bool IsPrintAfterRipUnitEnabled
        {
            get
            {
                return this.Model.IsPrintAfterRipUnitEnabled;
            }
        }

        public bool IsSaveRipDataUnitEnabled
        {
            get
            {
                return this.Model.IsSaveRipDataUnitEnabled;
            }
        }

        public bool IsAllowJobToBeDeletedUnitEnabled
        {
            get
            {
                return this.Model.IsAllowJobToBeDeletedUnitEnabled;
            }
        }

        public bool IsPrintEmailHeaderUnitEnabled
        {
            get
            {
                return this.Model.IsPrintEmailHeaderUnitEnabled;
            }
        }

        #endregion
        #region FileGroup
        /// <summary>
        /// Disabled whenever the imposition code is not 0 or mixed-size printing is on. Only with
        /// code 0 and MixSizePrint false does the model's own flag decide. Example:
        /// ImpositionTypeUI "3" gives false whatever the model holds, and "0" with MixSizePrint
        /// true also gives false.
        /// </summary>
        [DependentProperty("MixSizePrint")]
        [DependentProperty("ImpositionTypeUI")]
        public bool IsUseFilePropertyUnitEnabled
        {
            get
            {
                // int.Parse runs first. A null ImpositionTypeUI throws ArgumentNullException and
                // non-numeric text throws FormatException before MixSizePrint is read. A nonzero
                // code short-circuits the ||. This getter reads Model.ImpositionTypeUI, while most
                // imposition flags below read the view model's ImpositionTypeUI.
                if (int.Parse(this.Model.ImpositionTypeUI) != 0 || this.Model.MixSizePrint == true)
                {
                    return false;
                }
                else
                {
                    return this.Model.IsUseFilePropertyUnitEnabled;
                }
            }
        }
        #endregion
        #region JobGroup
        /// <summary>
        /// The job group's auto-start unit follows the model with no extra condition.
        /// </summary>
        public bool IsAutoJobStartUnitEnabled
        {
            get
            {
                return this.Model.IsAutoJobStartUnitEnabled;
            }
        }
        #endregion

        #region SecurityGroup

        /// <summary>
        /// The security group's enabled flags are plain forwards of the model's values. They have
        /// no attributes and no override.
        /// </summary>
        public bool IsSecurePrintUnitEnabled
        {
            get
            {
                return this.Model.IsSecurePrintUnitEnabled;
            }
        }

        public bool IsResourcePasswordUnitEnabled
        {
            get
            {
                return this.Model.IsResourcePasswordUnitEnabled;
            }
        }

        public bool IsNotifyJobCompletionByEmailUnitEnabled
        {
            get
            {
                return this.Model.IsNotifyJobCompletionByEmailUnitEnabled;
            }
        }

        public bool IsRequireAuthenticationUnitEnabled
        {
            get
            {
                return this.Model.IsRequireAuthenticationUnitEnabled;
            }
        }

        #endregion

        #region InkGroup

        /// <summary>
        /// The RGB, spot-color and ink-quantity warning units follow the model directly. Only the
        /// hairline warning below has an extra condition.
        /// </summary>
        public bool IsRGBWarningUnitEnabled
        {
            get
            {
                return this.Model.IsRGBWarningUnitEnabled;
            }
        }

        public bool IsSpotColorWarningUnitEnabled
        {
            get
            {
                return this.Model.IsSpotColorWarningUnitEnabled;
            }
        }

        public bool IsInkQuantityWarningUnitEnabled
        {
            get
            {
                return this.Model.IsInkQuantityWarningUnitEnabled;
            }
        }

        /// <summary>
        /// The hairline warning is forced off when RipMode parses to 1. Any other number defers to
        /// the model. RipMode is read through this view model rather than Model, and non-numeric or
        /// null text makes int.Parse throw.
        /// </summary>
        [DependentProperty(
        "RipMode")]
        public bool IsHairlineWarningUnitEnabled
        {
            get
            {
                if (int.Parse(this.RipMode) == 1)
                {
                    return false;
                }
                else
                {
                    return this.Model.IsHairlineWarningUnitEnabled;
                }
            }
        }
        
        /// <summary>
        /// The overprint warning has no RipMode condition and simply forwards the model's flag.
        /// </summary>
        public bool IsOverprintWarningUnitEnabled
        {
            get
            {
                return this.Model.IsOverprintWarningUnitEnabled;
            }
        }

        #endregion

        #region  RecognitionGroup

        /// <summary>
        /// The recognition group's units follow the model unchanged.
        /// </summary>
        public bool IsDetectQRCodeUnitEnabled
        {
            get
            {
                return this.Model.IsDetectQRCodeUnitEnabled;
            }
        }

        public bool IsTagsUnitEnabled
        {
            get
            {
                return this.Model.IsTagsUnitEnabled;
            }
        }

        #endregion
        #endregion

        #region Class 2_Paper
        #region PagesGroup
        /// <summary>
        /// The cover-page and job-comment units in the pages group forward the model without extra
        /// rules.
        /// </summary>
        public bool IsPrintCoverPageUnitEnabled
        {
            get
            {
                return this.Model.IsPrintCoverPageUnitEnabled;
            }
        }

        public bool IsJobCommentUnitEnabled
        {
            get
            {
                return this.Model.IsJobCommentUnitEnabled;
            }
        }
        #endregion
        #region  PaperGroup

        /// <summary>
        /// The paper group's tray units forward the model directly.
        /// </summary>
        public bool IsPaperTrayUnitEnabled
        {
            get
            {
                return this.Model.IsPaperTrayUnitEnabled;
            }
        }

        public bool IsAutoSelectTrayUnitEnabled
        {
            get
            {
                return this.Model.IsAutoSelectTrayUnitEnabled;
            }
        }
        #endregion

        #region  PageGroup

        /// <summary>
        /// The page-size, page-range, divide-by-records and change-paper-size units follow the
        /// model unconditionally. Only the three units after them are gated by MixSizePrint.
        /// </summary>
        public bool IsPageSizeControlUnitEnabled
        {
            get
            {
                return this.Model.IsPageSizeControlUnitEnabled;
            }
        }

        public bool IsLogicalPrintPageRangeUnitEnabled
        {
            get
            {
                return this.Model.IsLogicalPrintPageRangeUnitEnabled;
            }
        }

        public bool IsDivideByRecordsUnitEnabled
        {
            get
            {
                return this.Model.IsDivideByRecordsUnitEnabled;
            }
        }

        public bool IsChangePaperSizeUnitEnabled
        {
            get
            {
                return this.Model.IsChangePaperSizeUnitEnabled;
            }
        }

        /// <summary>
        /// Mixed-size printing disables fit-to-paper regardless of the model. With MixSizePrint
        /// false, the model's flag decides. The same override is applied to the print-on-center and
        /// image-orientation units next.
        /// </summary>
        [DependentProperty(
        "MixSizePrint")]
        public bool IsFittenToPaperUnitEnabled
        {
            get
            {
                if (this.Model.MixSizePrint == true)
                {
                    return false;
                }
                else
                {
                    return this.Model.IsFittenToPaperUnitEnabled;
                }
            }
        }

        /// <summary>
        /// Same MixSizePrint override as fit-to-paper. MixSizePrint true gives false, and false
        /// returns the model's flag.
        /// </summary>
        [DependentProperty(
        "MixSizePrint")]
        public bool IsPagePrintOnCenterUnitEnabled
        {
            get
            {
                if (this.Model.MixSizePrint == true)
                {
                    return false;
                }
                else
                {
                    return this.Model.IsPagePrintOnCenterUnitEnabled;
                }
            }
        }

        /// <summary>
        /// The third unit gated by mixed-size printing, following the same rule as the two above.
        /// </summary>
        [DependentProperty(
        "MixSizePrint")]
        public bool IsImageOrientationUnitEnabled
        {
            get
            {
                if (this.Model.MixSizePrint == true)
                {
                    return false;
                }
                else
                {
                    return this.Model.IsImageOrientationUnitEnabled;
                }
            }
        }
        #endregion

        #region  BoxGroup

        /// <summary>
        /// Only the imposition code "0" leaves the finish-box unit to the model. Any other code
        /// turns it off.
        /// </summary>
        [DependentProperty(
        "ImpositionTypeUI")]
        public bool IsFinishBoxTypeUnitEnabled
        {
            get
            {
                // Compares the model's text exactly with "0" instead of parsing it. A string such
                // as "00" therefore counts as a different code here, and non-numeric text disables
                // the unit rather than throwing. A null ImpositionTypeUI throws
                // NullReferenceException from Equals.
                if (!this.Model.ImpositionTypeUI.Equals(0.ToString()))
                {
                    return false;
                }
                return this.Model.IsFinishBoxTypeUnitEnabled;
            }
        }
        #endregion
        
        #region InsertionGroup
        /// <summary>
        /// The three slip-sheet insertion units forward the model's flags and depend on no other
        /// property.
        /// </summary>
        public bool IsSlipSheetInsertBeforeJobUnitEnabled
        {
            get
            {
                return this.Model.IsSlipSheetInsertBeforeJobUnitEnabled;
            }
            
        }

        public bool IsSlipSheetInsertAfterJobUnitEnabled
        {
            get
            {
                return this.Model.IsSlipSheetInsertAfterJobUnitEnabled;
            }
        }

        public bool IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled
        {
            get
            {
                return this.Model.IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled;
            }
        }
        #endregion

        #region  SpecialPagesGroup

        /// <summary>
        /// The special-pages and resource-set units follow the model unchanged.
        /// </summary>
        public bool IsSpecialPagesViewUnitEnabled
        {
            get
            {
                return this.Model.IsSpecialPagesViewUnitEnabled;
            }
        }

        public bool IsResourceSetUnitEnabled
        {
            get
            {
                return this.Model.IsResourceSetUnitEnabled;
            }
        }
        #endregion

        #region ImpositionGroup

        /// <summary>
        /// The settings-file unit is not tied to the imposition code and simply follows the model,
        /// unlike the imposition flags after it.
        /// </summary>
        public bool IsImpositionSettingsFileUnitEnabled
        {
            get
            {
                return this.Model.IsImpositionSettingsFileUnitEnabled;
            }
        }

        /// <summary>
        /// Auto duplex is enabled only for imposition codes 1 and 2. For example, code 3 gives
        /// false, and code 2 returns the model's flag.
        /// </summary>
        [DependentProperty(
        "ImpositionTypeUI")]
        public bool IsImpositionAutoDuplexUnitEnabled
        {
            get
            {
                // Parses the view model's ImpositionTypeUI up to twice. When the first parse
                // yields 1, the && short-circuits and the second parse is skipped. Text that is
                // not an integer throws FormatException.
                if (int.Parse(this.ImpositionTypeUI) != 1 && int.Parse(this.ImpositionTypeUI) != 2)
                {
                    return false;
                }
                else
                {
                    return this.Model.IsImpositionAutoDuplexUnitEnabled;
                }
            }
        }
        
        /// <summary>
        /// The n-up count unit is available only for code 3. The n-up layout unit below applies the
        /// same rule.
        /// </summary>
        [DependentProperty(
        "ImpositionTypeUI")]
        public bool IsNupNumUnitEnabled
        {
            get
            {
                if (int.Parse(ImpositionTypeUI) != 3)
                {
                    return false;
                }
                else
                {
                    return this.Model.IsNupNumUnitEnabled;
                }
              }
        }

        /// <summary>
        /// Shares the code-3-only rule with IsNupNumUnitEnabled. Any other code, for example 4,
        /// gives false before the model is consulted.
        /// </summary>
        [DependentProperty(
        "ImpositionTypeUI")]
        public bool IsNupLayoutUnitEnabled
        {
            get
            {
                if (int.Parse(ImpositionTypeUI) != 3)
                {
                    return false;
                }
                else
                {
                    return this.Model.IsNupLayoutUnitEnabled;
                }
              }
        }

        /// <summary>
        /// Fitting is allowed for both code 3 and code 4, so it overlaps the n-up units and the
        /// binding units. Example: 4 gives the model's flag, and 2 gives false.
        /// </summary>
        [DependentProperty(
        "ImpositionTypeUI")]
        public bool IsFittingUnitEnabled
        {
            get
            {
                if (int.Parse(ImpositionTypeUI) != 3 && int.Parse(ImpositionTypeUI) != 4)
                {
                    return false;
                }
                else
                {
                    return this.Model.IsFittingUnitEnabled;
                }
            }
        }
        
        /// <summary>
        /// Binding, booklet subset and binding margin all require code 4. For any other code, none
        /// of the three reaches the model.
        /// </summary>
        [DependentProperty(
        "ImpositionTypeUI")]
        public bool IsBindingUnitEnabled
        {
            get
            {
                if (int.Parse(ImpositionTypeUI) != 4)
                {
                    return false;
                }
                else
                {
                    return this.Model.IsBindingUnitEnabled;
                }
            }
        }

        /// <summary>
        /// Follows the same code-4 rule as binding. For example, code 3 gives false here even
        /// though fitting is enabled.
        /// </summary>
        [DependentProperty(
        "ImpositionTypeUI")]
        public bool IsBookletSubsetUnitEnabled
        {
            get
            {
                if (int.Parse(ImpositionTypeUI) != 4)
                {
                    return false;
                }
                else
                {
                    return this.Model.IsBookletSubsetUnitEnabled;
                }
            }
        }
        
        /// <summary>
        /// The third code-4 unit. It parses ImpositionTypeUI once and compares with 4 exactly like
        /// the two above.
        /// </summary>
        [DependentProperty(
        "ImpositionTypeUI")]
        public bool IsBindingMarginUnitEnabled
        {
            get
            {
                if (int.Parse(ImpositionTypeUI) != 4)
                {
                    return false;
                }
                else
                {
                    return this.Model.IsBindingMarginUnitEnabled;
                }
            }
        }

        /// <summary>
        /// The physical page range is not gated by the imposition code and always returns the
        /// model's flag.
        /// </summary>
        public bool IsPhysicalPrintPageRangeUnitEnabled
        {
            get
            {
                return this.Model.IsPhysicalPrintPageRangeUnitEnabled;
            }
        }

        #endregion

        #endregion
    }
}
