/*
 * Builds one imposition entry of the job resource list from a printer service property dictionary.
 * The constructor reads only the name, the comment and the date-time value from the dictionary.
 * The many imposition setting properties are not filled here and keep their default values. After
 * reading those three keys, it asks a template item model for the display name and comment in the
 * current locale, passing the whole dictionary together with the raw name and comment.
 */
using TalviTec.PPSP.Framework.Queue.Models;
using TalviTec.PPSP.PrintService;

namespace TalviTec.PPSP.ResourceManager.Job.Models
{
    /// <summary>
    /// 面付けジョブ資源の一覧の項目。プリンターサービス側のプロパティから作る。
    /// 各設定値 (n:数値, b:有無, s:文字列) は面付け設定モデルが読み書きする。
    /// </summary>
    public class ImpositionListItemModel : JobResourceItemModel
    {
        /// <summary>
        /// Plain auto-properties with no change notification; none of them is set by the
        /// constructor below.
        /// </summary>
        public bool bAllSignatures { get; set; }
        public bool bAutoInsertBlankPage { get; set; }
        public bool bBackMark { get; set; }
        public bool bBackSignature { get; set; }
        public bool bBleedOutToSpineArea { get; set; }
        public bool bColorStrip { get; set; }
        public bool bCreepAdjustment { get; set; }
        public bool bCropMark { get; set; }
        public bool bErrorOnOversize { get; set; }
        public bool bFoldMark { get; set; }
        public bool bJobInformation { get; set; }
        public bool bPositioningCropMark { get; set; }
        public bool bPrintBorder { get; set; }
        public bool bPrintPageNumberOutsideTrim { get; set; }
        public bool bRepeatCropMark { get; set; }
        public bool bScaleToFit { get; set; }
        public bool bWithinPrintableArea { get; set; }
        public int nAutoInsertBlankPage { get; set; }
        public int nBackSignatureFontSize { get; set; }
        public int nBindOrientation { get; set; }
        public int nBindTemplate { get; set; }
        public int nBookBind { get; set; }
        public int nBothX1SaddleStitchOptions { get; set; }
        public int nBothX1SaddleStitchOptionsSheet { get; set; }
        public int nCreepAdjustmentTotal { get; set; }
        public int nCropMarkType { get; set; }
        public int nGapX { get; set; }
        public int nGapY { get; set; }
        public int nGroove { get; set; }
        public int nImageShiftX { get; set; }
        public int nImageShiftY { get; set; }
        public int nImpositionRepeatLandscape { get; set; }
        public int nImpositionRepeatPortrait { get; set; }
        public int nJobInformationFontSize { get; set; }
        public int nMaximumSheetsperSubset { get; set; }
        public int nNupPrintDirection { get; set; }
        public int nOutputPaperSize { get; set; }
        public int nOutputPaperSizeLength { get; set; }
        public int nOutputPaperSizeWidth { get; set; }
        public int nPageSettingBleed { get; set; }
        public int nPageSettingVirtualPage { get; set; }
        public int nPreviewOrientation { get; set; }
        public int nRotateDocument { get; set; }
        public int nRotateImage { get; set; }
        public int nScaletoFitOptions { get; set; }
        public int nSpine { get; set; }
        public int nTomboMarkOffsetX { get; set; }
        public int nTomboMarkOffsetY { get; set; }
        public int nTomboMarkPositionMode { get; set; }
        public int nTrimOrientation { get; set; }
        public int nTrimSettings { get; set; }
        public int nTrimSettingsLength { get; set; }
        public int nTrimSettingsWidth { get; set; }
        public string sBlankSpace_RightLeft { get; set; }
        public string sBlankSpace_UpDown { get; set; }

        /// <summary>
        /// プロパティからコンストラクタ
        /// </summary>
        /// <param name="props">プロパティDict型、プリンターサービス側からプロパティ</param>
        public ImpositionListItemModel(PropDict props)
        {
            // With no item collection, the early return also skips the locale lookup, so the name,
            // comment and display texts all stay unset.
            if (props.item == null)
            {
                return;
            }

            // Keys other than the three listed are ignored; if a key appears more than once, the
            // later value wins.
            foreach (var prop in props.item)
            {
                switch (prop.key)
                {
                    case "JobRecListName":
                        // The cast yields null for a null value and throws for a value that is not
                        // a string.
                        this.JobRecListName = (string)prop.val;
                        break;
                    case "JobRecListComment":
                        this.JobRecListComment = (string)prop.val;
                        break;
                    case "JobRecListDateTimeValue":
                        // This is an unboxing cast, which succeeds only when the stored object is
                        // exactly an int; any other numeric type throws.
                        this.JobRecListDateTimeValue = (int)prop.val;
                        break;
                }
            }
            // A new template item model is created only to use its locale lookups, and it runs
            // after the loop so the name and comment read above are available.
            var tempItemModel = new TemplateItemModel();
            DisplayName = tempItemModel.GetCurrentLocaleName(props, JobRecListName);
            DisplayComment = tempItemModel.GetCurrentLocaleComment(props, JobRecListComment);
        }
    }
}
