/*
 * Builds a fixed lookup from each imposition context-help key to the help anchor and help address
 * for that setting, and answers lookups without throwing. The constructor fills the table once
 * through Initialize, which reads each pair from HelpStrings, so every instance starts with the
 * same entries. Callers then use GetContextBy with a key. A key that has an entry gets its
 * ImpositionContextHelp, and any other key gets null. Because the type is itself a Dictionary,
 * code holding an instance can still add or remove entries after construction, and GetContextBy
 * sees those changes.
 */
using System.Collections.Generic;

using TalviTec.PPSP.Foundation.Resources.Messages;

namespace TalviTec.PPSP.ResourceManager.Job.Imposition.Models
{
    /// <summary>
    /// Keys are CONTEXT_HELP enum values, so each value maps to at most one ImpositionContextHelp.
    /// Every Add below builds its own ImpositionContextHelp, so no two keys share one instance.
    /// </summary>
    public class ImpositionContextHelpDictionary : Dictionary<CommonImpositionEnum.CONTEXT_HELP, ImpositionContextHelp>
    {
        /// <summary>
        /// Every instance is fully populated before the constructor returns. GetContextBy never
        /// sees a partly filled table unless entries are removed later.
        /// </summary>
        public ImpositionContextHelpDictionary()
        {
            // Initialize is called only from here. If any Add fails, the exception escapes the
            // constructor and no instance is produced.
            this.Initialize();
        }

        /// <summary>
        /// Registers one entry per supported setting, passing each HelpStrings anchor first and its
        /// address second to ImpositionContextHelp. Dictionary.Add throws ArgumentException when a
        /// key is already present. Listing the same CONTEXT_HELP value twice here therefore makes
        /// construction fail at once rather than keeping either pair.
        /// </summary>
        private void Initialize()
        {
            // The BOOKBIND_* keys each get their own pair. BOOKBIND_CUSTOM below reads the
            // HelpStrings members named BookBind_CutomLayout, which are used as they stand.
            this.Add(CommonImpositionEnum.CONTEXT_HELP.BOOKBIND_NOSETTING, new ImpositionContextHelp(HelpStrings.BookBind_NoSetting_Anchor, HelpStrings.BookBind_NoSetting_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.BOOKBIND_NORMAL, new ImpositionContextHelp(HelpStrings.BookBind_Normal_Anchor, HelpStrings.BookBind_Normal_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.BOOKBIND_BOOKLET, new ImpositionContextHelp(HelpStrings.BookBind_Booklet_Anchor, HelpStrings.BookBind_Booklet_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.BOOKBIND_GANGUP, new ImpositionContextHelp(HelpStrings.BookBind_Gangup_Anchor, HelpStrings.BookBind_Gangup_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.BOOKBIND_SPECIAL, new ImpositionContextHelp(HelpStrings.BookBind_Special_Anchor, HelpStrings.BookBind_Special_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.BOOKBIND_CUSTOM, new ImpositionContextHelp(HelpStrings.BookBind_CutomLayout_Anchor, HelpStrings.BookBind_CutomLayout_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.BIND_ORIENTATION, new ImpositionContextHelp(HelpStrings.Layout_BindOrientation_Anchor, HelpStrings.Layout_BindOrientation_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.DUPLEX, new ImpositionContextHelp(HelpStrings.Layout_Duplex_Anchor, HelpStrings.Layout_Duplex_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.EVEN_ROTATE, new ImpositionContextHelp(HelpStrings.Layout_EvenRotate_Anchor, HelpStrings.Layout_EvenRotate_Uri));
            // Key names and resource names do not always line up. STITCHING reads the
            // SaddleStitchLeftBind_Template pair, PRINTING_DIRECTION reads JobRes_PageOrder,
            // LOWEST_MARGIN reads MarginSettingsInvalidSize, and SIZE_OVER_ERROR reads
            // TrimSettings_ErrorOnOversize. Find an entry by its key, not by searching for a
            // similar resource name.
            this.Add(CommonImpositionEnum.CONTEXT_HELP.STITCHING, new ImpositionContextHelp(HelpStrings.SaddleStitchLeftBind_Template_Anchor, HelpStrings.SaddleStitchLeftBind_Template_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.REPEAT_COUNT, new ImpositionContextHelp(HelpStrings.ImpositionRepeat_Anchor, HelpStrings.ImpositionRepeat_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.PLACEMENT_PAGE_COUNT, new ImpositionContextHelp(HelpStrings.ImpositionPlacementPage_Anchor, HelpStrings.ImpositionPlacementPage_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.WITHIN_PRINTABLE_AREA_REPEAT, new ImpositionContextHelp(HelpStrings.WithinPrintableArea_Anchor, HelpStrings.WithinPrintableArea_Uri));
            // The two WITHIN_PRINTABLE_AREA keys are separate entries with separate pairs, one
            // keyed for repeat and one for placement pages, so neither stands in for the other.
            this.Add(CommonImpositionEnum.CONTEXT_HELP.WITHIN_PRINTABLE_AREA_PLACEMENT_PAGE, new ImpositionContextHelp(HelpStrings.WithinPrintableAreaPlacementPage_Anchor, HelpStrings.WithinPrintableAreaPlacementPage_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.PRINTING_DIRECTION, new ImpositionContextHelp(HelpStrings.JobRes_PageOrder_Anchor, HelpStrings.JobRes_PageOrder_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.FLIP_HALF, new ImpositionContextHelp(HelpStrings.Layout_RepeatFlipHalf_Anchor, HelpStrings.Layout_RepeatFlipHalf_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.AUTO_CALC_REPEAT_COUNT, new ImpositionContextHelp(HelpStrings.Layout_RepeatAuto_Anchor, HelpStrings.Layout_RepeatAuto_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.ALLOW_ROTATE_IMAGE, new ImpositionContextHelp(HelpStrings.Layout_RepeatAllowRotate_Anchor, HelpStrings.Layout_RepeatAllowRotate_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.LAYOUT_MARGIN_EVENLY, new ImpositionContextHelp(HelpStrings.Layout_RepeatLayoutEvenly_Anchor, HelpStrings.Layout_RepeatLayoutEvenly_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.MARGIN, new ImpositionContextHelp(HelpStrings.Layout_RepeatMargin_Anchor, HelpStrings.Layout_RepeatMargin_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.NUMBER_OF_RELATIVE_PAGE, new ImpositionContextHelp(HelpStrings.Layout_NumberOfRelativePage_Anchor, HelpStrings.Layout_NumberOfRelativePage_Uri));
            // Fixed-size and custom-size choices are distinct keys, both here for output paper and
            // further down for trim size. A screen that switches between them must pass the
            // matching key to get the matching pair.
            this.Add(CommonImpositionEnum.CONTEXT_HELP.OUTPUT_PAPER_SIZE, new ImpositionContextHelp(HelpStrings.OutputPaperSizePaperSize_Anchor, HelpStrings.OutputPaperSizePaperSize_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.OUTPUT_PAPER_SIZE_CUSTOM, new ImpositionContextHelp(HelpStrings.OutputPaperSizeCustomSize_Anchor, HelpStrings.OutputPaperSizeCustomSize_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.NUMBER_OF_CUSTOM_SHEET, new ImpositionContextHelp(HelpStrings.Layout_NumberOfCustomSheet_Anchor, HelpStrings.Layout_NumberOfCustomSheet_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.PREVIEW_ORIENTATION, new ImpositionContextHelp(HelpStrings.PreviewOrientation_Anchor, HelpStrings.PreviewOrientation_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.TRIM_SETTING_PAPER_SIZE, new ImpositionContextHelp(HelpStrings.TrimSettings_PageSettingTrimSize_Anchor, HelpStrings.TrimSettings_PageSettingTrimSize_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.TRIM_SETTING_PAPER_SIZE_CUSTOM, new ImpositionContextHelp(HelpStrings.TrimSettingsCustomSize_Anchor, HelpStrings.TrimSettingsCustomSize_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.TRIM_ORIENTATION, new ImpositionContextHelp(HelpStrings.TrimOrientation_Anchor, HelpStrings.TrimOrientation_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.TRIM_SETTING_ROTATE_DOCUMENT, new ImpositionContextHelp(HelpStrings.TrimSettings_RotateDocument_Anchor, HelpStrings.TrimSettings_RotateDocument_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.TRIM_SETTING_SCALE_TO_FIT, new ImpositionContextHelp(HelpStrings.TrimSettings_ScaleToFit_Anchor, HelpStrings.TrimSettings_ScaleToFit_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.TRIM_SETTING_ROTATE_IMAGE, new ImpositionContextHelp(HelpStrings.TrimSettings_RotateImage_Anchor, HelpStrings.TrimSettings_RotateImage_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.BACK_MARK, new ImpositionContextHelp(HelpStrings.PageMarks_BackMark_Anchor, HelpStrings.PageMarks_BackMark_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.BACK_SIGNATURE, new ImpositionContextHelp(HelpStrings.PageMarks_BackSignature_Anchor, HelpStrings.PageMarks_BackSignature_Uri));
            // The two font-size keys differ only in the resource suffix. FONT_SIZE_BACK_SIGNATURE
            // reads PageMarks_FontSizeOne, and FONT_SIZE_JOB_INFORMATION (further down) reads
            // PageMarks_FontSizeTwo.
            this.Add(CommonImpositionEnum.CONTEXT_HELP.FONT_SIZE_BACK_SIGNATURE, new ImpositionContextHelp(HelpStrings.PageMarks_FontSizeOne_Anchor, HelpStrings.PageMarks_FontSizeOne_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.ALL_CROP_MARK_SIGNATURE, new ImpositionContextHelp(HelpStrings.CropMarkAllSignatures_Anchor, HelpStrings.CropMarkAllSignatures_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.CROP_MARK, new ImpositionContextHelp(HelpStrings.CropMark_Anchor, HelpStrings.CropMark_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.CROP_MARK_TYPE, new ImpositionContextHelp(HelpStrings.CropMarkType_Anchor, HelpStrings.CropMarkType_Uri)); 
            this.Add(CommonImpositionEnum.CONTEXT_HELP.FOLD_CROP_MARK, new ImpositionContextHelp(HelpStrings.PageMarks_FoldMark_Anchor, HelpStrings.PageMarks_FoldMark_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.POSITIONING_CROP_MARK, new ImpositionContextHelp(HelpStrings.PageMarks_PositioningCropMark_Anchor, HelpStrings.PageMarks_PositioningCropMark_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.REPEAT_CROP_MARK, new ImpositionContextHelp(HelpStrings.PageMarks_RepeatCropMark_Anchor, HelpStrings.PageMarks_RepeatCropMark_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.JOB_INFORMATION, new ImpositionContextHelp(HelpStrings.PageMarks_JobInformation_Anchor, HelpStrings.PageMarks_JobInformation_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.FONT_SIZE_JOB_INFORMATION, new ImpositionContextHelp(HelpStrings.PageMarks_FontSizeTwo_Anchor, HelpStrings.PageMarks_FontSizeTwo_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.COLOR_STRIP, new ImpositionContextHelp(HelpStrings.PageMarks_ColorStrip_Anchor, HelpStrings.PageMarks_ColorStrip_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.PRINT_PAGE_NO_OUTSIDE_TRIM, new ImpositionContextHelp(HelpStrings.PageMarks_PrintPageNumberOutsideTrim_Anchor, HelpStrings.PageMarks_PrintPageNumberOutsideTrim_Uri));
            // Each USER_MARK_* key has its own pair. Help for adding a mark, choosing its file and
            // setting its X and Y positions is looked up separately from the general user-mark
            // entry.
            this.Add(CommonImpositionEnum.CONTEXT_HELP.USER_MARK, new ImpositionContextHelp(HelpStrings.Mark_UserMark_Anchor, HelpStrings.Mark_UserMark_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.USER_MARK_ADDITION, new ImpositionContextHelp(HelpStrings.Mark_UserMarkAddMark_Anchor, HelpStrings.Mark_UserMarkAddMark_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.USER_MARK_FILE, new ImpositionContextHelp(HelpStrings.Mark_UserMarkFile_Anchor, HelpStrings.Mark_UserMarkFile_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.USER_MARK_POSITION_X, new ImpositionContextHelp(HelpStrings.Mark_UserMarkPositionX_Anchor, HelpStrings.Mark_UserMarkPositionX_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.USER_MARK_POSITION_Y, new ImpositionContextHelp(HelpStrings.Mark_UserMarkPositionY_Anchor, HelpStrings.Mark_UserMarkPositionY_Uri));
            // BLEED reads a TrimSettings pair even though it sits with the margin keys, while
            // SPINE, GROOVE and GAP read MarginsSettings pairs.
            this.Add(CommonImpositionEnum.CONTEXT_HELP.BLEED, new ImpositionContextHelp(HelpStrings.TrimSettings_PageSettingBleed_Anchor, HelpStrings.TrimSettings_PageSettingBleed_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.SPINE, new ImpositionContextHelp(HelpStrings.MarginsSettingsSpine_Anchor, HelpStrings.MarginsSettingsSpine_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.BLEEDOUT_TO_SPINE_AREA, new ImpositionContextHelp(HelpStrings.MarginsSettings_BleedOutToSpineArea_Anchor, HelpStrings.MarginsSettings_BleedOutToSpineArea_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.GROOVE, new ImpositionContextHelp(HelpStrings.MarginsSettingsGroove_Anchor, HelpStrings.MarginsSettingsGroove_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.GAP, new ImpositionContextHelp(HelpStrings.MarginsSettingsGap_Anchor, HelpStrings.MarginsSettingsGap_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.CREEP_ADJUSTMENT, new ImpositionContextHelp(HelpStrings.CreepAdjustment_Anchor, HelpStrings.CreepAdjustment_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.CREEP_ADJUSTMENT_TOTAL, new ImpositionContextHelp(HelpStrings.CreepAdjustmentTotal_Anchor, HelpStrings.CreepAdjustmentTotal_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.IMAGE_SHIFT, new ImpositionContextHelp(HelpStrings.ImageShiftShift_Anchor, HelpStrings.ImageShiftShift_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.LOWEST_MARGIN, new ImpositionContextHelp(HelpStrings.MarginSettingsInvalidSize_Anchor, HelpStrings.MarginSettingsInvalidSize_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.LAYOUT_ORIENTATION, new ImpositionContextHelp(HelpStrings.OtherSettings_LayoutOrientation_Anchor, HelpStrings.OtherSettings_LayoutOrientation_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.LAYOUT_ADJUST_OFFSET_FRONT, new ImpositionContextHelp(HelpStrings.OtherSettings_LayoutAdjustOffsetFront_Anchor, HelpStrings.OtherSettings_LayoutAdjustOffsetFront_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.LAYOUT_ADJUST_OFFSET_BACK, new ImpositionContextHelp(HelpStrings.OtherSettings_LayoutAdjustOffsetBack_Anchor, HelpStrings.OtherSettings_LayoutAdjustOffsetBack_Uri));
            // SUBSET and SUBSET_SHEET_COUNT read BothX1SaddleStitchOptions pairs, while
            // SUBSET_MAXIMUN_SHEET_COUNT reads MaximumSheetsperSubset. The key spelled MAXIMUN is
            // used as it stands.
            this.Add(CommonImpositionEnum.CONTEXT_HELP.SUBSET, new ImpositionContextHelp(HelpStrings.BothX1SaddleStitchOptionsSubset_Anchor, HelpStrings.BothX1SaddleStitchOptionsSubset_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.SUBSET_MAXIMUN_SHEET_COUNT, new ImpositionContextHelp(HelpStrings.MaximumSheetsperSubset_Anchor, HelpStrings.MaximumSheetsperSubset_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.SUBSET_SHEET_COUNT, new ImpositionContextHelp(HelpStrings.BothX1SaddleStitchOptionsSheetsperSubset_Anchor, HelpStrings.BothX1SaddleStitchOptionsSheetsperSubset_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.AUTO_INSERT_BLANK_PAGE, new ImpositionContextHelp(HelpStrings.AutoInsertBlankPage_Anchor, HelpStrings.AutoInsertBlankPage_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.AUTO_INSERT_BLANK_PAGE_POSITION, new ImpositionContextHelp(HelpStrings.AutoInsertBlankPagePosition_Anchor, HelpStrings.AutoInsertBlankPagePosition_Uri));
            this.Add(CommonImpositionEnum.CONTEXT_HELP.PRINT_BORDER, new ImpositionContextHelp(HelpStrings.PrintBorder_Anchor, HelpStrings.PrintBorder_Uri));
            // This is the last registration. A CONTEXT_HELP value gets help only once a line for
            // it is added in this method, and until then GetContextBy returns null for it.
            this.Add(CommonImpositionEnum.CONTEXT_HELP.SIZE_OVER_ERROR, new ImpositionContextHelp(HelpStrings.TrimSettings_ErrorOnOversize_Anchor, HelpStrings.TrimSettings_ErrorOnOversize_Uri));
        }

        /// <summary>
        /// Returns the help pair for one setting. Unlike the indexer, which throws
        /// KeyNotFoundException for a missing key, this returns null, so callers must check for
        /// null before reading the anchor or address. Example: BLEED returns the pair built from
        /// TrimSettings_PageSettingBleed_Anchor and TrimSettings_PageSettingBleed_Uri, and an enum
        /// value with no Add line returns null.
        /// </summary>
        public ImpositionContextHelp GetContextBy(CommonImpositionEnum.CONTEXT_HELP key)
        {
            // ContainsKey guards the indexer below, so a missing key never reaches it.
            if (!this.ContainsKey(key))
            {
                // Null is the only signal for an unknown key, and no exception or default pair is
                // produced.
                return null;
            }
            // The key is known to be present here, so the indexer cannot throw.
            return this[key];
        }
    }
}
