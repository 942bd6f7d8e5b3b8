/*
 * Exposes a job settings model to a print job settings dialog through three kinds of pass-through
 * property, all read from or written to the base class's Model on every access. The bool
 * preset-icon flags read and write the model. The int preset-icon kinds are read-only. The
 * per-setting "UnitEnabled" flags tell the view which groups it may edit. Most enable flags return
 * the model's value unchanged, but a few first check a current choice and force false: the
 * imposition type, the RIP mode, variable-print mode, RGB colour correction, or the front and back
 * colour modes. The Preset properties merge several settings into one group value, and each names
 * the properties it derives from with DependentProperty attributes.
 */
using TalviTec.PPSP.Framework.ViewModels;
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.JobProperty.Models;
using TalviTec.PPSP.ResourceManager;
using TalviTec.PPSP.Framework;

namespace TalviTec.PPSP.JobProperty.ViewModels
{
    public partial class JobPropsViewModel : PropsDialogViewModel<JobPropsBaseModel>
    {
        /// <summary>
        /// Each bool preset-icon flag is a two-way pass-through: the getter reads and the setter
        /// writes the model property of the same name. Any validation or notification on assignment
        /// is left to the model.
        /// </summary>
        public bool ReplaceRGBBlackWithKPreIcon
        {
            get { return Model.ReplaceRGBBlackWithKPreIcon; }
            set { Model.ReplaceRGBBlackWithKPreIcon = value; }
        }

        public bool ReplaceRGBGrayWithKPreIcon
        {
            get { return Model.ReplaceRGBGrayWithKPreIcon; }
            set { Model.ReplaceRGBGrayWithKPreIcon = value; }
        }

        public bool CombineColorSeparationsPreIcon
        {
            get { return Model.CombineColorSeparationsPreIcon; }
            set { Model.CombineColorSeparationsPreIcon = value; }
        }

        public bool SpotColorTransparencyPreIcon
        {
            get { return Model.SpotColorTransparencyPreIcon; }
            set { Model.SpotColorTransparencyPreIcon = value; }
        }

        public bool TrappingPreIcon
        {
            get { return Model.TrappingPreIcon; }
            set { Model.TrappingPreIcon = value; }
        }

        public bool AdjustStrokePreIcon
        {
            get { return Model.AdjustStrokePreIcon; }
            set { Model.AdjustStrokePreIcon = value; }
        }

        public bool HighSpeedEpsPreIcon
        {
            get { return Model.HighSpeedEpsPreIcon; }
            set { Model.HighSpeedEpsPreIcon = value; }
        }

        /// <summary>
        /// Copies, offset stacking and staple also feed the group-level Preset properties below
        /// through their icon kinds and enable flags, so a change to their model values changes
        /// those group results as well.
        /// </summary>
        public bool CopiesPreIcon
        {
            get { return Model.CopiesPreIcon; }
            set { Model.CopiesPreIcon = value; }
        }

        public bool BothSidedPrintPreIcon
        {
            get { return Model.BothSidedPrintPreIcon; }
            set { Model.BothSidedPrintPreIcon = value; }
        }

        public bool ReverseOrderFinishingPreIcon
        {
            get { return Model.ReverseOrderFinishingPreIcon; }
            set { Model.ReverseOrderFinishingPreIcon = value; }
        }

        public bool RotateDegreesPreIcon
        {
            get { return Model.RotateDegreesPreIcon; }
            set { Model.RotateDegreesPreIcon = value; }
        }

        public bool MirrorImagePreIcon
        {
            get { return Model.MirrorImagePreIcon; }
            set { Model.MirrorImagePreIcon = value; }
        }

        public bool CollatedPreIcon
        {
            get { return Model.CollatedPreIcon; }
            set { Model.CollatedPreIcon = value; }
        }

        public bool OffsetStackingPreIcon
        {
            get { return Model.OffsetStackingPreIcon; }
            set { Model.OffsetStackingPreIcon = value; }
        }

        public bool OutputDeliveryPreIcon
        {
            get { return Model.OutputDeliveryPreIcon; }
            set { Model.OutputDeliveryPreIcon = value; }
        }

        public bool OutputLocationPreIcon
        {
            get { return Model.OutputLocationPreIcon; }
            set { Model.OutputLocationPreIcon = value; }
        }

        public bool StaplePreIcon
        {
            get { return Model.StaplePreIcon; }
            set { Model.StaplePreIcon = value; }
        }

        public bool PunchPreIcon
        {
            get { return Model.PunchPreIcon; }
            set { Model.PunchPreIcon = value; }
        }

        public bool FoldPreIcon
        {
            get { return Model.FoldPreIcon; }
            set { Model.FoldPreIcon = value; }
        }

        public bool TrimTrimSizePreIcon
        {
            get { return Model.TrimTrimSizePreIcon; }
            set { Model.TrimTrimSizePreIcon = value; }
        }

        /// <summary>
        /// Same two-way pass-through pattern as the flags above; nothing is transformed between
        /// view and model.
        /// </summary>
        public bool SquareFoldStrengthPreIcon
        {
            get { return Model.SquareFoldStrengthPreIcon; }
            set { Model.SquareFoldStrengthPreIcon = value; }
        }

        public bool ImageShiftScalePreIcon
        {
            get { return Model.ImageShiftScalePreIcon; }
            set { Model.ImageShiftScalePreIcon = value; }
        }

        #region Preset Attributes

        /// <summary>
        /// Kind of the copies group's preset icon. It is taken from the copies setting alone, so it
        /// always equals CopiesPreIconType, and the attribute ties it to that property. The
        /// matching enable flag IsPresetCopiesUnitEnabled also looks at collation; the icon kind
        /// does not.
        /// </summary>
        [DependentProperty("CopiesPreIconType")]
        public int PresetCopiesPreIconType
        {
            get { return Model.CopiesPreIconType; }
        }

        /// <summary>
        /// Kind of the output group's preset icon, taken only from offset stacking. The delivery
        /// and location icon kinds are not consulted, even though all three enable flags gate
        /// IsPresetOutputUnitEnabled.
        /// </summary>
        [DependentProperty("OffsetStackingPreIconType")]
        public int PresetOutputPreIconType
        {
            get { return Model.OffsetStackingPreIconType; }
        }

        /// <summary>
        /// Kind of the finishing group's preset icon, taken only from the staple setting. Punch and
        /// fold feed IsPresetFinishingUnitEnabled but not this value.
        /// </summary>
        [DependentProperty("StaplePreIconType")]
        public int PresetFinishingPreIconType
        {
            get { return Model.StaplePreIconType; }
        }

        /// <summary>
        /// From here to the end of the region, each int preset-icon kind is a read-only copy of the
        /// model property with the same name. The view cannot set a kind; only the model decides
        /// it.
        /// </summary>
        public int RIPTypePreIconType
        {
            get { return Model.RIPTypePreIconType; }
        }

        public int DestinationTypePreIconType
        {
            get { return Model.DestinationTypePreIconType; }
        }

        public int RIPAfterReceivingPreIconType
        {
            get { return Model.RIPAfterReceivingPreIconType; }
        }

        public int RasterTypePreIconType
        {
            get { return Model.RasterTypePreIconType; }
        }

        public int PrintAfterRipPreIconType
        {
            get { return Model.PrintAfterRipPreIconType; }
        }

        public int SaveRipDataPreIconType
        {
            get { return Model.SaveRipDataPreIconType; }
        }

        public int AllowJobToBeDeletedPreIconType
        {
            get { return Model.AllowJobToBeDeletedPreIconType; }
        }

        /// <summary>
        /// The job-handling icon kinds (email header, file property use, automatic start, secure
        /// print and so on) follow the same read-only pattern, with no extra conditions in this
        /// class.
        /// </summary>
        public int PrintEmailHeaderPreIconType
        {
            get { return Model.PrintEmailHeaderPreIconType; }
        }
        public int UseFilePropertyPreIconType
        {
            get { return Model.UseFilePropertyPreIconType; }
        }
        public int AutoJobStartPreIconType
        {
            get { return Model.AutoJobStartPreIconType; }
        }

        public int SecurePrintPreIconType
        {
            get { return Model.SecurePrintPreIconType; }
        }

        public int ResourcePasswordPreIconType
        {
            get { return Model.ResourcePasswordPreIconType; }
        }

        public int NotifyJobCompletionByEmailPreIconType
        {
            get { return Model.NotifyJobCompletionByEmailPreIconType; }
        }

        public int RequireAuthenticationPreIconType
        {
            get { return Model.RequireAuthenticationPreIconType; }
        }
        /// <summary>
        /// Preflight warning icon kinds for RGB, spot colour, ink quantity, hairline and overprint.
        /// Each is read straight from the model; the hairline enable flag further down is the only
        /// one of these that adds a condition.
        /// </summary>
        public int RGBWarningPreIconType
        {
            get { return Model.RGBWarningPreIconType; }
        }

        public int SpotColorWarningPreIconType
        {
            get { return Model.SpotColorWarningPreIconType; }
        }

        public int InkQuantityWarningPreIconType
        {
            get { return Model.InkQuantityWarningPreIconType; }
        }

        public int HairlineWarningPreIconType
        {
            get { return Model.HairlineWarningPreIconType; }
        }

        public int OverprintWarningPreIconType
        {
            get { return Model.OverprintWarningPreIconType; }
        }

        public int DetectQRCodePreIconType
        {
            get { return Model.DetectQRCodePreIconType; }
        }
        public int TagsPreIconType
        {
            get { return Model.TagsPreIconType; }
        }

        public int PrintCoverPagePreIconType
        {
            get { return Model.PrintCoverPagePreIconType; }
        }

        public int JobCommentPreIconType
        {
            get { return Model.JobCommentPreIconType; }
        }
        /// <summary>
        /// Paper-tray and page-handling icon kinds. Each returns the model value as is, whether or
        /// not the matching unit is enabled.
        /// </summary>
        public int PaperTrayPreIconType
        {
            get { return Model.PaperTrayPreIconType; }
        }
        public int AutoSelectTrayPreIconType
        {
            get { return Model.AutoSelectTrayPreIconType; }
        }

        public int BypassTrayPreIconType
        {
            get { return Model.BypassTrayPreIconType; }
        }

        public int PageSizeControlPreIconType
        {
            get { return Model.PageSizeControlPreIconType; }
        }

        public int LogicalPrintPageRangePreIconType
        {
            get { return Model.LogicalPrintPageRangePreIconType; }
        }

        public int DivideByRecordsPreIconType
        {
            get { return Model.DivideByRecordsPreIconType; }
        }

        public int ChangePaperSizePreIconType
        {
            get { return Model.ChangePaperSizePreIconType; }
        }

        public int ImageOrientationPreIconType
        {
            get { return Model.ImageOrientationPreIconType; }
        }

        public int SlipSheetInsertBeforeJobPreIconType
        {
            get { return Model.SlipSheetInsertBeforeJobPreIconType; }
        }

        public int SlipSheetInsertAfterJobPreIconType
        {
            get { return Model.SlipSheetInsertAfterJobPreIconType; }
        }

        public int SlipSheetInsertBetweenCopiesRecordsPreIconType
        {
            get { return Model.SlipSheetInsertBetweenCopiesRecordsPreIconType; }
        }

        public int SpecialPagesViewPreIconType
        {
            get { return Model.SpecialPagesViewPreIconType; }
        }

        public int ResourceSetPreIconType
        {
            get { return Model.ResourceSetPreIconType; }
        }

        /// <summary>
        /// Imposition-related icon kinds. These do not depend on ImpositionTypeUI here; only the
        /// enable flags in the next region do.
        /// </summary>
        public int ImpositionSettingsFilePreIconType
        {
            get { return Model.ImpositionSettingsFilePreIconType; }
        }

        public int ImpositionAutoDuplexPreIconType
        {
            get { return Model.ImpositionAutoDuplexPreIconType; }
        }

        public int PhysicalPrintPageRangePreIconType
        {
            get { return Model.PhysicalPrintPageRangePreIconType; }
        }
        /// <summary>
        /// Layout icon kinds for form print, pagination and watermark. The matching enable flags
        /// are gated on ImpositionTypeUI, but the kinds are not.
        /// </summary>
        public int LayoutFormPrintPreIconType
        {
            get { return Model.LayoutFormPrintPreIconType; }
        }

        public int LayoutPaginationPreIconType
        {
            get { return Model.LayoutPaginationPreIconType; }
        }

        public int LayoutWartermarkPreIconType
        {
            get { return Model.LayoutWartermarkPreIconType; }
        }

        public int PaperTrayForCoversPreIconType
        {
            get { return Model.PaperTrayForCoversPreIconType; }
        }

        public int MainPaperTrayPreIconType
        {
            get { return Model.MainPaperTrayPreIconType; }
        }

        public int PaginationPreIconType
        {
            get { return Model.PaginationPreIconType; }
        }

        public int FormPrintPreIconType
        {
            get { return Model.FormPrintPreIconType; }
        }

        public int FormPrintPositionPreIconType
        {
            get { return Model.FormPrintPositionPreIconType; }
        }

        public int WatermarkPreIconType
        {
            get { return Model.WatermarkPreIconType; }
        }

        public int ColorPatchPreIconType
        {
            get { return Model.ColorPatchPreIconType; }
        }

        public int JobPropMemoPreIconType
        {
            get { return Model.JobPropMemoPreIconType; }
        }

        public int CustomMemoPreIconType
        {
            get { return Model.CustomMemoPreIconType; }
        }

        public int CommentPreIconType
        {
            get { return Model.CommentPreIconType; }
        }

        public int JobSlugFontPreIconType
        {
            get { return Model.JobSlugFontPreIconType; }
        }

        public int JobSlugPositionPreIconType
        {
            get { return Model.JobSlugPositionPreIconType; }
        }

        /// <summary>
        /// Front-side and back-side colour mode icon kinds are kept separately in the model.
        /// </summary>
        public int ColorModePreIconType
        {
            get { return Model.ColorModePreIconType; }
        }

        public int BackSideColorModePreIconType
        {
            get { return Model.BackSideColorModePreIconType; }
        }

        /// <summary>
        /// Combined front/back colour mode selector. Its icon kind is the front-side
        /// ColorModePreIconType alone, while its enable flag
        /// IsColorModeSelectWithBackSideUnitEnabled requires both the front and back units.
        /// </summary>
        public int ColorModeSelectWithBackSidePreIconType
        {
            get { return Model.ColorModePreIconType; }
        }

        /// <summary>
        /// Colour correction icon kinds (CMYK, RGB, output intent, photo enhancements). Each is
        /// read from the model unchanged.
        /// </summary>
        public int CMYKColorCorrectionPreIconType
        {
            get { return Model.CMYKColorCorrectionPreIconType; }
        }

        public int CmykMakeUpPriorityPreIconType
        {
            get { return Model.CmykMakeUpPriorityPreIconType; }
        }

        public int RGBColorCorrectionsPreIconType
        {
            get { return Model.RGBColorCorrectionsPreIconType; }
        }

        public int RgbMakeUpPriorityPreIconType
        {
            get { return Model.RgbMakeUpPriorityPreIconType; }
        }

        public int RGBOutputIntentPreIconType
        {
            get { return Model.RGBOutputIntentPreIconType; }
        }

        public int PhotoImageEnhancementsPreIconType
        {
            get { return Model.PhotoImageEnhancementsPreIconType; }
        }

        public int ColorProfileSettingPreIconType
        {
            get { return Model.ColorProfileSettingPreIconType; }
        }

        public int ColorPhotoPreIconType
        {
            get { return Model.ColorPhotoPreIconType; }
        }

        public int ColorTextPreIconType
        {
            get { return Model.ColorTextPreIconType; }
        }

        public int DensityTypePreIconType
        {
            get { return Model.DensityTypePreIconType; }
        }

        public int ColorReplacementPreIconType
        {
            get { return Model.ColorReplacementPreIconType; }
        }

        public int TotalTonerPreIconType
        {
            get { return Model.TotalTonerPreIconType; }
        }

        public int CompositeSpotColorCorrectionPreIconType
        {
            get { return Model.CompositeSpotColorCorrectionPreIconType; }
        }

        public int ApplyCMYKAdjustmenttoSpotColorsPreIconType
        {
            get { return Model.ApplyCMYKAdjustmenttoSpotColorsPreIconType; }
        }

        public int BothColorPrintSimulationsPreIconType
        {
            get { return Model.BothColorPrintSimulationsPreIconType; }
        }

        public int BrightnessPreIconType
        {
            get { return Model.BrightnessPreIconType; }
        }

        public int SharpnessPreIconType
        {
            get { return Model.SharpnessPreIconType; }
        }

        public int ImagePhotoPreIconType
        {
            get { return Model.ImagePhotoPreIconType; }
        }

        public int ImageTextPreIconType
        {
            get { return Model.ImageTextPreIconType; }
        }

        public int PrinterModePreIconType
        {
            get { return Model.PrinterModePreIconType; }
        }
        
        /// <summary>
        /// Overprint, image quality and edge icon kinds, each a direct model read.
        /// </summary>
        public int CompositeOverprintPreIconType
        {
            get { return Model.CompositeOverprintPreIconType; }
        }

        public int KOverprintPreIconType
        {
            get { return Model.KOverprintPreIconType; }
        }

        public int ImageQualityPreIconType
        {
            get { return Model.ImageQualityPreIconType; }
        }

        public int OutlineEmphasisPreIconType
        {
            get { return Model.OutlineEmphasisPreIconType; }
        }

        public int ImageEnhancementHighlightOutlinePreIconType
        {
            get { return Model.ImageEnhancementHighlightOutlinePreIconType; }
        }

        public int EdgeEnhancementPreIconType
        {
            get { return Model.EdgeEnhancementPreIconType; }
        }

        /// <summary>
        /// Icon kinds for the settings whose bool preset-icon flags are exposed at the top of the
        /// class. The flag and the kind are separate model properties, read independently.
        /// </summary>
        public int ReplaceRGBBlackWithKPreIconType
        {
            get { return Model.ReplaceRGBBlackWithKPreIconType; }
        }

        public int ReplaceRGBGrayWithKPreIconType
        {
            get { return Model.ReplaceRGBGrayWithKPreIconType; }
        }

        public int CombineColorSeparationsPreIconType
        {
            get { return Model.CombineColorSeparationsPreIconType; }
        }

        public int SpotColorTransparencyPreIconType
        {
            get { return Model.SpotColorTransparencyPreIconType; }
        }

        public int TrappingPreIconType
        {
            get { return Model.TrappingPreIconType; }
        }

        public int AdjustStrokePreIconType
        {
            get { return Model.AdjustStrokePreIconType; }
        }

        public int HighSpeedEpsPreIconType
        {
            get { return Model.HighSpeedEpsPreIconType; }
        }

        /// <summary>
        /// Returns the same model property as PresetCopiesPreIconType, so both always report the
        /// same kind.
        /// </summary>
        public int CopiesPreIconType
        {
            get { return Model.CopiesPreIconType; }
        }

        public int BothSidedPrintPreIconType
        {
            get { return Model.BothSidedPrintPreIconType; }
        }

        public int ReverseOrderFinishingPreIconType
        {
            get { return Model.ReverseOrderFinishingPreIconType; }
        }

        public int RotateDegreesPreIconType
        {
            get { return Model.RotateDegreesPreIconType; }
        }

        public int MirrorImagePreIconType
        {
            get { return Model.MirrorImagePreIconType; }
        }

        public int CollatedPreIconType
        {
            get { return Model.CollatedPreIconType; }
        }

        /// <summary>
        /// Also the source of PresetOutputPreIconType, so both report the same kind.
        /// </summary>
        public int OffsetStackingPreIconType
        {
            get { return Model.OffsetStackingPreIconType; }
        }

        public int OutputDeliveryPreIconType
        {
            get { return Model.OutputDeliveryPreIconType; }
        }

        public int OutputLocationPreIconType
        {
            get { return Model.OutputLocationPreIconType; }
        }

        /// <summary>
        /// Also the source of PresetFinishingPreIconType.
        /// </summary>
        public int StaplePreIconType
        {
            get { return Model.StaplePreIconType; }
        }

        public int PunchPreIconType
        {
            get { return Model.PunchPreIconType; }
        }

        public int FoldPreIconType
        {
            get { return Model.FoldPreIconType; }
        }

        public int TrimTrimSizePreIconType
        {
            get { return Model.TrimTrimSizePreIconType; }
        }

        public int SquareFoldStrengthPreIconType
        {
            get { return Model.SquareFoldStrengthPreIconType; }
        }

        /// <summary>
        /// Last icon kind; like the others, it is read-only.
        /// </summary>
        public int ImageShiftScalePreIconType
        {
            get { return Model.ImageShiftScalePreIconType; }
        }

        #endregion
        #region IsEnabled properties

        #region Preset UnitEnabled

        /// <summary>
        /// The copies group is editable only when both the copies and the collated units are. For
        /// example, copies enabled and collated disabled gives false. The attributes name the two
        /// properties this result is derived from.
        /// </summary>
        [DependentProperty("IsCopiesUnitEnabled")]
        [DependentProperty("IsCollatedUnitEnabled")]
        public bool IsPresetCopiesUnitEnabled
        {
            get { return IsCopiesUnitEnabled && IsCollatedUnitEnabled; }
        }

        /// <summary>
        /// The output group requires all three units: offset stacking, delivery and location. Any
        /// one of them disabled makes the whole group false, and &amp;&amp; stops at the first
        /// false.
        /// </summary>
        [DependentProperty("IsOffsetStackingUnitEnabled")]
        [DependentProperty("IsOutputDeliveryUnitEnabled")]
        [DependentProperty("IsOutputLocationUnitEnabled")]
        public bool IsPresetOutputUnitEnabled
        {
            get { return IsOffsetStackingUnitEnabled && IsOutputDeliveryUnitEnabled && IsOutputLocationUnitEnabled; }
        }

        /// <summary>
        /// The finishing group requires staple, punch and fold all enabled. For example, staple and
        /// punch true with fold false gives false.
        /// </summary>
        [DependentProperty("IsStapleUnitEnabled")]
        [DependentProperty("IsPunchUnitEnabled")]
        [DependentProperty("IsFoldUnitEnabled")]
        public bool IsPresetFinishingUnitEnabled
        {
            get { return IsStapleUnitEnabled && IsPunchUnitEnabled && IsFoldUnitEnabled; }
        }
        /// <summary>
        /// Unless a getter below says otherwise, each enable flag returns the model's flag of the
        /// same name unchanged.
        /// </summary>
        public bool IsRIPTypeUnitEnabled
        {
            get { return Model.IsRIPTypeUnitEnabled; }
        }

        public bool IsDestinationTypeUnitEnabled
        {
            get { return Model.IsDestinationTypeUnitEnabled; }
        }

        public bool IsRIPAfterReceivingUnitEnabled
        {
            get { return Model.IsRIPAfterReceivingUnitEnabled; }
        }

        public bool IsRasterTypeUnitEnabled
        {
            get { return Model.IsRasterTypeUnitEnabled; }
        }

        public bool IsPrintAfterRipUnitEnabled
        {
            get { return Model.IsPrintAfterRipUnitEnabled; }
        }

        public bool IsSaveRipDataUnitEnabled
        {
            get { return Model.IsSaveRipDataUnitEnabled; }
        }

        public bool IsAllowJobToBeDeletedUnitEnabled
        {
            get { return Model.IsAllowJobToBeDeletedUnitEnabled; }
        }

        public bool IsPrintEmailHeaderUnitEnabled
        {
            get { return Model.IsPrintEmailHeaderUnitEnabled; }
        }

        /// <summary>
        /// The use-file-property unit is available only when no imposition is chosen. The getter
        /// parses the model's ImpositionTypeUI text as an int. Any non-zero value forces false, and
        /// only zero defers to the model's own flag. This is the opposite test to the three layout
        /// units below, so for a given imposition value at most one of the two sides can pass its
        /// gate.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsUseFilePropertyUnitEnabled
        {
            get
            {
                // int.Parse throws FormatException on non-numeric text and ArgumentNullException
                // on null. The getter assumes ImpositionTypeUI always holds integer text. For
                // example, "0" returns the model flag, while "3" returns false.
                if (int.Parse( Model.ImpositionTypeUI) != 0)
                {
                    return false;
                }

                // Reached only when the imposition type is 0; the model can still disable the
                // unit.
                return Model.IsUseFilePropertyUnitEnabled;
            }
        }

        public bool IsAutoJobStartUnitEnabled
        {
            get { return Model.IsAutoJobStartUnitEnabled; }
        }

        public bool IsSecurePrintUnitEnabled
        {
            get { return Model.IsSecurePrintUnitEnabled; }
        }

        public bool IsResourcePasswordUnitEnabled
        {
            get { return Model.IsResourcePasswordUnitEnabled; }
        }

        public bool IsNotifyJobCompletionByEmailUnitEnabled
        {
            get { return Model.IsNotifyJobCompletionByEmailUnitEnabled; }
        }

        public bool IsRequireAuthenticationUnitEnabled
        {
            get { return Model.IsRequireAuthenticationUnitEnabled; }
        }

        public bool IsRGBWarningUnitEnabled
        {
            get { return Model.IsRGBWarningUnitEnabled; }
        }

        public bool IsSpotColorWarningUnitEnabled
        {
            get { return Model.IsSpotColorWarningUnitEnabled; }
        }

        public bool IsInkQuantityWarningUnitEnabled
        {
            get { return Model.IsInkQuantityWarningUnitEnabled; }
        }

        /// <summary>
        /// The hairline warning unit is switched off in one RIP mode. The getter parses RipMode:
        /// the value 1 forces false, and any other integer defers to the model flag. For example,
        /// "1" gives false, while "0" or "2" gives Model.IsHairlineWarningUnitEnabled. Non-integer
        /// text makes int.Parse throw.
        /// </summary>
        [DependentProperty("RipMode")]
        public bool IsHairlineWarningUnitEnabled
        {
            get
            {
                if (int.Parse( RipMode) == 1)
                {
                    return false;
                }

                return Model.IsHairlineWarningUnitEnabled;
            }
        }

        public bool IsOverprintWarningUnitEnabled
        {
            get { return Model.IsOverprintWarningUnitEnabled; }
        }

        public bool IsDetectQRCodeUnitEnabled
        {
            get { return Model.IsDetectQRCodeUnitEnabled; }
        }

        public bool IsTagsUnitEnabled
        {
            get { return Model.IsTagsUnitEnabled; }
        }

        public bool IsPrintCoverPageUnitEnabled
        {
            get { return Model.IsPrintCoverPageUnitEnabled; }
        }

        public bool IsJobCommentUnitEnabled
        {
            get { return Model.IsJobCommentUnitEnabled; }
        }

        /// <summary>
        /// Paper-tray and page-range units forward the model flags with no extra conditions.
        /// </summary>
        public bool IsPaperTrayUnitEnabled
        {
            get { return Model.IsPaperTrayUnitEnabled; }
        }
        public bool IsAutoSelectTrayUnitEnabled
        {
            get { return Model.IsAutoSelectTrayUnitEnabled; }
        }

        public bool IsBypassTrayUnitEnabled
        {
            get { return Model.IsBypassTrayUnitEnabled; }
        }

        public bool IsPageSizeControlUnitEnabled
        {
            get { return Model.IsPageSizeControlUnitEnabled; }
        }

        public bool IsLogicalPrintPageRangeUnitEnabled
        {
            get { return Model.IsLogicalPrintPageRangeUnitEnabled; }
        }

        public bool IsDivideByRecordsUnitEnabled
        {
            get { return Model.IsDivideByRecordsUnitEnabled; }
        }

        public bool IsChangePaperSizeUnitEnabled
        {
            get { return Model.IsChangePaperSizeUnitEnabled; }
        }

        public bool IsImageOrientationUnitEnabled
        {
            get { return Model.IsImageOrientationUnitEnabled; }
        }

        public bool IsSlipSheetInsertBeforeJobUnitEnabled
        {
            get { return Model.IsSlipSheetInsertBeforeJobUnitEnabled; }
        }

        public bool IsSlipSheetInsertAfterJobUnitEnabled
        {
            get { return Model.IsSlipSheetInsertAfterJobUnitEnabled; }
        }

        public bool IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled
        {
            get { return Model.IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled; }
        }

        public bool IsSpecialPagesViewUnitEnabled
        {
            get { return Model.IsSpecialPagesViewUnitEnabled; }
        }

        public bool IsResourceSetUnitEnabled
        {
            get { return Model.IsResourceSetUnitEnabled; }
        }

        /// <summary>
        /// The imposition settings file and auto-duplex units are not gated on ImpositionTypeUI
        /// here; only the layout units and the use-file-property unit are.
        /// </summary>
        public bool IsImpositionSettingsFileUnitEnabled
        {
            get { return Model.IsImpositionSettingsFileUnitEnabled; }
        }

        public bool IsImpositionAutoDuplexUnitEnabled
        {
            get { return Model.IsImpositionAutoDuplexUnitEnabled; }
        }

        public bool IsPhysicalPrintPageRangeUnitEnabled
        {
            get { return Model.IsPhysicalPrintPageRangeUnitEnabled; }
        }

        /// <summary>
        /// Layout form print is editable only when an imposition type is chosen. This getter parses
        /// the view model's ImpositionTypeUI, not Model.ImpositionTypeUI as the use-file-property
        /// getter does. A value of 0 forces false, and any non-zero value defers to the model flag.
        /// For example, "0" gives false, while "1" gives Model.IsLayoutFormPrintUnitEnabled.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsLayoutFormPrintUnitEnabled
        {
            get
            {
                if (int.Parse(ImpositionTypeUI) == 0)
                {
                    return false;
                }

                return Model.IsLayoutFormPrintUnitEnabled;
            }
        }

        /// <summary>
        /// Same gate as layout form print: an imposition type of 0 disables layout pagination, and
        /// any other value leaves the choice to the model.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsLayoutPaginationUnitEnabled
        {
            get
            {
                if (int.Parse(ImpositionTypeUI) == 0)
                {
                    return false;
                }

                return Model.IsLayoutPaginationUnitEnabled;
            }
        }

        /// <summary>
        /// Same gate for the layout watermark unit. All three layout units always switch off
        /// together when the imposition type parses to 0.
        /// </summary>
        [DependentProperty("ImpositionTypeUI")]
        public bool IsLayoutWartermarkUnitEnabled
        {
            get
            {
                if (int.Parse(ImpositionTypeUI) == 0)
                {
                    return false;
                }

                return Model.IsLayoutWartermarkUnitEnabled;
            }
        }

        public bool IsPaperTrayForCoversUnitEnabled
        {
            get { return Model.IsPaperTrayForCoversUnitEnabled; }
        }

        public bool IsMainPaperTrayUnitEnabled
        {
            get { return Model.IsMainPaperTrayUnitEnabled; }
        }

        /// <summary>
        /// The plain pagination and form print units have no imposition check, unlike their layout
        /// counterparts above.
        /// </summary>
        public bool IsPaginationUnitEnabled
        {
            get { return Model.IsPaginationUnitEnabled; }
        }

        public bool IsFormPrintUnitEnabled
        {
            get { return Model.IsFormPrintUnitEnabled; }
        }

        /// <summary>
        /// Form print position is editable only in variable-print mode. When VariablePrintMode is
        /// false the result is false whatever the model says. When it is true, the model flag
        /// decides.
        /// </summary>
        [DependentProperty("VariablePrintMode")]
        public bool IsFormPrintPositionUnitEnabled
        {
            get
            {
                if (!VariablePrintMode)
                {
                    return false;
                }

                return Model.IsFormPrintPositionUnitEnabled;
            }
        }

        /// <summary>
        /// Watermark, colour patch, memo, comment and job slug units forward the model flags as
        /// they are.
        /// </summary>
        public bool IsWatermarkUnitEnabled
        {
            get { return Model.IsWatermarkUnitEnabled; }
        }

        public bool IsColorPatchUnitEnabled
        {
            get { return Model.IsColorPatchUnitEnabled; }
        }

        public bool IsJobPropMemoUnitEnabled
        {
            get { return Model.IsJobPropMemoUnitEnabled; }
        }

        public bool IsCustomMemoUnitEnabled
        {
            get { return Model.IsCustomMemoUnitEnabled; }
        }

        public bool IsCommentUnitEnabled
        {
            get { return Model.IsCommentUnitEnabled; }
        }

        public bool IsJobSlugFontUnitEnabled
        {
            get { return Model.IsJobSlugFontUnitEnabled; }
        }

        public bool IsJobSlugPositionUnitEnabled
        {
            get { return Model.IsJobSlugPositionUnitEnabled; }
        }

        /// <summary>
        /// Front and back colour mode units are independent model flags. The combined selector
        /// below needs both.
        /// </summary>
        public bool IsColorModeUnitEnabled
        {
            get { return Model.IsColorModeUnitEnabled; }
        }

        public bool IsBackSideColorModeUnitEnabled
        {
            get { return Model.IsBackSideColorModeUnitEnabled; }
        }

        /// <summary>
        /// True only when both the front and the back colour mode units are enabled in the model.
        /// It reads the model flags directly rather than the wrappers above, which return the same
        /// values.
        /// </summary>
        public bool IsColorModeSelectWithBackSideUnitEnabled
        {
            get { return Model.IsColorModeUnitEnabled && Model.IsBackSideColorModeUnitEnabled; }
        }

        /// <summary>
        /// CMYK and RGB correction units forward the model. The photo enhancement unit below is the
        /// one that depends on the RGB correction choice.
        /// </summary>
        public bool IsCMYKColorCorrectionUnitEnabled
        {
            get { return Model.IsCMYKColorCorrectionUnitEnabled; }
        }

        public bool IsCmykMakeUpPriorityUnitEnabled
        {
            get { return Model.IsCmykMakeUpPriorityUnitEnabled; }
        }

        public bool IsRGBColorCorrectionsUnitEnabled
        {
            get { return Model.IsRGBColorCorrectionsUnitEnabled; }
        }

        public bool IsRgbMakeUpPriorityUnitEnabled
        {
            get { return Model.IsRgbMakeUpPriorityUnitEnabled; }
        }

        public bool IsRGBOutputIntentUnitEnabled
        {
            get { return Model.IsRGBOutputIntentUnitEnabled; }
        }

        /// <summary>
        /// Photo image enhancements need RGB colour correction switched on. With RgbColorCorrection
        /// false the result is false and, because of &amp;&amp;, the model flag is not read. With
        /// it true, the model flag decides.
        /// </summary>
        [DependentProperty("RgbColorCorrection")]
        public bool IsPhotoImageEnhancementsUnitEnabled
        {
            get
            {
                return RgbColorCorrection && Model.IsPhotoImageEnhancementsUnitEnabled;
            }
        }

        public bool IsColorProfileSettingUnitEnabled
        {
            get { return Model.IsColorProfileSettingUnitEnabled; }
        }

        public bool IsColorPhotoUnitEnabled
        {
            get { return Model.IsColorPhotoUnitEnabled; }
        }

        public bool IsColorTextUnitEnabled
        {
            get { return Model.IsColorTextUnitEnabled; }
        }

        public bool IsDensityTypeUnitEnabled
        {
            get { return Model.IsDensityTypeUnitEnabled; }
        }

        /// <summary>
        /// Colour replacement needs both sides in a non-zero colour mode. Model.ColorMode is parsed
        /// first. If it is 0, || returns false without parsing BackSideColorMode, so bad back-side
        /// text only throws when the front is non-zero. For example, front "1" and back "0" give
        /// false, while front "2" and back "1" give the model flag.
        /// </summary>
        [DependentProperty("ColorMode")]
        [DependentProperty("BackSideColorMode")]
        public bool IsColorReplacementUnitEnabled
        {
            get
            {
                if (int.Parse( Model.ColorMode) == 0 ||
                    int.Parse( Model.BackSideColorMode) == 0)
                {
                    return false;
                }

                // Reached only when both colour modes parsed to non-zero values; the model can
                // still disable the unit.
                return Model.IsColorReplacementUnitEnabled;
            }
        }

        /// <summary>
        /// Toner, spot colour, simulation, brightness and sharpness units forward the model flags
        /// with no view-side conditions.
        /// </summary>
        public bool IsTotalTonerUnitEnabled
        {
            get { return Model.IsTotalTonerUnitEnabled; }
        }

        public bool IsCompositeSpotColorCorrectionUnitEnabled
        {
            get { return Model.IsCompositeSpotColorCorrectionUnitEnabled; }
        }

        public bool IsApplyCMYKAdjustmenttoSpotColorsUnitEnabled
        {
            get { return Model.IsApplyCMYKAdjustmenttoSpotColorsUnitEnabled; }
        }

        public bool IsBothColorPrintSimulationsUnitEnabled
        {
            get { return Model.IsBothColorPrintSimulationsUnitEnabled; }
        }

        public bool IsBrightnessUnitEnabled
        {
            get { return Model.IsBrightnessUnitEnabled; }
        }

        public bool IsSharpnessUnitEnabled
        {
            get { return Model.IsSharpnessUnitEnabled; }
        }
        /// <summary>
        /// Last enable flag; like the plain ones above, it returns the model's value unchanged.
        /// </summary>
        public bool IsImagePhotoUnitEnabled
        {
            get { return Model.IsImagePhotoUnitEnabled; }
        }

        #endregion

        #endregion
    }
}
