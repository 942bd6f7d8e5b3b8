/*
 * The members of the job-properties model that the view model, the commands and the views read
 * and that the other parts of this class do not declare: whether each setting's unit is enabled,
 * the preset-icon kind of each setting, the mixed-size, crease and top-and-tail-trim switches,
 * the local-data mode, whether the job has special pages, and the selection of a paper size
 * chosen in a picker.
 */
using System.Linq;
using TalviTec.PPSP.Framework;
using TalviTec.PPSP.Framework.Printer.Models;

namespace TalviTec.PPSP.JobProperty.Models
{
    public abstract partial class JobPropsBaseModel
    {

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
        /// PreIconType Of ImageShiftScale
        /// </summary>
        public int ImageShiftScalePreIconType { get { return this.PreIconTypeGet("ImageShiftScalePreIconType"); } }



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
        /// Is Enable Unit Of ImageOrientation.
        /// </summary>
        public bool IsImageOrientationUnitEnabled { get { return this.UnitEnabledGet("ImageOrientation"); } }

        /// <summary>
        /// Is Enable Unit Of LogicalPrintPageRange.
        /// </summary>
        public bool IsLogicalPrintPageRangeUnitEnabled { get { return this.UnitEnabledGet("LogicalPrintPageRange"); } }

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
        /// Is Enable Unit Of RGBColorCorrections.
        /// </summary>
        public bool IsRGBColorCorrectionsUnitEnabled { get { return this.UnitEnabledGet("RGBColorCorrections"); } }

        /// <summary>
        /// Is Enable Unit Of RgbMakeUpPriority.
        /// </summary>
        public bool IsRgbMakeUpPriorityUnitEnabled { get { return this.UnitEnabledGet("RgbMakeUpPriority"); } }

        /// <summary>
        /// Is Enable Unit Of RGBOutputIntent.
        /// </summary>
        public bool IsRGBOutputIntentUnitEnabled { get { return this.UnitEnabledGet("RGBOutputIntent"); } }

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
        /// 用紙混合出力（部単位）
        /// </summary>
        public bool MixSizePrint
        {
            // Turning mixed-size output from off to on conflicts with existing special pages, so
            // that transition alone asks the user first; every other change, including turning it
            // off, is stored directly.
            get { return Get<bool>("MixSizePrint"); }
            set
            {
                var oldv = this.MixSizePrint;
                var newv = value;
                // The check reads the stored value before anything is set, so only a false to true
                // transition prompts.
                if (oldv == false && newv == true && this.SpecialPageItems != null && this.SpecialPageItems.Count != 0)
                {
                    var targetOptionInfos = string.Format("[{0}] : [{1}]\n", GetKeyString("MixSizePrint"), this.GetKeyValueString("MixSizePrint", newv));
                    TalviTec.PPSP.Framework.Views.AsyncMessageViewBase.NotifyEventHandler del = (sender2, e2) =>
                    {
                            if (e2.result == AsyncMessageResult.Yes)
                            {
                                // Stored only on Yes; special pages are cleared only if the value
                                // actually changed.
                                _set<bool>("MixSizePrint", value);
                                if (this.MixSizePrint)
                                {
                                    DeleteAllSpecialPagesList();
                                }
                            }
                            else if (e2.result == AsyncMessageResult.No)
                            {
                        //設定変更があったので画面に設定値をセットし直す。
                        OnPropertyChanged("MixSizePrint");
                    }
                };
                    // Unlike the staple, punch and fold setters, there is no completed callback
                    // here, so no PreIcon flag depends on this answer.
                    AsyncMessage.ShowMessageQuestion(del, "jobProps_conflict_change_specialpage2", targetOptionInfos);
            }
            else
            {
                // Also reached when the prompt branch was not taken, such as with no special pages
                // or when no off to on transition occurs.
                _set<bool>("MixSizePrint", value);
                }
            }
        }
        /// <summary>
        /// 罫線 - COMMON_METADATA_ENUM_OPEN_ON_OFF
        /// </summary>
        public bool Crease
        {
            get { return Get<bool>("Crease"); }
            set { _set<bool>("Crease", value); }
        }
        /// <summary>
        /// 表紙ブックレット - NMS_SHEET_TOP_TAIL_TRIM
        /// </summary>
        public bool TopAndTailTrim
        {
            get { return Get<bool>("TopAndTailTrim"); }
            set { _set<bool>("TopAndTailTrim", value); }
        }

        private bool _isLocalDataMode;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is local data mode.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is local data mode; otherwise, <c>false</c>.
        /// </value>
        public bool IsLocalDataMode
        {
            get { return this._isLocalDataMode; }
            set { this._isLocalDataMode = value; }
        }

        /// <summary>
        /// Judge whether SpecialPagesSettings exists
        /// </summary>        
        public bool IsSpecialPageSettings
        {
            get 
            {
                // Reading SpecialPageItems may start a service request when nothing is cached yet.
                // Right after that the count can be 0 even if pages exist.
                if (SpecialPageItems.Count() == 0)
                {
                    return false;
                }
             
                return true; 
            }
        }

        /// <summary>
        /// Gets or sets the CmykKPreservation.
        /// </summary>
        public bool CmykKPreservation
        {
            get
            {
                return this.Get<bool>("CmykKPreservation");
            }

            set
            {
                this._set("CmykKPreservation", value);
            }
        }

        /// <summary>
        /// Gets or sets the CmykKReset.
        /// </summary>
        public bool CmykKReset
        {
            get
            {
                return this.Get<bool>("CmykKReset");
            }

            set
            {
                this._set("CmykKReset", value);
            }
        }

        /// <summary>
        /// Gets or sets the CmykK100Reset.
        /// </summary>
        public uint CmykK100Reset
        {
            get
            {
                // Any uint is accepted and written without a range check.
                return this.Get<uint>("CmykK100Reset");
            }

            set
            {
                this._set("CmykK100Reset", value);
            }
        }

        /// <summary>
        /// Is CreaseTopTailTrim UnitEnabled
        /// </summary>
        public bool IsCreaseTopTailTrimUnitEnabled { get { return this.UnitEnabledGet("CreaseTopTailTrim"); } }

        /// <summary>
        /// ピッカーで選択された次元のサイズアイテムを変更
        /// </summary>
        /// <param name="sizeItem"></param>
        public void ChangeSelectedPaperSizeItem(PaperSizeItemModel sizeItem)
        {
            // An item matches only when both PaperSizeValue and PaperSizeName match. If nothing
            // matches, the current selection is left unchanged and no notice is raised.
            var obj = PaperSizeCollection.FirstOrDefault(item => (item.PaperSizeValue == sizeItem.PaperSizeValue && item.PaperSizeName == sizeItem.PaperSizeName));
            if (obj != null)
            {
                _selectedPaperSizeItem = obj;
                this.OnPropertyChanged("SelectedPaperSizeItem");
            }
        }
    }
}
