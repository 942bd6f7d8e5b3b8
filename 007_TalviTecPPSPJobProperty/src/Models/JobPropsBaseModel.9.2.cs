using System;

using TalviTec.PPSP.Framework.Base;
using TalviTec.PPSP.Models;

namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// Expose common properties for Job Property
    /// </summary>
    public abstract partial class JobPropsBaseModel : JobPropsFoundationModel, ICustomStockModel
    {
        #region Pre Icon Type
        /// <summary>
        /// PreIconType Of PrintEmailHeader
        /// </summary>
        public int PrintEmailHeaderPreIconType { get { return this.PreIconTypeGet("PrintEmailHeaderPreIconType"); } }

        /// <summary>
        /// PreIconType Of UseFileProperty
        /// </summary>
        public int UseFilePropertyPreIconType { get { return this.PreIconTypeGet("UseFilePropertyPreIconType"); } }

        /// <summary>
        /// PreIconType Of AutoJobStart
        /// </summary>
        public int AutoJobStartPreIconType { get { return this.PreIconTypeGet("AutoJobStartPreIconType"); } }

        /// <summary>
        /// PreIconType Of SecurePrint
        /// </summary>
        public int SecurePrintPreIconType { get { return this.PreIconTypeGet("SecurePrintPreIconType"); } }

        /// <summary>
        /// PreIconType Of ResourcePassword
        /// </summary>
        public int ResourcePasswordPreIconType { get { return this.PreIconTypeGet("ResourcePasswordPreIconType"); } }

        /// <summary>
        /// PreIconType Of NotifyJobCompletionByEmail
        /// </summary>
        public int NotifyJobCompletionByEmailPreIconType { get { return this.PreIconTypeGet("NotifyJobCompletionByEmailPreIconType"); } }

        /// <summary>
        /// PreIconType Of RequireAuthentication
        /// </summary>
        public int RequireAuthenticationPreIconType { get { return this.PreIconTypeGet("RequireAuthenticationPreIconType"); } }

        /// <summary>
        /// PreIconType Of RGBWarning
        /// </summary>
        public int RGBWarningPreIconType { get { return this.PreIconTypeGet("RGBWarningPreIconType"); } }

        /// <summary>
        /// PreIconType Of SpotColorWarning
        /// </summary>
        public int SpotColorWarningPreIconType { get { return this.PreIconTypeGet("SpotColorWarningPreIconType"); } }

        /// <summary>
        /// PreIconType Of InkQuantityWarning
        /// </summary>
        public int InkQuantityWarningPreIconType { get { return this.PreIconTypeGet("InkQuantityWarningPreIconType"); } }

        /// <summary>
        /// PreIconType Of HairlineWarning
        /// </summary>
        public int HairlineWarningPreIconType { get { return this.PreIconTypeGet("HairlineWarningPreIconType"); } }

        /// <summary>
        /// PreIconType Of OverprintWarning
        /// </summary>
        public int OverprintWarningPreIconType { get { return this.PreIconTypeGet("OverprintWarningPreIconType"); } }

        /// <summary>
        /// PreIconType Of DetectQRCode
        /// </summary>
        public int DetectQRCodePreIconType { get { return this.PreIconTypeGet("DetectQRCodePreIconType"); } }

        /// <summary>
        /// PreIconType Of Tags
        /// </summary>
        public int TagsPreIconType { get { return this.PreIconTypeGet("TagsPreIconType"); } }

        /// <summary>
        /// PreIconType Of PrintCoverPage
        /// </summary>
        public int PrintCoverPagePreIconType { get { return this.PreIconTypeGet("PrintCoverPagePreIconType"); } }

        /// <summary>
        /// PreIconType Of JobComment
        /// </summary>
        public int JobCommentPreIconType { get { return this.PreIconTypeGet("JobCommentPreIconType"); } }

        /// <summary>
        /// PreIconType Of PaperTray
        /// </summary>
        public int PaperTrayPreIconType { get { return this.PreIconTypeGet("PaperTrayPreIconType"); } }

        /// <summary>
        /// PreIconType Of AutoSelectTray
        /// </summary>
        public int AutoSelectTrayPreIconType { get { return this.PreIconTypeGet("AutoSelectTrayPreIconType"); } }

        /// <summary>
        /// PreIconType Of PageSizeControl
        /// </summary>
        public int PageSizeControlPreIconType { get { return this.PreIconTypeGet("PageSizeControlPreIconType"); } }

        /// <summary>
        /// PreIconType Of PhysicalPrintPageRange
        /// </summary>
        public int PhysicalPrintPageRangePreIconType { get { return this.PreIconTypeGet("PhysicalPrintPageRangePreIconType"); } }

        /// <summary>
        /// PreIconType Of DivideByRecords
        /// </summary>
        public int DivideByRecordsPreIconType { get { return this.PreIconTypeGet("DivideByRecordsPreIconType"); } }

        /// <summary>
        /// PreIconType Of ChangePaperSize
        /// </summary>
        public int ChangePaperSizePreIconType { get { return this.PreIconTypeGet("ChangePaperSizePreIconType"); } }

        /// <summary>
        /// PreIconType Of FittenToPaper
        /// </summary>
        public int FittenToPaperPreIconType { get { return this.PreIconTypeGet("FittenToPaperPreIconType"); } }

        /// <summary>
        /// PreIconType Of PagePrintOnCenter
        /// </summary>
        public int PagePrintOnCenterPreIconType { get { return this.PreIconTypeGet("PagePrintOnCenterPreIconType"); } }

        /// <summary>
        /// PreIconType Of ImageOrientation
        /// </summary>
        public int ImageOrientationPreIconType { get { return this.PreIconTypeGet("ImageOrientationPreIconType"); } }

        /// <summary>
        /// PreIconType Of LogicalPrintPageRange
        /// </summary>
        public int LogicalPrintPageRangePreIconType { get { return this.PreIconTypeGet("LogicalPrintPageRangePreIconType"); } }

        /// <summary>
        /// PreIconType Of FinishBoxType
        /// </summary>
        public int FinishBoxTypePreIconType { get { return this.PreIconTypeGet("FinishBoxTypePreIconType"); } }

        /// <summary>
        /// PreIconType Of SlipSheetInsertBeforeJob
        /// </summary>
        public int SlipSheetInsertBeforeJobPreIconType { get { return this.PreIconTypeGet("SlipSheetInsertBeforeJobPreIconType"); } }

        /// <summary>
        /// PreIconType Of SlipSheetInsertAfterJob
        /// </summary>
        public int SlipSheetInsertAfterJobPreIconType { get { return this.PreIconTypeGet("SlipSheetInsertAfterJobPreIconType"); } }

        /// <summary>
        /// PreIconType Of SlipSheetInsertBetweenCopiesRecords
        /// </summary>
        public int SlipSheetInsertBetweenCopiesRecordsPreIconType { get { return this.PreIconTypeGet("SlipSheetInsertBetweenCopiesRecordsPreIconType"); } }

        /// <summary>
        /// PreIconType Of SpecialPagesView
        /// </summary>
        public int SpecialPagesViewPreIconType { get { return this.PreIconTypeGet("SpecialPagesViewPreIconType"); } }

        /// <summary>
        /// PreIconType Of ResourceSet
        /// </summary>
        public int ResourceSetPreIconType { get { return this.PreIconTypeGet("ResourceSetPreIconType"); } }

        /// <summary>
        /// PreIconType Of ImpositionSettingsFile
        /// </summary>
        public int ImpositionSettingsFilePreIconType { get { return this.PreIconTypeGet("ImpositionSettingsFilePreIconType"); } }

        /// <summary>
        /// PreIconType Of ImpositionAutoDuplex
        /// </summary>
        public int ImpositionAutoDuplexPreIconType { get { return this.PreIconTypeGet("ImpositionAutoDuplexPreIconType"); } }

        /// <summary>
        /// PreIconType Of LayoutFormPrint
        /// </summary>
        public int LayoutFormPrintPreIconType { get { return this.PreIconTypeGet("LayoutFormPrintPreIconType"); } }

        /// <summary>
        /// PreIconType Of LayoutPagination
        /// </summary>
        public int LayoutPaginationPreIconType { get { return this.PreIconTypeGet("LayoutPaginationPreIconType"); } }

        /// <summary>
        /// PreIconType Of LayoutWartermark
        /// </summary>
        public int LayoutWartermarkPreIconType { get { return this.PreIconTypeGet("LayoutWartermarkPreIconType"); } }

        /// <summary>
        /// PreIconType Of PaperTrayForCovers
        /// </summary>
        public int PaperTrayForCoversPreIconType { get { return this.PreIconTypeGet("PaperTrayForCoversPreIconType"); } }

        /// <summary>
        /// PreIconType Of Pagination
        /// </summary>
        public int PaginationPreIconType { get { return this.PreIconTypeGet("PaginationPreIconType"); } }

        /// <summary>
        /// PreIconType Of FormPrint
        /// </summary>
        public int FormPrintPreIconType { get { return this.PreIconTypeGet("FormPrintPreIconType"); } }

        /// <summary>
        /// PreIconType Of FormPrintPosition
        /// </summary>
        public int FormPrintPositionPreIconType { get { return this.PreIconTypeGet("FormPrintPositionPreIconType"); } }

        /// <summary>
        /// PreIconType Of Watermark
        /// </summary>
        public int WatermarkPreIconType { get { return this.PreIconTypeGet("WatermarkPreIconType"); } }

        /// <summary>
        /// PreIconType Of ColorPatch
        /// </summary>
        public int ColorPatchPreIconType { get { return this.PreIconTypeGet("ColorPatchPreIconType"); } }

        /// <summary>
        /// PreIconType Of JobPropMemo
        /// </summary>
        public int JobPropMemoPreIconType { get { return this.PreIconTypeGet("JobPropMemoPreIconType"); } }

        /// <summary>
        /// PreIconType Of CustomMemo
        /// </summary>
        public int CustomMemoPreIconType { get { return this.PreIconTypeGet("CustomMemoPreIconType"); } }

        /// <summary>
        /// PreIconType Of Comment
        /// </summary>
        public int CommentPreIconType { get { return this.PreIconTypeGet("CommentPreIconType"); } }

        /// <summary>
        /// PreIconType Of JobSlugFont
        /// </summary>
        public int JobSlugFontPreIconType { get { return this.PreIconTypeGet("JobSlugFontPreIconType"); } }

        /// <summary>
        /// PreIconType Of JobSlugPosition
        /// </summary>
        public int JobSlugPositionPreIconType { get { return this.PreIconTypeGet("JobSlugPositionPreIconType"); } }

        /// <summary>
        /// PreIconType Of ColorMode
        /// </summary>
        public int ColorModePreIconType { get { return this.PreIconTypeGet("ColorModePreIconType"); } }

        /// <summary>
        /// PreIconType Of BackSideColorMode
        /// </summary>
        public int BackSideColorModePreIconType { get { return this.PreIconTypeGet("BackSideColorModePreIconType"); } }

        /// <summary>
        /// PreIconType Of CMYKColorCorrection
        /// </summary>
        public int CMYKColorCorrectionPreIconType { get { return this.PreIconTypeGet("CMYKColorCorrectionPreIconType"); } }

        /// <summary>
        /// PreIconType Of CmykMakeUpPriority
        /// </summary>
        public int CmykMakeUpPriorityPreIconType { get { return this.PreIconTypeGet("CmykMakeUpPriorityPreIconType"); } }

        /// <summary>
        /// PreIconType Of UsePdlCmykRenderingIntent
        /// </summary>
        public int UsePdlCmykRenderingIntentPreIconType { get { return this.PreIconTypeGet("UsePdlCmykRenderingIntentPreIconType"); } }

        /// <summary>
        /// PreIconType Of CmykRenderingIntent
        /// </summary>
        public int CmykRenderingIntentPreIconType { get { return this.PreIconTypeGet("CmykRenderingIntentPreIconType"); } }

        /// <summary>
        /// PreIconType Of PdfXIntent
        /// </summary>
        public int PdfXIntentPreIconType { get { return this.PreIconTypeGet("PdfXIntentPreIconType"); } }

        /// <summary>
        /// PreIconType Of CmykBlackPointCompensation
        /// </summary>
        public int CmykBlackPointCompensationPreIconType { get { return this.PreIconTypeGet("CmykBlackPointCompensationPreIconType"); } }

        /// <summary>
        /// PreIconType Of RGBColorCorrections
        /// </summary>
        public int RGBColorCorrectionsPreIconType { get { return this.PreIconTypeGet("RGBColorCorrectionsPreIconType"); } }

        /// <summary>
        /// PreIconType Of RgbMakeUpPriority
        /// </summary>
        public int RgbMakeUpPriorityPreIconType { get { return this.PreIconTypeGet("RgbMakeUpPriorityPreIconType"); } }

        /// <summary>
        /// PreIconType Of UsePdlRgbRenderingIntent
        /// </summary>
        public int UsePdlRgbRenderingIntentPreIconType { get { return this.PreIconTypeGet("UsePdlRgbRenderingIntentPreIconType"); } }

        /// <summary>
        /// PreIconType Of RGBOutputIntent
        /// </summary>
        public int RGBOutputIntentPreIconType { get { return this.PreIconTypeGet("RGBOutputIntentPreIconType"); } }

        /// <summary>
        /// PreIconType Of RgbBlackPointCompensation
        /// </summary>
        public int RgbBlackPointCompensationPreIconType { get { return this.PreIconTypeGet("RgbBlackPointCompensationPreIconType"); } }

        /// <summary>
        /// PreIconType Of PreserveYellowPrimary
        /// </summary>
        public int PreserveYellowPrimaryPreIconType { get { return this.PreIconTypeGet("PreserveYellowPrimaryPreIconType"); } }

        /// <summary>
        /// PreIconType Of ConvertCmyk
        /// </summary>
        public int ConvertCmykPreIconType { get { return this.PreIconTypeGet("ConvertCmykPreIconType"); } }

        /// <summary>
        /// PreIconType Of PhotoImageEnhancements
        /// </summary>
        public int PhotoImageEnhancementsPreIconType { get { return this.PreIconTypeGet("PhotoImageEnhancementsPreIconType"); } }

        /// <summary>
        /// PreIconType Of ColorProfileSetting
        /// </summary>
        public int ColorProfileSettingPreIconType { get { return this.PreIconTypeGet("ColorProfileSettingPreIconType"); } }

        /// <summary>
        /// PreIconType Of ColorPhoto
        /// </summary>
        public int ColorPhotoPreIconType { get { return this.PreIconTypeGet("ColorPhotoPreIconType"); } }

        /// <summary>
        /// PreIconType Of ColorText
        /// </summary>
        public int ColorTextPreIconType { get { return this.PreIconTypeGet("ColorTextPreIconType"); } }

        /// <summary>
        /// PreIconType Of DensityType
        /// </summary>
        public int DensityTypePreIconType { get { return this.PreIconTypeGet("DensityTypePreIconType"); } }

        /// <summary>
        /// PreIconType Of ColorReplacement
        /// </summary>
        public int ColorReplacementPreIconType { get { return this.PreIconTypeGet("ColorReplacementPreIconType"); } }

        /// <summary>
        /// PreIconType Of TotalToner
        /// </summary>
        public int TotalTonerPreIconType { get { return this.PreIconTypeGet("TotalTonerPreIconType"); } }

        /// <summary>
        /// PreIconType Of CompositeSpotColorCorrection
        /// </summary>
        public int CompositeSpotColorCorrectionPreIconType { get { return this.PreIconTypeGet("CompositeSpotColorCorrectionPreIconType"); } }

        /// <summary>
        /// PreIconType Of ApplyCMYKAdjustmenttoSpotColors
        /// </summary>
        public int ApplyCMYKAdjustmenttoSpotColorsPreIconType { get { return this.PreIconTypeGet("ApplyCMYKAdjustmenttoSpotColorsPreIconType"); } }

        /// <summary>
        /// PreIconType Of BothColorPrintSimulations
        /// </summary>
        public int BothColorPrintSimulationsPreIconType { get { return this.PreIconTypeGet("BothColorPrintSimulationsPreIconType"); } }

        /// <summary>
        /// PreIconType Of Brightness
        /// </summary>
        public int BrightnessPreIconType { get { return this.PreIconTypeGet("BrightnessPreIconType"); } }

        /// <summary>
        /// PreIconType Of Sharpness
        /// </summary>
        public int SharpnessPreIconType { get { return this.PreIconTypeGet("SharpnessPreIconType"); } }

        /// <summary>
        /// PreIconType Of ImagePhoto
        /// </summary>
        public int ImagePhotoPreIconType { get { return this.PreIconTypeGet("ImagePhotoPreIconType"); } }

        /// <summary>
        /// PreIconType Of ImageText
        /// </summary>
        public int ImageTextPreIconType { get { return this.PreIconTypeGet("ImageTextPreIconType"); } }

        /// <summary>
        /// PreIconType Of GraphicsTreatment
        /// </summary>
        public int GraphicsTreatmentPreIconType { get { return this.PreIconTypeGet("GraphicsTreatmentPreIconType"); } }

        /// <summary>
        /// PreIconType Of PrinterMode
        /// </summary>
        public int PrinterModePreIconType { get { return this.PreIconTypeGet("PrinterModePreIconType"); } }

        /// <summary>
        /// PreIconType Of CompositeOverprint
        /// </summary>
        public int CompositeOverprintPreIconType { get { return this.PreIconTypeGet("CompositeOverprintPreIconType"); } }

        /// <summary>
        /// PreIconType Of KOverprint
        /// </summary>
        public int KOverprintPreIconType { get { return this.PreIconTypeGet("KOverprintPreIconType"); } }

        /// <summary>
        /// PreIconType Of ImageQuality
        /// </summary>
        public int ImageQualityPreIconType { get { return this.PreIconTypeGet("ImageQualityPreIconType"); } }

        /// <summary>
        /// PreIconType Of OutlineEmphasis
        /// </summary>
        public int OutlineEmphasisPreIconType { get { return this.PreIconTypeGet("OutlineEmphasisPreIconType"); } }

        /// <summary>
        /// PreIconType Of ImageEnhancementHighlightOutline
        /// </summary>
        public int ImageEnhancementHighlightOutlinePreIconType { get { return this.PreIconTypeGet("ImageEnhancementHighlightOutlinePreIconType"); } }

        /// <summary>
        /// PreIconType Of EdgeEnhancement
        /// </summary>
        public int EdgeEnhancementPreIconType { get { return this.PreIconTypeGet("EdgeEnhancementPreIconType"); } }

        /// <summary>
        /// PreIconType Of ReplaceRGBBlackWithK
        /// </summary>
        public int ReplaceRGBBlackWithKPreIconType { get { return this.PreIconTypeGet("ReplaceRGBBlackWithKPreIconType"); } }

        /// <summary>
        /// PreIconType Of ReplaceRGBGrayWithK
        /// </summary>
        public int ReplaceRGBGrayWithKPreIconType { get { return this.PreIconTypeGet("ReplaceRGBGrayWithKPreIconType"); } }

        /// <summary>
        /// PreIconType Of CombineColorSeparations
        /// </summary>
        public int CombineColorSeparationsPreIconType { get { return this.PreIconTypeGet("CombineColorSeparationsPreIconType"); } }

        /// <summary>
        /// PreIconType Of SpotColorTransparency
        /// </summary>
        public int SpotColorTransparencyPreIconType { get { return this.PreIconTypeGet("SpotColorTransparencyPreIconType"); } }

        /// <summary>
        /// PreIconType Of Trapping
        /// </summary>
        public int TrappingPreIconType { get { return this.PreIconTypeGet("TrappingPreIconType"); } }

        /// <summary>
        /// PreIconType Of AdjustStroke
        /// </summary>
        public int AdjustStrokePreIconType { get { return this.PreIconTypeGet("AdjustStrokePreIconType"); } }

        /// <summary>
        /// PreIconType Of HighSpeedEps
        /// </summary>
        public int HighSpeedEpsPreIconType { get { return this.PreIconTypeGet("HighSpeedEpsPreIconType"); } }

        /// <summary>
        /// PreIconType Of EdgeDensity
        /// </summary>
        public int EdgeDensityPreIconType { get { return this.PreIconTypeGet("EdgeDensityPreIconType"); } }

        /// <summary>
        /// PreIconType Of GradationCorrection
        /// </summary>
        public int GradationCorrectionPreIconType { get { return this.PreIconTypeGet("GradationCorrectionPreIconType"); } }

        /// <summary>
        /// PreIconType Of BarCodeCorrection
        /// </summary>
        public int BarCodeCorrectionPreIconType { get { return this.PreIconTypeGet("BarCodeCorrectionPreIconType"); } }

        /// <summary>
        /// PreIconType Of MinimumLineWidth
        /// </summary>
        public int MinimumLineWidthPreIconType { get { return this.PreIconTypeGet("MinimumLineWidthPreIconType"); } }

        /// <summary>
        /// PreIconType Of Copies
        /// </summary>
        public int CopiesPreIconType { get { return this.PreIconTypeGet("CopiesPreIconType"); } }

        /// <summary>
        /// PreIconType Of BothSidedPrint
        /// </summary>
        public int BothSidedPrintPreIconType { get { return this.PreIconTypeGet("BothSidedPrintPreIconType"); } }

        /// <summary>
        /// PreIconType Of ReverseOrderFinishing
        /// </summary>
        public int ReverseOrderFinishingPreIconType { get { return this.PreIconTypeGet("ReverseOrderFinishingPreIconType"); } }

        /// <summary>
        /// PreIconType Of RotateDegrees
        /// </summary>
        public int RotateDegreesPreIconType { get { return this.PreIconTypeGet("RotateDegreesPreIconType"); } }

        /// <summary>
        /// PreIconType Of MirrorImage
        /// </summary>
        public int MirrorImagePreIconType { get { return this.PreIconTypeGet("MirrorImagePreIconType"); } }

        /// <summary>
        /// PreIconType Of Collated
        /// </summary>
        public int CollatedPreIconType { get { return this.PreIconTypeGet("CollatedPreIconType"); } }

        /// <summary>
        /// PreIconType Of OffsetStacking
        /// </summary>
        public int OffsetStackingPreIconType { get { return this.PreIconTypeGet("OffsetStackingPreIconType"); } }

        /// <summary>
        /// PreIconType Of OutputDelivery
        /// </summary>
        public int OutputDeliveryPreIconType { get { return this.PreIconTypeGet("OutputDeliveryPreIconType"); } }

        /// <summary>
        /// PreIconType Of OutputLocation
        /// </summary>
        public int OutputLocationPreIconType { get { return this.PreIconTypeGet("OutputLocationPreIconType"); } }

        /// <summary>
        /// PreIconType Of MixSizePrint
        /// </summary>
        public int MixSizePrintPreIconType { get { return this.PreIconTypeGet("MixSizePrintPreIconType"); } }

        /// <summary>
        /// PreIconType Of RecoverySeparator
        /// </summary>
        public int RecoverySeparatorPreIconType { get { return this.PreIconTypeGet("RecoverySeparatorPreIconType"); } }

        /// <summary>
        /// PreIconType Of JobMark
        /// </summary>
        public int JobMarkPreIconType { get { return this.PreIconTypeGet("JobMarkPreIconType"); } }

        /// <summary>
        /// PreIconType Of CopyMark
        /// </summary>
        public int CopyMarkPreIconType { get { return this.PreIconTypeGet("CopyMarkPreIconType"); } }

        /// <summary>
        /// PreIconType  Of OffsetMark
        /// </summary>
        public int OffsetMarkPreIconType { get { return this.PreIconTypeGet("OffsetMarkPreIconType"); } }

        /// <summary>
        /// PreIconType Of Staple
        /// </summary>
        public int StaplePreIconType { get { return this.PreIconTypeGet("StaplePreIconType"); } }

        /// <summary>
        /// PreIconType Of Punch
        /// </summary>
        public int PunchPreIconType { get { return this.PreIconTypeGet("PunchPreIconType"); } }

        /// <summary>
        /// PreIconType Of Fold
        /// </summary>
        public int FoldPreIconType { get { return this.PreIconTypeGet("FoldPreIconType"); } }

        /// <summary>
        /// PreIconType Of TrimTrimSize
        /// </summary>
        public int TrimTrimSizePreIconType { get { return this.PreIconTypeGet("TrimTrimSizePreIconType"); } }

        /// <summary>
        /// PreIconType Of SquareFoldStrength
        /// </summary>
        public int SquareFoldStrengthPreIconType { get { return this.PreIconTypeGet("SquareFoldStrengthPreIconType"); } }

        /// <summary>
        /// PreIconType Of CreaseTopTailTrim
        /// </summary>
        public int CreaseTopTailTrimPreIconType { get { return this.PreIconTypeGet("CreaseTopTailTrimPreIconType"); } }

        /// <summary>
        /// PreIconType Of ImageShiftScale
        /// </summary>
        public int ImageShiftScalePreIconType { get { return this.PreIconTypeGet("ImageShiftScalePreIconType"); } }

        #endregion Pre Icon Type

        #region Enable Unit

        /// <summary>
        /// Is Enable Unit Of RIPType.
        /// </summary>
        public bool IsRIPTypeUnitEnabled { get { return this.UnitEnabledGet("RIPType"); } }

        /// <summary>
        /// Is Enable Unit Of DestinationType.
        /// </summary>
        public bool IsDestinationTypeUnitEnabled { get { return this.UnitEnabledGet("DestinationType"); } }

        /// <summary>
        /// Is Enable Unit Of RIPAfterReceiving.
        /// </summary>
        public bool IsRIPAfterReceivingUnitEnabled { get { return this.UnitEnabledGet("RIPAfterReceiving"); } }

        /// <summary>
        /// Is Enable Unit Of RasterType.
        /// </summary>
        public bool IsRasterTypeUnitEnabled { get { return this.UnitEnabledGet("RasterType"); } }

        /// <summary>
        /// Is Enable Unit Of PrintAfterRip.
        /// </summary>
        public bool IsPrintAfterRipUnitEnabled { get { return this.UnitEnabledGet("PrintAfterRip"); } }

        /// <summary>
        /// Is Enable Unit Of SaveRipData.
        /// </summary>
        public bool IsSaveRipDataUnitEnabled { get { return this.UnitEnabledGet("SaveRipData"); } }

        /// <summary>
        /// Is Enable Unit Of AllowJobToBeDeleted.
        /// </summary>
        public bool IsAllowJobToBeDeletedUnitEnabled { get { return this.UnitEnabledGet("AllowJobToBeDeleted"); } }

        /// <summary>
        /// Is Enable Unit Of PrintEmailHeader.
        /// </summary>
        public bool IsPrintEmailHeaderUnitEnabled { get { return this.UnitEnabledGet("PrintEmailHeader"); } }

        /// <summary>
        /// Is Enable Unit Of UseFileProperty.
        /// </summary>
        public bool IsUseFilePropertyUnitEnabled { get { return this.UnitEnabledGet("UseFileProperty"); } }

        /// <summary>
        /// Is Enable Unit Of AutoJobStart.
        /// </summary>
        public bool IsAutoJobStartUnitEnabled { get { return this.UnitEnabledGet("AutoJobStart"); } }

        /// <summary>
        /// Is Enable Unit Of SecurePrint.
        /// </summary>
        public bool IsSecurePrintUnitEnabled { get { return this.UnitEnabledGet("SecurePrint"); } }

        /// <summary>
        /// Is Enable Unit Of ResourcePassword.
        /// </summary>
        public bool IsResourcePasswordUnitEnabled { get { return this.UnitEnabledGet("ResourcePassword"); } }

        /// <summary>
        /// Is Enable Unit Of NotifyJobCompletionByEmail.
        /// </summary>
        public bool IsNotifyJobCompletionByEmailUnitEnabled { get { return this.UnitEnabledGet("NotifyJobCompletionByEmail"); } }

        /// <summary>
        /// Is Enable Unit Of RequireAuthentication.
        /// </summary>
        public bool IsRequireAuthenticationUnitEnabled { get { return this.UnitEnabledGet("RequireAuthentication"); } }

        /// <summary>
        /// Is Enable Unit Of RGBWarning.
        /// </summary>
        public bool IsRGBWarningUnitEnabled { get { return this.UnitEnabledGet("RGBWarning"); } }

        /// <summary>
        /// Is Enable Unit Of SpotColorWarning.
        /// </summary>
        public bool IsSpotColorWarningUnitEnabled { get { return this.UnitEnabledGet("SpotColorWarning"); } }

        /// <summary>
        /// Is Enable Unit Of InkQuantityWarning.
        /// </summary>
        public bool IsInkQuantityWarningUnitEnabled { get { return this.UnitEnabledGet("InkQuantityWarning"); } }

        /// <summary>
        /// Is Enable Unit Of HairlineWarning.
        /// </summary>
        public bool IsHairlineWarningUnitEnabled { get { return this.UnitEnabledGet("HairlineWarning"); } }

        /// <summary>
        /// Is Enable Unit Of OverprintWarning.
        /// </summary>
        public bool IsOverprintWarningUnitEnabled { get { return this.UnitEnabledGet("OverprintWarning"); } }

        /// <summary>
        /// Is Enable Unit Of DetectQRCode.
        /// </summary>
        public bool IsDetectQRCodeUnitEnabled { get { return this.UnitEnabledGet("DetectQRCode"); } }

        /// <summary>
        /// Is Enable Unit Of Tags.
        /// </summary>
        public bool IsTagsUnitEnabled { get { return this.UnitEnabledGet("Tags"); } }

        /// <summary>
        /// Is Enable Unit Of PrintCoverPage.
        /// </summary>
        public bool IsPrintCoverPageUnitEnabled { get { return this.UnitEnabledGet("PrintCoverPage"); } }

        /// <summary>
        /// Is Enable Unit Of JobComment.
        /// </summary>
        public bool IsJobCommentUnitEnabled { get { return this.UnitEnabledGet("JobComment"); } }

        /// <summary>
        /// Is Enable Unit Of PaperTray.
        /// </summary>
        public bool IsPaperTrayUnitEnabled { get { return this.UnitEnabledGet("PaperTray"); } }

        /// <summary>
        /// Is Enable Unit Of AutoSelectTray.
        /// </summary>
        public bool IsAutoSelectTrayUnitEnabled { get { return this.UnitEnabledGet("AutoSelectTray"); } }

        /// <summary>
        /// Is Enable Unit Of PageSizeControl.
        /// </summary>
        public bool IsPageSizeControlUnitEnabled { get { return this.UnitEnabledGet("PageSizeControl"); } }

        /// <summary>
        /// Is Enable Unit Of PhysicalPrintPageRange.
        /// </summary>
        public bool IsPhysicalPrintPageRangeUnitEnabled { get { return this.UnitEnabledGet("PhysicalPrintPageRange"); } }

        /// <summary>
        /// Is Enable Unit Of DivideByRecords.
        /// </summary>
        public bool IsDivideByRecordsUnitEnabled { get { return this.UnitEnabledGet("DivideByRecords"); } }

        /// <summary>
        /// Is Enable Unit Of ChangePaperSize.
        /// </summary>
        public bool IsChangePaperSizeUnitEnabled { get { return this.UnitEnabledGet("ChangePaperSize"); } }

        /// <summary>
        /// Is Enable Unit Of FittenToPaper.
        /// </summary>
        public bool IsFittenToPaperUnitEnabled { get { return this.UnitEnabledGet("FittenToPaper"); } }

        /// <summary>
        /// Is Enable Unit Of PagePrintOnCenter.
        /// </summary>
        public bool IsPagePrintOnCenterUnitEnabled { get { return this.UnitEnabledGet("PagePrintOnCenter"); } }

        /// <summary>
        /// Is Enable Unit Of ImageOrientation.
        /// </summary>
        public bool IsImageOrientationUnitEnabled { get { return this.UnitEnabledGet("ImageOrientation"); } }

        /// <summary>
        /// Is Enable Unit Of LogicalPrintPageRange.
        /// </summary>
        public bool IsLogicalPrintPageRangeUnitEnabled { get { return this.UnitEnabledGet("LogicalPrintPageRange"); } }

        /// <summary>
        /// Is Enable Unit Of FinishBoxType.
        /// </summary>
        public bool IsFinishBoxTypeUnitEnabled { get { return this.UnitEnabledGet("FinishBoxType"); } }

        /// <summary>
        /// Is Enable Unit Of SlipSheetInsertBeforeJob.
        /// </summary>
        public bool IsSlipSheetInsertBeforeJobUnitEnabled { get { return this.UnitEnabledGet("SlipSheetInsertBeforeJob"); } }

        /// <summary>
        /// Is Enable Unit Of SlipSheetInsertAfterJob.
        /// </summary>
        public bool IsSlipSheetInsertAfterJobUnitEnabled { get { return this.UnitEnabledGet("SlipSheetInsertAfterJob"); } }

        /// <summary>
        /// Is Enable Unit Of SlipSheetInsertBetweenCopiesRecords.
        /// </summary>
        public bool IsSlipSheetInsertBetweenCopiesRecordsUnitEnabled { get { return this.UnitEnabledGet("SlipSheetInsertBetweenCopiesRecords"); } }

        /// <summary>
        /// Is Enable Unit Of SpecialPagesView.
        /// </summary>
        public bool IsSpecialPagesViewUnitEnabled { get { return this.UnitEnabledGet("SpecialPagesView"); } }

        /// <summary>
        /// Is Enable Unit Of ResourceSet.
        /// </summary>
        public bool IsResourceSetUnitEnabled { get { return this.UnitEnabledGet("ResourceSet"); } }

        /// <summary>
        /// Is Enable Unit Of ImpositionSettingsFile.
        /// </summary>
        public bool IsImpositionSettingsFileUnitEnabled { get { return this.UnitEnabledGet("ImpositionSettingsFile"); } }

        /// <summary>
        /// Is Enable Unit Of ImpositionAutoDuplex.
        /// </summary>
        public bool IsImpositionAutoDuplexUnitEnabled { get { return this.UnitEnabledGet("ImpositionAutoDuplex"); } }

        /// <summary>
        /// Is Enable Unit Of NupNum.
        /// </summary>
        public bool IsNupNumUnitEnabled { get { return this.UnitEnabledGet("NupNum"); } }

        /// <summary>
        /// Is Enable Unit Of NupLayout.
        /// </summary>
        public bool IsNupLayoutUnitEnabled { get { return this.UnitEnabledGet("NupLayout"); } }

        /// <summary>
        /// Is Enable Unit Of Fitting.
        /// </summary>
        public bool IsFittingUnitEnabled { get { return this.UnitEnabledGet("Fitting"); } }

        /// <summary>
        /// Is Enable Unit Of Binding.
        /// </summary>
        public bool IsBindingUnitEnabled { get { return this.UnitEnabledGet("Binding"); } }

        /// <summary>
        /// Is Enable Unit Of BookletSubset.
        /// </summary>
        public bool IsBookletSubsetUnitEnabled { get { return this.UnitEnabledGet("BookletSubset"); } }

        /// <summary>
        /// Is Enable Unit Of BindingMargin.
        /// </summary>
        public bool IsBindingMarginUnitEnabled { get { return this.UnitEnabledGet("BindingMargin"); } }

        /// <summary>
        /// Is Enable Unit Of LayoutFormPrint.
        /// </summary>
        public bool IsLayoutFormPrintUnitEnabled { get { return this.UnitEnabledGet("LayoutFormPrint"); } }

        /// <summary>
        /// Is Enable Unit Of LayoutPagination.
        /// </summary>
        public bool IsLayoutPaginationUnitEnabled { get { return this.UnitEnabledGet("LayoutPagination"); } }

        /// <summary>
        /// Is Enable Unit Of LayoutWartermark.
        /// </summary>
        public bool IsLayoutWartermarkUnitEnabled { get { return this.UnitEnabledGet("LayoutWartermark"); } }

        /// <summary>
        /// Is Enable Unit Of PaperTrayForCovers.
        /// </summary>
        public bool IsPaperTrayForCoversUnitEnabled { get { return this.UnitEnabledGet("PaperTrayForCovers"); } }

        /// <summary>
        /// Is Enable Unit Of Pagination.
        /// </summary>
        public bool IsPaginationUnitEnabled { get { return this.UnitEnabledGet("Pagination"); } }

        /// <summary>
        /// Is Enable Unit Of FormPrint.
        /// </summary>
        public bool IsFormPrintUnitEnabled { get { return this.UnitEnabledGet("FormPrint"); } }

        /// <summary>
        /// Is Enable Unit Of FormPrintPosition.
        /// </summary>
        public bool IsFormPrintPositionUnitEnabled { get { return this.UnitEnabledGet("FormPrintPosition"); } }

        /// <summary>
        /// Is Enable Unit Of Watermark.
        /// </summary>
        public bool IsWatermarkUnitEnabled { get { return this.UnitEnabledGet("Watermark"); } }

        /// <summary>
        /// Is Enable Unit Of ColorPatch.
        /// </summary>
        public bool IsColorPatchUnitEnabled { get { return this.UnitEnabledGet("ColorPatch"); } }

        /// <summary>
        /// Is Enable Unit Of JobPropMemo.
        /// </summary>
        public bool IsJobPropMemoUnitEnabled { get { return this.UnitEnabledGet("JobPropMemo"); } }

        /// <summary>
        /// Is Enable Unit Of CustomMemo.
        /// </summary>
        public bool IsCustomMemoUnitEnabled { get { return this.UnitEnabledGet("CustomMemo"); } }

        /// <summary>
        /// Is Enable Unit Of Comment.
        /// </summary>
        public bool IsCommentUnitEnabled { get { return this.UnitEnabledGet("Comment"); } }

        /// <summary>
        /// Is Enable Unit Of JobSlugFont.
        /// </summary>
        public bool IsJobSlugFontUnitEnabled { get { return this.UnitEnabledGet("JobSlugFont"); } }

        /// <summary>
        /// Is Enable Unit Of JobSlugPosition.
        /// </summary>
        public bool IsJobSlugPositionUnitEnabled { get { return this.UnitEnabledGet("JobSlugPosition"); } }

        /// <summary>
        /// Is Enable Unit Of ColorMode.
        /// </summary>
        public bool IsColorModeUnitEnabled { get { return this.UnitEnabledGet("ColorMode"); } }

        /// <summary>
        /// Is Enable Unit Of BackSideColorMode.
        /// </summary>
        public bool IsBackSideColorModeUnitEnabled { get { return this.UnitEnabledGet("BackSideColorMode"); } }

        /// <summary>
        /// Is Enable Unit Of CMYKColorCorrection.
        /// </summary>
        public bool IsCMYKColorCorrectionUnitEnabled { get { return this.UnitEnabledGet("CMYKColorCorrection"); } }

        /// <summary>
        /// Is Enable Unit Of CmykMakeUpPriority.
        /// </summary>
        public bool IsCmykMakeUpPriorityUnitEnabled { get { return this.UnitEnabledGet("CmykMakeUpPriority"); } }

        /// <summary>
        /// Is Enable Unit Of UsePdlCmykRenderingIntent.
        /// </summary>
        public bool IsUsePdlCmykRenderingIntentUnitEnabled { get { return this.UnitEnabledGet("UsePdlCmykRenderingIntent"); } }

        /// <summary>
        /// Is Enable Unit Of CmykRenderingIntent.
        /// </summary>
        public bool IsCmykRenderingIntentUnitEnabled { get { return this.UnitEnabledGet("CmykRenderingIntent"); } }

        /// <summary>
        /// Is Enable Unit Of PdfXIntent.
        /// </summary>
        public bool IsPdfXIntentUnitEnabled { get { return this.UnitEnabledGet("PdfXIntent"); } }

        /// <summary>
        /// Is Enable Unit Of CmykBlackPointCompensation.
        /// </summary>
        public bool IsCmykBlackPointCompensationUnitEnabled { get { return this.UnitEnabledGet("CmykBlackPointCompensation"); } }

        /// <summary>
        /// Is Enable Unit Of RGBColorCorrections.
        /// </summary>
        public bool IsRGBColorCorrectionsUnitEnabled { get { return this.UnitEnabledGet("RGBColorCorrections"); } }

        /// <summary>
        /// Is Enable Unit Of RgbMakeUpPriority.
        /// </summary>
        public bool IsRgbMakeUpPriorityUnitEnabled { get { return this.UnitEnabledGet("RgbMakeUpPriority"); } }

        /// <summary>
        /// Is Enable Unit Of UsePdlRgbRenderingIntent.
        /// </summary>
        public bool IsUsePdlRgbRenderingIntentUnitEnabled { get { return this.UnitEnabledGet("UsePdlRgbRenderingIntent"); } }

        /// <summary>
        /// Is Enable Unit Of RGBOutputIntent.
        /// </summary>
        public bool IsRGBOutputIntentUnitEnabled { get { return this.UnitEnabledGet("RGBOutputIntent"); } }

        /// <summary>
        /// Is Enable Unit Of RgbBlackPointCompensation.
        /// </summary>
        public bool IsRgbBlackPointCompensationUnitEnabled { get { return this.UnitEnabledGet("RgbBlackPointCompensation"); } }

        /// <summary>
        /// Is Enable Unit Of PreserveYellowPrimary.
        /// </summary>
        public bool IsPreserveYellowPrimaryUnitEnabled { get { return this.UnitEnabledGet("PreserveYellowPrimary"); } }

        /// <summary>
        /// Is Enable Unit Of ConvertCmyk.
        /// </summary>
        public bool IsConvertCmykUnitEnabled { get { return this.UnitEnabledGet("ConvertCmyk"); } }

        /// <summary>
        /// Is Enable Unit Of PhotoImageEnhancements.
        /// </summary>
        public bool IsPhotoImageEnhancementsUnitEnabled { get { return this.UnitEnabledGet("PhotoImageEnhancements"); } }

        /// <summary>
        /// Is Enable Unit Of ColorProfileSetting.
        /// </summary>
        public bool IsColorProfileSettingUnitEnabled { get { return this.UnitEnabledGet("ColorProfileSetting"); } }

        /// <summary>
        /// Is Enable Unit Of ColorPhoto.
        /// </summary>
        public bool IsColorPhotoUnitEnabled { get { return this.UnitEnabledGet("ColorPhoto"); } }

        /// <summary>
        /// Is Enable Unit Of ColorText.
        /// </summary>
        public bool IsColorTextUnitEnabled { get { return this.UnitEnabledGet("ColorText"); } }

        /// <summary>
        /// Is Enable Unit Of DensityType.
        /// </summary>
        public bool IsDensityTypeUnitEnabled { get { return this.UnitEnabledGet("DensityType"); } }

        /// <summary>
        /// Is Enable Unit Of ColorReplacement.
        /// </summary>
        public bool IsColorReplacementUnitEnabled { get { return this.UnitEnabledGet("ColorReplacement"); } }

        /// <summary>
        /// Is Enable Unit Of TotalToner.
        /// </summary>
        public bool IsTotalTonerUnitEnabled { get { return this.UnitEnabledGet("TotalToner"); } }

        /// <summary>
        /// Is Enable Unit Of CompositeSpotColorCorrection.
        /// </summary>
        public bool IsCompositeSpotColorCorrectionUnitEnabled { get { return this.UnitEnabledGet("CompositeSpotColorCorrection"); } }

        /// <summary>
        /// Is Enable Unit Of ApplyCMYKAdjustmenttoSpotColors.
        /// </summary>
        public bool IsApplyCMYKAdjustmenttoSpotColorsUnitEnabled { get { return this.UnitEnabledGet("ApplyCMYKAdjustmenttoSpotColors"); } }

        /// <summary>
        /// Is Enable Unit Of BothColorPrintSimulations.
        /// </summary>
        public bool IsBothColorPrintSimulationsUnitEnabled { get { return this.UnitEnabledGet("BothColorPrintSimulations"); } }

        /// <summary>
        /// Is Enable Unit Of Brightness.
        /// </summary>
        public bool IsBrightnessUnitEnabled { get { return this.UnitEnabledGet("Brightness"); } }

        /// <summary>
        /// Is Enable Unit Of Sharpness.
        /// </summary>
        public bool IsSharpnessUnitEnabled { get { return this.UnitEnabledGet("Sharpness"); } }

        /// <summary>
        /// Is Enable Unit Of ImagePhoto.
        /// </summary>
        public bool IsImagePhotoUnitEnabled { get { return this.UnitEnabledGet("ImagePhoto"); } }

        /// <summary>
        /// Is Enable Unit Of ImageText.
        /// </summary>
        public bool IsImageTextUnitEnabled { get { return this.UnitEnabledGet("ImageText"); } }

        /// <summary>
        /// Is Enable Unit Of GraphicsTreatment.
        /// </summary>
        public bool IsGraphicsTreatmentUnitEnabled { get { return this.UnitEnabledGet("GraphicsTreatment"); } }

        /// <summary>
        /// Is Enable Unit Of PrinterMode.
        /// </summary>
        public bool IsPrinterModeUnitEnabled { get { return this.UnitEnabledGet("PrinterMode"); } }

        /// <summary>
        /// Is Enable Unit Of CompositeOverprint.
        /// </summary>
        public bool IsCompositeOverprintUnitEnabled { get { return this.UnitEnabledGet("CompositeOverprint"); } }

        /// <summary>
        /// Is Enable Unit Of KOverprint.
        /// </summary>
        public bool IsKOverprintUnitEnabled { get { return this.UnitEnabledGet("KOverprint"); } }

        /// <summary>
        /// Is Enable Unit Of ImageQuality.
        /// </summary>
        public bool IsImageQualityUnitEnabled { get { return this.UnitEnabledGet("ImageQuality"); } }

        /// <summary>
        /// Is Enable Unit Of OutlineEmphasis.
        /// </summary>
        public bool IsOutlineEmphasisUnitEnabled { get { return this.UnitEnabledGet("OutlineEmphasis"); } }

        /// <summary>
        /// Is Enable Unit Of ImageEnhancementHighlightOutline.
        /// </summary>
        public bool IsImageEnhancementHighlightOutlineUnitEnabled { get { return this.UnitEnabledGet("ImageEnhancementHighlightOutline"); } }

        /// <summary>
        /// Is Enable Unit Of EdgeEnhancement.
        /// </summary>
        public bool IsEdgeEnhancementUnitEnabled { get { return this.UnitEnabledGet("EdgeEnhancement"); } }

        /// <summary>
        /// Is Enable Unit Of ReplaceRGBBlackWithK.
        /// </summary>
        public bool IsReplaceRGBBlackWithKUnitEnabled { get { return this.UnitEnabledGet("ReplaceRGBBlackWithK"); } }

        /// <summary>
        /// Is Enable Unit Of ReplaceRGBGrayWithK.
        /// </summary>
        public bool IsReplaceRGBGrayWithKUnitEnabled { get { return this.UnitEnabledGet("ReplaceRGBGrayWithK"); } }

        /// <summary>
        /// Is Enable Unit Of CombineColorSeparations.
        /// </summary>
        public bool IsCombineColorSeparationsUnitEnabled { get { return this.UnitEnabledGet("CombineColorSeparations"); } }

        /// <summary>
        /// Is Enable Unit Of SpotColorTransparency.
        /// </summary>
        public bool IsSpotColorTransparencyUnitEnabled { get { return this.UnitEnabledGet("SpotColorTransparency"); } }

        /// <summary>
        /// Is Enable Unit Of Trapping.
        /// </summary>
        public bool IsTrappingUnitEnabled { get { return this.UnitEnabledGet("Trapping"); } }

        /// <summary>
        /// Is Enable Unit Of AdjustStroke.
        /// </summary>
        public bool IsAdjustStrokeUnitEnabled { get { return this.UnitEnabledGet("AdjustStroke"); } }

        /// <summary>
        /// Is Enable Unit Of HighSpeedEps.
        /// </summary>
        public bool IsHighSpeedEpsUnitEnabled { get { return this.UnitEnabledGet("HighSpeedEps"); } }

        /// <summary>
        /// Is Enable Unit Of EdgeDensity.
        /// </summary>
        public bool IsEdgeDensityUnitEnabled { get { return this.UnitEnabledGet("EdgeDensity"); } }

        /// <summary>
        /// Is Enable Unit Of GradationCorrection.
        /// </summary>
        public bool IsGradationCorrectionUnitEnabled { get { return this.UnitEnabledGet("GradationCorrection"); } }

        /// <summary>
        /// Is Enable Unit Of BarCodeCorrection.
        /// </summary>
        public bool IsBarCodeCorrectionUnitEnabled { get { return this.UnitEnabledGet("BarCodeCorrection"); } }

        /// <summary>
        /// Is Enable Unit Of MinimumLineWidth.
        /// </summary>
        public bool IsMinimumLineWidthUnitEnabled { get { return this.UnitEnabledGet("MinimumLineWidth"); } }

        /// <summary>
        /// Is Enable Unit Of Copies.
        /// </summary>
        public bool IsCopiesUnitEnabled { get { return this.UnitEnabledGet("Copies"); } }

        /// <summary>
        /// Is Enable Unit Of BothSidedPrint.
        /// </summary>
        public bool IsBothSidedPrintUnitEnabled { get { return this.UnitEnabledGet("BothSidedPrint"); } }

        /// <summary>
        /// Is Enable Unit Of ReverseOrderFinishing.
        /// </summary>
        public bool IsReverseOrderFinishingUnitEnabled { get { return this.UnitEnabledGet("ReverseOrderFinishing"); } }

        /// <summary>
        /// Is Enable Unit Of RotateDegrees.
        /// </summary>
        public bool IsRotateDegreesUnitEnabled { get { return this.UnitEnabledGet("RotateDegrees"); } }

        /// <summary>
        /// Is Enable Unit Of MirrorImage.
        /// </summary>
        public bool IsMirrorImageUnitEnabled { get { return this.UnitEnabledGet("MirrorImage"); } }

        /// <summary>
        /// Is Enable Unit Of Collated.
        /// </summary>
        public bool IsCollatedUnitEnabled { get { return this.UnitEnabledGet("Collated"); } }

        /// <summary>
        /// Is Enable Unit Of OffsetStacking.
        /// </summary>
        public bool IsOffsetStackingUnitEnabled { get { return this.UnitEnabledGet("OffsetStacking"); } }

        /// <summary>
        /// Is Enable Unit Of OutputDelivery.
        /// </summary>
        public bool IsOutputDeliveryUnitEnabled { get { return this.UnitEnabledGet("OutputDelivery"); } }

        /// <summary>
        /// Is Enable Unit Of OutputLocation.
        /// </summary>
        public bool IsOutputLocationUnitEnabled { get { return this.UnitEnabledGet("OutputLocation"); } }

        /// <summary>
        /// Is Enable Unit Of MixSizePrint.
        /// </summary>
        public bool IsMixSizePrintUnitEnabled { get { return this.UnitEnabledGet("MixSizePrint"); } }

        /// <summary>
        /// Is Enable Unit Of RecoverySeparator.
        /// </summary>
        public bool IsRecoverySeparatorUnitEnabled { get { return this.UnitEnabledGet("RecoverySeparator"); } }

        /// <summary>
        /// Is Enable Unit Of JobMark.
        /// </summary>
        public bool IsJobMarkUnitEnabled { get { return this.UnitEnabledGet("JobMark"); } }

        #endregion Enable Unit

    }
}
