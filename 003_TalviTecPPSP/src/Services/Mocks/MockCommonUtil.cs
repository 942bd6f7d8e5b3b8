/*
 * Builds two fixed dictionaries of print-job settings, keyed by name, with no input and no shared
 * state. CommonGetPropsOverwrite maps each flag name, which is a setting name plus the suffix
 * "Overwrite", to a bool. CommonGetProps maps setting names to sample values whose types are int,
 * uint, string, bool, double or a CommonInfoEnum member. Each method creates a new PropDict on
 * every call and fills it with a straight run of Add calls, so the two can be called in any order
 * and any number of times. The two methods are linked only by matching key spelling, and some
 * names appear in one method but not the other.
 */
using TalviTec.PPSP.Foundation;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.Services.Mocks
{
    /// <summary>
    /// Has no fields and no constructor logic, so an instance carries nothing between calls. Both
    /// methods return freshly built objects, and creating one MockCommonUtil per test or sharing
    /// one gives the same results.
    /// </summary>
    public class MockCommonUtil
    {
        /// <summary>
        /// Returns one bool per overridable setting. The key is the setting's name from
        /// CommonGetProps with "Overwrite" appended, so "NumOfCopies" pairs with
        /// "NumOfCopiesOverwrite". The method makes 368 Add calls, and 23 of them pass true. The
        /// true group covers RipMode, the cover-page and user comments, Tray, the paper-type and
        /// bypass paper-type settings, MsiDuplexMode, JobRscSet, several imposition layout
        /// settings, VariablePrintMode, ColorMode, Brightness and NumOfCopies. Every other flag is
        /// false.
        /// </summary>
        public PropDict CommonGetPropsOverwrite()
        {
            // A new dictionary is made on each call, so a caller that changes the returned flags
            // does not change what the next call returns.
            PropDict prop = new PropDict();

            // RipModeOverwrite is one of the few true flags in the job-handling group. Its value
            // partner in CommonGetProps is the string "1", not a number.
            prop.Add<bool>("RipModeOverwrite", true);
            // From here through the warning and tag settings, every flag is false except
            // RipModeOverwrite. A test that needs one of these settings to be overridable must
            // change the bool passed here.
            prop.Add<bool>("DestinationTypeOverwrite", false);
            prop.Add<bool>("RscRegistTypeOverwrite", false);
            prop.Add<bool>("RscRegistNameOverwrite", false);
            prop.Add<bool>("ForceOverwriteRscOverwrite", false);
            prop.Add<bool>("SpoolOptionOverwrite", false);
            prop.Add<bool>("RasterTypeOverwrite", false);
            prop.Add<bool>("ReceiveConsciousOverwrite", false);
            prop.Add<bool>("PrintAfterRipOverwrite", false);
            prop.Add<bool>("SaveRipDataOverwrite", false);
            prop.Add<bool>("AllowDeleteJobOverwrite", false);
            prop.Add<bool>("PrintMailInfoOverwrite", false);
            prop.Add<bool>("UsePdlValueOverwrite", false);
            prop.Add<bool>("AutoJobStartOverwrite", false);
            // The hour and minute parts of the auto-start time have their own flags. They pair
            // with the separate int values 23 and 59 in CommonGetProps, so each part can be
            // overridden without the other.
            prop.Add<bool>("AutoJobStartSpecifiedHourOverwrite", false);
            prop.Add<bool>("AutoJobStartSpecifiedMinuteOverwrite", false);
            prop.Add<bool>("SecurityPrintOverwrite", false);
            prop.Add<bool>("SecurityPrintPasswordOverwrite", false);
            prop.Add<bool>("RscPasswordOverwrite", false);
            prop.Add<bool>("MailNotifyJobEndOverwrite", false);
            prop.Add<bool>("MailAddressOverwrite", false);
            prop.Add<bool>("AuthJobOverwrite", false);
            prop.Add<bool>("AuthJobUserIdOverwrite", false);
            prop.Add<bool>("AuthJobPasswordOverwrite", false);
            prop.Add<bool>("AuthJobAccountOverwrite", false);
            prop.Add<bool>("RgbImageWarningOverwrite", false);
            prop.Add<bool>("SpotColorWarningOverwrite", false);
            // InkWarningOverwrite has no companion flag for InkWarningAmount, even though
            // CommonGetProps supplies an int for that name. So InkWarningAmount has no "Overwrite"
            // key in this dictionary.
            prop.Add<bool>("InkWarningOverwrite", false);
            prop.Add<bool>("HairLineWarningOverwrite", false);
            // HairLineWarningPointOverwrite is separate from HairLineWarningOverwrite. The values
            // differ in type: the warning is the string "1" and the point is the int 500.
            prop.Add<bool>("HairLineWarningPointOverwrite", false);
            prop.Add<bool>("OverPrintWarningOverwrite", false);
            prop.Add<bool>("QrWarningOverwrite", false);
            prop.Add<bool>("QrThresholdOverwrite", false);
            // TagsOverwrite covers the whole comma-separated tag string as one setting, because
            // CommonGetProps stores all tags in a single string under "Tags".
            prop.Add<bool>("TagsOverwrite", false);
            // These four flags are all true: CoverPagePrint, CoverPageComment, UserComment and
            // Tray. The matching values are true, "test", an empty string and the int 1.
            prop.Add<bool>("CoverPagePrintOverwrite", true);
            prop.Add<bool>("CoverPageCommentOverwrite", true);
            prop.Add<bool>("UserCommentOverwrite", true);
            prop.Add<bool>("TrayOverwrite", true);
            prop.Add<bool>("StockTrayOverwrite", false);
            prop.Add<bool>("StockTypeOverwrite", false);
            prop.Add<bool>("StockNameOverwrite", false);
            prop.Add<bool>("StockPaperSizeTypeOverwrite", false);
            prop.Add<bool>("StockPaperSizeNameOverwrite", false);
            prop.Add<bool>("StockPaperSizeWidthOverwrite", false);
            prop.Add<bool>("StockPaperSizeLengthOverwrite", false);
            prop.Add<bool>("StockPaperColorOverwrite", false);
            prop.Add<bool>("StockCustomPaperColorOverwrite", false);
            prop.Add<bool>("StockPaperTypeOverwrite", false);
            prop.Add<bool>("StockCustomPaperNumberOverwrite", false);
            prop.Add<bool>("StockCustomPaperTypeOverwrite", false);
            prop.Add<bool>("StockWeightOverwrite", false);
            prop.Add<bool>("StockWeightValueOverwrite", false);
            prop.Add<bool>("StockPreprintedOverwrite", false);
            prop.Add<bool>("StockDrilledOverwrite", false);
            prop.Add<bool>("StockTabbedOverwrite", false);
            prop.Add<bool>("StockCoatingMaterialOverwrite", false);
            prop.Add<bool>("StockSequenceOverwrite", false);
            prop.Add<bool>("StockGlossFineOverwrite", false);
            // PaperTypeOverwrite and PaperTypeCustomNameOverwrite are true. CommonGetProps also
            // supplies PaperTypeCustomNumber (int 3), but it has no flag here, so only the type
            // and custom name are marked overridable.
            prop.Add<bool>("PaperTypeOverwrite", true);
            prop.Add<bool>("PaperTypeCustomNameOverwrite", true);
            prop.Add<bool>("MediaTypePreprintedOverwrite", false);
            prop.Add<bool>("MediaTypeDrilledOverwrite", false);
            prop.Add<bool>("MediaTypeTabbedOverwrite", false);
            prop.Add<bool>("MediaTypeGlossFineOverwrite", false);
            prop.Add<bool>("MediaTypeCoatingMaterialOverwrite", false);
            prop.Add<bool>("MediaTypeWeightOverwrite", false);
            prop.Add<bool>("MediaTypeWeightValueOverwrite", false);
            // PaperColorCustomNumberOverwrite has no value partner, because CommonGetProps adds
            // PaperColor and PaperColorCustomName but no PaperColorCustomNumber.
            prop.Add<bool>("PaperColorOverwrite", false);
            prop.Add<bool>("PaperColorCustomNameOverwrite", false);
            prop.Add<bool>("PaperColorCustomNumberOverwrite", false);
            // MediaTypeSequenceOverwrite ends the tray paper group. CommonGetProps also adds
            // MediaTypeGrain, which has no flag in this dictionary.
            prop.Add<bool>("MediaTypeSequenceOverwrite", false);
            // The bypass group copies the paper-type group above, with "Bypass" before "Overwrite"
            // in each key. Its true and false pattern is the same, with
            // AutoTraySettingToBypassOverwrite also set to true.
            prop.Add<bool>("AutoTraySettingToBypassOverwrite", true);
            prop.Add<bool>("PaperTypeBypassOverwrite", true);
            prop.Add<bool>("PaperTypeCustomNameBypassOverwrite", true);
            prop.Add<bool>("MediaTypePreprintedBypassOverwrite", false);
            prop.Add<bool>("MediaTypeDrilledBypassOverwrite", false);
            prop.Add<bool>("MediaTypeTabbedBypassOverwrite", false);
            prop.Add<bool>("MediaTypeGlossFineBypassOverwrite", false);
            prop.Add<bool>("MediaTypeCoatingMaterialBypassOverwrite", false);
            prop.Add<bool>("MediaTypeWeightBypassOverwrite", false);
            prop.Add<bool>("MediaTypeWeightValueBypassOverwrite", false);
            prop.Add<bool>("PaperColorBypassOverwrite", false);
            prop.Add<bool>("PaperColorCustomNameBypassOverwrite", false);
            prop.Add<bool>("PaperColorCustomNumberBypassOverwrite", false);
            prop.Add<bool>("MediaTypeSequenceBypassOverwrite", false);
            // MsiDuplexModeOverwrite is true, while the separate DuplexModeOverwrite in the output
            // group is false. The values are also separate: MsiDuplexMode is "0" and DuplexMode is
            // "2".
            prop.Add<bool>("MsiDuplexModeOverwrite", true);
            // The page-range, record-division and print-size-change flags are all false. Their
            // values in CommonGetProps mix strings, bools and ints: for example, PhysicalPageRange
            // is the string "1-3" and RecordDivNumOfPages is the int 2.
            prop.Add<bool>("PageSizeControlOverwrite", false);
            prop.Add<bool>("PhysicalPageRangeModeOverwrite", false);
            prop.Add<bool>("PhysicalPageRangeOverwrite", false);
            prop.Add<bool>("RecordDivOverwrite", false);
            prop.Add<bool>("RecordSpecOverwrite", false);
            prop.Add<bool>("RecordSpecNumberOverwrite", false);
            prop.Add<bool>("RecordDivNumOfPagesOverwrite", false);
            prop.Add<bool>("ChgPrintPaperSizeTypeOverwrite", false);
            prop.Add<bool>("ChgPrintPaperSizeNameOverwrite", false);
            prop.Add<bool>("ChgPrintPaperSizeWidthOverwrite", false);
            prop.Add<bool>("ChgPrintPaperSizeLengthOverwrite", false);
            // The key must be spelled exactly as the value key "FittenToPaper" plus "Overwrite",
            // because the two dictionaries match only by string.
            prop.Add<bool>("FittenToPaperOverwrite", false);
            prop.Add<bool>("PagePrintOnCenterOverwrite", false);
            prop.Add<bool>("DocumentOrientationOverwrite", false);
            prop.Add<bool>("LogicalPageRangeModeOverwrite", false);
            prop.Add<bool>("LogicalPageRangeOverwrite", false);
            // The BlankPapersFront block has 22 flags: the on/off switch, Tray, and 20 stock
            // suffixes including StockTray. All of them are false. The BlankPapersBack and
            // Separators blocks that follow have the same shape, and Separators adds Sets and
            // Position.
            prop.Add<bool>("BlankPapersFrontOverwrite", false);
            prop.Add<bool>("BlankPapersFrontTrayOverwrite", false);
            prop.Add<bool>("BlankPapersFrontStockTrayOverwrite", false);
            prop.Add<bool>("BlankPapersFrontStockTypeOverwrite", false);
            prop.Add<bool>("BlankPapersFrontStockNameOverwrite", false);
            prop.Add<bool>("BlankPapersFrontStockPaperSizeTypeOverwrite", false);
            prop.Add<bool>("BlankPapersFrontStockPaperSizeNameOverwrite", false);
            prop.Add<bool>("BlankPapersFrontStockPaperSizeWidthOverwrite", false);
            prop.Add<bool>("BlankPapersFrontStockPaperSizeLengthOverwrite", false);
            prop.Add<bool>("BlankPapersFrontStockPaperColorOverwrite", false);
            prop.Add<bool>("BlankPapersFrontStockCustomPaperColorOverwrite", false);
            prop.Add<bool>("BlankPapersFrontStockPaperTypeOverwrite", false);
            prop.Add<bool>("BlankPapersFrontStockCustomPaperNumberOverwrite", false);
            prop.Add<bool>("BlankPapersFrontStockCustomPaperTypeOverwrite", false);
            prop.Add<bool>("BlankPapersFrontStockWeightOverwrite", false);
            prop.Add<bool>("BlankPapersFrontStockWeightValueOverwrite", false);
            prop.Add<bool>("BlankPapersFrontStockPreprintedOverwrite", false);
            prop.Add<bool>("BlankPapersFrontStockDrilledOverwrite", false);
            prop.Add<bool>("BlankPapersFrontStockTabbedOverwrite", false);
            prop.Add<bool>("BlankPapersFrontStockCoatingMaterialOverwrite", false);
            prop.Add<bool>("BlankPapersFrontStockSequenceOverwrite", false);
            prop.Add<bool>("BlankPapersFrontStockGlossFineOverwrite", false);
            // The back block is a copy of the front block with "Front" replaced by "Back".
            // Changing one stock suffix means changing it in every copy to keep the blocks in
            // step.
            prop.Add<bool>("BlankPapersBackOverwrite", false);
            prop.Add<bool>("BlankPapersBackTrayOverwrite", false);
            prop.Add<bool>("BlankPapersBackStockTrayOverwrite", false);
            prop.Add<bool>("BlankPapersBackStockTypeOverwrite", false);
            prop.Add<bool>("BlankPapersBackStockNameOverwrite", false);
            prop.Add<bool>("BlankPapersBackStockPaperSizeTypeOverwrite", false);
            prop.Add<bool>("BlankPapersBackStockPaperSizeNameOverwrite", false);
            prop.Add<bool>("BlankPapersBackStockPaperSizeWidthOverwrite", false);
            prop.Add<bool>("BlankPapersBackStockPaperSizeLengthOverwrite", false);
            prop.Add<bool>("BlankPapersBackStockPaperColorOverwrite", false);
            prop.Add<bool>("BlankPapersBackStockCustomPaperColorOverwrite", false);
            prop.Add<bool>("BlankPapersBackStockPaperTypeOverwrite", false);
            prop.Add<bool>("BlankPapersBackStockCustomPaperNumberOverwrite", false);
            prop.Add<bool>("BlankPapersBackStockCustomPaperTypeOverwrite", false);
            prop.Add<bool>("BlankPapersBackStockWeightOverwrite", false);
            prop.Add<bool>("BlankPapersBackStockWeightValueOverwrite", false);
            prop.Add<bool>("BlankPapersBackStockPreprintedOverwrite", false);
            prop.Add<bool>("BlankPapersBackStockDrilledOverwrite", false);
            prop.Add<bool>("BlankPapersBackStockTabbedOverwrite", false);
            prop.Add<bool>("BlankPapersBackStockCoatingMaterialOverwrite", false);
            prop.Add<bool>("BlankPapersBackStockSequenceOverwrite", false);
            prop.Add<bool>("BlankPapersBackStockGlossFineOverwrite", false);
            // The Separators flags put CustomPaperType before CustomPaperNumber, the reverse of
            // the blank-page blocks. The key names themselves follow the same pattern.
            prop.Add<bool>("SeparatorsOverwrite", false);
            prop.Add<bool>("SeparatorsSetsOverwrite", false);
            prop.Add<bool>("SeparatorsPositionOverwrite", false);
            prop.Add<bool>("SeparatorsTrayOverwrite", false);
            prop.Add<bool>("SeparatorsStockTrayOverwrite", false);
            prop.Add<bool>("SeparatorsStockTypeOverwrite", false);
            prop.Add<bool>("SeparatorsStockNameOverwrite", false);
            prop.Add<bool>("SeparatorsStockPaperSizeTypeOverwrite", false);
            prop.Add<bool>("SeparatorsStockPaperSizeNameOverwrite", false);
            prop.Add<bool>("SeparatorsStockPaperSizeWidthOverwrite", false);
            prop.Add<bool>("SeparatorsStockPaperSizeLengthOverwrite", false);
            prop.Add<bool>("SeparatorsStockPaperColorOverwrite", false);
            prop.Add<bool>("SeparatorsStockCustomPaperColorOverwrite", false);
            prop.Add<bool>("SeparatorsStockPaperTypeOverwrite", false);
            prop.Add<bool>("SeparatorsStockCustomPaperTypeOverwrite", false);
            prop.Add<bool>("SeparatorsStockCustomPaperNumberOverwrite", false);
            prop.Add<bool>("SeparatorsStockWeightOverwrite", false);
            prop.Add<bool>("SeparatorsStockWeightValueOverwrite", false);
            prop.Add<bool>("SeparatorsStockPreprintedOverwrite", false);
            prop.Add<bool>("SeparatorsStockDrilledOverwrite", false);
            prop.Add<bool>("SeparatorsStockTabbedOverwrite", false);
            prop.Add<bool>("SeparatorsStockCoatingMaterialOverwrite", false);
            prop.Add<bool>("SeparatorsStockSequenceOverwrite", false);
            prop.Add<bool>("SeparatorsStockGlossFineOverwrite", false);
            // Both job resource set flags are true. CommonGetProps supplies only JobRscSetName
            // ("SYSTEM_DEFAULT") and adds no JobRscSetType value.
            prop.Add<bool>("JobRscSetTypeOverwrite", true);
            prop.Add<bool>("JobRscSetNameOverwrite", true);
            prop.Add<bool>("ImpositionModeOverwrite", false);
            prop.Add<bool>("ImpositionCustomModeOverwrite", false);
            prop.Add<bool>("ImpositionTemplateOverwrite", false);
            // These flags are all true: ImpositionAutoDuplex, LayoutRepeatX, NupLayout, BookBind,
            // FascicleMode and CreepSetting. The other imposition layout values in CommonGetProps,
            // such as LayoutRepeatY, BindOrientation and the sheet and finished sizes, have no
            // flag at all.
            prop.Add<bool>("ImpositionAutoDuplexOverwrite", true);
            prop.Add<bool>("LayoutRepeatXOverwrite", true);
            prop.Add<bool>("NupLayoutOverwrite", true);
            prop.Add<bool>("BookBindOverwrite", true);
            prop.Add<bool>("FascicleModeOverwrite", true);
            prop.Add<bool>("CreepSettingOverwrite", true);
            // The Imposition-prefixed form, pagination and watermark flags match the unprefixed
            // ones further down, one for one. All of them are false on both sides.
            prop.Add<bool>("ImpositionVariablePrintModeOverwrite", false);
            prop.Add<bool>("ImpositionFormNameOverwrite", false);
            prop.Add<bool>("ImpositionEraseWhiteBackgroundOverwrite", false);
            prop.Add<bool>("ImpositionFormOrderOverwrite", false);
            prop.Add<bool>("ImpositionFormAngleOverwrite", false);
            prop.Add<bool>("ImpositionFormPositionWidthOverwrite", false);
            prop.Add<bool>("ImpositionFormPositionLengthOverwrite", false);
            prop.Add<bool>("ImpositionFormFittingOverwrite", false);
            prop.Add<bool>("ImpositionPaginationModeOverwrite", false);
            prop.Add<bool>("ImpositionPaginationTemplateOverwrite", false);
            prop.Add<bool>("ImpositionWaterMarkOverwrite", false);
            prop.Add<bool>("ImpositionWaterMarkNameOverwrite", false);
            prop.Add<bool>("ImpositionWaterMarkPositionOverwrite", false);
            prop.Add<bool>("ImpositionWaterMarkOrderOverwrite", false);
            prop.Add<bool>("Imposition1stTrayOverwrite", false);
            prop.Add<bool>("Imposition1stStockTrayOverwrite", false);
            prop.Add<bool>("Imposition1stStockTypeOverwrite", false);
            prop.Add<bool>("Imposition1stStockNameOverwrite", false);
            prop.Add<bool>("Imposition1stStockPaperSizeTypeOverwrite", false);
            prop.Add<bool>("Imposition1stStockPaperSizeNameOverwrite", false);
            prop.Add<bool>("Imposition1stStockPaperSizeWidthOverwrite", false);
            prop.Add<bool>("Imposition1stStockPaperSizeLengthOverwrite", false);
            prop.Add<bool>("Imposition1stStockPaperColorOverwrite", false);
            prop.Add<bool>("Imposition1stStockCustomPaperColorOverwrite", false);
            prop.Add<bool>("Imposition1stStockPaperTypeOverwrite", false);
            prop.Add<bool>("Imposition1stStockCustomPaperTypeOverwrite", false);
            prop.Add<bool>("Imposition1stStockCustomPaperNumberOverwrite", false);
            prop.Add<bool>("Imposition1stStockWeightOverwrite", false);
            prop.Add<bool>("Imposition1stStockWeightValueOverwrite", false);
            prop.Add<bool>("Imposition1stStockPreprintedOverwrite", false);
            prop.Add<bool>("Imposition1stStockDrilledOverwrite", false);
            prop.Add<bool>("Imposition1stStockTabbedOverwrite", false);
            prop.Add<bool>("Imposition1stStockCoatingMaterialOverwrite", false);
            prop.Add<bool>("Imposition1stStockSequenceOverwrite", false);
            prop.Add<bool>("Imposition1stStockGlossFineOverwrite", false);
            // ImpositionOther has only four flags, Tray, StockTray, StockType and StockName.
            prop.Add<bool>("ImpositionOtherTrayOverwrite", false);
            prop.Add<bool>("ImpositionOtherStockTrayOverwrite", false);
            prop.Add<bool>("ImpositionOtherStockTypeOverwrite", false);
            prop.Add<bool>("ImpositionOtherStockNameOverwrite", false);
            // Only PaginationMode and PaginationTemplate can be overridden. The start and end
            // pages, font, colour, position and distance values in CommonGetProps have no flags.
            prop.Add<bool>("PaginationModeOverwrite", false);
            prop.Add<bool>("PaginationTemplateOverwrite", false);
            // VariablePrintModeOverwrite is true while the VariablePrintMode value is false. The
            // flag marks the setting as overridable and does not follow the value's state.
            prop.Add<bool>("VariablePrintModeOverwrite", true);
            prop.Add<bool>("FormNameOverwrite", false);
            prop.Add<bool>("EraseWhiteBackgroundOverwrite", false);
            prop.Add<bool>("FormOrderOverwrite", false);
            prop.Add<bool>("FormAngleOverwrite", false);
            prop.Add<bool>("FormPositionWidthOverwrite", false);
            prop.Add<bool>("FormPositionLengthOverwrite", false);
            prop.Add<bool>("FormFittingOverwrite", false);
            prop.Add<bool>("WaterMarkOverwrite", false);
            prop.Add<bool>("WaterMarkNameOverwrite", false);
            prop.Add<bool>("WaterMarkOrderOverwrite", false);
            prop.Add<bool>("WaterMarkPositionOverwrite", false);
            // The colour patch, memo and memo-text flags are all false. Each file or content flag
            // pairs with a bool switch and a string name in CommonGetProps.
            prop.Add<bool>("ColorPatchOverwrite", false);
            prop.Add<bool>("ColorPatchFileOverwrite", false);
            prop.Add<bool>("OptionMemoOverwrite", false);
            prop.Add<bool>("OptionMemoFileOverwrite", false);
            prop.Add<bool>("CustomMemoOverwrite", false);
            prop.Add<bool>("CustomMemoFileOverwrite", false);
            prop.Add<bool>("MemoCommentOverwrite", false);
            prop.Add<bool>("MemoCommentContentOverwrite", false);
            prop.Add<bool>("MemoColorOverwrite", false);
            prop.Add<bool>("MemoFontNameOverwrite", false);
            prop.Add<bool>("MemoFontSizeOverwrite", false);
            prop.Add<bool>("MemoPositionOverwrite", false);
            // ColorModeOverwrite is true. CommonGetProps also adds BackSideColorMode ("5"), which
            // has no flag.
            prop.Add<bool>("ColorModeOverwrite", true);
            // The CMYK, RGB and photo-correction flags are all false. The back-side profile
            // settings have their own flags, separate from the "ToBackSide" switches.
            prop.Add<bool>("CmykColorCorrectionOverwrite", false);
            prop.Add<bool>("CmykColorCorrectionProfileTypeOverwrite", false);
            prop.Add<bool>("CmykDeviceLinkProfileOverwrite", false);
            prop.Add<bool>("CmykDeviceLinkProfileToBackSideOverwrite", false);
            prop.Add<bool>("BackSideCmykDeviceLinkProfileOverwrite", false);
            prop.Add<bool>("CmykImageProfileTypeOverwrite", false);
            prop.Add<bool>("CmykImageProfileNameOverwrite", false);
            prop.Add<bool>("CmykQuickProfileGenerationOverwrite", false);
            prop.Add<bool>("CmykMakeUpPriorityOverwrite", false);
            prop.Add<bool>("CmykRenderingIntentOverwrite", false);
            prop.Add<bool>("RgbColorCorrectionOverwrite", false);
            prop.Add<bool>("RgbImageCcModeOverwrite", false);
            prop.Add<bool>("RgbImageCcModeCustomNameOverwrite", false);
            prop.Add<bool>("RgbImageGammaOverwrite", false);
            prop.Add<bool>("RgbImageWhitePointOverwrite", false);
            prop.Add<bool>("RgbMakeUpPriorityOverwrite", false);
            prop.Add<bool>("RgbRenderingIntentOverwrite", false);
            prop.Add<bool>("ImagePhotoAutoCorrectionOverwrite", false);
            prop.Add<bool>("ImagePhotoTypeOverwrite", false);
            prop.Add<bool>("ImagePhotoTextureTypeOverwrite", false);
            prop.Add<bool>("ImageComposeDividedImageOverwrite", false);
            prop.Add<bool>("ImageAutoWhiteBalanceOverwrite", false);
            prop.Add<bool>("ImagePersonSkinCorrectionOverwrite", false);
            prop.Add<bool>("ImageSkyColorCorrectionOverwrite", false);
            prop.Add<bool>("ImageSRgbAutoBrightnessOverwrite", false);
            prop.Add<bool>("ImageContrastOverwrite", false);
            prop.Add<bool>("ImageVividnessOverwrite", false);
            prop.Add<bool>("ImageTextureOverwrite", false);
            prop.Add<bool>("RenderingProfileTypeOverwrite", false);
            prop.Add<bool>("RenderingProfileNameOverwrite", false);
            prop.Add<bool>("RenderingProfileToBackSideOverwrite", false);
            prop.Add<bool>("BackSideRenderingProfileTypeOverwrite", false);
            prop.Add<bool>("BackSideRenderingProfileNameOverwrite", false);
            prop.Add<bool>("ImageUserAdjustOverwrite", false);
            prop.Add<bool>("ImageUserAdjustNameOverwrite", false);
            prop.Add<bool>("ImageTonerCurveOverwrite", false);
            prop.Add<bool>("ImageTonerCurveNameOverwrite", false);
            prop.Add<bool>("ColorImageSettingToTextOverwrite", false);
            prop.Add<bool>("TextUserAdjustOverwrite", false);
            prop.Add<bool>("TextUserAdjustNameOverwrite", false);
            prop.Add<bool>("TextTonerCurveOverwrite", false);
            prop.Add<bool>("TextTonerCurveNameOverwrite", false);
            // DensityType, replacement colour, total toner and spot-colour correction flags are
            // all false. SpotColorCorrectionProfileTypeOverwrite pairs with a value stored as an
            // int, while most of its neighbours are strings.
            prop.Add<bool>("DensityTypeOverwrite", false);
            prop.Add<bool>("ReplaceColorSettingsOverwrite", false);
            prop.Add<bool>("ReplaceColorSettingsNameOverwrite", false);
            prop.Add<bool>("TotalTonerOverwrite", false);
            prop.Add<bool>("SpotColorCorrectionProfileOverwrite", false);
            prop.Add<bool>("SpotColorCorrectionProfileTypeOverwrite", false);
            prop.Add<bool>("SpotColorCorrectionProfileNameOverwrite", false);
            prop.Add<bool>("SpotColorCorrectionIntentOverwrite", false);
            prop.Add<bool>("CmykAdjustmentSpotColorOverwrite", false);
            prop.Add<bool>("SpotColorCorrectionOverwrite", false);
            // There is one flag per plate switch and one per spot name for C, M, Y, K and Spot,
            // eleven in all with the main switch. All are false.
            prop.Add<bool>("TwoColorPressSimulationOverwrite", false);
            prop.Add<bool>("TwoColorPressSimulationCPlateOverwrite", false);
            prop.Add<bool>("TwoColorPressSimulationCSpotNameOverwrite", false);
            prop.Add<bool>("TwoColorPressSimulationMPlateOverwrite", false);
            prop.Add<bool>("TwoColorPressSimulationMSpotNameOverwrite", false);
            prop.Add<bool>("TwoColorPressSimulationYPlateOverwrite", false);
            prop.Add<bool>("TwoColorPressSimulationYSpotNameOverwrite", false);
            prop.Add<bool>("TwoColorPressSimulationKPlateOverwrite", false);
            prop.Add<bool>("TwoColorPressSimulationKSpotNameOverwrite", false);
            prop.Add<bool>("TwoColorPressSimulationSpotPlateOverwrite", false);
            prop.Add<bool>("TwoColorPressSimulationSpotSpotNameOverwrite", false);
            // BrightnessOverwrite is the only true flag in the image-quality group. Sharpness,
            // screens, calibration and the overprint settings that follow are all false.
            prop.Add<bool>("BrightnessOverwrite", true);
            prop.Add<bool>("SharpnessOverwrite", false);
            prop.Add<bool>("SharpnessAreaOverwrite", false);
            prop.Add<bool>("ImageScreenOverwrite", false);
            prop.Add<bool>("ImageCalibrationTypeOverwrite", false);
            prop.Add<bool>("ImageCalibrationOverwrite", false);
            prop.Add<bool>("IQImageSettingToTextOverwrite", false);
            prop.Add<bool>("TextScreenOverwrite", false);
            prop.Add<bool>("TextCalibrationTypeOverwrite", false);
            prop.Add<bool>("TextCalibrationOverwrite", false);
            prop.Add<bool>("PrinterModeOverwrite", false);
            prop.Add<bool>("PsOverPrintOverwrite", false);
            prop.Add<bool>("WhiteObjectKnockoutOverwrite", false);
            prop.Add<bool>("KOverPrintOverwrite", false);
            prop.Add<bool>("KOverPrintThresholdOverwrite", false);
            prop.Add<bool>("ImageQualityOverwrite", false);
            prop.Add<bool>("OutlineEmphasisOverwrite", false);
            prop.Add<bool>("OutlineEmphasisLevelOverwrite", false);
            prop.Add<bool>("ImageEnhanceOverwrite", false);
            prop.Add<bool>("EdgeEnhancementOverwrite", false);
            prop.Add<bool>("RgbBlackConvertedToKOverwrite", false);
            prop.Add<bool>("GraySubstitutionOverwrite", false);
            // The key is spelled to match the value key "SeparetionsProcess". A lookup made with
            // any other spelling would not find it.
            prop.Add<bool>("SeparetionsProcessOverwrite", false);
            prop.Add<bool>("SpotColorPermeabilityOverwrite", false);
            prop.Add<bool>("TrappingProcessModeOverwrite", false);
            prop.Add<bool>("TrappingProcessFileOverwrite", false);
            prop.Add<bool>("IgnoreTrapOverwrite", false);
            prop.Add<bool>("StrokeAdjustOverwrite", false);
            prop.Add<bool>("HighSpeedEpsOverwrite", false);
            // NumOfCopiesOverwrite is true and pairs with the NumOfCopies value 12, which is the
            // first entry CommonGetProps adds.
            prop.Add<bool>("NumOfCopiesOverwrite", true);
            // The output and finishing flags are all false. OffsetUnit, NumberOfFoldSheets and
            // DfaSetting have values in CommonGetProps but no flags here.
            prop.Add<bool>("DuplexModeOverwrite", false);
            prop.Add<bool>("PageOrderOverwrite", false);
            prop.Add<bool>("RotationOverwrite", false);
            prop.Add<bool>("MirroredImageOverwrite", false);
            prop.Add<bool>("CollateOverwrite", false);
            prop.Add<bool>("OffsetModeOverwrite", false);
            prop.Add<bool>("OutputModeOverwrite", false);
            prop.Add<bool>("OutputTrayOverwrite", false);
            prop.Add<bool>("StapleModeOverwrite", false);
            prop.Add<bool>("PunchOverwrite", false);
            prop.Add<bool>("PunchHolesOverwrite", false);
            prop.Add<bool>("FoldOverwrite", false);
            prop.Add<bool>("TrimmerOnOffOverwrite", false);
            prop.Add<bool>("TrimmerOverwrite", false);
            prop.Add<bool>("TrimmerFinishedSizeOverwrite", false);
            prop.Add<bool>("TrimmerCutSizeOverwrite", false);
            prop.Add<bool>("SquareFoldOverwrite", false);
            prop.Add<bool>("SquareFoldStrengthOverwrite", false);
            // There are ten print-position flags: the switch, the basis, and eight offsets
            // covering front and back, width and length, plain and Mag. They match the eight
            // distinct int values in CommonGetProps.
            prop.Add<bool>("PrintPositionOverwrite", false);
            prop.Add<bool>("PrintPositionBasisOverwrite", false);
            prop.Add<bool>("PrintPositionFrontWidthOverwrite", false);
            prop.Add<bool>("PrintPositionFrontLengthOverwrite", false);
            prop.Add<bool>("PrintPositionFrontWidthMagOverwrite", false);
            prop.Add<bool>("PrintPositionFrontLengthMagOverwrite", false);
            prop.Add<bool>("PrintPositionBackWidthOverwrite", false);
            prop.Add<bool>("PrintPositionBackLengthOverwrite", false);
            prop.Add<bool>("PrintPositionBackWidthMagOverwrite", false);
            prop.Add<bool>("PrintPositionBackLengthMagOverwrite", false);

            // The caller receives the filled dictionary. There are no flags for the cover,
            // clear-toner, mark or layout-selection values, which appear only in CommonGetProps.
            return prop;
        }

        /// <summary>
        /// Returns one sample value per setting name. The type argument of each Add is written out,
        /// so a value must match it at compile time: Add&lt;int&gt;("Tray", "1") would not compile.
        /// Most selection-style settings are stored as numeric strings such as "0", "1" or "2".
        /// Counts, sizes and offsets are int or uint, the repeat origin values are double, and
        /// several imposition choices use CommonInfoEnum members instead of strings.
        /// </summary>
        public PropDict CommonGetProps()
        {
            // A new dictionary is made on each call, so one test's changes to the returned values
            // never reach another test's call.
            PropDict prop = new PropDict();

            // NumOfCopies is an int, 12, and its flag in CommonGetPropsOverwrite is true.
            prop.Add<int>("NumOfCopies", 12);
            // JobRscSetName is the string "SYSTEM_DEFAULT". Its flag is true, as is the flag for
            // JobRscSetType, which has no value here.
            prop.Add<string>("JobRscSetName", "SYSTEM_DEFAULT");
            // RipMode, DestinationType and RscRegistType are stored as numeric strings, not ints.
            // Code that reads them must expect a string.
            prop.Add<string>("RipMode", "1");
            prop.Add<string>("DestinationType", "2");
            prop.Add<string>("RscRegistType", "0");
            prop.Add<string>("RscRegistName", "");
            // The job-handling switches are plain bools. All are true except ForceOverwriteRsc,
            // and AutoJobStart, which is also false.
            prop.Add<bool>("ForceOverwriteRsc", false);
            prop.Add<bool>("SpoolOption", true);
            prop.Add<bool>("RasterType", true);
            prop.Add<bool>("PrintAfterRip", true);
            prop.Add<bool>("SaveRipData", true);
            prop.Add<bool>("ReceiveConscious", true);
            prop.Add<bool>("AllowDeleteJob", true);
            prop.Add<bool>("PrintMailInfo", true);
            prop.Add<bool>("UsePdlValue", true);
            prop.Add<bool>("AutoJobStart", false);
            // The auto-start hour and minute are separate ints, 23 and 59, and each has its own
            // override flag.
            prop.Add<int>("AutoJobStartSpecifiedHour", 23);
            prop.Add<int>("AutoJobStartSpecifiedMinute", 59);
            prop.Add<bool>("SecurityPrint", false);
            prop.Add<string>("SecurityPrintPassword", "");
            prop.Add<string>("RscPassword", "");
            prop.Add<bool>("MailNotifyJobEnd", true);
            // This line holds two Add calls: after MailAddress it also adds AuthJob as false.
            // Deleting or moving the line removes both entries.
            prop.Add<string>("MailAddress", "Email Address"); prop.Add<bool>("AuthJob", false);
            // The auth job user ID, password and account are empty strings, the same as
            // SecurityPrintPassword and RscPassword.
            prop.Add<string>("AuthJobUserId", "");
            prop.Add<string>("AuthJobPassword", "");
            prop.Add<string>("AuthJobAccount", "");
            // The warnings mix bools with typed companion values: InkWarningAmount 50,
            // HairLineWarning "1" with HairLineWarningPoint 500, OverPrintWarning "2", and
            // QrThreshold 55.
            prop.Add<bool>("RgbImageWarning", true);
            prop.Add<bool>("SpotColorWarning", true);
            prop.Add<bool>("InkWarning", true);
            prop.Add<int>("InkWarningAmount", 50);
            prop.Add<string>("HairLineWarning", "1");
            prop.Add<int>("HairLineWarningPoint", 500);
            prop.Add<string>("OverPrintWarning", "2");
            prop.Add<bool>("QrWarning", true);
            prop.Add<int>("QrThreshold", 55);
            // All three tags sit in one string joined by commas, not in a list. Any split into
            // separate tags is left to the reader of the value.
            prop.Add<string>("Tags", "TAG_1,TAG_2,TAG_3");
            prop.Add<bool>("CoverPagePrint", true);
            prop.Add<string>("CoverPageComment", "test");
            prop.Add<string>("UserComment", "");
            prop.Add<string>("UserName", "");
            prop.Add<string>("Account", "");
            prop.Add<int>("Tray", 1); //Tray1
            // Screen keys (*UI) that the dialog reads beside the service keys, each inferred from its service
            // key: the trays shown, whether the printer's standard rendering profile is used (not while "T01"
            // is named), the paper types as "<type>_<tabbed>", the N-up type, binding and margin that OK
            // turns into the layout keys, the form names and the password and user entries.
            prop.Add<int>("TrayUI", 1);
            prop.Add<int>("BlankPapersFrontTrayUI", 1);
            prop.Add<int>("BlankPapersBackTrayUI", 1);
            prop.Add<int>("SeparatorsTrayUI", 1);
            prop.Add<int>("Imposition1stTrayUI", 1);
            prop.Add<bool>("PrinterStandardUI", false);
            prop.Add<bool>("PrinterStandardBackSideUI", false);
            prop.Add<string>("PaperTypeUI", "0_0");
            prop.Add<string>("StockPaperTypeUI", "0_0");
            prop.Add<string>("PaperTypeBypassUI", "0_0");
            prop.Add<string>("NupTypeUI", "2");
            prop.Add<string>("BindingUI", "0");
            prop.Add<int>("MarginUI", 0);
            prop.Add<string>("FormNameUI", "Default Form Name");
            prop.Add<string>("ImpositionFormNameUI", "Default Form Name");
            prop.Add<string>("SecurityPrintPasswordUI", "");
            prop.Add<string>("RscPasswordUI", "");
            prop.Add<string>("AuthJobUserIdUI", "");
            prop.Add<string>("AuthJobPasswordUI", "");
            prop.Add<string>("AuthJobAccountUI", "");
            // The main stock block sets a name and type, a paper size of 168378 by 119055, and
            // colour, type and weight codes. It sets weight value 90 and sequence 1. The same
            // numbers are repeated for blank front and back pages, separators, both covers and the
            // first imposition stock. Each block's stock tray is the tray it feeds from (inferred).
            prop.Add<int>("StockTray", 1);
            prop.Add<string>("StockName", "Selected stock name");
            prop.Add<int>("StockType", 1);
            prop.Add<int>("StockPaperSizeType", 0);
            prop.Add<string>("StockPaperSizeName", "");
            prop.Add<int>("StockPaperSizeWidth", 168378);
            prop.Add<int>("StockPaperSizeLength", 119055);
            prop.Add<string>("StockPaperColor", "1");
            prop.Add<string>("StockCustomPaperColor", "");
            prop.Add<string>("StockPaperType", "0");
            prop.Add<string>("StockCustomPaperType", "");
            prop.Add<int>("StockCustomPaperNumber", 1);
            prop.Add<string>("StockWeight", "0");
            prop.Add<int>("StockWeightValue", 90);
            prop.Add<string>("StockPreprinted", "0");
            prop.Add<string>("StockDrilled", "0");
            prop.Add<string>("StockTabbed", "0");
            prop.Add<string>("StockCoatingMaterial", "0");
            prop.Add<int>("StockSequence", 1);
            prop.Add<string>("StockGlossFine", "0");
            // The tray paper settings use PaperType "0" with custom name "test" and number 3.
            // MediaTypeWeight is "2" with value 100, and MediaTypeSequence is 2, while the stock
            // block uses sequence 1.
            prop.Add<string>("PaperType", "0");
            prop.Add<string>("PaperTypeCustomName", "test");
            prop.Add<int>("PaperTypeCustomNumber", 3);
            prop.Add<string>("MediaTypeWeight", "2");
            prop.Add<int>("MediaTypeWeightValue", 100);
            prop.Add<string>("PaperColor", "1");
            prop.Add<string>("PaperColorCustomName", "test");
            prop.Add<string>("MediaTypePreprinted", "0");
            prop.Add<string>("MediaTypeDrilled", "0");
            prop.Add<string>("MediaTypeTabbed", "0");
            prop.Add<string>("MediaTypeGlossFine", "0");
            prop.Add<string>("MediaTypeCoatingMaterial", "0");
            prop.Add<int>("MediaTypeSequence", 2);
            // MediaTypeGrain is "0". No "MediaTypeGrainOverwrite" key exists, so this value has no
            // override flag.
            prop.Add<string>("MediaTypeGrain", "0");
            // The bypass values copy the tray paper values one for one, each with "Bypass"
            // appended, and MediaTypeGrainBypass is also included.
            prop.Add<bool>("AutoTraySettingToBypass", true);
            prop.Add<string>("PaperTypeBypass", "0");
            prop.Add<string>("PaperTypeCustomNameBypass", "test");
            prop.Add<int>("PaperTypeCustomNumberBypass", 3);
            prop.Add<string>("MediaTypeWeightBypass", "2");
            prop.Add<int>("MediaTypeWeightValueBypass", 100);
            prop.Add<string>("PaperColorBypass", "1");
            prop.Add<string>("PaperColorCustomNameBypass", "test");
            prop.Add<string>("MediaTypePreprintedBypass", "0");
            prop.Add<string>("MediaTypeDrilledBypass", "0");
            prop.Add<string>("MediaTypeTabbedBypass", "0");
            prop.Add<string>("MediaTypeGlossFineBypass", "0");
            prop.Add<string>("MediaTypeCoatingMaterialBypass", "0");
            prop.Add<int>("MediaTypeSequenceBypass", 2);
            prop.Add<string>("MediaTypeGrainBypass", "0");
            // MsiDuplexMode is "0". It is a different key from the DuplexMode value "2" in the
            // output group.
            prop.Add<string>("MsiDuplexMode", "0");
            prop.Add<bool>("PageSizeControl", false);
            prop.Add<string>("PhysicalPageRangeMode", "0");
            // PhysicalPageRange and LogicalPageRange are both "1-3". RecordSpecNumber mixes single
            // pages and a range as "1,3,5-12", all held as one string.
            prop.Add<string>("PhysicalPageRange", "1-3");
            prop.Add<string>("RecordDiv", "2");
            prop.Add<bool>("RecordSpec", true);
            prop.Add<string>("RecordSpecNumber", "1,3,5-12");
            prop.Add<int>("RecordDivNumOfPages", 2);
            // The changed print size is a little larger than the stock size used above. Width
            // 168406 is 28 more than 168378, and length 119084 is 29 more than 119055.
            prop.Add<int>("ChgPrintPaperSizeType", 1);
            prop.Add<string>("ChgPrintPaperSizeName", "");
            prop.Add<string>("FittenToPaper", "2");
            prop.Add<bool>("PagePrintOnCenter", true);
            prop.Add<int>("ChgPrintPaperSizeWidth", 168406);
            prop.Add<int>("ChgPrintPaperSizeLength", 119084);
            prop.Add<string>("DocumentOrientation", "1");
            prop.Add<string>("LogicalPageRangeMode", "0");
            prop.Add<string>("LogicalPageRange", "1-3");
            // BlankPapersFront is true, and its tray and stock details follow. They copy the main
            // stock block except for the "BlankPapersFront" prefix, with Tray 1.
            prop.Add<bool>("BlankPapersFront", true);

            prop.Add<int>("BlankPapersFrontTray", 1); //Tray1
            prop.Add<int>("BlankPapersFrontStockTray", 1);
            prop.Add<string>("BlankPapersFrontStockName", "Selected stock name");
            prop.Add<int>("BlankPapersFrontStockType", 1);
            prop.Add<int>("BlankPapersFrontStockPaperSizeType", 0);
            prop.Add<string>("BlankPapersFrontStockPaperSizeName", "");
            prop.Add<int>("BlankPapersFrontStockPaperSizeWidth", 168378);
            prop.Add<int>("BlankPapersFrontStockPaperSizeLength", 119055);
            prop.Add<string>("BlankPapersFrontStockPaperColor", "1");
            prop.Add<string>("BlankPapersFrontStockCustomPaperColor", "");
            prop.Add<string>("BlankPapersFrontStockPaperType", "0");
            prop.Add<string>("BlankPapersFrontStockCustomPaperType", "");
            prop.Add<int>("BlankPapersFrontStockCustomPaperNumber", 1);
            prop.Add<string>("BlankPapersFrontStockWeight", "0");
            prop.Add<int>("BlankPapersFrontStockWeightValue", 90);
            prop.Add<string>("BlankPapersFrontStockPreprinted", "0");
            prop.Add<string>("BlankPapersFrontStockDrilled", "0");
            prop.Add<string>("BlankPapersFrontStockTabbed", "0");
            prop.Add<string>("BlankPapersFrontStockCoatingMaterial", "0");
            prop.Add<int>("BlankPapersFrontStockSequence", 1);
            prop.Add<string>("BlankPapersFrontStockGlossFine", "0");

            // BlankPapersBack repeats the front block with the "BlankPapersBack" prefix and the
            // same numbers.
            prop.Add<bool>("BlankPapersBack", true);

            prop.Add<int>("BlankPapersBackTray", 1); //Tray1
            prop.Add<int>("BlankPapersBackStockTray", 1);
            prop.Add<string>("BlankPapersBackStockName", "Selected stock name");
            prop.Add<int>("BlankPapersBackStockType", 1);
            prop.Add<int>("BlankPapersBackStockPaperSizeType", 0);
            prop.Add<string>("BlankPapersBackStockPaperSizeName", "");
            prop.Add<int>("BlankPapersBackStockPaperSizeWidth", 168378);
            prop.Add<int>("BlankPapersBackStockPaperSizeLength", 119055);
            prop.Add<string>("BlankPapersBackStockPaperColor", "1");
            prop.Add<string>("BlankPapersBackStockCustomPaperColor", "");
            prop.Add<string>("BlankPapersBackStockPaperType", "0");
            prop.Add<string>("BlankPapersBackStockCustomPaperType", "");
            prop.Add<int>("BlankPapersBackStockCustomPaperNumber", 1);
            prop.Add<string>("BlankPapersBackStockWeight", "0");
            prop.Add<int>("BlankPapersBackStockWeightValue", 90);
            prop.Add<string>("BlankPapersBackStockPreprinted", "0");
            prop.Add<string>("BlankPapersBackStockDrilled", "0");
            prop.Add<string>("BlankPapersBackStockTabbed", "0");
            prop.Add<string>("BlankPapersBackStockCoatingMaterial", "0");
            prop.Add<int>("BlankPapersBackStockSequence", 1);
            prop.Add<string>("BlankPapersBackStockGlossFine", "0");
            // Separators is on with SeparatorsSets 1 and SeparatorsPosition "1", followed by a
            // stock block with the same values as the blank pages.
            prop.Add<bool>("Separators", true);

            prop.Add<int>("SeparatorsSets", 1);
            prop.Add<string>("SeparatorsPosition", "1");

            prop.Add<int>("SeparatorsTray", 1); //Tray1
            prop.Add<int>("SeparatorsStockTray", 1);
            prop.Add<string>("SeparatorsStockName", "Selected stock name");
            prop.Add<int>("SeparatorsStockType", 1);
            prop.Add<int>("SeparatorsStockPaperSizeType", 0);
            prop.Add<string>("SeparatorsStockPaperSizeName", "");
            prop.Add<int>("SeparatorsStockPaperSizeWidth", 168378);
            prop.Add<int>("SeparatorsStockPaperSizeLength", 119055);
            prop.Add<string>("SeparatorsStockPaperColor", "1");
            prop.Add<string>("SeparatorsStockCustomPaperColor", "");
            prop.Add<string>("SeparatorsStockPaperType", "0");
            prop.Add<string>("SeparatorsStockCustomPaperType", "");
            prop.Add<int>("SeparatorsStockCustomPaperNumber", 1);
            prop.Add<string>("SeparatorsStockWeight", "0");
            prop.Add<int>("SeparatorsStockWeightValue", 90);
            prop.Add<string>("SeparatorsStockPreprinted", "0");
            prop.Add<string>("SeparatorsStockDrilled", "0");
            prop.Add<string>("SeparatorsStockTabbed", "0");
            prop.Add<string>("SeparatorsStockCoatingMaterial", "0");
            prop.Add<int>("SeparatorsStockSequence", 1);
            prop.Add<string>("SeparatorsStockGlossFine", "0");
            // AddFrontCover is false, but its side, tray (2) and full stock block are still filled
            // in. None of these cover values has a flag in CommonGetPropsOverwrite.
            prop.Add<bool>("AddFrontCover", false);
            prop.Add<string>("PrintFrontCoverSide", "1");
            prop.Add<int>("FrontCoverTray", 2); //Tray2
            // The cover stock name is held both as "AddFrontCoverStockName" and, like every other
            // front-cover stock key, as "FrontCoverStockName".
            prop.Add<string>("AddFrontCoverStockName", "Selected Front Cover Stock Name");
            prop.Add<string>("FrontCoverStockName", "Selected Front Cover Stock Name");
            prop.Add<int>("FrontCoverStockTray", 2);
            prop.Add<int>("FrontCoverStockType", 1);
            prop.Add<int>("FrontCoverStockPaperSizeType", 0);
            prop.Add<string>("FrontCoverStockPaperSizeName", "");
            prop.Add<int>("FrontCoverStockPaperSizeWidth", 168378);
            prop.Add<int>("FrontCoverStockPaperSizeLength", 119055);
            prop.Add<string>("FrontCoverStockPaperColor", "1");
            prop.Add<string>("FrontCoverStockCustomPaperColor", "");
            prop.Add<string>("FrontCoverStockPaperType", "0");
            prop.Add<string>("FrontCoverStockCustomPaperType", "");
            prop.Add<int>("FrontCoverStockCustomPaperNumber", 1);
            prop.Add<string>("FrontCoverStockWeight", "0");
            prop.Add<int>("FrontCoverStockWeightValue", 90);
            prop.Add<string>("FrontCoverStockPreprinted", "0");
            prop.Add<string>("FrontCoverStockDrilled", "0");
            prop.Add<string>("FrontCoverStockTabbed", "0");
            prop.Add<string>("FrontCoverStockCoatingMaterial", "0");
            prop.Add<int>("FrontCoverStockSequence", 1);
            prop.Add<string>("FrontCoverStockGlossFine", "0");

            // AddBackCover is also false. It uses tray 4, and its stock block has the "BackCover"
            // prefix, with the name also under "AddBackCoverStockName".
            prop.Add<bool>("AddBackCover", false);
            prop.Add<string>("PrintBackCoverSide", "1");
            prop.Add<int>("BackCoverTray", 4); //Tray4
            prop.Add<string>("AddBackCoverStockName", "Selected Back Cover Stock Name");
            prop.Add<string>("BackCoverStockName", "Selected Back Cover Stock Name");
            prop.Add<int>("BackCoverStockTray", 4);
            prop.Add<int>("BackCoverStockType", 1);
            prop.Add<int>("BackCoverStockPaperSizeType", 0);
            prop.Add<string>("BackCoverStockPaperSizeName", "");
            prop.Add<int>("BackCoverStockPaperSizeWidth", 168378);
            prop.Add<int>("BackCoverStockPaperSizeLength", 119055);
            prop.Add<string>("BackCoverStockPaperColor", "1");
            prop.Add<string>("BackCoverStockCustomPaperColor", "");
            prop.Add<string>("BackCoverStockPaperType", "0");
            prop.Add<string>("BackCoverStockCustomPaperType", "");
            prop.Add<int>("BackCoverStockCustomPaperNumber", 1);
            prop.Add<string>("BackCoverStockWeight", "0");
            prop.Add<int>("BackCoverStockWeightValue", 90);
            prop.Add<string>("BackCoverStockPreprinted", "0");
            prop.Add<string>("BackCoverStockDrilled", "0");
            prop.Add<string>("BackCoverStockTabbed", "0");
            prop.Add<string>("BackCoverStockCoatingMaterial", "0");
            prop.Add<int>("BackCoverStockSequence", 1);
            prop.Add<string>("BackCoverStockGlossFine", "0");
            // ExceptionPage is false and has no override flag. It is separate from
            // ImpositionExceptionPage, which is added with the imposition layout values.
            prop.Add<bool>("ExceptionPage", false);

            // The output settings use DuplexMode "2", OffsetMode "2" with OffsetUnit 3, and
            // OutputMode "2" with OutputTray 2. PageOrder, Rotation, MirroredImage and Collate are
            // all true.
            prop.Add<string>("DuplexMode", "2");
            prop.Add<bool>("PageOrder", true);
            prop.Add<bool>("Rotation", true);
            prop.Add<bool>("MirroredImage", true);
            prop.Add<bool>("Collate", true);
            prop.Add<string>("OffsetMode", "2");
            prop.Add<int>("OffsetUnit", 3);
            prop.Add<string>("OutputMode", "2");
            prop.Add<int>("OutputTray", 2);
            // Staple, punch and fold codes are all "0". NumberOfFoldSheets 1 and DfaSetting "5"
            // have no override flags.
            prop.Add<string>("StapleMode", "0");
            prop.Add<string>("Punch", "0");
            prop.Add<string>("PunchHoles", "0");
            prop.Add<string>("Fold", "0");
            prop.Add<int>("NumberOfFoldSheets", 1);
            prop.Add<string>("DfaSetting", "5");
            prop.Add<bool>("TrimmerOnOff", false);
            prop.Add<int>("Trimmer", 1);
            // The two trimmer sizes add up to the stock length: 114520 plus 4535 is 119055.
            // TrimmerOnOff is false, while Trimmer is still set to 1.
            prop.Add<int>("TrimmerFinishedSize", 114520);
            prop.Add<int>("TrimmerCutSize", 4535);
            prop.Add<bool>("SquareFold", true);
            prop.Add<string>("SquareFoldStrength", "5");
            // Mixed-size output, creasing and top-and-tail trimming are off (inferred).
            prop.Add<bool>("MixSizePrint", false);
            prop.Add<bool>("Crease", false);
            prop.Add<bool>("TopAndTailTrim", false);
            // The eight print-position ints are all different, from 573 to 2381. A value read into
            // the wrong front, back, width, length or Mag slot therefore shows up as a different
            // number.
            prop.Add<bool>("PrintPosition", true);
            prop.Add<string>("PrintPositionBasis", "2");
            prop.Add<int>("PrintPositionFrontWidth", 573);
            prop.Add<int>("PrintPositionFrontLength", 578);
            prop.Add<int>("PrintPositionFrontWidthMag", 1191);
            prop.Add<int>("PrintPositionFrontLengthMag", 1247);
            prop.Add<int>("PrintPositionBackWidth", 1706);
            prop.Add<int>("PrintPositionBackLength", 1712);
            prop.Add<int>("PrintPositionBackWidthMag", 2324);
            prop.Add<int>("PrintPositionBackLengthMag", 2381);
            // ColorMode is "1" and BackSideColorMode is "5". Only ColorMode has an override flag.
            prop.Add<string>("ColorMode", "1");
            prop.Add<string>("BackSideColorMode", "5");
            // RGB correction is on, with the custom profile name "User Profile". The
            // photo-correction switches are all true, and the four image sliders (sRGB brightness,
            // contrast, vividness and texture) are all 3.
            prop.Add<bool>("RgbColorCorrection", true);
            prop.Add<string>("RgbImageCcMode", "2");
            prop.Add<string>("RgbImageCcModeCustomName", "User Profile");
            prop.Add<string>("RgbImageGamma", "2");
            prop.Add<string>("RgbImageWhitePoint", "2");
            prop.Add<bool>("RgbMakeUpPriority", false);
            prop.Add<string>("RgbRenderingIntent", "2");
            // The RGB profile types are those of CMYK ("1") and no RGB device link is named
            // (inferred).
            prop.Add<int>("RgbColorCorrectionProfileType", 1);
            prop.Add<string>("RgbDeviceLinkProfile", "");
            prop.Add<int>("RgbImageProfileType", 1);
            prop.Add<bool>("ImagePhotoAutoCorrection", true);
            prop.Add<string>("ImagePhotoType", "2");
            prop.Add<string>("ImagePhotoTextureType", "2");
            prop.Add<bool>("ImageComposeDividedImage", true);
            prop.Add<bool>("ImageAutoWhiteBalance", true);
            prop.Add<bool>("ImagePersonSkinCorrection", true);
            prop.Add<bool>("ImageSkyColorCorrection", true);
            prop.Add<int>("ImageSRgbAutoBrightness", 3);
            prop.Add<int>("ImageContrast", 3);
            prop.Add<int>("ImageVividness", 3);
            prop.Add<int>("ImageTexture", 3);
            // CMYK correction uses device-link profile "T01". The back-side flag is true and the
            // back-side profile name is empty. RenderingProfileName is also "T01".
            prop.Add<bool>("CmykColorCorrection", true);
            prop.Add<string>("CmykColorCorrectionProfileType", "1");
            prop.Add<string>("CmykDeviceLinkProfile", "T01");
            prop.Add<bool>("CmykDeviceLinkProfileToBackSide", true);
            prop.Add<string>("BackSideCmykDeviceLinkProfile", "");
            prop.Add<bool>("CmykMakeUpPriority", false);
            prop.Add<string>("CmykImageProfileType", "1");
            prop.Add<string>("CmykImageProfileName", "1");
            prop.Add<bool>("CmykQuickProfileGeneration", true);
            prop.Add<string>("CmykRenderingIntent", "0");
            // K preservation and the K resets are off (inferred).
            prop.Add<bool>("CmykKPreservation", false);
            prop.Add<bool>("CmykKReset", false);
            prop.Add<uint>("CmykK100Reset", 0);
            prop.Add<string>("RenderingProfileType", "1");
            prop.Add<string>("RenderingProfileName", "T01");
            prop.Add<bool>("RenderingProfileToBackSide", true);
            prop.Add<string>("BackSideRenderingProfileType", "1");
            prop.Add<string>("BackSideRenderingProfileName", "");
            // The user-adjust, toner-curve and replacement-colour names are all "Default", each
            // turned on by its own bool.
            prop.Add<bool>("ColorImageSettingToText", true);
            prop.Add<bool>("ImageUserAdjust", true);
            prop.Add<string>("ImageUserAdjustName", "Default");
            prop.Add<bool>("ImageTonerCurve", true);
            prop.Add<string>("ImageTonerCurveName", "Default");
            prop.Add<bool>("TextUserAdjust", true);
            prop.Add<string>("TextUserAdjustName", "Default");
            prop.Add<bool>("TextTonerCurve", true);
            prop.Add<string>("TextTonerCurveName", "Default");
            prop.Add<string>("DensityType", "1");
            prop.Add<bool>("ReplaceColorSettings", true);
            prop.Add<string>("ReplaceColorSettingsName", "Default");
            // TotalToner is "4". SpotColorCorrectionProfileType is stored as an int (2), unlike
            // the string-coded profile and intent values beside it.
            prop.Add<string>("TotalToner", "4");
            prop.Add<string>("SpotColorCorrectionProfile", "1");
            prop.Add<string>("SpotColorCorrectionProfileName", "Default");
            prop.Add<string>("SpotColorCorrectionIntent", "2");
            prop.Add<int>("SpotColorCorrectionProfileType", 2);
            prop.Add<bool>("CmykAdjustmentSpotColor", true);
            prop.Add<bool>("SpotColorCorrection", false);
            // Two-colour press simulation turns on all five plates. The C, M, Y and K plates take
            // their letters as spot names, and the fifth plate takes "Spot Color Text".
            prop.Add<bool>("TwoColorPressSimulation", true);
            prop.Add<bool>("TwoColorPressSimulationCPlate", true);
            prop.Add<string>("TwoColorPressSimulationCSpotName", "C");
            prop.Add<bool>("TwoColorPressSimulationMPlate", true);
            prop.Add<string>("TwoColorPressSimulationMSpotName", "M");
            prop.Add<bool>("TwoColorPressSimulationYPlate", true);
            prop.Add<string>("TwoColorPressSimulationYSpotName", "Y");
            prop.Add<bool>("TwoColorPressSimulationKPlate", true);
            prop.Add<string>("TwoColorPressSimulationKSpotName", "K");
            prop.Add<bool>("TwoColorPressSimulationSpotPlate", true);
            prop.Add<string>("TwoColorPressSimulationSpotSpotName", "Spot Color Text");
            // Brightness is 5, Sharpness 3 and SharpnessArea 1. Image and text share screen "5",
            // calibration type "2" and the same calibration file name.
            prop.Add<int>("Brightness", 5);
            prop.Add<int>("Sharpness", 3);
            prop.Add<int>("SharpnessArea", 1);
            prop.Add<string>("ImageScreen", "5");
            prop.Add<string>("ImageCalibrationType", "2");
            prop.Add<string>("ImageCalibration", "Selected calibration file");
            prop.Add<bool>("IQImageSettingToText", true);
            prop.Add<string>("TextScreen", "5");
            prop.Add<string>("TextCalibrationType", "2");
            prop.Add<string>("TextCalibration", "Selected calibration file");
            // PrinterMode is "3", and the save-file DPI and resolution codes are "0" (inferred).
            // KOverPrint is on with threshold 100, and OutlineEmphasis is on at level 2.
            // GlossControl "1" has no override flag.
            prop.Add<string>("PrinterMode", "3");
            prop.Add<string>("SaveFileDpi", "0");
            prop.Add<string>("Resolution", "0");
            prop.Add<bool>("PsOverPrint", false);
            prop.Add<bool>("WhiteObjectKnockout", true);
            prop.Add<bool>("KOverPrint", true);
            prop.Add<int>("KOverPrintThreshold", 100);
            prop.Add<string>("ImageQuality", "1");
            prop.Add<string>("GlossControl", "1");
            prop.Add<bool>("OutlineEmphasis", true);
            prop.Add<int>("OutlineEmphasisLevel", 2);
            prop.Add<bool>("ImageEnhance", true);
            prop.Add<bool>("EdgeEnhancement", true);
            prop.Add<bool>("RgbBlackConvertedToK", true);
            prop.Add<bool>("GraySubstitution", true);
            // The separation, spot permeability, trapping and stroke settings are string codes.
            // TrappingProcessFile is "Default" and HighSpeedEps is false.
            prop.Add<string>("SeparetionsProcess", "1");
            prop.Add<string>("SpotColorPermeability", "1");
            prop.Add<string>("TrappingProcessMode", "0");
            prop.Add<string>("TrappingProcessFile", "Default");
            prop.Add<bool>("IgnoreTrap", true);
            prop.Add<string>("StrokeAdjust", "1");
            prop.Add<bool>("HighSpeedEps", false);
            // The pagination numbers mix types. Start and end pages, start number and distances
            // are ints, while font size, colour, background and positions are uint. DistanceX and
            // DistanceY are both 2834.
            prop.Add<string>("PaginationMode", "0");
            prop.Add<string>("PaginationTemplate", "Default");
            prop.Add<int>("PaginationStartPage", 1);
            prop.Add<int>("PaginationEndPage", 0);
            prop.Add<int>("PaginationStartNumber", 1);
            prop.Add<bool>("PaginationTotalPagePrint", true);
            prop.Add<string>("PaginationPreString", "");
            prop.Add<string>("PaginationPostString", "");
            prop.Add<string>("PaginationFontName", "FontName1");
            prop.Add<uint>("PaginationFontSize", 10);
            prop.Add<uint>("PaginationFontColor", 0);
            prop.Add<uint>("PaginationBackground", 0);
            prop.Add<uint>("PaginationBackgroundColor", 1);
            prop.Add<uint>("PaginationFrontPosition", 1);
            prop.Add<uint>("PaginationBackPosition", 1);
            prop.Add<int>("PaginationDistanceX", 2834);
            prop.Add<int>("PaginationDistanceY", 2834);
            // The layout model reads the background under "BackGround", and the page range and
            // format set that the job's layout data (GetLayoutPropsData) gives.
            prop.Add<uint>("PaginationBackGround", 0);
            prop.Add<uint>("PaginationBackGroundColor", 1);
            prop.Add<string>("PaginationRangeMode", "2");
            prop.Add<string>("PaginationRange", "1,3,5-12");
            prop.Add<string>("PaginationRscSet", "Default");
            // Form, watermark, colour patch and memo values follow. Form positions are 0, fitting
            // is on, and each file-type setting is named "Default".
            prop.Add<bool>("VariablePrintMode", false);
            prop.Add<string>("FormName", "Default Form Name");
            prop.Add<bool>("EraseWhiteBackground", true);
            prop.Add<string>("FormOrder", "0");
            prop.Add<string>("FormAngle", "0");
            prop.Add<int>("FormPositionWidth", 0);
            prop.Add<int>("FormPositionLength", 0);
            prop.Add<bool>("FormFitting", true);
            prop.Add<bool>("WaterMark", true);
            prop.Add<string>("WaterMarkName", "Default");
            prop.Add<string>("WaterMarkOrder", "0");
            prop.Add<string>("WaterMarkPosition", "0");
            prop.Add<bool>("ColorPatch", true);
            prop.Add<string>("ColorPatchFile", "Default");
            prop.Add<bool>("OptionMemo", true);
            prop.Add<string>("OptionMemoFile", "Default");
            prop.Add<bool>("CustomMemo", true);
            prop.Add<string>("CustomMemoFile", "Default");
            prop.Add<bool>("MemoComment", true);
            // The memo comment content is a plain string. The memo uses colour "2", font "Arial"
            // at size 10, and position "0".
            prop.Add<string>("MemoCommentContent", "comment is null.");
            prop.Add<string>("MemoColor", "2");
            prop.Add<string>("MemoFontName", "Arial");
            prop.Add<int>("MemoFontSize", 10);
            prop.Add<string>("MemoPosition", "0");
            // ImpositionMode is "1" with the job mock's first imposition preset as template. The
            // Imposition-prefixed form, pagination and watermark values that follow repeat the
            // unprefixed ones exactly, including 2834 for both distances.
            prop.Add<string>("ImpositionMode", "1");
            prop.Add<string>("ImpositionCustomMode", "0");
            prop.Add<string>("ImpositionTemplate", "#A3-A4 2x1Repeat");
            prop.Add<bool>("ImpositionAutoDuplex", true);
            prop.Add<bool>("ImpositionVariablePrintMode", false);
            prop.Add<string>("ImpositionFormName", "Default Form Name");
            prop.Add<bool>("ImpositionEraseWhiteBackground", true);
            prop.Add<string>("ImpositionFormOrder", "0");
            prop.Add<string>("ImpositionFormAngle", "0");
            prop.Add<int>("ImpositionFormPositionWidth", 0);
            prop.Add<int>("ImpositionFormPositionLength", 0);
            prop.Add<bool>("ImpositionFormFitting", true);
            prop.Add<string>("ImpositionPaginationMode", "0");
            prop.Add<string>("ImpositionPaginationTemplate", "Default");
            prop.Add<int>("ImpositionPaginationStartPage", 1);
            prop.Add<int>("ImpositionPaginationEndPage", 0);
            prop.Add<int>("ImpositionPaginationStartNumber", 1);
            prop.Add<bool>("ImpositionPaginationTotalPagePrint", true);
            prop.Add<string>("ImpositionPaginationPreString", "");
            prop.Add<string>("ImpositionPaginationPostString", "");
            prop.Add<string>("ImpositionPaginationFontName", "FontName1");
            prop.Add<uint>("ImpositionPaginationFontSize", 10);
            prop.Add<uint>("ImpositionPaginationFontColor", 0);
            prop.Add<uint>("ImpositionPaginationBackground", 0);
            prop.Add<uint>("ImpositionPaginationBackgroundColor", 1);
            prop.Add<uint>("ImpositionPaginationFrontPosition", 1);
            prop.Add<uint>("ImpositionPaginationBackPosition", 1);
            prop.Add<int>("ImpositionPaginationDistanceX", 2834);
            prop.Add<int>("ImpositionPaginationDistanceY", 2834);
            prop.Add<bool>("ImpositionWaterMark", true);
            prop.Add<string>("ImpositionWaterMarkName", "Default");
            prop.Add<string>("ImpositionWaterMarkOrder", "0");
            prop.Add<string>("ImpositionWaterMarkPosition", "0");

            // The first imposition stock differs from the other stock blocks in two ways: its name
            // is "Default Stock" and its StockType is 0.
            prop.Add<int>("Imposition1stTray", 1); //Tray1
            prop.Add<string>("Imposition1stStockName", "Default Stock");
            prop.Add<int>("Imposition1stStockTray", 1);
            prop.Add<int>("Imposition1stStockType", 0);
            prop.Add<int>("Imposition1stStockPaperSizeType", 0);
            prop.Add<string>("Imposition1stStockPaperSizeName", "");
            prop.Add<int>("Imposition1stStockPaperSizeWidth", 168378);
            prop.Add<int>("Imposition1stStockPaperSizeLength", 119055);
            prop.Add<string>("Imposition1stStockPaperColor", "1");
            prop.Add<string>("Imposition1stStockCustomPaperColor", "");
            prop.Add<string>("Imposition1stStockPaperType", "0");
            prop.Add<string>("Imposition1stStockCustomPaperType", "");
            prop.Add<int>("Imposition1stStockCustomPaperNumber", 1);
            prop.Add<string>("Imposition1stStockWeight", "0");
            prop.Add<int>("Imposition1stStockWeightValue", 90);
            prop.Add<string>("Imposition1stStockPreprinted", "0");
            prop.Add<string>("Imposition1stStockDrilled", "0");
            prop.Add<string>("Imposition1stStockTabbed", "0");
            prop.Add<string>("Imposition1stStockCoatingMaterial", "0");
            prop.Add<int>("Imposition1stStockSequence", 1);
            prop.Add<string>("Imposition1stStockGlossFine", "0");
            // The other imposition pages take the first one's tray and stock (inferred).
            prop.Add<int>("ImpositionOtherTray", 1);
            prop.Add<int>("ImpositionOtherStockTray", 1);
            prop.Add<int>("ImpositionOtherStockType", 0);
            prop.Add<string>("ImpositionOtherStockName", "Default Stock");

            // BookBind, BindOrientation and BindTemplate are string codes "0". The separate Duplex
            // is an int (1), and EvenRotate and AutoInsertWhitePaper are true.
            prop.Add<string>("BookBind", "0");
            prop.Add<string>("BindOrientation", "0");
            prop.Add<string>("BindTemplate", "0");
            prop.Add<int>("Duplex", 1);
            prop.Add<bool>("EvenRotate", true);
            prop.Add<bool>("AutoInsertWhitePaper", true);
            // From here, several imposition choices are CommonInfoEnum members rather than string
            // codes, so a reader must ask for the enum type, not a string or int.
            prop.Add<CommonInfoEnum.COMM_AUTOINSERT_POS>("AutoInsertWhitePaperPosition", CommonInfoEnum.COMM_AUTOINSERT_POS.LAST);
            prop.Add<bool>("PageFrame", false);
            prop.Add<uint>("BlankSpaceUpAndDown", 0);
            prop.Add<uint>("BlankSpaceRightAndLeft", 0);
            prop.Add<CommonInfoEnum.COMM_FASICLE_MODE>("FascicleMode", CommonInfoEnum.COMM_FASICLE_MODE.NONE);
            // NumberOfFascicle and MaxNumberOfFascicle are both 16, while FascicleMode is NONE and
            // FascicleOffset is false.
            prop.Add<int>("NumberOfFascicle", 16);
            prop.Add<int>("MaxNumberOfFascicle", 16);
            prop.Add<bool>("FascicleOffset", false);
            // NupLayout is Z with a 1 by 1 repeat and auto calculation on. Only LayoutRepeatX has
            // an override flag, and LayoutRepeatY has none.
            prop.Add<CommonInfoEnum.COMM_N_UP_LAYOUT>("NupLayout", CommonInfoEnum.COMM_N_UP_LAYOUT.Z);
            prop.Add<int>("LayoutRepeatY", 1);
            prop.Add<int>("LayoutRepeatX", 1);
            prop.Add<bool>("LayoutRepeatAutoCalculatation", true);
            prop.Add<string>("FixedForm", "3");
            // The sheet is the stock width by twice the stock length: 168378 by 238110, since
            // 119055 times 2 is 238110. Its direction is LANDSCAPE.
            prop.Add<uint>("SheetSizeWidth", 168378);
            prop.Add<uint>("SheetSizeHeight", 238110);
            prop.Add<string>("SheetSizeName", "");
            prop.Add<CommonInfoEnum.COMM_SHEET_DIRECTION>("SheetDirection", CommonInfoEnum.COMM_SHEET_DIRECTION.LANDSCAPE);
            prop.Add<string>("FinishFixedForm", "2");
            // The finished size is 83906 by 119055. Its height equals the stock length used
            // throughout. FinishFixedForm is "2".
            prop.Add<uint>("FinishedSizeWidth", 83906);
            prop.Add<uint>("FinishedSizeHeight", 119055);
            prop.Add<string>("FinishedSizeName", "");
            prop.Add<CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION>("FinishSheetDirection", CommonInfoEnum.COMM_FINISH_SHEET_DIRECTION.LANDSCAPE);
            prop.Add<CommonInfoEnum.COMM_FINISH_ROTATE>("FinishedRotate", CommonInfoEnum.COMM_FINISH_ROTATE.UP);
            prop.Add<bool>("Fitting", false);
            prop.Add<CommonInfoEnum.COMM_FITTING>("FittingMethod", CommonInfoEnum.COMM_FITTING.FIT_TO_FINISHED_PAGE);
            prop.Add<bool>("PageSizeErrStop", true);
            // PageBleedSize, BleedSize and VirtualPageSize are all 1701, and RotationAngle is
            // ROTATE_0.
            prop.Add<uint>("PageBleedSize", 1701);
            prop.Add<uint>("BleedSize", 1701);
            prop.Add<uint>("VirtualPageSize", 1701);
            prop.Add<CommonInfoEnum.COMM_ROTATE>("RotationAngle", CommonInfoEnum.COMM_ROTATE.ROTATE_0);
            // The registration and print mark switches are mostly true. RepeatRegiMark,
            // PrintPageNumberOutsideTrim and CropPage are false. Crop marks use TYPE_1, and both
            // mark font sizes are 12.
            prop.Add<bool>("PositioningRegiMark", true);
            prop.Add<bool>("FoldRegiMark", true);
            prop.Add<bool>("RepeatRegiMark", false);
            prop.Add<bool>("BackMark", true);
            prop.Add<bool>("BackSignature", true);
            prop.Add<bool>("ImpositionJobInformation", true);
            prop.Add<bool>("ImpositionColorPatch", true);
            prop.Add<bool>("PrintPageNumberOutsideTrim", false);
            prop.Add<bool>("CropRegiMark", true);
            prop.Add<CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE>("CropRegiMarkType", CommonInfoEnum.COMM_CROP_REGI_MARK_TYPE.TYPE_1);
            prop.Add<bool>("CropPage", false);
            prop.Add<uint>("BackSignatureFontSize", 12);
            prop.Add<uint>("JobInformationFontSize", 12);
            // CreepSetting is false, and every creep offset is 0. Its override flag is still true.
            prop.Add<bool>("CreepSetting", false);
            prop.Add<int>("CreepTotalOffset", 0);
            // Each margin is twice another value in this method. BindingMargin 5668 is 2 times
            // 2834, the pagination distance. BackMargin 3402 is 2 times 1701, the bleed size.
            prop.Add<int>("BindingMargin", 5668);
            prop.Add<int>("BackMargin", 3402);
            prop.Add<int>("GapX", 0);
            prop.Add<int>("GapY", 0);
            prop.Add<bool>("BleedInsert", true);
            prop.Add<int>("CreepInitialOffsetX", 0);
            prop.Add<int>("CreepInitialOffsetY", 0);
            prop.Add<bool>("RepeatFlipHalf", true);
            prop.Add<bool>("RepeatAllowRotate", true);
            prop.Add<bool>("RepeatLayoutEvenly", true);
            // The repeat origins are the only double values in the dictionary (1.01, 1.02), so a
            // width and length swap shows up as a different number. The repeat margins are uint, as
            // the layout model reads them, and 0.
            prop.Add<double>("RepeatOriginWidth", 1.01);
            prop.Add<double>("RepeatOriginLength", 1.02);
            prop.Add<uint>("RepeatMarginWidth", 0);
            prop.Add<uint>("RepeatMarginLength", 0);
            prop.Add<bool>("ImpositionExceptionPage", false);
            // The other keys that the imposition editor's layout model reads, with the values of
            // the job's layout data (GetLayoutPropsData), typed as the model reads them: the
            // template's name, template and fold-print type "0", no base layout file, marks at the
            // bleed, no barcode (and no barcode content) or cut mark.
            prop.Add<string>("ImpositionTemplateName", "#A3-A4 2x1Repeat");
            prop.Add<string>("Templates", "0");
            prop.Add<string>("BindFoldPrintType", "0");
            prop.Add<string>("LayoutBaseFile", "");
            prop.Add<bool>("RepeatAuto", false);
            prop.Add<bool>("FlipBackCover", false);
            prop.Add<uint>("ImpositionMagnification", 100);
            prop.Add<uint>("NumberOfCustomSheet", 1);
            prop.Add<uint>("NumberOfRelativePage", 1);
            prop.Add<uint>("InvalidSizeWidth", 0);
            prop.Add<uint>("InvalidSizeLength", 0);
            prop.Add<uint>("LayoutOrientation", 0);
            prop.Add<uint>("LayoutAdjustOffsetFrontX", 0);
            prop.Add<uint>("LayoutAdjustOffsetFrontY", 0);
            prop.Add<uint>("LayoutAdjustOffsetBackX", 0);
            prop.Add<uint>("LayoutAdjustOffsetBackY", 0);
            prop.Add<CommonInfoEnum.COMM_TOMBO_MARK_PRINT_SIDE>("TomboMarkPrintSide", CommonInfoEnum.COMM_TOMBO_MARK_PRINT_SIDE.BOTH);
            prop.Add<CommonInfoEnum.COMM_TOMBO_MARK_POSITION_MODE>("TomboMarkPositionMode", CommonInfoEnum.COMM_TOMBO_MARK_POSITION_MODE.COMM_TOMBO_MARK_POS_MODE_BLEED);
            prop.Add<int>("TomboMarkOffsetX", 5000);
            prop.Add<int>("TomboMarkOffsetY", 5500);
            prop.Add<bool>("Barcode", false);
            prop.Add<string>("BarcodeContent", "");
            prop.Add<bool>("BarcodeTextPrint", true);
            prop.Add<int>("BarcodeOffsetX", 56693);
            prop.Add<int>("BarcodeOffsetY", 5669);
            prop.Add<uint>("BarcodeCutMarkOrigin", 0);
            prop.Add<uint>("BarcodeCutMarkPrintSide", 0);
            prop.Add<bool>("CutMark", false);
            prop.Add<uint>("CutMarkWidth", 8504);
            prop.Add<uint>("CutMarkHeight", 2835);
            prop.Add<int>("CutMarkOffSetX", 5669);
            prop.Add<int>("CutMarkOffSetY", 5669);

            // SelectedLayout is an int (2) and PrinterProfile is a string ("2"). Neither has an
            // override flag.
            prop.Add<int>("SelectedLayout", 2);

            prop.Add<string>("PrinterProfile", "2");


            // The clear-toner values are on with mode, type and location codes, and a "Default"
            // pattern that is tiled and inverted. All four C, M, Y and K plate replacements are
            // true. None of these clear-process keys has a flag in CommonGetPropsOverwrite.
            prop.Add<bool>("UseClearToner", true);
            prop.Add<string>("ClearProcessMode", "2");
            prop.Add<string>("ClearProcessType", "2");
            prop.Add<string>("ClearProcessPatternName", "Default");
            prop.Add<string>("ClearProcessPatternLocation", "5");
            prop.Add<bool>("ClearProcessPatternTiling", true);
            prop.Add<bool>("ClearProcessPatternInvert", true);
            prop.Add<string>("ClearProcessSpecifyColor", "specified colors");
            prop.Add<bool>("ClearProcessPlateReplaceSpot", true);
            prop.Add<string>("ClearProcessPlateReplaceSpecifySpot", "spot color");
            prop.Add<bool>("ClearProcessPlateReplaceC", true);
            prop.Add<bool>("ClearProcessPlateReplaceM", true);
            prop.Add<bool>("ClearProcessPlateReplaceY", true);
            prop.Add<bool>("ClearProcessPlateReplaceK", true);
            prop.Add<string>("ClearProcessNonWhiteOption", "2");
            prop.Add<string>("ClearProcessEmbossMode", "2");
            // JobMark, CopyMark and OffsetMark are all true and have no override flags.
            prop.Add<bool>("JobMark", true);
            prop.Add<bool>("CopyMark", true);
            prop.Add<bool>("OffsetMark", true);

            // The returned dictionary holds every value added above, and nothing is cached between
            // calls.
            return prop;
        }
    }
}
