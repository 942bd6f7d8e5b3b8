/*
 * Records and reports the preset-icon state for each job setting through bool and int properties
 * that all delegate to three helpers: PreIconGet and PreIconSet for the shown flag, and
 * PreIconTypeGet for the icon kind. Each property passes a string key spelled exactly like its own
 * name, so the name doubles as the lookup key, and the helpers rather than this class hold the
 * values. Flag properties can be read and written, while type properties can only be read, and
 * nothing here writes a ...Type key. One setter, ImpositionSettingsFilePreIcon, also updates a
 * second key, and it is the only property here that ties two keys together.
 */
namespace TalviTec.PPSP.JobProperty.Models
{
    /// <summary>
    /// JobPropsBaseModel
    /// </summary>
    public abstract partial class JobPropsBaseModel : TalviTec.PPSP.Framework.Models.PropsDialogModel, TalviTec.PPSP.JobProperty.Models.ICustomStockModel
    {
        #region CustomStockSampleModel

        /// <summary>
        /// RIPTypePreIcon
        /// </summary>
        public bool RIPTypePreIcon
        {
            // The flag is never stored in a field of this class; every read goes back to
            // PreIconGet with the literal key "RIPTypePreIcon", so the result is whatever the
            // helper holds for that key at the moment of the call.
            get { return this.PreIconGet("RIPTypePreIcon"); }
            // Uses the same literal as the getter, which is what makes a write visible to the next
            // read: after RIPTypePreIcon = true, the getter asks PreIconGet("RIPTypePreIcon") and
            // reads back the value just handed to PreIconSet under that key.
            set { this.PreIconSet("RIPTypePreIcon", value); }
        }

        /// <summary>
        /// DestinationTypePreIcon
        /// </summary>
        public bool DestinationTypePreIcon
        {
            // The key is a plain string literal and not derived from the property, so renaming
            // DestinationTypePreIcon without editing both literals leaves the property reading and
            // writing a key that no longer matches its name.
            get { return this.PreIconGet("DestinationTypePreIcon"); }
            // Every assignment is forwarded, including one equal to the current value; any
            // skipping of unchanged values is left to PreIconSet, because this setter does no
            // comparison of its own.
            set { this.PreIconSet("DestinationTypePreIcon", value); }
        }

        /// <summary>
        /// RIPAfterReceivingPreIcon
        /// </summary>
        public bool RIPAfterReceivingPreIcon
        {
            // Because the property keeps no state, the order in which a caller reads and writes
            // RIPAfterReceivingPreIcon against the other flags does not matter here; each key is
            // independent of the rest.
            get { return this.PreIconGet("RIPAfterReceivingPreIcon"); }
            set { this.PreIconSet("RIPAfterReceivingPreIcon", value); }
        }

        /// <summary>
        /// RasterTypePreIcon
        /// </summary>
        public bool RasterTypePreIcon
        {
            // The getter and setter for RasterTypePreIcon touch only the "RasterTypePreIcon" key;
            // setting it has no effect on RIPTypePreIcon or any other routing flag.
            get { return this.PreIconGet("RasterTypePreIcon"); }
            set { this.PreIconSet("RasterTypePreIcon", value); }
        }

        /// <summary>
        /// PrintAfterRipPreIcon
        /// </summary>
        public bool PrintAfterRipPreIcon
        {
            // Getter and setter must keep the identical spelling "PrintAfterRipPreIcon", including
            // the mixed-case "Rip"; the type counterpart further down repeats that spelling with
            // the "Type" suffix.
            get { return this.PreIconGet("PrintAfterRipPreIcon"); }
            set { this.PreIconSet("PrintAfterRipPreIcon", value); }
        }

        /// <summary>
        /// SaveRipDataPreIcon
        /// </summary>
        public bool SaveRipDataPreIcon
        {
            // The key "SaveRipDataPreIcon" is separate from "SaveRipDataPreIconType", so writing
            // the flag never changes the integer that SaveRipDataPreIconType returns through this
            // class.
            get { return this.PreIconGet("SaveRipDataPreIcon"); }
            set { this.PreIconSet("SaveRipDataPreIcon", value); }
        }

        /// <summary>
        /// AllowJobToBeDeletedPreIcon
        /// </summary>
        public bool AllowJobToBeDeletedPreIcon
        {
            // A flag property such as this follows the standard shape: one PreIconGet in the
            // getter and one PreIconSet in the setter, each with the property's own name as key
            // and no extra work in between.
            get { return this.PreIconGet("AllowJobToBeDeletedPreIcon"); }
            set { this.PreIconSet("AllowJobToBeDeletedPreIcon", value); }
        }

        /// <summary>
        /// PrintEmailHeaderPreIcon
        /// </summary>
        public bool PrintEmailHeaderPreIcon
        {
            get { return this.PreIconGet("PrintEmailHeaderPreIcon"); }
            set { this.PreIconSet("PrintEmailHeaderPreIcon", value); }
        }

        /// <summary>
        /// UseFilePropertyPreIcon
        /// </summary>
        public bool UseFilePropertyPreIcon
        {
            // UseFilePropertyPreIcon and AutoJobStartPreIcon below are separate keys even though
            // they sit next to each other; toggling one leaves the other untouched.
            get { return this.PreIconGet("UseFilePropertyPreIcon"); }
            set { this.PreIconSet("UseFilePropertyPreIcon", value); }
        }

        /// <summary>
        /// AutoJobStartPreIcon
        /// </summary>
        public bool AutoJobStartPreIcon
        {
            get { return this.PreIconGet("AutoJobStartPreIcon"); }
            set { this.PreIconSet("AutoJobStartPreIcon", value); }
        }

        /// <summary>
        /// SecurePrintPreIcon
        /// </summary>
        public bool SecurePrintPreIcon
        {
            // SecurePrintPreIcon and ResourcePasswordPreIcon are stored under distinct keys, so
            // showing the icon for one setting says nothing about the other.
            get { return this.PreIconGet("SecurePrintPreIcon"); }
            set { this.PreIconSet("SecurePrintPreIcon", value); }
        }

        /// <summary>
        /// ResourcePasswordPreIcon
        /// </summary>
        public bool ResourcePasswordPreIcon
        {
            get { return this.PreIconGet("ResourcePasswordPreIcon"); }
            set { this.PreIconSet("ResourcePasswordPreIcon", value); }
        }

        /// <summary>
        /// NotifyJobCompletionByEmailPreIcon
        /// </summary>
        public bool NotifyJobCompletionByEmailPreIcon
        {
            // The name is long, and a single misspelt character in either literal would split the
            // getter and setter onto two keys, so the read would not return what the write stored.
            get { return this.PreIconGet("NotifyJobCompletionByEmailPreIcon"); }
            set { this.PreIconSet("NotifyJobCompletionByEmailPreIcon", value); }
        }

        /// <summary>
        /// RequireAuthenticationPreIcon
        /// </summary>
        public bool RequireAuthenticationPreIcon
        {
            get { return this.PreIconGet("RequireAuthenticationPreIcon"); }
            set { this.PreIconSet("RequireAuthenticationPreIcon", value); }
        }

        /// <summary>
        /// RGBWarningPreIcon
        /// </summary>
        public bool RGBWarningPreIcon
        {
            // The warning-related flags from RGBWarningPreIcon through OverprintWarningPreIcon
            // each own one key and share no logic; adding another warning flag means copying this
            // shape with its own literal in both accessors.
            get { return this.PreIconGet("RGBWarningPreIcon"); }
            set { this.PreIconSet("RGBWarningPreIcon", value); }
        }

        /// <summary>
        /// SpotColorWarningPreIcon
        /// </summary>
        public bool SpotColorWarningPreIcon
        {
            get { return this.PreIconGet("SpotColorWarningPreIcon"); }
            set { this.PreIconSet("SpotColorWarningPreIcon", value); }
        }

        /// <summary>
        /// InkQuantityWarningPreIcon
        /// </summary>
        public bool InkQuantityWarningPreIcon
        {
            // Reads and writes only "InkQuantityWarningPreIcon"; the matching icon kind comes from
            // InkQuantityWarningPreIconType, which uses a different key and is read-only.
            get { return this.PreIconGet("InkQuantityWarningPreIcon"); }
            set { this.PreIconSet("InkQuantityWarningPreIcon", value); }
        }

        /// <summary>
        /// HairlineWarningPreIcon
        /// </summary>
        public bool HairlineWarningPreIcon
        {
            get { return this.PreIconGet("HairlineWarningPreIcon"); }
            set { this.PreIconSet("HairlineWarningPreIcon", value); }
        }

        /// <summary>
        /// OverprintWarningPreIcon
        /// </summary>
        public bool OverprintWarningPreIcon
        {
            get { return this.PreIconGet("OverprintWarningPreIcon"); }
            set { this.PreIconSet("OverprintWarningPreIcon", value); }
        }

        /// <summary>
        /// DetectQRCodePreIcon
        /// </summary>
        public bool DetectQRCodePreIcon
        {
            // A new flag property added here needs its key spelled the same in both accessors,
            // and, if it also needs a kind, a matching read-only property whose key adds the
            // "Type" suffix, as DetectQRCodePreIconType does.
            get { return this.PreIconGet("DetectQRCodePreIcon"); }
            set { this.PreIconSet("DetectQRCodePreIcon", value); }
        }

        /// <summary>
        /// TagsPreIcon
        /// </summary>
        public bool TagsPreIcon
        {
            // The key "TagsPreIcon" is short and plain, but the same rule applies as for the
            // longer keys: both accessors must pass the identical literal.
            get { return this.PreIconGet("TagsPreIcon"); }
            set { this.PreIconSet("TagsPreIcon", value); }
        }

        /// <summary>
        /// PrintCoverPagePreIcon
        /// </summary>
        public bool PrintCoverPagePreIcon
        {
            get { return this.PreIconGet("PrintCoverPagePreIcon"); }
            set { this.PreIconSet("PrintCoverPagePreIcon", value); }
        }

        /// <summary>
        /// JobCommentPreIcon
        /// </summary>
        public bool JobCommentPreIcon
        {
            // JobCommentPreIcon and CommentPreIcon, declared later, are different keys; setting
            // one flag has no effect on the other's icon.
            get { return this.PreIconGet("JobCommentPreIcon"); }
            set { this.PreIconSet("JobCommentPreIcon", value); }
        }

        /// <summary>
        /// PaperTrayPreIcon
        /// </summary>
        public bool PaperTrayPreIcon
        {
            // PaperTrayPreIcon, PaperTrayForCoversPreIcon and MainPaperTrayPreIcon are three
            // unrelated keys in this class; none of their setters writes a sibling key, unlike the
            // imposition setter.
            get { return this.PreIconGet("PaperTrayPreIcon"); }
            set { this.PreIconSet("PaperTrayPreIcon", value); }
        }

        /// <summary>
        /// AutoSelectTrayPreIcon
        /// </summary>
        public bool AutoSelectTrayPreIcon
        {
            // AutoSelectTrayPreIcon and BypassTrayPreIcon each have their own key, so both icons
            // can be shown at once as far as this class is concerned; it enforces no exclusivity
            // between them.
            get { return this.PreIconGet("AutoSelectTrayPreIcon"); }
            set { this.PreIconSet("AutoSelectTrayPreIcon", value); }
        }

        /// <summary>
        /// BypassTrayPreIcon
        /// </summary>
        public bool BypassTrayPreIcon
        {
            get { return this.PreIconGet("BypassTrayPreIcon"); }
            set { this.PreIconSet("BypassTrayPreIcon", value); }
        }

        /// <summary>
        /// PageSizeControlPreIcon
        /// </summary>
        public bool PageSizeControlPreIcon
        {
            get { return this.PreIconGet("PageSizeControlPreIcon"); }
            set { this.PreIconSet("PageSizeControlPreIcon", value); }
        }

        /// <summary>
        /// PhysicalPrintPageRangePreIcon
        /// </summary>
        public bool PhysicalPrintPageRangePreIcon
        {
            // PhysicalPrintPageRangePreIcon and LogicalPrintPageRangePreIcon are independent keys;
            // writing one range flag leaves the other as PreIconGet last reported it.
            get { return this.PreIconGet("PhysicalPrintPageRangePreIcon"); }
            set { this.PreIconSet("PhysicalPrintPageRangePreIcon", value); }
        }

        /// <summary>
        /// DivideByRecordsPreIcon
        /// </summary>
        public bool DivideByRecordsPreIcon
        {
            get { return this.PreIconGet("DivideByRecordsPreIcon"); }
            set { this.PreIconSet("DivideByRecordsPreIcon", value); }
        }

        /// <summary>
        /// ChangePaperSizePreIcon
        /// </summary>
        public bool ChangePaperSizePreIcon
        {
            // Each accessor makes exactly one helper call, so the cost of a read or write is
            // whatever PreIconGet or PreIconSet costs for "ChangePaperSizePreIcon".
            get { return this.PreIconGet("ChangePaperSizePreIcon"); }
            set { this.PreIconSet("ChangePaperSizePreIcon", value); }
        }

        /// <summary>
        /// ImageOrientationPreIcon
        /// </summary>
        public bool ImageOrientationPreIcon
        {
            get { return this.PreIconGet("ImageOrientationPreIcon"); }
            set { this.PreIconSet("ImageOrientationPreIcon", value); }
        }

        /// <summary>
        /// LogicalPrintPageRangePreIcon
        /// </summary>
        public bool LogicalPrintPageRangePreIcon
        {
            get { return this.PreIconGet("LogicalPrintPageRangePreIcon"); }
            set { this.PreIconSet("LogicalPrintPageRangePreIcon", value); }
        }

        /// <summary>
        /// SlipSheetInsertBeforeJobPreIcon
        /// </summary>
        public bool SlipSheetInsertBeforeJobPreIcon
        {
            // The three slip-sheet flags (before job, after job, between copies or records) are
            // separate keys, and none of their setters writes another, so each icon is shown or
            // hidden on its own.
            get { return this.PreIconGet("SlipSheetInsertBeforeJobPreIcon"); }
            set { this.PreIconSet("SlipSheetInsertBeforeJobPreIcon", value); }
        }

        /// <summary>
        /// SlipSheetInsertAfterJobPreIcon
        /// </summary>
        public bool SlipSheetInsertAfterJobPreIcon
        {
            get { return this.PreIconGet("SlipSheetInsertAfterJobPreIcon"); }
            set { this.PreIconSet("SlipSheetInsertAfterJobPreIcon", value); }
        }

        /// <summary>
        /// SlipSheetInsertBetweenCopiesRecordsPreIcon
        /// </summary>
        public bool SlipSheetInsertBetweenCopiesRecordsPreIcon
        {
            // The longest slip-sheet key, "SlipSheetInsertBetweenCopiesRecordsPreIcon", must match
            // character for character in both accessors and, with "Type" appended, in
            // SlipSheetInsertBetweenCopiesRecordsPreIconType.
            get { return this.PreIconGet("SlipSheetInsertBetweenCopiesRecordsPreIcon"); }
            set { this.PreIconSet("SlipSheetInsertBetweenCopiesRecordsPreIcon", value); }
        }

        /// <summary>
        /// SpecialPagesViewPreIcon
        /// </summary>
        public bool SpecialPagesViewPreIcon
        {
            get { return this.PreIconGet("SpecialPagesViewPreIcon"); }
            set { this.PreIconSet("SpecialPagesViewPreIcon", value); }
        }

        /// <summary>
        /// ResourceSetPreIcon
        /// </summary>
        public bool ResourceSetPreIcon
        {
            // ResourceSetPreIcon follows the single-key shape; compare it with the imposition
            // setter below, which is the one exception.
            get { return this.PreIconGet("ResourceSetPreIcon"); }
            set { this.PreIconSet("ResourceSetPreIcon", value); }
        }

        /// <summary>
        /// ImpositionSettingsFilePreIcon
        /// </summary>
        public bool ImpositionSettingsFilePreIcon
        {
            // The getter reads only "ImpositionSettingsFilePreIcon", never the second key the
            // setter also writes, so this property reports the file flag alone.
            get { return this.PreIconGet("ImpositionSettingsFilePreIcon"); }
            // Writes two keys in a fixed order: PreIconSet("ImpositionSettingsFilePreIcon", value)
            // and then PreIconSet("ImpositionSettingsPreIcon", value), so that a single assignment
            // keeps both in step. For example, assigning true stores true under both keys, and the
            // getter then returns PreIconGet("ImpositionSettingsFilePreIcon"). If the first call
            // throws, the second is never made and the two keys can differ. No property in this
            // class reads "ImpositionSettingsPreIcon".
            set { this.PreIconSet("ImpositionSettingsFilePreIcon", value); this.PreIconSet("ImpositionSettingsPreIcon", value); }
        }

        /// <summary>
        /// ImpositionAutoDuplexPreIcon
        /// </summary>
        public bool ImpositionAutoDuplexPreIcon
        {
            // ImpositionAutoDuplexPreIcon is not tied to the imposition settings file key; its
            // setter writes only its own key, despite the related name.
            get { return this.PreIconGet("ImpositionAutoDuplexPreIcon"); }
            set { this.PreIconSet("ImpositionAutoDuplexPreIcon", value); }
        }

        /// <summary>
        /// LayoutFormPrintPreIcon
        /// </summary>
        public bool LayoutFormPrintPreIcon
        {
            // LayoutFormPrintPreIcon, LayoutPaginationPreIcon and LayoutWartermarkPreIcon are
            // separate from FormPrintPreIcon, PaginationPreIcon and WatermarkPreIcon below; no
            // setter here writes both members of such a pair.
            get { return this.PreIconGet("LayoutFormPrintPreIcon"); }
            set { this.PreIconSet("LayoutFormPrintPreIcon", value); }
        }

        /// <summary>
        /// LayoutPaginationPreIcon
        /// </summary>
        public bool LayoutPaginationPreIcon
        {
            get { return this.PreIconGet("LayoutPaginationPreIcon"); }
            set { this.PreIconSet("LayoutPaginationPreIcon", value); }
        }

        /// <summary>
        /// LayoutWartermarkPreIcon
        /// </summary>
        public bool LayoutWartermarkPreIcon
        {
            // The key is spelled "LayoutWartermarkPreIcon" in both accessors and in the type key,
            // and it differs from "WatermarkPreIcon", so the two never share a value.
            get { return this.PreIconGet("LayoutWartermarkPreIcon"); }
            set { this.PreIconSet("LayoutWartermarkPreIcon", value); }
        }

        /// <summary>
        /// PaperTrayForCoversPreIcon
        /// </summary>
        public bool PaperTrayForCoversPreIcon
        {
            get { return this.PreIconGet("PaperTrayForCoversPreIcon"); }
            set { this.PreIconSet("PaperTrayForCoversPreIcon", value); }
        }

        /// <summary>
        /// MainPaperTrayPreIcon
        /// </summary>
        public bool MainPaperTrayPreIcon
        {
            get { return this.PreIconGet("MainPaperTrayPreIcon"); }
            set { this.PreIconSet("MainPaperTrayPreIcon", value); }
        }

        /// <summary>
        /// PaginationPreIcon
        /// </summary>
        public bool PaginationPreIcon
        {
            // PaginationPreIcon writes only "PaginationPreIcon"; keeping it in step with
            // LayoutPaginationPreIcon, if that is ever needed, would take a second PreIconSet call
            // like the one in the imposition setter.
            get { return this.PreIconGet("PaginationPreIcon"); }
            set { this.PreIconSet("PaginationPreIcon", value); }
        }

        /// <summary>
        /// FormPrintPreIcon
        /// </summary>
        public bool FormPrintPreIcon
        {
            get { return this.PreIconGet("FormPrintPreIcon"); }
            set { this.PreIconSet("FormPrintPreIcon", value); }
        }

        /// <summary>
        /// FormPrintPositionPreIcon
        /// </summary>
        public bool FormPrintPositionPreIcon
        {
            // FormPrintPositionPreIcon is independent of FormPrintPreIcon; hiding the form-print
            // icon does not hide the position icon through this class.
            get { return this.PreIconGet("FormPrintPositionPreIcon"); }
            set { this.PreIconSet("FormPrintPositionPreIcon", value); }
        }

        /// <summary>
        /// WatermarkPreIcon
        /// </summary>
        public bool WatermarkPreIcon
        {
            get { return this.PreIconGet("WatermarkPreIcon"); }
            set { this.PreIconSet("WatermarkPreIcon", value); }
        }

        /// <summary>
        /// ColorPatchPreIcon
        /// </summary>
        public bool ColorPatchPreIcon
        {
            // ColorPatchPreIcon follows the single-key shape with no side effects beyond its one
            // PreIconSet call.
            get { return this.PreIconGet("ColorPatchPreIcon"); }
            set { this.PreIconSet("ColorPatchPreIcon", value); }
        }

        /// <summary>
        /// JobPropMemoPreIcon
        /// </summary>
        public bool JobPropMemoPreIcon
        {
            // JobPropMemoPreIcon and CustomMemoPreIcon are different keys, so each memo icon is
            // recorded separately.
            get { return this.PreIconGet("JobPropMemoPreIcon"); }
            set { this.PreIconSet("JobPropMemoPreIcon", value); }
        }

        /// <summary>
        /// CustomMemoPreIcon
        /// </summary>
        public bool CustomMemoPreIcon
        {
            get { return this.PreIconGet("CustomMemoPreIcon"); }
            set { this.PreIconSet("CustomMemoPreIcon", value); }
        }

        /// <summary>
        /// CommentPreIcon
        /// </summary>
        public bool CommentPreIcon
        {
            get { return this.PreIconGet("CommentPreIcon"); }
            set { this.PreIconSet("CommentPreIcon", value); }
        }

        /// <summary>
        /// JobSlugFontPreIcon
        /// </summary>
        public bool JobSlugFontPreIcon
        {
            // JobSlugFontPreIcon and JobSlugPositionPreIcon each own a key; setting the font flag
            // leaves the position flag as it was.
            get { return this.PreIconGet("JobSlugFontPreIcon"); }
            set { this.PreIconSet("JobSlugFontPreIcon", value); }
        }

        /// <summary>
        /// JobSlugPositionPreIcon
        /// </summary>
        public bool JobSlugPositionPreIcon
        {
            get { return this.PreIconGet("JobSlugPositionPreIcon"); }
            set { this.PreIconSet("JobSlugPositionPreIcon", value); }
        }

        /// <summary>
        /// ColorModePreIcon
        /// </summary>
        public bool ColorModePreIcon
        {
            // ColorModePreIcon and BackSideColorModePreIcon are stored apart, so the front and
            // back colour-mode icons can differ.
            get { return this.PreIconGet("ColorModePreIcon"); }
            set { this.PreIconSet("ColorModePreIcon", value); }
        }

        /// <summary>
        /// BackSideColorModePreIcon
        /// </summary>
        public bool BackSideColorModePreIcon
        {
            get { return this.PreIconGet("BackSideColorModePreIcon"); }
            set { this.PreIconSet("BackSideColorModePreIcon", value); }
        }

        /// <summary>
        /// CMYKColorCorrectionPreIcon
        /// </summary>
        public bool CMYKColorCorrectionPreIcon
        {
            // The CMYK and RGB correction flags, and their make-up priority flags, are four
            // separate keys; note the mixed casing "CMYK…" and "Cmyk…", which must be copied
            // exactly into any new accessor for the same key.
            get { return this.PreIconGet("CMYKColorCorrectionPreIcon"); }
            set { this.PreIconSet("CMYKColorCorrectionPreIcon", value); }
        }

        /// <summary>
        /// CmykMakeUpPriorityPreIcon
        /// </summary>
        public bool CmykMakeUpPriorityPreIcon
        {
            get { return this.PreIconGet("CmykMakeUpPriorityPreIcon"); }
            set { this.PreIconSet("CmykMakeUpPriorityPreIcon", value); }
        }

        /// <summary>
        /// RGBColorCorrectionsPreIcon
        /// </summary>
        public bool RGBColorCorrectionsPreIcon
        {
            get { return this.PreIconGet("RGBColorCorrectionsPreIcon"); }
            set { this.PreIconSet("RGBColorCorrectionsPreIcon", value); }
        }

        /// <summary>
        /// RgbMakeUpPriorityPreIcon
        /// </summary>
        public bool RgbMakeUpPriorityPreIcon
        {
            // The key uses "Rgb" in mixed case, unlike "RGBColorCorrectionsPreIcon" above, and the
            // two are distinct keys.
            get { return this.PreIconGet("RgbMakeUpPriorityPreIcon"); }
            set { this.PreIconSet("RgbMakeUpPriorityPreIcon", value); }
        }

        /// <summary>
        /// RGBOutputIntentPreIcon
        /// </summary>
        public bool RGBOutputIntentPreIcon
        {
            get { return this.PreIconGet("RGBOutputIntentPreIcon"); }
            set { this.PreIconSet("RGBOutputIntentPreIcon", value); }
        }

        /// <summary>
        /// PhotoImageEnhancementsPreIcon
        /// </summary>
        public bool PhotoImageEnhancementsPreIcon
        {
            get { return this.PreIconGet("PhotoImageEnhancementsPreIcon"); }
            set { this.PreIconSet("PhotoImageEnhancementsPreIcon", value); }
        }

        /// <summary>
        /// ColorProfileSettingPreIcon
        /// </summary>
        public bool ColorProfileSettingPreIcon
        {
            // ColorProfileSettingPreIcon follows the single-key shape; its kind is read from
            // "ColorProfileSettingPreIconType".
            get { return this.PreIconGet("ColorProfileSettingPreIcon"); }
            set { this.PreIconSet("ColorProfileSettingPreIcon", value); }
        }

        /// <summary>
        /// ColorPhotoPreIcon
        /// </summary>
        public bool ColorPhotoPreIcon
        {
            // ColorPhotoPreIcon and ColorTextPreIcon are separate from ImagePhotoPreIcon and
            // ImageTextPreIcon further down; each of the four has its own key.
            get { return this.PreIconGet("ColorPhotoPreIcon"); }
            set { this.PreIconSet("ColorPhotoPreIcon", value); }
        }

        /// <summary>
        /// ColorTextPreIcon
        /// </summary>
        public bool ColorTextPreIcon
        {
            get { return this.PreIconGet("ColorTextPreIcon"); }
            set { this.PreIconSet("ColorTextPreIcon", value); }
        }

        /// <summary>
        /// DensityTypePreIcon
        /// </summary>
        public bool DensityTypePreIcon
        {
            get { return this.PreIconGet("DensityTypePreIcon"); }
            set { this.PreIconSet("DensityTypePreIcon", value); }
        }

        /// <summary>
        /// ColorReplacementPreIcon
        /// </summary>
        public bool ColorReplacementPreIcon
        {
            get { return this.PreIconGet("ColorReplacementPreIcon"); }
            set { this.PreIconSet("ColorReplacementPreIcon", value); }
        }

        /// <summary>
        /// TotalTonerPreIcon
        /// </summary>
        public bool TotalTonerPreIcon
        {
            // TotalTonerPreIcon writes one key and returns one key; nothing else in this class
            // reads "TotalTonerPreIcon".
            get { return this.PreIconGet("TotalTonerPreIcon"); }
            set { this.PreIconSet("TotalTonerPreIcon", value); }
        }

        /// <summary>
        /// CompositeSpotColorCorrectionPreIcon
        /// </summary>
        public bool CompositeSpotColorCorrectionPreIcon
        {
            get { return this.PreIconGet("CompositeSpotColorCorrectionPreIcon"); }
            set { this.PreIconSet("CompositeSpotColorCorrectionPreIcon", value); }
        }

        /// <summary>
        /// ApplyCMYKAdjustmenttoSpotColorsPreIcon
        /// </summary>
        public bool ApplyCMYKAdjustmenttoSpotColorsPreIcon
        {
            // The key keeps the lower-case "to" in "ApplyCMYKAdjustmenttoSpotColorsPreIcon";
            // changing the case in one literal only would split the getter from the setter.
            get { return this.PreIconGet("ApplyCMYKAdjustmenttoSpotColorsPreIcon"); }
            set { this.PreIconSet("ApplyCMYKAdjustmenttoSpotColorsPreIcon", value); }
        }

        /// <summary>
        /// BothColorPrintSimulationsPreIcon
        /// </summary>
        public bool BothColorPrintSimulationsPreIcon
        {
            get { return this.PreIconGet("BothColorPrintSimulationsPreIcon"); }
            set { this.PreIconSet("BothColorPrintSimulationsPreIcon", value); }
        }

        /// <summary>
        /// BrightnessPreIcon
        /// </summary>
        public bool BrightnessPreIcon
        {
            // BrightnessPreIcon and SharpnessPreIcon are independent keys, each written only by
            // its own setter.
            get { return this.PreIconGet("BrightnessPreIcon"); }
            set { this.PreIconSet("BrightnessPreIcon", value); }
        }

        /// <summary>
        /// SharpnessPreIcon
        /// </summary>
        public bool SharpnessPreIcon
        {
            get { return this.PreIconGet("SharpnessPreIcon"); }
            set { this.PreIconSet("SharpnessPreIcon", value); }
        }

        /// <summary>
        /// ImagePhotoPreIcon
        /// </summary>
        public bool ImagePhotoPreIcon
        {
            get { return this.PreIconGet("ImagePhotoPreIcon"); }
            set { this.PreIconSet("ImagePhotoPreIcon", value); }
        }

        /// <summary>
        /// ImageTextPreIcon
        /// </summary>
        public bool ImageTextPreIcon
        {
            get { return this.PreIconGet("ImageTextPreIcon"); }
            set { this.PreIconSet("ImageTextPreIcon", value); }
        }

        /// <summary>
        /// PrinterModePreIcon
        /// </summary>
        public bool PrinterModePreIcon
        {
            // PrinterModePreIcon has a type counterpart below, PrinterModePreIconType, which reads
            // "PrinterModePreIconType".
            get { return this.PreIconGet("PrinterModePreIcon"); }
            set { this.PreIconSet("PrinterModePreIcon", value); }
        }

        /// <summary>
        /// CompositeOverprintPreIcon
        /// </summary>
        public bool CompositeOverprintPreIcon
        {
            // CompositeOverprintPreIcon is independent of KOverprintPreIcon; the two overprint
            // flags never share a key.
            get { return this.PreIconGet("CompositeOverprintPreIcon"); }
            set { this.PreIconSet("CompositeOverprintPreIcon", value); }
        }

        /// <summary>
        /// KOverprintPreIcon
        /// </summary>
        public bool KOverprintPreIcon
        {
            // The read-only type properties declared below run from RIPTypePreIconType to
            // CompositeOverprintPreIconType; no KOverprintPreIconType is declared among them.
            get { return this.PreIconGet("KOverprintPreIcon"); }
            set { this.PreIconSet("KOverprintPreIcon", value); }
        }

        /// <summary>
        /// ImageQualityPreIcon
        /// </summary>
        public bool ImageQualityPreIcon
        {
            // ImageQualityPreIcon follows the single-key shape; setting it does not write any of
            // the image-enhancement flags that follow.
            get { return this.PreIconGet("ImageQualityPreIcon"); }
            set { this.PreIconSet("ImageQualityPreIcon", value); }
        }

        /// <summary>
        /// OutlineEmphasisPreIcon
        /// </summary>
        public bool OutlineEmphasisPreIcon
        {
            get { return this.PreIconGet("OutlineEmphasisPreIcon"); }
            set { this.PreIconSet("OutlineEmphasisPreIcon", value); }
        }

        /// <summary>
        /// ImageEnhancementHighlightOutlinePreIcon
        /// </summary>
        public bool ImageEnhancementHighlightOutlinePreIcon
        {
            get { return this.PreIconGet("ImageEnhancementHighlightOutlinePreIcon"); }
            set { this.PreIconSet("ImageEnhancementHighlightOutlinePreIcon", value); }
        }

        /// <summary>
        /// EdgeEnhancementPreIcon
        /// </summary>
        public bool EdgeEnhancementPreIcon
        {
            // EdgeEnhancementPreIcon is separate from OutlineEmphasisPreIcon and
            // ImageEnhancementHighlightOutlinePreIcon; each of the three is written only by its
            // own setter.
            get { return this.PreIconGet("EdgeEnhancementPreIcon"); }
            set { this.PreIconSet("EdgeEnhancementPreIcon", value); }
        }

        /// <summary>
        /// ReplaceRGBBlackWithKPreIcon
        /// </summary>
        public bool ReplaceRGBBlackWithKPreIcon
        {
            // ReplaceRGBBlackWithKPreIcon and ReplaceRGBGrayWithKPreIcon are two keys, so the
            // black and gray replacement icons are tracked separately.
            get { return this.PreIconGet("ReplaceRGBBlackWithKPreIcon"); }
            set { this.PreIconSet("ReplaceRGBBlackWithKPreIcon", value); }
        }

        /// <summary>
        /// ReplaceRGBGrayWithKPreIcon
        /// </summary>
        public bool ReplaceRGBGrayWithKPreIcon
        {
            get { return this.PreIconGet("ReplaceRGBGrayWithKPreIcon"); }
            set { this.PreIconSet("ReplaceRGBGrayWithKPreIcon", value); }
        }

        /// <summary>
        /// CombineColorSeparationsPreIcon
        /// </summary>
        public bool CombineColorSeparationsPreIcon
        {
            get { return this.PreIconGet("CombineColorSeparationsPreIcon"); }
            set { this.PreIconSet("CombineColorSeparationsPreIcon", value); }
        }

        /// <summary>
        /// SpotColorTransparencyPreIcon
        /// </summary>
        public bool SpotColorTransparencyPreIcon
        {
            get { return this.PreIconGet("SpotColorTransparencyPreIcon"); }
            set { this.PreIconSet("SpotColorTransparencyPreIcon", value); }
        }

        /// <summary>
        /// TrappingPreIcon
        /// </summary>
        public bool TrappingPreIcon
        {
            // TrappingPreIcon follows the single-key shape, with one helper call per accessor.
            get { return this.PreIconGet("TrappingPreIcon"); }
            set { this.PreIconSet("TrappingPreIcon", value); }
        }

        /// <summary>
        /// AdjustStrokePreIcon
        /// </summary>
        public bool AdjustStrokePreIcon
        {
            get { return this.PreIconGet("AdjustStrokePreIcon"); }
            set { this.PreIconSet("AdjustStrokePreIcon", value); }
        }

        /// <summary>
        /// HighSpeedEpsPreIcon
        /// </summary>
        public bool HighSpeedEpsPreIcon
        {
            get { return this.PreIconGet("HighSpeedEpsPreIcon"); }
            set { this.PreIconSet("HighSpeedEpsPreIcon", value); }
        }

        /// <summary>
        /// CopiesPreIcon
        /// </summary>
        public bool CopiesPreIcon
        {
            // CopiesPreIcon starts the run of finishing flags; like the rest, each of them reads
            // and writes only its own key.
            get { return this.PreIconGet("CopiesPreIcon"); }
            set { this.PreIconSet("CopiesPreIcon", value); }
        }

        /// <summary>
        /// BothSidedPrintPreIcon
        /// </summary>
        public bool BothSidedPrintPreIcon
        {
            get { return this.PreIconGet("BothSidedPrintPreIcon"); }
            set { this.PreIconSet("BothSidedPrintPreIcon", value); }
        }

        /// <summary>
        /// ReverseOrderFinishingPreIcon
        /// </summary>
        public bool ReverseOrderFinishingPreIcon
        {
            get { return this.PreIconGet("ReverseOrderFinishingPreIcon"); }
            set { this.PreIconSet("ReverseOrderFinishingPreIcon", value); }
        }

        /// <summary>
        /// RotateDegreesPreIcon
        /// </summary>
        public bool RotateDegreesPreIcon
        {
            // RotateDegreesPreIcon and MirrorImagePreIcon are independent keys; setting the
            // rotation flag has no effect on the mirror flag.
            get { return this.PreIconGet("RotateDegreesPreIcon"); }
            set { this.PreIconSet("RotateDegreesPreIcon", value); }
        }

        /// <summary>
        /// MirrorImagePreIcon
        /// </summary>
        public bool MirrorImagePreIcon
        {
            get { return this.PreIconGet("MirrorImagePreIcon"); }
            set { this.PreIconSet("MirrorImagePreIcon", value); }
        }

        /// <summary>
        /// CollatedPreIcon
        /// </summary>
        public bool CollatedPreIcon
        {
            get { return this.PreIconGet("CollatedPreIcon"); }
            set { this.PreIconSet("CollatedPreIcon", value); }
        }

        /// <summary>
        /// OffsetStackingPreIcon
        /// </summary>
        public bool OffsetStackingPreIcon
        {
            get { return this.PreIconGet("OffsetStackingPreIcon"); }
            set { this.PreIconSet("OffsetStackingPreIcon", value); }
        }

        /// <summary>
        /// OutputDeliveryPreIcon
        /// </summary>
        public bool OutputDeliveryPreIcon
        {
            // OutputDeliveryPreIcon and OutputLocationPreIcon are separate keys despite their
            // similar names.
            get { return this.PreIconGet("OutputDeliveryPreIcon"); }
            set { this.PreIconSet("OutputDeliveryPreIcon", value); }
        }

        /// <summary>
        /// OutputLocationPreIcon
        /// </summary>
        public bool OutputLocationPreIcon
        {
            get { return this.PreIconGet("OutputLocationPreIcon"); }
            set { this.PreIconSet("OutputLocationPreIcon", value); }
        }

        /// <summary>
        /// StaplePreIcon
        /// </summary>
        public bool StaplePreIcon
        {
            // StaplePreIcon, PunchPreIcon and FoldPreIcon each record their own flag; this class
            // does not combine them into a single finishing indicator.
            get { return this.PreIconGet("StaplePreIcon"); }
            set { this.PreIconSet("StaplePreIcon", value); }
        }

        /// <summary>
        /// PunchPreIcon
        /// </summary>
        public bool PunchPreIcon
        {
            get { return this.PreIconGet("PunchPreIcon"); }
            set { this.PreIconSet("PunchPreIcon", value); }
        }

        /// <summary>
        /// FoldPreIcon
        /// </summary>
        public bool FoldPreIcon
        {
            get { return this.PreIconGet("FoldPreIcon"); }
            set { this.PreIconSet("FoldPreIcon", value); }
        }

        /// <summary>
        /// TrimTrimSizePreIcon
        /// </summary>
        public bool TrimTrimSizePreIcon
        {
            // The key repeats "Trim" as "TrimTrimSizePreIcon"; both accessors must carry the
            // identical spelling.
            get { return this.PreIconGet("TrimTrimSizePreIcon"); }
            set { this.PreIconSet("TrimTrimSizePreIcon", value); }
        }

        /// <summary>
        /// SquareFoldStrengthPreIcon
        /// </summary>
        public bool SquareFoldStrengthPreIcon
        {
            get { return this.PreIconGet("SquareFoldStrengthPreIcon"); }
            set { this.PreIconSet("SquareFoldStrengthPreIcon", value); }
        }

        /// <summary>
        /// ImageShiftScalePreIcon
        /// </summary>
        public bool ImageShiftScalePreIcon
        {
            get { return this.PreIconGet("ImageShiftScalePreIcon"); }
            // ImageShiftScalePreIcon is the last flag in the region; like every flag except
            // ImpositionSettingsFilePreIcon, it writes exactly one key.
            set { this.PreIconSet("ImageShiftScalePreIcon", value); }
        }

        
        /// <summary>
        /// RIPTypePreIconType
        /// </summary>
        public int RIPTypePreIconType
        {
            // Type properties are read-only and return the int from PreIconTypeGet for the flag's
            // key with "Type" appended, here "RIPTypePreIconType". The value is read on every
            // access and never cached, and its meaning is defined by PreIconTypeGet, not here.
            get { return this.PreIconTypeGet("RIPTypePreIconType"); }
        }
        
        /// <summary>
        /// DestinationTypePreIconType
        /// </summary>
        public int DestinationTypePreIconType
        {
            // Because no setter exists, assigning DestinationTypePreIcon never changes what this
            // property returns through this class; the flag key and the type key are different
            // strings.
            get { return this.PreIconTypeGet("DestinationTypePreIconType"); }
        }
        
        /// <summary>
        /// RIPAfterReceivingPreIconType
        /// </summary>
        public int RIPAfterReceivingPreIconType
        {
            get { return this.PreIconTypeGet("RIPAfterReceivingPreIconType"); }
        }
        
        /// <summary>
        /// RasterTypePreIconType
        /// </summary>
        public int RasterTypePreIconType
        {
            get { return this.PreIconTypeGet("RasterTypePreIconType"); }
        }
        
        /// <summary>
        /// PrintAfterRipPreIconType
        /// </summary>
        public int PrintAfterRipPreIconType
        {
            get { return this.PreIconTypeGet("PrintAfterRipPreIconType"); }
        }
        
        /// <summary>
        /// SaveRipDataPreIconType
        /// </summary>
        public int SaveRipDataPreIconType
        {
            get { return this.PreIconTypeGet("SaveRipDataPreIconType"); }
        }
        
        /// <summary>
        /// AllowJobToBeDeletedPreIconType
        /// </summary>
        public int AllowJobToBeDeletedPreIconType
        {
            // Each type getter makes a single PreIconTypeGet call; the key
            // "AllowJobToBeDeletedPreIconType" must match the flag name plus "Type".
            get { return this.PreIconTypeGet("AllowJobToBeDeletedPreIconType"); }
        }
        
        /// <summary>
        /// PrintEmailHeaderPreIconType
        /// </summary>
        public int PrintEmailHeaderPreIconType
        {
            get { return this.PreIconTypeGet("PrintEmailHeaderPreIconType"); }
        }
        
        /// <summary>
        /// UseFilePropertyPreIconType
        /// </summary>
        public int UseFilePropertyPreIconType
        {
            get { return this.PreIconTypeGet("UseFilePropertyPreIconType"); }
        }
        
        /// <summary>
        /// AutoJobStartPreIconType
        /// </summary>
        public int AutoJobStartPreIconType
        {
            get { return this.PreIconTypeGet("AutoJobStartPreIconType"); }
        }
        
        /// <summary>
        /// SecurePrintPreIconType
        /// </summary>
        public int SecurePrintPreIconType
        {
            get { return this.PreIconTypeGet("SecurePrintPreIconType"); }
        }
        
        /// <summary>
        /// ResourcePasswordPreIconType
        /// </summary>
        public int ResourcePasswordPreIconType
        {
            get { return this.PreIconTypeGet("ResourcePasswordPreIconType"); }
        }
        
        /// <summary>
        /// NotifyJobCompletionByEmailPreIconType
        /// </summary>
        public int NotifyJobCompletionByEmailPreIconType
        {
            get { return this.PreIconTypeGet("NotifyJobCompletionByEmailPreIconType"); }
        }
        
        /// <summary>
        /// RequireAuthenticationPreIconType
        /// </summary>
        public int RequireAuthenticationPreIconType
        {
            // RequireAuthenticationPreIconType reads its own key only and does not look at the
            // flag "RequireAuthenticationPreIcon", so a hidden flag and a non-default kind can
            // coexist.
            get { return this.PreIconTypeGet("RequireAuthenticationPreIconType"); }
        }
        
        /// <summary>
        /// RGBWarningPreIconType
        /// </summary>
        public int RGBWarningPreIconType
        {
            get { return this.PreIconTypeGet("RGBWarningPreIconType"); }
        }
        
        /// <summary>
        /// SpotColorWarningPreIconType
        /// </summary>
        public int SpotColorWarningPreIconType
        {
            get { return this.PreIconTypeGet("SpotColorWarningPreIconType"); }
        }
        
        /// <summary>
        /// InkQuantityWarningPreIconType
        /// </summary>
        public int InkQuantityWarningPreIconType
        {
            get { return this.PreIconTypeGet("InkQuantityWarningPreIconType"); }
        }
        
        /// <summary>
        /// HairlineWarningPreIconType
        /// </summary>
        public int HairlineWarningPreIconType
        {
            get { return this.PreIconTypeGet("HairlineWarningPreIconType"); }
        }
        
        /// <summary>
        /// OverprintWarningPreIconType
        /// </summary>
        public int OverprintWarningPreIconType
        {
            get { return this.PreIconTypeGet("OverprintWarningPreIconType"); }
        }
        
        /// <summary>
        /// DetectQRCodePreIconType
        /// </summary>
        public int DetectQRCodePreIconType
        {
            get { return this.PreIconTypeGet("DetectQRCodePreIconType"); }
        }
        
        /// <summary>
        /// TagsPreIconType
        /// </summary>
        public int TagsPreIconType
        {
            // The key is "TagsPreIconType", the flag name with "Type" appended, following the same
            // rule as the other type keys.
            get { return this.PreIconTypeGet("TagsPreIconType"); }
        }
        
        /// <summary>
        /// PrintCoverPagePreIconType
        /// </summary>
        public int PrintCoverPagePreIconType
        {
            get { return this.PreIconTypeGet("PrintCoverPagePreIconType"); }
        }
        
        /// <summary>
        /// JobCommentPreIconType
        /// </summary>
        public int JobCommentPreIconType
        {
            get { return this.PreIconTypeGet("JobCommentPreIconType"); }
        }
        
        /// <summary>
        /// PaperTrayPreIconType
        /// </summary>
        public int PaperTrayPreIconType
        {
            // PaperTrayPreIconType, MainPaperTrayPreIconType and PaperTrayForCoversPreIconType
            // read three separate keys, matching the three separate flag keys.
            get { return this.PreIconTypeGet("PaperTrayPreIconType"); }
        }
        
        /// <summary>
        /// AutoSelectTrayPreIconType
        /// </summary>
        public int AutoSelectTrayPreIconType
        {
            get { return this.PreIconTypeGet("AutoSelectTrayPreIconType"); }
        }
        
        /// <summary>
        /// BypassTrayPreIconType
        /// </summary>
        public int BypassTrayPreIconType
        {
            get { return this.PreIconTypeGet("BypassTrayPreIconType"); }
        }
        
        /// <summary>
        /// PageSizeControlPreIconType
        /// </summary>
        public int PageSizeControlPreIconType
        {
            get { return this.PreIconTypeGet("PageSizeControlPreIconType"); }
        }
        
        /// <summary>
        /// PhysicalPrintPageRangePreIconType
        /// </summary>
        public int PhysicalPrintPageRangePreIconType
        {
            get { return this.PreIconTypeGet("PhysicalPrintPageRangePreIconType"); }
        }
        
        /// <summary>
        /// DivideByRecordsPreIconType
        /// </summary>
        public int DivideByRecordsPreIconType
        {
            get { return this.PreIconTypeGet("DivideByRecordsPreIconType"); }
        }
        
        /// <summary>
        /// ChangePaperSizePreIconType
        /// </summary>
        public int ChangePaperSizePreIconType
        {
            get { return this.PreIconTypeGet("ChangePaperSizePreIconType"); }
        }
        
        /// <summary>
        /// ImageOrientationPreIconType
        /// </summary>
        public int ImageOrientationPreIconType
        {
            get { return this.PreIconTypeGet("ImageOrientationPreIconType"); }
        }
        
        /// <summary>
        /// LogicalPrintPageRangePreIconType
        /// </summary>
        public int LogicalPrintPageRangePreIconType
        {
            get { return this.PreIconTypeGet("LogicalPrintPageRangePreIconType"); }
        }
        
        /// <summary>
        /// SlipSheetInsertBeforeJobPreIconType
        /// </summary>
        public int SlipSheetInsertBeforeJobPreIconType
        {
            get { return this.PreIconTypeGet("SlipSheetInsertBeforeJobPreIconType"); }
        }
        
        /// <summary>
        /// SlipSheetInsertAfterJobPreIconType
        /// </summary>
        public int SlipSheetInsertAfterJobPreIconType
        {
            get { return this.PreIconTypeGet("SlipSheetInsertAfterJobPreIconType"); }
        }
        
        /// <summary>
        /// SlipSheetInsertBetweenCopiesRecordsPreIconType
        /// </summary>
        public int SlipSheetInsertBetweenCopiesRecordsPreIconType
        {
            // The type key repeats the long slip-sheet name exactly, plus "Type"; a mismatch with
            // the flag name would not be caught at compile time, because both are string literals.
            get { return this.PreIconTypeGet("SlipSheetInsertBetweenCopiesRecordsPreIconType"); }
        }
        
        /// <summary>
        /// SpecialPagesViewPreIconType
        /// </summary>
        public int SpecialPagesViewPreIconType
        {
            get { return this.PreIconTypeGet("SpecialPagesViewPreIconType"); }
        }
        
        /// <summary>
        /// ResourceSetPreIconType
        /// </summary>
        public int ResourceSetPreIconType
        {
            get { return this.PreIconTypeGet("ResourceSetPreIconType"); }
        }
        
        /// <summary>
        /// ImpositionSettingsFilePreIconType
        /// </summary>
        public int ImpositionSettingsFilePreIconType
        {
            // Reads only "ImpositionSettingsFilePreIconType"; there is no type read for the second
            // key that the ImpositionSettingsFilePreIcon setter writes.
            get { return this.PreIconTypeGet("ImpositionSettingsFilePreIconType"); }
        }
        
        /// <summary>
        /// ImpositionAutoDuplexPreIconType
        /// </summary>
        public int ImpositionAutoDuplexPreIconType
        {
            get { return this.PreIconTypeGet("ImpositionAutoDuplexPreIconType"); }
        }
        
        /// <summary>
        /// LayoutFormPrintPreIconType
        /// </summary>
        public int LayoutFormPrintPreIconType
        {
            get { return this.PreIconTypeGet("LayoutFormPrintPreIconType"); }
        }
        
        /// <summary>
        /// LayoutPaginationPreIconType
        /// </summary>
        public int LayoutPaginationPreIconType
        {
            get { return this.PreIconTypeGet("LayoutPaginationPreIconType"); }
        }
        
        /// <summary>
        /// LayoutWartermarkPreIconType
        /// </summary>
        public int LayoutWartermarkPreIconType
        {
            // Keeps the spelling "LayoutWartermark" so that it pairs with its flag key, and it is
            // separate from WatermarkPreIconType.
            get { return this.PreIconTypeGet("LayoutWartermarkPreIconType"); }
        }
        
        /// <summary>
        /// PaperTrayForCoversPreIconType
        /// </summary>
        public int PaperTrayForCoversPreIconType
        {
            get { return this.PreIconTypeGet("PaperTrayForCoversPreIconType"); }
        }
        
        /// <summary>
        /// MainPaperTrayPreIconType
        /// </summary>
        public int MainPaperTrayPreIconType
        {
            get { return this.PreIconTypeGet("MainPaperTrayPreIconType"); }
        }
        
        /// <summary>
        /// PaginationPreIconType
        /// </summary>
        public int PaginationPreIconType
        {
            get { return this.PreIconTypeGet("PaginationPreIconType"); }
        }
        
        /// <summary>
        /// FormPrintPreIconType
        /// </summary>
        public int FormPrintPreIconType
        {
            get { return this.PreIconTypeGet("FormPrintPreIconType"); }
        }
        
        /// <summary>
        /// FormPrintPositionPreIconType
        /// </summary>
        public int FormPrintPositionPreIconType
        {
            get { return this.PreIconTypeGet("FormPrintPositionPreIconType"); }
        }
        
        /// <summary>
        /// WatermarkPreIconType
        /// </summary>
        public int WatermarkPreIconType
        {
            get { return this.PreIconTypeGet("WatermarkPreIconType"); }
        }
        
        /// <summary>
        /// ColorPatchPreIconType
        /// </summary>
        public int ColorPatchPreIconType
        {
            get { return this.PreIconTypeGet("ColorPatchPreIconType"); }
        }
        
        /// <summary>
        /// JobPropMemoPreIconType
        /// </summary>
        public int JobPropMemoPreIconType
        {
            get { return this.PreIconTypeGet("JobPropMemoPreIconType"); }
        }
        
        /// <summary>
        /// CustomMemoPreIconType
        /// </summary>
        public int CustomMemoPreIconType
        {
            get { return this.PreIconTypeGet("CustomMemoPreIconType"); }
        }

        /// <summary>
        /// CommentPreIconType
        /// </summary>
        public int CommentPreIconType
        {
            // CommentPreIconType and JobCommentPreIconType read different keys, matching the
            // separate flag keys.
            get { return this.PreIconTypeGet("CommentPreIconType"); }
        }

        /// <summary>
        /// JobSlugFontPreIconType
        /// </summary>
        public int JobSlugFontPreIconType
        {
            get { return this.PreIconTypeGet("JobSlugFontPreIconType"); }
        }

        /// <summary>
        /// JobSlugPositionPreIconType
        /// </summary>
        public int JobSlugPositionPreIconType
        {
            get { return this.PreIconTypeGet("JobSlugPositionPreIconType"); }
        }

        /// <summary>
        /// ColorModePreIconType
        /// </summary>
        public int ColorModePreIconType
        {
            get { return this.PreIconTypeGet("ColorModePreIconType"); }
        }
        
        /// <summary>
        /// BackSideColorModePreIconType
        /// </summary>
        public int BackSideColorModePreIconType
        {
            get { return this.PreIconTypeGet("BackSideColorModePreIconType"); }
        }
        
        /// <summary>
        /// CMYKColorCorrectionPreIconType
        /// </summary>
        public int CMYKColorCorrectionPreIconType
        {
            get { return this.PreIconTypeGet("CMYKColorCorrectionPreIconType"); }
        }
        
        /// <summary>
        /// CmykMakeUpPriorityPreIconType
        /// </summary>
        public int CmykMakeUpPriorityPreIconType
        {
            // The key keeps the mixed-case "Cmyk" of its flag, "CmykMakeUpPriorityPreIcon", and
            // differs from "CMYKColorCorrectionPreIconType".
            get { return this.PreIconTypeGet("CmykMakeUpPriorityPreIconType"); }
        }
        
        /// <summary>
        /// RGBColorCorrectionsPreIconType
        /// </summary>
        public int RGBColorCorrectionsPreIconType
        {
            get { return this.PreIconTypeGet("RGBColorCorrectionsPreIconType"); }
        }
        
        /// <summary>
        /// RgbMakeUpPriorityPreIconType
        /// </summary>
        public int RgbMakeUpPriorityPreIconType
        {
            get { return this.PreIconTypeGet("RgbMakeUpPriorityPreIconType"); }
        }
        
        /// <summary>
        /// RGBOutputIntentPreIconType
        /// </summary>
        public int RGBOutputIntentPreIconType
        {
            get { return this.PreIconTypeGet("RGBOutputIntentPreIconType"); }
        }
        
        /// <summary>
        /// PhotoImageEnhancementsPreIconType
        /// </summary>
        public int PhotoImageEnhancementsPreIconType
        {
            get { return this.PreIconTypeGet("PhotoImageEnhancementsPreIconType"); }
        }
        
        /// <summary>
        /// ColorProfileSettingPreIconType
        /// </summary>
        public int ColorProfileSettingPreIconType
        {
            get { return this.PreIconTypeGet("ColorProfileSettingPreIconType"); }
        }
        
        /// <summary>
        /// ColorPhotoPreIconType
        /// </summary>
        public int ColorPhotoPreIconType
        {
            get { return this.PreIconTypeGet("ColorPhotoPreIconType"); }
        }
        
        /// <summary>
        /// ColorTextPreIconType
        /// </summary>
        public int ColorTextPreIconType
        {
            get { return this.PreIconTypeGet("ColorTextPreIconType"); }
        }
        
        /// <summary>
        /// DensityTypePreIconType
        /// </summary>
        public int DensityTypePreIconType
        {
            get { return this.PreIconTypeGet("DensityTypePreIconType"); }
        }
        
        /// <summary>
        /// ColorReplacementPreIconType
        /// </summary>
        public int ColorReplacementPreIconType
        {
            get { return this.PreIconTypeGet("ColorReplacementPreIconType"); }
        }
        
        /// <summary>
        /// TotalTonerPreIconType
        /// </summary>
        public int TotalTonerPreIconType
        {
            get { return this.PreIconTypeGet("TotalTonerPreIconType"); }
        }
        
        /// <summary>
        /// CompositeSpotColorCorrectionPreIconType
        /// </summary>
        public int CompositeSpotColorCorrectionPreIconType
        {
            get { return this.PreIconTypeGet("CompositeSpotColorCorrectionPreIconType"); }
        }
        
        /// <summary>
        /// ApplyCMYKAdjustmenttoSpotColorsPreIconType
        /// </summary>
        public int ApplyCMYKAdjustmenttoSpotColorsPreIconType
        {
            // The key keeps the lower-case "to" exactly as in the flag name, so that the pairing
            // holds character for character.
            get { return this.PreIconTypeGet("ApplyCMYKAdjustmenttoSpotColorsPreIconType"); }
        }
        
        /// <summary>
        /// BothColorPrintSimulationsPreIconType
        /// </summary>
        public int BothColorPrintSimulationsPreIconType
        {
            get { return this.PreIconTypeGet("BothColorPrintSimulationsPreIconType"); }
        }
        
        /// <summary>
        /// BrightnessPreIconType
        /// </summary>
        public int BrightnessPreIconType
        {
            get { return this.PreIconTypeGet("BrightnessPreIconType"); }
        }
        
        /// <summary>
        /// SharpnessPreIconType
        /// </summary>
        public int SharpnessPreIconType
        {
            get { return this.PreIconTypeGet("SharpnessPreIconType"); }
        }
        
        /// <summary>
        /// ImagePhotoPreIconType
        /// </summary>
        public int ImagePhotoPreIconType
        {
            get { return this.PreIconTypeGet("ImagePhotoPreIconType"); }
        }
        
        /// <summary>
        /// ImageTextPreIconType
        /// </summary>
        public int ImageTextPreIconType
        {
            get { return this.PreIconTypeGet("ImageTextPreIconType"); }
        }
        
        /// <summary>
        /// PrinterModePreIconType
        /// </summary>
        public int PrinterModePreIconType
        {
            // PrinterModePreIconType reads only its own key; the int it returns is whatever
            // PreIconTypeGet reports for "PrinterModePreIconType".
            get { return this.PreIconTypeGet("PrinterModePreIconType"); }
        }

        /// <summary>
        /// CompositeOverprintPreIconType
        /// </summary>
        public int CompositeOverprintPreIconType
        {
            // The last type getter in the region; like every other type property, it makes one
            // PreIconTypeGet call with its own name as the key and offers no setter.
            get { return this.PreIconTypeGet("CompositeOverprintPreIconType"); }
        }


        #endregion
    }
}
